using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using GhostWriter.src.BStrWindowsRuntimeMarshal;
using HEverything = GhostWriter.Packages.ResolvedPackage;
using InlineRTraceOperationRelation = GhostWriter.Packages.PackageResolutionException;
using DisconnectedObjectReadOnlyDictionaryKeyCollection = GhostWriter.Packages.PackageResolutionException;
using ComparisonIManifestParseErrorCallback = GhostWriter.Build.HintPathResolutionException;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
namespace GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission
{
    internal static partial class AuthorizationDecisionToEventKeywords
    {
        private static nint[] NoPropagateInheritgetMemberCount;
        /// <summary>
        /// Second check of the dictionary chain. A filePath naming an existing file goes to step 2.
        /// A missing file goes to step 3, the same step a null or empty filePath reaches, so both
        /// cases continue alike. File.Exists returns false rather than throwing for a directory, an
        /// invalid path or a path it cannot access.
        /// </summary>
        private static IReadOnlyDictionary<string, string> setWindowTopThreadHandle( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            next = File.Exists( filePath) ? 2 : 3;
            return default;
        }
        /// <summary>
        /// Trim strips surrounding whitespace, so text "  lib/a.dll " becomes "lib/a.dll" and goes
        /// on to step 8. Empty or whitespace-only text goes to step 17, so no blank path is ever
        /// stored in the dictionary.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TrimFlushgetIsHeldByCurrentThread( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            rawPath = child.Value?.Trim();
            next = string.IsNullOrWhiteSpace( rawPath) ? 17 : 8;
            return default;
        }
        /// <summary>
        /// Advances the element enumerator built from the filtered descendants: another element
        /// leads to step 5, the end to step 18. List&lt;XElement&gt;.Enumerator is a struct, and it
        /// is advanced through the ref variable, so the shared position moves; advancing a copy
        /// would leave the chain's enumerator where it was.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getParamTypesSetStubData( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            next = elements.MoveNext() ? 5 : 18;
            return default;
        }
        /// <summary>
        /// Returns packagesFolder as read from the settings, with exitCode 0 to accompany the
        /// result.
        /// </summary>
        private static string FieldHandlePercentDecimalSeparator( ref int next, ref int exitCode, ref int exitTarget, ref object scratch, ref string fallbackFolder, ref string packagesFolder)
        {
            string folder = packagesFolder;
            exitCode = 0;
            return folder;
        }
        /// <summary>
        /// Builds the expected package folder as root/id/version, with both id and version
        /// lower-cased and the root taken from getIsAsyncTokenBasedSet. For id "Foo.Bar" and
        /// version "2.0.0-RC1" under root "/p" the folder is "/p/foo.bar/2.0.0-rc1". An existing
        /// folder leads to step 36 and a missing one to step 35. packageId and version must be
        /// non-null, because ToLowerInvariant is called on both.
        /// </summary>
        private static string CMSUSAGEPATTERNSCOPEMACHINEgetBootstrapContext( ref int next, ref int exitCode, ref int exitTarget, ref string packageDirectory, string packageId, string version)
        {
            packageDirectory = Path.Combine( getIsAsyncTokenBasedSet(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            next = Directory.Exists( packageDirectory) ? 36 : 35;
            return default;
        }
        /// <summary>
        /// Ends the directory probe with exitCode 3 and a null list; unlike
        /// SetRemoveOnMethodSafeRegistryHandle it leaves secondary holding whatever it held before.
        /// </summary>
        private static IReadOnlyList<string> BinaryParserTraceLoggingDataCollector( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            exitCode = 3;
            return default;
        }
        /// <summary>
        /// Starts the DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine and returns
        /// its Task. The builder's Task is read from the same ref machine after Start, so it
        /// reflects anything the builder did during that first synchronous run, including
        /// completing it.
        /// </summary>
        private static Task FridayGetUnderlyingObject( ref int next, ref int exitCode, ref int exitTarget, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
        {
            machine.ConstructorArgumentsStateMachineType = AsyncTaskMethodBuilder.Create();
            // State -1 tells the first MoveNext that nothing is suspended, so the run begins at
            // the start instead of resuming an await.
            machine.IsOverloadedDS = -1;
            // Start runs MoveNext synchronously on the calling thread until the first await that
            // is not yet complete.
            machine.ConstructorArgumentsStateMachineType.Start( ref machine);
            Task task = machine.ConstructorArgumentsStateMachineType.Task;
            exitCode = 0;
            return task;
        }
        /// <summary>
        /// Sets up the dictionary with a base directory. Paths found later can be resolved against
        /// the directory of filePath; for "/src/app/app.proj" that is "/src/app". The dictionary
        /// uses OrdinalIgnoreCase, so keys differing only in case share one entry. The filtered
        /// descendants are copied into a list before enumeration, so the loop walks a fixed
        /// snapshot that later changes to the document cannot affect.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getCreateMinute( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            baseDirectory = Path.GetDirectoryName( filePath);
            result = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase);
            // ??= creates the Func only when the cache field is null and stores it there, so every
            // later call reuses the same delegate instance.
            elements = document.Descendants().Where( CreateMessageSinkgetOEMCodePage.RaiseContractFailedEventPageUp ??= new Func<XElement, bool>( CreateMessageSinkgetOEMCodePage.CryptographicUnexpectedOperationExceptionPEPlus.IMuiResourceIdLookupMapEntrysetFaultCode)).ToList().GetEnumerator();
            next = 4;
            return default;
        }
        /// <summary>
        /// Branches on whether a base directory is known: non-null goes to step 12, null to step
        /// 13. Path.GetDirectoryName returns null for a root path such as "/", so even the set-up
        /// that reads the directory can leave baseDirectory null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getDateStartgetCurrentEncoding( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            next = baseDirectory != null ? 12 : 13;
            return default;
        }
        /// <summary>
        /// Builds the same case-insensitive dictionary and element snapshot as getCreateMinute and
        /// continues at step 4, but leaves baseDirectory as it is. For a null filePath it therefore
        /// stays null; for "" it stays "".
        /// </summary>
        private static IReadOnlyDictionary<string, string> SetPermissionDeploymentMetadataDeploymentFlags( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            result = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase);
            elements = document.Descendants().Where( CreateMessageSinkgetOEMCodePage.RaiseContractFailedEventPageUp ??= new Func<XElement, bool>( CreateMessageSinkgetOEMCodePage.CryptographicUnexpectedOperationExceptionPEPlus.IMuiResourceIdLookupMapEntrysetFaultCode)).ToList().GetEnumerator();
            next = 4;
            return default;
        }
        /// <summary>
        /// Unconditional jump to step 17. That is the step the missing-child and blank-text
        /// branches also choose, so all three routes converge on it.
        /// </summary>
        private static IReadOnlyDictionary<string, string> GetZoneAndOriginNoClipboard( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            next = 17;
            return default;
        }
        /// <summary>
        /// Advances the key/value enumerator: another entry leads to step 62, the end to step 64.
        /// The enumerator is held by ref, so its Current entry stays available to the step that
        /// follows.
        /// </summary>
        private static void ClientSendStackFrameHelper( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
            => next = entries.MoveNext() ? 62 : 64;
        /// <summary>
        /// Takes the first descendant matched by the cached framework predicate and trims its text.
        /// When no element matches, FirstOrDefault yields null and the ?. chain leaves framework
        /// null. Null or empty goes to step 24, anything else to step 23; text " x " is stored as
        /// "x".
        /// </summary>
        private static string ContinuationResultTaskFromResultTaskOSINFOARRAY( ref int next, ref int exitCode, ref int exitTarget, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            framework = document.Descendants().FirstOrDefault( CreateMessageSinkgetOEMCodePage.ReadOnlyIDynamicMessageSink ??= new Func<XElement, bool>( CreateMessageSinkgetOEMCodePage.CryptographicUnexpectedOperationExceptionPEPlus.orderablePartitionerSourceEnvironmentPermissionAccess))?.Value?.Trim();
            next = string.IsNullOrEmpty( framework) ? 24 : 23;
            return default;
        }
        /// <summary>
        /// Probes for a fixed three-character subfolder under the package directory: an existing
        /// subfolder leads to step 46, a missing one to step 47. This step reaches the probe
        /// without first adding anything to directories.
        /// </summary>
        private static IReadOnlyList<string> GenGcCallbackGetReader( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            // The name is computed from XOR-ed constant pairs; MarkAbortedOptional builds the
            // identical array, so both routes probe the same subfolder and must be changed
            // together.
            char[] chars = new char[] { unchecked((char)(33u ^ 83u)), unchecked((char)(90u ^ 63u)), unchecked((char)(67u ^ 37u)) };
            scratch = chars;
            subDirectory = Path.Combine( packageDirectory, new string( chars));
            next = Directory.Exists( subDirectory) ? 46 : 47;
            return default;
        }
        /// <summary>
        /// Separates the no-framework case: a null or empty framework goes to step 43, any other
        /// value to step 42.
        /// </summary>
        private static IReadOnlyList<string> CMSASSEMBLYREFERENCEFLAGgetFileSystemRights( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            next = string.IsNullOrEmpty( framework) ? 43 : 42;
            return default;
        }
        /// <summary>
        /// The trimmed text becomes fullPath as it is. A rooted path such as "/opt/x.dll" goes
        /// straight to step 13 unchanged; a relative one such as "lib/x.dll" goes to step 9.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getAccessBinaryHeaderEnum( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            fullPath = rawPath;
            next = Path.IsPathRooted( rawPath) ? 13 : 9;
            return default;
        }
        /// <summary>
        /// Successful end of the directory probe. Both lists are de-duplicated with the default
        /// ordinal, case-sensitive string comparer and copied to arrays, so "/a/B" and "/a/b" both
        /// remain. The collected list leaves through secondary and the primary list is the return
        /// value, with exitCode 0.
        /// </summary>
        private static IReadOnlyList<string> YellowVTUINT( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            secondary = collected.Distinct().ToArray();
            string[] distinct = primary.Distinct().ToArray();
            exitCode = 0;
            return distinct;
        }
        /// <summary>
        /// Stores the path and advances to the next element: more lead to step 5, the end to step
        /// 18. The indexer assignment overwrites, so when two elements give keys equal under
        /// OrdinalIgnoreCase, such as "Lib" and "lib", the later path replaces the earlier one
        /// instead of throwing as Add would.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FullTrustListAssembliesInGacEraToken( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            result[key] = fullPath;
            next = elements.MoveNext() ? 5 : 18;
            return default;
        }
        /// <summary>
        /// Ends the framework lookup with a null result and exitCode 0, meaning no framework was
        /// chosen.
        /// </summary>
        private static string LazyThreadSafetyModeBinaryArrayTypeEnum( ref int next, ref int exitCode, ref int exitTarget, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            exitCode = 0;
            return null;
        }
        /// <summary>
        /// Disposes the element enumerator through the ref variable, so the chain's own enumerator
        /// is disposed rather than a copy. It then sets exitCode 24 without choosing a next step.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ArchivableServicePackMinor( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            elements.Dispose();
            exitCode = 24;
            return default;
        }
        /// <summary>
        /// Loads the default NuGet settings with a null root and asks SettingsUtility for the
        /// global packages folder. A null, empty or whitespace-only answer goes to step 33, any
        /// other to step 32.
        /// </summary>
        private static string setControlDomainPolicyGetHINSTANCE( ref int next, ref int exitCode, ref int exitTarget, ref object scratch, ref string fallbackFolder, ref string packagesFolder)
        {
            packagesFolder = SettingsUtility.GetGlobalPackagesFolder( NuGet.Configuration.Settings.LoadDefaultSettings( (string)null));
            next = string.IsNullOrWhiteSpace( packagesFolder) ? 33 : 32;
            return default;
        }
        /// <summary>
        /// First step of the directory probe. The package folder is root/id/version with id and
        /// version lower-cased, the same formula LowerCaseVersionFolderResolver.GetInstallPath
        /// uses, so a package extracted with that resolver under the same root is found here. It
        /// starts empty primary and directories lists. An existing folder goes to step 41, a
        /// missing one to step 40.
        /// </summary>
        private static IReadOnlyList<string> IsSerializablesetCustomErrorsMode( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            packageDirectory = Path.Combine( root, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            primary = new List<string>();
            directories = new List<string>();
            next = Directory.Exists( packageDirectory) ? 41 : 40;
            return default;
        }
        /// <summary>
        /// Reports whether the lower-cased root/id/version folder exists; for root "/p", id "A.B"
        /// and version "1.0" it checks "/p/a.b/1.0". Only a directory counts: a file at that path,
        /// or a path that cannot be checked, yields false.
        /// </summary>
        private static bool creationOptionsForReplicasSeek( ref int next, ref int exitCode, ref int exitTarget, string root, string packageId, string version)
        {
            bool exists = Directory.Exists( Path.Combine( root, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            exitCode = 0;
            return exists;
        }
        /// <summary>
        /// Returns the filled dictionary with exitCode 21. The result is the same Dictionary
        /// instance the loop wrote into, seen through IReadOnlyDictionary, not a copy.
        /// </summary>
        private static IReadOnlyDictionary<string, string> SponsorStateInfoIsAssemblyNameSetExplicit( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            Dictionary<string, string> map = result;
            exitCode = 21;
            return map;
        }
        /// <summary>
        /// Reads the directory under the cursor. An existing directory goes to step 50, anything
        /// else to step 51. Directory.Exists returns false instead of throwing for a missing,
        /// invalid or inaccessible path.
        /// </summary>
        private static IReadOnlyList<string> KeysRightToLeftOverride( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            current = cursor.Current;
            next = Directory.Exists( current) ? 50 : 51;
            return default;
        }
        /// <summary>
        /// Starts the project-resolution machine. It copies projectXml, framework, source and token
        /// into the machine's fields, sets state -1, runs it with Start and returns the builder's
        /// Task. A null framework is allowed, because the machine then takes one from the parsed
        /// document.
        /// </summary>
        private static Task<IReadOnlyList<HEverything>> DYBrowserRefresh( ref int next, ref int exitCode, ref int exitTarget, ref UniversalSortableDateTimePatternSetNumberOfFrames machine, string projectXml, string framework, string source, CancellationToken token)
        {
            machine.TransitionCallGetTagForElement = AsyncTaskMethodBuilder<IReadOnlyList<HEverything>>.Create();
            machine.setDisallowBindingRedirectsCurrentCultureIgnoreCase = projectXml;
            machine.ModuleRefCompatibilityFlag = framework;
            machine.EncodedArrayTypeNULLPUBLICKEYTOKEN = source;
            machine.getResponseXmlNamespaceAccessDeniedCallback = token;
            machine.CltWaitingToRun = -1;
            machine.TransitionCallGetTagForElement.Start( ref machine);
            Task<IReadOnlyList<HEverything>> task = machine.TransitionCallGetTagForElement.Task;
            exitCode = 0;
            return task;
        }
        /// <summary>
        /// Starts the download machine with the package id, version text, output directory, source
        /// and token, then returns its Task. The version stays a string here; it is parsed by the
        /// machine's own steps, not by this call.
        /// </summary>
        private static Task WeakReferenceDiscretionaryAclAutoInherited( ref int next, ref int exitCode, ref int exitTarget, ref getItemsTransportHeaders machine, string packageId, string version, string outputDirectory, string source, CancellationToken token)
        {
            machine.UnwindLowestBreakIteration = AsyncTaskMethodBuilder.Create();
            machine.CertificateIsRunning = packageId;
            machine.hashCodeCommonOemLinks = version;
            machine.EnumerateDirectoriesgetSortableDateTimePattern = outputDirectory;
            machine.DesktopDirectoryICustomAdapter = source;
            machine.VectorToListAdapterGenericParameterPosition = token;
            machine.EventCommandDependentOSMetadataBuildNumber = -1;
            machine.UnwindLowestBreakIteration.Start( ref machine);
            Task task = machine.UnwindLowestBreakIteration.Task;
            exitCode = 0;
            return task;
        }
        /// <summary>
        /// Checks that the directory cursor was ever created: a cursor leads to step 54, null to
        /// step 55. The null test covers a chain that ends before either cursor-creating step ran.
        /// </summary>
        private static IReadOnlyList<string> SetCanceledgetAccessToken( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            next = cursor != null ? 54 : 55;
            return default;
        }
        /// <summary>
        /// Disposes the key/value enumerator, then sets exitCode 6. IEnumerator&lt;T&gt; extends
        /// IDisposable, so this releases whatever the underlying sequence holds.
        /// </summary>
        private static void FindAllHijriEra( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            entries.Dispose();
            exitCode = 6;
        }
        /// <summary>
        /// Unconditional jump to step 51, the same step a missing directory reaches.
        /// </summary>
        private static IReadOnlyList<string> getShortDatePatternKeyList( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            next = 51;
            return default;
        }
        /// <summary>
        /// Starts the second pass with an empty collected list and a cursor over the distinct
        /// directories, then goes to step 48. Unlike InsertNumberBuffer, it adds nothing from
        /// subDirectory first.
        /// </summary>
        private static IReadOnlyList<string> RSAPKCSKeyExchangeDeformatterHostSecurityManager( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            collected = new List<string>();
            // Distinct is lazy: the cursor reads directories as it advances. Modifying the list
            // while the cursor is in use makes the next MoveNext throw InvalidOperationException.
            cursor = directories.Distinct().GetEnumerator();
            next = 48;
            return default;
        }
        /// <summary>
        /// Returns fallbackFolder as received through the ref parameter, with exitCode 0.
        /// </summary>
        private static string TargetSchedulerIsWellKnownClientType( ref int next, ref int exitCode, ref int exitTarget, ref object scratch, ref string fallbackFolder, ref string packagesFolder)
        {
            string folder = fallbackFolder;
            exitCode = 0;
            return folder;
        }
        /// <summary>
        /// The non-short-circuit &amp; evaluates both operands; since neither has side effects, the
        /// outcome equals &amp;&amp;. Step 10 is chosen only when baseDirectory is null and option
        /// is true. A null baseDirectory with option false still goes to step 11, as does any
        /// non-null baseDirectory.
        /// </summary>
        private static IReadOnlyDictionary<string, string> RootCodeGroupRedirectedGuid( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            next = baseDirectory == null & option ? 10 : 11;
            return default;
        }
        /// <summary>
        /// Disposes the directory cursor, which also ends the lazy Distinct iteration over
        /// directories, then sets exitCode 3.
        /// </summary>
        private static IReadOnlyList<string> SetURIgetDefaultInterface( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            cursor.Dispose();
            exitCode = 3;
            return default;
        }
        /// <summary>
        /// Chooses no next step. Its only outputs are exitCode 25 and exitTarget 20; the dictionary
        /// returned is null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> UnmanagedBitHString( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            exitCode = 25;
            exitTarget = 20;
            return default;
        }
        /// <summary>
        /// Adds the directories found in searchDirectory, then probes the same fixed-name subfolder
        /// as GenGcCallbackGetReader: existing goes to step 46, missing to step 47.
        /// </summary>
        private static IReadOnlyList<string> MarkAbortedOptional( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            // GetDirectories returns only immediate subdirectories, not nested ones, and throws
            // DirectoryNotFoundException when searchDirectory does not exist.
            directories.AddRange( Directory.GetDirectories( searchDirectory));
            char[] chars = new char[] { unchecked((char)(33u ^ 83u)), unchecked((char)(90u ^ 63u)), unchecked((char)(67u ^ 37u)) };
            scratch = chars;
            subDirectory = Path.Combine( packageDirectory, new string( chars));
            next = Directory.Exists( subDirectory) ? 46 : 47;
            return default;
        }
        /// <summary>
        /// Returns the trimmed single framework read from the document, with exitCode 0.
        /// </summary>
        private static string SetGenericParameterAttributesFUNCSTATIC( ref int next, ref int exitCode, ref int exitTarget, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            string value = framework;
            exitCode = 0;
            return value;
        }
        /// <summary>
        /// Requires the resolved path to name an existing file: an existing file goes to step 16,
        /// anything else goes to step 15, including a directory at that path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> NotOnRanToCompletionIsTypeRef( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            next = File.Exists( fullPath) ? 16 : 15;
            return default;
        }
        /// <summary>
        /// Splits the framework list on ';', drops empty entries, maps each entry through the
        /// cached selector and keeps the first. For "x;;y" the entries are "x" and "y", and the
        /// mapped "x" is kept. For ";;" nothing remains, so FirstOrDefault yields null and the
        /// chain goes to step 27, as it does for an empty mapped value; otherwise it goes to step
        /// 26. RemoveEmptyEntries keeps entries made only of spaces.
        /// </summary>
        private static string InputEncodinggetIsBrowserDisplay( ref int next, ref int exitCode, ref int exitTarget, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            firstFramework = frameworkList.Split( ';', StringSplitOptions.RemoveEmptyEntries).Select( CreateMessageSinkgetOEMCodePage.CountedMbcsStringsetGroup ??= new Func<string, string>( CreateMessageSinkgetOEMCodePage.CryptographicUnexpectedOperationExceptionPEPlus.ResourceManagerFoundResourceSetInCacheUnexpectedIMPLTYPEFLAGFDEFAULT)).FirstOrDefault();
            next = string.IsNullOrEmpty( firstFramework) ? 27 : 26;
            return default;
        }
        /// <summary>
        /// Ends the package-folder lookup with a null result and exitCode 0.
        /// </summary>
        private static string ANSICodePagegetIsReEntrant( ref int next, ref int exitCode, ref int exitTarget, ref string packageDirectory, string packageId, string version)
        {
            exitCode = 0;
            return null;
        }
        /// <summary>
        /// Finds the first direct child of the current element that passes the cached child
        /// predicate. Elements() looks one level down only, so grandchildren never match. A child
        /// leads to step 7; none leads to step 17, the step the blank-text branch also uses.
        /// </summary>
        private static IReadOnlyDictionary<string, string> removeDomainUnloadSingleDomain( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            child = element.Elements().FirstOrDefault( CreateMessageSinkgetOEMCodePage.ApplyPolicyOk ??= new Func<XElement, bool>( CreateMessageSinkgetOEMCodePage.CryptographicUnexpectedOperationExceptionPEPlus.AcquireWriterLockgetIsField));
            next = child != null ? 7 : 17;
            return default;
        }
        /// <summary>
        /// Reads reference pairs from the whole document. Every descendant passing the first
        /// predicate is projected to a pair of strings, and pairs failing the second predicate are
        /// dropped. Distinct removes repeats using tuple equality, which compares both strings
        /// ordinally and case-sensitively, so ("A","1") and ("a","1") both stay. ToList fixes the
        /// result before it is returned with exitCode 0.
        /// </summary>
        private static IReadOnlyList<(string, string)> EmptyHandleIIDIEnumSTOREASSEMBLYFILE( ref int next, ref int exitCode, ref int exitTarget, XDocument document)
        {
            List<(string, string)> references = document.Descendants()
                .Where( CreateMessageSinkgetOEMCodePage.LdelemaIActivationFactory ??= new Func<XElement, bool>( CreateMessageSinkgetOEMCodePage.CryptographicUnexpectedOperationExceptionPEPlus.SafeWaitHandlePrimitive))
                .Select( CreateMessageSinkgetOEMCodePage.TokenSessionIdMinutes ??= new Func<XElement, (string, string)>( CreateMessageSinkgetOEMCodePage.CryptographicUnexpectedOperationExceptionPEPlus.getIsReEntrantRequiredAttributeAttribute))
                .Where( CreateMessageSinkgetOEMCodePage.DoNotDisposeSTOREASSEMBLYFILESTATUSFLAGPRESENT ??= new Func<(string, string), bool>( CreateMessageSinkgetOEMCodePage.CryptographicUnexpectedOperationExceptionPEPlus.TotalHoursSafeTopLevelWindows))
                .Distinct().ToList();
            exitCode = 0;
            return references;
        }
        /// <summary>
        /// Returns the first mapped entry of the framework list, with exitCode 0.
        /// </summary>
        private static string UCOMIConnectionPointContainerIDynamicProperty( ref int next, ref int exitCode, ref int exitTarget, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            string value = firstFramework;
            exitCode = 0;
            return value;
        }
        /// <summary>
        /// Chooses no next step; it records exitCode 1 with exitTarget 68.
        /// </summary>
        private static void UniversalSortableDateTimePatternDecoderNLS( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            exitCode = 1;
            exitTarget = 68;
        }
        /// <summary>
        /// Reads the framework-list element's text without trimming. No matching element (null),
        /// empty text or whitespace-only text goes to step 27; anything else goes to step 25.
        /// Spaces around individual entries are left for the split and selector.
        /// </summary>
        private static string SynchronizedClientContextSinkGetSourceLineInfoDelegate( ref int next, ref int exitCode, ref int exitTarget, ref string framework, ref string frameworkList, ref string firstFramework, XDocument document)
        {
            frameworkList = document.Descendants().FirstOrDefault( CreateMessageSinkgetOEMCodePage.CallConvThiscallpFqbn ??= new Func<XElement, bool>( CreateMessageSinkgetOEMCodePage.CryptographicUnexpectedOperationExceptionPEPlus.FallbackBufferCommonAce))?.Value;
            next = string.IsNullOrWhiteSpace( frameworkList) ? 27 : 25;
            return default;
        }
        /// <summary>
        /// Ends the probe with empty results in both outputs. Array.Empty&lt;string&gt;() returns
        /// one shared cached array, so this allocates nothing per call.
        /// </summary>
        private static IReadOnlyList<string> SetRemoveOnMethodSafeRegistryHandle( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            secondary = Array.Empty<string>();
            string[] empty = Array.Empty<string>();
            exitCode = 0;
            return empty;
        }
        /// <summary>
        /// Returns the lower-cased package folder computed earlier, with exitCode 0.
        /// </summary>
        private static string CMSSECTIONIDENTRYPOINTSECTIONMetadataSectionHashAlgorithm( ref int next, ref int exitCode, ref int exitTarget, ref string packageDirectory, string packageId, string version)
        {
            string directory = packageDirectory;
            exitCode = 0;
            return directory;
        }
        /// <summary>
        /// Lets option choose the route: true goes to step 14; false goes to step 16, the same step
        /// NotOnRanToCompletionIsTypeRef picks for an existing file.
        /// </summary>
        private static IReadOnlyDictionary<string, string> SetExceptionsetAsyncResult( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            next = option ? 14 : 16;
            return default;
        }
        private static void getKeyInfoElementPOLICYSETDEFAULTQUOTALIMITS( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
            => next = 63;
        private static void getWriterSeqNumStringWriter( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
            => exitCode = 0;
        private static void CalendricalCalculationsHelperWaitAny( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
            => exitCode = 6;
        /// <summary>
        /// Entry check of the dictionary chain. baseDirectory first takes filePath itself. A null
        /// or empty filePath goes to step 3, any other to step 1. For a null filePath,
        /// baseDirectory is null; for "", it holds "" until a later step replaces it.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getAsyncStateDynamicInvoke( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string baseDirectory, ref Dictionary<string, string> result, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string key, ref XElement child, ref string rawPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool option)
        {
            baseDirectory = filePath;
            next = string.IsNullOrEmpty( filePath) ? 3 : 1;
            return default;
        }
        /// <summary>
        /// Chooses no next step; it records exitCode 4 with exitTarget 56 and returns a null list.
        /// </summary>
        private static IReadOnlyList<string> GenericTypeArgumentsAceQualifier( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            exitCode = 4;
            exitTarget = 56;
            return default;
        }
        /// <summary>
        /// Adds the immediate subdirectories of the fixed-name subfolder to directories, then
        /// starts the second pass. collected begins empty and the cursor walks the distinct
        /// directory list from step 48.
        /// </summary>
        private static IReadOnlyList<string> InsertNumberBuffer( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            directories.AddRange( Directory.GetDirectories( subDirectory));
            collected = new List<string>();
            cursor = directories.Distinct().GetEnumerator();
            next = 48;
            return default;
        }
        /// <summary>
        /// Checks whether a key/value enumerator was ever obtained: non-null goes to step 66, null
        /// to step 67, so a chain that ends before enumeration began takes its own route.
        /// </summary>
        private static void ByRefPermissionSetEnumerator( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
            => next = entries != null ? 66 : 67;
        /// <summary>
        /// Advances the distinct-directory cursor: a further directory goes to step 49, the end to
        /// step 52. The first MoveNext is also what starts the Distinct iteration over directories.
        /// </summary>
        private static IReadOnlyList<string> SpacingCombiningMarkFrameworkDisplayName( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref string packageDirectory, ref List<string> primary, ref List<string> directories, ref object scratch, ref string searchDirectory, ref string subDirectory, ref List<string> collected, ref IEnumerator<string> cursor, ref string current, string root, string packageId, string version, ref IReadOnlyList<string> secondary, string framework)
        {
            next = cursor.MoveNext() ? 49 : 52;
            return default;
        }
        /// <summary>
        /// Type initialization calls getIsFixedDateRuleMakeTypedReference once, before the first
        /// access to any static member of this class.
        /// </summary>
        static AuthorizationDecisionToEventKeywords() => getIsFixedDateRuleMakeTypedReference();
        [Serializable]
        private sealed partial class CreateMessageSinkgetOEMCodePage
        {
            /// <summary>
            /// Shared instance that the cached delegates are bound to. The delegate fields start
            /// null and are filled by ??= at their call sites; delegates built before this field is
            /// replaced keep their old target.
            /// </summary>
            public static CreateMessageSinkgetOEMCodePage
                CryptographicUnexpectedOperationExceptionPEPlus = new();
            /// <summary>
            /// Element predicates used by, in order, the dictionary set-up filter, the child
            /// lookup, the single-framework lookup and the framework-list lookup.
            /// </summary>
            public static Func<XElement, bool> RaiseContractFailedEventPageUp, ApplyPolicyOk, ReadOnlyIDynamicMessageSink, CallConvThiscallpFqbn;
            /// <summary>
            /// Selector applied to each framework-list entry before the first entry is taken.
            /// </summary>
            public static Func<string, string> CountedMbcsStringsetGroup;
            /// <summary>
            /// LdelemaIActivationFactory is the first filter of the reference query in
            /// EmptyHandleIIDIEnumSTOREASSEMBLYFILE.
            /// </summary>
            public static Func<XElement, bool> LdelemaIActivationFactory, getDateTimeConcreteFormattableString;
            /// <summary>
            /// Projection of a reference element to its pair of strings, cached like the
            /// predicates.
            /// </summary>
            public static Func<XElement, (string, string)> TokenSessionIdMinutes;
            /// <summary>
            /// Filter applied to the projected pairs before Distinct removes repeats.
            /// </summary>
            public static Func<(string, string), bool> DoNotDisposeSTOREASSEMBLYFILESTATUSFLAGPRESENT;
            private static nint[] IntPtrArrayTypeInfoArglist;
            /// <summary>
            /// Saves the pair into copy so later steps test the same value, then branches on the
            /// first string: non-null goes to step 16, null to step 15.
            /// </summary>
            private static bool GetEncodingMakeByRefType( ref int next, ref int exitCode, ref int exitTarget, ref (string, string) copy, (string, string) item)
            {
                copy = item;
                next = copy.Item1 != null ? 16 : 15;
                return default;
            }
            /// <summary>
            /// Resets pair and returns the default pair (null, null) with exitCode 0, so no earlier
            /// value survives into the result.
            /// </summary>
            private static (string, string) getUnderlyingFieldStreamingContext( ref int next, ref int exitCode, ref int exitTarget, ref object scratch, ref string id, ref (string, string) pair, ref string attribute, ref string version, XElement element)
            {
                pair = default;
                (string, string) value = pair;
                exitCode = 0;
                return value;
            }
            /// <summary>
            /// Builds the pair with id first and version second, the order getArrayEnumObjectParam
            /// and GetEncodingMakeByRefType test with Item2 and Item1.
            /// </summary>
            private static (string, string) ActivationAttributeStackNotSupportedInComparableType( ref int next, ref int exitCode, ref int exitTarget, ref object scratch, ref string id, ref (string, string) pair, ref string attribute, ref string version, XElement element)
            {
                (string, string) value = (id, version);
                exitCode = 0;
                return value;
            }
            /// <summary>
            /// Trims surrounding whitespace, so " y " becomes "y". value must be non-null, or Trim
            /// throws NullReferenceException.
            /// </summary>
            private static string MetadataImportKerbTicketLogon( ref int next, ref int exitCode, ref int exitTarget, string value)
            {
                string trimmed = value.Trim();
                exitCode = 0;
                return trimmed;
            }
            /// <summary>
            /// Accepts every pair, with exitCode 0.
            /// </summary>
            private static bool GetElementTypeEventRegistrationTokenTable( ref int next, ref int exitCode, ref int exitTarget, ref (string, string) copy, (string, string) item)
            {
                exitCode = 0;
                return true;
            }
            /// <summary>
            /// Accepts a pair only when its second string is non-null, testing the saved copy
            /// rather than the item argument; ("a", null) is rejected.
            /// </summary>
            private static bool getArrayEnumObjectParam( ref int next, ref int exitCode, ref int exitTarget, ref (string, string) copy, (string, string) item)
            {
                bool hasVersion = copy.Item2 != null;
                exitCode = 0;
                return hasVersion;
            }
            /// <summary>
            /// Like getUnderlyingFieldStreamingContext, it resets pair and returns (null, null)
            /// with exitCode 0.
            /// </summary>
            private static (string, string) StringTokenBytesUnknown( ref int next, ref int exitCode, ref int exitTarget, ref object scratch, ref string id, ref (string, string) pair, ref string attribute, ref string version, XElement element)
            {
                pair = default;
                (string, string) value = pair;
                exitCode = 0;
                return value;
            }
            /// <summary>
            /// Replaces the shared instance and sets exitCode 1. Delegates already cached stay
            /// bound to the previous instance.
            /// </summary>
            private static void EventNameOnlyOnRanToCompletion( ref int next, ref int exitCode, ref int exitTarget)
            {
                CryptographicUnexpectedOperationExceptionPEPlus = new CreateMessageSinkgetOEMCodePage();
                exitCode = 1;
            }
        }
        [StructLayout( LayoutKind.Auto)]
        private partial struct
            UniversalSortableDateTimePatternSetNumberOfFrames
            : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 while running, 0 while suspended at its only await, -2 once the
            /// Task is completed. Step methods work on a local state copy and write back to this
            /// field when they suspend or finish.
            /// </summary>
            public int CltWaitingToRun;
            /// <summary>
            /// Builder that owns the returned Task. It must be the same builder across resumptions,
            /// which is why the machine is passed by ref everywhere.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<HEverything>>
                TransitionCallGetTagForElement;
            /// <summary>
            /// Inputs copied in by DYBrowserRefresh: project XML text, requested framework (null
            /// means detect it) and package source.
            /// </summary>
            public string setDisallowBindingRedirectsCurrentCultureIgnoreCase, ModuleRefCompatibilityFlag, EncodedArrayTypeNULLPUBLICKEYTOKEN;
            /// <summary>
            /// Token forwarded with the source to the per-reference task started in
            /// SilverlightIEnumUnknown.
            /// </summary>
            public CancellationToken getResponseXmlNamespaceAccessDeniedCallback;
            /// <summary>
            /// Packages root and effective framework for this run; both are set to null when the
            /// machine completes or fails.
            /// </summary>
            string HostExecutionContextBeginWrite, DangerousGetRawExecutionContextFamANDAssem;
            /// <summary>
            /// Packages collected so far; on success this list becomes the Task result.
            /// </summary>
            List<HEverything> CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDCustomAttributeEncodedArgument;
            /// <summary>
            /// Cursor over the reference pairs. It must outlive an await, so it lives in a field
            /// rather than a step local.
            /// </summary>
            IEnumerator<(string, string)> IIdentityPermissionFactorygetScope;
            /// <summary>
            /// Id and version of the reference in progress, kept in fields across the await and
            /// cleared after each ResolvedPackage is added.
            /// </summary>
            string ObjectWithMapAssemIdSink, setRenewalTimeCompressed;
            /// <summary>
            /// Awaiter saved while suspended; it is reset to default on resumption so the finished
            /// task is not kept reachable.
            /// </summary>
            TaskAwaiter getPermitOnlySetInstanceFormatInt;
            static nint[] SuspendedgetHasEmbeddedSource;
            /// <summary>
            /// The only suspension point of this machine uses state 0, so 0 goes to step 3 and any
            /// other value goes to step 2.
            /// </summary>
            static void getAccessControlTypeAceType( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => next = state != 0 ? 2 : 3;
            /// <summary>
            /// Throws the package resolution exception with the current id, version and framework,
            /// plus the secondary paths from the most recent probe.
            /// </summary>
            static void SerializationInfogetUnwind( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => throw new InlineRTraceOperationRelation( machine.ObjectWithMapAssemIdSink, machine.setRenewalTimeCompressed, machine.DangerousGetRawExecutionContextFamANDAssem, secondaryPaths);
            /// <summary>
            /// Unconditional jump to step 4, the step the set-up step also continues at.
            /// </summary>
            static void IActContextFUNCFLAGS( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => next = 4;
            /// <summary>
            /// Probes for the current reference with
            /// INVOCATIONFLAGSRISKYMETHODTokenAppContainerNumber, passing id, version, packages
            /// root and framework, with the secondary list coming back through out. An empty
            /// primary list goes to step 12, otherwise step 13. The same call and branch appear in
            /// DnsSerializationInfoEnumerator and MergeRem, and the three must stay identical.
            /// </summary>
            static void getPositionPointergetIsInterface( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                paths = AuthorizationDecisionToEventKeywords.INVOCATIONFLAGSRISKYMETHODTokenAppContainerNumber( machine.ObjectWithMapAssemIdSink, machine.setRenewalTimeCompressed, machine.HostExecutionContextBeginWrite, machine.DangerousGetRawExecutionContextFamANDAssem, out secondaryPaths);
                next = paths.Count == 0 ? 12 : 13;
            }
            /// <summary>
            /// Cleanup guard: a live reference cursor goes to step 18, none goes to step 19.
            /// </summary>
            static void getNextSinkCodePageDataFileHeader( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => next = machine.IIdentityPermissionFactorygetScope != null ? 18 : 19;
            /// <summary>
            /// Leaves the loop. The cursor field is cleared and the collected list becomes result
            /// before exitCode 28 and exitTarget 22 are set.
            /// </summary>
            static void FiltersCreateFloatingDateRule( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                machine.IIdentityPermissionFactorygetScope = null;
                result = machine.CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDCustomAttributeEncodedArgument;
                exitCode = 28;
                exitTarget = 22;
            }
            /// <summary>
            /// Disposes the reference cursor, then sets exitCode 26.
            /// </summary>
            static void PropertiesToTestReadToEndAsyncd( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                machine.IIdentityPermissionFactorygetScope.Dispose();
                exitCode = 26;
            }
            static void PolicyLevelTypegetObjectAceFlags( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => next = state != 0 ? 5 : 9;
            /// <summary>
            /// Fresh-run set-up. It reads the packages root, parses the XML, fixes the framework,
            /// lists the references, then creates the result list and opens the cursor before
            /// continuing at step 4. The document must be parsed before framework detection and
            /// reference listing, both of which read it.
            /// </summary>
            static void getOutArgCountgetYearMonthPattern( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                machine.HostExecutionContextBeginWrite = AuthorizationDecisionToEventKeywords.getIsAsyncTokenBasedSet();
                // XDocument.Parse throws XmlException for malformed text, before any reference is
                // processed.
                document = XDocument.Parse( machine.setDisallowBindingRedirectsCurrentCultureIgnoreCase);
                // ?? keeps an explicitly requested framework even when the document names another;
                // only a null request reads LUNARETOKORAlphaBool(document).
                machine.DangerousGetRawExecutionContextFamANDAssem = machine.ModuleRefCompatibilityFlag ?? AuthorizationDecisionToEventKeywords.LUNARETOKORAlphaBool( document);
                references = AuthorizationDecisionToEventKeywords.IBindableVectorViewIComparable( document);
                machine.CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDCustomAttributeEncodedArgument = new List<HEverything>();
                machine.IIdentityPermissionFactorygetScope = references.GetEnumerator();
                next = 4;
            }
            /// <summary>
            /// Suspends at the await. State 0 and the awaiter are stored in fields before
            /// AwaitUnsafeOnCompleted, because the continuation may run MoveNext on another thread
            /// before this step returns. exitCode 28 with exitTarget 23 then leave the current run
            /// without completing the Task.
            /// </summary>
            static void XmlSegmentThreadStart( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                machine.CltWaitingToRun = state = 0;
                machine.getPermitOnlySetInstanceFormatInt = awaiter;
                machine.TransitionCallGetTagForElement.AwaitUnsafeOnCompleted( ref awaiter, ref machine);
                exitCode = 28;
                exitTarget = 23;
            }
            /// <summary>
            /// Advances the reference cursor: another pair goes to step 6, the end to step 15.
            /// </summary>
            static void IsDefaultAttributegetAttributeString( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => next = machine.IIdentityPermissionFactorygetScope.MoveNext() ? 6 : 15;
            static void DEFAULTsetBlockSize( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => exitCode = 24;
            static void TargetedPatchBandAsError( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => next = 14;
            /// <summary>
            /// Failure path. The caught exception becomes the Task's fault after state is set to -2
            /// and the root, framework and result list are released.
            /// </summary>
            static void FBindableMoreData( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                error = caught;
                machine.CltWaitingToRun = -2;
                machine.HostExecutionContextBeginWrite = null;
                machine.DangerousGetRawExecutionContextFamANDAssem = null;
                machine.CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDCustomAttributeEncodedArgument = null;
                machine.TransitionCallGetTagForElement.SetException( error);
                exitCode = 28;
                exitTarget = 23;
            }
            /// <summary>
            /// Records one ResolvedPackage from the current id, version and primary paths, and
            /// clears the per-reference fields. It then advances the cursor exactly as the loop
            /// step does: more goes to step 6, the end to step 15.
            /// </summary>
            static void AssemblyNamePlatformID( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                // paths is the primary list from the latest probe; the new ResolvedPackage
                // receives that list instance.
                machine.CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDCustomAttributeEncodedArgument.Add( new HEverything( machine.ObjectWithMapAssemIdSink, machine.setRenewalTimeCompressed, paths));
                machine.ObjectWithMapAssemIdSink = null;
                machine.setRenewalTimeCompressed = null;
                next = machine.IIdentityPermissionFactorygetScope.MoveNext() ? 6 : 15;
            }
            /// <summary>
            /// Guard before cleanup: a negative state (running) goes to step 17, a suspended state
            /// to step 19. Cleanup must not run while the machine is only waiting, because the
            /// cursor is still needed after resumption.
            /// </summary>
            static void getSortIdLSATRUSTINFORMATION( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => next = state < 0 ? 17 : 19;
            static void getHostContextGetOtherMethods( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => (exitCode, exitTarget) = (28, 20);
            static void AptcaFailedAccess( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => exitCode = 26;
            /// <summary>
            /// SetStateMachine support: hands the boxed machine to the builder so later resumptions
            /// use that boxed copy.
            /// </summary>
            static void EnsureInitializedEventArgsMarshaler( ref int next, ref int exitCode, ref int exitTarget, ref UniversalSortableDateTimePatternSetNumberOfFrames machine, IAsyncStateMachine stateMachine)
            {
                machine.TransitionCallGetTagForElement.SetStateMachine( stateMachine);
                exitCode = 0;
            }
            /// <summary>
            /// Starts work on the next pair by copying Current's two strings into fields that
            /// survive an await. It then asks ClientReceiveReadExtendedAttributes about id, version
            /// and packages root: true goes to step 11, false to step 7.
            /// </summary>
            static void RegistryPermissionAssemblyReferenceDependentAssemblyCodebase( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                reference = machine.IIdentityPermissionFactorygetScope.Current;
                machine.ObjectWithMapAssemIdSink = reference.Item1;
                machine.setRenewalTimeCompressed = reference.Item2;
                next = AuthorizationDecisionToEventKeywords.ClientReceiveReadExtendedAttributes( machine.ObjectWithMapAssemIdSink, machine.setRenewalTimeCompressed, machine.HostExecutionContextBeginWrite) ? 11 : 7;
            }
            /// <summary>
            /// Resumption after the await. The saved awaiter is moved back and its field reset, and
            /// state returns to -1. GetResult rethrows any failure of the awaited task before the
            /// probe runs.
            /// </summary>
            static void DnsSerializationInfoEnumerator( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                awaiter = machine.getPermitOnlySetInstanceFormatInt;
                machine.getPermitOnlySetInstanceFormatInt = default;
                machine.CltWaitingToRun = state = -1;
                awaiter.GetResult();
                paths = AuthorizationDecisionToEventKeywords.INVOCATIONFLAGSRISKYMETHODTokenAppContainerNumber( machine.ObjectWithMapAssemIdSink, machine.setRenewalTimeCompressed, machine.HostExecutionContextBeginWrite, machine.DangerousGetRawExecutionContextFamANDAssem, out secondaryPaths);
                next = paths.Count == 0 ? 12 : 13;
            }
            /// <summary>
            /// Success path. State -2 and the released fields are set before SetResult, so a
            /// continuation that SetResult runs inline already sees a finished machine.
            /// </summary>
            static void EntryPointNotFoundExceptionDisableActivateAsActivator( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                machine.CltWaitingToRun = -2;
                machine.HostExecutionContextBeginWrite = null;
                machine.DangerousGetRawExecutionContextFamANDAssem = null;
                machine.CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDCustomAttributeEncodedArgument = null;
                machine.TransitionCallGetTagForElement.SetResult( result);
                exitCode = 24;
            }
            /// <summary>
            /// Entry of each MoveNext: copies the persisted state into the local, then continues at
            /// step 1.
            /// </summary>
            static void IsNestedPublicIEnumSTOREASSEMBLYFILE( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
                => (state, next) = (machine.CltWaitingToRun, 1);
            /// <summary>
            /// Starts the per-reference task with id, version, packages root, source and token. An
            /// already completed task continues at step 10 without suspending; otherwise step 8 is
            /// taken. Testing IsCompleted first avoids the cost of suspending for results that are
            /// ready at once.
            /// </summary>
            static void SilverlightIEnumUnknown( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                awaiter = AuthorizationDecisionToEventKeywords.MonitoringSurvivedProcessMemorySizeIsPunctuation( machine.ObjectWithMapAssemIdSink, machine.setRenewalTimeCompressed, machine.HostExecutionContextBeginWrite, machine.EncodedArrayTypeNULLPUBLICKEYTOKEN, machine.getResponseXmlNamespaceAccessDeniedCallback).GetAwaiter();
                next = awaiter.IsCompleted ? 10 : 8;
            }
            /// <summary>
            /// Path for a task that completed synchronously: GetResult still rethrows its
            /// exception, then the same probe and branch as the other routes run.
            /// </summary>
            static void MergeRem( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> secondaryPaths, ref IReadOnlyList<string> paths, ref IReadOnlyList<HEverything> result, ref Exception error, ref UniversalSortableDateTimePatternSetNumberOfFrames machine)
            {
                awaiter.GetResult();
                paths = AuthorizationDecisionToEventKeywords.INVOCATIONFLAGSRISKYMETHODTokenAppContainerNumber( machine.ObjectWithMapAssemIdSink, machine.setRenewalTimeCompressed, machine.HostExecutionContextBeginWrite, machine.DangerousGetRawExecutionContextFamANDAssem, out secondaryPaths);
                next = paths.Count == 0 ? 12 : 13;
            }
            /// <summary>
            /// Type initialization calls getIsGenericTypeAppDomainTimerSafeHandle once, before any
            /// static member of the struct is used.
            /// </summary>
            static UniversalSortableDateTimePatternSetNumberOfFrames() => getIsGenericTypeAppDomainTimerSafeHandle();
        }
        [StructLayout( LayoutKind.Auto)]
        private partial struct getItemsTransportHeaders
            : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 running; 0, 1 and 2 suspended at the resource, download and
            /// extraction awaits in that order; -2 finished.
            /// </summary>
            public int EventCommandDependentOSMetadataBuildNumber;
            /// <summary>
            /// Builder of the non-generic Task returned by
            /// WeakReferenceDiscretionaryAclAutoInherited.
            /// </summary>
            public AsyncTaskMethodBuilder
                UnwindLowestBreakIteration;
            /// <summary>
            /// Inputs in field order: package source, version text, package id and output
            /// directory.
            /// </summary>
            public string DesktopDirectoryICustomAdapter, hashCodeCommonOemLinks, CertificateIsRunning, EnumerateDirectoriesgetSortableDateTimePattern;
            public CancellationToken VectorToListAdapterGenericParameterPosition;
            /// <summary>
            /// Logger shared by the download and extraction calls; it is set to null on completion
            /// and on failure.
            /// </summary>
            ILogger ThisOrganizationSidSingleArrayTypeInfo;
            /// <summary>
            /// Cache context wrapped by the download context; it is released together with the
            /// logger.
            /// </summary>
            SourceCacheContext ThreadPoolWorkQueueTwoDigitYearMax;
            /// <summary>
            /// Identity built from the id and parsed version, passed to the download request.
            /// </summary>
            PackageIdentity ParagraphSeparatorgetAsDispatch;
            /// <summary>
            /// Download result holding the package source and stream used by extraction, and
            /// disposed through IDisposable.
            /// </summary>
            DownloadResourceResult HelpLinkChannelSinkChain;
            /// <summary>
            /// One saved awaiter per suspension point (states 0, 1 and 2); each is reset to default
            /// when its await resumes.
            /// </summary>
            TaskAwaiter<DownloadResource>
                ReleaseReaderLockactionIndex;
            TaskAwaiter<DownloadResourceResult> getSHAParent;
            TaskAwaiter<IEnumerable<string>>
                GetIntIsCaseInsensitive;
            static nint[] TwoPathsLeftWindows;
            /// <summary>
            /// Suspends at the download await with state 1. As in every suspension, state and
            /// awaiter are saved before AwaitUnsafeOnCompleted registers the continuation.
            /// </summary>
            static void addModuleResolvegetCanSeek( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                machine.EventCommandDependentOSMetadataBuildNumber = state = 1;
                machine.getSHAParent = resultAwaiter;
                machine.UnwindLowestBreakIteration.AwaitUnsafeOnCompleted( ref resultAwaiter, ref machine);
                exitCode = 41;
                exitTarget = 33;
            }
            /// <summary>
            /// Only DownloadResourceResultStatus.Available goes on to extraction at step 20;
            /// NotFound or any other status goes to step 19.
            /// </summary>
            static void ITypeLibImporterNotifySinkSystemConfigurationFile( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => next = machine.HelpLinkChannelSinkChain.Status == DownloadResourceResultStatus.Available ? 20 : 19;
            /// <summary>
            /// Failure path: state -2, logger and cache context released, then the caught exception
            /// faults the Task.
            /// </summary>
            static void CreatePermanentSqm( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                error = caught;
                machine.EventCommandDependentOSMetadataBuildNumber = -2;
                machine.ThisOrganizationSidSingleArrayTypeInfo = null;
                machine.ThreadPoolWorkQueueTwoDigitYearMax = null;
                machine.UnwindLowestBreakIteration.SetException( error);
                exitCode = 41;
                exitTarget = 33;
            }
            /// <summary>
            /// Cleanup guard: a negative state goes to step 25; a suspended state goes to step 27,
            /// so resources are not released while an await is pending.
            /// </summary>
            static void RightToLeftHasLocalValues( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => next = state < 0 ? 25 : 27;
            static void setFeedbackSizePrivateProcessMessage( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => exitCode = 38;
            static void CurrentTimeZoneIsInvalid( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => exitCode = 42;
            /// <summary>
            /// Success path: state -2 and released references come before SetResult, for the same
            /// reason as in the project-resolution machine.
            /// </summary>
            static void ObjectAceTypePresentSoapFault( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                machine.EventCommandDependentOSMetadataBuildNumber = -2;
                machine.ThisOrganizationSidSingleArrayTypeInfo = null;
                machine.ThreadPoolWorkQueueTwoDigitYearMax = null;
                machine.UnwindLowestBreakIteration.SetResult();
                exitCode = 38;
            }
            /// <summary>
            /// Disposes the download result through its IDisposable implementation, releasing what
            /// it holds, then sets exitCode 42.
            /// </summary>
            static void VTUINTCommit( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                ((IDisposable)machine.HelpLinkChannelSinkChain).Dispose();
                exitCode = 42;
            }
            /// <summary>
            /// Continuation after a resource lookup that completed synchronously. It obtains the
            /// DownloadResource, wraps the shared cache context in a PackageDownloadContext and
            /// requests the package. The output directory is passed as the global packages folder
            /// argument. Completed goes to step 15, otherwise step 13.
            /// </summary>
            static void filterListWindowsAccountType( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext( machine.ThreadPoolWorkQueueTwoDigitYearMax);
                resultAwaiter = resource.GetDownloadResourceResultAsync( machine.ParagraphSeparatorgetAsDispatch, downloadContext, machine.EnumerateDirectoriesgetSortableDateTimePattern, machine.ThisOrganizationSidSingleArrayTypeInfo, machine.VectorToListAdapterGenericParameterPosition).GetAwaiter();
                next = resultAwaiter.IsCompleted ? 15 : 13;
            }
            /// <summary>
            /// Resumption from state 0. It restores and clears the saved awaiter, sets state -1,
            /// then does the same download request and branch as filterListWindowsAccountType.
            /// </summary>
            static void BeginBufferedArraygetXsdType( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                resourceAwaiter = machine.ReleaseReaderLockactionIndex;
                machine.ReleaseReaderLockactionIndex = default;
                machine.EventCommandDependentOSMetadataBuildNumber = state = -1;
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext( machine.ThreadPoolWorkQueueTwoDigitYearMax);
                resultAwaiter = resource.GetDownloadResourceResultAsync( machine.ParagraphSeparatorgetAsDispatch, downloadContext, machine.EnumerateDirectoriesgetSortableDateTimePattern, machine.ThisOrganizationSidSingleArrayTypeInfo, machine.VectorToListAdapterGenericParameterPosition).GetAwaiter();
                next = resultAwaiter.IsCompleted ? 15 : 13;
            }
            /// <summary>
            /// SetStateMachine support for this machine's builder.
            /// </summary>
            static void DYNNativeOffset( ref int next, ref int exitCode, ref int exitTarget, ref getItemsTransportHeaders machine, IAsyncStateMachine stateMachine)
            {
                machine.UnwindLowestBreakIteration.SetStateMachine( stateMachine);
                exitCode = 0;
            }
            /// <summary>
            /// Resolver whose install path ignores the identity's version and uses the version text
            /// given to the constructor, lower-cased together with the id. For root "/out", id
            /// "Foo.Bar" and version "1.0", the path is "/out/foo.bar/1.0". Base members it does
            /// not override keep the side-by-side behaviour chosen by passing true.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// ToLowerInvariant is applied to both id and version text on every call, so a null
                /// version makes it throw NullReferenceException.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extraction step. It loads the default settings for the client signing policy, builds
            /// the resolver over the output directory and starts PackageExtractor with the
            /// download's source and stream. Completed goes to step 23, otherwise step 21.
            /// </summary>
            static void StringMakerFastCall( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                settings = NuGet.Configuration.Settings.LoadDefaultSettings( (string)null);
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                pathResolver = new LowerCaseVersionFolderResolver(machine.EnumerateDirectoriesgetSortableDateTimePattern, machine.hashCodeCommonOemLinks);
                // PackageSaveMode.Defaultv3 saves the package files together with the .nuspec and
                // .nupkg; XmlDocFileSaveMode.Skip leaves out XML documentation files.
                extractionContext = new PackageExtractionContext( PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy( settings, machine.ThisOrganizationSidSingleArrayTypeInfo), machine.ThisOrganizationSidSingleArrayTypeInfo);
                parentId = default;
                extractAwaiter = PackageExtractor.ExtractPackageAsync( machine.HelpLinkChannelSinkChain.PackageSource, machine.HelpLinkChannelSinkChain.PackageStream, pathResolver, extractionContext, machine.VectorToListAdapterGenericParameterPosition, parentId).GetAwaiter();
                next = extractAwaiter.IsCompleted ? 23 : 21;
            }
            static void AlgorithmSubcategoryMembershipEntryFieldId( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                machine.ParagraphSeparatorgetAsDispatch = null;
                machine.HelpLinkChannelSinkChain = null;
                exitCode = 41;
                exitTarget = 30;
            }
            /// <summary>
            /// Path for a download that completed synchronously: the result is kept in the machine
            /// field so later extraction and cleanup can reach it, then step 17.
            /// </summary>
            static void TwoPathsXUtils( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                downloadResult = resultAwaiter.GetResult();
                machine.HelpLinkChannelSinkChain = downloadResult;
                next = 17;
            }
            /// <summary>
            /// The unsigned compare separates fresh runs from resumptions. State -1 becomes
            /// 4294967295 and goes to step 2, while 0, 1 or 2 go to step 5.
            /// </summary>
            static void setMinimumLevelRaiseMethod( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => next = (uint)state > 2u ? 2 : 5;
            /// <summary>
            /// Extraction completed synchronously. GetResult rethrows any extraction failure before
            /// exitCode 41 and exitTarget 28 are set.
            /// </summary>
            static void getCalendarImportAsItanium( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                extractAwaiter.GetResult();
                exitCode = 41;
                exitTarget = 28;
            }
            /// <summary>
            /// Resumption from state 1: restores and clears the saved awaiter, sets state -1, takes
            /// the download result into the field and continues at step 17.
            /// </summary>
            static void getNumberGroupSeparatorMulOvfUn( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                resultAwaiter = machine.getSHAParent;
                machine.getSHAParent = default;
                machine.EventCommandDependentOSMetadataBuildNumber = state = -1;
                downloadResult = resultAwaiter.GetResult();
                machine.HelpLinkChannelSinkChain = downloadResult;
                next = 17;
            }
            static void DebuggingFlagsAsyncVoidMethodBuilder( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => (exitCode, exitTarget) = (41, 32);
            /// <summary>
            /// Suspends at the extraction await with state 2, saving state and awaiter before the
            /// continuation is registered.
            /// </summary>
            static void GetMaxCharCountencoding( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                machine.EventCommandDependentOSMetadataBuildNumber = state = 2;
                machine.GetIntIsCaseInsensitive = extractAwaiter;
                machine.UnwindLowestBreakIteration.AwaitUnsafeOnCompleted( ref extractAwaiter, ref machine);
                exitCode = 41;
                exitTarget = 33;
            }
            /// <summary>
            /// Fresh-run set-up. NullLogger discards NuGet log output, and a new SourceCacheContext
            /// governs caching for this download only.
            /// </summary>
            static void AtCDatagetRelatedActivityId( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                machine.ThisOrganizationSidSingleArrayTypeInfo = NullLogger.Instance;
                machine.ThreadPoolWorkQueueTwoDigitYearMax = new SourceCacheContext();
                next = 6;
            }
            /// <summary>
            /// Resumption from state 2. It restores and clears the saved awaiter, sets state -1 and
            /// lets GetResult rethrow any extraction failure.
            /// </summary>
            static void MarshalByRefObjectINVOCATIONFLAGS( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                extractAwaiter = machine.GetIntIsCaseInsensitive;
                machine.GetIntIsCaseInsensitive = default;
                machine.EventCommandDependentOSMetadataBuildNumber = state = -1;
                extractAwaiter.GetResult();
                exitCode = 41;
                exitTarget = 28;
            }
            /// <summary>
            /// Creates a V3 SourceRepository for the source with the core providers, builds the
            /// PackageIdentity from the id and parsed version, and requests a DownloadResource. A
            /// completed lookup goes to step 12, otherwise step 10.
            /// </summary>
            static void MACTripleDESResolvedAssemblies( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                providers = Repository.Provider.GetCoreV3();
                SourceRepository repository = new SourceRepository( new PackageSource( machine.DesktopDirectoryICustomAdapter), providers);
                machine.ParagraphSeparatorgetAsDispatch = new PackageIdentity( machine.CertificateIsRunning, version);
                resourceAwaiter = repository.GetResourceAsync<DownloadResource>( machine.VectorToListAdapterGenericParameterPosition).GetAwaiter();
                next = resourceAwaiter.IsCompleted ? 12 : 10;
            }
            static void StringTypeInfoResourceManager( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => next = 17;
            static void getIdStarting( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => (state, next) = (machine.EventCommandDependentOSMetadataBuildNumber, 1);
            /// <summary>
            /// TryParse accepts SemVer text such as "1.2.3-beta", storing it in version and going
            /// to step 9. Unparsable text such as "abc" goes to step 8. version is a step local,
            /// used only before the first await.
            /// </summary>
            static void KerbInteractiveLogonIEnumIDENTITYATTRIBUTE( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => next = NuGetVersion.TryParse( machine.hashCodeCommonOemLinks, out version) ? 9 : 8;
            static void GetActivationContextDatarangeManager( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => next = machine.DesktopDirectoryICustomAdapter == null ? 3 : 4;
            static void InitializeCustomErrorsMode( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => next = 6;
            /// <summary>
            /// Dispatch on state without a switch. Since (uint)-1 &gt; 2, state -1 gives -1 - (-4)
            /// + 34 = 37. For 0, 1 and 2 the multiplier is 0, giving 34, 35 and 36. Any state above
            /// 2 also gives 37.
            /// </summary>
            static void RuntimeFieldInfoStubGetSequencePoints( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                int current = state;
                next = current - ( current - 3) * ((uint)current > 2u ? 1 : 0) + 34;
            }
            /// <summary>
            /// Suspends at the resource await with state 0, saving state and awaiter before the
            /// continuation is registered.
            /// </summary>
            static void ReleasePointerDay( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
            {
                machine.EventCommandDependentOSMetadataBuildNumber = state = 0;
                machine.ReleaseReaderLockactionIndex = resourceAwaiter;
                machine.UnwindLowestBreakIteration.AwaitUnsafeOnCompleted( ref resourceAwaiter, ref machine);
                exitCode = 41;
                exitTarget = 33;
            }
            /// <summary>
            /// Dispose guard: a stored download result goes to step 26, a null field to step 27.
            /// </summary>
            static void BinaryCrossAppDomainStringCMSFILEHASHALGORITHMSHA( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => next = machine.HelpLinkChannelSinkChain != null ? 26 : 27;
            /// <summary>
            /// State 2 (suspended at extraction) goes to step 22; any other value goes to step 18.
            /// </summary>
            static void ReadOnlyCollectionSoapYear( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception inner, ref Exception error, ref getItemsTransportHeaders machine)
                => next = state == 2 ? 22 : 18;
            /// <summary>
            /// Type initialization calls StreamTokenReaderResolve once, before any static member of
            /// the struct is used.
            /// </summary>
            static getItemsTransportHeaders() => StreamTokenReaderResolve();
        }
        [StructLayout( LayoutKind.Auto)]
        private partial struct
            DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN
            : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 running, 0, 1 or 2 while suspended at one of its three awaits, -2
            /// finished.
            /// </summary>
            public int IsOverloadedDS;
            /// <summary>
            /// Builder of the non-generic Task returned by FridayGetUnderlyingObject.
            /// </summary>
            public AsyncTaskMethodBuilder
                ConstructorArgumentsStateMachineType;
            /// <summary>
            /// One awaiter field serves all three suspension points, because each awaits the same
            /// result type and only one await is pending at a time.
            /// </summary>
            TaskAwaiter<IReadOnlyList<HEverything>>
                ObjectWithMapAssemIdsetAsDate;
            static nint[] getAssemblyIdentityAdministrator;
            /// <summary>
            /// The step's types note that DisconnectedObjectReadOnlyDictionaryKeyCollection and
            /// InlineRTraceOperationRelation are both aliases of the same package resolution
            /// exception type.
            /// </summary>
            static void DenySetInstanceStaticIndexRangePartitionForIList( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
                => (exitCode, exitTarget) = (44, 34);
            /// <summary>
            /// State 0 goes to step 7; any other value goes to step 5.
            /// </summary>
            static void ReflectionTypeLoadExceptionIsNaN( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
                => next = state != 0 ? 5 : 7;
            /// <summary>
            /// State 2 goes to step 24; any other value goes to step 22.
            /// </summary>
            static void ICustomPropertyProviderProxygetExecutionContext( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
                => next = state == 2 ? 24 : 22;
            static void TranslateCancelFullGCNotification( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
                => next = 4;
            /// <summary>
            /// Suspends at the third await with state 2, saving state and awaiter before
            /// AwaitUnsafeOnCompleted.
            /// </summary>
            static void CustomMarshalersetUrl( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
            {
                machine.IsOverloadedDS = state = 2;
                machine.ObjectWithMapAssemIdsetAsDate = awaiter;
                machine.ConstructorArgumentsStateMachineType.AwaitUnsafeOnCompleted( ref awaiter, ref machine);
                exitCode = 44;
                exitTarget = 35;
            }
            static void EnumRunningForm( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
                => next = 12;
            static void UsingNamespaceUnmanaged( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
                => next = 21;
            /// <summary>
            /// Suspends at the second await with state 1, in the same order as the other
            /// suspensions.
            /// </summary>
            static void GetApplicationComponentManifestBrtrue( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
            {
                machine.IsOverloadedDS = state = 1;
                machine.ObjectWithMapAssemIdsetAsDate = awaiter;
                machine.ConstructorArgumentsStateMachineType.AwaitUnsafeOnCompleted( ref awaiter, ref machine);
                exitCode = 44;
                exitTarget = 35;
            }
            /// <summary>
            /// Suspends at the first await with state 0, in the same order as the other
            /// suspensions.
            /// </summary>
            static void UtcSortPatternIsInvalid( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
            {
                machine.IsOverloadedDS = state = 0;
                machine.ObjectWithMapAssemIdsetAsDate = awaiter;
                machine.ConstructorArgumentsStateMachineType.AwaitUnsafeOnCompleted( ref awaiter, ref machine);
                exitCode = 44;
                exitTarget = 35;
            }
            /// <summary>
            /// Entry of each MoveNext: copies the persisted state into the local, then continues at
            /// step 1.
            /// </summary>
            static void InnerExceptionNegativeInfinitySymbol( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
                => (state, next) = (machine.IsOverloadedDS, 1);
            /// <summary>
            /// State 1 goes to step 15; any other value goes to step 13.
            /// </summary>
            static void GetReferencedAssembliesExportsFilePath( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
                => next = state == 1 ? 15 : 13;
            /// <summary>
            /// Failure path: state -2 is set before the caught exception faults the Task.
            /// </summary>
            static void GetComInterfaceForObjectInContextCustomConstantAttribute( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
            {
                error = caught;
                machine.IsOverloadedDS = -2;
                machine.ConstructorArgumentsStateMachineType.SetException( error);
                exitCode = 44;
                exitTarget = 35;
            }
            /// <summary>
            /// SetStateMachine support for this machine's builder.
            /// </summary>
            static void ASCIIByteArrayGetRawCertDataString( ref int next, ref int exitCode, ref int exitTarget, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine, IAsyncStateMachine stateMachine)
            {
                machine.ConstructorArgumentsStateMachineType.SetStateMachine( stateMachine);
                exitCode = 0;
            }
            static void IChannelgetCustomErrorsMode( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
                => exitCode = 41;
            /// <summary>
            /// Success path: state -2 is set before SetResult completes the Task.
            /// </summary>
            static void DeploymentMetadataDeploymentFlagsIsBackground( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
            {
                machine.IsOverloadedDS = -2;
                machine.ConstructorArgumentsStateMachineType.SetResult();
                exitCode = 41;
            }
            /// <summary>
            /// Same dispatch formula as the download machine, with base 36. State -1 gives -1 -
            /// (-4) + 36 = 39, states 0, 1 and 2 give 36, 37 and 38, and any state above 2 also
            /// gives 39.
            /// </summary>
            static void ParseDefaultConfigurationGetSafeWaitHandle( ref int next, ref int exitCode, ref int exitTarget, Exception caught, ref int state, ref object scratch, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<HEverything>> awaiter, ref IReadOnlyList<HEverything> result, ref Exception loadError, ref string loadMessage, ref DisconnectedObjectReadOnlyDictionaryKeyCollection loadNotice, ref Exception missingError, ref string missingMessage, ref InlineRTraceOperationRelation missingException, ref Exception parseError, ref string parseMessage, ref ComparisonIManifestParseErrorCallback parseNotice, ref Exception otherError, ref Exception error, ref DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN machine)
            {
                int current = state;
                next = current - ( current - 3) * ((uint)current > 2u ? 1 : 0) + 36;
            }
            /// <summary>
            /// Type initialization calls Codebasescheduler once, before any static member of the
            /// struct is used.
            /// </summary>
            static DeliverClientContextToServerContextINVOCATIONFLAGSUNKNOWN() => Codebasescheduler();
        }
    }
}
