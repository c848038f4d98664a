/*
 * Finds the folders of a project's NuGet package references, downloading and extracting packages
 * with the NuGet client. Every method is one step: steps share state through ref parameters and
 * either name the next step by storing a number in _method_execution_state or end by setting _pc.
 * SeedgetSourceLength parses the project XML, walks its (Resource, Version) pairs, may await
 * FrameSecurityDescriptorTypeRef, searches with TopIsPrimitive and collects one result per
 * package. getAllowUnassignedChoice fetches one package identity from a feed and extracts it into
 * lowercased id/version folders. Other steps derive search roots, read elements into a
 * case-insensitive dictionary and scan candidate directories.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Task = System.Threading.Tasks.Task;


namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.DynDataNetwork {
    internal static partial class NoDefineVersionResourceResourceLocator
    {
        private static nint[] ConstructionLdftn;

        /// <summary>
        /// Takes the directory the shared path enumerator is on into _path and chooses the next
        /// state from whether that directory exists on disk. Current is only meaningful after a
        /// MoveNext that returned true, so this step depends on EnumerateDirectoriesToArray having
        /// advanced the same enumerator, which is passed by ref so both steps see one position.
        /// </summary>
        private static IReadOnlyList<string> getFileSystemRightsSymbolMethod(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _path = _enumerator.Current;
            // The bool is reinterpreted as its single byte, 0 for false and 1 for true, so the
            // state is 1*1+50=51 when the directory is missing and 0*1+50=50 when it exists; the
            // same trick picks a branch in most steps below.
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(!Directory.Exists(_path))) * 1 + 50;
            return default;
        }

        /// <summary>
        /// Releases the path enumerator and ends with _pc 3. LongDatePatternPrefix ends with the
        /// same code but leaves the enumerator alone, so the two exits differ only in whether
        /// Dispose is called.
        /// </summary>
        private static IReadOnlyList<string> TextInfoCCMDictionary(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _enumerator.Dispose();
            _pc = 3;
            return default;
        }

        /// <summary>
        /// Returns the first search path picked out of the semicolon list by
        /// CodeGroupPositionMarkerIsCallback, which left it in _resource_path, and ends with _pc 0
        /// as the other path-returning exits of this group do.
        /// </summary>
        private static string EnabledPartialTrustVisibleAssemblies(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref string _destination_path, ref string _existing_path, ref string _resource_path, XDocument _project_doc)
        {
            string _current_dir = _resource_path;
            _pc = 0;
            return _current_dir;
        }

        /// <summary>
        /// Disposes the element enumerator in place and ends with _pc 24.
        /// List&lt;XElement&gt;.Enumerator is a struct, so every step receives it by ref; a copy
        /// passed by value would keep its own position, and disposing or advancing the copy would
        /// not affect the shared one.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getCanWriteType(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _enumerator.Dispose();
            _pc = 24;
            return default;
        }

        /// <summary>
        /// Advances the element enumerator and chooses the next state from the result. A true
        /// MoveNext gives 1*-13+18=5, which the element steps continue with; false gives
        /// 0*-13+18=18, leaving the loop once every collected element has been visited.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ApplicationVersionMatchBneUnS(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_enumerator.MoveNext())) * -13 + 18;
            return default;
        }

        /// <summary>
        /// Splits the text found by CMSSECTIONIDENTRYPOINTSECTIONDebuggerHiddenAttribute on ';',
        /// drops empty pieces, maps each through the cached SetMaxThreadsReflectionExtensions
        /// delegate and keeps only the first mapped value. Select is lazy and FirstOrDefault stops
        /// at the first element, so only one piece is ever mapped. For "a;;b" the pieces are "a"
        /// and "b" and only the mapped "a" is kept; for ";;" nothing remains and the result is
        /// null.
        /// </summary>
        private static string CodeGroupPositionMarkerIsCallback(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref string _destination_path, ref string _existing_path, ref string _resource_path, XDocument _project_doc)
        {
            // The ??= fills the static delegate field on first use and reuses the same delegate on
            // every later call, so repeated searches do not allocate a new Func each time.
            string _resource_type = _existing_path.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(getWritableTypeBlockLongPaths.SetAtKeyAlgorithm ??= new Func<string, string>(getWritableTypeBlockLongPaths.AccountCertAdminsSidBgtUn.SetMaxThreadsReflectionExtensions)).FirstOrDefault();
            _resource_path = _resource_type;
            // Chooses 27 when no usable path came out of the split, so 1*1+26, and 26 when a path
            // was found; 27 is also the state CMSSECTIONIDENTRYPOINTSECTIONDebuggerHiddenAttribute
            // picks for blank text, so both ways of finding nothing meet there.
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(string.IsNullOrEmpty(_resource_path))) * 1 + 26;
            return default;
        }

        /// <summary>
        /// Advances the key/value enumerator: a true MoveNext gives 1*-2+64=62 and a false one
        /// gives 64. The negative multiplier puts the continue case on the lower number and the
        /// finished case on the base value.
        /// </summary>
        private static void TemplateMuiResourceTypeIdStringEntryFieldId(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref object _lock, ref string _current_dir, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> _resource)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_enumerator.MoveNext())) * -2 + 64;
        }

        /// <summary>
        /// Starts a search for one package: builds the candidate folder from the working directory,
        /// the framework and the id, and opens two empty lists for the paths gathered later. For
        /// working directory "w", framework "ABC" and id "Pkg" the folder is w/abc/pkg, with the
        /// platform separator. Framework and id must not be null, since ToLowerInvariant is called
        /// on both.
        /// </summary>
        private static IReadOnlyList<string> EncodingDXYNN(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _destination_path = System.IO.Path.Combine(_working_directory, _target_framework.ToLowerInvariant(), _resource_id.ToLowerInvariant());
            // New lists are made on every call, so paths collected by an earlier search never leak
            // into this one.
            _existing_paths = new List<string>();
            _resource_paths = new List<string>();
            // Chooses 41 when the candidate folder already exists and 40 when it does not; nothing
            // is created on disk by this check.
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(Directory.Exists(_destination_path))) * 1 + 40;
            return default;
        }

        /// <summary>
        /// Ends with _pc 0 and a null path, the empty counterpart of
        /// EnabledPartialTrustVisibleAssemblies and IsMethodSpecIsCompatibilityBehaviorDefined,
        /// which return a path through the same exit code.
        /// </summary>
        private static string getSourceGetOutArg(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref string _destination_path, ref string _existing_path, ref string _resource_path, XDocument _project_doc)
        {
            _pc = 0;
            return default(string);
        }

        /// <summary>
        /// Jumps straight to 17 without touching the current element or the dictionary.
        /// SystemTypeMarshalerUnsafeInterfaces and CORESERVERcbStruct pick the same 17 when a child
        /// element or its text is missing, so 17 is where every case with no usable data rejoins
        /// the loop.
        /// </summary>
        private static IReadOnlyDictionary<string, string> RegisteredWaitHandleErrorLevel(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _method_execution_state = 17;
            return default;
        }

        /// <summary>
        /// Adds each immediate subdirectory of _resource_href to the candidate list, starts a fresh
        /// found list, and opens an enumerator over the distinct candidates before going to 48.
        /// Directory.GetDirectories throws when _resource_href does not exist, so this step needs a
        /// folder already known to be there. Distinct uses the default ordinal comparer, so "/r/A"
        /// and "/r/a" both stay.
        /// </summary>
        private static IReadOnlyList<string> MdFieldInfoSetStubData(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _resource_paths.AddRange(Directory.GetDirectories(_resource_href));
            _found_paths = new List<string>();
            // The enumerator is taken over the deduplicated sequence, so a folder listed both as a
            // candidate and as a subdirectory is visited once.
            _enumerator = _resource_paths.Distinct().GetEnumerator();
            _method_execution_state = 48;
            return default;
        }

        /// <summary>
        /// Chooses 67 when the key/value enumerator was never created and is still null, and 66
        /// when it exists; comparing the reference avoids calling anything on a null enumerator.
        /// </summary>
        private static void ISecurityElementFactoryMethodDef(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref object _lock, ref string _current_dir, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> _resource)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_enumerator == null)) * 1 + 66;
        }

        /// <summary>
        /// Returns whatever path _destination_path holds and ends with _pc 0;
        /// GetNextTextElementBackup is the same exit with a null result instead of a path.
        /// </summary>
        private static string TokenImpersonationIsContextful(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref string _destination_path, string _existing_paths, string _resource_paths)
        {
            string _return_value = _destination_path;
            _pc = 0;
            return _return_value;
        }

        /// <summary>
        /// Stores the current element's value under the key held in _current_dir, then advances.
        /// The dictionary uses OrdinalIgnoreCase and the indexer overwrites, so storing "Lib" with
        /// "a.dll" and then "lib" with "b.dll" leaves a single entry whose key stays "Lib" and
        /// whose value is "b.dll": for duplicates the last element in document order wins.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReturnTypeCustomAttributesEnumerableToIterableAdapter(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _existing_paths[_current_dir] = _resource_id;
            // After storing, the loop advances the same way ApplicationVersionMatchBneUnS does: 5
            // while elements remain, 18 once the list is exhausted.
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_enumerator.MoveNext())) * -13 + 18;
            return default;
        }

        /// <summary>
        /// Ends with _pc 0 and both results empty: _return_value and the direct result are each
        /// Array.Empty, a shared cached zero-length array, so the caller gets an empty list rather
        /// than null and no allocation happens.
        /// </summary>
        private static IReadOnlyList<string> OriginalStringContractException(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _return_value = Array.Empty<string>();
            string[] _empty_paths = Array.Empty<string>();
            _pc = 0;
            return _empty_paths;
        }

        /// <summary>
        /// Ends with _pc 4 without touching the key/value enumerator; ISoapMessageIsReady reaches
        /// the same exit code after disposing it.
        /// </summary>
        private static void MonitoringSurvivedProcessMemorySizegetTargetScheduler(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref object _lock, ref string _current_dir, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> _resource)
        {
            _pc = 4;
        }

        /// <summary>
        /// Builds the candidate folder under the root returned by
        /// NewPermissionElementEnumAssemblyFilesFlags, followed by the lowercased framework and id,
        /// e.g. root "/r", framework "ABC", id "Pkg" gives /r/abc/pkg. Stores it in _current_dir
        /// and chooses 36 when it exists, 35 when not.
        /// </summary>
        private static string getCurrentDirectoryModeHalfwidthKatakana(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref string _current_dir, string _target_framework, string _resource_id)
        {
            string _resource_href = System.IO.Path.Combine(NewPermissionElementEnumAssemblyFilesFlags(), _target_framework.ToLowerInvariant(), _resource_id.ToLowerInvariant());
            _current_dir = _resource_href;
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(Directory.Exists(_current_dir))) * 1 + 35;
            return default(string);
        }

        /// <summary>
        /// Starts the package-resolving machine: creates its builder, copies the project XML, the
        /// optional search root, the extra argument and the cancellation token into the struct,
        /// sets its state to -1 and calls Start. Start runs the first MoveNext at once on the
        /// calling thread, up to the first await that has not yet completed; the builder moves the
        /// struct to the heap only when it has to suspend.
        /// </summary>
        private static Task<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> StatgetIsPrimitive(ref int _try_depth, ref int _catch_depth, ref int _pdbuse, ref SeedgetSourceLength _state_machine, string _destination_path, string _existing_paths, string _resource_paths, CancellationToken _cancellation_token)
        {
            _state_machine.MuiResourceTypeIdStringIntegerIdsSizeToArray = AsyncTaskMethodBuilder<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>>.Create();
            _state_machine.Synchronizet = _destination_path;
            _state_machine.IsLcidTemplate = _existing_paths;
            _state_machine.FUNCFLAGFREQUESTEDITDateBuffer = _resource_paths;
            _state_machine.IsNetFxTimeSpanLegacyFormatModeWindowsOnlyCultures = _cancellation_token;
            _state_machine.TypesAlwaysEventTask = -1;
            // The struct is passed by ref to Start, so the fields set just above are the ones the
            // machine sees; setting them after Start would be too late, because the first steps
            // already ran.
            _state_machine.MuiResourceTypeIdStringIntegerIdsSizeToArray.Start(ref _state_machine);
            // The Task is the builder's own; it completes when the machine calls SetResult in
            // HashAlgorithmNameIChannel or SetException in DWordStatus.
            Task<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _task = _state_machine.MuiResourceTypeIdStringIntegerIdsSizeToArray.Task;
            _catch_depth = 0;
            return _task;
        }

        /// <summary>
        /// Prepares the element loop with a base folder: _destination_path becomes the directory
        /// part of _entryLocation, e.g. "/src/app/app.proj" gives "/src/app". A new dictionary that
        /// ignores case is started and the descendants accepted by the cached
        /// CheckedOverloadedPrevStack predicate are copied into a list with ToList before
        /// enumeration, so the loop walks a fixed snapshot even if the document changes meanwhile.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ActivationDataVarArgs(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _destination_path = System.IO.Path.GetDirectoryName(_entryLocation);
            _existing_paths = new(StringComparer.OrdinalIgnoreCase);
            // The predicate delegate is cached in a static field with ??=, the same instance
            // LastEventAccountDomainAdminsSid uses, so both entry paths select exactly the same
            // elements.
            _enumerator = _project_doc.Descendants().Where(getWritableTypeBlockLongPaths.NoUserOverrideSponsorState ??= new Func<XElement, bool>(getWritableTypeBlockLongPaths.AccountCertAdminsSidBgtUn.CheckedOverloadedPrevStack)).ToList().GetEnumerator();
            _method_execution_state = 4;
            return default;
        }

        /// <summary>
        /// Returns the folder held in _temp, which getIIDGuidPermissionRequest fills with the
        /// global packages folder, and ends with _pc 0.
        /// </summary>
        private static string POLICYSETDEFAULTQUOTALIMITSApplicationUrl(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref object _lock, ref string _current_dir, ref string _temp)
        {
            string _resource_id = _temp;
            _pc = 0;
            return _resource_id;
        }

        /// <summary>
        /// Ends with _pc 3 without touching the path enumerator, the same exit code
        /// TextInfoCCMDictionary uses after disposing it.
        /// </summary>
        private static IReadOnlyList<string> LongDatePatternPrefix(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _pc = 3;
            return default;
        }

        /// <summary>
        /// Ends with _pc 3 and _value_ref_diff 68, a pair no other step in the key/value group
        /// sets.
        /// </summary>
        private static void GetRuntimeInterfaceMapASCIIEncoding(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref object _lock, ref string _current_dir, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> _resource)
        {
            _pc = 3;
            _value_ref_diff = 68;
        }

        /// <summary>
        /// Chooses 43 when _buffer is null or empty and 42 otherwise; only whether _buffer has any
        /// characters matters here, not what they are.
        /// </summary>
        private static IReadOnlyList<string> RestrictedCodeSidIncreaseQuotaForApplication(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(string.IsNullOrEmpty(_buffer))) * 1 + 42;
            return default;
        }

        /// <summary>
        /// Moves to 51 unconditionally, the same state getFileSystemRightsSymbolMethod picks when
        /// the current directory is missing.
        /// </summary>
        private static IReadOnlyList<string> setSandboxInteropgetCheckId(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _method_execution_state = 51;
            return default;
        }

        /// <summary>
        /// Returns the path held in _current_dir and ends with _pc 0, so whatever an earlier step
        /// placed there is the result.
        /// </summary>
        private static string LongToStringAuditSuccess(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref object _lock, ref string _current_dir, ref string _temp)
        {
            string _entryLocation = _current_dir;
            _pc = 0;
            return _entryLocation;
        }

        /// <summary>
        /// Records _entryLocation as the base path and chooses 3 when it is null or empty, 1*2+1,
        /// and 1 otherwise. A null _entryLocation therefore leaves _destination_path null, which
        /// NumLockOngetInputBlockSize and ControlKeyStateSizedReference test later in the element
        /// loop.
        /// </summary>
        private static IReadOnlyDictionary<string, string> RemotingConfigHandlerReadIntPtr(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            string _destination = _entryLocation;
            _destination_path = _destination;
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(string.IsNullOrEmpty(_entryLocation))) * 2 + 1;
            return default;
        }

        /// <summary>
        /// Looks only among the direct children of the current item, not all descendants, for the
        /// first one the cached FieldOnTypeBuilderInstantiationname predicate accepts. Chooses 17
        /// when there is none, 1*10+7, and 7 when a child was found and stored in _element.
        /// </summary>
        private static IReadOnlyDictionary<string, string> SystemTypeMarshalerUnsafeInterfaces(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            XElement _platform_type = _item.Elements().FirstOrDefault(getWritableTypeBlockLongPaths.setAppDomainManagerTypegetIsDiscretionaryAclCanonical ??= new Func<XElement, bool>(getWritableTypeBlockLongPaths.AccountCertAdminsSidBgtUn.FieldOnTypeBuilderInstantiationname));
            _element = _platform_type;
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_element == null)) * 10 + 7;
            return default;
        }

        /// <summary>
        /// Ends with _pc 0 and a null path, the empty counterpart of
        /// TokenImpersonationIsContextful.
        /// </summary>
        private static string GetNextTextElementBackup(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref string _destination_path, string _existing_paths, string _resource_paths)
        {
            _pc = 0;
            return default(string);
        }

        /// <summary>
        /// Copies the trimmed element text into _resource_id and chooses 13 when it is already
        /// rooted, 1*4+9, and 9 when it is relative. On Unix "/opt/x.dll" counts as rooted and
        /// "lib/x.dll" does not; relative values take the 9 branch instead of going straight to 13.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TlsContentsAssignDelegate(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            string _resource_path = _temp;
            _resource_id = _resource_path;
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(System.IO.Path.IsPathRooted(_temp))) * 4 + 9;
            return default;
        }

        /// <summary>
        /// Lists the package references of the project as (Resource, Version) pairs: descendants
        /// are filtered by one cached predicate, projected to a pair by a second delegate, filtered
        /// again by a third and deduplicated. Distinct compares the tuples item by item with the
        /// default ordinal string comparison, so ("Pkg", "1.0") and ("pkg", "1.0") are both kept,
        /// while two identical references become one. The list is materialised, so later
        /// enumeration does not re-run the query.
        /// </summary>
        private static IReadOnlyList<(string Resource, string Version)> AssemblyEvidenceAsyncCausalityOperation(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, XDocument _project_doc)
        {
            List<(string Resource, string Version)> _existing_paths = _project_doc.Descendants().Where(getWritableTypeBlockLongPaths.MagicRSAPKCSSignatureDescription ??= new Func<XElement, bool>(getWritableTypeBlockLongPaths.AccountCertAdminsSidBgtUn.BackgroundGreenSystemAclDefaulted)).Select(getWritableTypeBlockLongPaths.DirectoryNotFoundExceptionInternalPrimitiveTypeE ??= new Func<XElement, (string, string)>(getWritableTypeBlockLongPaths.AccountCertAdminsSidBgtUn.setSourceMarshal)).Where(getWritableTypeBlockLongPaths.RemotingProfilerEventWdiDiagnostic ??= new Func<(string Resource, string Version), bool>(getWritableTypeBlockLongPaths.AccountCertAdminsSidBgtUn.ITypeLibImporterNotifySinkIsCallback)).Distinct().ToList();
            _pc = 0;
            return _existing_paths;
        }

        /// <summary>
        /// Chooses 3 when no file exists at _entryLocation and 2 when it does. File.Exists returns
        /// false rather than throwing for null, empty or directory paths, so all of those also lead
        /// to 3.
        /// </summary>
        private static IReadOnlyDictionary<string, string> AssemblyReferenceDependentAssemblyResourceFallbackCultureBleUn(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(!File.Exists(_entryLocation))) * 1 + 2;
            return default;
        }

        /// <summary>
        /// Chooses 16 when a file exists at the path in _resource_id and 15 when it does not; a
        /// malformed or missing path simply gives false and 15, never an exception.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ServiceSidCurrentAssembly(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(File.Exists(_resource_id))) * 1 + 15;
            return default;
        }

        /// <summary>
        /// Takes the text of the first descendant accepted by the cached
        /// CMSASSEMBLYREFERENCEFLAGVISIBLEsetAttributes predicate; the ?. makes it null when no
        /// element matches. Chooses 27 when the text is null, empty or whitespace only, 1*2+25, and
        /// 25 otherwise. Unlike getChannelPriorityGetNativeOverlappedState, the text is not trimmed
        /// here and is passed on as found.
        /// </summary>
        private static string CMSSECTIONIDENTRYPOINTSECTIONDebuggerHiddenAttribute(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref string _destination_path, ref string _existing_path, ref string _resource_path, XDocument _project_doc)
        {
            string _conditionSensitivityMaskingScope = _project_doc.Descendants().FirstOrDefault(getWritableTypeBlockLongPaths.EncodingInfoRuntimeMethodInfoStub ??= new Func<XElement, bool>(getWritableTypeBlockLongPaths.AccountCertAdminsSidBgtUn.CMSASSEMBLYREFERENCEFLAGVISIBLEsetAttributes))?.Value;
            _existing_path = _conditionSensitivityMaskingScope;
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(string.IsNullOrWhiteSpace(_existing_path))) * 2 + 25;
            return default;
        }

        /// <summary>
        /// Starts the element loop without a base folder: a new case-insensitive dictionary and a
        /// fixed snapshot of the elements accepted by CheckedOverloadedPrevStack, as
        /// ActivationDataVarArgs builds, but _destination_path is left as it was. Then goes to 4,
        /// the same state ActivationDataVarArgs picks, so both entries share one loop.
        /// </summary>
        private static IReadOnlyDictionary<string, string> LastEventAccountDomainAdminsSid(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _existing_paths = new(StringComparer.OrdinalIgnoreCase);
            _enumerator = _project_doc.Descendants().Where(getWritableTypeBlockLongPaths.NoUserOverrideSponsorState ??= new Func<XElement, bool>(getWritableTypeBlockLongPaths.AccountCertAdminsSidBgtUn.CheckedOverloadedPrevStack)).ToList().GetEnumerator();
            _method_execution_state = 4;
            return default;
        }

        /// <summary>
        /// Ends a search with _pc 0: _return_value gets the distinct found paths and the direct
        /// result is the distinct candidate list gathered so far. ToArray makes independent copies,
        /// so later changes to the working lists do not reach the caller; for found paths "/a",
        /// "/b", "/a" the result holds "/a" and "/b".
        /// </summary>
        private static IReadOnlyList<string> getFallbackBuffergetHandled(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _return_value = _found_paths.Distinct().ToArray();
            string[] _tags_file_path = _existing_paths.Distinct().ToArray();
            _pc = 0;
            return _tags_file_path;
        }

        /// <summary>
        /// Tests whether the directory formed from the first argument, then the lowercased second
        /// and third, exists: root "/r" with "Pkg" and "1.0.0-RC" checks /r/pkg/1.0.0-rc. This is
        /// the same lowercased id/version layout LowercaseVersionFolderPathResolver produces, which
        /// matters on case-sensitive file systems. The second and third arguments must not be null.
        /// </summary>
        private static bool bodyWithLocalCrossAppDomain(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, string _current_dir, string _temp, string _resource_id)
        {
            bool _context = Directory.Exists(System.IO.Path.Combine(_current_dir, _temp.ToLowerInvariant(), _resource_id.ToLowerInvariant()));
            _pc = 0;
            return _context;
        }

        /// <summary>
        /// Reads the first descendant accepted by the cached
        /// getEventWaitHandleRightsUnicodeEncoding predicate, trims its text into _destination_path
        /// and chooses 24 when that is null or empty, 23 otherwise. Trimming first means an element
        /// holding only spaces becomes "" and is treated as missing.
        /// </summary>
        private static string getChannelPriorityGetNativeOverlappedState(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref string _destination_path, ref string _existing_path, ref string _resource_path, XDocument _project_doc)
        {
            string _project_href = _project_doc.Descendants().FirstOrDefault(getWritableTypeBlockLongPaths.HStringgetSortId ??= new Func<XElement, bool>(getWritableTypeBlockLongPaths.AccountCertAdminsSidBgtUn.getEventWaitHandleRightsUnicodeEncoding))?.Value?.Trim();
            _destination_path = _project_href;
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(string.IsNullOrEmpty(_destination_path))) * 1 + 23;
            return default;
        }

        /// <summary>
        /// Trims the found child's text into _temp; the ?. yields null instead of throwing if Value
        /// is null. Chooses 17 when nothing but whitespace remains, 1*9+8, and 8 otherwise, so
        /// empty children are skipped through the shared state 17.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CORESERVERcbStruct(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            string _properties_path = _element.Value?.Trim();
            _temp = _properties_path;
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(string.IsNullOrWhiteSpace(_temp))) * 9 + 8;
            return default;
        }

        /// <summary>
        /// Chooses 55 when the path enumerator was never created and is still null, and 54 when it
        /// exists, so the following step can rely on whether there is something to dispose.
        /// </summary>
        private static IReadOnlyList<string> InspectableArrayAppDomainInitializerArguments(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_enumerator == null)) * 1 + 54;
            return default;
        }

        /// <summary>
        /// Ends with _pc 25 and _value_ref_diff 20, a pair no other step of the element group uses.
        /// </summary>
        private static IReadOnlyDictionary<string, string> InternalHighgetCursorVisible(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _pc = 25;
            _value_ref_diff = 20;
            return default;
        }

        /// <summary>
        /// Chooses 16 when _is_setter is false and 14 when it is true; the flag only steers which
        /// follow-up state runs and is never stored.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getCanWriteFileStreamReadWriteTask(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(!_is_setter)) * 2 + 14;
            return default;
        }

        /// <summary>
        /// Returns the dictionary built by the element loop and ends with _pc 21. The same instance
        /// is handed out, not a copy, and it keeps its OrdinalIgnoreCase comparer, so lookups by
        /// the caller also ignore case.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FormatSerializationPinDeployment(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            Dictionary<string, string> _return_value = _existing_paths;
            _pc = 21;
            return _return_value;
        }

        /// <summary>
        /// Ends the key/value group with _pc 0 and no other change to the shared state.
        /// </summary>
        private static void RegisterObjectBoundCerHashtable(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref object _lock, ref string _current_dir, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> _resource)
        {
            _pc = 0;
        }

        /// <summary>
        /// Returns the trimmed path that getChannelPriorityGetNativeOverlappedState stored in
        /// _destination_path and ends with _pc 0.
        /// </summary>
        private static string IsMethodSpecIsCompatibilityBehaviorDefined(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref string _destination_path, ref string _existing_path, ref string _resource_path, XDocument _project_doc)
        {
            string _key_path = _destination_path;
            _pc = 0;
            return _key_path;
        }

        /// <summary>
        /// Advances the candidate enumerator: a true MoveNext gives 1*-3+52=49 for the next
        /// candidate, false gives 52 once all distinct candidates have been visited.
        /// </summary>
        private static IReadOnlyList<string> EnumerateDirectoriesToArray(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_enumerator.MoveNext())) * -3 + 52;
            return default;
        }

        /// <summary>
        /// Starts the download-and-extract machine: creates its builder, copies package id, version
        /// text, target folder, feed address and cancellation token into the struct, sets state -1
        /// and calls Start. The Task finishes when KeysOrderedAcrossPartitionsJAPANESELUNISOLAR
        /// calls SetResult or BeginFaultBlockIsInfinity calls SetException; _tags_file_path here is
        /// the cancellation token, despite being a string elsewhere.
        /// </summary>
        private static Task getTargetFrameworkNameIRuntimeFieldInfo(ref int _try_depth, ref int _catch_depth, ref int _pdbuse, ref getAllowUnassignedChoice _state_machine, string _destination_path, string _existing_paths, string _resource_paths, string _prefix, CancellationToken _tags_file_path)
        {
            _state_machine.AssemblyKeyFileAttributePercentGroupSeparator = AsyncTaskMethodBuilder.Create();
            _state_machine.getEventHandleIntPtrFindTokenByIndex = _destination_path;
            _state_machine.TraceSynchronousWorkEndCMSASSEMBLYREFERENCEFLAGOPTIONAL = _existing_paths;
            _state_machine.getRenewOnCallTimeTemplates = _resource_paths;
            _state_machine.ModifiersgetIsMetric = _prefix;
            _state_machine.AsyncTaskMethodBuilderAllocateBufferCreatingNewBuffers = _tags_file_path;
            _state_machine.SandboxInteropHebrewCalendar = -1;
            // Start runs the first steps synchronously, so the fields above must be filled before
            // this call.
            _state_machine.AssemblyKeyFileAttributePercentGroupSeparator.Start(ref _state_machine);
            Task _task = _state_machine.AssemblyKeyFileAttributePercentGroupSeparator.Task;
            _catch_depth = 0;
            return _task;
        }

        /// <summary>
        /// Disposes the key/value enumerator and ends with _pc 4, the same exit code
        /// MonitoringSurvivedProcessMemorySizegetTargetScheduler reaches without disposing.
        /// </summary>
        private static void ISoapMessageIsReady(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref object _lock, ref string _current_dir, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> _resource)
        {
            _enumerator.Dispose();
            _pc = 4;
        }

        /// <summary>
        /// Chooses 13 when _destination_path is null and 12 otherwise. Only null counts: an empty
        /// _entryLocation stored by RemotingConfigHandlerReadIntPtr is "" rather than null and
        /// still leads to 12.
        /// </summary>
        private static IReadOnlyDictionary<string, string> NumLockOngetInputBlockSize(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_destination_path == null)) * 1 + 12;
            return default;
        }

        private static IReadOnlyList<string> CreateEncryptorHidden(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _pc = 4;
            _value_ref_diff = 56;
            return default;
        }

        /// <summary>
        /// Chooses 10 only when _destination_path is null and _is_setter is true; every other
        /// combination gives 11. For null and true the inner test is true, negated to false, giving
        /// 0*1+10=10; for null and false it is false, negated to true, giving 11. The single &amp;
        /// evaluates both sides, which is harmless because both are plain reads.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ControlKeyStateSizedReference(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref Dictionary<string, string> _existing_paths, ref List<XElement>.Enumerator _enumerator, ref XElement _item, ref object _lock, ref string _current_dir, ref XElement _element, ref string _temp, ref string _resource_id, ref DefaultInterpolatedStringHandler _handler, string _entryLocation, XDocument _project_doc, bool _is_setter)
        {
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(!(_destination_path == null & _is_setter))) * 1 + 10;
            return default;
        }

        /// <summary>
        /// Starts the third machine, which takes no arguments: creates its builder, sets state -1,
        /// runs Start and returns the builder's Task, which setTypeNameConverterSendTo or
        /// WriteObjectInfoParameterAttributes later completes.
        /// </summary>
        private static Task FUNCKINDRuntimeType(ref int _try_depth, ref int _catch_depth, ref int _pdbuse, ref IEnumSTOREASSEMBLYFILEgetState _state_machine)
        {
            _state_machine.ModeJISGetDisplayName = AsyncTaskMethodBuilder.Create();
            _state_machine.GetPathListCryptoAPITransform = -1;
            _state_machine.ModeJISGetDisplayName.Start(ref _state_machine);
            Task _task = _state_machine.ModeJISGetDisplayName.Task;
            _catch_depth = 0;
            return _task;
        }

        /// <summary>
        /// Asks the NuGet client for the global packages folder, loading default settings with no
        /// root directory. Stores the folder in _temp and chooses 33 when it is null, empty or
        /// whitespace, 32 otherwise, so a blank setting is treated like no folder at all.
        /// </summary>
        private static string getIIDGuidPermissionRequest(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref object _lock, ref string _current_dir, ref string _temp)
        {
            string _global_packages_folder = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings((string)null));
            _temp = _global_packages_folder;
            _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(string.IsNullOrWhiteSpace(_temp))) * 1 + 32;
            return default(string);
        }

        /// <summary>
        /// Moves to 63 unconditionally, outside the MoveNext branch of
        /// TemplateMuiResourceTypeIdStringEntryFieldId.
        /// </summary>
        private static void ApplicationExceptionEventId(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref object _lock, ref string _current_dir, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> _resource)
        {
            _method_execution_state = 63;
        }

        /// <summary>
        /// Starts a fresh found list and an enumerator over the distinct candidates without
        /// scanning any subdirectories, then goes to 48 exactly as MdFieldInfoSetStubData does
        /// after its scan; the two differ only in the extra GetDirectories call.
        /// </summary>
        private static IReadOnlyList<string> CLRConfigNewGuid(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref string _destination_path, ref List<string> _existing_paths, ref List<string> _resource_paths, ref object _lock, ref string _current_dir, ref string _resource_href, ref List<string> _found_paths, ref IEnumerator<string> _enumerator, ref string _path, string _working_directory, string _target_framework, string _resource_id, ref IReadOnlyList<string> _return_value, string _buffer)
        {
            _found_paths = new List<string>();
            _enumerator = _resource_paths.Distinct().GetEnumerator();
            _method_execution_state = 48;
            return default;
        }

        /// <summary>
        /// Type initializer: runs FAppObjectIsNewContextOK once, before the first use of any static
        /// member of the class.
        /// </summary>
        static NoDefineVersionResourceResourceLocator()
        {
            FAppObjectIsNewContextOK();
        }


        [global::System.Serializable]
        private sealed partial class getWritableTypeBlockLongPaths
        {
            /// <summary>
            /// Single shared instance whose instance methods back every cached delegate below;
            /// VariantTypeRTDynamicMethod creates it, so it has to exist before any delegate field
            /// is first filled with ??=.
            /// </summary>
            public static getWritableTypeBlockLongPaths AccountCertAdminsSidBgtUn;

            /// <summary>
            /// Each Func field caches one delegate bound to AccountCertAdminsSidBgtUn; callers fill
            /// it with ??= on first use and reuse it afterwards. This one selects the elements the
            /// dictionary loop walks, shared by ActivationDataVarArgs and
            /// LastEventAccountDomainAdminsSid.
            /// </summary>
            public static Func<XElement, bool> NoUserOverrideSponsorState;

            /// <summary>
            /// Picks, among the direct children of the current item, the element whose text
            /// SystemTypeMarshalerUnsafeInterfaces reads.
            /// </summary>
            public static Func<XElement, bool> setAppDomainManagerTypegetIsDiscretionaryAclCanonical;

            /// <summary>
            /// Finds the element whose trimmed text getChannelPriorityGetNativeOverlappedState uses
            /// as a path.
            /// </summary>
            public static Func<XElement, bool> HStringgetSortId;

            /// <summary>
            /// Finds the element whose semicolon-separated text
            /// CMSSECTIONIDENTRYPOINTSECTIONDebuggerHiddenAttribute reads.
            /// </summary>
            public static Func<XElement, bool> EncodingInfoRuntimeMethodInfoStub;

            /// <summary>
            /// Maps each non-empty semicolon piece in CodeGroupPositionMarkerIsCallback; only the
            /// first mapped piece is ever used.
            /// </summary>
            public static Func<string, string> SetAtKeyAlgorithm;

            /// <summary>
            /// First filter on descendants when AssemblyEvidenceAsyncCausalityOperation lists
            /// package references.
            /// </summary>
            public static Func<XElement, bool> MagicRSAPKCSSignatureDescription;

            public static Func<XElement, bool> AssemblyBuilderDataRemoveAuditRuleAll;

            /// <summary>
            /// Turns each selected element into a (Resource, Version) pair for
            /// AssemblyEvidenceAsyncCausalityOperation.
            /// </summary>
            public static Func<XElement, (string, string)> DirectoryNotFoundExceptionInternalPrimitiveTypeE;

            /// <summary>
            /// Final filter on the pairs before Distinct in
            /// AssemblyEvidenceAsyncCausalityOperation.
            /// </summary>
            public static Func<(string Resource, string Version), bool> RemotingProfilerEventWdiDiagnostic;

            private static nint[] ASMNAMEEncoderFallback;

            /// <summary>
            /// Accepts a pair when its first item is not null, whatever the second item holds;
            /// ("Pkg", null) passes and (null, "1.0") does not. Ends with _pc 0.
            /// </summary>
            static bool OtherPhonesetFilterLevel(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref (string A, string B) _method_execution, (string, string) CanTierUpStatus)
            {
                bool _counter_event_sequence_number = _method_execution.A != (string)null;
                _pc = 0;
                return _counter_event_sequence_number;
            }

            /// <summary>
            /// Accepts every pair unconditionally and ends with _pc 0.
            /// </summary>
            static bool SendCommandEnumEqualityComparer(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref (string Resource, string Version) _method_execution, (string Resource, string Version) Continuation_PinState)
            {
                bool _cannot_claim_ownership = true;
                _pc = 0;
                return _cannot_claim_ownership;
            }

            /// <summary>
            /// Builds a (Resource, Version) pair from _current_dir and _entryLocation, in that
            /// order; neither value is checked, so either item may be null.
            /// </summary>
            static (string Resource, string Version) setFailedAssemblyInfoCreateToken(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref object _lock, ref string _current_dir, ref (string Resource, string Version) _temp, ref string _resource_id, ref string _entryLocation, XElement _project_doc)
            {
                (string Resource, string Version) _return_value = new(_current_dir, _entryLocation);
                _pc = 0;
                return _return_value;
            }

            /// <summary>
            /// Resets _temp to the empty pair (null, null) and returns that same empty pair, ending
            /// with _pc 0.
            /// </summary>
            static (string Resource, string Version) ContinuationTaskgetIntegerIds(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref object _lock, ref string _current_dir, ref (string Resource, string Version) _temp, ref string _resource_id, ref string _entryLocation, XElement _project_doc)
            {
                _temp = default((string Resource, string Version) );
                (string Resource, string Version) _return_value = _temp;
                _pc = 0;
                return _return_value;
            }

            /// <summary>
            /// Copies the incoming pair into _method_execution and chooses 16 when its first item
            /// is not null, 15 when it is. Assigning between tuples with different element names is
            /// allowed because names are not part of a tuple's type, only positions are.
            /// </summary>
            static bool getMillisecondsGetParamCustData(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref (string Alias, string Value) _method_execution, (string, string) _propertyChain)
            {
                (string Key, string TempOwnProviderTransform) _existing_paths = _propertyChain;
                _method_execution = _existing_paths;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_method_execution.Alias != (string)null)) * 1 + 15;
                return default;
            }

            /// <summary>
            /// Returns the text without leading and trailing whitespace, e.g. "  a b " gives "a b";
            /// the argument must not be null since Trim is called on it.
            /// </summary>
            static string getIsInitOnlyUtfJson(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, string _lock)
            {
                string _resource_href = _lock.Trim();
                _pc = 0;
                return _resource_href;
            }

            /// <summary>
            /// Same as ContinuationTaskgetIntegerIds: clears _temp to (null, null) and returns that
            /// empty pair with _pc 0.
            /// </summary>
            static (string Resource, string Version) setCurrencyDecimalSeparatorConcreteFormattableString(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref object _lock, ref string _current_dir, ref (string Resource, string Version) _temp, ref string _resource_id, ref string _entryLocation, XElement _project_doc)
            {
                _temp = default((string Resource, string Version) );
                (string Resource, string Version) _return_value = _temp;
                _pc = 0;
                return _return_value;
            }

            /// <summary>
            /// Creates the shared instance the cached delegates bind to and ends with _pc 2;
            /// running it again would replace the instance but not delegates already cached.
            /// </summary>
            static void VariantTypeRTDynamicMethod(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff)
            {
                AccountCertAdminsSidBgtUn = new();
                _pc = 2;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct SeedgetSourceLength : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 while running, 0 while suspended on the
            /// FrameSecurityDescriptorTypeRef await, -2 once finished with a result or an
            /// exception. The kickoff sets -1 before Start.
            /// </summary>
            public int TypesAlwaysEventTask;

            /// <summary>
            /// Builder that owns the Task handed to the caller and schedules MoveNext again after a
            /// suspension.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> MuiResourceTypeIdStringIntegerIdsSizeToArray;

            /// <summary>
            /// Project XML text, parsed once by FromAsyncTrimPromisePercentGroupSizes; malformed
            /// XML makes XDocument.Parse throw.
            /// </summary>
            public string Synchronizet;

            /// <summary>
            /// Optional search root; when null, ResolveRefCreateInstanceFrom derives one from the
            /// parsed project.
            /// </summary>
            public string IsLcidTemplate;

            /// <summary>
            /// Passed through unchanged as the fourth argument of FrameSecurityDescriptorTypeRef.
            /// </summary>
            public string FUNCFLAGFREQUESTEDITDateBuffer;

            /// <summary>
            /// Cancellation token, passed on to FrameSecurityDescriptorTypeRef for every package.
            /// </summary>
            public CancellationToken IsNetFxTimeSpanLegacyFormatModeWindowsOnlyCultures;

            /// <summary>
            /// Root from NewPermissionElementEnumAssemblyFilesFlags, shared by the presence check,
            /// the awaited call and the folder search.
            /// </summary>
            private string MAXPARAMSgetPrivateBinPathProbe;

            /// <summary>
            /// The given or derived search root; TopIsPrimitive receives it and
            /// PackageResolutionException reports it.
            /// </summary>
            private string GetRemainingCountGetParamCustData;

            /// <summary>
            /// One result per resolved package, in the order of the pairs; returned through
            /// SetResult.
            /// </summary>
            private List<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> IListWrapperCodePageHeader;

            /// <summary>
            /// Enumerator over the project's (Resource, Version) pairs, kept on the struct so it
            /// survives a suspension.
            /// </summary>
            private IEnumerator<(string, string)> SafeArrayTypeMismatchExceptionGetRaiseMethod;

            /// <summary>
            /// Id of the package being handled; cleared after its result is recorded.
            /// </summary>
            private string MetadataTokenMuiResourceIdLookupMapEntry;

            /// <summary>
            /// Version of the package being handled; cleared together with the id.
            /// </summary>
            private string MdConstantAggressiveInlining;

            /// <summary>
            /// Awaiter kept across a suspension; restored and reset to default on resume so the
            /// struct no longer holds the task.
            /// </summary>
            private TaskAwaiter getIsNestedPrivateObjectFlags;

            private static nint[] CodebaseIsMailNewsDisplay;

            /// <summary>
            /// Starts FrameSecurityDescriptorTypeRef for the current id and version with the root,
            /// extra argument and token, and takes its awaiter. Chooses 10 when the task has
            /// already finished, 1*2+8, so no suspension is needed, and 8 when the machine has to
            /// suspend.
            /// </summary>
            static void PulseAllstartIndex(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                TaskAwaiter _current_dir = NoDefineVersionResourceResourceLocator.FrameSecurityDescriptorTypeRef(__state_machine.MetadataTokenMuiResourceIdLookupMapEntry, __state_machine.MdConstantAggressiveInlining, __state_machine.MAXPARAMSgetPrivateBinPathProbe, __state_machine.FUNCFLAGFREQUESTEDITDateBuffer, __state_machine.IsNetFxTimeSpanLegacyFormatModeWindowsOnlyCultures).GetAwaiter();
                _awaiter = _current_dir;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_awaiter.IsCompleted)) * 2 + 8;
            }

            /// <summary>
            /// Continues after a task that finished without suspending: GetResult rethrows any
            /// failure of FrameSecurityDescriptorTypeRef before the search runs. TopIsPrimitive
            /// then searches for the package and fills _searched_paths through out; chooses 13 when
            /// at least one folder was found and 12 when the list is empty.
            /// </summary>
            static void BeginFaultBlockShortestDayNames(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                _awaiter.GetResult();
                IReadOnlyList<string> _project_path = NoDefineVersionResourceResourceLocator.TopIsPrimitive(__state_machine.MetadataTokenMuiResourceIdLookupMapEntry, __state_machine.MdConstantAggressiveInlining, __state_machine.MAXPARAMSgetPrivateBinPathProbe, __state_machine.GetRemainingCountGetParamCustData, out _searched_paths);
                _found_paths = _project_path;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_found_paths.Count != 0)) * 1 + 12;
            }

            /// <summary>
            /// Reads the next pair into the current id and version and chooses 11 when
            /// InterlockedgetBigEndianUnicode returns true for id, version and root, 1*4+7, and 7
            /// when it returns false. The fields are set before the call, so later steps in this
            /// package's round read the same values.
            /// </summary>
            static void getMinimumLevelGetIDispatchForObject(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                (string, string) _destination0 = __state_machine.SafeArrayTypeMismatchExceptionGetRaiseMethod.Current;
                _package = _destination0;
                __state_machine.MetadataTokenMuiResourceIdLookupMapEntry = _package.Item1;
                __state_machine.MdConstantAggressiveInlining = _package.Item2;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(NoDefineVersionResourceResourceLocator.InterlockedgetBigEndianUnicode(__state_machine.MetadataTokenMuiResourceIdLookupMapEntry, __state_machine.MdConstantAggressiveInlining, __state_machine.MAXPARAMSgetPrivateBinPathProbe))) * 4 + 7;
            }

            /// <summary>
            /// First step: stores the root, parses the project XML, settles the search root, lists
            /// the package pairs with IsClassSoapLanguage, starts an empty result list and the pair
            /// enumerator, then goes to 4. The document is parsed before the root is settled
            /// because ResolveRefCreateInstanceFrom needs it when no root was given.
            /// </summary>
            static void FromAsyncTrimPromisePercentGroupSizes(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                __state_machine.MAXPARAMSgetPrivateBinPathProbe = NoDefineVersionResourceResourceLocator.NewPermissionElementEnumAssemblyFilesFlags();
                XDocument _project_href = XDocument.Parse(__state_machine.Synchronizet);
                _project_doc = _project_href;
                // The ?? means a given root always wins and the document is only consulted when
                // the caller passed null.
                __state_machine.GetRemainingCountGetParamCustData = __state_machine.IsLcidTemplate ?? NoDefineVersionResourceResourceLocator.ResolveRefCreateInstanceFrom(_project_doc);
                IReadOnlyList<(string, string)> _temp0 = NoDefineVersionResourceResourceLocator.IsClassSoapLanguage(_project_doc);
                _packages = _temp0;
                __state_machine.IListWrapperCodePageHeader = new List<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>();
                __state_machine.SafeArrayTypeMismatchExceptionGetRaiseMethod = _packages.GetEnumerator();
                _method_execution_state = 4;
            }

            /// <summary>
            /// Moves to 14 unconditionally.
            /// </summary>
            static void PARAMFLAGFHASCUSTDATACMSSCHEMAVERSION(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                _method_execution_state = 14;
            }

            /// <summary>
            /// Chooses 3 when the saved state is 0, the value stored before suspending on the
            /// await, and 2 otherwise.
            /// </summary>
            static void TransformDispRetValssetKeyContainerName(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_state == 0)) * 1 + 2;
            }

            /// <summary>
            /// Records the result for the current package from its id, version and found folders,
            /// clears id and version so they do not stay referenced from the struct, and advances
            /// the pairs: 1*-9+15=6 while pairs remain, 15 at the end.
            /// </summary>
            static void EventTagsFUNCFLAGFREQUESTEDIT(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                __state_machine.IListWrapperCodePageHeader.Add(new ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll(__state_machine.MetadataTokenMuiResourceIdLookupMapEntry, __state_machine.MdConstantAggressiveInlining, _found_paths));
                __state_machine.MetadataTokenMuiResourceIdLookupMapEntry = null;
                __state_machine.MdConstantAggressiveInlining = null;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(__state_machine.SafeArrayTypeMismatchExceptionGetRaiseMethod.MoveNext())) * -9 + 15;
            }

            /// <summary>
            /// Fails resolution when no folder was found, reporting the id, the version, the search
            /// root and every path that was tried, so the message can show where the package was
            /// looked for.
            /// </summary>
            static void NumDatesuffTokenOwner(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
                => throw new GhostWriter.Packages.PackageResolutionException(__state_machine.MetadataTokenMuiResourceIdLookupMapEntry, __state_machine.MdConstantAggressiveInlining, __state_machine.GetRemainingCountGetParamCustData, _searched_paths);

            /// <summary>
            /// Disposes the pair enumerator and ends with _pc 26.
            /// </summary>
            static void AccessEntriesOAVariantLib(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                __state_machine.SafeArrayTypeMismatchExceptionGetRaiseMethod.Dispose();
                _pc = 26;
            }

            /// <summary>
            /// Moves to 4 unconditionally, the state the setup step also ends on.
            /// </summary>
            static void ModuleVersionIdBrowserHome(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                _method_execution_state = 4;
            }

            /// <summary>
            /// Ends with _pc 29 and _value_ref_diff 20.
            /// </summary>
            static void getSoapOptionsIActivator(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                _pc = 29;
                _value_ref_diff = 20;
            }

            /// <summary>
            /// Chooses 19 when the saved state is 0 or more, meaning suspended at the await, and 17
            /// when it is negative, meaning -1 running or -2 finished.
            /// </summary>
            static void IStructuralComparableaddEventCommandExecuted(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_state >= 0)) * 2 + 17;
            }

            /// <summary>
            /// Hands the heap copy of the machine to the builder, as the IAsyncStateMachine
            /// contract requires, and ends with _pc 0.
            /// </summary>
            static void IgnoreKanaTypePermissionRequest(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref SeedgetSourceLength _state_machine, IAsyncStateMachine _stateMachine)
            {
                _state_machine.MuiResourceTypeIdStringIntegerIdsSizeToArray.SetStateMachine(_stateMachine);
                _pc = 0;
            }

            /// <summary>
            /// Completes successfully: marks the machine finished with -2, drops the root, the
            /// derived root and the result list so the boxed struct no longer holds them, then
            /// passes _return_value to SetResult. The list was already moved into _return_value, so
            /// clearing the field does not lose it. Ends with _pc 24.
            /// </summary>
            static void HashAlgorithmNameIChannel(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                __state_machine.TypesAlwaysEventTask = -2;
                __state_machine.MAXPARAMSgetPrivateBinPathProbe = null;
                __state_machine.GetRemainingCountGetParamCustData = null;
                __state_machine.IListWrapperCodePageHeader = null;
                __state_machine.MuiResourceTypeIdStringIntegerIdsSizeToArray.SetResult(_return_value);
                _pc = 24;
            }

            /// <summary>
            /// Suspends on the FrameSecurityDescriptorTypeRef task: state 0 records where to
            /// resume, the awaiter is saved on the struct, and AwaitUnsafeOnCompleted schedules
            /// MoveNext for when the task completes. State and awaiter are stored before that call
            /// because the continuation may run at once on another thread. Ends with _pc 29 and
            /// _value_ref_diff 23.
            /// </summary>
            static void SuppressUnmanagedCodeSecurityAttributeStringIds(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                _state = (__state_machine.TypesAlwaysEventTask = 0);
                __state_machine.getIsNestedPrivateObjectFlags = _awaiter;
                __state_machine.MuiResourceTypeIdStringIntegerIdsSizeToArray.AwaitUnsafeOnCompleted<TaskAwaiter, SeedgetSourceLength>(ref _awaiter, ref __state_machine);
                _pc = 29;
                _value_ref_diff = 23;
            }

            /// <summary>
            /// Searches for the current package with TopIsPrimitive with no awaited task before it,
            /// filling _searched_paths, and chooses 13 when folders were found, 12 when none were.
            /// </summary>
            static void setRenewalTimegetMachineKeyStore(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                IReadOnlyList<string> _project_path = NoDefineVersionResourceResourceLocator.TopIsPrimitive(__state_machine.MetadataTokenMuiResourceIdLookupMapEntry, __state_machine.MdConstantAggressiveInlining, __state_machine.MAXPARAMSgetPrivateBinPathProbe, __state_machine.GetRemainingCountGetParamCustData, out _searched_paths);
                _found_paths = _project_path;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_found_paths.Count != 0)) * 1 + 12;
            }

            /// <summary>
            /// Chooses 9 when the saved state is 0, 1*4+5, and 5 otherwise.
            /// </summary>
            static void getIterationCountPersonal(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_state == 0)) * 4 + 5;
            }

            static void outIndexIntegrityStream(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                // Advances the pair enumerator without recording a result first: 6 while pairs
                // remain, 15 when all have been visited.
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(__state_machine.SafeArrayTypeMismatchExceptionGetRaiseMethod.MoveNext())) * -9 + 15;
            }

            static void MemoryBarriergetKeyHandle(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                // Ends with _pc 26 without disposing; AccessEntriesOAVariantLib reaches the same
                // exit after Dispose.
                _pc = 26;
            }

            static void UCOMITypeLibSparseArray(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                // Chooses 19 when the pair enumerator is null, so there is nothing to dispose, and
                // 18 when it exists.
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(__state_machine.SafeArrayTypeMismatchExceptionGetRaiseMethod == null)) * 1 + 18;
            }

            /// <summary>
            /// Copies the struct's state field into the local _state that the branch steps compare,
            /// then goes to 1; it runs at every entry, so a resumed call sees 0 and a fresh one
            /// sees -1.
            /// </summary>
            static void setApplicationUrlGetDomain(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                int _temp0 = __state_machine.TypesAlwaysEventTask;
                _state = _temp0;
                _method_execution_state = 1;
            }

            /// <summary>
            /// Drops the finished pair enumerator, moves the result list into _return_value for the
            /// success step and ends with _pc 29 and _value_ref_diff 22.
            /// </summary>
            static void removeProcessExitRequestRefuse(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                __state_machine.SafeArrayTypeMismatchExceptionGetRaiseMethod = null;
                IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _temp0 = __state_machine.IListWrapperCodePageHeader;
                _return_value = _temp0;
                _pc = 29;
                _value_ref_diff = 22;
            }

            static void RijndaelManagedTransformModeSoapNegativeInteger(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                // Ends with _pc 24, the same code the success step sets after SetResult.
                _pc = 24;
            }

            /// <summary>
            /// Resumes after suspension: takes back the saved awaiter, resets the field, sets the
            /// state to -1 and calls GetResult, which rethrows any failure of
            /// FrameSecurityDescriptorTypeRef. Then searches with TopIsPrimitive and chooses 13
            /// when folders were found, 12 when none were, like the synchronous path.
            /// </summary>
            static void SecurityManagerObjectCloneHelper(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                TaskAwaiter _current_dir = __state_machine.getIsNestedPrivateObjectFlags;
                _awaiter = _current_dir;
                __state_machine.getIsNestedPrivateObjectFlags = default(TaskAwaiter);
                _state = (__state_machine.TypesAlwaysEventTask = -1);
                _awaiter.GetResult();
                IReadOnlyList<string> _project_path = NoDefineVersionResourceResourceLocator.TopIsPrimitive(__state_machine.MetadataTokenMuiResourceIdLookupMapEntry, __state_machine.MdConstantAggressiveInlining, __state_machine.MAXPARAMSgetPrivateBinPathProbe, __state_machine.GetRemainingCountGetParamCustData, out _searched_paths);
                _found_paths = _project_path;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_found_paths.Count != 0)) * 1 + 12;
            }

            /// <summary>
            /// Failure path: keeps the caught exception, marks the machine finished with -2, drops
            /// the same references as the success step and faults the Task with SetException. Ends
            /// with the same _pc 29 and _value_ref_diff 23 pair as the suspend step.
            /// </summary>
            static void DWordStatus(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref XDocument _project_doc, ref IReadOnlyList<(string Resource, string Version)> _packages, ref (string Resource, string Version) _package, ref TaskAwaiter _awaiter, ref IReadOnlyList<string> _searched_paths, ref IReadOnlyList<string> _found_paths, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _return_value, ref Exception _caught_exception, ref SeedgetSourceLength __state_machine)
            {
                Exception _current_dir = _exception_in_flight;
                _caught_exception = _current_dir;
                __state_machine.TypesAlwaysEventTask = -2;
                __state_machine.MAXPARAMSgetPrivateBinPathProbe = null;
                __state_machine.GetRemainingCountGetParamCustData = null;
                __state_machine.IListWrapperCodePageHeader = null;
                __state_machine.MuiResourceTypeIdStringIntegerIdsSizeToArray.SetException(_caught_exception);
                _pc = 29;
                _value_ref_diff = 23;
            }

            /// <summary>
            /// Type initializer: runs EvidenceObjectIsOutputRedirected once, before the struct's
            /// statics are first used.
            /// </summary>
            static SeedgetSourceLength() => EvidenceObjectIsOutputRedirected();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct getAllowUnassignedChoice : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 running, 0, 1 or 2 while suspended at the resource lookup, the
            /// download and the extraction respectively, -2 finished.
            /// </summary>
            public int SandboxInteropHebrewCalendar;


            /// <summary>
            /// Builder owning the Task returned by getTargetFrameworkNameIRuntimeFieldInfo.
            /// </summary>
            public AsyncTaskMethodBuilder AssemblyKeyFileAttributePercentGroupSeparator;


            /// <summary>
            /// Feed address for the source repository; InternalGCCollectionModeAutoClass picks a
            /// different state when it is null.
            /// </summary>
            public string ModifiersgetIsMetric;


            /// <summary>
            /// Version text: parsed by NuGetVersion.TryParse for the identity and also used
            /// unparsed, lowercased, as the version folder name.
            /// </summary>
            public string TraceSynchronousWorkEndCMSASSEMBLYREFERENCEFLAGOPTIONAL;


            /// <summary>
            /// Package id for the PackageIdentity that is downloaded.
            /// </summary>
            public string getEventHandleIntPtrFindTokenByIndex;


            /// <summary>
            /// Cancellation token for the resource lookup, the download and the extraction.
            /// </summary>
            public CancellationToken AsyncTaskMethodBuilderAllocateBufferCreatingNewBuffers;


            /// <summary>
            /// Folder handed to the download as its global packages folder and used as the root of
            /// the extraction layout.
            /// </summary>
            public string getRenewOnCallTimeTemplates;


            /// <summary>
            /// Logger, set to NullLogger.Instance, so download and extraction messages are
            /// discarded.
            /// </summary>
            private ILogger ZSetSignature;


            /// <summary>
            /// Source cache context; PackageDownloadContext is built over it.
            /// </summary>
            private SourceCacheContext ReadOnlyDictionaryGetUIntArray;


            /// <summary>
            /// Identity of the package, built from id and parsed version.
            /// </summary>
            private PackageIdentity CollectFromClientContextSort;


            /// <summary>
            /// Download result carrying the package stream; ValueFixupEnumConcurrentDictionary
            /// disposes it.
            /// </summary>
            private DownloadResourceResult setPermissionTypeApplicationIsolationByRoamingUser;


            /// <summary>
            /// Saved awaiter for the resource lookup, used with state 0.
            /// </summary>
            private TaskAwaiter<DownloadResource> CMSHASHTRANSFORMMANIFESTINVARIANTThreadTransferReceiveObj;


            /// <summary>
            /// Saved awaiter for the download, used with state 1.
            /// </summary>
            private TaskAwaiter<DownloadResourceResult> RemoveEtwSessionIsAsync;


            /// <summary>
            /// Saved awaiter for the extraction, used with state 2.
            /// </summary>
            private TaskAwaiter<IEnumerable<string>> wTypeFlagsIReadOnlyListToIVectorViewAdapter;


            private static nint[] SignalAndWaitValuesAndNames;

            /// <summary>
            /// Chooses 4 when a feed address was given and 3 when it is null.
            /// </summary>
            static void InternalGCCollectionModeAutoClass(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(__state_machine.ModifiersgetIsMetric != null)) * 1 + 3;
            }

            /// <summary>
            /// Takes the download result from a task that finished without suspending, keeps it on
            /// the struct so the status check and the dispose step can reach it, and goes to 17.
            /// </summary>
            static void MethodImplAttributeAtEntity(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                DownloadResourceResult _props_res_offset = _resource_paths.GetResult();
                _targetFrameworkCache = _props_res_offset;
                __state_machine.setPermissionTypeApplicationIsolationByRoamingUser = _targetFrameworkCache;
                _method_execution_state = 17;
            }

            /// <summary>
            /// Continues after the resource lookup finished without suspending: GetResult yields
            /// the DownloadResource, a PackageDownloadContext is built over the cache context, and
            /// the download of the identity into the target folder starts. Chooses 15 when it has
            /// already completed, 1*2+13, and 13 when it has to be awaited.
            /// </summary>
            static void SwallowUnhandledExceptionsTraceSynchronousWork(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                DownloadResource _settings_config_file = _destination.GetResult();
                PackageDownloadContext _project_href = new PackageDownloadContext(__state_machine.ReadOnlyDictionaryGetUIntArray);
                _existing_paths = _project_href;
                TaskAwaiter<DownloadResourceResult> _destination0 = _settings_config_file.GetDownloadResourceResultAsync(__state_machine.CollectFromClientContextSort, _existing_paths, __state_machine.getRenewOnCallTimeTemplates, __state_machine.ZSetSignature, __state_machine.AsyncTaskMethodBuilderAllocateBufferCreatingNewBuffers).GetAwaiter();
                _resource_paths = _destination0;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_resource_paths.IsCompleted)) * 2 + 13;
            }

            /// <summary>
            /// Clears the identity and the download result from the struct so they are not held
            /// after completion, and ends with _pc 42 and _value_ref_diff 30.
            /// </summary>
            static void getCapsLockGCLargeObjectHeapCompactionMode(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                __state_machine.CollectFromClientContextSort = null;
                __state_machine.setPermissionTypeApplicationIsolationByRoamingUser = null;
                _pc = 42;
                _value_ref_diff = 30;
            }

            /// <summary>
            /// Suspends on the resource lookup: state 0 and the saved awaiter are written first,
            /// because resumption can happen before AwaitUnsafeOnCompleted returns. Ends with _pc
            /// 42 and _value_ref_diff 33.
            /// </summary>
            static void setPathDiscoveryControlBreak(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                _state = (__state_machine.SandboxInteropHebrewCalendar = 0);
                __state_machine.CMSHASHTRANSFORMMANIFESTINVARIANTThreadTransferReceiveObj = _destination;
                __state_machine.AssemblyKeyFileAttributePercentGroupSeparator.AwaitUnsafeOnCompleted<TaskAwaiter<DownloadResource>, getAllowUnassignedChoice>(ref _destination, ref __state_machine);
                _pc = 42;
                _value_ref_diff = 33;
            }

            static void PolicyStatementAttributeHostContext(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Chooses 5 when the saved state is 0, 1 or 2 and 2 otherwise. The uint cast folds
                // both bounds into one test: -1 becomes 4294967295, far above 2, so only the three
                // suspension states pass.
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef((uint)_state <= 2u)) * 3 + 2;
            }

            /// <summary>
            /// Suspends on the extraction with state 2, storing state and awaiter before
            /// AwaitUnsafeOnCompleted for the same reason as the other suspend steps.
            /// </summary>
            static void TKINDMODULECurrent(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                _state = (__state_machine.SandboxInteropHebrewCalendar = 2);
                __state_machine.wTypeFlagsIReadOnlyListToIVectorViewAdapter = _resource_path;
                __state_machine.AssemblyKeyFileAttributePercentGroupSeparator.AwaitUnsafeOnCompleted<TaskAwaiter<IEnumerable<string>>, getAllowUnassignedChoice>(ref _resource_path, ref __state_machine);
                _pc = 42;
                _value_ref_diff = 33;
            }

            static void MetadataSectionKeyInfoElementsetRestrictedMemberAccess(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Parses the version text into _current_dir and chooses 9 when it parses and 8
                // when it does not; "1.2.0-beta" parses while "latest" does not.
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(NuGetVersion.TryParse(__state_machine.TraceSynchronousWorkEndCMSASSEMBLYREFERENCEFLAGOPTIONAL, out _current_dir))) * 1 + 8;
            }

            static void StandardDateIEEERemainder(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Ends with _pc 38, the code the success step sets after SetResult.
                _pc = 38;
            }

            static void getTargetSiteDigestAuthenticationSid(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Ends with _pc 42 and _value_ref_diff 32.
                _pc = 42;
                _value_ref_diff = 32;
            }

            /// <summary>
            /// Sets a logger that discards output and a new SourceCacheContext on the struct, then
            /// goes to 6; both must exist before the download context and extraction policy are
            /// built.
            /// </summary>
            static void SizeReclaimationLimitsetXCertificate(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                __state_machine.ZSetSignature = NuGet.Common.NullLogger.Instance;
                __state_machine.ReadOnlyDictionaryGetUIntArray = new SourceCacheContext();
                _method_execution_state = 6;
            }

            static void WaitHandleExtensionsSecurityElement(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Ends with _pc 41, the code ValueFixupEnumConcurrentDictionary sets after
                // disposing.
                _pc = 41;
            }

            static void getHashAlgorithmCurrentEncoding(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Chooses 27 when there is no download result to release and 26 when there is one.
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(__state_machine.setPermissionTypeApplicationIsolationByRoamingUser == null)) * 1 + 26;
            }

            static void NotifyOfCrossThreadDependencyOpenExisting(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Suspends on the download with state 1, storing state and awaiter before
                // AwaitUnsafeOnCompleted.
                _state = (__state_machine.SandboxInteropHebrewCalendar = 1);
                __state_machine.RemoveEtwSessionIsAsync = _resource_paths;
                __state_machine.AssemblyKeyFileAttributePercentGroupSeparator.AwaitUnsafeOnCompleted<TaskAwaiter<DownloadResourceResult>, getAllowUnassignedChoice>(ref _resource_paths, ref __state_machine);
                _pc = 42;
                _value_ref_diff = 33;
            }

            static void BoundaryNeutralSparselyPopulatedArray(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Resumes after extraction: takes back the saved awaiter and resets the field so
                // the struct no longer holds the task.
                TaskAwaiter<IEnumerable<string>> _global_packages_folder = __state_machine.wTypeFlagsIReadOnlyListToIVectorViewAdapter;
                _resource_path = _global_packages_folder;
                __state_machine.wTypeFlagsIReadOnlyListToIVectorViewAdapter = default(TaskAwaiter<IEnumerable<string>>);
                _state = (__state_machine.SandboxInteropHebrewCalendar = -1);
                // GetResult is called only to rethrow an extraction failure; the list of extracted
                // files is discarded. Ends with _pc 42 and _value_ref_diff 28.
                _resource_path.GetResult();
                _pc = 42;
                _value_ref_diff = 28;
            }

            /// <summary>
            /// Builds a source repository for the feed with the v3 resource providers, forms the
            /// identity from the id and the parsed version, and starts the DownloadResource lookup.
            /// Chooses 12 when the lookup is already done, 1*2+10, and 10 when it has to be
            /// awaited.
            /// </summary>
            static void GetHINSTANCELongPath(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                IEnumerable<Lazy<INuGetResourceProvider>> _temp = Repository.Provider.GetCoreV3();
                _resource_href = _temp;
                SourceRepository _current_source = new SourceRepository(new NuGet.Configuration.PackageSource(__state_machine.ModifiersgetIsMetric), _resource_href);
                __state_machine.CollectFromClientContextSort = new PackageIdentity(__state_machine.getEventHandleIntPtrFindTokenByIndex, _current_dir);
                TaskAwaiter<DownloadResource> _destination0 = _current_source.GetResourceAsync<DownloadResource>(__state_machine.AsyncTaskMethodBuilderAllocateBufferCreatingNewBuffers).GetAwaiter();
                _destination = _destination0;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_destination.IsCompleted)) * 2 + 10;
            }

            static void BneUnSGetFilter(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Copies the state field into the local _state compared by the branch steps, then
                // goes to 1.
                int _temp = __state_machine.SandboxInteropHebrewCalendar;
                _state = _temp;
                _method_execution_state = 1;
            }

            /// <summary>
            /// Hands the heap copy of the machine to the builder and ends with _pc 0.
            /// </summary>
            static void getHijriAdjustmentFullSystemTime(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref getAllowUnassignedChoice _state_machine, IAsyncStateMachine _stateMachine)
            {
                _state_machine.AssemblyKeyFileAttributePercentGroupSeparator.SetStateMachine(_stateMachine);
                _pc = 0;
            }

            static void schedulergetExternalProcessMgmt(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Moves to 6 unconditionally, the state SizeReclaimationLimitsetXCertificate also
                // reaches.
                _method_execution_state = 6;
            }

            static void ParameterTokengetExceptionTypeToken(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Chooses 20 when the download status is Available and 19 for any other status
                // such as NotFound, so only an available package goes on to extraction.
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(__state_machine.setPermissionTypeApplicationIsolationByRoamingUser.Status == DownloadResourceResultStatus.Available)) * 1 + 19;
            }

            /// <summary>
            /// Resumes after the resource lookup: restores and resets the saved awaiter, sets -1,
            /// and continues exactly as SwallowUnhandledExceptionsTraceSynchronousWork does,
            /// starting the download and choosing 15 when it has already completed, 13 otherwise.
            /// </summary>
            static void UndefinedConcurrentDictionary(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                TaskAwaiter<DownloadResource> _global_packages_folder = __state_machine.CMSHASHTRANSFORMMANIFESTINVARIANTThreadTransferReceiveObj;
                _destination = _global_packages_folder;
                __state_machine.CMSHASHTRANSFORMMANIFESTINVARIANTThreadTransferReceiveObj = default(TaskAwaiter<DownloadResource>);
                _state = (__state_machine.SandboxInteropHebrewCalendar = -1);
                DownloadResource _settings_config_file = _destination.GetResult();
                PackageDownloadContext _project_href = new PackageDownloadContext(__state_machine.ReadOnlyDictionaryGetUIntArray);
                _existing_paths = _project_href;
                TaskAwaiter<DownloadResourceResult> _destination0 = _settings_config_file.GetDownloadResourceResultAsync(__state_machine.CollectFromClientContextSort, _existing_paths, __state_machine.getRenewOnCallTimeTemplates, __state_machine.ZSetSignature, __state_machine.AsyncTaskMethodBuilderAllocateBufferCreatingNewBuffers).GetAwaiter();
                _resource_paths = _destination0;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_resource_paths.IsCompleted)) * 2 + 13;
            }

            static void ValueFixupEnumConcurrentDictionary(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Disposes the download result and ends with _pc 41;
                // getHashAlgorithmCurrentEncoding picks a separate state when no result exists, so
                // Dispose is not called on null.
                __state_machine.setPermissionTypeApplicationIsolationByRoamingUser.Dispose();
                _pc = 41;
            }

            static void DispatchGetBinaryForm(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // GetResult surfaces any failure of an extraction that finished without
                // suspending; the file list is discarded. Ends with _pc 42 and _value_ref_diff 28.
                _resource_path.GetResult();
                _pc = 42;
                _value_ref_diff = 28;
            }

            static void MoveFileInitobj(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Moves to 17 unconditionally, the state reached after the download result is
                // stored.
                _method_execution_state = 17;
            }

            static void getBlockSizeRemotingTimeoutException(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Maps the saved state to a resume target: 0, 1 and 2 give 34, 35 and 36, any
                // other value gives 37. For -1 the cast makes it 4294967295, above 2, so the term
                // is (-1-3)*1=-4 and -1-(-4)+34=37; for 1 the term is 0 and 1+34=35.
                _method_execution_state = _state - (_state - 3) * ((uint)_state > 2u ? 1 : 0) + 34;
            }

            static void BeginFaultBlockIsInfinity(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Failure path: keeps the caught exception, marks the machine finished with -2,
                // drops logger and cache context and faults the Task with SetException. Ends with
                // _pc 42 and _value_ref_diff 33.
                _item = _exception_in_flight;
                __state_machine.SandboxInteropHebrewCalendar = -2;
                __state_machine.ZSetSignature = null;
                __state_machine.ReadOnlyDictionaryGetUIntArray = null;
                __state_machine.AssemblyKeyFileAttributePercentGroupSeparator.SetException(_item);
                _pc = 42;
                _value_ref_diff = 33;
            }

            static void getDateMul(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Chooses 27 when the saved state is 0 or more and 25 when it is negative.
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_state >= 0)) * 2 + 25;
            }

            static void getIdentitiesClientAsyncReplyTerminatorSink(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Chooses 22 when the saved state is 2, the extraction suspension, and 18
                // otherwise.
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_state == 2)) * 4 + 18;
            }

            /// <summary>
            /// Resumes after the download: restores and resets the saved awaiter, sets -1, takes
            /// the download result with GetResult, keeps it on the struct and goes to 17, as the
            /// synchronous path does.
            /// </summary>
            static void SharedBoolMvidValueSize(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                TaskAwaiter<DownloadResourceResult> _global_packages_folder = __state_machine.RemoveEtwSessionIsAsync;
                _resource_paths = _global_packages_folder;
                __state_machine.RemoveEtwSessionIsAsync = default(TaskAwaiter<DownloadResourceResult>);
                _state = (__state_machine.SandboxInteropHebrewCalendar = -1);
                DownloadResourceResult _temp = _resource_paths.GetResult();
                _targetFrameworkCache = _temp;
                __state_machine.setPermissionTypeApplicationIsolationByRoamingUser = _targetFrameworkCache;
                _method_execution_state = 17;
            }

            /// <summary>
            /// Prepares extraction: loads default NuGet settings for the signature policy, builds
            /// the lowercased id/version resolver over the target folder and an extraction context,
            /// then starts extracting the downloaded stream. Chooses 23 when extraction has already
            /// finished, 1*2+21, and 21 when it has to be awaited.
            /// </summary>
            static void GenericParameterGetStream(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                ISettings _package_files = NuGet.Configuration.Settings.LoadDefaultSettings((string)null);
                _tags_file_path = _package_files;
                // The id and version become lowercase nested folders, so several versions of
                // one package can coexist.
                PackagePathResolver _settings_directory_ = new LowercaseVersionFolderPathResolver(__state_machine.getRenewOnCallTimeTemplates, __state_machine.TraceSynchronousWorkEndCMSASSEMBLYREFERENCEFLAGOPTIONAL);
                _HasUpdateInProgress = _settings_directory_;
                // Defaultv3 saves the package in the v3 folder layout and XmlDocFileSaveMode.Skip
                // leaves XML documentation files out; the client policy comes from the settings
                // loaded just above.
                PackageExtractionContext _temp = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(_tags_file_path, __state_machine.ZSetSignature), __state_machine.ZSetSignature);
                _destination_path = _temp;
                string _package_source = __state_machine.setPermissionTypeApplicationIsolationByRoamingUser.PackageSource;
                Stream _package_stream = __state_machine.setPermissionTypeApplicationIsolationByRoamingUser.PackageStream;
                PackagePathResolver _settings_directory_0 = _HasUpdateInProgress;
                PackageExtractionContext _extraction_context = _destination_path;
                CancellationToken _cancellationToken = __state_machine.AsyncTaskMethodBuilderAllocateBufferCreatingNewBuffers;
                // An empty Guid is passed as the parent id of the extraction.
                _existing_path = default(Guid);
                TaskAwaiter<IEnumerable<string>> _project_path = PackageExtractor.ExtractPackageAsync(_package_source, _package_stream, _settings_directory_0, _extraction_context, _cancellationToken, _existing_path).GetAwaiter();
                _resource_path = _project_path;
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_resource_path.IsCompleted)) * 2 + 21;
            }

            static void KeysOrderedAcrossPartitionsJAPANESELUNISOLAR(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref NuGetVersion _current_dir, ref DefaultInterpolatedStringHandler _handler, ref IEnumerable<Lazy<INuGetResourceProvider>> _resource_href, ref TaskAwaiter<DownloadResource> _destination, ref PackageDownloadContext _existing_paths, ref TaskAwaiter<DownloadResourceResult> _resource_paths, ref DownloadResourceResult _targetFrameworkCache, ref DefaultInterpolatedStringHandler _prefix, ref ISettings _tags_file_path, ref PackagePathResolver _HasUpdateInProgress, ref PackageExtractionContext _destination_path, ref Guid _existing_path, ref TaskAwaiter<IEnumerable<string>> _resource_path, ref Exception _project_doc, ref DefaultInterpolatedStringHandler _tryRunningMovedDelegate, ref Exception _item, ref getAllowUnassignedChoice __state_machine)
            {
                // Completes successfully: marks -2, drops logger and cache context so the boxed
                // struct no longer holds them, then calls SetResult and ends with _pc 38.
                __state_machine.SandboxInteropHebrewCalendar = -2;
                __state_machine.ZSetSignature = null;
                __state_machine.ReadOnlyDictionaryGetUIntArray = null;
                __state_machine.AssemblyKeyFileAttributePercentGroupSeparator.SetResult();
                _pc = 38;
            }

            /// <summary>
            /// Path resolver that names a package folder from the lowercased id and the lowercased
            /// version text given at construction, placed under the root passed to the base class.
            /// </summary>
            private sealed class LowercaseVersionFolderPathResolver : PackagePathResolver
            {
                /// <summary>
                /// Version text used as given, only lowercased, for the folder of every package
                /// this resolver names.
                /// </summary>
                private readonly string _version;

                /// <summary>
                /// Keeps the root directory in the base class and the version for
                /// GetPackageDirectoryName; useSideBySidePaths is set true on the base.
                /// </summary>
                public LowercaseVersionFolderPathResolver(string rootDirectory, string version)
                    : base(rootDirectory, useSideBySidePaths: true)
                {
                    _version = version;
                }

                /// <summary>
                /// Ignores the identity's own version and returns id/version, both lowercased: id
                /// "My.Pkg" with stored version "2.0.0-RC1" gives my.pkg/2.0.0-rc1. The text is not
                /// normalized, so a stored "2.0" stays "2.0" and does not become "2.0.0".
                /// </summary>
                public override string GetPackageDirectoryName(PackageIdentity packageIdentity)
                    => System.IO.Path.Combine(packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }

            /// <summary>
            /// Type initializer: runs EventRegistrationTokenComponentGuaranteesOptions once, before
            /// the struct's statics are first used.
            /// </summary>
            static getAllowUnassignedChoice() => EventRegistrationTokenComponentGuaranteesOptions();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct IEnumSTOREASSEMBLYFILEgetState : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 running, 0, 1 or 2 while suspended at one of three awaits, -2
            /// finished.
            /// </summary>
            public int GetPathListCryptoAPITransform;

            /// <summary>
            /// Builder owning the Task returned by FUNCKINDRuntimeType.
            /// </summary>
            public AsyncTaskMethodBuilder ModeJISGetDisplayName;

            /// <summary>
            /// Saved awaiter shared by all three awaits; the state number tells which await it
            /// belongs to.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> ExecuteKeyAsin;

            private static nint[] ForAllEquals;

            /// <summary>
            /// Suspends with state 1: the state and saved awaiter are written before
            /// AwaitUnsafeOnCompleted, since the continuation may run before this call returns.
            /// Ends with _pc 46 and _value_ref_diff 35.
            /// </summary>
            static void RuntimeEventInfoCTS(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                _state = (__state_machine.GetPathListCryptoAPITransform = 1);
                __state_machine.ExecuteKeyAsin = _destination;
                __state_machine.ModeJISGetDisplayName.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>>, IEnumSTOREASSEMBLYFILEgetState>(ref _destination, ref __state_machine);
                _pc = 46;
                _value_ref_diff = 35;
            }

            /// <summary>
            /// Suspends with state 0, otherwise identical to the state 1 and state 2 suspend steps.
            /// </summary>
            static void GetCreationTimeUtcUIntPtrTypeInfo(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                _state = (__state_machine.GetPathListCryptoAPITransform = 0);
                __state_machine.ExecuteKeyAsin = _destination;
                __state_machine.ModeJISGetDisplayName.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>>, IEnumSTOREASSEMBLYFILEgetState>(ref _destination, ref __state_machine);
                _pc = 46;
                _value_ref_diff = 35;
            }

            /// <summary>
            /// Copies the state field into the local _state compared by the branch steps, then goes
            /// to 1.
            /// </summary>
            static void HASHVALUETimeSpanRawInfo(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                int _destination0 = __state_machine.GetPathListCryptoAPITransform;
                _state = _destination0;
                _method_execution_state = 1;
            }

            static void setTypeNameConverterSendTo(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Completes successfully: marks -2, calls SetResult and ends with _pc 41; no
                // fields need clearing because this machine holds only the builder, its state and
                // one awaiter.
                __state_machine.GetPathListCryptoAPITransform = -2;
                __state_machine.ModeJISGetDisplayName.SetResult();
                _pc = 41;
            }

            static void FDefaultCollelemInArgs(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Maps the saved state to a resume target: 0, 1 and 2 give 36, 37 and 38, any
                // other value gives 39. For -1 the term is (-1-3)*1=-4, so -1+4+36=39; for 2 it is
                // 0 and 2+36=38.
                _method_execution_state = _state - (_state - 3) * ((uint)_state > 2u ? 1 : 0) + 36;
            }

            static void getOutgetRights(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Chooses 15 when the saved state is 1, 1*2+13, and 13 otherwise.
                _method_execution_state = Unsafe.As<bool, byte>(ref Unsafe.AsRef(_state == 1)) * 2 + 13;
            }

            static void SubtractgetHelpLink(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Ends with _pc 46 and _value_ref_diff 34.
                _pc = 46;
                _value_ref_diff = 34;
            }

            static void GregorianCalendarHelpergetCurrencyGroupSizes(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Moves to 21 unconditionally.
                _method_execution_state = 21;
            }

            static void RunningContinuationsetInherited(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Suspends with state 2, storing state and awaiter before AwaitUnsafeOnCompleted.
                _state = (__state_machine.GetPathListCryptoAPITransform = 2);
                __state_machine.ExecuteKeyAsin = _destination;
                __state_machine.ModeJISGetDisplayName.AwaitUnsafeOnCompleted<TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>>, IEnumSTOREASSEMBLYFILEgetState>(ref _destination, ref __state_machine);
                _pc = 46;
                _value_ref_diff = 35;
            }

            static void IClrStrongNameMyReaderWriterLock(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                int _destination0;
                // Chooses 7 when the saved state is 0 and 5 otherwise, using an if/else to produce
                // the 0 or 1 factor instead of reinterpreting a bool.
                if (_state != 0)
                    _destination0 = 0;
                else
                {
                    _destination0 = 1;
                }

                _method_execution_state = _destination0 * 2 + 5;
            }

            static void TextToReferenceSystemDefaultCharSize(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Moves to 12 unconditionally.
                _method_execution_state = 12;
            }

            static void IAssemblyRequestEntrygetTargetSite(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, ref IEnumSTOREASSEMBLYFILEgetState _state_machine, IAsyncStateMachine _stateMachine)
            {
                // Hands the heap copy of the machine to the builder and ends with _pc 0.
                _state_machine.ModeJISGetDisplayName.SetStateMachine(_stateMachine);
                _pc = 0;
            }

            static void AddArgumentsClose(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Ends with _pc 41, the same code the success step sets.
                _pc = 41;
            }

            static void UserQuotaMakeTypedReference(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                int _destination0;
                // Chooses 24 when the saved state is 2 and 22 otherwise, again with an if/else
                // producing the factor.
                if (_state == 2)
                    _destination0 = 1;
                else
                {
                    _destination0 = 0;
                }

                _method_execution_state = _destination0 * 2 + 22;
            }

            static void WriteObjectInfoParameterAttributes(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Failure path: keeps the exception, marks -2 and faults the Task with
                // SetException, ending with the same _pc 46 and _value_ref_diff 35 pair as the
                // suspend steps.
                Exception _destination0 = _exception_in_flight;
                _item = _destination0;
                __state_machine.GetPathListCryptoAPITransform = -2;
                __state_machine.ModeJISGetDisplayName.SetException(_item);
                _pc = 46;
                _value_ref_diff = 35;
            }

            static void ForwardRefRevertDeny(ref int _method_execution_state, ref int _pc, ref int _value_ref_diff, Exception _exception_in_flight, ref int _state, ref object _lock, ref string _current_dir, ref CancellationToken _handler, ref TaskAwaiter<IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll>> _destination, ref IReadOnlyList<ConcurrentQueuegetMemberCount.InvalidFilterCriteriaExceptiongetHostDll> _existing_paths, ref Exception _resource_paths, ref string _targetFrameworkCache, ref NoAsyncCurrentCultureDataMisalignedException.AddAccessRuleINVOKEKIND _prefix, ref Exception _tags_file_path, ref string _HasUpdateInProgress, ref NoAsyncCurrentCultureDataMisalignedException.CommonSecurityDescriptorNullStream _destination_path, ref Exception _existing_path, ref string _resource_path, ref EvidenceCollectionIsInRole.ImportIWinRTClassActivator _project_doc, ref Exception _tryRunningMovedDelegate, ref Exception _item, ref IEnumSTOREASSEMBLYFILEgetState __state_machine)
            {
                // Moves to 4 unconditionally.
                _method_execution_state = 4;
            }


            /// <summary>
            /// Type initializer: runs ControlDomainPolicysetContentType once, before the struct's
            /// statics are first used.
            /// </summary>
            static IEnumSTOREASSEMBLYFILEgetState() => ControlDomainPolicysetContentType();
        }
    }
}
