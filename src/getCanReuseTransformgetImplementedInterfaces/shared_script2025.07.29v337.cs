/*
 * Resolves package references read from XML into files on disk and, through the NuGet client
 * libraries, downloads and extracts packages into a root / lower-cased id / lower-cased version
 * folder layout. The work is split into small step methods that share their locals by ref. A step
 * writes next to choose the following step, often as (condition ? 1 : 0) * k + base so that one
 * expression gives two targets, or writes exit and resume to leave. Three IAsyncStateMachine
 * structs carry the asynchronous parts: one walks the document's (Name, Assembly) references and
 * builds ResolvedPackage entries, one downloads and extracts a single package, and one awaits
 * tasks that yield resolved packages. Other step groups read the global packages folder, map XML
 * entry keys to file paths in a case-insensitive dictionary, list a package folder's files and
 * pull single values out of a document, while a nested class supplies the cached delegates the
 * LINQ queries use.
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
using GhostWriter.src;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using LogicalGetDataMethodCodeType = GhostWriter.Packages.ResolvedPackage;
using AreAccessRulesCanonicalCommonStartMenu = GhostWriter.Packages.PackageResolutionException;
using SystemgetEvidenceObject = GhostWriter.Build.HintPathResolutionException;
#nullable enable

namespace GhostWriter.getCanReuseTransformgetImplementedInterfaces
{
    internal static partial class ReplicatorEventMapSection
    {
        private static nint[]? AppDomainSortingSetupInfoCreateFlags;

        /// <summary>
        /// The static constructor runs AssignPrimarygetPermissionSet once, before any static member
        /// of this class is first used, so whatever it prepares is in place before the first step
        /// method runs.
        /// </summary>
        static ReplicatorEventMapSection() => AssignPrimarygetPermissionSet();

        /// <summary>
        /// All map-building steps share this long parameter list, so each one reads and writes the
        /// same locals by reference, and steps that only set next return default. This one branches
        /// on strict alone: strict selects step 14 (0 * 2 + 14) and non-strict selects step 16 (1 *
        /// 2 + 14).
        /// </summary>
        private static IReadOnlyDictionary<string, string>? SystemDirectoryInternetCache(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            next = (strict ? 0 : 1) * 2 + 14;
            return default;
        }

        /// <summary>
        /// Loads the default NuGet settings with no solution root and asks SettingsUtility for the
        /// global packages folder. A null, empty or whitespace-only folder picks step 33 (1 + 32)
        /// and any other value picks step 32. The folder stays in the ref local, which is the value
        /// UninstallDeploymentgetCursorVisible returns.
        /// </summary>
        private static string? GetRootSectionEntryTraceLoggingTypeInfo(ref int next, ref int exit, ref int resume, ref object boxed, ref string? result, ref string? folder)
        {
            folder = NuGet.Configuration.SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            next = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) + 32;
            return default;
        }

        /// <summary>
        /// Leaves the pair-walking sequence with exit code 4 and does not touch pairs. Compare
        /// getCertificateThrowOnUnmappableCharMask, which disposes pairs before setting the same
        /// code.
        /// </summary>
        private static void CrossAppDomainMapReadIntPtr(ref int next, ref int exit, ref int resume, Exception error, ref object boxed, ref string? text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 4;
        }

        /// <summary>
        /// Builds the expected install folder by joining the folder returned by
        /// CTSSecureStringToGlobalAllocAnsi with the lower-cased id and the lower-cased version
        /// text. For example, id "My.Package" and version "2.0.0-RC1" give
        /// &lt;folder&gt;/my.package/2.0.0-rc1. An existing directory picks step 36 and an absent
        /// one picks step 35. A null id or version throws NullReferenceException from
        /// ToLowerInvariant before the disk is touched. ProvidedSecurityInfogetCharSet returns the
        /// path, while setInitLocalsUnadvise returns null.
        /// </summary>
        private static string? IIDIStoreSecuritySkipVerification(ref int next, ref int exit, ref int resume, ref string? packagePath, string packageId, string version)
        {
            packagePath = Path.Combine(CTSSecureStringToGlobalAllocAnsi(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            next = (Directory.Exists(packagePath) ? 1 : 0) + 35;
            return default;
        }

        /// <summary>
        /// Trims the text of the chosen child element; the ! asserts that an element was found,
        /// since IApplicationTrustManagergetDayOfWeek sends a null element to step 17 rather than
        /// step 7. Text that is null, empty or whitespace-only picks that same step 17 (1 * 9 + 8);
        /// anything else picks step 8.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? ToTuplegetFailureKind(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            value = valueElement!.Value?.Trim();
            next = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8;
            return default;
        }

        /// <summary>
        /// Leaves with exit 23 paired with resume 20, instead of a bare exit code. No map state
        /// changes here.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? IsMethodSpecGetComponentPayloadPath(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            exit = 23;
            resume = 20;
            return default;
        }

        /// <summary>
        /// Disposes the pair enumerator before leaving with exit 4. pairs must be non-null at this
        /// point. ClipboardIRuntimeMethodInfo is the step that tests for null, sending a null
        /// enumerator to step 67 instead of step 66.
        /// </summary>
        private static void getCertificateThrowOnUnmappableCharMask(ref int next, ref int exit, ref int resume, Exception error, ref object boxed, ref string? text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            pairs.Dispose();
            exit = 4;
        }

        /// <summary>
        /// Starts fullPath as the raw value, so a rooted value needs no further joining.
        /// Path.IsPathRooted true picks step 13 (1 * 4 + 9) and false picks step 9. For example,
        /// "/lib/a.dll" is rooted and goes to step 13, while "lib/a.dll" goes to step 9.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? CreateFilegetState(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            fullPath = value;
            next = (Path.IsPathRooted(value) ? 1 : 0) * 4 + 9;
            return default;
        }

        /// <summary>
        /// Goes to step 17, the step that a missing value element or blank value text also reaches.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? BiasNegate(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            next = 17;
            return default;
        }

        /// <summary>
        /// The non-short-circuit &amp; on two bools gives the same truth value as &amp;&amp;. Only
        /// a null base directory combined with strict mode picks step 10; a known base directory,
        /// or non-strict mode, picks step 11. baseDirectory is null when
        /// SetCreationTimeWhenAllPromise saw an empty path.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? IsParamDefgetValues(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            next = (baseDirectory == null & strict ? 0 : 1) + 10;
            return default;
        }

        /// <summary>
        /// Advances the enumerator over the distinct directories. Another directory picks step 49
        /// (1 * -3 + 52) and exhaustion picks step 52. The enumerator is the one
        /// FnPtrsetControlThread or LengthInTextElementsSupportsDynamicPartitions created over
        /// directories.Distinct().
        /// </summary>
        private static IReadOnlyList<string>? YearDefaultEnumerateFileSystemInfos(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            next = (directoryEnumerator!.MoveNext() ? 1 : 0) * -3 + 52;
            return default;
        }

        /// <summary>
        /// Starts the reference-resolving state machine. The builder is created first because Start
        /// and Task both read it, the inputs are copied into the struct, and state -1 marks it as
        /// running rather than suspended. Start runs MoveNext on the calling thread until the
        /// machine finishes or first awaits something incomplete, so the returned Task may already
        /// be complete. Failures inside the machine reach the caller through SetException on this
        /// builder rather than as exceptions from this call.
        /// </summary>
        private static Task<IReadOnlyList<LogicalGetDataMethodCodeType>> InstalledInspectable(ref int next, ref int exit, ref int resume, ref IndexOutOfRangeExceptiongetEvidence machine, string xml, string? targetFolder, string source, CancellationToken cancellationToken)
        {
            machine.getCreationTimegetIsRelativeFileUrl = AsyncTaskMethodBuilder<IReadOnlyList<LogicalGetDataMethodCodeType>>.Create();
            machine.ISafeSerializationDatasetUnrestricted = xml;
            machine.getElementTypeContainerInherit = targetFolder;
            machine.getPercentDecimalDigitsGetRequestStream = source;
            machine.DecoderFallbackExceptionDecryptKeyExchange = cancellationToken;
            machine.FormatUIntComAliasNameAttribute = -1;
            machine.getCreationTimegetIsRelativeFileUrl.Start(ref machine);
            var returnValue = machine.getCreationTimegetIsRelativeFileUrl.Task;
            exit = 0;
            return returnValue;
        }

        /// <summary>
        /// Adds every immediate subdirectory of searchDirectory to directories, then starts a fresh
        /// folders list and an enumerator over directories with duplicates removed. Distinct uses
        /// ordinal, case-sensitive string equality, so "/a/B" and "/a/b" both stay. searchDirectory
        /// must exist, because Directory.GetDirectories throws DirectoryNotFoundException for an
        /// absent folder.
        /// </summary>
        private static IReadOnlyList<string>? LengthInTextElementsSupportsDynamicPartitions(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            directories.AddRange(Directory.GetDirectories(searchDirectory!));
            folders = new();
            directoryEnumerator = directories.Distinct().GetEnumerator();
            next = 48;
            return default;
        }

        /// <summary>
        /// A null or empty extraFolder picks step 43 and any other value picks step 42. Because
        /// IsNullOrEmpty is used rather than IsNullOrWhiteSpace, a folder value of only spaces
        /// still counts as present.
        /// </summary>
        private static IReadOnlyList<string>? getTokenTypeDiscretionaryAclAutoInherited(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            next = (string.IsNullOrEmpty(extraFolder) ? 1 : 0) + 42;
            return default;
        }

        /// <summary>
        /// Finishes the file search. Folders and files are each de-duplicated with ordinal string
        /// equality and copied into arrays, so callers get snapshots that later changes to the
        /// lists can't affect. folderList is written through ref before the files array is returned
        /// with exit 0; the ! relies on folders having been created by FnPtrsetControlThread or
        /// LengthInTextElementsSupportsDynamicPartitions.
        /// </summary>
        private static IReadOnlyList<string>? ConvertToUtfEnumAssemblies(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            folderList = folders!.Distinct().ToArray();

            var uniqueFiles = files.Distinct().ToArray();

            exit = 0;
            return uniqueFiles;
        }

        /// <summary>
        /// Does the same as LengthInTextElementsSupportsDynamicPartitions but without adding
        /// searchDirectory's subdirectories, so only directories already in the list are walked.
        /// Both steps continue at step 48.
        /// </summary>
        private static IReadOnlyList<string>? FnPtrsetControlThread(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            folders = new();
            directoryEnumerator = directories.Distinct().GetEnumerator();
            next = 48;
            return default;
        }

        /// <summary>
        /// A live directory enumerator picks step 54 and a null one picks step 55. This lets a
        /// later path tell whether there is an enumerator to dispose, as lcidAdjustmentRule does.
        /// </summary>
        private static IReadOnlyList<string>? addTypeResolveIteratorStateMachineAttribute(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            next = (directoryEnumerator != null ? 0 : 1) + 54;
            return default;
        }

        /// <summary>
        /// Collects (Name, Assembly) pairs from every element under the document in three passes: a
        /// filter on elements, a projection into the tuple, and a filter on the tuples. Each
        /// delegate is cached in a static field the first time it is used. Distinct compares the
        /// tuples by value with case-sensitive string equality, so two elements that give the same
        /// name and assembly yield one entry. A document with no matches gives an empty list, not
        /// null.
        /// </summary>
        private static IReadOnlyList<(string? Name, string? Assembly)> SignatureIDSelfAffectingThreading(ref int next, ref int exit, ref int resume, XDocument document)
        {
            var references = document.Descendants()
                               .Where(SoapNcNameDisableActivateAsActivator.KerbWorkstationUnlockLogongetIsTypeRef ??= SoapNcNameDisableActivateAsActivator.KeyNotFoundExceptiongetSecurityEnabled.CreateCodeGroupCmsUtils)
                               .Select(SoapNcNameDisableActivateAsActivator.getWeeksetParamTypes ??= SoapNcNameDisableActivateAsActivator.KeyNotFoundExceptiongetSecurityEnabled.CategoryMembershipDataXmlOtherNumber)
                               .Where(SoapNcNameDisableActivateAsActivator.CustomAttributeEncodedArgumentResolveROAsmEvent ??= SoapNcNameDisableActivateAsActivator.KeyNotFoundExceptiongetSecurityEnabled.NewLineWriteAllBytes)
                               .Distinct()
                               .ToList();
            exit = 0;
            return references;
        }

        /// <summary>
        /// Starts the UNKNOWNDEFAULT machine without copying in any inputs: it creates the builder,
        /// marks state -1, then calls Start, which runs MoveNext synchronously until completion or
        /// the first incomplete await. The returned Task completes only when the machine calls
        /// SetResult or SetException on this same builder.
        /// </summary>
        private static Task valCompleted(ref int next, ref int exit, ref int resume, ref UNKNOWNDEFAULT machine)
        {
            machine.ShortInlineIgetEnforceLegacyJapaneseDateParsing = AsyncTaskMethodBuilder.Create();
            machine.EventChannelTypeSinh = -1;
            machine.ShortInlineIgetEnforceLegacyJapaneseDateParsing.Start(ref machine);
            var returnValue = machine.ShortInlineIgetEnforceLegacyJapaneseDateParsing.Task;
            exit = 0;
            return returnValue;
        }

        /// <summary>
        /// Disposes the entry enumerator and leaves with exit 26. Compare tpHostedUnmanagedBit,
        /// which leaves with exit 22 and returns the map.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? cImplTypesGetGenericTypeDefinition(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            entries.Dispose();
            exit = 26;
            return default;
        }

        /// <summary>
        /// Splits the raw value on semicolons, drops empty pieces, maps each piece through the
        /// cached SerializedArgCMSSECTIONIDFILEASSOCIATIONSECTION delegate and keeps the first
        /// result. For "a;;b" the pieces are "a" and "b", and the mapped "a" is kept. For ";;"
        /// there are no pieces, so firstEntry is null and step 27 follows (1 + 26); a non-empty
        /// result picks step 26. Because Select is lazy, FirstOrDefault maps only the first piece.
        /// </summary>
        private static string? VTIgetKeyStore(ref int next, ref int exit, ref int resume, ref string? trimmedValue, ref string? rawValue, ref string? firstEntry, XDocument document)
        {
            firstEntry = rawValue!.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(SoapNcNameDisableActivateAsActivator.SerializedArgCMSSECTIONIDFILEASSOCIATIONSECTION ??= SoapNcNameDisableActivateAsActivator.KeyNotFoundExceptiongetSecurityEnabled.setAsyncResultgetStore).FirstOrDefault();
            next = (string.IsNullOrEmpty(firstEntry) ? 1 : 0) + 26;
            return default;
        }

        /// <summary>
        /// Returns the same dictionary object, not a copy, and leaves with exit 22. The ! only
        /// silences the nullability mismatch between the map's string? values and the declared
        /// non-null string values.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? tpHostedUnmanagedBit(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            var returnValue = map;
            exit = 22;
            return returnValue!;
        }

        /// <summary>
        /// Leaves the file search with exit 4 paired with resume 56. None of the lists or the
        /// enumerator are touched.
        /// </summary>
        private static IReadOnlyList<string>? getIsApplicationTrustedToRunArrayListEnumerator(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            exit = 4;
            resume = 56;
            return default;
        }

        /// <summary>
        /// Takes the text of the first matching element anywhere in the document; no match gives
        /// null through ?. . XElement.Value joins the text of all descendant text nodes, so nested
        /// markup contributes its text too. Null, empty or whitespace-only text picks step 27 (1 *
        /// 2 + 25); any other text picks step 25.
        /// </summary>
        private static string? FAppObjectwLibFlags(ref int next, ref int exit, ref int resume, ref string? trimmedValue, ref string? rawValue, ref string? firstEntry, XDocument document)
        {
            rawValue = document.Descendants().FirstOrDefault(SoapNcNameDisableActivateAsActivator.getSynchronizationContextCountedMbcsXml ??= SoapNcNameDisableActivateAsActivator.KeyNotFoundExceptiongetSecurityEnabled.LoaderAllocatorActivityControl)?.Value;
            next = (string.IsNullOrWhiteSpace(rawValue) ? 1 : 0) * 2 + 25;
            return default;
        }

        private static void EncodeOIDSetBindOptions(ref int next, ref int exit, ref int resume, Exception error, ref object boxed, ref string? text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 63;
        }

        /// <summary>
        /// Stores fullPath under key and moves to the next entry: another entry picks step 5 and
        /// none picks step 18, the same choice BadDataUninstallOthers makes. The indexer
        /// overwrites, so with the OrdinalIgnoreCase comparer a key repeated in the document, even
        /// in different letter case, keeps the last path. key must be non-null, or the indexer
        /// throws ArgumentNullException.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? IncludeMissingIsLowSurrogate(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            map[key!] = fullPath;
            next = (entries.MoveNext() ? 1 : 0) * -13 + 18;
            return default;
        }

        /// <summary>
        /// Ends the scalar lookup with no value and exit 0.
        /// </summary>
        private static string? FieldInfoJAPAN(ref int next, ref int exit, ref int resume, ref string? trimmedValue, ref string? rawValue, ref string? firstEntry, XDocument document)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Returns trimmedValue as SerObjectInfoInitgetContextProperties left it, and leaves with
        /// exit 0.
        /// </summary>
        private static string? PermissionSetEnumeratorISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICS(ref int next, ref int exit, ref int resume, ref string? trimmedValue, ref string? rawValue, ref string? firstEntry, XDocument document)
        {
            var returnValue = trimmedValue;
            exit = 0;
            return returnValue;
        }

        private static void UCOMITypeLibCallerFilePathAttribute(ref int next, ref int exit, ref int resume, Exception error, ref object boxed, ref string? text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 0;
        }

        private static string? setInitLocalsUnadvise(ref int next, ref int exit, ref int resume, ref string? packagePath, string packageId, string version)
        {
            exit = 0;
            return null;
        }

        private static string? ProvidedSecurityInfogetCharSet(ref int next, ref int exit, ref int resume, ref string? packagePath, string packageId, string version)
        {
            var returnValue = packagePath;
            exit = 0;
            return returnValue;
        }

        /// <summary>
        /// A non-null pair enumerator picks step 66 ((0) * 1 + 66) and a null one picks step 67.
        /// </summary>
        private static void ClipboardIRuntimeMethodInfo(ref int next, ref int exit, ref int resume, Exception error, ref object boxed, ref string? text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = (pairs != null ? 0 : 1) * 1 + 66;
        }

        /// <summary>
        /// Does the same setup as PathSeparatorCursorLeft but leaves baseDirectory as it is. The
        /// map compares keys with OrdinalIgnoreCase, so "Foo" and "foo" share one entry. ToList
        /// materialises the matching elements first, so the loop from step 4 walks a fixed snapshot
        /// even if the document changes.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? ExecuteCodeWithGuaranteedCleanupGetClientContextSink(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            map = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
            entries = document.Descendants().Where(SoapNcNameDisableActivateAsActivator.UnderlyingSystemTypeBindDefinitions ??= SoapNcNameDisableActivateAsActivator.KeyNotFoundExceptiongetSecurityEnabled.IMuiResourceMapEntryCData).ToList().GetEnumerator();
            next = 4;
            return default;
        }

        /// <summary>
        /// Leaves the file search with exit 3 without disposing anything. lcidAdjustmentRule uses
        /// the same code after disposing the directory enumerator.
        /// </summary>
        private static IReadOnlyList<string>? getExportedTypesAbstract(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            exit = 3;
            return default;
        }

        /// <summary>
        /// A known base directory picks step 12 and a null one picks step 13. Step 13 is also where
        /// CreateFilegetState sends rooted values.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? DomainRuntimeConstructorInfo(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            next = (baseDirectory != null ? 0 : 1) + 12;
            return default;
        }

        /// <summary>
        /// Advances the entry enumerator: a further element picks step 5 (1 * -13 + 18) and the end
        /// of the list picks step 18. List&lt;XElement&gt;.Enumerator is a struct, so it has to be
        /// passed by ref; advancing a copy would leave the shared position where it was.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? BadDataUninstallOthers(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            next = (entries.MoveNext() ? 1 : 0) * -13 + 18;
            return default;
        }

        private static IReadOnlyList<string>? PoprefpopipopiVerifyContext(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            next = 51;
            return default;
        }

        /// <summary>
        /// Disposes the directory enumerator, then leaves with exit 3. The ! assumes one was
        /// created; addTypeResolveIteratorStateMachineAttribute is the step that distinguishes a
        /// null enumerator.
        /// </summary>
        private static IReadOnlyList<string>? lcidAdjustmentRule(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            directoryEnumerator!.Dispose();
            exit = 3;
            return default;
        }

        /// <summary>
        /// Checks the resolved path on disk: an existing file picks step 16 and an absent one picks
        /// step 15. File.Exists returns false rather than throwing for null, an empty path, a
        /// directory or a path it can't access. Step 16 is also the step
        /// SystemDirectoryInternetCache picks when strict is false.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? setHashNameWindowClassfVersioned(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            next = (File.Exists(fullPath) ? 1 : 0) + 15;
            return default;
        }

        /// <summary>
        /// Returns the first mapped entry that VTIgetKeyStore stored, and leaves with exit 0.
        /// </summary>
        private static string? OaepDefineTypeInitializer(ref int next, ref int exit, ref int resume, ref string? trimmedValue, ref string? rawValue, ref string? firstEntry, XDocument document)
        {
            var returnValue = firstEntry;
            exit = 0;
            return returnValue;
        }

        /// <summary>
        /// Gives an empty result for both outputs. folderList and the returned list are zero-length
        /// arrays rather than null, so callers can enumerate them without a null check.
        /// </summary>
        private static IReadOnlyList<string>? ISCIIDecoderGetFrame(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            folderList = Array.Empty<string>();
            var returnValue = Array.Empty<string>();
            exit = 0;
            return returnValue;
        }

        /// <summary>
        /// Derives baseDirectory from the document path; for example, "/cfg/map.xml" gives "/cfg".
        /// A root-only path gives null and a bare file name gives an empty string, so later steps
        /// can still see a null base. The step then creates a case-insensitive map and an
        /// enumerator over a snapshot of the matching elements, and step 4 begins the loop.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? PathSeparatorCursorLeft(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            baseDirectory = Path.GetDirectoryName(path);
            map = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);
            entries = document.Descendants().Where(SoapNcNameDisableActivateAsActivator.UnderlyingSystemTypeBindDefinitions ??= SoapNcNameDisableActivateAsActivator.KeyNotFoundExceptiongetSecurityEnabled.IMuiResourceMapEntryCData).ToList().GetEnumerator();
            next = 4;
            return default;
        }

        /// <summary>
        /// Leaves the pair-walking sequence with exit 5 paired with resume 68.
        /// </summary>
        private static void GuaranteesArgumentInvalidArrayType(ref int next, ref int exit, ref int resume, Exception error, ref object boxed, ref string? text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            exit = 5;
            resume = 68;
        }

        /// <summary>
        /// Computes the package folder as root / lower-cased id / lower-cased version text, the
        /// same layout that GetFuncIndexOfMemIdLastNodeType tests and
        /// LowerCaseVersionFolderResolver writes. It also starts empty file and directory lists.
        /// With root "/pkgs", id "Sample.Tools" and version "1.2.0-Preview", the folder is
        /// "/pkgs/sample.tools/1.2.0-preview". An existing folder picks step 41 and an absent one
        /// picks step 40.
        /// </summary>
        private static IReadOnlyList<string>? TimeSpanFormatNotYetChecked(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            packageDirectory = Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            files = new();
            directories = new();
            next = (Directory.Exists(packageDirectory) ? 1 : 0) + 40;
            return default;
        }

        /// <summary>
        /// Returns the global packages folder read by GetRootSectionEntryTraceLoggingTypeInfo.
        /// </summary>
        private static string? UninstallDeploymentgetCursorVisible(ref int next, ref int exit, ref int resume, ref object boxed, ref string? result, ref string? folder)
        {
            var returnValue = folder;
            exit = 0;
            return returnValue;
        }

        /// <summary>
        /// Looks only at the direct children of the current entry, through Elements(), for the
        /// first one that passes the cached getTypeFormatgetProviderName filter; deeper descendants
        /// are not searched. A match picks step 7 (0 * 10 + 7) and no match picks step 17.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? IApplicationTrustManagergetDayOfWeek(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            valueElement = entry.Elements().FirstOrDefault(SoapNcNameDisableActivateAsActivator.getTypeFormatgetProviderName ??= SoapNcNameDisableActivateAsActivator.KeyNotFoundExceptiongetSecurityEnabled.VarArgsSetAppDomainPolicy);
            next = (valueElement != null ? 0 : 1) * 10 + 7;
            return default;
        }

        /// <summary>
        /// Finds the first matching element, trims its text and keeps it in trimmedValue; no match
        /// gives null. Because the text is trimmed first, a value of only spaces becomes empty
        /// here. Null or empty picks step 24 and anything else picks step 23.
        /// </summary>
        private static string? SerObjectInfoInitgetContextProperties(ref int next, ref int exit, ref int resume, ref string? trimmedValue, ref string? rawValue, ref string? firstEntry, XDocument document)
        {
            trimmedValue = document.Descendants().FirstOrDefault(SoapNcNameDisableActivateAsActivator.IIDIEnumSTOREDEPLOYMENTMETADATAsetEncoderFallback ??= SoapNcNameDisableActivateAsActivator.KeyNotFoundExceptiongetSecurityEnabled.KerbTicketUnlockLogonGetRealObject)?.Value?.Trim();
            next = (string.IsNullOrEmpty(trimmedValue) ? 1 : 0) + 23;
            return default;
        }

        /// <summary>
        /// Returns result with exit 0; only folder is written by
        /// GetRootSectionEntryTraceLoggingTypeInfo.
        /// </summary>
        private static string? getActiongetdefaultPermissionSetID(ref int next, ref int exit, ref int resume, ref object boxed, ref string? result, ref string? folder)
        {
            var returnValue = result;
            exit = 0;
            return returnValue;
        }

        /// <summary>
        /// Tells whether the package folder exists, using root joined with the lower-cased id and
        /// the lower-cased version text. For example, "My.Lib" at "3.1.0-Alpha" under "/pkgs"
        /// checks "/pkgs/my.lib/3.1.0-alpha". Only the directory is tested, so an empty folder
        /// still counts as present. The version text is not normalised, so "3.1" and "3.1.0" name
        /// different folders.
        /// </summary>
        private static bool GetFuncIndexOfMemIdLastNodeType(ref int next, ref int exit, ref int resume, string root, string packageId, string version)
        {
            var returnValue = Directory.Exists(Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            exit = 0;
            return returnValue;
        }

        /// <summary>
        /// Reads the current directory from the enumerator. One that exists picks step 50, and one
        /// that no longer exists picks step 51, the step PoprefpopipopiVerifyContext also jumps to.
        /// </summary>
        private static IReadOnlyList<string>? NULLCUSTOMsetWindowHeight(ref int next, ref int exit, ref int resume, Exception error, ref string? packageDirectory, ref List<string> files, ref List<string> directories, ref object boxed, ref string? file, ref string? searchDirectory, ref List<string>? folders, ref IEnumerator<string>? directoryEnumerator, ref string? directory, string root, string packageId, string version, ref IReadOnlyList<string>? folderList, string extraFolder)
        {
            directory = directoryEnumerator!.Current;
            next = (Directory.Exists(directory) ? 0 : 1) + 50;
            return default;
        }

        /// <summary>
        /// Advances the pair enumerator: another pair picks step 62 (1 * -2 + 64) and the end picks
        /// step 64.
        /// </summary>
        private static void BestFitMappingAttributeopDivision(ref int next, ref int exit, ref int resume, Exception error, ref object boxed, ref string? text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
        }

        /// <summary>
        /// An existing document file picks step 2. An absent one picks step 3, the same step
        /// SetCreationTimeWhenAllPromise picks for an empty path.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? DisplayNameEnum(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            next = (File.Exists(path) ? 0 : 1) + 2;
            return default;
        }

        /// <summary>
        /// Starts the download-and-extract machine, copying the package id, version text, output
        /// folder, source and token into the struct, with state -1 marking it as running. The
        /// version stays a string here; IsOutputRedirectedgetPrivateBinPathProbe parses it inside
        /// the machine. The returned Task completes through SetResult or SetException on this
        /// builder.
        /// </summary>
        private static Task SynchronizedQueueBgeS(ref int next, ref int exit, ref int resume, ref IsByRefsetCreate machine, string packageId, string version, string outputFolder, string source, CancellationToken cancellationToken)
        {
            machine.IsAttachedgetInitialCount = AsyncTaskMethodBuilder.Create();
            machine.getAutoFlushaddAssemblyResolve = packageId;
            machine.AllowBraceswParamFlags = version;
            machine.LogMessageRequestingAssembly = outputFolder;
            machine.getGeoIdReadDecimal = source;
            machine.StructuralEqualityComparerStrongNameSignatureVerificationEx = cancellationToken;
            machine.GetInteropTypeFromXmlElementIsBackground = -1;
            machine.IsAttachedgetInitialCount.Start(ref machine);
            var returnValue = machine.IsAttachedgetInitialCount.Task;
            exit = 0;
            return returnValue;
        }

        /// <summary>
        /// A null or empty path leaves baseDirectory null and picks step 3 (1 * 2 + 1). Otherwise
        /// baseDirectory holds the whole path for now and step 1 follows. PathSeparatorCursorLeft
        /// is the step that narrows a path to its directory part.
        /// </summary>
        private static IReadOnlyDictionary<string, string>? SetCreationTimeWhenAllPromise(ref int next, ref int exit, ref int resume, Exception error, ref string? baseDirectory, ref Dictionary<string, string?> map, ref List<XElement>.Enumerator entries, ref XElement entry, ref object boxed, ref string? key, ref XElement? valueElement, ref string? value, ref string? fullPath, ref DefaultInterpolatedStringHandler message, string path, XDocument document, bool strict)
        {
            baseDirectory = string.IsNullOrEmpty(path) ? null : path;
            next = (string.IsNullOrEmpty(path) ? 1 : 0) * 2 + 1;
            return default;
        }

        [Serializable]
        private sealed partial class SoapNcNameDisableActivateAsActivator
        {
            /// <summary>
            /// Holds one shared instance, created by SingleUseBINDOPTS, whose instance methods back
            /// the element filters and projections used across the outer class. Each static Func
            /// field starts null and is filled by ??= on its first use, so every later query reuses
            /// the same delegate. Because each delegate is bound to this instance, the instance
            /// must exist before any of them is first built.
            /// </summary>
            public static SoapNcNameDisableActivateAsActivator KeyNotFoundExceptiongetSecurityEnabled = null!;
            public static Func<XElement, bool>? UnderlyingSystemTypeBindDefinitions;
            public static Func<XElement, bool>? getTypeFormatgetProviderName;
            public static Func<XElement, bool>? IIDIEnumSTOREDEPLOYMENTMETADATAsetEncoderFallback;
            public static Func<XElement, bool>? getSynchronizationContextCountedMbcsXml;
            public static Func<string, string?>? SerializedArgCMSSECTIONIDFILEASSOCIATIONSECTION;
            public static Func<XElement, bool>? KerbWorkstationUnlockLogongetIsTypeRef;
            public static Func<XElement, bool>? DenyOnlyPrimarySidHeadersEnd;
            /// <summary>
            /// Turns one element into the (Name, Assembly) pair that
            /// SignatureIDSelfAffectingThreading collects. The next field filters those pairs
            /// before Distinct runs.
            /// </summary>
            public static Func<XElement, (string? Name, string? Assembly)>? getWeeksetParamTypes;
            public static Func<(string? Name, string? Assembly), bool>? CustomAttributeEncodedArgumentResolveROAsmEvent;
            private static nint[]? wMinorVerNumgetPermissionState;

            /// <summary>
            /// Trims leading and trailing white space and returns the result with exit 0. A null
            /// text throws NullReferenceException.
            /// </summary>
            private static string SystemThreadingSpinLockDebugViewGetTypeForObject(ref int next, ref int exit, ref int resume, string text)
            {
                var returnValue = text.Trim();
                exit = 0;
                return returnValue;
            }

            /// <summary>
            /// Resets entry to the (null, null) pair and returns it. Its null Name is what fails
            /// the Name test in GetOffsetComRedirectionProxy.
            /// </summary>
            private static (string? Name, string? Assembly) CATEGORYSUBCATEGORYDialupSid(ref int next, ref int exit, ref int resume, ref object boxed, ref string? name, ref (string? Name, string? Assembly) entry, ref string? text, ref string? assembly, XElement element)
            {
                var returnValue = entry = (null, null);
                exit = 0;
                return returnValue;
            }

            /// <summary>
            /// Copies candidate into entry and reports whether it has a Name. The same test also
            /// picks step 16 for a named pair and step 15 for an unnamed one, so the return value
            /// and the branch always agree.
            /// </summary>
            private static bool GetOffsetComRedirectionProxy(ref int next, ref int exit, ref int resume, ref (string? Name, string? Assembly) entry, (string? Name, string? Assembly) candidate)
            {
                var returnValue = (entry = candidate).Name is not null;
                next = (entry.Name is not null ? 1 : 0) + 15;
                return returnValue;
            }

            /// <summary>
            /// Behaves the same as CATEGORYSUBCATEGORYDialupSid: resets entry to (null, null),
            /// returns it and exits with 0.
            /// </summary>
            private static (string? Name, string? Assembly) getCharUnknownHighWaitingForChildrenToComplete(ref int next, ref int exit, ref int resume, ref object boxed, ref string? name, ref (string? Name, string? Assembly) entry, ref string? text, ref string? assembly, XElement element)
            {
                var returnValue = entry = (null, null);
                exit = 0;
                return returnValue;
            }

            /// <summary>
            /// Accepts every candidate without looking at it.
            /// </summary>
            private static bool getMethodHandleCryptAcquireContextFlags(ref int next, ref int exit, ref int resume, ref (string? Name, string? Assembly) entry, (string? Name, string? Assembly) candidate)
            {
                var returnValue = true;
                exit = 0;
                return returnValue;
            }

            /// <summary>
            /// Builds the pair from the name and assembly locals as they currently stand; either
            /// one may still be null.
            /// </summary>
            private static (string? Name, string? Assembly) SurrogateForCyclicalReferenceCausalityRelation(ref int next, ref int exit, ref int resume, ref object boxed, ref string? name, ref (string? Name, string? Assembly) entry, ref string? text, ref string? assembly, XElement element)
            {
                var returnValue = (name, assembly);
                exit = 0;
                return returnValue;
            }

            /// <summary>
            /// Tests entry, not candidate, so it accepts a pair only when entry was filled first,
            /// as GetOffsetComRedirectionProxy does, and its Assembly is non-null.
            /// </summary>
            private static bool ICustomFormatterGetStore(ref int next, ref int exit, ref int resume, ref (string? Name, string? Assembly) entry, (string? Name, string? Assembly) candidate)
            {
                var returnValue = entry.Assembly is not null;
                exit = 0;
                return returnValue;
            }

            /// <summary>
            /// Creates the shared instance that the cached delegates bind to, then ends the step
            /// with exit 1.
            /// </summary>
            private static void SingleUseBINDOPTS(ref int next, ref int exit, ref int resume)
            {
                KeyNotFoundExceptiongetSecurityEnabled = new SoapNcNameDisableActivateAsActivator();
                exit = 1;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct IndexOutOfRangeExceptiongetEvidence : IAsyncStateMachine
        {
            /// <summary>
            /// Async state machine that turns the XML text into a list of resolved packages. This
            /// field is the builder state: -1 while running, 0 while suspended on the single await,
            /// and -2 once SetResult or SetException has run. The public fields are the inputs
            /// copied in by InstalledInspectable. The private fields carry the reference loop
            /// across suspensions, because the builder moves this struct to the heap and resumes it
            /// from there.
            /// </summary>
            public int FormatUIntComAliasNameAttribute;
            public AsyncTaskMethodBuilder<IReadOnlyList<LogicalGetDataMethodCodeType>> getCreationTimegetIsRelativeFileUrl;
            public string? ISafeSerializationDatasetUnrestricted;
            public string? getElementTypeContainerInherit;
            public string? getPercentDecimalDigitsGetRequestStream;
            public CancellationToken DecoderFallbackExceptionDecryptKeyExchange;
            /// <summary>
            /// Root folder from CTSSecureStringToGlobalAllocAnsi, passed to each per-reference
            /// check, to the awaited operation and to each file lookup.
            /// </summary>
            private string? DigestMethodCleanUpManagedData;
            /// <summary>
            /// Target folder: the caller's value, or the one TaskSchedulerTransformer reads from
            /// the document when the caller passed null. It is also named in the
            /// PackageResolutionException raised for a reference.
            /// </summary>
            private string? SMALLRECTIMPLTYPEFLAGFSOURCE;
            /// <summary>
            /// Packages collected so far. GetResourceStringUserDataTraverse copies this list into
            /// result before it is cleared on completion.
            /// </summary>
            private List<LogicalGetDataMethodCodeType>? NativeNameNumUTCTimeMark;
            /// <summary>
            /// Enumerator over the (Name, Assembly) references. It is kept in the struct so it
            /// survives a suspension, and it is set to null once the loop ends.
            /// </summary>
            private IEnumerator<(string? Name, string? Assembly)>? setSignedFileUseExistingKey;
            /// <summary>
            /// Name and, on the next line, Assembly of the reference being processed.
            /// XmlFieldOrderGetFileColumnNumber clears both after adding the package.
            /// </summary>
            private string? DeleteTimerEnterpriseServicesHelper;
            private string? VisualizerTypeNameResourceTypeIdStringSize;
            /// <summary>
            /// Holds the pending awaiter while the machine is suspended at state 0. It is reset to
            /// default on resumption.
            /// </summary>
            private TaskAwaiter setTypeInvalidCultureId;
            private static nint[]? OriginalIssuerEqualsIssuerResolveEventArgs;

            private static void TargetInvocationExceptionInfo(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                next = 4;
            }

            /// <summary>
            /// Handles an awaited task that had already completed. GetResult rethrows any failure
            /// of that task instead of ignoring it. The files for the current reference are then
            /// looked up, with the absent ones reported through out missing. An empty file list
            /// picks step 12 and any other count picks step 13.
            /// </summary>
            private static void getFieldNamesmemidDestructor(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                awaiter.GetResult();
                files = ReplicatorEventMapSection.VARFLAGFDEFAULTCOLLELEMContextID(machine.DeleteTimerEnterpriseServicesHelper, machine.VisualizerTypeNameResourceTypeIdStringSize, machine.DigestMethodCleanUpManagedData, machine.SMALLRECTIMPLTYPEFLAGFSOURCE, out missing);
                next = (files.Count == 0 ? 0 : 1) + 12;
            }

            /// <summary>
            /// Moves to the next reference: another pair picks step 6 (1 * -9 + 15) and none left
            /// picks step 15.
            /// </summary>
            private static void setKeyAlgorithmSoapMessage(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                next = (machine.setSignedFileUseExistingKey!.MoveNext() ? 1 : 0) * -9 + 15;
            }

            private static void getOwnerSoapOptions(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                exit = 25;
            }

            /// <summary>
            /// Starts the awaited operation for the current reference with its name, assembly, root
            /// folder, source and token. An awaiter that has already completed picks step 10 (1 * 2
            /// + 8); an incomplete one picks step 8.
            /// </summary>
            private static void CPlusPlusIsInstanceOfType(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                awaiter = ReplicatorEventMapSection.InfoIsAbstract(machine.DeleteTimerEnterpriseServicesHelper, machine.VisualizerTypeNameResourceTypeIdStringSize, machine.DigestMethodCleanUpManagedData, machine.getPercentDecimalDigitsGetRequestStream, machine.DecoderFallbackExceptionDecryptKeyExchange).GetAwaiter();
                next = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
            }

            /// <summary>
            /// Failure path: -2 marks the machine as finished, and the root, target folder and
            /// package list fields are dropped so the heap copy of the machine no longer holds
            /// them. SetException then faults the Task with the caught exception.
            /// </summary>
            private static void FormDNoResourceLookup(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                exception = error;
                machine.FormatUIntComAliasNameAttribute = -2;
                machine.DigestMethodCleanUpManagedData = null;
                machine.SMALLRECTIMPLTYPEFLAGFSOURCE = null;
                machine.NativeNameNumUTCTimeMark = null;
                machine.getCreationTimegetIsRelativeFileUrl.SetException(exception);
                exit = 29;
                resume = 23;
            }

            /// <summary>
            /// Records the current reference as a ResolvedPackage with its files, then clears name
            /// and assembly so they don't linger while the next pair is fetched. Another pair picks
            /// step 6 and none left picks step 15, the same choice setKeyAlgorithmSoapMessage
            /// makes.
            /// </summary>
            private static void XmlFieldOrderGetFileColumnNumber(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                machine.NativeNameNumUTCTimeMark!.Add(new LogicalGetDataMethodCodeType(machine.DeleteTimerEnterpriseServicesHelper, machine.VisualizerTypeNameResourceTypeIdStringSize, files!));
                machine.DeleteTimerEnterpriseServicesHelper = null;
                machine.VisualizerTypeNameResourceTypeIdStringSize = null;
                next = (machine.setSignedFileUseExistingKey!.MoveNext() ? 1 : 0) * -9 + 15;
            }

            /// <summary>
            /// Resumption after the await. The saved awaiter is copied back and the field reset so
            /// the struct stops holding it, and state returns to -1 before GetResult so the machine
            /// no longer reads as suspended while it runs. GetResult rethrows any failure, then the
            /// files are looked up and branched on exactly as in getFieldNamesmemidDestructor.
            /// </summary>
            private static void DuplicateInverseQ(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                awaiter = machine.setTypeInvalidCultureId;
                machine.setTypeInvalidCultureId = default;
                state = -1;
                machine.FormatUIntComAliasNameAttribute = -1;
                awaiter.GetResult();
                files = ReplicatorEventMapSection.VARFLAGFDEFAULTCOLLELEMContextID(machine.DeleteTimerEnterpriseServicesHelper, machine.VisualizerTypeNameResourceTypeIdStringSize, machine.DigestMethodCleanUpManagedData, machine.SMALLRECTIMPLTYPEFLAGFSOURCE, out missing);
                next = (files.Count == 0 ? 0 : 1) + 12;
            }

            /// <summary>
            /// Sign test on the state: below zero picks step 17, and zero or above picks step 19.
            /// For -1: ((1) + -1) * -1 * 2 + 17 = 17. For 0: ((0) + -1) * -1 * 2 + 17 = 19.
            /// </summary>
            private static void getBlockLongPathssetShortestDayNames(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                next = ((state < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
            }

            /// <summary>
            /// Ends the reference loop: the enumerator field is released and the collected list
            /// becomes result. This must happen before ReleaseFuncDescPriority clears the list
            /// field, or SetResult would publish null. It exits with resume 22, unlike the 23 used
            /// after suspending or failing.
            /// </summary>
            private static void GetResourceStringUserDataTraverse(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                machine.setSignedFileUseExistingKey = null;
                result = machine.NativeNameNumUTCTimeMark;
                exit = 29;
                resume = 22;
            }

            /// <summary>
            /// Suspends at the machine's only await. State 0 goes into the field so the next
            /// MoveNext knows to resume, and the awaiter is saved in the struct because locals
            /// don't survive the suspension. AwaitUnsafeOnCompleted then registers the machine; the
            /// first suspension moves the struct to the heap, so fields must be written before this
            /// call.
            /// </summary>
            private static void GenderKoreanLunisolarCalendar(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                state = 0;
                machine.FormatUIntComAliasNameAttribute = 0;
                machine.setTypeInvalidCultureId = awaiter;
                machine.getCreationTimegetIsRelativeFileUrl.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 29;
                resume = 23;
            }

            /// <summary>
            /// Runs at the start of each MoveNext: copies the saved state into the local that the
            /// branching steps compare, where 0 means resuming after the await.
            /// </summary>
            private static void PrimitivePassesActivityFilter(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                state = machine.FormatUIntComAliasNameAttribute;
                next = 1;
            }

            /// <summary>
            /// Success path: -2 marks completion, the root, target folder and list fields are
            /// cleared, and SetResult publishes result. result must hold the list that
            /// GetResourceStringUserDataTraverse copied out before these fields were cleared.
            /// </summary>
            private static void ReleaseFuncDescPriority(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                machine.FormatUIntComAliasNameAttribute = -2;
                machine.DigestMethodCleanUpManagedData = null;
                machine.SMALLRECTIMPLTYPEFLAGFSOURCE = null;
                machine.NativeNameNumUTCTimeMark = null;
                machine.getCreationTimegetIsRelativeFileUrl.SetResult(result!);
                exit = 25;
            }

            /// <summary>
            /// State 0, which means resuming after the await, picks step 3; any other state picks
            /// step 2.
            /// </summary>
            private static void PercentGroupSizesGetResourceString(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                next = (state == 0 ? 1 : 0) * 1 + 2;
            }

            /// <summary>
            /// Raises PackageResolutionException for the current reference, carrying its name,
            /// assembly, the target folder and the missing list from the last file lookup.
            /// </summary>
            private static void setSecurityInfrastructureelemdescFunc(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
                => throw new GhostWriter.Packages.PackageResolutionException(machine.DeleteTimerEnterpriseServicesHelper, machine.VisualizerTypeNameResourceTypeIdStringSize, machine.SMALLRECTIMPLTYPEFLAGFSOURCE, missing);

            /// <summary>
            /// State 0 picks step 9 (1 * 4 + 5); any other state picks step 5.
            /// </summary>
            private static void getArrayValuesetRootCodeGroup(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                next = (state == 0 ? 1 : 0) * 4 + 5;
            }

            /// <summary>
            /// Disposes the reference enumerator and leaves with exit 28, the same code
            /// CategoryMembershipEntrysetSignedFile uses without disposing.
            /// </summary>
            private static void IDeserializationCallbackFusionLog(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                machine.setSignedFileUseExistingKey!.Dispose();
                exit = 28;
            }

            private static void CategoryMembershipEntrysetSignedFile(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                exit = 28;
            }

            private static void DequeueSizedArray(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                exit = 29;
                resume = 20;
            }

            /// <summary>
            /// First run of the machine. It fixes the root folder and parses the XML text;
            /// XDocument.Parse throws XmlException on malformed text. The caller's target folder
            /// wins, and the document is consulted for one only when it is null. The references
            /// from TransportHeadersResolveROAsmEvent get a fresh result list and an enumerator
            /// stored in the struct so that both survive awaits.
            /// </summary>
            private static void ParameterizedThreadStartAMD(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                machine.DigestMethodCleanUpManagedData = ReplicatorEventMapSection.CTSSecureStringToGlobalAllocAnsi();
                document = XDocument.Parse(machine.ISafeSerializationDatasetUnrestricted!);
                machine.SMALLRECTIMPLTYPEFLAGFSOURCE = machine.getElementTypeContainerInherit ?? ReplicatorEventMapSection.TaskSchedulerTransformer(document);
                references = ReplicatorEventMapSection.TransportHeadersResolveROAsmEvent(document);
                machine.NativeNameNumUTCTimeMark = new();
                machine.setSignedFileUseExistingKey = references.GetEnumerator();
                next = 4;
            }

            private static void ArraysetNegativeInfinitySymbol(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                next = 14;
            }

            /// <summary>
            /// Performs the same file lookup and branch as the post-await steps, with no await
            /// result to check first.
            /// </summary>
            private static void getTokenTypeIIDGuid(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                files = ReplicatorEventMapSection.VARFLAGFDEFAULTCOLLELEMContextID(machine.DeleteTimerEnterpriseServicesHelper, machine.VisualizerTypeNameResourceTypeIdStringSize, machine.DigestMethodCleanUpManagedData, machine.SMALLRECTIMPLTYPEFLAGFSOURCE, out missing);
                next = (files.Count == 0 ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Copies the next (Name, Assembly) pair into the struct fields so it survives a
            /// suspension, then passes it and the root folder to getPublicKeySealed. True picks
            /// step 11 (1 * 4 + 7) and false picks step 7.
            /// </summary>
            private static void AccountDomainGuestsSidLdelemR(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                reference = machine.setSignedFileUseExistingKey!.Current;
                machine.DeleteTimerEnterpriseServicesHelper = reference.Name;
                machine.VisualizerTypeNameResourceTypeIdStringSize = reference.Assembly;
                next = (ReplicatorEventMapSection.getPublicKeySealed(machine.DeleteTimerEnterpriseServicesHelper, machine.VisualizerTypeNameResourceTypeIdStringSize, machine.DigestMethodCleanUpManagedData) ? 1 : 0) * 4 + 7;
            }

            /// <summary>
            /// A null reference enumerator, as GetResourceStringUserDataTraverse leaves it, picks
            /// step 19; a live one picks step 18.
            /// </summary>
            private static void InvalidOperationExceptionGetElement(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string? Name, string? Assembly)>? references, ref (string? Name, string? Assembly) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string>? missing, ref IReadOnlyList<string>? files, ref IReadOnlyList<LogicalGetDataMethodCodeType>? result, ref Exception? exception, ref IndexOutOfRangeExceptiongetEvidence machine)
            {
                next = (machine.setSignedFileUseExistingKey == null ? 1 : 0) * 1 + 18;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine hook: gives the builder the heap copy of the
            /// machine so that later work uses that instance.
            /// </summary>
            private static void IEEERemainderQueueDebugView(ref int next, ref int exit, ref int resume, ref IndexOutOfRangeExceptiongetEvidence machine, IAsyncStateMachine stateMachine)
            {
                machine.getCreationTimegetIsRelativeFileUrl.SetStateMachine(stateMachine);
                exit = 0;
            }
            /// <summary>
            /// Runs BinaryObjectAllData once, when the runtime first initialises this struct's
            /// statics.
            /// </summary>
            static IndexOutOfRangeExceptiongetEvidence() => BinaryObjectAllData();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct IsByRefsetCreate : IAsyncStateMachine
        {
            /// <summary>
            /// Async state machine that downloads one package from a source and extracts it under
            /// the output folder. The state is -1 while running; 0, 1 and 2 while suspended on the
            /// resource lookup, the download and the extraction, in that order; and -2 when
            /// finished. Each await has its own awaiter field of the matching type, so a resumed
            /// step can pick the right one from the state alone.
            /// </summary>
            public int GetInteropTypeFromXmlElementIsBackground;
            public AsyncTaskMethodBuilder IsAttachedgetInitialCount;
            public string? getGeoIdReadDecimal;
            /// <summary>
            /// Version exactly as the caller wrote it. It is parsed into a NuGetVersion for the
            /// package identity but used unparsed for the extraction folder name.
            /// </summary>
            public string? AllowBraceswParamFlags;
            public string? getAutoFlushaddAssemblyResolve;
            public CancellationToken StructuralEqualityComparerStrongNameSignatureVerificationEx;
            /// <summary>
            /// Output folder. It is passed as the globalPackagesFolder argument of the download and
            /// as the root of LowerCaseVersionFolderResolver.
            /// </summary>
            public string? LogMessageRequestingAssembly;
            /// <summary>
            /// Logger; getScheduledConcurrentBindableIterableToEnumerableAdapter sets it to
            /// NullLogger, so NuGet's messages are discarded. It and the cache context on the next
            /// line are cleared when the Task completes.
            /// </summary>
            private ILogger? MethodTables;
            private SourceCacheContext? PermissionSetAttributeToPointer;
            private PackageIdentity? RegisterActivatedClientTypeUnmgd;
            /// <summary>
            /// Download result holding the package stream and its source. AppendDataToday disposes
            /// it, while ModifiersDaylightBias only drops the reference.
            /// </summary>
            private DownloadResourceResult? ResolveSystemPolicyLoadedAssembly;
            private TaskAwaiter<DownloadResource> VolumeUpDeleteLocalDataStore;
            private TaskAwaiter<DownloadResourceResult> AltDirectorySeparatorCharProvideAssemblyEvidence;
            private TaskAwaiter<IEnumerable<string>> IsBoxedByValTStr;
            private static nint[]? IEnumConnectionsKeyContainerPermissionAccessEntryCollection;

            /// <summary>
            /// A non-null source picks step 4 (1 * 1 + 3) and a null one picks step 3.
            /// </summary>
            private static void BltUnHIJRI(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                next = (machine.getGeoIdReadDecimal is not null ? 1 : 0) * 1 + 3;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine hook: gives the builder the heap copy of this
            /// machine.
            /// </summary>
            private static void RijndaelManagedTransformModeWindowsRuntimeDesignerContext(ref int next, ref int exit, ref int resume, ref IsByRefsetCreate machine, IAsyncStateMachine stateMachine)
            {
                machine.IsAttachedgetInitialCount.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// State 2, which means resuming after extraction, picks step 22; any other state picks
            /// step 18.
            /// </summary>
            private static void ProviderDefinedIsPermissionElement(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                next = (state == 2 ? 1 : 0) * 4 + 18;
            }

            /// <summary>
            /// Third suspension: state 2 and the extraction awaiter are saved in the struct before
            /// AwaitUnsafeOnCompleted hands the machine to the builder.
            /// </summary>
            private static void SecurityInfrastructureGetRegistrableTypesInAssembly(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                state = 2;
                machine.GetInteropTypeFromXmlElementIsBackground = 2;
                machine.IsBoxedByValTStr = extractAwaiter;
                machine.IsAttachedgetInitialCount.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                exit = 42;
                resume = 33;
            }

            /// <summary>
            /// Uses the same sign test as the reference machine. For -1: ((1) + -1) * -1 * 2 + 25 =
            /// 25. For 0, 1 or 2 the result is 27.
            /// </summary>
            private static void KeyValuePairTypeInfoResourceTypeIdString(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                next = ((state < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
            }

            /// <summary>
            /// Success: -2 marks completion, the logger and cache context are released, and
            /// SetResult completes the non-generic Task, which carries no value.
            /// </summary>
            private static void ContractReferenceAssemblyAttributePlatformHelper(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                machine.GetInteropTypeFromXmlElementIsBackground = -2;
                machine.MethodTables = null;
                machine.PermissionSetAttributeToPointer = null;
                machine.IsAttachedgetInitialCount.SetResult();
                exit = 38;
            }

            /// <summary>
            /// Releases the package identity and the download result fields. It does not dispose
            /// the download; AppendDataToday is the step that does that.
            /// </summary>
            private static void ModifiersDaylightBias(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                machine.RegisterActivatedClientTypeUnmgd = null;
                machine.ResolveSystemPolicyLoadedAssembly = null;
                exit = 42;
                resume = 30;
            }

            /// <summary>
            /// Sets up the shared download helpers: a NullLogger and a new SourceCacheContext with
            /// its default cache settings.
            /// </summary>
            private static void getScheduledConcurrentBindableIterableToEnumerableAdapter(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                machine.MethodTables = NullLogger.Instance;
                machine.PermissionSetAttributeToPointer = new();
                next = 6;
            }

            /// <summary>
            /// Resumes after the download (state 1). It restores and clears the saved awaiter and
            /// marks the machine as running, and GetResult yields the result or rethrows the
            /// download's exception. The result is stored in the struct before step 17.
            /// </summary>
            private static void BaseDirectoryGetRect(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                downloadAwaiter = machine.AltDirectorySeparatorCharProvideAssemblyEvidence;
                machine.AltDirectorySeparatorCharProvideAssemblyEvidence = default;
                state = -1;
                machine.GetInteropTypeFromXmlElementIsBackground = -1;
                download = downloadAwaiter.GetResult();
                machine.ResolveSystemPolicyLoadedAssembly = download;
                next = 17;
            }

            private static void getPrimitiveValueFileIOPermissionAccess(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                next = 6;
            }

            /// <summary>
            /// Resumes after the resource lookup (state 0), then starts downloading the identity.
            /// It uses a PackageDownloadContext built on the shared cache context and passes the
            /// output folder as the global packages folder. A completed download picks step 15 (1 *
            /// 2 + 13); otherwise step 13 follows.
            /// </summary>
            private static void EventMapSectionResourceManagerGetSatelliteAssemblySucceeded(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                resourceAwaiter = machine.VolumeUpDeleteLocalDataStore;
                machine.VolumeUpDeleteLocalDataStore = default;
                state = -1;
                machine.GetInteropTypeFromXmlElementIsBackground = -1;
                var resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.PermissionSetAttributeToPointer!);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.RegisterActivatedClientTypeUnmgd!, downloadContext, machine.LogMessageRequestingAssembly!, machine.MethodTables!, machine.StructuralEqualityComparerStrongNameSignatureVerificationEx).GetAwaiter();
                next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// DownloadResourceResultStatus.Available picks step 20. Any other status, such as
            /// NotFound or Cancelled, picks step 19. The ! assumes a result has been stored.
            /// </summary>
            private static void SuppressMergeCheckAttributeHexFormat(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                next = (machine.ResolveSystemPolicyLoadedAssembly!.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
            }

            /// <summary>
            /// A stored download result picks step 26 and a null one picks step 27.
            /// </summary>
            private static void getIVResourceManagerStreamNotFound(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                next = (machine.ResolveSystemPolicyLoadedAssembly != null ? 0 : 1) * 1 + 26;
            }

            /// <summary>
            /// Runs at the start of each MoveNext: copies the saved state into the local that the
            /// branching steps read.
            /// </summary>
            private static void TaskCreationOptionsContainedInManifestFile(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                state = machine.GetInteropTypeFromXmlElementIsBackground;
                next = 1;
            }

            /// <summary>
            /// Casting to uint turns -1 into a value above 2, so only states 0 to 2 count as
            /// suspended. For -1: ((1) + -1) * -1 * 3 + 2 = 2. For 0 to 2: ((0) + -1) * -1 * 3 + 2
            /// = 5.
            /// </summary>
            private static void IsPinvokeImplDoubleArray(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                next = (((uint)state > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
            }

            /// <summary>
            /// Handles a resource lookup that had already finished: it starts the same download as
            /// EventMapSectionResourceManagerGetSatelliteAssemblySucceeded without restoring a
            /// saved awaiter.
            /// </summary>
            private static void getSecurityEnabledGetReader(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                var resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.PermissionSetAttributeToPointer!);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.RegisterActivatedClientTypeUnmgd!, downloadContext, machine.LogMessageRequestingAssembly!, machine.MethodTables!, machine.StructuralEqualityComparerStrongNameSignatureVerificationEx).GetAwaiter();
                next = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Jump table on the saved state: 0, 1 and 2 map to steps 34, 35 and 36 (state + 34).
            /// Any other value becomes 3 through target - (target - 3) and lands on step 37. For
            /// -1: -1 - (-4) * 1 + 34 = 37.
            /// </summary>
            private static void IIDICMSNodeKeyValueCollection(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                var target = state;
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 34;
                next = target;
            }

            /// <summary>
            /// Second suspension: state 1 and the download awaiter are saved in the struct before
            /// the builder takes over.
            /// </summary>
            private static void EncodingNLSgetMD(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                state = 1;
                machine.GetInteropTypeFromXmlElementIsBackground = 1;
                machine.AltDirectorySeparatorCharProvideAssemblyEvidence = downloadAwaiter;
                machine.IsAttachedgetInitialCount.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                exit = 42;
                resume = 33;
            }

            /// <summary>
            /// Builds a repository for the source with NuGet's standard V3 resource providers and
            /// forms the identity from the id and the parsed version. It then asks for the
            /// DownloadResource with the caller's token. A completed lookup picks step 12 (1 * 2 +
            /// 10); otherwise step 10 follows.
            /// </summary>
            private static void LazyInternalExceptionHoldergetLastAccessTime(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                providers = Repository.Provider.GetCoreV3();
                var repository = new SourceRepository(new PackageSource(machine.getGeoIdReadDecimal!), providers);
                machine.RegisterActivatedClientTypeUnmgd = new PackageIdentity(machine.getAutoFlushaddAssemblyResolve!, version);
                resourceAwaiter = repository.GetResourceAsync<DownloadResource>(machine.StructuralEqualityComparerStrongNameSignatureVerificationEx).GetAwaiter();
                next = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
            }

            private static void getIsGenericParametergetEncodedArrayType(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                exit = 41;
            }

            private static void GetCelestialStemFILETIME(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                // Handles a download that had already finished: stores the result and goes to step
                // 17, like BaseDirectoryGetRect but with no saved awaiter to restore.
                download = downloadAwaiter.GetResult();
                machine.ResolveSystemPolicyLoadedAssembly = download;
                next = 17;
            }

            /// <summary>
            /// Disposes the download result, which releases its package stream, then leaves with
            /// exit 41.
            /// </summary>
            private static void AppendDataToday(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                machine.ResolveSystemPolicyLoadedAssembly!.Dispose();
                exit = 41;
            }

            /// <summary>
            /// Resumes after extraction (state 2). GetResult returns the list of extracted files,
            /// which is discarded, so this step only surfaces a failure.
            /// </summary>
            private static void TrimFlushCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                extractAwaiter = machine.IsBoxedByValTStr;
                machine.IsBoxedByValTStr = default;
                state = -1;
                machine.GetInteropTypeFromXmlElementIsBackground = -1;
                extractAwaiter.GetResult();
                exit = 42;
                resume = 28;
            }

            /// <summary>
            /// Parses the version text with NuGet's version rules. Success picks step 9 and failure
            /// picks step 8. For example, "1.0-beta" parses as 1.0.0-beta, while "latest" fails.
            /// </summary>
            private static void IsOutputRedirectedgetPrivateBinPathProbe(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                next = (NuGetVersion.TryParse(machine.AllowBraceswParamFlags, out version) ? 1 : 0) * 1 + 8;
            }

            private static void TimeSpanResultIdentifier(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                exit = 38;
            }

            private static void HostProtectionPermissionPOLICYSETAUDITREQUIREMENTS(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                next = 17;
            }

            private static void ResourceManagerStreamFoundOperationCompleted(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                exit = 42;
                resume = 32;
            }

            private static void GetPermissionDirectory(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                // Handles an extraction that had already finished: GetResult surfaces any failure,
                // and the step leaves exactly as
                // TrimFlushCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS does.
                extractAwaiter.GetResult();
                exit = 42;
                resume = 28;
            }

            /// <summary>
            /// First suspension: state 0 and the resource-lookup awaiter are saved in the struct
            /// before AwaitUnsafeOnCompleted hands the machine to the builder.
            /// </summary>
            private static void ReadToEndAsyncInternaldAbsentOriginScheme(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                state = 0;
                machine.GetInteropTypeFromXmlElementIsBackground = 0;
                machine.VolumeUpDeleteLocalDataStore = resourceAwaiter;
                machine.IsAttachedgetInitialCount.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                exit = 42;
                resume = 33;
            }

            /// <summary>
            /// Failure: -2 marks completion, the logger and cache context are released, and
            /// SetException faults the Task. Callers therefore see download and extraction errors
            /// when they await it.
            /// </summary>
            private static void CheckSubTreeReadPermissiongetForegroundColor(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                exception = error;
                machine.GetInteropTypeFromXmlElementIsBackground = -2;
                machine.MethodTables = null;
                machine.PermissionSetAttributeToPointer = null;
                machine.IsAttachedgetInitialCount.SetException(exception);
                exit = 42;
                resume = 33;
            }

            /// <summary>
            /// PackagePathResolver whose install path is root / lower-cased id / lower-cased
            /// version text; its base is built with side-by-side paths turned on. GetInstallPath
            /// ignores the identity's own version and uses the string given to the constructor. A
            /// caller that wrote "1.0" therefore gets a "1.0" folder, not one named after the
            /// parsed 1.0.0, which matches the folders the lookups probe.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded package. Default settings feed the client signing policy,
            /// and the custom resolver fixes the folder layout. The save mode keeps the nuspec and
            /// the files, plus whatever Defaultv3 adds, and skips XML documentation files. The
            /// source and stream come from the download result, and an empty parent id is passed. A
            /// completed extraction picks step 23 (1 * 2 + 21); otherwise step 21 follows.
            /// </summary>
            private static void PoprefpopiPascal(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref NuGetVersion? version, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>>? providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext? downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult? download, ref DefaultInterpolatedStringHandler warning, ref ISettings? settings, ref PackagePathResolver? pathResolver, ref PackageExtractionContext? extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception? exception, ref IsByRefsetCreate machine)
            {
                settings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                pathResolver = new LowerCaseVersionFolderResolver(machine.LogMessageRequestingAssembly!, machine.AllowBraceswParamFlags);
                extractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3 | PackageSaveMode.Nuspec | PackageSaveMode.Files, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.MethodTables!), machine.MethodTables);
                var packageSource = machine.ResolveSystemPolicyLoadedAssembly!.PackageSource;
                var packageStream = machine.ResolveSystemPolicyLoadedAssembly!.PackageStream;
                var cancellationToken = machine.StructuralEqualityComparerStrongNameSignatureVerificationEx;
                parentId = default;
                extractAwaiter = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, pathResolver, extractionContext, cancellationToken, parentId).GetAwaiter();
                next = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
            }
            static IsByRefsetCreate() => sharedPStateFlagsgetEncodedArgument();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct UNKNOWNDEFAULT : IAsyncStateMachine
        {
            /// <summary>
            /// Async state machine with three await points on tasks that yield resolved packages,
            /// numbered 0, 1 and 2 in this state field; -1 means running and -2 means done. All
            /// three awaits share one awaiter field, which works because only one is pending at a
            /// time. Its step parameters carry locals for several caught exception types, including
            /// PackageResolutionException and HintPathResolutionException.
            /// </summary>
            public int EventChannelTypeSinh;
            public AsyncTaskMethodBuilder ShortInlineIgetEnforceLegacyJapaneseDateParsing;
            private TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> TYPEDESCgetReflectionOnly;
            private static nint[]? CreateLocalDataStoreSoapNegativeInteger;

            /// <summary>
            /// Suspends at await point 1: state 1 and the awaiter go into the struct before
            /// AwaitUnsafeOnCompleted, so the resumed MoveNext can restore them.
            /// </summary>
            private static void SecurityCriticalScopegetMilliseconds(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                state = 1;
                machine.EventChannelTypeSinh = 1;
                machine.TYPEDESCgetReflectionOnly = awaiter;
                machine.ShortInlineIgetEnforceLegacyJapaneseDateParsing.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 46;
                resume = 35;
            }

            private static void SpecifyKindLoadAssemblyFromString(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                exit = 40;
            }

            private static void CreateDefaultTypeInfoTokenRestrictedUserClaimAttributes(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                next = 21;
            }

            /// <summary>
            /// Suspends at await point 0 in the same way, with state 0.
            /// </summary>
            private static void cParamsVararg(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                state = 0;
                machine.EventChannelTypeSinh = 0;
                machine.TYPEDESCgetReflectionOnly = awaiter;
                machine.ShortInlineIgetEnforceLegacyJapaneseDateParsing.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 46;
                resume = 35;
            }

            private static void BeginFinallyBlockgetElementIndex(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                next = 12;
            }

            /// <summary>
            /// Suspends at await point 2 in the same way, with state 2.
            /// </summary>
            private static void DoubleTypeInfoSearchData(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                state = 2;
                machine.EventChannelTypeSinh = 2;
                machine.TYPEDESCgetReflectionOnly = awaiter;
                machine.ShortInlineIgetEnforceLegacyJapaneseDateParsing.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 46;
                resume = 35;
            }

            /// <summary>
            /// Faults the Task with the caught exception after marking the machine as finished with
            /// -2.
            /// </summary>
            private static void AssemblyBuilderOpenScope(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                exception = error;
                machine.EventChannelTypeSinh = -2;
                machine.ShortInlineIgetEnforceLegacyJapaneseDateParsing.SetException(exception);
                exit = 46;
                resume = 35;
            }

            /// <summary>
            /// Jump table on the saved state: 0, 1 and 2 map to steps 36, 37 and 38. Any other
            /// value becomes 3 through target - (target - 3) and lands on step 39. For -1: -1 -
            /// (-4) + 36 = 39.
            /// </summary>
            private static void InterfaceTYPEFLAGFAPPOBJECT(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                var target = state;
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 36;
                next = target;
            }

            /// <summary>
            /// Success: -2 marks completion and SetResult completes the non-generic Task; the
            /// awaited package lists are not returned to the caller through it.
            /// </summary>
            private static void LatinEncodingRestrictedCodeSid(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                machine.EventChannelTypeSinh = -2;
                machine.ShortInlineIgetEnforceLegacyJapaneseDateParsing.SetResult();
                exit = 40;
            }

            private static void SinStringSerializer(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                next = 4;
            }

            /// <summary>
            /// State 2 picks step 24 (1 * 2 + 22); any other state picks step 22.
            /// </summary>
            private static void getIsEnumgetSave(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                next = (state == 2 ? 1 : 0) * 2 + 22;
            }

            private static void SyncDispatchMessageEmptySafeHandle(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                exit = 46;
                resume = 34;
            }

            /// <summary>
            /// Runs at the start of each MoveNext: copies the saved state into the local that the
            /// branching steps compare.
            /// </summary>
            private static void LSAREFERENCEDDOMAINLISTGetAttributeForElement(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                state = machine.EventChannelTypeSinh;
                next = 1;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine hook: gives the builder the heap copy of this
            /// machine.
            /// </summary>
            private static void streamLdarga(ref int next, ref int exit, ref int resume, ref UNKNOWNDEFAULT machine, IAsyncStateMachine stateMachine)
            {
                machine.ShortInlineIgetEnforceLegacyJapaneseDateParsing.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// State 1 picks step 15 (1 * 2 + 13); any other state picks step 13.
            /// </summary>
            private static void getLoadedAssemblyIRemotingTypeInfo(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                next = (state == 1 ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// State 0 picks step 7 (1 * 2 + 5); any other state picks step 5.
            /// </summary>
            private static void HebrewCalendarEventResetMode(ref int next, ref int exit, ref int resume, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<LogicalGetDataMethodCodeType>> awaiter, ref IReadOnlyList<LogicalGetDataMethodCodeType> result, ref Exception firstError, ref string firstText, ref AreAccessRulesCanonicalCommonStartMenu firstException, ref Exception secondError, ref string secondText, ref GhostWriter.Packages.PackageResolutionException resolveException, ref Exception thirdError, ref string thirdText, ref SystemgetEvidenceObject otherException, ref Exception fourthError, ref Exception exception, ref UNKNOWNDEFAULT machine)
            {
                next = (state == 0 ? 1 : 0) * 2 + 5;
            }
            /// <summary>
            /// Runs SZGenericArrayEnumeratorgetIsMailNewsSave once, when the runtime first
            /// initialises this struct's statics.
            /// </summary>
            static UNKNOWNDEFAULT() => SZGenericArrayEnumeratorgetIsMailNewsSave();
        }
    }
}
