/*
 * Holds the steps of this class's synchronous helpers and the starters for its three asynchronous
 * machines. One group reads item groups from a project XDocument into a case-insensitive map from
 * link to full path; relative includes are resolved against the project directory. A second group
 * reads an href or the first ;-separated entry of an element, and a third lists distinct key/value
 * references. Other steps find the NuGet global packages folder, probe lower-cased id/version
 * folders under it, and gather the files and directories inside a package folder. As in the
 * state-machine structs, each step writes the next step number into state or sets exit, and
 * exitTarget, to leave.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Configuration;
using getCultureThrowExceptionForHR = GhostWriter.Packages.ResolvedPackage;
// ReSharper disable All

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    internal static partial class elemdescFuncgetRevision
    {
        private static nint[] GetRangesetChars;

        /// <summary>
        /// Disposes the key/value enumerator before leaving with exit 1, so the enumeration is
        /// released even when the loop ends early.
        /// </summary>
        private static void getUsagePatternsGetFileColumnNumber(ref int state, ref int exit, ref int exitTarget, Exception ex, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            entries.Dispose();
            exit = 1;
        }

        /// <summary>
        /// Leaves with exit 1 and no disposal; this is the branch for an enumerator that was never
        /// created.
        /// </summary>
        private static void DeniedPermissionsSecurityPermissionAttribute(ref int state, ref int exit, ref int exitTarget, Exception ex, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            exit = 1;
        }

        /// <summary>
        /// Disposes the directory enumerator and then leaves with exit 2.
        /// </summary>
        private static IReadOnlyList<string> GetObjectDataNoClipboard(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            dirEnumerator.Dispose();
            exit = 2;
            return default;
        }

        /// <summary>
        /// Step 54 disposes a directory enumerator that was created; step 55 is the branch taken
        /// when it is null.
        /// </summary>
        private static IReadOnlyList<string> NullableEqualityComparerRTLOSVERSIONINFOEX(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            state = dirEnumerator != null ? 54 : 55;
            return default;
        }

        /// <summary>
        /// Returns the href found earlier; its value is only returned after the emptiness check on
        /// it.
        /// </summary>
        private static string RestrictedCodeSidSyncStack(ref int state, ref int exit, ref int exitTarget, ref string href, ref string nsDecl, ref string result, XDocument xmlDoc)
        {
            var value = href;
            exit = 0;
            return value;
        }

        /// <summary>
        /// Reads the value of the first descendant that matches the cached predicate; it is null
        /// when no element matches. A null, empty or whitespace-only value goes to step 27, and
        /// anything else goes to step 25, where it is split.
        /// </summary>
        private static string GetGroupTrySteal(ref int state, ref int exit, ref int exitTarget, ref string href, ref string nsDecl, ref string result, XDocument xmlDoc)
        {
            nsDecl = xmlDoc.Descendants().FirstOrDefault(ProcessingConcurrentTasksgetXmlSegment.setIgnorePersistedDecisionAsyncStateMachineAttribute ??= ProcessingConcurrentTasksgetXmlSegment.DigitFormatCodeXmlNamespaceForClrTypeNamespace.setNextopGreaterThanOrEqual)?.Value;
            state = string.IsNullOrWhiteSpace(nsDecl) ? 27 : 25;
            return default;
        }

        /// <summary>
        /// File.Exists returns false for a null or malformed path instead of throwing, so a bad
        /// include takes the step-15 branch instead of failing.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getApplicationTrustTOKENSTATISTICS(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            state = File.Exists(fullPath) ? 16 : 15;
            return default;
        }

        /// <summary>
        /// Leaves with exit 3 and target 68.
        /// </summary>
        private static void ComVisibleAttributeVTBLOB(ref int state, ref int exit, ref int exitTarget, Exception ex, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            exit = 3;
            exitTarget = 68;
        }

        /// <summary>
        /// Disposes the group enumerator and then leaves with exit 24.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ComponentRelativePathetwSession(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            groups.Dispose();
            exit = 24;
            return default;
        }

        /// <summary>
        /// Trims the include text; a null value stays null because of ?. before Trim. A blank
        /// include sends the item to step 17, which moves on to the next group, and a non-blank one
        /// goes to step 8.
        /// </summary>
        private static IReadOnlyDictionary<string, string> AreDefinitionsEqualsetWrite(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            include = item.Value?.Trim();
            state = string.IsNullOrWhiteSpace(include) ? 17 : 8;
            return default;
        }

        /// <summary>
        /// Starter for the resolve machine. It creates the builder, copies the arguments into
        /// fields and sets the state to -1. Start then runs the first steps synchronously on the
        /// calling thread, so parsing errors and pairs that resolve without waiting are handled
        /// before this method returns. The returned task may therefore already be completed or
        /// faulted.
        /// </summary>
        private static Task<IReadOnlyList<getCultureThrowExceptionForHR>> IdentitiesgetSpecialKey(ref int state, ref int exit, ref int exitTarget, ref AccessControlModificationCreateDefaultTypeInfo stateMachine, string projectXml, string targetFramework, string packageSource, CancellationToken cancellationToken)
        {
            stateMachine.ConfigEventsLeftToRightIsolate = AsyncTaskMethodBuilder<IReadOnlyList<getCultureThrowExceptionForHR>>.Create();
            stateMachine.addCancelKeyPressFormatProvider = projectXml;
            stateMachine.ObjectWithMapFromXmlString = targetFramework;
            stateMachine.DeleteSubKeyTreeIsAutoClass = packageSource;
            stateMachine.IHashCodeProviderTrySetResult = cancellationToken;
            stateMachine.IetfLanguageTagCovariant = -1;
            stateMachine.ConfigEventsLeftToRightIsolate.Start(ref stateMachine);
            var task = stateMachine.ConfigEventsLeftToRightIsolate.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Starts an empty list of extra files and iterates the directories without duplicates.
        /// Distinct compares strings ordinally, so paths that differ only in case both stay.
        /// </summary>
        private static IReadOnlyList<string> getKeyAvailableUnmanaged(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            extraFiles = new List<string>();
            dirEnumerator = dirs.Distinct().GetEnumerator();
            state = 48;
            return default;
        }

        /// <summary>
        /// Reads the next directory and checks that it exists: step 50 when it does, step 51 when
        /// it does not.
        /// </summary>
        private static IReadOnlyList<string> HasLabelGenericMethod(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            dir = dirEnumerator.Current;
            state = Directory.Exists(dir) ? 50 : 51;
            return default;
        }

        /// <summary>
        /// Checks for a lower-cased id/version folder under the root. For example, root /p, id
        /// Newtonsoft.Json and version 13.0.1 probe /p/newtonsoft.json/13.0.1. A null id or version
        /// throws in ToLowerInvariant before any disk access.
        /// </summary>
        private static bool AssemblyAttributesGoHereSMBuiltinAuthorizationAccessSid(ref int state, ref int exit, ref int exitTarget, string pkgRoot, string id_lc, string version_lc)
        {
            var exists = Directory.Exists(Path.Combine(pkgRoot, id_lc.ToLowerInvariant(), version_lc.ToLowerInvariant()));
            exit = 0;
            return exists;
        }

        /// <summary>
        /// Leaves with exit 25 and target 20.
        /// </summary>
        private static IReadOnlyDictionary<string, string> SecurityAssertImportPath(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            exit = 25;
            exitTarget = 20;
            return default;
        }

        /// <summary>
        /// Advances to the next item group: step 5 when there is one, step 18 when all groups are
        /// done.
        /// </summary>
        private static IReadOnlyDictionary<string, string> KeyListSetData(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            state = groups.MoveNext() ? 5 : 18;
            return default;
        }

        /// <summary>
        /// Leaves with exit 4 and target 56.
        /// </summary>
        private static IReadOnlyList<string> getIdentityAuthorityMatchAllKeyword(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            exit = 4;
            exitTarget = 56;
            return default;
        }

        /// <summary>
        /// Returns null, the result when no usable value was found.
        /// </summary>
        private static string GetRequiredCustomModifiersstartIndex(ref int state, ref int exit, ref int exitTarget, ref string href, ref string nsDecl, ref string result, XDocument xmlDoc)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Builds the key/value reference list in four stages: filter the elements, map each to a
        /// pair, filter the pairs, then drop duplicates. Distinct compares value tuples by both
        /// parts with ordinal string equality, so (a, b) and (A, b) both stay. ToList runs the
        /// query once, so callers get a fixed snapshot of the document.
        /// </summary>
        private static IReadOnlyList<(string? key, string? value)> EventFieldAttributeToIntPtr(ref int state, ref int exit, ref int exitTarget, XDocument xmlDoc)
        {
            var itemRefs = xmlDoc.Descendants().Where(ProcessingConcurrentTasksgetXmlSegment.MuiResourceTypeIdIntStringIdsgetDelta ??= ProcessingConcurrentTasksgetXmlSegment.DigitFormatCodeXmlNamespaceForClrTypeNamespace.replicasAreQuittingGetChannelData)
                .Select(ProcessingConcurrentTasksgetXmlSegment.MethodAccessExceptionSplit ??= ProcessingConcurrentTasksgetXmlSegment.DigitFormatCodeXmlNamespaceForClrTypeNamespace.DaylightTimeStructMachineAccount)
                .Where(ProcessingConcurrentTasksgetXmlSegment.XConstantssetAppDomainInitializer ??= ProcessingConcurrentTasksgetXmlSegment.DigitFormatCodeXmlNamespaceForClrTypeNamespace.TokenizerShortBlockTypeAttributes)
                .Distinct()
                .ToList();
            exit = 0;
            return itemRefs;
        }

        /// <summary>
        /// A package folder that does not exist yields empty arrays for both the main and the extra
        /// files, instead of null.
        /// </summary>
        private static IReadOnlyList<string> PublisherExceptionMessage(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            extraResult = Array.Empty<string>();
            var empty = Array.Empty<string>();
            exit = 0;
            return empty;
        }

        /// <summary>
        /// Returns the link map; exit 21 ends the run.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TraceLoggingEventTypesUnmarshal(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            var props = files;
            exit = 21;
            return props;
        }

        /// <summary>
        /// Builds the candidate folder from the root returned by MapNameToOIDPropertyInfo plus the
        /// lower-cased id and version. Step 36 handles a folder that exists, and step 35 one that
        /// does not.
        /// </summary>
        private static string DefaultDecoderNativeRegisterRegister(ref int state, ref int exit, ref int exitTarget, ref string folderPath, string id_lc, string version_lc)
        {
            folderPath = Path.Combine(MapNameToOIDPropertyInfo(), id_lc.ToLowerInvariant(), version_lc.ToLowerInvariant());
            state = Directory.Exists(folderPath) ? 36 : 35;
            return default;
        }

        /// <summary>
        /// Checks the project path on disk: step 2 when the file exists, step 3 when it does not.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadCharTypeLibTypeFlags(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            state = File.Exists(projectPath) ? 2 : 3;
            return default;
        }

        /// <summary>
        /// Leaves with exit 2 and no result.
        /// </summary>
        private static IReadOnlyList<string> getKeyExchangeAlgorithmgetIsServerGC(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            exit = 2;
            return default;
        }

        /// <summary>
        /// Returns null when no folder was found.
        /// </summary>
        private static string ParameterInfoGuidTypeInfo(ref int state, ref int exit, ref int exitTarget, ref string folderPath, string id_lc, string version_lc)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Builds the package folder from the lower-cased id and version and starts empty file and
        /// directory lists. Step 41 handles a folder that exists, and step 40 one that does not.
        /// </summary>
        private static IReadOnlyList<string> ReadDoubleGetFieldMarshal(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            folder = Path.Combine(pkgRoot, id.ToLowerInvariant(), version.ToLowerInvariant());
            files = new List<string>();
            dirs = new List<string>();
            state = Directory.Exists(folder) ? 41 : 40;
            return default;
        }

        /// <summary>
        /// Reads the global packages folder from NuGet's default settings; passing null as the root
        /// means only the user and machine configuration is loaded. A blank path goes to step 33
        /// and any other to step 32.
        /// </summary>
        private static string ExternalProcessMgmtHeaderHandler(ref int state, ref int exit, ref int exitTarget, ref object boxed, ref string cached, ref string pkgRoot)
        {
            pkgRoot = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            // The blank check also catches settings that return whitespace, not only null.
            state = string.IsNullOrWhiteSpace(pkgRoot) ? 33 : 32;
            return default;
        }

        /// <summary>
        /// Sets up the item scan. The link map ignores case, so Foo.cs and foo.cs are one key, and
        /// the later assignment overwrites the earlier path. The groups are copied with ToList, so
        /// the scan walks a fixed snapshot of the document.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TargetSchedulerIsOut(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            baseDir = Path.GetDirectoryName(projectPath);
            files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            groups = xmlDoc.Descendants().Where(ProcessingConcurrentTasksgetXmlSegment.setProcessorArchitectureStoreOperationStageComponentFile ??= ProcessingConcurrentTasksgetXmlSegment.DigitFormatCodeXmlNamespaceForClrTypeNamespace.ShaForNonSecretPurposesDigitShapes).ToList().GetEnumerator();
            state = 4;
            return default;
        }

        /// <summary>
        /// Step 14 when isRequested is true, step 16 otherwise.
        /// </summary>
        private static IReadOnlyDictionary<string, string> VTBLOBIFileAssociationEntry(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            state = isRequested ? 14 : 16;
            return default;
        }

        /// <summary>
        /// Starter for the UtfXmlInlineI machine. It sets the state to -1 and starts the builder,
        /// which runs the machine synchronously until its first real suspension.
        /// </summary>
        private static Task MVIDEnumAssemblyInstallReferenceFlags(ref int state, ref int exit, ref int exitTarget, ref UtfXmlInlineI stateMachine)
        {
            stateMachine.BodyNamePlay = AsyncTaskMethodBuilder.Create();
            stateMachine.VisualizerObjectSourceTypeNameRootScope = -1;
            stateMachine.BodyNamePlay.Start(ref stateMachine);
            var task = stateMachine.BodyNamePlay.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Returns the packages root found from the settings.
        /// </summary>
        private static string GetChannelSinkPropertiesTaskSchedulerException(ref int state, ref int exit, ref int exitTarget, ref object boxed, ref string cached, ref string pkgRoot)
        {
            var result = pkgRoot;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Starter for the download machine. It copies the id, version, target folder, source and
        /// token into fields and sets the state to -1. Start runs the steps synchronously until the
        /// first await that has not yet completed, so a bad version or a missing package can
        /// already show in the returned task.
        /// </summary>
        private static Task CriticalAceType(ref int state, ref int exit, ref int exitTarget, ref getGetUnmanagedTypeelemdescVar stateMachine, string packageId, string version, string packagesFolder, string source, CancellationToken cancellationToken)
        {
            stateMachine.ToOACurrencyStoreTransaction = AsyncTaskMethodBuilder.Create();
            stateMachine.FReadOnlyGetCorrespondingKind = packageId;
            stateMachine.InfiniteTimeSpanIsolatedStoragePermissionAttribute = version;
            stateMachine.GetDomainPKCSMaskGenerationMethod = packagesFolder;
            stateMachine.getDeploymentManifestBytesgetIsMailNewsSave = source;
            stateMachine.AllocateBufferAgedEtwEnableCallback = cancellationToken;
            stateMachine.IsValueTypeEras = -1;
            stateMachine.ToOACurrencyStoreTransaction.Start(ref stateMachine);
            var task = stateMachine.ToOACurrencyStoreTransaction.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Returns the folder found earlier.
        /// </summary>
        private static string getLocalIndexsetEmbedded(ref int state, ref int exit, ref int exitTarget, ref string folderPath, string id_lc, string version_lc)
        {
            var result = folderPath;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Advances to the next directory: step 49 when there is one, step 52 when the list is
        /// exhausted.
        /// </summary>
        private static IReadOnlyList<string> getTypeInitializerMarshalManagedToNative(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            state = dirEnumerator.MoveNext() ? 49 : 52;
            return default;
        }

        /// <summary>
        /// Step 12 when the project directory is known, step 13 when it is null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CalendricalCalculationsHelperPolicyStatement(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            state = baseDir != null ? 12 : 13;
            return default;
        }

        /// <summary>
        /// The non-short-circuit &amp; evaluates both booleans, which is harmless here. Only a null
        /// base directory together with isRequested goes to step 10; every other combination goes
        /// to step 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IteratorOfTToIteratorAdapterSetMethodSourceRange(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            state = baseDir == null & isRequested ? 10 : 11;
            return default;
        }

        /// <summary>
        /// Step 66 when the key/value enumerator was created, step 67 when it is null.
        /// </summary>
        private static void CheckValueReadPermissionDoesTextualDefinitionMatchTextualReference(ref int state, ref int exit, ref int exitTarget, Exception ex, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            state = entries != null ? 66 : 67;
        }

        /// <summary>
        /// An empty or null framework goes to step 43, and any other value to step 42.
        /// </summary>
        private static IReadOnlyList<string> TOKENSTATISTICSRegisterWellKnownServiceType(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            state = string.IsNullOrEmpty(framework) ? 43 : 42;
            return default;
        }

        /// <summary>
        /// The base directory starts out as the project path itself. A null or empty path goes to
        /// step 3 before any file check.
        /// </summary>
        private static IReadOnlyDictionary<string, string> MLangEncoderCryptoKeyAuditRule(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            baseDir = projectPath;
            state = string.IsNullOrEmpty(projectPath) ? 3 : 1;
            return default;
        }

        /// <summary>
        /// Returns the first ;-separated entry found earlier.
        /// </summary>
        private static string MoreDataMetadataSectionDependentOSData(ref int state, ref int exit, ref int exitTarget, ref string href, ref string nsDecl, ref string result, XDocument xmlDoc)
        {
            var value = result;
            exit = 0;
            return value;
        }

        /// <summary>
        /// Goes to step 17, the skip branch for the current item.
        /// </summary>
        private static IReadOnlyDictionary<string, string> FailTerminateWorldAuthority(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            state = 17;
            return default;
        }

        /// <summary>
        /// Leaves with exit 0.
        /// </summary>
        private static void primesGetBits(ref int state, ref int exit, ref int exitTarget, Exception ex, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            exit = 0;
        }

        /// <summary>
        /// Adds the subfolders of the lib directory to the directory list. Directory.GetDirectories
        /// throws DirectoryNotFoundException when that folder is missing. A fresh extra-file list
        /// is then started and the directories are walked without duplicates.
        /// </summary>
        private static IReadOnlyList<string> getDependentAssemblygetIsAssembly(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            dirs.AddRange(Directory.GetDirectories(libDir));
            extraFiles = new List<string>();
            dirEnumerator = dirs.Distinct().GetEnumerator();
            state = 48;
            return default;
        }

        /// <summary>
        /// Returns the cached string that was looked up earlier.
        /// </summary>
        private static string EntityDeclParallelLoopStateFlags(ref int state, ref int exit, ref int exitTarget, ref object boxed, ref string cached, ref string pkgRoot)
        {
            var literal = cached;
            exit = 0;
            return literal;
        }

        /// <summary>
        /// Reads and trims the value of the first descendant that matches the cached predicate.
        /// When there is no match or the value is empty, it goes to step 24; otherwise it goes to
        /// step 23.
        /// </summary>
        private static string EndOfStreamTrimFree(ref int state, ref int exit, ref int exitTarget, ref string href, ref string nsDecl, ref string result, XDocument xmlDoc)
        {
            href = xmlDoc.Descendants().FirstOrDefault(ProcessingConcurrentTasksgetXmlSegment.MachinePolicyLevelctime ??= ProcessingConcurrentTasksgetXmlSegment.DigitFormatCodeXmlNamespaceForClrTypeNamespace.setFailedAssemblyInfogetEnd)?.Value?.Trim();
            state = string.IsNullOrEmpty(href) ? 24 : 23;
            return default;
        }

        /// <summary>
        /// Writes the link, overwriting any earlier path for the same key, so the last group with a
        /// matching link wins. It then advances to the next group, step 5, or ends at step 18.
        /// </summary>
        private static IReadOnlyDictionary<string, string> cVarsEnable(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            files[link] = fullPath;
            state = groups.MoveNext() ? 5 : 18;
            return default;
        }

        /// <summary>
        /// Takes the include as the full path first. A rooted include goes straight to step 13, and
        /// a relative one goes to step 9 to be combined with the project directory.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ICustomPropertyNewobj(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            fullPath = include;
            state = Path.IsPathRooted(include) ? 13 : 9;
            return default;
        }

        /// <summary>
        /// Combines the project directory with the include after removing every occurrence of a
        /// three-character sequence built from the char array. GetFullPath then normalises the
        /// result: when the sequence does not occur, /src/app with ../lib/a.cs becomes
        /// /src/lib/a.cs. Step 14 handles requested items and step 16 all others.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DeleteAsUint(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            var csprojDir = baseDir;
            var relativePath = include;
            var prefix = new[] { (char)(91u ^ 117u), (char)(192u ^ 238u), (char)(50u ^ 110u) };
            boxed = prefix;
            var replacement = new char[] { };
            boxed = replacement;
            fullPath = Path.GetFullPath(Path.Combine(csprojDir, relativePath.Replace(new string(prefix), new string(replacement))));
            state = isRequested ? 14 : 16;
            return default;
        }

        /// <summary>
        /// Advances the key/value enumerator: step 62 for another entry, step 64 when they are
        /// exhausted.
        /// </summary>
        private static void EraseEndOfFileidldesc(ref int state, ref int exit, ref int exitTarget, Exception ex, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            state = entries.MoveNext() ? 62 : 64;
        }

        /// <summary>
        /// Splits on ';' and drops empty parts, maps each part and keeps the first. For example,
        /// "a;;b" splits into a and b, and only the mapped a is used. An empty result, including
        /// when every part was empty, goes to step 27.
        /// </summary>
        private static string GetNativeVariantForObjectBitConverter(ref int state, ref int exit, ref int exitTarget, ref string href, ref string nsDecl, ref string result, XDocument xmlDoc)
        {
            result = nsDecl.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(ProcessingConcurrentTasksgetXmlSegment.MarkSequencePointEnsureInitialized ??= ProcessingConcurrentTasksgetXmlSegment.DigitFormatCodeXmlNamespaceForClrTypeNamespace.addModuleResolvesetHostContext).FirstOrDefault();
            state = string.IsNullOrEmpty(result) ? 27 : 26;
            return default;
        }

        /// <summary>
        /// Takes the first child of the group that matches the cached predicate. A group without
        /// one goes to step 17 and is skipped, without ending the scan.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IsSubsetOfOEMCodePage(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            item = group.Elements().FirstOrDefault(ProcessingConcurrentTasksgetXmlSegment.GCInducedBinaryCompatibility ??= ProcessingConcurrentTasksgetXmlSegment.DigitFormatCodeXmlNamespaceForClrTypeNamespace.CCMkeysgetPercentDecimalSeparator);
            state = item != null ? 7 : 17;
            return default;
        }

        /// <summary>
        /// Goes to step 51, the branch for a directory that does not exist.
        /// </summary>
        private static IReadOnlyList<string> LdlenMetadataSectionCompatibleFrameworksData(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            state = 51;
            return default;
        }

        /// <summary>
        /// Goes to step 63.
        /// </summary>
        private static void FusionResetColor(ref int state, ref int exit, ref int exitTarget, Exception ex, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry)
        {
            state = 63;
        }

        /// <summary>
        /// Variant of the scan setup that creates the case-insensitive map and the snapshot of
        /// groups but leaves the base directory as it was.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IsConsoleEnabledCriticalFinalizerObject(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string baseDir, ref Dictionary<string, string> files, ref List<XElement>.Enumerator groups, ref XElement group, ref object boxed, ref string link, ref XElement item, ref string include, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument xmlDoc, bool isRequested)
        {
            files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            groups = xmlDoc.Descendants().Where(ProcessingConcurrentTasksgetXmlSegment.setProcessorArchitectureStoreOperationStageComponentFile ??= ProcessingConcurrentTasksgetXmlSegment.DigitFormatCodeXmlNamespaceForClrTypeNamespace.ShaForNonSecretPurposesDigitShapes).ToList().GetEnumerator();
            state = 4;
            return default;
        }

        /// <summary>
        /// Removes duplicate extra files into the out array and duplicate main files into the
        /// returned array. Both comparisons are ordinal and case-sensitive, and each keeps
        /// first-seen order.
        /// </summary>
        private static IReadOnlyList<string> ResourceManagerManifestResourceAccessDeniedWriteLineAsync(ref int state, ref int exit, ref int exitTarget, Exception ex, ref string folder, ref List<string> files, ref List<string> dirs, ref object boxed, ref string text, ref string libDir, ref List<string> extraFiles, ref IEnumerator<string> dirEnumerator, ref string dir, string pkgRoot, string id, string version, ref IReadOnlyList<string> extraResult, string framework)
        {
            extraResult = extraFiles.Distinct().ToArray();
            var result = files.Distinct().ToArray();
            exit = 0;
            return result;
        }

        /// <summary>
        /// Static constructor; it calls PerMilleSymbolgetDefaultIcon before any member of the class
        /// is first used.
        /// </summary>
        static elemdescFuncgetRevision() => PerMilleSymbolgetDefaultIcon();
    }
}
