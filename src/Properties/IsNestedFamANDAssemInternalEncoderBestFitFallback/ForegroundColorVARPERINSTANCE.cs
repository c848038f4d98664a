/*
 * Reads XML configuration documents to collect package references, checks for lower-cased package
 * folders on disk, and downloads and extracts missing packages from a NuGet v3 feed into a
 * packages folder. The work is split into small static steps that share their locals through ref
 * parameters. Each step records where work goes on by writing a number to state, next or resume,
 * usually computed as a condition (1 or 0) times a stride plus a base. Two IAsyncStateMachine
 * structs hold the asynchronous parts: one walks the reference list and builds resolved entries,
 * and the other fetches a download resource, downloads the package and extracts it. The nested
 * setPaddingExecute class caches the delegates that the LINQ queries pass to Where, Select and
 * FirstOrDefault.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Protocol.Core.Types;
using NuGet.Packaging;
using NuGet.Versioning;
using IdentityEntry = GhostWriter.Packages.ResolvedPackage;
namespace GhostWriter.Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback
{
    internal static partial class ForegroundColorVARPERINSTANCE
    {
        private static nint[] FileSystemSecuritygetFailure;

        /// <summary>
        /// Step of the XML-to-dictionary walk that only writes 17 to state. It returns null through
        /// default, so no dictionary leaves the walk from this step.
        /// </summary>
        private static IReadOnlyDictionary<string, string> NullMdFieldInfo(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            state = 17;
            return default;
        }

        /// <summary>
        /// Closing step of the folder scan. It disposes the enumerator over the distinct candidate
        /// folders before writing 3 to next, so the Distinct iterator is released whether or not it
        /// was read to its end. It returns null; the filled lists are handed back only by
        /// getCursorTopIsAppEarlierThanWindowsPhone.
        /// </summary>
        private static IReadOnlyList<string> SpinOnceDictionaryEntry(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            iterator.Dispose();
            IReadOnlyList<string> result = default;
            next = 3;
            return result;
        }

        /// <summary>
        /// Chooses between two paths by whether a feed source was given. A null or empty source
        /// writes 1 * 1 + 42 = 43 to state, and any other source writes 0 * 1 + 42 = 42.
        /// </summary>
        private static IReadOnlyList<string> BuiltinPreWindowsCompatibleAccessSidUnsafePack(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            int target = (string.IsNullOrEmpty(source) ? 1 : 0) * 1 + 42;
            state = target;
            return default;
        }

        /// <summary>
        /// Looks up the first descendant element accepted by the cached lpstrSchemaReadBytes
        /// predicate and stores its trimmed text in name. A missing element leaves name null
        /// through the ?. chain instead of throwing. state then gets 24 for a null or empty name
        /// and 23 otherwise; for example, element text "  Foo  " becomes "Foo" and selects 23.
        /// </summary>
        private static string ExceptionResourceMethodRental(ref int state, ref int next, ref int resume,
        ref string name, ref string text, ref string value, XDocument document)
        {
            // The ??= builds the predicate delegate from the shared ManifestEtwTimeZoneInformation
            // instance only on first use and reuses the stored delegate on every later call.
            var found = System.Linq.Enumerable.FirstOrDefault(document.Descendants(), setPaddingExecute.lpstrSchemaReadBytes ??= setPaddingExecute.ManifestEtwTimeZoneInformation.LimitExceededVARFLAGFIMMEDIATEBIND)?.Value?.Trim();
            name = found;
            int target = (string.IsNullOrEmpty(name) ? 1 : 0) * 1 + 23;
            state = target;
            return default;
        }

        /// <summary>
        /// Step that only writes 0 to next and changes no other shared value.
        /// </summary>
        private static void PinDeploymentBgeUnS(ref int state, ref int next, ref int resume,
        Exception exception, ref object boxed, ref string key,
        ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 0;
        }

        /// <summary>
        /// Starts the folder scan for one package. It builds root/id/version with both id and
        /// version lower-cased, and creates the empty results and candidates lists that later steps
        /// fill. For example, root "pkgs", id "Foo.Bar" and version "2.0.0-Beta" give "pkgs",
        /// "foo.bar" and "2.0.0-beta" joined with the platform separator. A null packageId or
        /// version throws on ToLowerInvariant.
        /// </summary>
        private static IReadOnlyList<string> getValueCountSecurityAssert(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            var packageFolder = Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            folder = packageFolder;
            var found = new List<string>();
            results = found;
            var pending = new List<string>();
            candidates = pending;
            // An existing folder writes 1 * 1 + 40 = 41 to state, and a missing one writes 40.
            // Both lists are created before this test, so later steps on either path can add to
            // them.
            int target = (Directory.Exists(folder) ? 1 : 0) * 1 + 40;
            state = target;
            return default;
        }

        /// <summary>
        /// Advances the element enumerator of the XML walk. A further element gives 1 * -13 + 18 =
        /// 5, and the end of the list gives 0 * -13 + 18 = 18.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IndexOfAnyAreAccessRulesCanonical(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            // elements is a List<XElement>.Enumerator struct passed by ref, so MoveNext advances
            // the caller's stored copy. A by-value copy would keep returning to the same position.
            int target = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            state = target;
            return default;
        }

        /// <summary>
        /// Copies the text into value and then tests whether it is an absolute path.
        /// Path.IsPathRooted true writes 1 * 4 + 9 = 13, and false writes 9. A relative value such
        /// as "lib/a.dll" takes 9, while a drive- or root-anchored path takes 13.
        /// </summary>
        private static IReadOnlyDictionary<string, string> AdjustGroupsSave(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            value = text;
            int target = (Path.IsPathRooted(text) ? 1 : 0) * 4 + 9;
            state = target;
            return default;
        }

        /// <summary>
        /// Creates and starts the reference-resolving state machine. It copies configurationXml,
        /// framework, source and the token into the struct and sets its state field to -1, so
        /// getUserDomainNameArm sees a negative value and takes the fresh-start branch. It then
        /// calls Start, which runs the machine until its first incomplete await. The returned Task
        /// completes with the list of resolved entries or faults with the exception the machine
        /// caught.
        /// </summary>
        private static Task<IReadOnlyList<IdentityEntry>> PersianEraEnumFiles(ref int state, ref int next, ref int resume,
        ref getExceptionStatesetKeyPair machine,
        string configurationXml,
        string framework,
        string source,
        CancellationToken cancellationToken)
        {
            // The builder must exist before Start, because AwaitUnsafeOnCompleted, SetResult and
            // SetException later in the machine all go through this same field.
            machine.ConsoleStreamgetRemovable = AsyncTaskMethodBuilder<IReadOnlyList<IdentityEntry>>.Create();
            machine.getDeclaredNestedTypesExportCspBlob = configurationXml;
            machine.ArrayListEnumeratorGetSequencePoints = framework;
            machine.EventOpcodeAnyWritersSince = source;
            machine.WSTRBufferMarshalerSemaphoreFullException = cancellationToken;
            machine.FileInfoResultHandlerRegistryPermissionAccess = -1;
            machine.ConsoleStreamgetRemovable.Start(ref machine);
            var task = machine.ConsoleStreamgetRemovable.Task;
            next = 0;
            return task;
        }

        /// <summary>
        /// Returns the first of the two strings unchanged and writes 0 to next.
        /// SetFaultParallelOptions is the matching step that returns the second.
        /// </summary>
        private static string PermissionSetEnumeratorInternalgetIsModule(
                ref int state,
                ref int next,
                ref int resume,
                ref object boxed,
                ref string first,
                ref string second)
        {
            string result = first;
            next = 0;
            return result;
        }

        /// <summary>
        /// Prepares the loop over candidate folders. extra starts empty, and iterator walks
        /// candidates with duplicates removed, so a folder listed twice is visited once; state
        /// becomes 48. Unlike FinishCMSSECTIONIDEVENTSECTION, this step does not add subdirectories
        /// first.
        /// </summary>
        private static IReadOnlyList<string> SpecificCulturesThreadPoolTaskScheduler(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            extra = new List<string>();
            iterator = candidates.Distinct().GetEnumerator();
            state = 48;
            return default;
        }

        /// <summary>
        /// Collects package references from a document as (Name, ElementType) pairs. It filters all
        /// descendants with getUserDomainNameActivate, projects each with RNGBeq, drops pairs
        /// rejected by UnsafeRegisterWaitForSingleObjectFileDialogPermissionAttribute, and removes
        /// duplicates. Distinct on value tuples compares both members with the default ordinal
        /// string comparer, so ("A","x") and ("a","x") both stay, while a repeated ("A","x") is
        /// kept once.
        /// </summary>
        private static IReadOnlyList<(string, string)> LoaderAllocatorScoutWaitSleepJoin(
                ref int state,
                ref int next,
                ref int resume,
        XDocument document)
        {
            // ToList runs the whole query here, so the document is walked a single time and the
            // caller gets a fixed list rather than a lazy query over the document.
            List<(string Name, string ElementType)> references = document.Descendants()
                .Where(setPaddingExecute.getUserDomainNameActivate ??= setPaddingExecute.ManifestEtwTimeZoneInformation.InlineIKERBSULOGON)
                .Select(setPaddingExecute.RNGBeq ??= setPaddingExecute.ManifestEtwTimeZoneInformation.MiddayGetRect)
                .Where(setPaddingExecute.UnsafeRegisterWaitForSingleObjectFileDialogPermissionAttribute ??= setPaddingExecute.ManifestEtwTimeZoneInformation.GenerateIVMulOvf)
                .Distinct()
                .ToList();
            next = 0;
            return references;
        }

        /// <summary>
        /// Writes 4 to next and 56 to resume, leaves state unchanged and returns null.
        /// </summary>
        private static IReadOnlyList<string> ResourceFallbackCulturePutDispProperty(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            next = 4;
            resume = 56;
            return default;
        }

        /// <summary>
        /// Takes the first non-empty entry of a semicolon-separated list. Split with
        /// RemoveEmptyEntries drops the blanks, BooleanArrayRemoveMethod maps each piece, and
        /// FirstOrDefault keeps the first. For ";;a;b" the pieces are "a" and "b", and the mapped
        /// "a" is kept. Text made only of semicolons yields null. state gets 27 for a null or empty
        /// value and 26 otherwise.
        /// </summary>
        private static string PrivateScopeVARFLAGFBINDABLE(ref int state, ref int next, ref int resume,
        ref string name, ref string text, ref string value, XDocument document)
        {
            // Select is lazy, so FirstOrDefault makes the mapping delegate run on the first piece
            // only. text must be non-null here, since Split is called on it directly.
            string result = text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(setPaddingExecute.BooleanArrayRemoveMethod ??= setPaddingExecute.ManifestEtwTimeZoneInformation.GenGcCallbackFindComponentsByReference)
                .FirstOrDefault();
            value = result;
            int target = (string.IsNullOrEmpty(value) ? 1 : 0) * 1 + 26;
            state = target;
            return default;
        }

        /// <summary>
        /// Only writes 51 to state and returns null.
        /// </summary>
        private static IReadOnlyList<string> CancelINVOKEPROPERTYGET(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            state = 51;
            return default;
        }

        /// <summary>
        /// Only writes 4 to next.
        /// </summary>
        private static void GroupTrySetApartmentState(ref int state, ref int next, ref int resume,
        Exception exception, ref object boxed, ref string key,
        ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 4;
        }

        /// <summary>
        /// Branches on whether a base directory is known. A non-null directory writes 0 * 1 + 12 =
        /// 12, and a null one writes 1 * 1 + 12 = 13. setXCertificateHashSize leaves directory null
        /// when the file path was empty.
        /// </summary>
        private static IReadOnlyDictionary<string, string> EnumNameManifestError(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            int branch;
            if (directory != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 12;
            state = target;
            return default;
        }

        /// <summary>
        /// Looks for the first child element of parent accepted by CodePageIndexNoGCRegion and
        /// stores it in child, possibly null. A found child writes 0 * 10 + 7 = 7, and no child
        /// writes 1 * 10 + 7 = 17.
        /// </summary>
        private static IReadOnlyDictionary<string, string> EVENTACTIVITYCTRLCREATEIDgetNativeCalendarName(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            var element = parent.Elements().FirstOrDefault(setPaddingExecute.CodePageIndexNoGCRegion ??= setPaddingExecute.ManifestEtwTimeZoneInformation.ArgumentCountExceptionHandler);
            child = element;
            int branch;
            if (child != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 10 + 7;
            state = target;
            return default;
        }

        /// <summary>
        /// Splits on flag. True writes 0 * 2 + 14 = 14, and false writes 1 * 2 + 14 = 16.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IAsyncCausalityTracerStaticsIIDIEnumSTORECATEGORY(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            int target = (flag ? 0 : 1) * 2 + 14;
            state = target;
            return default;
        }

        /// <summary>
        /// Stores the current key and value and moves to the next element in one step. The map was
        /// built with StringComparer.OrdinalIgnoreCase and is written through the indexer, so keys
        /// "Foo" and "FOO" share one slot. A later element overwrites the earlier value instead of
        /// throwing as Add would. The MoveNext test then gives 5 for another element and 18 at the
        /// end, the same split as IndexOfAnyAreAccessRulesCanonical.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StsfldExponent(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            map[key] = value;
            int target = (elements.MoveNext() ? 1 : 0) * -13 + 18;
            state = target;
            return default;
        }

        /// <summary>
        /// Returns name and writes 0 to next. ApplicationExceptionCompute does the same with value,
        /// and PrivateScopeVARFLAGFBINDABLE is where value is filled.
        /// </summary>
        private static string RemoveMethodCharSetNotSpec(ref int state, ref int next, ref int resume,
        ref string name, ref string text, ref string value, XDocument document)
        {
            string result;
                result = name;
                next = 0;
            return result;
        }

        /// <summary>
        /// Only writes 63 to state.
        /// </summary>
        private static void UpgradeToWriterLockWrapNonExceptionThrows(ref int state, ref int next, ref int resume,
        Exception exception, ref object boxed, ref string key,
        ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            state = 63;
        }

        /// <summary>
        /// Returns null and writes 0 to next, reading neither string argument.
        /// </summary>
        private static string getRegisteredHandlersgetOutputBlockSize(ref int state, ref int next, ref int resume,
        ref string name, string first, string second)
        {
            next = 0;
            return null;
        }

        /// <summary>
        /// Returns second unchanged and writes 0 to next.
        /// </summary>
        private static string SetFaultParallelOptions(ref int state, ref int next, ref int resume,
        ref object boxed, ref string first, ref string second)
        {
            string result = second;
            next = 0;
            return result;
        }

        /// <summary>
        /// Returns the name held in the ref slot, not either of the string arguments, and writes 0
        /// to next.
        /// </summary>
        private static string ParamNameStaticIndexRangePartitionForIList(ref int state, ref int next, ref int resume,
        ref string name, string first, string second)
        {
            string result = name;
            next = 0;
            return result;
        }

        /// <summary>
        /// Advances the key/value enumerator. Another pair writes 1 * -2 + 64 = 62, and the end
        /// writes 64.
        /// </summary>
        private static void ConfigurationFileValueContainerInherit(ref int state, ref int next, ref int resume,
        Exception exception, ref object boxed, ref string key,
        ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int target = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
            state = target;
        }

        /// <summary>
        /// Returns null and writes 0 to next, reading none of its arguments.
        /// </summary>
        private static string opSubtractionIsPublic(ref int state, ref int next, ref int resume,
        ref string name, ref string text, ref string value, XDocument document)
        {
            next = 0;
            return null;
        }

        /// <summary>
        /// Ends the folder scan with nothing found. Both the returned list and extraResults are
        /// empty arrays, never null, so callers can read Count without a null check.
        /// </summary>
        private static IReadOnlyList<string> TokenDeviceGroupsEventSinkHelperWriter(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            extraResults = Array.Empty<string>();
            string[] result = Array.Empty<string>();
            next = 0;
            return result;
        }

        /// <summary>
        /// Reports whether the package folder already exists. It uses the same root/lower-cased
        /// id/lower-cased version layout as getValueCountSecurityAssert and
        /// LowerCaseVersionFolderResolver.GetInstallPath, so a package that the download machine
        /// extracted into that root is found here afterwards. The version string is not normalized,
        /// so "1.0" and "1.0.0" name different folders.
        /// </summary>
        private static bool EnumSubcategoriesIsLeapDay(
                ref int state,
                ref int next,
                ref int resume,
                string root,
                string packageId,
                string version)
        {
            bool exists = System.IO.Directory.Exists(System.IO.Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            next = 0;
            return exists;
        }

        /// <summary>
        /// Starts the XML-to-dictionary walk for a file. directory becomes the folder part of
        /// filePath, map becomes a new case-insensitive dictionary, and elements walks the
        /// descendants accepted by ScheduledTasksPoint; state becomes 4.
        /// IPermissionSetEntryCheckPermitOnly is the same start without touching directory.
        /// </summary>
        private static IReadOnlyDictionary<string, string> VTPTRgetIsFinal(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            // For "conf/app.xml" directory becomes "conf". For a bare name such as "app.xml",
            // Path.GetDirectoryName gives an empty string rather than null, so the null test in
            // EnumNameManifestError treats it as a known directory.
            string directoryName = Path.GetDirectoryName(filePath);
            directory = directoryName;

            var entries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            map = entries;
            // ToList copies the matching elements first. The enumerator therefore walks a private
            // list, and List<T>.Enumerator would throw if the list it walks were changed during
            // the walk.
            List<XElement>.Enumerator enumerator = document.Descendants().Where(setPaddingExecute.ScheduledTasksPoint ??= setPaddingExecute.ManifestEtwTimeZoneInformation.IsWellKnownAsDecimal).ToList().GetEnumerator();
            elements = enumerator;
            state = 4;
            return default;
        }

        /// <summary>
        /// Tests whether the candidate iterator was created. A non-null iterator writes 0 * 1 + 54
        /// = 54, and a null one writes 55.
        /// </summary>
        private static IReadOnlyList<string> GenericMethodInfoSetField(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            int branch;
            if (iterator != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 54;
            state = target;
            return default;
        }

        /// <summary>
        /// Hands back the filled map and writes 21 to next. Of the dictionary steps in this file,
        /// this is the only one that returns something other than default.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getIsFamilyOrAssemblygetRequestedPermissions(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            var result = map;
            next = 21;
            return result;
        }

        /// <summary>
        /// Disposes the key/value enumerator and writes 4 to next. pairs must be non-null here;
        /// NTAccountsetHashName is the step that tests it.
        /// </summary>
        private static void GetBufferHidden(ref int state, ref int next, ref int resume,
        Exception exception, ref object boxed, ref string key,
        ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            pairs.Dispose();
            next = 4;
        }

        /// <summary>
        /// Creates and starts the download machine for one package. packageId, version,
        /// packagesFolder, source and the token are copied into its fields, and its state field is
        /// set to -1, so VTLPWSTRUseStdAsciiRules and getIsThreadPoolThreadPolicyStatementAttribute
        /// take their fresh-start branches. Start then runs the machine until its first incomplete
        /// await. The returned Task completes after extraction or faults with the caught exception.
        /// </summary>
        private static Task LocalDataStoreHoldersetAllFiles(ref int state, ref int next, ref int resume,
        ref setShadowCopyDirectoriesMvidValue machine,
        string packageId,
        string version,
        string packagesFolder,
        string source,
        CancellationToken cancellationToken)
        {
            machine.GetBaseExceptionGetMops = AsyncTaskMethodBuilder.Create();
            machine.DISPPARAMSCMSSCHEMAVERSIONV = packageId;
            machine.getAsRComparisonResult = version;
            machine.KernelObjectRsaSign = packagesFolder;
            machine.BinaryParserIsPunctuation = source;
            machine.KeyAlgorithmStaticArrayInitTypeSize = cancellationToken;
            machine.HebrewCalendarUmAlQuraCalendar = -1;
            machine.GetBaseExceptionGetMops.Start(ref machine);
            var taskResult = machine.GetBaseExceptionGetMops.Task;
            next = 0;
            return taskResult;
        }

        /// <summary>
        /// Disposes the element enumerator once the walk is over and writes 24 to next.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ObservedEnumBuilder(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            elements.Dispose();
            next = 24;
            return default;
        }

        /// <summary>
        /// Tests for the file on disk. An existing file writes 0 * 1 + 2 = 2, and a missing one
        /// writes 1 * 1 + 2 = 3. File.Exists gives false rather than throwing for a null or
        /// malformed path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getGroupGetParent(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            int branch;
            if (System.IO.File.Exists(filePath))
                branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 2;
            state = target;
            return default;
        }

        /// <summary>
        /// Returns the results of a successful scan. Both lists go through Distinct and ToArray, so
        /// a folder added twice appears once, and later changes to results or extra do not show in
        /// the returned arrays.
        /// </summary>
        private static IReadOnlyList<string> getCursorTopIsAppEarlierThanWindowsPhone(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            extraResults = extra.Distinct().ToArray();
            string[] result = results.Distinct().ToArray();
            next = 0;
            return result;
        }

        /// <summary>
        /// Tests value as a file path. An existing file writes 1 * 1 + 15 = 16, and a missing one
        /// writes 15. A null value gives false, not an exception.
        /// </summary>
        private static IReadOnlyDictionary<string, string> NotInProgressAddOpcode(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            int target = (System.IO.File.Exists(value) ? 1 : 0) * 1 + 15;
            state = target;
            return default;
        }

        /// <summary>
        /// Adds every immediate subdirectory of directory to candidates before the loop starts.
        /// GetDirectories does not recurse, and it throws DirectoryNotFoundException when directory
        /// is missing. The rest matches SpecificCulturesThreadPoolTaskScheduler: extra starts
        /// empty, iterator walks the de-duplicated candidates, and state becomes 48.
        /// </summary>
        private static IReadOnlyList<string> FinishCMSSECTIONIDEVENTSECTION(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            candidates.AddRange(Directory.GetDirectories(directory));
            extra = new List<string>();
            iterator = candidates.Distinct().GetEnumerator();
            state = 48;
            return default;
        }

        /// <summary>
        /// Moves the candidate iterator. Another folder writes 1 * -3 + 52 = 49, and the end writes
        /// 52.
        /// </summary>
        private static IReadOnlyList<string> setActivityOptionsConnectorPunctuation(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            int target = (iterator.MoveNext() ? 1 : 0) * -3 + 52;
            state = target;
            return default;
        }

        /// <summary>
        /// Writes 25 to next and 20 to resume and returns null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TryRemoveClaimGetAbbreviatedMonthName(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            next = 25;
            resume = 20;
            return default;
        }

        /// <summary>
        /// Both conditions must hold for the first path. A null directory with flag true writes 10,
        /// and any other case writes 11; for example, a known directory with flag true still gives
        /// 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DoFixupsLocality(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            int branch;
            if (directory == null && flag)
                branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 10;
            state = target;
            return default;
        }

        /// <summary>
        /// Returns value and writes 0 to next.
        /// </summary>
        private static string ApplicationExceptionCompute(ref int state, ref int next, ref int resume,
        ref string name, ref string text, ref string value, XDocument document)
        {
            string result = value;
            next = 0;
            return result;
        }

        /// <summary>
        /// Finds the NuGet global packages folder from the default settings, passing null as the
        /// root directory, and stores it in packagesFolder. A null, empty or whitespace-only result
        /// writes 1 * 1 + 32 = 33, and any other folder writes 32.
        /// </summary>
        private static string WriteAsyncInternaldTKINDUNION(ref int state, ref int next, ref int resume,
        ref object boxed, ref string first, ref string packagesFolder)
        {
            string globalFolder = NuGet.Configuration.SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            packagesFolder = globalFolder;
            int target = (string.IsNullOrWhiteSpace(packagesFolder) ? 1 : 0) * 1 + 32;
            state = target;
            return default;
        }

        /// <summary>
        /// Creates and starts the parameterless machine defined in semaphoreLockTaskVTERROR. The
        /// builder is created, the state field is set to -1, and Start runs the machine to its
        /// first incomplete await. The returned Task reflects its outcome.
        /// </summary>
        private static Task GetMethodFromHandlegetDays(ref int state, ref int next, ref int resume,
        ref semaphoreLockTaskVTERROR machine)
        {
            machine.FallbackBufferCreateLink = AsyncTaskMethodBuilder.Create();
            machine.GetDeserializedTimeZoneInfoFAppObject = -1;
            machine.FallbackBufferCreateLink.Start(ref machine);
            var task = machine.FallbackBufferCreateLink.Task;
            next = 0;
            return task;
        }

        /// <summary>
        /// Writes 5 to next and 68 to resume.
        /// </summary>
        private static void cArgsDefault(ref int state, ref int next, ref int resume,
        Exception exception, ref object boxed, ref string key,
        ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            next = 5;
            resume = 68;
        }

        /// <summary>
        /// Same start as VTPTRgetIsFinal but leaves directory as it was. map is again keyed
        /// case-insensitively, elements walks a copied list, and state becomes 4.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IPermissionSetEntryCheckPermitOnly(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            var entries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            map = entries;
            List<XElement>.Enumerator enumerator = document.Descendants().Where(setPaddingExecute.ScheduledTasksPoint ??= setPaddingExecute.ManifestEtwTimeZoneInformation.IsWellKnownAsDecimal).ToList().GetEnumerator();
            elements = enumerator;
            state = 4;
            return default;
        }

        /// <summary>
        /// Builds the package folder under the root returned by
        /// MulticastDelegateServerContextTerminatorSink, with id and version lower-cased, and
        /// stores it in packageFolder. An existing folder writes 1 * 1 + 35 = 36, and a missing one
        /// writes 35.
        /// </summary>
        private static string ReadOnlyPermissionSetAllowMultiple(
                ref int state,
                ref int next,
                ref int resume,
        ref string packageFolder, string packageId, string version)
        {
            string folder = System.IO.Path.Combine(MulticastDelegateServerContextTerminatorSink(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageFolder = folder;
            int target = (System.IO.Directory.Exists(packageFolder) ? 1 : 0) * 1 + 35;
            state = target;
            return default;
        }

        /// <summary>
        /// Stores the raw text of the first descendant accepted by
        /// MethodSignatureInArraySaveCompleted in text, without trimming. Null, empty or
        /// whitespace-only text writes 1 * 2 + 25 = 27, and anything else writes 25.
        /// </summary>
        private static string AccessDeniedCallbackObjectActivationData(ref int state, ref int next, ref int resume,
        ref string name, ref string text, ref string value, XDocument document)
        {
            var found = document.Descendants().FirstOrDefault(setPaddingExecute.MethodSignatureInArraySaveCompleted ??= setPaddingExecute.ManifestEtwTimeZoneInformation.MediaPreviousAssemblyAttributesGoHere)?.Value;
            text = found;
            int target = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 2 + 25;
            state = target;
            return default;
        }

        /// <summary>
        /// Reads the current candidate into entry and checks it on disk. An existing directory
        /// writes 0 * 1 + 50 = 50, and a missing one writes 51.
        /// SpecificCulturesThreadPoolTaskScheduler only de-duplicates candidates without checking
        /// them, so each one is tested here.
        /// </summary>
        private static IReadOnlyList<string> FormatPtrPerform(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            string item = iterator.Current;
            entry = item;
            int branch;
            if (Directory.Exists(entry))
                branch = 0;
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 50;
            state = target;
            return default;
        }

        /// <summary>
        /// Takes the trimmed text of child, so "  lib  " becomes "lib". Empty or whitespace-only
        /// text writes 1 * 9 + 8 = 17, and real text writes 8. child must be non-null here, since
        /// Value is read on it directly.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ActivityTrackerSafeCspHashHandle(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            var trimmed = child.Value?.Trim();
            text = trimmed;
            int target = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 9 + 8;
            state = target;
            return default;
        }

        /// <summary>
        /// Only writes 3 to next and returns null.
        /// </summary>
        private static IReadOnlyList<string> bodyWithStateBlack(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string folder, ref List<string> results, ref List<string> candidates, ref object boxed,
                ref string current, ref string directory, ref List<string> extra, ref IEnumerator<string> iterator,
                ref string entry, string root, string packageId, string version, ref IReadOnlyList<string> extraResults, string source)
        {
            next = 3;
            return default;
        }

        /// <summary>
        /// Tests whether a key/value enumerator exists. A non-null enumerator writes 66, and a null
        /// one writes 67.
        /// </summary>
        private static void NTAccountsetHashName(ref int state, ref int next, ref int resume,
        Exception exception, ref object boxed, ref string key,
        ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
        {
            int target = (pairs != null ? 0 : 1) * 1 + 66;
            state = target;
        }

        /// <summary>
        /// First step of the XML walk. An empty or null filePath sets directory to null and writes
        /// 1 * 2 + 1 = 3. A real path is kept in directory and writes 1. At this point directory
        /// holds the whole file path, not its folder; VTPTRgetIsFinal replaces it with the folder
        /// part.
        /// </summary>
        private static IReadOnlyDictionary<string, string> setXCertificateHashSize(
                ref int state, ref int next, ref int resume, Exception exception,
                ref string directory, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements,
                ref XElement parent, ref object boxed, ref string key, ref XElement child, ref string text, ref string value,
                ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool flag)
        {
            string path = filePath;
            directory = string.IsNullOrEmpty(filePath) ? null : path;
            int target = (string.IsNullOrEmpty(filePath) ? 1 : 0) * 2 + 1;
            state = target;
            return default;
        }

        /// <summary>
        /// Runs getDemandedgetFactory once, before the first use of any static member of the class.
        /// </summary>
        static ForegroundColorVARPERINSTANCE() => getDemandedgetFactory();

        [global::System.Serializable]
        private sealed partial class setPaddingExecute
        {
            /// <summary>
            /// Shared instance whose methods back the cached delegates below. NMTokenTryAddCount
            /// creates it, and it is null until then.
            /// </summary>
            public static setPaddingExecute ManifestEtwTimeZoneInformation;
            /// <summary>
            /// Each delegate field starts null and is filled by ??= at its first use in the outer
            /// class, so every later query reuses the same delegate object instead of allocating
            /// one per call.
            /// </summary>
            public static Func<XElement, bool>? ScheduledTasksPoint;
            public static Func<XElement, bool>? CodePageIndexNoGCRegion;
            public static Func<XElement, bool>? lpstrSchemaReadBytes;
            public static Func<XElement, bool>? MethodSignatureInArraySaveCompleted;
            public static Func<string, string>? BooleanArrayRemoveMethod;
            public static Func<XElement, bool>? getUserDomainNameActivate;
            public static Func<XElement, bool>? grfLocksSupportedScopeTree;
            /// <summary>
            /// Projection from an element to a (Name, ElementType) pair.
            /// LoaderAllocatorScoutWaitSleepJoin applies it before filtering and de-duplication.
            /// </summary>
            public static Func<XElement, (string Name, string ElementType)>? RNGBeq;
            public static Func<(string Name, string ElementType), bool>? UnsafeRegisterWaitForSingleObjectFileDialogPermissionAttribute;
            private static nint[] GetStandardSandboxDecimal;

            /// <summary>
            /// Returns the pair built from name and elementType, in that order, and writes 0 to
            /// next. The element argument is not read here.
            /// </summary>
            private static (string Name, string ElementType) AbstractIMembershipCondition(
                ref int state,
                ref int next,
                ref int resume,
                ref object boxed,
                ref string name,
                ref (string, string) entry,
                ref string attribute,
                ref string elementType,
                XElement element)
            {
                var reference = (name, elementType);
                next = 0;
                return reference;
            }

            /// <summary>
            /// Creates the shared instance and writes 2 to next. Until this has run,
            /// ManifestEtwTimeZoneInformation is null.
            /// </summary>
            private static void NMTokenTryAddCount(
                ref int state,
                ref int next,
                ref int resume)
            {
                ManifestEtwTimeZoneInformation = new setPaddingExecute();
                next = 2;
            }

            /// <summary>
            /// Accepts a pair when its ElementType (Item2) is non-null and writes 0 to resume. The
            /// test reads entry, not reference, so entry must already hold the pair;
            /// getUseAttributeOpenExistingResult copies reference into it.
            /// </summary>
            private static bool DriveInfoImporterEventKind(
                ref int state,
                ref int next,
                ref int resume,
                ref (string Name, string ElementType) entry,
                (string Name, string ElementType) reference)
            {
                bool hasType = entry.Item2 != null;
                resume = 0;
                return hasType;
            }

            /// <summary>
            /// Resets entry to the default pair (null, null) and returns it, and writes 0 to next.
            /// RegistryInternalCheckModeASCII does the same.
            /// </summary>
            private static (string Name, string ElementType) SendOrPostCallbackTimeSpanTypeInfo(
                ref int state,
                ref int next,
                ref int resume,
                ref object boxed,
                ref string name,
                ref (string, string) entry,
                ref string attribute,
                ref string elementType,
                XElement element)
            {
                entry = default;
                var reference = entry;
                next = 0;
                return reference;
            }

            /// <summary>
            /// Trims surrounding whitespace from one piece of text, so " abc " becomes "abc", and
            /// writes 0 to next. A null text throws NullReferenceException.
            /// </summary>
            private static string CDBurningGetExceptionPointers(
                ref int state,
                ref int next,
                ref int resume,
                string text)
            {
                var trimmed = text.Trim();
                next = 0;
                return trimmed;
            }

            /// <summary>
            /// Returns true for every pair and writes 0 to next.
            /// </summary>
            private static bool HasTrueValueSettings(
                ref int state,
                ref int next,
                ref int resume,
                ref (string Name, string ElementType) entry,
                (string Name, string ElementType) reference)
            {
                bool result = true;
                next = 0;
                return result;
            }

            /// <summary>
            /// Copies reference into entry so that later tests see it. It writes 1 to next for a
            /// non-null Name and 2 for a null one, and its own return value is always false.
            /// </summary>
            private static bool getUseAttributeOpenExistingResult(
                ref int state,
                ref int next,
                ref int resume,
                ref (string Name, string ElementType) entry,
                (string Name, string ElementType) reference)
            {
                entry = reference;
                next = entry.Name != null ? 1 : 2;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Same as SendOrPostCallbackTimeSpanTypeInfo: entry becomes (null, null), that pair is
            /// returned, and next becomes 0.
            /// </summary>
            private static (string Name, string ElementType) RegistryInternalCheckModeASCII(
                ref int state,
                ref int next,
                ref int resume,
                ref object boxed,
                ref string name,
                ref (string, string) entry,
                ref string attribute,
                ref string elementType,
                XElement element)
            {
                entry = default;
                var reference = entry;
                next = 0;
                return reference;
            }
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct getExceptionStatesetKeyPair : IAsyncStateMachine
        {
            /// <summary>
            /// State of the reference machine. It is -1 before the first run and while running, 0
            /// while suspended on the WriteKeyTextToReference await, and -2 once a result or
            /// exception has been set.
            /// </summary>
            public int FileInfoResultHandlerRegistryPermissionAccess;
            /// <summary>
            /// Builder that owns the returned Task. Every suspension and completion of this machine
            /// goes through it.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<IdentityEntry>> ConsoleStreamgetRemovable;
            /// <summary>
            /// XML text that SendIEnumUnknown parses; XDocument.Parse throws on null or malformed
            /// text.
            /// </summary>
            public string getDeclaredNestedTypesExportCspBlob;
            /// <summary>
            /// Framework given by the caller. When it is null, the value read from the document is
            /// used instead.
            /// </summary>
            public string ArrayListEnumeratorGetSequencePoints;
            public string EventOpcodeAnyWritersSince;
            public CancellationToken WSTRBufferMarshalerSemaphoreFullException;
            /// <summary>
            /// Root folder from MulticastDelegateServerContextTerminatorSink. It is set at the
            /// start, passed to every binding call, and cleared to null on completion.
            /// </summary>
            private string StringToHGlobalUnigetDay;
            /// <summary>
            /// Effective framework, which is either the caller's value or the one read from the
            /// document.
            /// </summary>
            private string AsyncCausalityRelationNetworkServiceSid;
            /// <summary>
            /// Entries resolved so far. It becomes the machine's result, and the field is cleared
            /// when the Task completes.
            /// </summary>
            private List<IdentityEntry> SubcategoryMembershipEntrySafeTypeNameParserHandle;
            /// <summary>
            /// Enumerator over the reference pairs. It is kept in the struct because the loop
            /// continues across awaits.
            /// </summary>
            private IEnumerator<(string Name, string ElementType)> ViewAndModifygetGUID;
            /// <summary>
            /// Name of the reference being processed;
            /// IsWellKnownEqualityComparersetApplicationEvidence holds its ElementType.
            /// ContextIDMemberInfoCache clears both after each entry is added.
            /// </summary>
            private string GetGuidTypeDependencyAttribute;
            private string IsWellKnownEqualityComparersetApplicationEvidence;
            /// <summary>
            /// Holds the awaiter while the machine is suspended, because the ref locals do not
            /// survive the return that a suspension causes.
            /// </summary>
            private TaskAwaiter AwaitTaskContinuationComposedOfNoStaticMembers;
            private static nint[] AllowMultiplegetUri;

            /// <summary>
            /// Writes 28 to next and 20 to resume.
            /// </summary>
            private static void DXNDSBidiCategory(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                next = 28;
                resume = 20;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
            /// requires for struct machines, and writes 0 to next.
            /// </summary>
            private static void KeyNotFoundExceptionNextActivator(ref int state, ref int next, ref int resume,
                ref getExceptionStatesetKeyPair machine, IAsyncStateMachine stateMachine)
            {
                machine.ConsoleStreamgetRemovable.SetStateMachine(stateMachine);
                next = 0;
            }

            /// <summary>
            /// Tests whether the reference enumerator exists. A non-null enumerator writes 0 * 1 +
            /// 18 = 18, and a null one writes 19; it stays null until SendIEnumUnknown has run.
            /// </summary>
            private static void ReadCacheSponsorInfo(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                int branch;
                if (machine.ViewAndModifygetGUID != null)
                    branch = 0;
                else
                {
                    branch = 1;
                }
                int target = branch * 1 + 18;
                state = target;
            }

            /// <summary>
            /// Decides between a fresh run and a resumed one. currentState -1 gives (1 - 1) * -1 *
            /// 2 + 17 = 17, while 0 gives (0 - 1) * -1 * 2 + 17 = 19.
            /// </summary>
            private static void getUserDomainNameArm(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                int target = ((currentState < 0 ? 1 : 0) - 1) * -1 * 2 + 17;
                state = target;
            }

            /// <summary>
            /// Only writes 4 to state.
            /// </summary>
            private static void GetMethodsMagenta(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                state = 4;
            }

            /// <summary>
            /// Completes the Task with result. The state field becomes -2, and the root, framework
            /// and result-list fields are cleared so that the boxed machine no longer keeps those
            /// objects alive. SetResult is called last.
            /// </summary>
            private static void SplitKeyName(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                machine.FileInfoResultHandlerRegistryPermissionAccess = -2;
                machine.StringToHGlobalUnigetDay = null;
                machine.AsyncCausalityRelationNetworkServiceSid = null;
                machine.SubcategoryMembershipEntrySafeTypeNameParserHandle = null;
                machine.ConsoleStreamgetRemovable.SetResult(result);
                next = 25;
            }

            /// <summary>
            /// Only writes 25 to next.
            /// </summary>
            private static void IsInteropXmlElementMdSigCallingConvention(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                next = 25;
            }

            /// <summary>
            /// Copies the stored state field into the local currentState at entry. Later steps
            /// branch on this local while the field is rewritten for the next suspension.
            /// </summary>
            private static void memidConstructorInherited(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                currentState = machine.FileInfoResultHandlerRegistryPermissionAccess;
                state = 1;
            }

            /// <summary>
            /// Starts the asynchronous work for the current reference. WriteKeyTextToReference
            /// receives the name, element type, root, source and token, and its awaiter is kept. If
            /// that task has already finished, 1 * 2 + 8 = 10 continues without suspending;
            /// otherwise the step writes 8.
            /// </summary>
            private static void AllowDecimalPointCRMkeysNoFault(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                awaiter = WriteKeyTextToReference(machine.GetGuidTypeDependencyAttribute, machine.IsWellKnownEqualityComparersetApplicationEvidence, machine.StringToHGlobalUnigetDay, machine.EventOpcodeAnyWritersSince, machine.WSTRBufferMarshalerSemaphoreFullException).GetAwaiter();
                int target = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
                state = target;
            }

            /// <summary>
            /// Binds the current reference. BindReferenceToAssemblyGetDaysInMonth receives name,
            /// element type, root and framework and also fills missing. No resolved items writes 0
            /// * 1 + 12 = 12, and one or more writes 13.
            /// </summary>
            private static void WalkFreeListResultIsReEntrant(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                resolved = BindReferenceToAssemblyGetDaysInMonth(machine.GetGuidTypeDependencyAttribute, machine.IsWellKnownEqualityComparersetApplicationEvidence, machine.StringToHGlobalUnigetDay, machine.AsyncCausalityRelationNetworkServiceSid, out missing);
                int branch;
                if (resolved.Count == 0)
                    branch = 0;
                else
                {
                    branch = 1;
                }
                int target = branch * 1 + 12;
                state = target;
            }

            /// <summary>
            /// Adds a ResolvedPackage built from the current name, element type and resolved list,
            /// then clears both current fields. It then advances the enumerator: another pair gives
            /// 1 * -9 + 15 = 6, and the end gives 15.
            /// </summary>
            private static void ContextIDMemberInfoCache(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                machine.SubcategoryMembershipEntrySafeTypeNameParserHandle.Add(new IdentityEntry(machine.GetGuidTypeDependencyAttribute, machine.IsWellKnownEqualityComparersetApplicationEvidence, resolved));
                machine.GetGuidTypeDependencyAttribute = null;
                machine.IsWellKnownEqualityComparersetApplicationEvidence = null;
                int target = (machine.ViewAndModifygetGUID.MoveNext() ? 1 : 0) * -9 + 15;
                state = target;
            }

            /// <summary>
            /// Advances the enumerator without adding an entry, with the same 6 or 15 split as
            /// ContextIDMemberInfoCache.
            /// </summary>
            private static void CMSSECTIONIDFILESECTIONObjectUser(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                int target = (machine.ViewAndModifygetGUID.MoveNext() ? 1 : 0) * -9 + 15;
                state = target;
            }

            /// <summary>
            /// Throws PackageResolutionException with the current name, element type, framework and
            /// missing list, so the failure carries which reference and which parts were not found.
            /// </summary>
            private static void SilentPow(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
                => throw new global::GhostWriter.Packages.PackageResolutionException(machine.GetGuidTypeDependencyAttribute, machine.IsWellKnownEqualityComparersetApplicationEvidence, machine.AsyncCausalityRelationNetworkServiceSid, missing);

            /// <summary>
            /// Suspends on the pending task. The state field becomes 0, and the awaiter is copied
            /// into the struct before AwaitUnsafeOnCompleted, because the resumed machine reads it
            /// back from AwaitTaskContinuationComposedOfNoStaticMembers in
            /// NoPrincipalsetApplicationIdentity.
            /// </summary>
            private static void AuthorizationRuleAccountKrbtgtSid(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                currentState = 0;
                machine.FileInfoResultHandlerRegistryPermissionAccess = 0;
                machine.AwaitTaskContinuationComposedOfNoStaticMembers = awaiter;
                machine.ConsoleStreamgetRemovable.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                next = 28;
                resume = 23;
            }

            /// <summary>
            /// Initial work of the machine. It reads the root folder and parses the XML, which
            /// throws XmlException on malformed text. It uses the caller's framework, or the one
            /// read from the document when that is null, lists the references, and opens an
            /// enumerator over them with an empty result list; state then becomes 4.
            /// </summary>
            private static void SendIEnumUnknown(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                machine.StringToHGlobalUnigetDay = MulticastDelegateServerContextTerminatorSink();
                document = XDocument.Parse(machine.getDeclaredNestedTypesExportCspBlob);
                machine.AsyncCausalityRelationNetworkServiceSid = machine.ArrayListEnumeratorGetSequencePoints ?? InternalCallIDENTITYATTRIBUTE(document);
                references = IsUnknownSurrogateUnknownValue(document);
                machine.SubcategoryMembershipEntrySafeTypeNameParserHandle = new List<IdentityEntry>();
                machine.ViewAndModifygetGUID = references.GetEnumerator();
                state = 4;
            }

            /// <summary>
            /// Only writes 29 to next.
            /// </summary>
            private static void ResourceConsumptionAttributegetCommandLineParameters(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                next = 29;
            }

            /// <summary>
            /// Ends the loop. The enumerator field is cleared, the filled list becomes result, next
            /// becomes 28 and resume 22.
            /// </summary>
            private static void GetMethodBodyAddWeeks(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                machine.ViewAndModifygetGUID = null;
                result = machine.SubcategoryMembershipEntrySafeTypeNameParserHandle;
                next = 28;
                resume = 22;
            }

            /// <summary>
            /// Only writes 14 to state.
            /// </summary>
            private static void PEPlusSafeFindHandle(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                state = 14;
            }

            /// <summary>
            /// Loads the next reference into the current name and element type fields, then calls
            /// PerformOtherNumber with them and the root. True writes 1 * 4 + 7 = 11, and false
            /// writes 7.
            /// </summary>
            private static void TracingStatusChangedEventArgsDictionaryEntry(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                reference = machine.ViewAndModifygetGUID.Current;
                machine.GetGuidTypeDependencyAttribute = reference.Item1;
                machine.IsWellKnownEqualityComparersetApplicationEvidence = reference.Item2;
                int target = (PerformOtherNumber(machine.GetGuidTypeDependencyAttribute, machine.IsWellKnownEqualityComparersetApplicationEvidence, machine.StringToHGlobalUnigetDay) ? 1 : 0) * 4 + 7;
                state = target;
            }

            /// <summary>
            /// After entry, currentState 0, the WriteKeyTextToReference await, writes 1 * 4 + 5 =
            /// 9. Any other value writes 5.
            /// </summary>
            private static void GREGORIANUSProgramFilesX(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                int branch;
                if (currentState != 0)
                    branch = 0;
                else
                {
                    branch = 1;
                }
                int target = branch * 4 + 5;
                state = target;
            }

            /// <summary>
            /// Disposes the reference enumerator and writes 29 to next.
            /// </summary>
            private static void ResourceManagerAddingCultureFromConfigFilePermissionToken(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                machine.ViewAndModifygetGUID.Dispose();
                next = 29;
            }

            /// <summary>
            /// Continues when the task finished without suspending. GetResult rethrows any failure
            /// of WriteKeyTextToReference, and then the reference is bound as in
            /// WalkFreeListResultIsReEntrant: 12 for an empty result and 13 otherwise.
            /// </summary>
            private static void EraInfoGetResourceData(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                awaiter.GetResult();
                resolved = BindReferenceToAssemblyGetDaysInMonth(machine.GetGuidTypeDependencyAttribute, machine.IsWellKnownEqualityComparersetApplicationEvidence, machine.StringToHGlobalUnigetDay, machine.AsyncCausalityRelationNetworkServiceSid, out missing);
                int branch;
                if (resolved.Count == 0)
                    branch = 0;
                else
                {
                    branch = 1;
                }
                int target = branch * 1 + 12;
                state = target;
            }

            /// <summary>
            /// Resumes after suspension. The awaiter is taken back from the struct and the field is
            /// reset so it holds no finished task, and the state returns to -1. GetResult rethrows
            /// any failure before the reference is bound with the same 12 or 13 split.
            /// </summary>
            private static void NoPrincipalsetApplicationIdentity(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                awaiter = machine.AwaitTaskContinuationComposedOfNoStaticMembers;
                machine.AwaitTaskContinuationComposedOfNoStaticMembers = default;
                currentState = -1;
                machine.FileInfoResultHandlerRegistryPermissionAccess = -1;
                awaiter.GetResult();
                resolved = BindReferenceToAssemblyGetDaysInMonth(machine.GetGuidTypeDependencyAttribute, machine.IsWellKnownEqualityComparersetApplicationEvidence, machine.StringToHGlobalUnigetDay, machine.AsyncCausalityRelationNetworkServiceSid, out missing);
                int branch;
                if (resolved.Count == 0)
                    branch = 0;
                else
                {
                    branch = 1;
                }
                int target = branch * 1 + 12;
                state = target;
            }

            /// <summary>
            /// Fails the Task. The caught exception goes to SetException after the state field
            /// becomes -2 and the shared fields are cleared, and next becomes 28 and resume 23.
            /// </summary>
            private static void RecursiveContractPublicPropertyNameAttribute(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                error = exception;
                machine.FileInfoResultHandlerRegistryPermissionAccess = -2;
                machine.StringToHGlobalUnigetDay = null;
                machine.AsyncCausalityRelationNetworkServiceSid = null;
                machine.SubcategoryMembershipEntrySafeTypeNameParserHandle = null;
                machine.ConsoleStreamgetRemovable.SetException(error);
                next = 28;
                resume = 23;
            }

            /// <summary>
            /// currentState other than 0 writes 0 * 1 + 2 = 2, and exactly 0 writes 3.
            /// </summary>
            private static void DateTimeNativegetInvalidCultureName(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string Name, string ElementType)> references, ref (string Name, string ElementType) reference,
                ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> resolved,
                ref IReadOnlyList<IdentityEntry> result, ref Exception error, ref getExceptionStatesetKeyPair machine)
            {
                int branch;
                if (currentState != 0)
                    branch = 0;
                else
                {
                    branch = 1;
                }
                int target = branch * 1 + 2;
                state = target;
            }

            /// <summary>
            /// Runs GetImplTypeCustDataTriggerFailure once, before the struct's static members are
            /// first used.
            /// </summary>
            static getExceptionStatesetKeyPair() => GetImplTypeCustDataTriggerFailure();
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct setShadowCopyDirectoriesMvidValue : IAsyncStateMachine
        {
            /// <summary>
            /// State of the download machine. It is -1 while running, 0 while waiting for the
            /// DownloadResource, 1 while waiting for the download, 2 while waiting for extraction,
            /// and -2 when finished.
            /// </summary>
            public int HebrewCalendarUmAlQuraCalendar;
            /// <summary>
            /// Builder behind the Task returned by LocalDataStoreHoldersetAllFiles.
            /// </summary>
            public AsyncTaskMethodBuilder GetBaseExceptionGetMops;
            /// <summary>
            /// Feed source address, possibly null; RegisteredWaitHandleRemotingMethodCachedData
            /// branches on null before a SourceRepository is built from it.
            /// </summary>
            public string BinaryParserIsPunctuation;
            /// <summary>
            /// Version as the caller wrote it. It is parsed with NuGetVersion.TryParse for the
            /// identity and also used unparsed, lower-cased, for the install folder.
            /// </summary>
            public string getAsRComparisonResult;
            /// <summary>
            /// Package id, used for the identity and, lower-cased, for the install folder.
            /// </summary>
            public string DISPPARAMSCMSSCHEMAVERSIONV;
            public CancellationToken KeyAlgorithmStaticArrayInitTypeSize;
            /// <summary>
            /// Folder that the package is downloaded into and extracted under.
            /// </summary>
            public string KernelObjectRsaSign;
            /// <summary>
            /// Logger for the download and extraction. StreamDefineEvent sets it to NullLogger, so
            /// no messages are written.
            /// </summary>
            private NuGet.Common.ILogger IConstantMembershipConditionReserveProcessor;
            /// <summary>
            /// Cache context passed to PackageDownloadContext, created before any network call and
            /// cleared on completion.
            /// </summary>
            private SourceCacheContext TokenGroupsEnumInstallationReferences;
            /// <summary>
            /// Identity of the package, built from the id and the parsed version.
            /// </summary>
            private NuGet.Packaging.Core.PackageIdentity ReaderWriterLockTimedOutExceptionsetShortestDayNames;
            /// <summary>
            /// Download result. It owns the package stream and is disposed once extraction is over.
            /// </summary>
            private DownloadResourceResult InputBlockSizeFormKC;
            /// <summary>
            /// This and the next two fields hold the awaiters across suspension for states 0, 1 and
            /// 2; each is reset to default when read back.
            /// </summary>
            private TaskAwaiter<DownloadResource> InlineTypeIVectorRaw;
            private TaskAwaiter<DownloadResourceResult> setFullTypeNameIDeferredDisposable;
            private TaskAwaiter<IEnumerable<string>> HebrewValueFinish;
            private static nint[] AssemblyDelaySignAttributeBaseDirectory;

            /// <summary>
            /// Suspends on the download with state 1. The awaiter is copied into
            /// setFullTypeNameIDeferredDisposable before AwaitUnsafeOnCompleted, so
            /// TrySetResultIsResource can read it on resume.
            /// </summary>
            private static void getIsNestedFamANDAssemAsyncTaskMethodBuilder(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                currentState = 1;
                machine.HebrewCalendarUmAlQuraCalendar = 1;
                machine.setFullTypeNameIDeferredDisposable = downloadAwaiter;
                machine.GetBaseExceptionGetMops.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                next = 42;
                resume = 33;
            }

            /// <summary>
            /// A null source writes 0 * 1 + 3 = 3, and any source writes 4.
            /// </summary>
            private static void RegisteredWaitHandleRemotingMethodCachedData(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                int branch;
                if (machine.BinaryParserIsPunctuation == null)
                    branch = 0;
                else
                {
                    branch = 1;
                }
                int target = branch * 1 + 3;
                state = target;
            }

            /// <summary>
            /// A non-null download result writes 0 * 1 + 26 = 26, and a null one writes 27. The
            /// result stays null until a download finishes.
            /// </summary>
            private static void AttachedToParentPersianEra(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                int branch;
                if (machine.InputBlockSizeFormKC != null)
                    branch = 0;
                else
                {
                    branch = 1;
                }
                int target = branch * 1 + 26;
                state = target;
            }

            /// <summary>
            /// Only writes 39 to next.
            /// </summary>
            private static void InputRecordWindowsImpersonationFlowMode(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                next = 39;
            }

            /// <summary>
            /// Chooses between a fresh run and a resumed one. currentState -1 gives (1 - 1) * -1 *
            /// 2 + 25 = 25, while 0, 1 or 2 give (0 - 1) * -1 * 2 + 25 = 27.
            /// </summary>
            private static void getIsThreadPoolThreadPolicyStatementAttribute(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                int target = ((currentState < 0 ? 1 : 0) - 1) * -1 * 2 + 25;
                state = target;
            }

            /// <summary>
            /// Copies the stored state field into the local currentState at entry and writes 1 to
            /// state.
            /// </summary>
            private static void TryGetMaxDegreeOfParallelism(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                currentState = machine.HebrewCalendarUmAlQuraCalendar;
                state = 1;
            }

            /// <summary>
            /// Clears the identity and the download result after use, and writes 42 to next and 30
            /// to resume.
            /// </summary>
            private static void ReparsePointIsGlobalTypeDefToken(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                machine.ReaderWriterLockTimedOutExceptionsetShortestDayNames = null;
                machine.InputBlockSizeFormKC = null;
                next = 42;
                resume = 30;
            }

            /// <summary>
            /// Suspends on extraction with state 2, storing the awaiter in HebrewValueFinish so
            /// RemotingXmlConfigFileDataIsolationDllName can take it back.
            /// </summary>
            private static void GlobalizationExtensionsgetVersionString(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                currentState = 2;
                machine.HebrewCalendarUmAlQuraCalendar = 2;
                machine.HebrewValueFinish = extractAwaiter;
                machine.GetBaseExceptionGetMops.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                next = 42;
                resume = 33;
            }

            /// <summary>
            /// The download finished without suspending, so the result is read straight from the
            /// local awaiter and kept in the struct; state 17 joins the same path as
            /// TrySetResultIsResource.
            /// </summary>
            private static void UseUserProtectedKeyLdargaS(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                download = downloadAwaiter.GetResult();
                machine.InputBlockSizeFormKC = download;
                state = 17;
            }

            /// <summary>
            /// Path resolver that ignores the identity's version and uses the lower-cased version
            /// string given to the constructor. The target folder is therefore the one that
            /// EnumSubcategoriesIsLeapDay and getValueCountSecurityAssert probe; for example, root
            /// "pkgs", id "Foo" and version "1.0" give pkgs/foo/1.0. The base constructor gets
            /// useSideBySidePaths true.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// Both the id and the stored version are lower-cased here, so mixed-case input
                /// still maps to one folder.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded package. Default settings supply the signing client policy,
            /// packages are saved in the Defaultv3 layout without XML doc files, and the download
            /// result's stream is extracted through the lower-case resolver. An extraction that
            /// already finished writes 1 * 2 + 21 = 23, and a pending one writes 21.
            /// </summary>
            private static void DelegateEntryIsInstanceOfType(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                settings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                pathResolver = new LowerCaseVersionFolderResolver(machine.KernelObjectRsaSign, machine.getAsRComparisonResult);
                extractionContext = new PackageExtractionContext(
                    PackageSaveMode.Defaultv3,
                    XmlDocFileSaveMode.Skip,
                    NuGet.Packaging.Signing.ClientPolicyContext.GetClientPolicy(settings, machine.IConstantMembershipConditionReserveProcessor),
                    machine.IConstantMembershipConditionReserveProcessor);
                string packageSource = machine.InputBlockSizeFormKC.PackageSource;
                System.IO.Stream packageStream = machine.InputBlockSizeFormKC.PackageStream;
                CancellationToken token = machine.KeyAlgorithmStaticArrayInitTypeSize;
                // parentId is Guid.Empty, so the extraction is not linked to a parent operation
                // id.
                parentId = default;
                extractAwaiter = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, pathResolver, extractionContext, token, parentId).GetAwaiter();
                int target = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
                state = target;
            }

            /// <summary>
            /// Sets a NullLogger and a new SourceCacheContext before any network call, and then
            /// writes 6 to state.
            /// </summary>
            private static void StreamDefineEvent(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                machine.IConstantMembershipConditionReserveProcessor = global::NuGet.Common.NullLogger.Instance;
                machine.TokenGroupsEnumInstallationReferences = new global::NuGet.Protocol.Core.Types.SourceCacheContext();
                state = 6;
            }

            /// <summary>
            /// Writes 42 to next and 32 to resume.
            /// </summary>
            private static void EventTagsMaskPredicate(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                next = 42;
                resume = 32;
            }

            /// <summary>
            /// Only writes 41 to next.
            /// </summary>
            private static void AtansetPositiveInfinitySymbol(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                next = 41;
            }

            /// <summary>
            /// Disposes the download result, which releases the package stream opened by the
            /// download, and writes 41 to next.
            /// </summary>
            private static void OtherSymbolgetIsFullTypeNameSetExplicit(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                ((IDisposable)machine.InputBlockSizeFormKC).Dispose();
                next = 41;
            }

            /// <summary>
            /// currentState 2, the extraction await, writes 1 * 4 + 18 = 22, and any other value
            /// writes 18.
            /// </summary>
            private static void TrailingNewLineAnalytic(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                int target = (currentState == 2 ? 1 : 0) * 4 + 18;
                state = target;
            }

            /// <summary>
            /// Suspends on GetResourceAsync with state 0, keeping the awaiter in
            /// InlineTypeIVectorRaw for objPrimaryIdentitySelector.
            /// </summary>
            private static void CONNECTDATASingleton(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                currentState = 0;
                machine.HebrewCalendarUmAlQuraCalendar = 0;
                machine.InlineTypeIVectorRaw = resourceAwaiter;
                machine.GetBaseExceptionGetMops.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                next = 42;
                resume = 33;
            }

            /// <summary>
            /// Parses the caller's version. Success fills version and writes 9, and failure writes
            /// 8. For example, "1.2.3-beta" parses, while "latest" does not.
            /// </summary>
            private static void ByteCapacitygetIsFlowSuppressed(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                int target = (NuGetVersion.TryParse(machine.getAsRComparisonResult, out version) ? 1 : 0) * 1 + 8;
                state = target;
            }

            /// <summary>
            /// Only writes 6 to state.
            /// </summary>
            private static void SoapAssertgetFileSection(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                state = 6;
            }

            /// <summary>
            /// Resumes after the download await. It takes back the awaiter, resets the field and
            /// sets the state to -1, then reads the result, which rethrows a failed download; state
            /// 17 joins the synchronous path of UseUserProtectedKeyLdargaS.
            /// </summary>
            private static void TrySetResultIsResource(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                downloadAwaiter = machine.setFullTypeNameIDeferredDisposable;
                machine.setFullTypeNameIDeferredDisposable = default;
                currentState = -1;
                machine.HebrewCalendarUmAlQuraCalendar = -1;
                download = downloadAwaiter.GetResult();
                machine.InputBlockSizeFormKC = download;
                state = 17;
            }

            /// <summary>
            /// Builds a source repository from the feed address with the v3 core providers, creates
            /// the PackageIdentity from the id and parsed version, and asks for a DownloadResource.
            /// A finished lookup writes 1 * 2 + 10 = 12, and a pending one writes 10.
            /// </summary>
            private static void getCultureTypesgetNativeCalendarName(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                providers = NuGet.Protocol.Core.Types.Repository.Provider.GetCoreV3();
                var repository = new SourceRepository(new NuGet.Configuration.PackageSource(machine.BinaryParserIsPunctuation), providers);
                machine.ReaderWriterLockTimedOutExceptionsetShortestDayNames = new NuGet.Packaging.Core.PackageIdentity(machine.DISPPARAMSCMSSCHEMAVERSIONV, version);
                resourceAwaiter = repository.GetResourceAsync<DownloadResource>(machine.KeyAlgorithmStaticArrayInitTypeSize).GetAwaiter();
                int target = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
                state = target;
            }

            /// <summary>
            /// Resumes after the resource lookup, then starts the download into the packages folder
            /// with a PackageDownloadContext over the cache context. A finished download writes 1 *
            /// 2 + 13 = 15, and a pending one writes 13.
            /// </summary>
            private static void objPrimaryIdentitySelector(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                resourceAwaiter = machine.InlineTypeIVectorRaw;
                machine.InlineTypeIVectorRaw = default;
                currentState = -1;
                machine.HebrewCalendarUmAlQuraCalendar = -1;
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.TokenGroupsEnumInstallationReferences);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.ReaderWriterLockTimedOutExceptionsetShortestDayNames, downloadContext, machine.KernelObjectRsaSign, machine.IConstantMembershipConditionReserveProcessor, machine.KeyAlgorithmStaticArrayInitTypeSize).GetAwaiter();
                int target = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                state = target;
            }

            /// <summary>
            /// Routes on entry state through an unsigned compare. -1 cast to uint is 4294967295,
            /// which is greater than 2, so it gives (1 - 1) * -1 * 3 + 2 = 2. The states 0, 1 and 2
            /// give (0 - 1) * -1 * 3 + 2 = 5. Resumed runs thus go to 5 and fresh runs to 2.
            /// </summary>
            private static void VTLPWSTRUseStdAsciiRules(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                int target = (((uint)currentState > 2u ? 1 : 0) - 1) * -1 * 3 + 2;
                state = target;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
            /// requires, and writes 0 to next.
            /// </summary>
            private static void BeginThreadAffinityPublisher(ref int state, ref int next, ref int resume,
                ref setShadowCopyDirectoriesMvidValue machine, IAsyncStateMachine stateMachine)
            {
                machine.GetBaseExceptionGetMops.SetStateMachine(stateMachine);
                next = 0;
            }

            /// <summary>
            /// A download with status Available writes 1 * 1 + 19 = 20. Any other status, such as
            /// NotFound, writes 19.
            /// </summary>
            private static void TypeLibTypeAttributeTaskWaitBegin(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                int target = (machine.InputBlockSizeFormKC.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
                state = target;
            }

            /// <summary>
            /// Resumes after extraction. It takes back and resets the awaiter and sets the state to
            /// -1, and GetResult rethrows an extraction failure; next becomes 42 and resume 28.
            /// </summary>
            private static void RemotingXmlConfigFileDataIsolationDllName(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                extractAwaiter = machine.HebrewValueFinish;
                machine.HebrewValueFinish = default;
                currentState = -1;
                machine.HebrewCalendarUmAlQuraCalendar = -1;
                extractAwaiter.GetResult();
                next = 42;
                resume = 28;
            }

            /// <summary>
            /// The resource lookup finished without suspending. The download starts as in
            /// objPrimaryIdentitySelector, with the same 15 or 13 split.
            /// </summary>
            private static void VTRECORDCloseScope(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.TokenGroupsEnumInstallationReferences);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.ReaderWriterLockTimedOutExceptionsetShortestDayNames, downloadContext, machine.KernelObjectRsaSign, machine.IConstantMembershipConditionReserveProcessor, machine.KeyAlgorithmStaticArrayInitTypeSize).GetAwaiter();
                int target = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                state = target;
            }

            /// <summary>
            /// Fails the Task with the caught exception after the state field becomes -2 and the
            /// logger and cache context are cleared.
            /// </summary>
            private static void DateTimeFormatInfoScannerArguments(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                error = exception;
                machine.HebrewCalendarUmAlQuraCalendar = -2;
                machine.IConstantMembershipConditionReserveProcessor = null;
                machine.TokenGroupsEnumInstallationReferences = null;
                machine.GetBaseExceptionGetMops.SetException(error);
                next = 42;
                resume = 33;
            }

            /// <summary>
            /// Extraction finished without suspending. GetResult still rethrows any extraction
            /// failure before next becomes 42 and resume 28.
            /// </summary>
            private static void CompilerMarshalOverrideRaiseOnDeserializingEvent(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                extractAwaiter.GetResult();
                next = 42;
                resume = 28;
            }

            /// <summary>
            /// Completes the Task successfully after the state field becomes -2 and the logger and
            /// cache context are cleared, and then writes 39 to next.
            /// </summary>
            private static void ValueLengthThreadPoolDequeueWork(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                machine.HebrewCalendarUmAlQuraCalendar = -2;
                machine.IConstantMembershipConditionReserveProcessor = null;
                machine.TokenGroupsEnumInstallationReferences = null;
                machine.GetBaseExceptionGetMops.SetResult();
                next = 39;
            }

            /// <summary>
            /// Maps the entry state to a resume point. For 0, 1 and 2 the product term is 0, giving
            /// 34, 35 and 36. For -1 the unsigned test is true, giving -1 - (-4) + 34 = 37.
            /// </summary>
            private static void ExplicitWriter(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                int target = currentState;
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 34;
                state = target;
            }

            /// <summary>
            /// Only writes 17 to state.
            /// </summary>
            private static void getIsStringIsField(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
                ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler message,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult download,
                ref DefaultInterpolatedStringHandler detail, ref NuGet.Configuration.ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception caught, ref DefaultInterpolatedStringHandler failure, ref Exception error, ref setShadowCopyDirectoriesMvidValue machine)
            {
                state = 17;
            }

            /// <summary>
            /// Runs getAceTypeModules once, before the struct's static members are first used.
            /// </summary>
            static setShadowCopyDirectoriesMvidValue() => getAceTypeModules();
        }
    }
}
