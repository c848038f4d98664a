/*
 * Resolves package references read from an XML document to folders on disk, downloading and
 * extracting a package through NuGet when it is not already present, and also reads folder
 * settings and a key-to-path map from XML. Each operation is split into small static step methods
 * that share their locals through ref parameters and choose what runs next by writing a step
 * number into state, or by setting nextState and exitState. Three IAsyncStateMachine structs carry
 * the awaited work: one walks the referenced (id, version) pairs, one downloads and extracts a
 * single package, and one awaits a list of resolved packages at up to three points. Filters and
 * projections over XML elements are cached as delegates bound to the IOUtilFUNCFLAGS singleton.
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
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

namespace Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter
{
    internal static partial class SetSignatureClassType
    {
        private static nint[] NameIdentifierHashElementEntry;

        private static void StoreCustomAttributeRecord(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref object boxed,
            ref string key,
            ref IEnumerator<KeyValuePair<string, string>> pairs,
            ref KeyValuePair<string, string> pair)
        {
            // Unconditional step: moves straight on to step 63 and leaves the pair enumerator, the
            // key and the boxed value untouched, so whatever they held before stays in place for
            // the following steps.
            state = 63;

            return;
        }

        private static string RemoveSpecificEncoderExceptionFallback(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref string firstValue,
            ref string listValue,
            ref string firstListItem,
            XDocument document)
        {
            // Finds the first element anywhere in the document, at any depth, that the cached
            // SUPPORTEDPrelink predicate accepts. The delegate is built on first use and stored,
            // so later calls reuse the same instance. A missing element gives null through the ?.
            // chain, and Trim turns an element holding only spaces into an empty string.
            string value = document.Descendants()
                    .FirstOrDefault(IOUtilFUNCFLAGS.SUPPORTEDPrelink ?? (IOUtilFUNCFLAGS.SUPPORTEDPrelink = new Func<XElement, bool>(IOUtilFUNCFLAGS.NtlmAuthenticationSidCreateLocalDataStore.getDaylightTransitionEndTypeRequiresRegistration)))
                    ?.Value?.Trim();
            firstValue = value;
            int isEmpty = string.IsNullOrEmpty(firstValue) ? 1 : 0;

            // Branch on the trimmed text: a non-empty value goes to step 23 and a null or empty
            // one to step 24. For example "   " trims to "", so isEmpty is 1 and 1 * 1 + 23 = 24.
            // The method itself returns null; the text reaches later steps only through
            // firstValue.
            state = isEmpty * 1 + 23;

            return null;
        }

        private static void CalendarTypePlatform(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref object boxed,
            ref string key,
            ref IEnumerator<KeyValuePair<string, string>> pairs,
            ref KeyValuePair<string, string> pair)
        {
            // Tests the shared pair enumerator for null before anything calls MoveNext or Dispose
            // on it.
            int isMissing = pairs != null ? 0 : 1;

            // A live enumerator gives isMissing = 0 and step 66; a null one gives 1 * 1 + 66 = 67.
            state = isMissing * 1 + 66;

            return;
        }

        private static void GetFieldTypeAndNameFromXmlElementParentWindowHandle(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref object boxed,
            ref string key,
            ref IEnumerator<KeyValuePair<string, string>> pairs,
            ref KeyValuePair<string, string> pair)
        {
            // Leaves state as it was and reports through two outputs instead: nextState = 5 and
            // exitState = 68. Unlike the branching steps, this one picks no numbered successor
            // through state.
            nextState = 5;
            exitState = 68;

            return;
        }

        private static string GetAbbreviatedEraNameReadUInt(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref object boxed,
            ref string configuredFolder,
            ref string globalFolder)
        {
            // Returns the configured folder exactly as stored, with no blank check of its own, and
            // sets nextState = 0 with it. The NuGet settings lookup in PurgeGetLoadedModules is
            // not consulted on this path.
            string result = configuredFolder;
            nextState = 0;

            return result;
        }

        private static IReadOnlyDictionary<string, string> TimeZoneInfoOptionsResume(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Branches on whether a base directory is known yet: a non-null baseDirectory leads to
            // step 12 and a null one (isMissing = 1) to 1 * 1 + 12 = 13. Only null counts as
            // missing here; an empty string still takes step 12.
            int isMissing = baseDirectory != null ? 0 : 1;

            state = isMissing * 1 + 12;

            return null;
        }

        private static IReadOnlyDictionary<string, string> WindowsImpersonationContextgetDate(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Reads the trimmed text of the chosen value element. valueElement itself must be
            // non-null, because only the Value result is guarded by ?. and a null element would
            // throw on the member access.
            string text = valueElement.Value?.Trim();
            value = text;
            int isBlank = string.IsNullOrWhiteSpace(value) ? 1 : 0;

            // Branch: a null, empty or whitespace-only value gives isBlank = 1 and 1 * 9 + 8 = 17;
            // any real text gives step 8. Because the value was already trimmed,
            // IsNullOrWhiteSpace and IsNullOrEmpty agree here.
            state = isBlank * 9 + 8;

            return null;
        }

        private static IReadOnlyList<string> SerializedArgSetThreadPrincipal(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Starts the directory scan with a fresh extras list so nothing from an earlier search
            // carries over. Distinct uses the default string comparer, which is ordinal and
            // case-sensitive, so "C:\a" and "c:\a" are both visited. Distinct is lazy: directories
            // must not be changed while the enumerator is live or the underlying List enumerator
            // throws InvalidOperationException.
            List<string> newExtras = new List<string>();
            extras = newExtras;

            IEnumerator<string> distinctDirectories = directories.Distinct().GetEnumerator();
            directoryEnumerator = distinctDirectories;
            // Hands off to step 48 with the enumerator positioned before the first directory;
            // nothing has been read yet.
            state = 48;

            return null;
        }

        private static string LanguageExtensibleClassFactory(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref string packageFolder,
            string packageId,
            string version)
        {
            // Ends a package-folder lookup with no folder: returns null together with nextState =
            // 0, and packageFolder keeps whatever value it already had.
            nextState = 0;

            return null;
        }

        private static IReadOnlyDictionary<string, string> getSubcategoryToStringEnd(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Stores the resolved path under its key. The indexer overwrites rather than throwing
            // on a duplicate, and the map compares keys with OrdinalIgnoreCase, so two elements
            // with keys "Tool" and "tool" leave only the later path.
            map[key] = path;
            int hasNext = elements.MoveNext() ? 1 : 0;

            // Advances the element list after the store: another element gives 1 * (-13) + 18 = 5,
            // which carries on with the loop, and the end of the list gives step 18.
            state = hasNext * (-13) + 18;

            return null;
        }

        private static Task<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> getImpersonationLevelFormatException(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine,
            string xml,
            string folderOverride,
            string source,
            CancellationToken cancellationToken)
        {
            // Starts the package-resolution machine: the builder is created first, then the XML
            // text, folder override, source and cancellation token are copied into the struct
            // before Start runs it. Start takes the struct by reference and runs MoveNext on this
            // copy until the first await, so every field must be set beforehand.
            machine.TotalChunksConfigurationBytesValue = AsyncTaskMethodBuilder<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>.Create();
            machine.GetCurrentIndexsourceBytesToCopy = xml;
            machine.ClauseUIntPtr = folderOverride;
            machine.PayloadNamesIconFile = source;
            machine.ANSICodePageInitialQuotePunctuation = cancellationToken;
            // -1 is the running state; the machine's own steps set 0 when suspended and -2 when
            // finished.
            machine.EnableEventsgetIsHeld = -1;
            machine.TotalChunksConfigurationBytesValue.Start(ref machine);
            // The Task is taken from the builder only after Start, so a machine that finished
            // synchronously hands back an already completed task.
            Task<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> task = machine.TotalChunksConfigurationBytesValue.Task;
            nextState = 0;

            return task;
        }

        private static IReadOnlyList<string> getApplicationBaseActivationServices(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Ends the directory scan by disposing the enumerator obtained from Distinct, which in
            // turn releases the List enumerator it wraps. nextState = 4 follows.
            IEnumerator<string> enumerator = directoryEnumerator;
            enumerator.Dispose();

            nextState = 4;

            return null;
        }

        private static IReadOnlyDictionary<string, string> NumberGroupSizesHaveMonth(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Advances the element list without writing anything to the map, so an element that
            // produced no usable value leaves no entry. The branch is the same as after a store: 5
            // when more elements follow, 18 at the end.
            int hasNext = elements.MoveNext() ? 1 : 0;

            state = hasNext * (-13) + 18;

            return null;
        }

        private static Task ChannelDataClass(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
        {
            // Starts the RtFieldInfoflushEncoder machine: only its builder is created and its
            // state set to -1 before Start; no arguments are copied into it. The returned Task
            // completes when that machine calls SetResult or SetException.
            machine.AppDomainHandleProgIdRedirectionEntryFieldId = AsyncTaskMethodBuilder.Create();
            machine.GroupSidThreeLetterWindowsRegionName = -1;
            machine.AppDomainHandleProgIdRedirectionEntryFieldId.Start(ref machine);
            Task task = machine.AppDomainHandleProgIdRedirectionEntryFieldId.Task;
            nextState = 0;

            return task;
        }

        private static IReadOnlyList<string> CreateActContextFromCategoryInstanceSetField(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Empty outcome of a package-folder search: both the returned list and extraResults
            // are empty arrays rather than null, so callers can enumerate either one without a
            // null check.
            extraResults = Array.Empty<string>();

            string[] empty = Array.Empty<string>();
            nextState = 0;

            return empty;
        }

        private static IReadOnlyDictionary<string, string> FromAsyncTrimPromiseProgIdRedirectionEntry(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Looks only among the direct children of current, not at deeper descendants, for the
            // first element the cached ModuleRefTargetSite predicate accepts. The result is kept
            // in valueElement for the later text read.
            XElement child = current.Elements().FirstOrDefault(IOUtilFUNCFLAGS.ModuleRefTargetSite ?? (IOUtilFUNCFLAGS.ModuleRefTargetSite = new Func<XElement, bool>(IOUtilFUNCFLAGS.NtlmAuthenticationSidCreateLocalDataStore.dwLowDateTimelpVarValue)));
            valueElement = child;
            int isMissing = valueElement != null ? 0 : 1;

            // Branch: a found child gives isMissing = 0 and step 7; no matching child gives 1 * 10
            // + 7 = 17, which skips the value handling for this element.
            state = isMissing * 10 + 7;

            return null;
        }

        private static string PurgeGetLoadedModules(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref object boxed,
            ref string configuredFolder,
            ref string globalFolder)
        {
            // Reads the global packages folder from NuGet's default settings, loaded with a null
            // root. The settings are loaded anew on each call and not cached here.
            string folder = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            globalFolder = folder;
            int isBlank = string.IsNullOrWhiteSpace(globalFolder) ? 1 : 0;

            // Branch: a null, empty or whitespace-only folder goes to 1 * 1 + 32 = 33; a usable
            // folder goes to step 32.
            state = isBlank * 1 + 32;

            return null;
        }

        private static IReadOnlyList<string> getKeyNumberPss(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Adds the immediate subdirectories of searchFolder; Directory.GetDirectories does not
            // recurse, and it throws DirectoryNotFoundException when searchFolder does not exist.
            // For example, directories ["x\a"] plus subdirectories ["x\a", "x\b"] later enumerate
            // as x\a, x\b, because the enumerator goes through Distinct.
            directories.AddRange(Directory.GetDirectories(searchFolder));
            List<string> newExtras = new List<string>();
            extras = newExtras;
            IEnumerator<string> distinctDirectories = directories.Distinct().GetEnumerator();
            directoryEnumerator = distinctDirectories;
            // Both scan entry points end at step 48 with a fresh extras list and a fresh distinct
            // enumerator; this one differs from SerializedArgSetThreadPrincipal only by adding the
            // subdirectories first.
            state = 48;

            return null;
        }

        private static string ReuseSlotWdiDiagnostic(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref string firstValue,
            ref string listValue,
            ref string firstListItem,
            XDocument document)
        {
            // Takes the first entry of a ';'-separated list. RemoveEmptyEntries drops empty
            // pieces, so "a;;b;" yields "a" and "b". Each piece passes through the cached
            // VTLPWSTRRemoveMemoryPressure projection before FirstOrDefault picks one. listValue
            // must be non-null here, since Split is an instance call.
            string firstItem = listValue
                    .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(IOUtilFUNCFLAGS.VTLPWSTRRemoveMemoryPressure ?? (IOUtilFUNCFLAGS.VTLPWSTRRemoveMemoryPressure = new Func<string, string>(IOUtilFUNCFLAGS.NtlmAuthenticationSidCreateLocalDataStore.HasExtensionIsNestedAssembly)))
                    .FirstOrDefault();
            firstListItem = firstItem;
            int isEmpty = string.IsNullOrEmpty(firstListItem) ? 1 : 0;

            // Branch: a non-empty first item gives step 26; a null or empty one (for example a
            // list made only of separators) gives 1 * 1 + 26 = 27.
            state = isEmpty * 1 + 26;

            return null;
        }

        private static IReadOnlyDictionary<string, string> KeyValuePairPrimaryGroupSid(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Checks that the resolved path names an existing file. File.Exists is false for a
            // directory, so a directory at that path is treated like a missing file.
            int exists = File.Exists(path) ? 1 : 0;

            // Branch: an existing file gives 1 * 1 + 15 = 16; otherwise step 15.
            state = exists * 1 + 15;

            return null;
        }

        private static IReadOnlyList<string> ItemGetRuntimeEvent(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Advances the distinct-directory enumerator: another directory gives 1 * (-3) + 52 =
            // 49, and the end of the sequence gives step 52.
            int hasNext = directoryEnumerator.MoveNext() ? 1 : 0;

            state = hasNext * (-3) + 52;

            return null;
        }

        private static IReadOnlyList<string> SetIterationContextBleUnS(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Writes nextState = 4 and leaves the directory enumerator and every list untouched.
            nextState = 4;

            return null;
        }

        private static IReadOnlyDictionary<string, string> CaptureProcessID(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Takes the value text as the path candidate before the rooted test, so path is set on
            // both branches. Path.IsPathRooted is also true on Windows for a path such as "\tools"
            // that has no drive letter.
            string candidate = value;
            path = candidate;
            int isRooted = Path.IsPathRooted(value) ? 1 : 0;

            // Branch: a rooted value gives 1 * 4 + 9 = 13 and keeps path as is; a relative value
            // gives step 9.
            state = isRooted * 4 + 9;

            return null;
        }

        private static IReadOnlyDictionary<string, string> SizeGenericIdentity(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Starts a fresh map that compares keys with OrdinalIgnoreCase and snapshots the
            // matching elements with ToList before enumerating, so the loop runs over a fixed
            // list. baseDirectory is not set here, unlike in
            // MethodSemanticsAttributesBinaryConverter.
            Dictionary<string, string> newMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            map = newMap;
            List<XElement>.Enumerator matches = document
                    .Descendants()
                    .Where(IOUtilFUNCFLAGS.AccessRuleAsDate ?? (IOUtilFUNCFLAGS.AccessRuleAsDate = new Func<XElement, bool>(IOUtilFUNCFLAGS.NtlmAuthenticationSidCreateLocalDataStore.getFilterOffsetEndDTD)))
                    .ToList()
                    .GetEnumerator();
            elements = matches;
            // Step 4 begins the element loop; the List enumerator starts before the first element,
            // so a MoveNext is needed before current can be read.
            state = 4;

            return null;
        }

        private static IReadOnlyDictionary<string, string> StaticIndexRangePartitionerForArrayCMSSECTIONIDEVENTMAPSECTION(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Ends the element loop by disposing the List enumerator held in the shared local,
            // then sets nextState = 24.
            elements.Dispose();
            nextState = 24;

            return null;
        }

        private static IReadOnlyList<(string, string)> SoapYearHeadersEnd(ref int state, ref int nextState, ref int exitState, XDocument document)
        {
            // Collects the referenced (id, version) pairs: elements are filtered by one cached
            // predicate, projected to tuples, filtered again on the tuple, and de-duplicated.
            // Distinct on a value tuple compares both strings with the default ordinal comparer,
            // so ("Foo", "1.0") and ("foo", "1.0") both stay. The list is materialised, so the
            // document is read once.
            List<(string, string)> pairs = document.Descendants()
                    .Where(IOUtilFUNCFLAGS.RegisterTypeForComClientsGetGenericParameterConstraints ?? (IOUtilFUNCFLAGS.RegisterTypeForComClientsGetGenericParameterConstraints = new Func<XElement, bool>(IOUtilFUNCFLAGS.NtlmAuthenticationSidCreateLocalDataStore.SecureStringToGlobalAllocAnsiDefault)))
                    .Select(IOUtilFUNCFLAGS.PriorityAssemblyFullName ?? (IOUtilFUNCFLAGS.PriorityAssemblyFullName = new Func<XElement, (string, string)>(IOUtilFUNCFLAGS.NtlmAuthenticationSidCreateLocalDataStore.IdOpsGetValueOrDefault)))
                    .Where(IOUtilFUNCFLAGS.getMethodNameStaticIndexRangePartition ?? (IOUtilFUNCFLAGS.getMethodNameStaticIndexRangePartition = new Func<(string, string), bool>(IOUtilFUNCFLAGS.NtlmAuthenticationSidCreateLocalDataStore.IsTypeSpecgetIsCompatibilityBehaviorDefined)))
                    .Distinct()
                    .ToList();
            nextState = 0;

            return pairs;
        }

        private static IReadOnlyList<string> NonSpacingMarkGetAbbreviatedDayName(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Reads the directory the enumerator currently points at; MoveNext must have returned
            // true before this step, or Current is undefined.
            string currentDirectory = directoryEnumerator.Current;

            directory = currentDirectory;
            // Listed paths are not assumed to exist: an existing directory gives isMissing = 0 and
            // step 50, a missing one 1 * 1 + 50 = 51.
            int isMissing = Directory.Exists(directory) ? 0 : 1;

            state = isMissing * 1 + 50;

            return null;
        }

        private static string EncodedArrayTypeStop(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref string packageFolder,
            string packageId,
            string version)
        {
            // Builds the package folder as root/id/version with both parts lower-cased by
            // ToLowerInvariant, so the current culture cannot change letters. For example id
            // "Newtonsoft.Json" and version "13.0.1" give <root>/newtonsoft.json/13.0.1. packageId
            // and version must be non-null.
            string folder = Path.Combine(COMServerHostFileCriticalHandleMinusOneIsInvalid(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageFolder = folder;
            int exists = Directory.Exists(packageFolder) ? 1 : 0;

            // Branch: an existing folder gives 1 * 1 + 35 = 36, a missing one step 35.
            state = exists * 1 + 35;

            return null;
        }

        private static IReadOnlyDictionary<string, string> RecentStringToHGlobalAuto(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Checks that the XML file named by filePath exists before it is used: an existing
            // file gives step 2, a missing one (isMissing = 1) gives 1 * 1 + 2 = 3.
            int isMissing = File.Exists(filePath) ? 0 : 1;

            state = isMissing * 1 + 2;

            return null;
        }

        private static IReadOnlyList<string> OpenStandardErrortoExclusive(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Sets nextState = 3 and exitState = 56 and leaves state untouched.
            nextState = 3;
            exitState = 56;

            return null;
        }

        private static IReadOnlyDictionary<string, string> EntryPointParagraphSeparator(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Uses the non-short-circuit & on two bools, so both sides are always evaluated; only
            // a null baseDirectory together with flag set gives proceed = 0 and step 10. Every
            // other combination gives 11; for example baseDirectory "C:\cfg" with flag true gives
            // 1 * 1 + 10 = 11.
            int proceed = baseDirectory == null & flag ? 0 : 1;

            state = proceed * 1 + 10;

            return null;
        }

        private static string PinnableBufferCacheGetAssemblyEnumerator(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref string firstValue,
            ref string listValue,
            ref string firstListItem,
            XDocument document)
        {
            // Returns the first item taken from the ';'-separated list by ReuseSlotWdiDiagnostic,
            // already passed through the cached projection.
            string result = firstListItem;
            nextState = 0;

            return result;
        }

        private static string ExtractNameSpaceSecurityBindingRedirects(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref string firstValue,
            ref string listValue,
            ref string firstListItem,
            XDocument document)
        {
            // Returns null when neither element supplied text; nextState = 0 is written alongside
            // the result.
            nextState = 0;

            return null;
        }

        private static IReadOnlyDictionary<string, string> SYSKINDEndEvent(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Unconditional move to step 17; no local changes.
            state = 17;

            return null;
        }

        private static string bstrDescriptionCachePath(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref string firstValue,
            ref string listValue,
            ref string firstListItem,
            XDocument document)
        {
            // Returns the trimmed first value found by RemoveSpecificEncoderExceptionFallback.
            string result = firstValue;
            nextState = 0;

            return result;
        }

        private static IReadOnlyList<string> getTokenTypeAutoDispatch(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Resets results and directories to new lists before the search, so each search starts
            // empty. The package folder is rootFolder/id/version lower-cased with
            // ToLowerInvariant, for example "MyLib" and "2.0.0-Beta" under "C:\pkgs" give
            // C:\pkgs\mylib\2.0.0-beta.
            string folder = Path.Combine(rootFolder, packageId.ToLowerInvariant(), version.ToLowerInvariant());
            packageFolder = folder;
            List<string> newResults = new List<string>();
            results = newResults;
            List<string> newDirectories = new List<string>();
            directories = newDirectories;
            int exists = Directory.Exists(packageFolder) ? 1 : 0;

            // Branch: an existing package folder gives 1 * 1 + 40 = 41, a missing one step 40.
            state = exists * 1 + 40;

            return null;
        }

        private static bool ContainedInAnotherAssemblyAttributeType(
            ref int state,
            ref int nextState,
            ref int exitState,
            string rootFolder,
            string packageId,
            string version)
        {
            // Uses the same lower-cased rootFolder/id/version rule as getTokenTypeAutoDispatch in
            // a single call; the answer is true only for an existing directory, so a file at that
            // path counts as absent.
            bool exists = Directory.Exists(Path.Combine(rootFolder, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
            nextState = 0;

            return exists;
        }

        private static Task getAccessgetResourceTypeIdInt(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref SetSignatureClassType.WhitespacesetLicenseFile machine,
            string packageId,
            string version,
            string globalPackagesFolder,
            string source,
            CancellationToken cancellationToken)
        {
            // Starts the download machine: the builder is created, then package id, version,
            // target folder, source and cancellation token are copied into the struct before
            // Start, because Start runs MoveNext on this copy right away.
            machine.DomainIdentityInvalidOperationEnumEnded = AsyncTaskMethodBuilder.Create();
            machine.TimeZoneInfoInternalObjectTypeE = packageId;
            machine.WrapIUnknownWithComObjectFunctorComparer = version;
            machine.setCurrentCultureBeginScope = globalPackagesFolder;
            machine.getIsStoppedTokenAppContainerNumber = source;
            machine.TypeLibConverterCommonPictures = cancellationToken;
            // -1 marks the machine as running before Start; its own steps change it to 0, 1 or 2
            // while suspended and to -2 when finished.
            machine.DigitValuesSparseArray = -1;
            machine.DomainIdentityInvalidOperationEnumEnded.Start(ref machine);
            Task task = machine.DomainIdentityInvalidOperationEnumEnded.Task;
            nextState = 0;

            return task;
        }

        private static IReadOnlyList<string> AllAccessILOnly(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // De-duplicates both result lists with the default ordinal comparer and copies them to
            // arrays, so callers get snapshots that later changes to the lists cannot alter.
            extraResults = extras.Distinct().ToArray();

            string[] distinctResults = results.Distinct().ToArray();
            nextState = 0;

            return distinctResults;
        }

        private static IReadOnlyDictionary<string, string> WinNativeVarpush(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Sets baseDirectory to filePath itself first;
            // MethodSemanticsAttributesBinaryConverter later replaces it with the directory part.
            // An empty or null filePath gives 1 * 2 + 1 = 3, anything else step 1.
            string directoryPath = filePath;
            baseDirectory = directoryPath;
            int isEmpty = string.IsNullOrEmpty(filePath) ? 1 : 0;

            state = isEmpty * 2 + 1;

            return null;
        }

        private static void ICustomAdapterDetermineApplicationTrust(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref object boxed,
            ref string key,
            ref IEnumerator<KeyValuePair<string, string>> pairs,
            ref KeyValuePair<string, string> pair)
        {
            // Writes nextState = 3 and leaves the pair enumerator and the other locals as they
            // are.
            nextState = 3;

            return;
        }

        private static IReadOnlyDictionary<string, string> TimeZoneInfoResultgetIsBitProcess(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Sets nextState = 26 and exitState = 20 without choosing a numbered step through
            // state.
            nextState = 26;
            exitState = 20;

            return null;
        }

        private static IReadOnlyList<string> ShutdownGlobalResourceContextBestFitCultureInfo(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Tests the directory enumerator for null before it is disposed or advanced: a live
            // one gives step 54, null gives 1 * 1 + 54 = 55.
            int isMissing = directoryEnumerator != null ? 0 : 1;

            state = isMissing * 1 + 54;

            return null;
        }

        private static void getReadTimeoutPI(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref object boxed,
            ref string key,
            ref IEnumerator<KeyValuePair<string, string>> pairs,
            ref KeyValuePair<string, string> pair)
        {
            // Advances the key/value pairs: another pair gives 1 * (-2) + 64 = 62, the end of the
            // sequence gives 64. pairs must be non-null here.
            bool hasNext = pairs.MoveNext();

            state = (hasNext ? 1 : 0) * (-2) + 64;

            return;
        }

        private static IReadOnlyDictionary<string, string> MethodSemanticsAttributesBinaryConverter(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Uses the directory holding the XML file as base for relative values; for example
            // "C:\cfg\paths.xml" gives "C:\cfg". Path.GetDirectoryName returns null for a root
            // such as "C:\", which leaves baseDirectory null.
            string directoryName = Path.GetDirectoryName(filePath);
            baseDirectory = directoryName;

            // Keys compare with OrdinalIgnoreCase, so "Tool" and "TOOL" name the same entry and
            // the later store wins.
            Dictionary<string, string> newMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            map = newMap;

            // The matching elements are snapshotted with ToList, so the loop runs over a fixed
            // list; step 4 then starts it.
            List<XElement>.Enumerator matches = document.Descendants()
                    .Where(IOUtilFUNCFLAGS.AccessRuleAsDate ?? (IOUtilFUNCFLAGS.AccessRuleAsDate = new Func<XElement, bool>(IOUtilFUNCFLAGS.NtlmAuthenticationSidCreateLocalDataStore.getFilterOffsetEndDTD)))
                    .ToList()
                    .GetEnumerator();
            elements = matches;
            state = 4;

            return null;
        }

        private static void IEnumeratorActivatorCacheEntry(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref object boxed,
            ref string key,
            ref IEnumerator<KeyValuePair<string, string>> pairs,
            ref KeyValuePair<string, string> pair)
        {
            nextState = 0;

            return;
        }

        private static IReadOnlyDictionary<string, string> IAssemblyReferenceDependentAssemblyEntryResourceManagerCultureFoundInConfigFile(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Returns the filled map; it is typed as IReadOnlyDictionary but is the same
            // Dictionary instance, not a copy. nextState = 21 is written with it.
            Dictionary<string, string> result = map;
            nextState = 21;

            return result;
        }

        private static IReadOnlyDictionary<string, string> TypeLibImportClassAttributegetIsValueCreated(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string baseDirectory,
            ref Dictionary<string, string> map,
            ref List<XElement>.Enumerator elements,
            ref XElement current,
            ref object boxed,
            ref string key,
            ref XElement valueElement,
            ref string value,
            ref string path,
            string filePath,
            XDocument document,
            bool flag)
        {
            // Branch on flag: flag set gives isNotSet = 0 and step 14; flag clear gives 1 * 2 + 14
            // = 16.
            int isNotSet = flag ? 0 : 1;

            state = isNotSet * 2 + 14;

            return null;
        }

        private static void SafeCspHandleDiscardBufferedData(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref object boxed,
            ref string key,
            ref IEnumerator<KeyValuePair<string, string>> pairs,
            ref KeyValuePair<string, string> pair)
        {
            // Disposes the pair enumerator when the walk ends; pairs must be non-null here, since
            // Dispose is called without a check. nextState = 3 follows.
            pairs.Dispose();
            nextState = 3;

            return;
        }

        private static string MonthNamesInternalMessageWrapper(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref string packageFolder,
            string packageId,
            string version)
        {
            // Returns the package folder built by EncodedArrayTypeStop.
            string result = packageFolder;
            nextState = 0;

            return result;
        }

        private static string ReadStringStaticIndexRangePartitionerForIList(
            ref int state,
            ref int nextState,
            ref int exitState,
            ref object boxed,
            ref string configuredFolder,
            ref string globalFolder)
        {
            // Returns the folder read from NuGet's default settings by PurgeGetLoadedModules, once
            // it passed the whitespace check.
            string result = globalFolder;
            nextState = 0;

            return result;
        }

        private static IReadOnlyList<string> AuditFailuregetPositiveSign(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Unconditional move to step 51.
            state = 51;

            return null;
        }

        private static IReadOnlyList<string> PoprefpopipoprefgetEventId(
            ref int state,
            ref int nextState,
            ref int exitState,
            Exception error,
            ref string packageFolder,
            ref List<string> results,
            ref List<string> directories,
            ref object boxed,
            ref string text,
            ref string searchFolder,
            ref List<string> extras,
            ref IEnumerator<string> directoryEnumerator,
            ref string directory,
            string rootFolder,
            string packageId,
            string version,
            ref IReadOnlyList<string> extraResults,
            string filter)
        {
            // Branch on filter: null or empty gives 1 * 1 + 42 = 43; any other text gives step 42.
            int isEmpty = string.IsNullOrEmpty(filter) ? 1 : 0;

            state = isEmpty * 1 + 42;

            return null;
        }

        private static string GetSignatureTokengetEBCDICCodePage(
           ref int state,
           ref int nextState,
           ref int exitState,
           ref string firstValue,
           ref string listValue,
           ref string firstListItem,
           XDocument document)
        {
            // Reads listValue from the first element the cached
            // IProducerConsumerQueueAddXmlAttribute predicate accepts. Unlike firstValue it is not
            // trimmed here; the ';' split and the projection deal with each item.
            string value = document.Descendants()
                    .FirstOrDefault(IOUtilFUNCFLAGS.IProducerConsumerQueueAddXmlAttribute ?? (IOUtilFUNCFLAGS.IProducerConsumerQueueAddXmlAttribute = new Func<XElement, bool>(IOUtilFUNCFLAGS.NtlmAuthenticationSidCreateLocalDataStore.InitializationFlagsFormatLiterals)))
                    ?.Value;
            listValue = value;
            int isBlank = string.IsNullOrWhiteSpace(listValue) ? 1 : 0;

            // Branch: a null, empty or whitespace-only list gives 1 * 2 + 25 = 27; otherwise step
            // 25.
            state = isBlank * 2 + 25;

            return null;
        }

        /// <summary>
        /// Static constructor: runs once, before the first access to any static member of
        /// SetSignatureClassType, and calls getMaxDegreeOfParallelismgetCompressedStack.
        /// </summary>
        static SetSignatureClassType()
        {
            getMaxDegreeOfParallelismgetCompressedStack();
        }

        [Serializable]
        private sealed partial class IOUtilFUNCFLAGS
        {
            /// <summary>
            /// Singleton whose instance methods back every cached delegate below; each delegate is
            /// bound to it, so it must be set by getFinalStringMappedSetField before any of them is
            /// first built.
            /// </summary>
            public static IOUtilFUNCFLAGS NtlmAuthenticationSidCreateLocalDataStore;
            /// <summary>
            /// Selects the elements that become map entries; shared by SizeGenericIdentity and
            /// MethodSemanticsAttributesBinaryConverter. Like the other delegate fields it starts
            /// null and is filled the first time a `??` expression needs it.
            /// </summary>
            public static Func<XElement, bool> AccessRuleAsDate;
            /// <summary>
            /// Chooses, among the direct children of a map element, the one whose text is the
            /// value.
            /// </summary>
            public static Func<XElement, bool> ModuleRefTargetSite;
            /// <summary>
            /// Selects the element read as firstValue.
            /// </summary>
            public static Func<XElement, bool> SUPPORTEDPrelink;
            /// <summary>
            /// Selects the element whose text is split on ';' into listValue items.
            /// </summary>
            public static Func<XElement, bool> IProducerConsumerQueueAddXmlAttribute;
            /// <summary>
            /// Projection applied to each ';'-separated item before the first one is taken.
            /// </summary>
            public static Func<string, string> VTLPWSTRRemoveMemoryPressure;
            /// <summary>
            /// First filter applied to descendants when collecting (id, version) pairs.
            /// </summary>
            public static Func<XElement, bool> RegisterTypeForComClientsGetGenericParameterConstraints;
            public static Func<XElement, bool> getCurrentManagedThreadIdgetDefaultIcon;
            /// <summary>
            /// Turns a reference element into its (id, version) pair.
            /// </summary>
            public static Func<XElement, (string, string)> PriorityAssemblyFullName;
            /// <summary>
            /// Filter applied to the projected pairs before Distinct.
            /// </summary>
            public static Func<(string, string), bool> getMethodNameStaticIndexRangePartition;
            private static nint[] MemberEndInternalRemotingServices;

            /// <summary>
            /// Builds the (first, second) tuple from the two shared locals; element is not read
            /// here, so first and second must already hold the values taken from it.
            /// </summary>
            private static (string, string) bstrDescriptionMediaPlay(
                ref int state,
                ref int nextState,
                ref int exitState,
                ref object boxed,
                ref string first,
                ref (string, string) pair,
                ref string text,
                ref string second,
                XElement element)
            {
                (string, string) result = new ValueTuple<string, string>(first, second);
                nextState = 0;

                return result;
            }

            /// <summary>
            /// Accepts every candidate: returns true without reading pair or candidate.
            /// </summary>
            private static bool getRoleInvariantCulture(
                ref int state,
                ref int nextState,
                ref int exitState,
                ref (string, string) pair,
                (string, string) candidate)
            {
                bool result = true;
                nextState = 0;

                return result;
            }

            /// <summary>
            /// Returns (null, null): pair is reset to default first, so later steps see the cleared
            /// value too.
            /// </summary>
            private static (string, string) GetNextArgTypeSetSecurityDescriptorSddlForm(
                ref int state,
                ref int nextState,
                ref int exitState,
                ref object boxed,
                ref string first,
                ref (string, string) pair,
                ref string text,
                ref string second,
                XElement element)
            {
                pair = default;

                (string, string) result = pair;
                nextState = 0;

                return result;
            }

            /// <summary>
            /// Accepts only when the second item of the stored pair is non-null; it reads pair, not
            /// candidate, so pair must hold the candidate already.
            /// </summary>
            private static bool UnmarshaledObjectgetTypeFormat(
                ref int state,
                ref int nextState,
                ref int exitState,
                ref (string, string) pair,
                (string, string) candidate)
            {
                bool hasSecond = pair.Item2 != null;
                nextState = 0;

                return hasSecond;
            }

            /// <summary>
            /// Same outcome as GetNextArgTypeSetSecurityDescriptorSddlForm: pair is cleared to
            /// (null, null) and returned.
            /// </summary>
            private static (string, string) IncreaseQuotaLanguageVendor(
                ref int state,
                ref int nextState,
                ref int exitState,
                ref object boxed,
                ref string first,
                ref (string, string) pair,
                ref string text,
                ref string second,
                XElement element)
            {
                pair = default;

                (string, string) result = pair;
                nextState = 0;

                return result;
            }

            /// <summary>
            /// Creates the singleton the cached delegates are bound to; nextState = 1 follows.
            /// </summary>
            private static void getFinalStringMappedSetField(
                ref int state,
                ref int nextState,
                ref int exitState)
            {
                NtlmAuthenticationSidCreateLocalDataStore = new IOUtilFUNCFLAGS();
                nextState = 1;

                return;
            }

            /// <summary>
            /// Copies candidate into pair, then branches on its first item: a non-null id gives 1 *
            /// 1 + 15 = 16, a null id gives 15. The bool returned is false regardless of the check;
            /// the outcome travels in state.
            /// </summary>
            private static bool IDeserializationCallbackRegistrationConnectionType(
                ref int state,
                ref int nextState,
                ref int exitState,
                ref (string, string) pair,
                (string, string) candidate)
            {
                (string, string) current = candidate;
                pair = current;

                int hasFirst = pair.Item1 != null ? 1 : 0;

                state = hasFirst * 1 + 15;

                return false;
            }

            private static string UrlIdentityPermissionAttributeMarshalTypeRef(
                ref int state,
                ref int nextState,
                ref int exitState,
                string text)
            {
                // string.Trim is an instance call, so a null text throws NullReferenceException
                // here.
                string trimmed = text.Trim();
                nextState = 0;

                return trimmed;
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct EXCEPINFOCodeGroupPositionMarker : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state field: -1 while running, 0 while suspended at its single await, -2
            /// once it has called SetResult or SetException.
            /// </summary>
            public int EnableEventsgetIsHeld;
            /// <summary>
            /// Builder that owns the returned Task and receives the final list or the failure.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> TotalChunksConfigurationBytesValue;
            /// <summary>
            /// XML text holding the package references; parsed once, in the first step.
            /// </summary>
            public string GetCurrentIndexsourceBytesToCopy;
            /// <summary>
            /// Folder override; when null the folder is read from the parsed document instead.
            /// </summary>
            public string ClauseUIntPtr;
            /// <summary>
            /// Package source passed to each download.
            /// </summary>
            public string PayloadNamesIconFile;
            /// <summary>
            /// Cancellation token passed on to each download.
            /// </summary>
            public CancellationToken ANSICodePageInitialQuotePunctuation;
            /// <summary>
            /// Root folder taken from COMServerHostFileCriticalHandleMinusOneIsInvalid in the first
            /// step and used for every presence check, download and folder search; cleared when the
            /// machine finishes.
            /// </summary>
            private string ReadWriteParametersOperational;
            /// <summary>
            /// Folder actually used for the search: the override if given, otherwise the value read
            /// from the document.
            /// </summary>
            private string AssertFilterGetAllVarCustData;
            /// <summary>
            /// Packages resolved so far; handed to SetResult and then cleared from the struct.
            /// </summary>
            private List<GhostWriter.Packages.ResolvedPackage> getNamedArgumentsInteractiveSid;
            /// <summary>
            /// Enumerator over the (id, version) pairs; kept in a field so the walk survives a
            /// suspension.
            /// </summary>
            private IEnumerator<(string, string)> GetRegisteredActivatedClientTypesTaskScheduler;
            /// <summary>
            /// Id of the pair being resolved; a field because the step locals do not survive an
            /// await.
            /// </summary>
            private string setSignGetAwaiter;
            /// <summary>
            /// Version of the pair being resolved, kept for the same reason.
            /// </summary>
            private string IsLoggingResourceManagerStreamNotFound;
            /// <summary>
            /// Awaiter kept while the machine is suspended at the download await, so the resume
            /// step can get its result.
            /// </summary>
            private TaskAwaiter getPermissionStategetDependentAssembly;
            private static nint[] SecurityContextSwitchergetIetfLanguageTag;

            private static void PersonalAlgorithmClass(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // First step of a MoveNext call: copies the state field into currentState so later
                // branches can tell a first run (-1) from a resume after the await (0). Step 1
                // follows.
                int machineState = machine.EnableEventsgetIsHeld;
                currentState = machineState;
                state = 1;

                return;
            }

            private static void FullVersionIReflectableType(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Sets nextState = 27 and changes nothing else.
                nextState = 27;

                return;
            }

            private static void CreateInstanceAndUnwrapExpirationTime(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Sets nextState = 24 and changes nothing else.
                nextState = 24;

                return;
            }

            private static void GetPointKeyContainerName(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Ends the pair walk: the enumerator field is cleared and the collected list
                // becomes results for the final SetResult. nextState = 28 and exitState = 22
                // follow.
                machine.GetRegisteredActivatedClientTypesTaskScheduler = null;
                IReadOnlyList<GhostWriter.Packages.ResolvedPackage> collected = machine.getNamedArgumentsInteractiveSid;
                results = collected;
                nextState = 28;
                exitState = 22;

                return;
            }

            /// <summary>
            /// Takes the next (id, version) pair and keeps both parts in fields so they survive a
            /// suspension at the download await. VARSTATICaddDesignerNamespaceResolve is asked
            /// whether the package is already there under the root folder: present gives 1 * 4 + 7
            /// = 11, absent gives step 7.
            /// </summary>
            private static void PulseAllDomainIsolationByMachine(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                (string, string) currentPair = machine.GetRegisteredActivatedClientTypesTaskScheduler.Current;
                pair = currentPair;
                machine.setSignGetAwaiter = pair.Item1;
                machine.IsLoggingResourceManagerStreamNotFound = pair.Item2;
                int isPresent = SetSignatureClassType.VARSTATICaddDesignerNamespaceResolve(machine.setSignGetAwaiter, machine.IsLoggingResourceManagerStreamNotFound, machine.ReadWriteParametersOperational) ? 1 : 0;

                state = isPresent * 4 + 7;

                return;
            }

            private static void ArgumentOutOfRangeExceptiongetIsNestedFamily(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Tests the pair enumerator field for null: a live one gives step 18, null gives 1
                // * 1 + 18 = 19.
                int isMissing = machine.GetRegisteredActivatedClientTypesTaskScheduler != null ? 0 : 1;

                state = isMissing * 1 + 18;

                return;
            }

            private static void AppContextDefaultValuesCreatorGroupServerSid(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Branch on the copied state: 0 (resuming after the await) gives 1 * 1 + 2 = 3;
                // anything else gives step 2.
                int isFirstStep = currentState != 0 ? 0 : 1;

                state = isFirstStep * 1 + 2;

                return;
            }

            private static void GetRemoveMethodTypeLibConverter(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Successful finish: the state field goes to -2 first, the reference fields are
                // cleared so the boxed machine stops holding the parsed data, and only then does
                // SetResult complete the task with results.
                machine.EnableEventsgetIsHeld = -2;
                machine.ReadWriteParametersOperational = null;
                machine.AssertFilterGetAllVarCustData = null;
                machine.getNamedArgumentsInteractiveSid = null;
                machine.TotalChunksConfigurationBytesValue.SetResult(results);
                nextState = 24;

                return;
            }

            private static void FixedElementFieldWhite(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Unconditional move to step 14.
                state = 14;

                return;
            }

            private static void EncodingInfoSafeArrayTypeMismatchException(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Starts the download of the current package through
                // PercentDecimalSeparatorSizedArray with id, version, root folder, source and
                // token. If the task has already finished, isCompleted = 1 gives 1 * 2 + 8 = 10
                // and no suspension is needed; otherwise step 8 suspends.
                TaskAwaiter downloadAwaiter = SetSignatureClassType.PercentDecimalSeparatorSizedArray(machine.setSignGetAwaiter, machine.IsLoggingResourceManagerStreamNotFound, machine.ReadWriteParametersOperational, machine.PayloadNamesIconFile, machine.ANSICodePageInitialQuotePunctuation).GetAwaiter();
                awaiter = downloadAwaiter;
                int isCompleted = awaiter.IsCompleted ? 1 : 0;

                state = isCompleted * 2 + 8;

                return;
            }

            private static void BinaryFormatterGetDouble(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Suspends: the state becomes 0 before the continuation is registered, because the
                // continuation may run at once and reads that field. The awaiter is stored in a
                // field since the local is lost when MoveNext returns. nextState = 28 and
                // exitState = 23 follow.
                currentState = 0;
                machine.EnableEventsgetIsHeld = 0;
                machine.getPermissionStategetDependentAssembly = awaiter;
                machine.TotalChunksConfigurationBytesValue.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                nextState = 28;
                exitState = 23;

                return;
            }

            private static void EventSourceSettingsWritableType(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Failure path: keeps the exception, marks the machine finished with -2, clears
                // the reference fields, then faults the task with SetException so callers see the
                // original exception when awaiting.
                Exception exception = error;
                caughtError = exception;
                machine.EnableEventsgetIsHeld = -2;
                machine.ReadWriteParametersOperational = null;
                machine.AssertFilterGetAllVarCustData = null;
                machine.getNamedArgumentsInteractiveSid = null;
                machine.TotalChunksConfigurationBytesValue.SetException(caughtError);
                nextState = 28;
                exitState = 23;

                return;
            }

            private static void GetTypeInfoOfGuidTNNt(
                ref int state,
                ref int nextState,
                ref int exitState,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine,
                IAsyncStateMachine stateMachine)
            {
                // Forwards the boxed copy of the machine to the builder, as
                // IAsyncStateMachine.SetStateMachine requires.
                machine.TotalChunksConfigurationBytesValue.SetStateMachine(stateMachine);
                nextState = 0;

                return;
            }

            private static void CallContextSecurityDatagetCancellationToken(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Advances the pair enumerator: another pair gives 1 * (-9) + 15 = 6, the end
                // gives step 15.
                bool hasNext = machine.GetRegisteredActivatedClientTypesTaskScheduler.MoveNext();

                state = (hasNext ? 1 : 0) * (-9) + 15;

                return;
            }

            private static void EncodedTypepOctetString(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Disposes the pair enumerator when the walk is over; nextState = 27 follows.
                machine.GetRegisteredActivatedClientTypesTaskScheduler.Dispose();
                nextState = 27;

                return;
            }

            private static void getRealErrorObjectMethodReturnMessageWrapper(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // First run: the root folder is read, then the XML is parsed; XDocument.Parse
                // throws XmlException on malformed text. The override is preferred over the folder
                // read by setAutoFlushAutoReset, so that lookup only runs when no override was
                // given. The result list and the pair enumerator are created before step 4 starts
                // the walk.
                machine.ReadWriteParametersOperational = SetSignatureClassType.COMServerHostFileCriticalHandleMinusOneIsInvalid();
                XDocument parsed = XDocument.Parse(machine.GetCurrentIndexsourceBytesToCopy);
                document = parsed;
                machine.AssertFilterGetAllVarCustData = machine.ClauseUIntPtr ?? SetSignatureClassType.setAutoFlushAutoReset(document);
                IReadOnlyList<(string, string)> references = SetSignatureClassType.TKINDENUMSite(document);
                pairs = references;

                machine.getNamedArgumentsInteractiveSid = new List<GhostWriter.Packages.ResolvedPackage>();
                machine.GetRegisteredActivatedClientTypesTaskScheduler = pairs.GetEnumerator();
                state = 4;

                return;
            }

            private static void TaskWaitContinuationStartedPtrToStructure(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Records the current package with the folders where it was found, then clears id
                // and version so nothing from this pair leaks into the next one. The enumerator
                // then advances: another pair gives 6, the end gives 15.
                machine.getNamedArgumentsInteractiveSid.Add(new GhostWriter.Packages.ResolvedPackage(machine.setSignGetAwaiter, machine.IsLoggingResourceManagerStreamNotFound, foundFolders));
                machine.setSignGetAwaiter = null;
                machine.IsLoggingResourceManagerStreamNotFound = null;
                int hasNext = machine.GetRegisteredActivatedClientTypesTaskScheduler.MoveNext() ? 1 : 0;

                state = hasNext * -9 + 15;

                return;
            }

            private static void getOutXmlElement(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Resume after the download await: the stored awaiter is taken back and its field
                // cleared, the state returns to -1, and GetResult rethrows any download failure.
                // The folder search then runs and also reports, through searchedFolders, every
                // place it looked.
                TaskAwaiter storedAwaiter = machine.getPermissionStategetDependentAssembly;
                awaiter = storedAwaiter;
                machine.getPermissionStategetDependentAssembly = default;
                currentState = -1;
                machine.EnableEventsgetIsHeld = -1;
                awaiter.GetResult();
                IReadOnlyList<string> folders = SetSignatureClassType.IAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSIONSetRange(machine.setSignGetAwaiter, machine.IsLoggingResourceManagerStreamNotFound, machine.ReadWriteParametersOperational, machine.AssertFilterGetAllVarCustData, out searchedFolders);
                foundFolders = folders;
                int hasAny = foundFolders.Count == 0 ? 0 : 1;

                // Branch on the search: no folder found gives hasAny = 0 and step 12; at least one
                // gives 1 * 1 + 12 = 13.
                state = hasAny * 1 + 12;

                return;
            }

            private static void GetFieldGetRange(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Branch on the copied state: 0 (resuming) gives 1 * 4 + 5 = 9; a first run gives
                // step 5.
                int isFirstStep = currentState != 0 ? 0 : 1;

                state = isFirstStep * 4 + 5;

                return;
            }

            private static void ColorLaunchMediaSelect(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Path for a download that finished without suspending: the awaiter is still the
                // local, so there is no field to restore, and GetResult still rethrows any failure
                // before the folder search. The branch matches the resume step: 12 for nothing
                // found, 13 otherwise.
                awaiter.GetResult();
                IReadOnlyList<string> folders = SetSignatureClassType.IAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSIONSetRange(machine.setSignGetAwaiter, machine.IsLoggingResourceManagerStreamNotFound, machine.ReadWriteParametersOperational, machine.AssertFilterGetAllVarCustData, out searchedFolders);
                foundFolders = folders;
                int hasAny = foundFolders.Count == 0 ? 0 : 1;

                state = hasAny * 1 + 12;

                return;
            }

            private static void NotSupportedReadOnlyCollectionEventWaitHandleAuditRule(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Branch on the copied state: negative (a first run) gives 17; zero or above
                // (resuming) gives 1 * 2 + 17 = 19.
                int isResumed = currentState < 0 ? 0 : 1;

                state = isResumed * 2 + 17;

                return;
            }

            private static void CryptoAPITransformSynchronizedQueue(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Sets nextState = 28 and exitState = 20.
                nextState = 28;
                exitState = 20;

                return;
            }

            private static void SortIdPoprefpopipopref(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // No folder was found for the package: throws with id, version, the folder used
                // and every searched folder, so the message can list them.
                throw new GhostWriter.Packages.PackageResolutionException(machine.setSignGetAwaiter, machine.IsLoggingResourceManagerStreamNotFound, machine.AssertFilterGetAllVarCustData, searchedFolders);
            }

            private static void RankExceptionUserKeySet(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Unconditional move to step 4.
                state = 4;

                return;
            }

            private static void VTSTORAGEDefineVersionInfoResource(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref XDocument document,
                ref IReadOnlyList<(string, string)> pairs,
                ref (string, string) pair,
                ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> searchedFolders,
                ref IReadOnlyList<string> foundFolders,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception caughtError,
                ref SetSignatureClassType.EXCEPINFOCodeGroupPositionMarker machine)
            {
                // Path for a package already present: no download, the folder search runs straight
                // away; nothing found gives 12, found gives 13.
                IReadOnlyList<string> folders = SetSignatureClassType.IAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSIONSetRange(machine.setSignGetAwaiter, machine.IsLoggingResourceManagerStreamNotFound, machine.ReadWriteParametersOperational, machine.AssertFilterGetAllVarCustData, out searchedFolders);
                foundFolders = folders;
                int hasAny = foundFolders.Count == 0 ? 0 : 1;

                state = hasAny * 1 + 12;

                return;
            }

            /// <summary>
            /// Static constructor: runs once, before the first access to a static member of this
            /// struct, and calls getReturnXmlElementNameAutoReset.
            /// </summary>
            static EXCEPINFOCodeGroupPositionMarker()
            {
                getReturnXmlElementNameAutoReset();
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct WhitespacesetLicenseFile : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state field: -1 while running, 0, 1 or 2 while suspended at the resource,
            /// download or extraction await, and -2 once finished.
            /// </summary>
            public int DigitValuesSparseArray;
            /// <summary>
            /// Non-generic builder: the returned Task carries no result, only completion or
            /// failure.
            /// </summary>
            public AsyncTaskMethodBuilder DomainIdentityInvalidOperationEnumEnded;
            /// <summary>
            /// Package source location; a null source sends the machine down a separate branch
            /// before any repository is created.
            /// </summary>
            public string getIsStoppedTokenAppContainerNumber;
            /// <summary>
            /// Version text as given; it is parsed with NuGetVersion.TryParse for the identity and
            /// used unparsed for the install folder name.
            /// </summary>
            public string WrapIUnknownWithComObjectFunctorComparer;
            /// <summary>
            /// Package id used to build the PackageIdentity.
            /// </summary>
            public string TimeZoneInfoInternalObjectTypeE;
            /// <summary>
            /// Cancellation token passed to every NuGet call.
            /// </summary>
            public CancellationToken TypeLibConverterCommonPictures;
            /// <summary>
            /// Folder the package is downloaded into and extracted under.
            /// </summary>
            public string setCurrentCultureBeginScope;
            /// <summary>
            /// Logger for NuGet calls; set to NullLogger, so NuGet output is dropped.
            /// </summary>
            private ILogger ReadDoubleNoScrubData;
            /// <summary>
            /// Cache context created for each run and dropped when the machine finishes.
            /// </summary>
            private SourceCacheContext GetMonthsInYearSizeParamIndex;
            /// <summary>
            /// Identity of the package being fetched; built once the version is parsed.
            /// </summary>
            private PackageIdentity GetNamespacesContextInArray;
            /// <summary>
            /// Download result whose stream feeds the extraction; disposed at the end.
            /// </summary>
            private DownloadResourceResult CMSSECTIONIDASSEMBLYREQUESTSECTIONEntryPointEntryFieldId;
            /// <summary>
            /// Awaiter for the resource lookup, kept while suspended at state 0.
            /// </summary>
            private TaskAwaiter<DownloadResource> ResolveEventArgsMediaNext;
            /// <summary>
            /// Awaiter for the download, kept while suspended at state 1.
            /// </summary>
            private TaskAwaiter<DownloadResourceResult> OutOfMemoryStoreDeploymentMetadataEnumeration;
            /// <summary>
            /// Awaiter for the extraction, kept while suspended at state 2.
            /// </summary>
            private TaskAwaiter<IEnumerable<string>> SinGetEntryAssembly;
            private static nint[] LocalIndexReadWriteTask;

            /// <summary>
            /// Forwards the boxed copy of the machine to the builder, as
            /// IAsyncStateMachine.SetStateMachine requires.
            /// </summary>
            private static void CurrentCulturescale(
                ref int state,
                ref int nextState,
                ref int exitState,
                ref WhitespacesetLicenseFile machine,
                IAsyncStateMachine stateMachine)
            {
                machine.DomainIdentityInvalidOperationEnumEnded.SetStateMachine(stateMachine);
                nextState = 0;

                return;
            }

            private static void getIsExplicitLayoutNlsVersionInfoEx(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Sets nextState = 41 and exitState = 32 and leaves state untouched.
                nextState = 41;
                exitState = 32;

                return;
            }

            private static void OriginalStringNextActivator(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // First step of a MoveNext call: copies the state field into currentState for the
                // later branches; step 1 follows.
                int machineState = machine.DigitValuesSparseArray;
                currentState = machineState;
                state = 1;

                return;
            }

            private static void GetExecutingAssemblyBlt(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Branch on the copied state: negative (a first run) gives 25; zero or above
                // (resuming at one of the three awaits) gives 1 * 2 + 25 = 27.
                int isResumed = currentState < 0 ? 0 : 1;
                state = isResumed * 2 + 25;

                return;
            }

            private static void CDataReadOnlyDictionaryValueCollection(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Branch on the source: null gives hasSource = 0 and step 3; a given source gives
                // 1 * 1 + 3 = 4.
                int hasSource = machine.getIsStoppedTokenAppContainerNumber == null ? 0 : 1;

                state = hasSource * 1 + 3;

                return;
            }

            private static void RelatedActivityIdTypeForwardedFromAttribute(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Resume after the resource await: the stored awaiter is restored and its field
                // cleared, the state returns to -1, and GetResult rethrows any failure. A new
                // download context wraps the shared cache, and the download starts with identity,
                // target folder, logger and token.
                TaskAwaiter<DownloadResource> storedAwaiter = machine.ResolveEventArgsMediaNext;
                resourceAwaiter = storedAwaiter;
                machine.ResolveEventArgsMediaNext = default;
                currentState = -1;
                machine.DigitValuesSparseArray = -1;
                DownloadResource resource = resourceAwaiter.GetResult();
                PackageDownloadContext context = new PackageDownloadContext(machine.GetMonthsInYearSizeParamIndex);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.GetNamespacesContextInArray, downloadContext, machine.setCurrentCultureBeginScope, machine.ReadDoubleNoScrubData, machine.TypeLibConverterCommonPictures).GetAwaiter();
                resultAwaiter = downloadAwaiter;
                int isCompleted = resultAwaiter.IsCompleted ? 1 : 0;

                // Branch: a download that already finished gives 1 * 2 + 13 = 15 and skips
                // suspension; a pending one gives step 13.
                state = isCompleted * 2 + 13;

                return;
            }

            private static void CheckValueWritePermissionEnumSubcategories(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // The unsigned cast folds two tests into one: only 0, 1 and 2 are at most 2, so
                // they count as suspended states and give 1 * 3 + 2 = 5. A first run has -1, which
                // as uint is 4294967295, so it gives isAwaitState = 0 and step 2.
                int isAwaitState = (uint)currentState > 2u ? 0 : 1;

                state = isAwaitState * 3 + 2;

                return;
            }

            private static void ReadWriteSubTreeCurrentValue(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Branch: resuming at the extraction await (state 2) gives 1 * 4 + 18 = 22; any
                // other state gives 18.
                int isExtracting = currentState == 2 ? 1 : 0;

                state = isExtracting * 4 + 18;

                return;
            }

            private static void CMSSECTIONIDEVENTMAPSECTIONsetParamValues(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Sets up per-run helpers before any NuGet call: a logger that discards output and
                // a fresh SourceCacheContext, so no cache settings carry over between runs. Step 6
                // follows.
                machine.ReadDoubleNoScrubData = NullLogger.Instance;
                machine.GetMonthsInYearSizeParamIndex = new SourceCacheContext();
                state = 6;

                return;
            }

            private static void ClearPrivatePathEndScope(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Unconditional move to step 17.
                state = 17;

                return;
            }

            private static void TimeZoneAsyncStateMachineAttribute(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Suspends at the extraction await: state 2 is written before the continuation is
                // registered, and the awaiter is stored in its own field. nextState = 41 and
                // exitState = 33 follow.
                currentState = 2;
                machine.DigitValuesSparseArray = 2;
                machine.SinGetEntryAssembly = extractAwaiter;
                machine.DomainIdentityInvalidOperationEnumEnded.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                nextState = 41;
                exitState = 33;

                return;
            }

            private static void ThreadLocalsetProduceLegacyHmacValues(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Suspends at the resource await: state 0 goes in first, then the awaiter is
                // stored and the continuation registered. nextState = 41 and exitState = 33
                // follow.
                currentState = 0;
                machine.DigitValuesSparseArray = 0;
                machine.ResolveEventArgsMediaNext = resourceAwaiter;
                machine.DomainIdentityInvalidOperationEnumEnded.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                nextState = 41;
                exitState = 33;

                return;
            }

            private static void GetValueNamesRunClassConstructor(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Drops the identity and the download result from the struct so the boxed machine
                // holds neither after this point. nextState = 41 and exitState = 30 follow.
                machine.GetNamespacesContextInArray = null;
                machine.CMSSECTIONIDASSEMBLYREQUESTSECTIONEntryPointEntryFieldId = null;
                nextState = 41;
                exitState = 30;

                return;
            }

            private static void getIsAnsiClassGetILAsByteArray(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Suspends at the download await: state 1, awaiter stored, continuation
                // registered. nextState = 41 and exitState = 33 follow.
                currentState = 1;
                machine.DigitValuesSparseArray = 1;
                machine.OutOfMemoryStoreDeploymentMetadataEnumeration = resultAwaiter;
                machine.DomainIdentityInvalidOperationEnumEnded.AwaitUnsafeOnCompleted(ref resultAwaiter, ref machine);
                nextState = 41;
                exitState = 33;

                return;
            }

            private static void RemoveChildBindToObject(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Parses the version text: "1.0.0-beta" parses and gives 1 * 1 + 8 = 9; text that
                // is not a version, such as "latest", gives step 8. TryParse returns false for
                // null rather than throwing.
                int isParsed = NuGetVersion.TryParse(machine.WrapIUnknownWithComObjectFunctorComparer, out version) ? 1 : 0;

                state = isParsed * 1 + 8;

                return;
            }

            private static void getAreAuditRulesProtectedDump(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Download that finished without suspending: GetResult rethrows any failure, and
                // the result is kept on the struct because later steps read its status, source and
                // stream from there. Step 17 follows.
                DownloadResourceResult result = resultAwaiter.GetResult();
                downloadResult = result;
                machine.CMSSECTIONIDASSEMBLYREQUESTSECTIONEntryPointEntryFieldId = downloadResult;
                state = 17;

                return;
            }

            /// <summary>
            /// Path resolver that decides where PackageExtractor writes the package.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                /// <summary>
                /// Root folder passed to the base resolver and used for the install path.
                /// </summary>
                private readonly string _root;
                /// <summary>
                /// Version text kept as given, not as re-formatted by NuGetVersion.
                /// </summary>
                private readonly string _version;
                /// <summary>
                /// The base resolver is told to use side-by-side paths; the folder layout that
                /// matters here is the one GetInstallPath returns.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// Only the identity's Id is used; its Version is ignored in favour of the stored
                /// text, so a package asked for as "2.0" lands under &lt;root&gt;/&lt;id&gt;/2.0
                /// even if NuGet would write the version in another form.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded package: default settings are loaded to build the
            /// signature-verification client policy, the extraction context saves the Defaultv3
            /// layout and skips XML doc files, and the stream of the download result is extracted
            /// through the lower-case resolver. parentId stays the empty Guid. An extraction
            /// already finished gives 1 * 2 + 21 = 23; a pending one gives step 21.
            /// </summary>
            private static void getKeyPasswordIsReEntrant(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                ISettings loadedSettings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                settings = loadedSettings;
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                PackagePathResolver packagePathResolver = new LowerCaseVersionFolderResolver(machine.setCurrentCultureBeginScope, machine.WrapIUnknownWithComObjectFunctorComparer);
                pathResolver = packagePathResolver;
                PackageExtractionContext packageExtractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, NuGet.Packaging.Signing.ClientPolicyContext.GetClientPolicy(settings, machine.ReadDoubleNoScrubData), machine.ReadDoubleNoScrubData);
                extractionContext = packageExtractionContext;
                string packageSource = machine.CMSSECTIONIDASSEMBLYREQUESTSECTIONEntryPointEntryFieldId.PackageSource;
                Stream packageStream = machine.CMSSECTIONIDASSEMBLYREQUESTSECTIONEntryPointEntryFieldId.PackageStream;
                PackagePathResolver resolver = pathResolver;
                PackageExtractionContext context = extractionContext;
                CancellationToken cancellationToken = machine.TypeLibConverterCommonPictures;
                parentId = default;
                TaskAwaiter<IEnumerable<string>> extractionAwaiter = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, resolver, context, cancellationToken, parentId).GetAwaiter();
                extractAwaiter = extractionAwaiter;
                int isCompleted = extractAwaiter.IsCompleted ? 1 : 0;

                state = isCompleted * 2 + 21;

                return;
            }

            private static void AddValueCatchType(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Unconditional move to step 6.
                state = 6;

                return;
            }

            private static void IsFlowSuppressedStoreLocation(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Resource lookup that finished without suspending: GetResult rethrows any
                // failure, then the download starts exactly as in the resume step. A finished
                // download gives 15, a pending one 13.
                DownloadResource resource = resourceAwaiter.GetResult();
                PackageDownloadContext context = new PackageDownloadContext(machine.GetMonthsInYearSizeParamIndex);
                downloadContext = context;
                TaskAwaiter<DownloadResourceResult> downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.GetNamespacesContextInArray, downloadContext, machine.setCurrentCultureBeginScope, machine.ReadDoubleNoScrubData, machine.TypeLibConverterCommonPictures).GetAwaiter();
                resultAwaiter = downloadAwaiter;
                int isCompleted = resultAwaiter.IsCompleted ? 1 : 0;

                state = isCompleted * 2 + 13;

                return;
            }

            private static void NotationMetadataSectionRuntimeImageVersion(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Branch: a download result is present gives step 26; null gives 1 * 1 + 26 = 27.
                int isMissing = machine.CMSSECTIONIDASSEMBLYREQUESTSECTIONEntryPointEntryFieldId != null ? 0 : 1;

                state = isMissing * 1 + 26;

                return;
            }

            private static void RevokeObjectParamAsyncProcessMessage(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Sets nextState = 38 and changes nothing else.
                nextState = 38;

                return;
            }

            private static void RegisterProviderReadBlockAsyncInternald(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Resume after the extraction await: the stored awaiter is restored and its field
                // cleared, the state returns to -1, and GetResult rethrows any extraction failure.
                // The list of extracted files it returns is not kept. nextState = 41 and exitState
                // = 28 follow.
                TaskAwaiter<IEnumerable<string>> storedAwaiter = machine.SinGetEntryAssembly;
                extractAwaiter = storedAwaiter;
                machine.SinGetEntryAssembly = default;
                currentState = -1;
                machine.DigitValuesSparseArray = -1;

                extractAwaiter.GetResult();
                nextState = 41;
                exitState = 28;

                return;
            }

            private static void RealProxyFlagsICOMServerEntry(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Branch on the download status: Available gives 1 * 1 + 19 = 20; any other
                // status, such as NotFound, gives 19.
                int isAvailable = machine.CMSSECTIONIDASSEMBLYREQUESTSECTIONEntryPointEntryFieldId.Status == DownloadResourceResultStatus.Available ? 1 : 0;

                state = isAvailable * 1 + 19;

                return;
            }

            private static void IRemotingFormatterAddField(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Resume after the download await: the stored awaiter is restored and its field
                // cleared, the state returns to -1, and the result is kept on the struct as in the
                // synchronous path. Step 17 follows.
                TaskAwaiter<DownloadResourceResult> storedAwaiter = machine.OutOfMemoryStoreDeploymentMetadataEnumeration;
                resultAwaiter = storedAwaiter;
                machine.OutOfMemoryStoreDeploymentMetadataEnumeration = default;
                currentState = -1;
                machine.DigitValuesSparseArray = -1;

                DownloadResourceResult result = resultAwaiter.GetResult();
                downloadResult = result;
                machine.CMSSECTIONIDASSEMBLYREQUESTSECTIONEntryPointEntryFieldId = downloadResult;
                state = 17;

                return;
            }

            private static void WindowsRuntimeBufferHelperIPermissionSetEntry(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Sets nextState = 42 and changes nothing else.
                nextState = 42;

                return;
            }

            private static void ForegroundRedgetResult(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Failure path: keeps the exception, marks the machine finished with -2, drops the
                // logger and cache context, then faults the task through SetException. nextState =
                // 41 and exitState = 33 follow.
                Exception exception = error;
                caughtError = exception;

                machine.DigitValuesSparseArray = -2;
                machine.ReadDoubleNoScrubData = null;
                machine.GetMonthsInYearSizeParamIndex = null;
                machine.DomainIdentityInvalidOperationEnumEnded.SetException(caughtError);
                nextState = 41;
                exitState = 33;

                return;
            }

            private static void setGrantedSetIsTransient(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Maps the copied state to a step: 0, 1 and 2 keep their value and give 34, 35 and
                // 36; any other value is replaced by 3 and gives 37. For example -1 as uint is
                // above 2, so the target becomes -1 - (-1 - 3) = 3, and 3 + 34 = 37.
                int target = currentState;
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 34;
                state = target;

                return;
            }

            private static void AssemblyReferenceDependentAssemblyEntryFindTokenByIndex(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Extraction that finished without suspending: GetResult rethrows any failure and
                // the file list is discarded. nextState = 41 and exitState = 28 follow.
                extractAwaiter.GetResult();
                nextState = 41;
                exitState = 28;

                return;
            }

            /// <summary>
            /// Disposes the download result, which releases its package stream, through its
            /// IDisposable implementation; the result must be non-null here. nextState = 42
            /// follows.
            /// </summary>
            private static void UseAttributegetContentType(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                ((IDisposable)machine.CMSSECTIONIDASSEMBLYREQUESTSECTIONEntryPointEntryFieldId).Dispose();
                nextState = 42;

                return;
            }

            private static void IncreaseBasePriorityorderablePartitionerSource(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Builds a repository for the given source with NuGet's core v3 providers, creates
                // the identity from the id and the parsed version, and asks for the download
                // resource. A lookup that already finished gives 1 * 2 + 10 = 12; a pending one
                // gives step 10.
                IEnumerable<Lazy<INuGetResourceProvider>> coreProviders = Repository.Provider.GetCoreV3();
                providers = coreProviders;
                SourceRepository repository = new SourceRepository(new PackageSource(machine.getIsStoppedTokenAppContainerNumber), providers);
                machine.GetNamespacesContextInArray = new PackageIdentity(machine.TimeZoneInfoInternalObjectTypeE, version);
                TaskAwaiter<DownloadResource> resourceTaskAwaiter = repository.GetResourceAsync<DownloadResource>(machine.TypeLibConverterCommonPictures).GetAwaiter();
                resourceAwaiter = resourceTaskAwaiter;
                int isCompleted = resourceAwaiter.IsCompleted ? 1 : 0;

                state = isCompleted * 2 + 10;

                return;
            }

            private static void getIsSecuredsetNumberNegativePattern(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref NuGetVersion version,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext,
                ref TaskAwaiter<DownloadResourceResult> resultAwaiter,
                ref DownloadResourceResult downloadResult,
                ref ISettings settings,
                ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext,
                ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter,
                ref Exception pendingError,
                ref Exception caughtError,
                ref SetSignatureClassType.WhitespacesetLicenseFile machine)
            {
                // Successful finish: marks the machine with -2, drops the logger and cache
                // context, then completes the task. nextState = 38 follows.
                machine.DigitValuesSparseArray = -2;
                machine.ReadDoubleNoScrubData = null;
                machine.GetMonthsInYearSizeParamIndex = null;
                machine.DomainIdentityInvalidOperationEnumEnded.SetResult();
                nextState = 38;

                return;
            }

            /// <summary>
            /// Static constructor: runs once, before the first access to a static member of this
            /// struct, and calls CollapsedPathInternal.
            /// </summary>
            static WhitespacesetLicenseFile()
            {
                CollapsedPathInternal();
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct RtFieldInfoflushEncoder : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state field: -1 while running, 0, 1 or 2 while suspended at one of its three
            /// awaits, -2 once finished.
            /// </summary>
            public int GroupSidThreeLetterWindowsRegionName;
            /// <summary>
            /// Non-generic builder whose Task ChannelDataClass returns.
            /// </summary>
            public AsyncTaskMethodBuilder AppDomainHandleProgIdRedirectionEntryFieldId;
            /// <summary>
            /// Single awaiter field reused at all three awaits; only one await is pending at a
            /// time, so one field is enough.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> GetObjectParamShadowCopyFiles;
            private static nint[] StrongNameFreeBuffergetControlPrincipal;

            private static void CategoryMembershipDataEntryFieldIdTryPop(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Branch on the copied state: 0 (resuming at the first await) gives 1 * 2 + 5 = 7;
                // any other value gives step 5.
                int isFirstStep = currentState != 0 ? 0 : 1;

                state = isFirstStep * 2 + 5;
            }

            private static void WellKnownServiceTypeEntryGetAssemblyEvidence(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Sets nextState = 40 and changes nothing else.
                nextState = 40;
            }

            private static void InputRecordPersonal(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Failure path: keeps the exception, marks the machine finished with -2 and faults
                // the task through SetException. nextState = 45 and exitState = 35 follow.
                Exception exception = error;
                caughtError = exception;

                machine.GroupSidThreeLetterWindowsRegionName = -2;
                machine.AppDomainHandleProgIdRedirectionEntryFieldId.SetException(caughtError);
                nextState = 45;
                exitState = 35;
            }

            private static void grfLocksSupportedmhandle(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Unconditional move to step 21.
                state = 21;

                return;
            }

            private static void SortIdSoapDay(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Branch on the copied state: 2 (resuming at the third await) gives 1 * 2 + 22 =
                // 24; any other value gives 22.
                int isThirdStep = currentState == 2 ? 1 : 0;

                state = isThirdStep * 2 + 22;

                return;
            }

            private static void BinaryObjectEnumInstallationReferences(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Suspends at the third await: state 2 is written before the continuation is
                // registered, and the awaiter goes into the shared field. nextState = 45 and
                // exitState = 35 follow.
                currentState = 2;
                machine.GroupSidThreeLetterWindowsRegionName = 2;
                machine.GetObjectParamShadowCopyFiles = scanAwaiter;
                machine.AppDomainHandleProgIdRedirectionEntryFieldId.AwaitUnsafeOnCompleted(ref scanAwaiter, ref machine);
                nextState = 45;
                exitState = 35;
            }

            private static void AboveNormalIDescriptionMetadataEntry(
                ref int state,
                ref int nextState,
                ref int exitState,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine,
                IAsyncStateMachine stateMachine)
            {
                // Forwards the boxed copy of the machine to the builder, as
                // IAsyncStateMachine.SetStateMachine requires.
                machine.AppDomainHandleProgIdRedirectionEntryFieldId.SetStateMachine(stateMachine);
                nextState = 0;

                return;
            }

            private static void GetRectArrayResourceManagerStreamFound(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Suspends at the first await with state 0; otherwise the same sequence as the
                // other two suspension steps.
                currentState = 0;
                machine.GroupSidThreeLetterWindowsRegionName = 0;
                machine.GetObjectParamShadowCopyFiles = scanAwaiter;
                machine.AppDomainHandleProgIdRedirectionEntryFieldId.AwaitUnsafeOnCompleted(ref scanAwaiter, ref machine);
                nextState = 45;
                exitState = 35;
            }

            private static void getAssemblyNamegetLeaseTime(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Unconditional move to step 12.
                state = 12;

                return;
            }

            private static void GetManagedThunkForUnmanagedMethodPtrDynamicPropertyHolder(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Branch on the copied state: 1 (resuming at the second await) gives 1 * 2 + 13 =
                // 15; any other value gives 13.
                int isSecondStep = currentState == 1 ? 1 : 0;

                state = isSecondStep * 2 + 13;

                return;
            }

            private static void FieldOnTypeBuilderInstantiationsetSponsorshipTimeout(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Suspends at the second await with state 1, storing the awaiter in the shared
                // field before registering the continuation.
                currentState = 1;
                machine.GroupSidThreeLetterWindowsRegionName = 1;
                machine.GetObjectParamShadowCopyFiles = scanAwaiter;
                machine.AppDomainHandleProgIdRedirectionEntryFieldId.AwaitUnsafeOnCompleted(ref scanAwaiter, ref machine);
                nextState = 45;
                exitState = 35;
            }

            private static void OnDeserializingAttributegetSubKeyCount(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Unconditional move to step 4.
                state = 4;

                return;
            }

            private static void PrivilegeNameBuiltinUsersSid(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Successful finish: the state goes to -2 before SetResult completes the task.
                // nextState = 40 follows.
                machine.GroupSidThreeLetterWindowsRegionName = -2;
                machine.AppDomainHandleProgIdRedirectionEntryFieldId.SetResult();
                nextState = 40;

                return;
            }

            private static void OperationOn(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // Sets nextState = 45 and exitState = 34.
                nextState = 45;
                exitState = 34;

                return;
            }

            private static void SometimesDoubleToIntBits(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                // First step of a MoveNext call: copies the state field into currentState for the
                // branches that follow; step 1 comes next.
                int machineState = machine.GroupSidThreeLetterWindowsRegionName;
                currentState = machineState;
                state = 1;

                return;
            }

            private static void GenerateHashgetInheritedObjectType(
                ref int state,
                ref int nextState,
                ref int exitState,
                Exception error,
                ref int currentState,
                ref object boxed,
                ref string text,
                ref CancellationToken cancellationToken,
                ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> scanAwaiter,
                ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> results,
                ref Exception firstError,
                ref string message,
                ref GhostWriter.Packages.PackageResolutionException lockState,
                ref Exception secondError,
                ref string details,
                ref GhostWriter.Packages.PackageResolutionException missingError,
                ref Exception thirdError,
                ref string summary,
                ref GhostWriter.Build.HintPathResolutionException encoder,
                ref Exception fourthError,
                ref Exception caughtError,
                ref SetSignatureClassType.RtFieldInfoflushEncoder machine)
            {
                int target = currentState;
                // Maps the copied state to a step: 0, 1 and 2 give 36, 37 and 38; any other value
                // is replaced by 3 and gives 39. For example a first run with -1 is above 2 as
                // uint, so the target becomes -1 - (-4) = 3 and 3 + 36 = 39.
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 36;

                state = target;
            }

            /// <summary>
            /// Static constructor: runs once, before the first access to a static member of this
            /// struct, and calls IsByRefLikeAttributeIsNullOrEmpty.
            /// </summary>
            static RtFieldInfoflushEncoder()
            {
                IsByRefLikeAttributeIsNullOrEmpty();
            }
        }
    }
}
