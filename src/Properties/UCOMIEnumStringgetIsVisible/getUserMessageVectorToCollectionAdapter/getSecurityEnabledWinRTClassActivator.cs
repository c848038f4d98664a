/*
 * Builds ResolvedPackage entries from (include, version) pairs read out of project XML, and
 * downloads and extracts one package through the NuGet client libraries into a folder named from
 * its lower-cased id and version. The logic is split into small static steps that share their
 * locals through ref parameters. Each step either stores the number of the next step in state, or
 * stops the run by setting exit, sometimes together with exitTarget. Three nested async
 * state-machine structs drive the awaited work: kick-off methods fill their fields, set their
 * state to -1 and call Start. Resumption steps restore parked awaiters. The folder probes and the
 * extraction resolver all use root/lower-cased id/lower-cased version.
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
using CallElementDiscretionaryAclPresent = GhostWriter.Packages.ResolvedPackage;
using ResourceWriterFUNCFLAGFUSESGETLASTERROR = GhostWriter.Packages.PackageResolutionException;

namespace GhostWriter.Properties.UCOMIEnumStringgetIsVisible.getUserMessageVectorToCollectionAdapter
{
    internal static partial class getSecurityEnabledWinRTClassActivator
    {
        private static IntPtr[] ComputeHashSetAttribute = default(IntPtr[]);

        /// <summary>
        /// Tests whether the file at sourcePath exists: step 2 if it does, step 3 if not.
        /// InitDeclaredProperties also sends a null or empty sourcePath to step 3, so a missing
        /// file and an absent path share one branch. File.Exists returns false instead of throwing
        /// for null or malformed paths. The returned dictionary is always default here; only state
        /// carries the outcome.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getSchedulerPairDeploymentMetadataDeploymentFlags(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element,
            ref object scratch, ref string name, ref XElement child, ref string value, ref string path,
            ref DefaultInterpolatedStringHandler message, string sourcePath, XDocument document, bool checkFiles)
        {
            state = File.Exists(sourcePath) ? 2 : 3;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Advances the enumerator over distinct candidate directories: step 49 while an item
        /// remains, step 52 once the sequence is used up. MoveNext on a null enumerator throws
        /// NullReferenceException, so one of the two scan-start steps that assign enumerator has to
        /// run before this one.
        /// </summary>
        private static IReadOnlyList<string> EvidenceUpgradeLockHolderSzArray(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates,
            ref object scratch, ref string text, ref string directory, ref List<string> found, ref IEnumerator<string> enumerator, ref string current,
            string root, string id, string version, ref IReadOnlyList<string> extras, string subPath)
        {
            state = enumerator.MoveNext() ? 49 : 52;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Returns the trimmed element text that messageSoapDate stored in trimmedValue, and sets
        /// exit to 0 alongside that value.
        /// </summary>
        private static string setBufferWidthVTARRAY(ref int state, ref int exit, ref int exitTarget, ref string trimmedValue, ref string rawValue, ref string firstValue, XDocument document)
        {
            string text = trimmedValue;
            exit = 0;
            return text;
        }

        /// <summary>
        /// Adds every immediate subdirectory of directory to candidates, then starts the scan.
        /// found is replaced by a new empty list, and enumerator walks candidates with duplicates
        /// removed. Directory.GetDirectories throws DirectoryNotFoundException for a missing path,
        /// so directory has to exist when this step runs. The next step is 48.
        /// </summary>
        private static IReadOnlyList<string> BeginWritewReserved(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text, ref string directory,
            ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            // GetDirectories returns full paths, so candidates holds complete directory paths that
            // Directory.Exists can test later without further combining.
            candidates.AddRange(Directory.GetDirectories(directory));
            List<string> list = new List<string>();
            found = list;
            // Distinct uses the default string comparer, which is ordinal and case-sensitive, so
            // "lib" and "Lib" both survive. It is also lazy, so candidates must not be changed
            // while this enumerator is in use, or the next MoveNext throws
            // InvalidOperationException.
            IEnumerator<string> distinct = Enumerable.Distinct(candidates).GetEnumerator();
            enumerator = distinct;
            state = 48;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Builds the expected package folder under the root returned by getAccessRuleTypeBasic,
        /// lower-casing id and version with the invariant culture. Example: id "My.Lib" and version
        /// "2.0.0-Beta" give root/my.lib/2.0.0-beta. Step 36 follows when that folder exists, step
        /// 35 when it does not. A null id or version throws NullReferenceException before any disk
        /// check.
        /// </summary>
        private static string getOriginalExceptiongetResolvedAssemblies(ref int state, ref int exit, ref int exitTarget, ref string directory, string id, string version)
        {
            directory = Path.Combine(getAccessRuleTypeBasic(), id.ToLowerInvariant(), version.ToLowerInvariant());
            state = Directory.Exists(directory) ? 36 : 35;
            return default(string);
        }

        /// <summary>
        /// Returns the folder path that getOriginalExceptiongetResolvedAssemblies computed into
        /// directory, with exit 0.
        /// </summary>
        private static string PreserveSigEnumInstallationReferences(ref int state, ref int exit, ref int exitTarget, ref string directory, string id, string version)
        {
            string text = directory;
            exit = 0;
            return text;
        }

        /// <summary>
        /// Copies the current distinct candidate into current and checks it on disk: step 50 for an
        /// existing directory, step 51 when it has gone or is not a directory. Directory.Exists
        /// returns false rather than throwing for null or invalid paths, so a bad candidate only
        /// diverts the scan.
        /// </summary>
        private static IReadOnlyList<string> CheckLevelHashElements(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text, ref string directory,
            ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            string item = enumerator.Current;
            current = item;
            state = Directory.Exists(current) ? 50 : 51;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Returns folder, the global packages folder that RegisteredChannelStaticArrayInitTypeSize
        /// read from the NuGet settings, with exit 0.
        /// </summary>
        private static string IsSerializableGetDayName(ref int state, ref int exit, ref int exitTarget, ref object scratch, ref string fallback,
            ref string folder)
        {
            string text = folder;
            exit = 0;
            return text;
        }

        /// <summary>
        /// Branches on subPath: null or empty leads to step 43, any other text, even whitespace,
        /// leads to step 42.
        /// </summary>
        private static IReadOnlyList<string> PolicyRightsMissingFieldException(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text,
            ref string directory, ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            state = string.IsNullOrEmpty(subPath) ? 43 : 42;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Verifies the resolved reference path on disk: step 16 for an existing file, step 15
        /// otherwise. PerformDES also jumps to 16 when checkFiles is false, so step 16 is reached
        /// either by a verified file or by skipping the check altogether.
        /// </summary>
        private static IReadOnlyDictionary<string, string> EventTokenCULTURE(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            state = File.Exists(path) ? 16 : 15;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Disposes the distinct-candidate enumerator, then leaves with exit 5.
        /// GetTypeInfoOfGuidDisable uses the same exit code without any dispose.
        /// </summary>
        private static IReadOnlyList<string> ManualResetEventIsNested(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text,
            ref string directory, ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version,
            ref IReadOnlyList<string> extras, string subPath)
        {
            enumerator.Dispose();
            exit = 5;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Chooses step 10 only when baseDirectory is null and checkFiles is on; every other
        /// combination goes to 11. Among these steps, baseDirectory is set only by
        /// InitDeclaredProperties (to sourcePath) and StrongNameMembershipConditiongetString (to
        /// the file's folder). It is null for a null sourcePath or a root-only path, and an empty
        /// string for an empty sourcePath. An empty string is not null and takes step 11.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IDLFLAGNONEQueryInterface(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            state = (baseDirectory == null && checkFiles) ? 10 : 11;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Returns the collected name-to-path map, which keeps its case-insensitive comparer, as
        /// the result and ends with exit 21.
        /// </summary>
        private static IReadOnlyDictionary<string, string> NoWindowsHasInfo(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            Dictionary<string, string> dictionary = references;
            exit = 21;
            return dictionary;
        }

        /// <summary>
        /// Sets exit 4 together with exitTarget 68. In every step shown, exitTarget is written only
        /// alongside a non-zero exit code, naming the step number that pairs with that exit.
        /// </summary>
        private static void GetByteInspectable(ref int state, ref int exit, ref int exitTarget, Exception caught, ref object scratch, ref string text,
            ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current)
        {
            exit = 4;
            exitTarget = 68;
        }

        /// <summary>
        /// Looks only among the direct children of the current element, not deeper descendants, for
        /// the first one that the cached MinimumTrySetException predicate accepts. Step 7 follows
        /// when one exists. Otherwise the step is 17, the same step DeltaConnect picks for blank
        /// text and GetSecondIsImplicitlyDereferenced picks unconditionally.
        /// </summary>
        private static IReadOnlyDictionary<string, string> OutArgsInlinePhi(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element,
            ref object scratch, ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            // The ?? assignment builds the delegate over the shared singleton on first use and
            // reuses the cached instance on later calls.
            XElement xElement = element.Elements().FirstOrDefault(ArgumentExceptiongetNextSink.GetTypeInfoNamegetAllData ?? (ArgumentExceptiongetNextSink.GetTypeInfoNamegetAllData = new Func<XElement, bool>(ArgumentExceptiongetNextSink.DemandedResourcesResourceSetType.MinimumTrySetException)));
            child = xElement;
            state = child != null ? 7 : 17;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Same scan start as BeginWritewReserved, but without adding subdirectories of directory
        /// first, so only the candidates gathered earlier are walked. found is again replaced by a
        /// new empty list, which drops any earlier matches. The next step is 48.
        /// </summary>
        private static IReadOnlyList<string> ReturnValuePrimaryIdentitySelector(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text, ref string directory,
            ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            List<string> list = new List<string>();
            found = list;
            IEnumerator<string> distinct = Enumerable.Distinct(candidates).GetEnumerator();
            enumerator = distinct;
            state = 48;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Ends the key/value enumeration steps with exit 0 and does no other work.
        /// </summary>
        private static void OpenStandardOutputRMControlValid(ref int state, ref int exit, ref int exitTarget, Exception caught, ref object scratch, ref string text,
            ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current)
        {
            exit = 0;
        }

        /// <summary>
        /// Splits the raw text on ';' and drops empty entries. Each entry would pass through the
        /// cached ValueListDeclaredEvents delegate, but Select is lazy and FirstOrDefault stops
        /// early, so only the first entry is mapped. Example: ";net8.0;net6.0" splits to "net8.0"
        /// and "net6.0", and only the mapped "net8.0" is kept. Text such as ";;" gives null and
        /// takes step 27; a non-empty first value takes step 26.
        /// </summary>
        private static string CurrencyGroupSeparatorCreateRangesd(ref int state, ref int exit, ref int exitTarget, ref string trimmedValue, ref string rawValue, ref string firstValue,
            XDocument document)
        {
            string text = Enumerable.Select(rawValue.Split(new char[1] { ';' }, StringSplitOptions.RemoveEmptyEntries), ArgumentExceptiongetNextSink.SafePEFileHandlegetIsIn ?? (ArgumentExceptiongetNextSink.SafePEFileHandlegetIsIn = new Func<string, string>(ArgumentExceptiongetNextSink.DemandedResourcesResourceSetType.ValueListDeclaredEvents))).FirstOrDefault();
            firstValue = text;
            state = string.IsNullOrEmpty(firstValue) ? 27 : 26;
            return default(string);
        }

        /// <summary>
        /// Kick-off for the download-and-extract machine. It copies id, version text, output
        /// directory, source and cancellation token into the struct, sets the state field to -1 and
        /// calls Start. Start runs the machine synchronously up to its first await that has not
        /// completed. The returned Task completes when a later step calls SetResult or SetException
        /// on the same builder.
        /// </summary>
        private static Task EnumCategoriesFlagsRemainder(ref int state, ref int exit, ref int exitTarget, ref GetIDispatchForObjectInContextISCIIDecoder machine,
            string id, string version, string outputDirectory, string source, CancellationToken cancellationToken)
        {
            // The builder has to exist before Start, and Task is read only after Start, so the
            // caller receives the task tied to this particular run.
            machine.PackageSimpleNamegetIsReadOnly = AsyncTaskMethodBuilder.Create();
            machine.IChanneloInst = id;
            machine.getFilterOffsetNumParamBytes = version;
            machine.ParsedMonthNameUpdateKwdTriggers = outputDirectory;
            machine.getTicksUpgradeToWriterLock = source;
            machine.GetApplicationStateFilesystemLocationBgtUn = cancellationToken;
            // -1 is the running-with-no-parked-await value that the machine's dispatch steps test
            // through (uint)currentState > 2.
            machine.InfrastructuregetLowestBreakIteration = -1;
            machine.PackageSimpleNamegetIsReadOnly.Start(ref machine);
            Task task = machine.PackageSimpleNamegetIsReadOnly.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// XElement.Value never returns null for an existing element, so value is the trimmed text,
        /// or empty. Blank or whitespace-only text goes to step 17, as a missing child does;
        /// anything else goes to step 8.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DeltaConnect(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            string text = child.Value?.Trim();
            value = text;
            state = string.IsNullOrWhiteSpace(value) ? 17 : 8;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Copies sourcePath into baseDirectory before testing it, so even the null or empty branch
        /// (step 3) leaves baseDirectory equal to sourcePath. A non-empty path goes to step 1.
        /// </summary>
        private static IReadOnlyDictionary<string, string> InitDeclaredProperties(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            string text = sourcePath;
            baseDirectory = text;
            state = string.IsNullOrEmpty(sourcePath) ? 3 : 1;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Ends with exit 3, the same code setApplicationBasePrinter uses, but without disposing
        /// the key/value enumerator.
        /// </summary>
        private static void OidcArgs(ref int state, ref int exit, ref int exitTarget, Exception caught, ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> current)
        {
            exit = 3;
        }

        /// <summary>
        /// Creates the reference map with OrdinalIgnoreCase keys, so names that differ only by case
        /// end up in a single entry. It also snapshots the matching descendants into a list before
        /// enumerating, so later edits to the document do not disturb the loop. Unlike
        /// StrongNameMembershipConditiongetString, it leaves baseDirectory as it was. The next step
        /// is 4.
        /// </summary>
        private static IReadOnlyDictionary<string, string> IconFileCreatorsSecurityInfo(ref int state, ref int exit, ref int exitTarget,
            Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element,
            ref object scratch, ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            references = dictionary;
            // List<XElement>.Enumerator is a struct. It is kept through the ref elements parameter
            // so that each MoveNext advances the one shared copy rather than a throwaway local
            // copy.
            List<XElement>.Enumerator enumerator = document.Descendants().Where(ArgumentExceptiongetNextSink.getControlThreadInTypeCountMask ?? (ArgumentExceptiongetNextSink.getControlThreadInTypeCountMask = new Func<XElement, bool>(ArgumentExceptiongetNextSink.DemandedResourcesResourceSetType.removeEventSourceCreatedConcurrentExclusiveTaskScheduler))).ToList().GetEnumerator();
            elements = enumerator;
            state = 4;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Loads the NuGet settings without a solution root, so the user and machine-wide
        /// configuration files apply, and asks them for the global packages folder. A null, empty
        /// or whitespace answer goes to step 33, a usable folder to step 32.
        /// IsSerializableGetDayName returns folder and DarkYellowComInterfaceType returns fallback.
        /// </summary>
        private static string RegisteredChannelStaticArrayInitTypeSize(ref int state, ref int exit, ref int exitTarget, ref object scratch, ref string fallback,
            ref string folder)
        {
            string globalPackagesFolder = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
            folder = globalPackagesFolder;
            state = string.IsNullOrWhiteSpace(folder) ? 33 : 32;
            return default(string);
        }

        /// <summary>
        /// Tests whether the candidate enumerator has been created: step 54 if it is set, step 55
        /// if it is still null.
        /// </summary>
        private static IReadOnlyList<string> ASMCACHEExporterEventKind(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text, ref string directory, ref List<string> found,
            ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras, string subPath)
        {
            state = enumerator != null ? 54 : 55;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Disposes the element enumerator and ends with exit 23. List&lt;T&gt;.Enumerator.Dispose
        /// releases nothing, so the map in references is unaffected.
        /// </summary>
        private static IReadOnlyDictionary<string, string> getIsCompletedMethodName(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            elements.Dispose();
            exit = 23;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Kick-off for the reference-resolution machine. It stores the project XML text, the
        /// optional framework, the package source and the token, sets the state field to -1 and
        /// starts it. The returned task yields the collected ResolvedPackage list, or it faults
        /// with whatever exception the machine hands to SetException.
        /// </summary>
        private static Task<IReadOnlyList<CallElementDiscretionaryAclPresent>> FUNCDISPATCHgetRoleClaimType(ref int state, ref int exit, ref int exitTarget,
            ref getTypeInitializerSIDANDATTRIBUTES machine, string projectXml, string framework, string source, CancellationToken cancellationToken)
        {
            machine.RevokeObjectParamCancelFullGCNotification = AsyncTaskMethodBuilder<IReadOnlyList<CallElementDiscretionaryAclPresent>>.Create();
            machine.DependentOSMetadataServicePackMajorUnionCodeGroup = projectXml;
            machine.getHasShutdownStartedSetter = framework;
            machine.getUserQuotagetAreAccessRulesProtected = source;
            machine.CommonProgramsAsyncStateMachineAttribute = cancellationToken;
            // Setting -1 before Start makes setVersionCompatibilityAddAlgorithm read a non-zero
            // state, so DefineNestedTypeetwLog routes the first entry to step 2 instead of the
            // resume path.
            machine.IValueTupleInternalGenericRead = -1;
            machine.RevokeObjectParamCancelFullGCNotification.Start(ref machine);
            Task<IReadOnlyList<CallElementDiscretionaryAclPresent>> task = machine.RevokeObjectParamCancelFullGCNotification.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Returns fallback as the method's result, with exit 0.
        /// </summary>
        private static string DarkYellowComInterfaceType(ref int state, ref int exit, ref int exitTarget, ref object scratch, ref string fallback,
            ref string folder)
        {
            string text = fallback;
            exit = 0;
            return text;
        }

        /// <summary>
        /// Gives back empty arrays, not null, both as the result and through extras, so callers can
        /// read Count or enumerate either one without a null test.
        /// </summary>
        private static IReadOnlyList<string> ThreeLetterISORegionNameIDLFLAGFIN(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text, ref string directory,
            ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            extras = Array.Empty<string>();
            string[] result = Array.Empty<string>();
            exit = 0;
            return result;
        }

        /// <summary>
        /// Moves the key/value enumeration to step 63 unconditionally.
        /// </summary>
        private static void AttributeCountIn(ref int state, ref int exit, ref int exitTarget, Exception caught, ref object scratch, ref string text,
            ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current)
        {
            state = 63;
        }

        /// <summary>
        /// Finds the first descendant anywhere in the document that the cached
        /// AssemblyCultureAttributegetInitialCount predicate accepts, and trims its text. If there
        /// is no such element, the result is null; if its text is all whitespace, the result is
        /// empty. Either one leads to step 24, and real text to step 23.
        /// </summary>
        private static string messageSoapDate(ref int state, ref int exit, ref int exitTarget, ref string trimmedValue, ref string rawValue, ref string firstValue,
            XDocument document)
        {
            string text = document.Descendants().FirstOrDefault(ArgumentExceptiongetNextSink.lpfuncdescGetName ?? (ArgumentExceptiongetNextSink.lpfuncdescGetName = new Func<XElement, bool>(ArgumentExceptiongetNextSink.DemandedResourcesResourceSetType.AssemblyCultureAttributegetInitialCount)))?.Value?.Trim();
            trimmedValue = text;
            state = string.IsNullOrEmpty(trimmedValue) ? 24 : 23;
            return default(string);
        }

        /// <summary>
        /// Stores the first matching element's untrimmed text in rawValue. Null, empty or
        /// whitespace text goes to step 27, the same step CurrencyGroupSeparatorCreateRangesd uses
        /// when splitting yields nothing; otherwise the step is 25.
        /// </summary>
        private static string MetadataSectionRequestedExecutionLevelUIAccessAsyncRenewal(ref int state, ref int exit, ref int exitTarget, ref string trimmedValue,
            ref string rawValue, ref string firstValue, XDocument document)
        {
            string text = document.Descendants().FirstOrDefault(ArgumentExceptiongetNextSink.RuntimeFieldHandleFinish ?? (ArgumentExceptiongetNextSink.RuntimeFieldHandleFinish = new Func<XElement, bool>(ArgumentExceptiongetNextSink.DemandedResourcesResourceSetType.AssemblySignatureKeyAttributeTRACEGUIDINFO)))?.Value;
            rawValue = text;
            state = string.IsNullOrWhiteSpace(rawValue) ? 27 : 25;
            return default(string);
        }

        /// <summary>
        /// Tests whether the key/value enumerator was created: step 66 when it is set, step 67 when
        /// it is null.
        /// </summary>
        private static void RegisterWellKnownServiceTypeLocalizedResources(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref object scratch, ref string text, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current)
        {
            state = enumerator != null ? 66 : 67;
        }

        /// <summary>
        /// Advances the snapshot of matching elements: step 5 for the next element, step 18 once
        /// the list is used up. setAccessMaskPROCESSORIDARRAY makes the same move right after
        /// storing an entry.
        /// </summary>
        private static IReadOnlyDictionary<string, string> CursorTopStoreCategoryInstanceEnumeration(ref int state, ref int exit, ref int exitTarget,
            Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element,
            ref object scratch, ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            state = elements.MoveNext() ? 5 : 18;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// With checkFiles on, goes to step 14. With it off, goes straight to step 16, the same
        /// step EventTokenCULTURE chooses for a file that exists, so no File.Exists call is made.
        /// </summary>
        private static IReadOnlyDictionary<string, string> PerformDES(ref int state, ref int exit, ref int exitTarget, Exception caught, ref string baseDirectory,
            ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string name,
            ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string sourcePath, XDocument document,
            bool checkFiles)
        {
            state = checkFiles ? 14 : 16;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Kick-off for the third machine. It needs no inputs: it only creates the builder, sets
        /// the state field to -1, starts the machine and returns its task.
        /// </summary>
        private static Task HasElementTypeIRuntimeFieldInfo(ref int state, ref int exit, ref int exitTarget, ref OutOfMemoryHebrewValue machine)
        {
            machine.getRuntimeImageVersionDoesDefinitionMatchReference = AsyncTaskMethodBuilder.Create();
            machine.SoapLanguageFileFlags = -1;
            machine.getRuntimeImageVersionDoesDefinitionMatchReference.Start(ref machine);
            Task task = machine.getRuntimeImageVersionDoesDefinitionMatchReference.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Returns firstValue, the first mapped entry of the ';'-separated text, with exit 0.
        /// </summary>
        private static string getCountersignatureRuntimeModule(ref int state, ref int exit, ref int exitTarget, ref string trimmedValue, ref string rawValue, ref string firstValue,
            XDocument document)
        {
            string text = firstValue;
            exit = 0;
            return text;
        }

        /// <summary>
        /// Gathers (string, string) pairs from every descendant that getArgumentCountFileName
        /// accepts. StrongNameFreeBufferCData maps each one to a pair and
        /// getApplicationTrustManagerPropSet filters the pairs, then duplicates are removed. Tuple
        /// equality compares both items with the default case-sensitive string comparer, so ("A",
        /// "1.0") and ("a", "1.0") both remain. ToList runs the whole query at once, so the result
        /// does not track later document changes.
        /// </summary>
        private static IReadOnlyList<(string, string)> randomObjectAuditRule(ref int state, ref int exit, ref int exitTarget, XDocument document)
        {
            List<(string, string)> list = Enumerable.Select(Enumerable.Where(document.Descendants(), ArgumentExceptiongetNextSink.getIsTypeSpecDefaultLevel ?? (ArgumentExceptiongetNextSink.getIsTypeSpecDefaultLevel = new Func<XElement, bool>(ArgumentExceptiongetNextSink.DemandedResourcesResourceSetType.getArgumentCountFileName))), ArgumentExceptiongetNextSink.DebuggerStepThroughAttributeIsLetter ?? (ArgumentExceptiongetNextSink.DebuggerStepThroughAttributeIsLetter = new Func<XElement, (string, string)>(ArgumentExceptiongetNextSink.DemandedResourcesResourceSetType.StrongNameFreeBufferCData))).Where(ArgumentExceptiongetNextSink.SetCOMIUnknownDownArrow ?? (ArgumentExceptiongetNextSink.SetCOMIUnknownDownArrow = new Func<(string, string), bool>(ArgumentExceptiongetNextSink.DemandedResourcesResourceSetType.getApplicationTrustManagerPropSet))).Distinct().ToList();
            exit = 0;
            return list;
        }

        /// <summary>
        /// Sends the element loop to step 17 unconditionally, the same step used for a missing
        /// child or blank text.
        /// </summary>
        private static IReadOnlyDictionary<string, string> GetSecondIsImplicitlyDereferenced(ref int state, ref int exit, ref int exitTarget,
            Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element,
            ref object scratch, ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            state = 17;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Leaves with exit 5 without disposing anything, unlike ManualResetEventIsNested.
        /// </summary>
        private static IReadOnlyList<string> GetTypeInfoOfGuidDisable(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text,
            ref string directory, ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            exit = 5;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Returns null as the method's result, with exit 0.
        /// </summary>
        private static string NextActivatorgetUserMessage(ref int state, ref int exit, ref int exitTarget, ref string directory, string id, string version)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Like IconFileCreatorsSecurityInfo, builds the case-insensitive map and the element
        /// snapshot, but first replaces baseDirectory with the folder of sourcePath. Relative
        /// reference paths can then be judged against that folder. The next step is 4.
        /// </summary>
        private static IReadOnlyDictionary<string, string> StrongNameMembershipConditiongetString(ref int state, ref int exit, ref int exitTarget,
            Exception caught, ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element,
            ref object scratch, ref string name, ref XElement child, ref string value, ref string path,
            ref DefaultInterpolatedStringHandler message, string sourcePath, XDocument document, bool checkFiles)
        {
            // Path.GetDirectoryName returns null for a root path and an empty string for a bare
            // file name such as "app.csproj", so baseDirectory can be null or empty even when
            // sourcePath is set.
            string directoryName = Path.GetDirectoryName(sourcePath);
            baseDirectory = directoryName;
            Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            references = dictionary;
            List<XElement>.Enumerator enumerator = document.Descendants().Where(ArgumentExceptiongetNextSink.getControlThreadInTypeCountMask ?? (ArgumentExceptiongetNextSink.getControlThreadInTypeCountMask = new Func<XElement, bool>(ArgumentExceptiongetNextSink.DemandedResourcesResourceSetType.removeEventSourceCreatedConcurrentExclusiveTaskScheduler))).ToList().GetEnumerator();
            elements = enumerator;
            state = 4;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Copies the trimmed text into path and tests whether it is rooted: step 13 for rooted
        /// paths, step 9 for relative ones. IsPathRooted also counts "\lib\a.dll" as rooted on
        /// Windows, with no drive letter. MinValueResolvePolicy sends a null baseDirectory to 13 as
        /// well, so both a rooted path and a path with no base folder arrive at 13.
        /// </summary>
        private static IReadOnlyDictionary<string, string> TypedByRefgetCalendar(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            string text = value;
            path = text;
            state = Path.IsPathRooted(value) ? 13 : 9;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Advances the key/value enumerator: step 62 for the next pair, step 64 when none remain.
        /// </summary>
        private static void StopGetNames(ref int state, ref int exit, ref int exitTarget, Exception caught, ref object scratch, ref string text,
            ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current)
        {
            state = enumerator.MoveNext() ? 62 : 64;
        }

        /// <summary>
        /// Returns null as the method's result, with exit 0.
        /// </summary>
        private static string IClientResponseChannelSinkStackToValueTuple(ref int state, ref int exit, ref int exitTarget, ref string trimmedValue, ref string rawValue,
            ref string firstValue, XDocument document)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Stops the reference scan with exit 25 and exitTarget 20.
        /// </summary>
        private static IReadOnlyDictionary<string, string> SoapBaseBinaryContext(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            exit = 25;
            exitTarget = 20;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Records name → path in the case-insensitive map. The indexer overwrites, so a later
        /// element whose name matches in any casing replaces the earlier path and never throws on
        /// duplicates. The step then advances to the next element, exactly as
        /// CursorTopStoreCategoryInstanceEnumeration does.
        /// </summary>
        private static IReadOnlyDictionary<string, string> setAccessMaskPROCESSORIDARRAY(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            references[name] = path;
            state = elements.MoveNext() ? 5 : 18;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Stops the package scan with exit 7 and exitTarget 56.
        /// </summary>
        private static IReadOnlyList<string> ReAllocHGlobalRangeWorker(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text, ref string directory,
            ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            exit = 7;
            exitTarget = 56;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Reports whether root/lower-cased id/lower-cased version exists as a directory, the same
        /// layout the other probes and the extraction resolver use. Example: root "/pkgs", id
        /// "My.Lib", version "1.0.0" checks "/pkgs/my.lib/1.0.0". A null id or version throws
        /// NullReferenceException, and a null root makes Path.Combine throw ArgumentNullException.
        /// </summary>
        private static bool FinalReleaseComObjectEventRegistrationToken(ref int state, ref int exit, ref int exitTarget, string root, string id, string version)
        {
            bool result = Directory.Exists(Path.Combine(root, id.ToLowerInvariant(), version.ToLowerInvariant()));
            exit = 0;
            return result;
        }

        /// <summary>
        /// Goes to step 51, the same step CheckLevelHashElements picks for a candidate that is not
        /// an existing directory.
        /// </summary>
        private static IReadOnlyList<string> BoolStrongNameSignatureGenerationEx(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text, ref string directory,
            ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            state = 51;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Splits on whether a base folder is known: step 12 when baseDirectory is set, even to an
        /// empty string, and step 13 when it is null.
        /// </summary>
        private static IReadOnlyDictionary<string, string> MinValueResolvePolicy(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string baseDirectory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch,
            ref string name, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message,
            string sourcePath, XDocument document, bool checkFiles)
        {
            state = baseDirectory != null ? 12 : 13;
            return default(IReadOnlyDictionary<string, string>);
        }

        /// <summary>
        /// Starts a package file scan. It computes packageDirectory in the lower-cased layout and
        /// creates new results and candidates lists, so nothing carries over from an earlier call.
        /// An existing folder goes to step 41, a missing one to step 40.
        /// </summary>
        private static IReadOnlyList<string> ActivatorLevelXmlSyntaxException(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text, ref string directory,
            ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            packageDirectory = Path.Combine(root, id.ToLowerInvariant(), version.ToLowerInvariant());
            results = new List<string>();
            candidates = new List<string>();
            state = Directory.Exists(packageDirectory) ? 41 : 40;
            return default(IReadOnlyList<string>);
        }

        /// <summary>
        /// Disposes the key/value enumerator and ends with exit 3.
        /// </summary>
        private static void setApplicationBasePrinter(ref int state, ref int exit, ref int exitTarget, Exception caught, ref object scratch, ref string text,
            ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current)
        {
            enumerator.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Produces the final output of the package scan. extras receives the distinct entries of
        /// found, and the return value is the distinct entries of results, each as a new array.
        /// Duplicates are removed case-sensitively, and found and results themselves are left
        /// unchanged.
        /// </summary>
        private static IReadOnlyList<string> IBindableVectorViewEnumAttributes(ref int state, ref int exit, ref int exitTarget, Exception caught,
            ref string packageDirectory, ref List<string> results, ref List<string> candidates, ref object scratch, ref string text, ref string directory,
            ref List<string> found, ref IEnumerator<string> enumerator, ref string current, string root, string id, string version, ref IReadOnlyList<string> extras,
            string subPath)
        {
            IEnumerable<string> source = found;
            extras = Enumerable.ToArray(Enumerable.Distinct(source));
            List<string> source2 = results;
            string[] result = Enumerable.ToArray(Enumerable.Distinct(source2));
            exit = 0;
            return result;
        }

        /// <summary>
        /// Runs once, before the first access to any static member of the class, and delegates
        /// setup to FixupDataXmlAttribute.
        /// </summary>
        static getSecurityEnabledWinRTClassActivator()
        {
            FixupDataXmlAttribute();
        }

        [Serializable]
        private sealed partial class ArgumentExceptiongetNextSink
        {
            /// <summary>
            /// Singleton instance whose methods back the cached delegates below.
            /// SoapOptionsISecurityElementFactory creates it, and the ?? initialisers read it when
            /// they build a delegate.
            /// </summary>
            public static ArgumentExceptiongetNextSink DemandedResourcesResourceSetType;

            /// <summary>
            /// Element filter shared by both reference-map setup steps. The first step to need it
            /// creates it and later steps reuse it, so both steps select the same descendants.
            /// </summary>
            public static Func<XElement, bool> getControlThreadInTypeCountMask;

            /// <summary>
            /// Filter that OutArgsInlinePhi uses to pick the first matching direct child of the
            /// current element.
            /// </summary>
            public static Func<XElement, bool> GetTypeInfoNamegetAllData;

            /// <summary>
            /// Filter that messageSoapDate uses to find the element whose trimmed text becomes
            /// trimmedValue.
            /// </summary>
            public static Func<XElement, bool> lpfuncdescGetName;

            /// <summary>
            /// Filter that MetadataSectionRequestedExecutionLevelUIAccessAsyncRenewal uses to find
            /// the element whose raw text is split on ';'.
            /// </summary>
            public static Func<XElement, bool> RuntimeFieldHandleFinish;

            /// <summary>
            /// Mapping applied to entries of the ';'-separated text; because the query is read with
            /// FirstOrDefault, it runs only on the first non-empty entry.
            /// </summary>
            public static Func<string, string> SafePEFileHandlegetIsIn;

            /// <summary>
            /// First filter in randomObjectAuditRule, choosing which descendants turn into pairs.
            /// </summary>
            public static Func<XElement, bool> getIsTypeSpecDefaultLevel;

            public static Func<XElement, bool> GetDeploymentComponentManifestEndBuffered;

            /// <summary>
            /// Turns a selected element into a (string, string) pair for randomObjectAuditRule.
            /// </summary>
            public static Func<XElement, (string, string)> DebuggerStepThroughAttributeIsLetter;

            /// <summary>
            /// Filter over the mapped pairs in randomObjectAuditRule, applied before duplicates are
            /// removed.
            /// </summary>
            public static Func<(string, string), bool> SetCOMIUnknownDownArrow;

            private static IntPtr[] CATEGORYINSTANCEGetConstructors = default(IntPtr[]);

            /// <summary>
            /// Yields (null, null). That pair fails both the Item1 test in VTVECTORTimeSpanFormat
            /// and the Item2 test in BgtUnSNoInlining.
            /// </summary>
            private static (string, string) ActivityInfosetNumberGroupSeparator(ref int state, ref int exit, ref int exitTarget, ref object scratch,
                ref string include, ref (string, string) pair, ref string versionText, ref string version, XElement element)
            {
                pair = (null, null);
                exit = 0;
                return pair;
            }

            /// <summary>
            /// Tests the pair already held in pair, not item, and returns true only when its second
            /// value is non-null. VTVECTORTimeSpanFormat is the step that copies item into pair.
            /// </summary>
            private static bool BgtUnSNoInlining(ref int state, ref int exit, ref int exitTarget, ref (string, string) pair, (string, string) item)
            {
                bool result = pair.Item2 != null;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Creates the singleton that the cached delegates are bound to and leaves with exit 1.
            /// It has to run before any ?? initialiser reads DemandedResourcesResourceSetType.
            /// </summary>
            private static void SoapOptionsISecurityElementFactory(ref int state, ref int exit, ref int exitTarget)
            {
                DemandedResourcesResourceSetType = new ArgumentExceptiongetNextSink();
                exit = 1;
            }

            /// <summary>
            /// Also yields (null, null), which the pair filters treat as having neither value.
            /// </summary>
            private static (string, string) GetInspectableArrayBinaryObjectWithMap(ref int state, ref int exit, ref int exitTarget, ref object scratch,
                ref string include, ref (string, string) pair, ref string versionText, ref string version, XElement element)
            {
                pair = (null, null);
                exit = 0;
                return pair;
            }

            /// <summary>
            /// Builds the pair in (include, version) order. The reference machine passes Item1
            /// first and Item2 second into every lookup and into ResolvedPackage, so swapping the
            /// order here would swap them there too.
            /// </summary>
            private static (string, string) YellowgetGetMethod(ref int state, ref int exit, ref int exitTarget, ref object scratch, ref string include,
                ref (string, string) pair, ref string versionText, ref string version, XElement element)
            {
                (string, string) result = (include, version);
                exit = 0;
                return result;
            }

            /// <summary>
            /// Trims leading and trailing whitespace. A null value throws NullReferenceException.
            /// </summary>
            private static string HexIntPtrTypeGetTypes(ref int state, ref int exit, ref int exitTarget, string value)
            {
                string text = value.Trim();
                exit = 0;
                return text;
            }

            /// <summary>
            /// Accepts any pair, including (null, null).
            /// </summary>
            private static bool HostEvidenceSetAudit(ref int state, ref int exit, ref int exitTarget, ref (string, string) pair, (string, string) item)
            {
                bool result = true;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Copies item into pair so that later steps, such as BgtUnSNoInlining, test the same
            /// tuple. Step 16 follows when Item1 is non-null and step 15 when it is null.
            /// </summary>
            private static bool VTVECTORTimeSpanFormat(ref int state, ref int exit, ref int exitTarget, ref (string, string) pair, (string, string) item)
            {
                pair = item;
                state = (pair.Item1 != null) ? 16 : 15;
                return default(bool);
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct getTypeInitializerSIDANDATTRIBUTES : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 while running, 0 while parked at the single await, -2 once
            /// finished with a result or an exception. setVersionCompatibilityAddAlgorithm copies
            /// it into currentState on each entry.
            /// </summary>
            public int IValueTupleInternalGenericRead;

            /// <summary>
            /// Builder that owns the task returned by FUNCDISPATCHgetRoleClaimType. Start,
            /// AwaitUnsafeOnCompleted, SetResult and SetException all go through it.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<CallElementDiscretionaryAclPresent>> RevokeObjectParamCancelFullGCNotification;

            /// <summary>
            /// Project XML text, parsed by XDocument.Parse in the setup step. Malformed text throws
            /// XmlException there.
            /// </summary>
            public string DependentOSMetadataServicePackMajorUnionCodeGroup;

            /// <summary>
            /// Caller-supplied framework. Only a null value makes the setup step ask
            /// TaskSchedulerExceptionSynchronousAsyncResult to derive one from the document.
            /// </summary>
            public string getHasShutdownStartedSetter;

            /// <summary>
            /// Package source, passed only to LayoutMaskgetExceptionHandlingClauses when a package
            /// has to be fetched.
            /// </summary>
            public string getUserQuotagetAreAccessRulesProtected;

            /// <summary>
            /// Cancellation token, passed only to LayoutMaskgetExceptionHandlingClauses.
            /// </summary>
            public CancellationToken CommonProgramsAsyncStateMachineAttribute;

            /// <summary>
            /// Packages root from getAccessRuleTypeBasic. It is set once in setup and used by every
            /// presence check, fetch and path lookup.
            /// </summary>
            private string TrackResurrectionCDBurning;

            /// <summary>
            /// Effective framework (given or derived). It goes to the path lookup and into the
            /// thrown PackageResolutionException.
            /// </summary>
            private string ToArraySetApartmentState;

            /// <summary>
            /// Accumulating result list, one ResolvedPackage per reference. It becomes the task
            /// result.
            /// </summary>
            private List<CallElementDiscretionaryAclPresent> CurrentThreadRequiresSecurityContextCaptureArraySinglePrimitive;

            /// <summary>
            /// Enumerator over the reference pairs. It lives in the struct so that it survives a
            /// suspension.
            /// </summary>
            private IEnumerator<(string, string)> CMSSECTIONIDSTRINGSECTIONRelativePathTo;

            /// <summary>
            /// First value of the current pair. It is cleared after the pair's ResolvedPackage has
            /// been added.
            /// </summary>
            private string NodeEnumeratorDeleteSubKey;

            /// <summary>
            /// Second value of the current pair. It is cleared together with the first.
            /// </summary>
            private string GetTypeFromAssemblySetAddOnMethod;

            /// <summary>
            /// Awaiter parked while the machine is suspended. DefineDynamicAssemblyUnwrapPromise
            /// takes it back and resets the field, so the finished task is not kept alive.
            /// </summary>
            private TaskAwaiter ReplacementCulturesEventChannel;

            private static IntPtr[] DESCKINDVARDESCasyncWaiter = default(IntPtr[]);

            /// <summary>
            /// Decides whether the reference enumerator is cleaned up. Only a non-suspended machine
            /// (negative currentState) goes to step 17; a machine parked at its await (0) goes
            /// straight to 19. Disposing the enumerator during a suspension would leave nothing for
            /// the loop to continue with when it resumes.
            /// </summary>
            private static void getPositiveSignCustom(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                state = currentState < 0 ? 17 : 19;
            }

            /// <summary>
            /// Leaves with exit 25 and no other work.
            /// </summary>
            private static void BleBeginFaultBlock(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                exit = 25;
            }

            /// <summary>
            /// Advances the reference enumerator: step 6 for the next pair, step 15 when all pairs
            /// are done.
            /// </summary>
            private static void RegisterActivatedClientTypeIsPrimitive(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                state = ((!machine.CMSSECTIONIDSTRINGSECTIONRelativePathTo.MoveNext()) ? 15 : 6);
            }

            /// <summary>
            /// Suspends at the fetch await. It records 0 in currentState and in the machine, and
            /// parks the awaiter in the struct. Only then does it call AwaitUnsafeOnCompleted,
            /// because the builder boxes a copy of the struct on the first suspension and later
            /// writes would be lost. It exits with 29 and exitTarget 23.
            /// </summary>
            private static void getWeekNoGCInProgress(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                currentState = 0;
                machine.IValueTupleInternalGenericRead = 0;
                machine.ReplacementCulturesEventChannel = awaiter;
                machine.RevokeObjectParamCancelFullGCNotification.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 29;
                exitTarget = 23;
            }

            /// <summary>
            /// A resumption after the await (0) goes to step 9; any other state begins at step 5.
            /// </summary>
            private static void GetFileNameCheckedForAsync(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras,
                ref IReadOnlyList<string> paths, ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error,
                ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                state = currentState != 0 ? 5 : 9;
            }

            /// <summary>
            /// Adds a ResolvedPackage built from the current pair and the found paths, clears the
            /// pair fields and advances the enumerator: step 6 for the next pair, step 15 when
            /// finished.
            /// </summary>
            private static void TypeNameBuilderCmsUtils(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                machine.CurrentThreadRequiresSecurityContextCaptureArraySinglePrimitive.Add(new CallElementDiscretionaryAclPresent(machine.NodeEnumeratorDeleteSubKey, machine.GetTypeFromAssemblySetAddOnMethod, paths));
                machine.NodeEnumeratorDeleteSubKey = null;
                machine.GetTypeFromAssemblySetAddOnMethod = null;
                state = ((!machine.CMSSECTIONIDSTRINGSECTIONRelativePathTo.MoveNext()) ? 15 : 6);
            }

            /// <summary>
            /// Disposes only an enumerator that exists: step 18 when the field is set, step 19 when
            /// setup never created it or it has already been cleared.
            /// </summary>
            private static void DecoderUTFFallbackBufferpOctetString(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                state = ((machine.CMSSECTIONIDSTRINGSECTIONRelativePathTo != null) ? 18 : 19);
            }

            /// <summary>
            /// Continues at step 14 unconditionally.
            /// </summary>
            private static void DefineInitializedDatasetChars(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                state = 14;
            }

            /// <summary>
            /// Fetches a package not yet present by calling LayoutMaskgetExceptionHandlingClauses
            /// with the pair, root, source and token, and takes its awaiter. A task that has
            /// already completed goes to step 10 and is read without suspending; an unfinished one
            /// goes to step 8 to suspend.
            /// </summary>
            private static void EndCriticalRegionNestedFamANDAssem(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                TaskAwaiter taskAwaiter = getSecurityEnabledWinRTClassActivator.LayoutMaskgetExceptionHandlingClauses(machine.NodeEnumeratorDeleteSubKey, machine.GetTypeFromAssemblySetAddOnMethod, machine.TrackResurrectionCDBurning, machine.getUserQuotagetAreAccessRulesProtected, machine.CommonProgramsAsyncStateMachineAttribute).GetAwaiter();
                awaiter = taskAwaiter;
                state = awaiter.IsCompleted ? 10 : 8;
            }

            /// <summary>
            /// Finishes the loop: clears the enumerator field, hands the accumulated list to result
            /// and exits with 29 and exitTarget 22.
            /// </summary>
            private static void CLAIMSECURITYATTRIBUTEFQBNVALUEInspectable(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                machine.CMSSECTIONIDSTRINGSECTIONRelativePathTo = null;
                IReadOnlyList<CallElementDiscretionaryAclPresent> collected = machine.CurrentThreadRequiresSecurityContextCaptureArraySinglePrimitive;
                result = collected;
                exit = 29;
                exitTarget = 22;
            }

            /// <summary>
            /// Completes successfully. It marks the machine finished (-2) and drops the root,
            /// framework and list fields, which result already holds the list for. Then it calls
            /// SetResult, so the task yields that list.
            /// </summary>
            private static void EventDataAttributeCastclass(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                machine.IValueTupleInternalGenericRead = -2;
                machine.TrackResurrectionCDBurning = null;
                machine.ToArraySetApartmentState = null;
                machine.CurrentThreadRequiresSecurityContextCaptureArraySinglePrimitive = null;
                machine.RevokeObjectParamCancelFullGCNotification.SetResult(result);
                exit = 25;
            }

            /// <summary>
            /// Looks up the package's paths for the current pair, root and framework, and receives
            /// extras through out. An empty list goes to step 12, a non-empty one to step 13. A
            /// null return would throw on Count.
            /// </summary>
            private static void GetCreationTimeContractClassAttribute(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                IReadOnlyList<string> array = getSecurityEnabledWinRTClassActivator.FromFileTimeUtcgetBlockLongPaths(machine.NodeEnumeratorDeleteSubKey, machine.GetTypeFromAssemblySetAddOnMethod, machine.TrackResurrectionCDBurning, machine.ToArraySetApartmentState, out extras);
                paths = array;
                state = (paths.Count == 0) ? 12 : 13;
            }

            /// <summary>
            /// Reads a fetch that finished without suspending. GetResult rethrows a failed fetch
            /// before the path lookup, so a failed download never reaches the lookup. An empty list
            /// goes to step 12, a non-empty one to step 13.
            /// </summary>
            private static void AuthenticationTypeXmlEntry(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                awaiter.GetResult();
                IReadOnlyList<string> array = getSecurityEnabledWinRTClassActivator.FromFileTimeUtcgetBlockLongPaths(machine.NodeEnumeratorDeleteSubKey, machine.GetTypeFromAssemblySetAddOnMethod, machine.TrackResurrectionCDBurning, machine.ToArraySetApartmentState, out extras);
                paths = array;
                state = (paths.Count == 0) ? 12 : 13;
            }

            /// <summary>
            /// Resumes after the fetch await. It takes back the parked awaiter and resets the
            /// field, marks the machine running (-1) again, and rethrows any fetch failure through
            /// GetResult. It then runs the same path lookup and empty-list test as the other two
            /// lookup steps.
            /// </summary>
            private static void DefineDynamicAssemblyUnwrapPromise(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                TaskAwaiter pending = machine.ReplacementCulturesEventChannel;
                awaiter = pending;
                machine.ReplacementCulturesEventChannel = default(TaskAwaiter);
                currentState = -1;
                machine.IValueTupleInternalGenericRead = -1;
                awaiter.GetResult();
                IReadOnlyList<string> array = getSecurityEnabledWinRTClassActivator.FromFileTimeUtcgetBlockLongPaths(machine.NodeEnumeratorDeleteSubKey, machine.GetTypeFromAssemblySetAddOnMethod, machine.TrackResurrectionCDBurning, machine.ToArraySetApartmentState, out extras);
                paths = array;
                state = (paths.Count == 0) ? 12 : 13;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine requires, and
            /// leaves with exit 0.
            /// </summary>
            private static void AgileAsyncWorkerItemDictionaryEnumerator(ref int state, ref int exit, ref int exitTarget, ref getTypeInitializerSIDANDATTRIBUTES machine,
                IAsyncStateMachine stateMachine)
            {
                machine.RevokeObjectParamCancelFullGCNotification.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Splits the current pair into the two fields that the fetch, lookup and result steps
            /// read. PermissionRequestgetURI then receives the pair and the root: true goes to step
            /// 11, false to step 7.
            /// </summary>
            private static void SerTraceCrossAppDomainDelegate(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras,
                ref IReadOnlyList<string> paths, ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error,
                ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                (string, string) current = machine.CMSSECTIONIDSTRINGSECTIONRelativePathTo.Current;
                reference = current;
                machine.NodeEnumeratorDeleteSubKey = reference.Item1;
                machine.GetTypeFromAssemblySetAddOnMethod = reference.Item2;
                state = (getSecurityEnabledWinRTClassActivator.PermissionRequestgetURI(machine.NodeEnumeratorDeleteSubKey, machine.GetTypeFromAssemblySetAddOnMethod, machine.TrackResurrectionCDBurning) ? 11 : 7);
            }

            /// <summary>
            /// Continues at step 4 unconditionally.
            /// </summary>
            private static void SIDANDATTRIBUTESHijriCalendar(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                state = 4;
            }

            /// <summary>
            /// A first entry (-1) goes to step 2, a resumption after the await (0) to step 3.
            /// </summary>
            private static void DefineNestedTypeetwLog(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                state = currentState != 0 ? 2 : 3;
            }

            /// <summary>
            /// Copies the machine's stored state into currentState, which every routing step of
            /// this machine tests, then continues at step 1.
            /// </summary>
            private static void setVersionCompatibilityAddAlgorithm(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras,
                ref IReadOnlyList<string> paths, ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                int machineState = machine.IValueTupleInternalGenericRead;
                currentState = machineState;
                state = 1;
            }

            /// <summary>
            /// Disposes the reference enumerator and leaves with exit 26.
            /// </summary>
            private static void DeploymentMetadataMinimumRequiredVersionTaskScheduled(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras,
                ref IReadOnlyList<string> paths, ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                machine.CMSSECTIONIDSTRINGSECTIONRelativePathTo.Dispose();
                exit = 26;
            }

            /// <summary>
            /// Throws a PackageResolutionException, through its alias, carrying the pair, the
            /// effective framework and the extras that the path lookup returned.
            /// </summary>
            private static void setPercentSymbolSetData(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref XDocument document,
                ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                throw new ResourceWriterFUNCFLAGFUSESGETLASTERROR(machine.NodeEnumeratorDeleteSubKey, machine.GetTypeFromAssemblySetAddOnMethod, machine.ToArraySetApartmentState, extras);
            }

            /// <summary>
            /// Failure completion. It keeps the caught exception, marks the machine finished (-2)
            /// and drops the root, framework and list fields. It then faults the task through
            /// SetException and exits with 29 and exitTarget 23.
            /// </summary>
            private static void TransportHeadersObjectWithMapTyped(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras,
                ref IReadOnlyList<string> paths, ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error,
                ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                Exception ex = caught;
                error = ex;
                machine.IValueTupleInternalGenericRead = -2;
                machine.TrackResurrectionCDBurning = null;
                machine.ToArraySetApartmentState = null;
                machine.CurrentThreadRequiresSecurityContextCaptureArraySinglePrimitive = null;
                machine.RevokeObjectParamCancelFullGCNotification.SetException(error);
                exit = 29;
                exitTarget = 23;
            }

            /// <summary>
            /// First-entry setup. It reads the root, parses the XML, settles the framework and
            /// extracts the reference pairs. It then creates an empty result list and an enumerator
            /// over the pairs before continuing at step 4. An XML document with no matching
            /// references produces an empty list, not an error.
            /// </summary>
            private static void RegisterTypeForComClientsDllNotFoundException(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> extras,
                ref IReadOnlyList<string> paths, ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                machine.TrackResurrectionCDBurning = getSecurityEnabledWinRTClassActivator.getAccessRuleTypeBasic();
                // XDocument.Parse throws XmlException for malformed text and ArgumentNullException
                // for null text, before any reference is read.
                XDocument xDocument = XDocument.Parse(machine.DependentOSMetadataServicePackMajorUnionCodeGroup);
                document = xDocument;
                // An explicitly supplied framework wins, even an empty string. Only null triggers
                // derivation from the parsed document.
                machine.ToArraySetApartmentState = machine.getHasShutdownStartedSetter ?? getSecurityEnabledWinRTClassActivator.TaskSchedulerExceptionSynchronousAsyncResult(document);
                IReadOnlyList<(string, string)> readOnlyList = getSecurityEnabledWinRTClassActivator.IContributeServerContextSinkBackgroundYellow(document);
                references = readOnlyList;
                machine.CurrentThreadRequiresSecurityContextCaptureArraySinglePrimitive = new List<CallElementDiscretionaryAclPresent>();
                machine.CMSSECTIONIDSTRINGSECTIONRelativePathTo = references.GetEnumerator();
                state = 4;
            }

            /// <summary>
            /// Leaves with exit 26 and no other work.
            /// </summary>
            private static void AllowOnlyFipsAlgorithmsISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLY(ref int state, ref int exit, ref int exitTarget, Exception caught,
                ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths, ref IReadOnlyList<CallElementDiscretionaryAclPresent> result, ref Exception error,
                ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                exit = 26;
            }

            /// <summary>
            /// Leaves with exit 29 and exitTarget 20.
            /// </summary>
            private static void CreateActContextParametersSourceLastCalledMethodClass(ref int state, ref int exit, ref int exitTarget, Exception caught,
                ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter,
                ref IReadOnlyList<string> extras, ref IReadOnlyList<string> paths, ref IReadOnlyList<CallElementDiscretionaryAclPresent> result,
                ref Exception error, ref getTypeInitializerSIDANDATTRIBUTES machine)
            {
                exit = 29;
                exitTarget = 20;
            }

            /// <summary>
            /// Runs once before the first use of the struct's statics and delegates setup to
            /// AssemblyFlagsAttributeDynamicSecurityMethodAttribute.
            /// </summary>
            static getTypeInitializerSIDANDATTRIBUTES()
            {
                AssemblyFlagsAttributeDynamicSecurityMethodAttribute();
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct GetIDispatchForObjectInContextISCIIDecoder : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 while running, 0, 1 or 2 while parked at the resource, download or
            /// extraction await respectively, and -2 once finished. SetObjectDataCachePath copies
            /// it into currentState on each entry.
            /// </summary>
            public int InfrastructuregetLowestBreakIteration;

            /// <summary>
            /// Builder that owns the task returned by EnumCategoriesFlagsRemainder.
            /// </summary>
            public AsyncTaskMethodBuilder PackageSimpleNamegetIsReadOnly;

            /// <summary>
            /// Package source given to the kick-off. AuthenticatedUserSidgetInvocationList branches
            /// on whether it is null, and GetFuncDescTrySteal wraps it in a PackageSource.
            /// </summary>
            public string getTicksUpgradeToWriterLock;

            /// <summary>
            /// Version text as given. NuGetVersion.TryParse reads it for the identity, and the
            /// folder resolver uses it unchanged for the folder name.
            /// </summary>
            public string getFilterOffsetNumParamBytes;

            /// <summary>
            /// Package id, used for the PackageIdentity and, lower-cased, for the extraction
            /// folder.
            /// </summary>
            public string IChanneloInst;

            /// <summary>
            /// Cancellation token passed to the resource lookup, the download and the extraction.
            /// </summary>
            public CancellationToken GetApplicationStateFilesystemLocationBgtUn;

            /// <summary>
            /// Output folder. It is passed to GetDownloadResourceResultAsync as the global packages
            /// folder and used as the extraction resolver's root.
            /// </summary>
            public string ParsedMonthNameUpdateKwdTriggers;

            /// <summary>
            /// Logger, set to NullLogger.Instance and passed to the download and the client policy.
            /// It is cleared on completion.
            /// </summary>
            private ILogger FileObjectHASHVALUE;

            /// <summary>
            /// SourceCacheContext shared by the download context. It is cleared on completion.
            /// </summary>
            private SourceCacheContext getAssemblyQualifiedNameCorElementType;

            /// <summary>
            /// Identity built from the id and the parsed version, then passed to the download.
            /// </summary>
            private PackageIdentity LongEnumEqualityComparergetLanguage;

            /// <summary>
            /// Download result that holds the package stream. It is disposed in
            /// getDeviceClaimsputSubscriptionId and cleared in IsSpecialNamegetRealErrorObject.
            /// </summary>
            private DownloadResourceResult IIterableReferenceIdentity;

            /// <summary>
            /// Awaiter parked at await point 0 (resource lookup).
            /// </summary>
            private TaskAwaiter<DownloadResource> getParametersReadOnlyDictionaryKeyCollection;

            /// <summary>
            /// Awaiter parked at await point 1 (download).
            /// </summary>
            private TaskAwaiter<DownloadResourceResult> AddPathListCheckAccessOnOverride;

            /// <summary>
            /// Awaiter parked at await point 2 (extraction).
            /// </summary>
            private TaskAwaiter<IEnumerable<string>> getDeclaredEventsScopelessEnumAttribute;

            private static IntPtr[] CreateComInstanceFromFrameworkDisplayName = default(IntPtr[]);

            /// <summary>
            /// Continues after a resource lookup that did not suspend. It builds a download context
            /// over the shared cache and starts the download into the output folder. A completed
            /// download goes to step 15, an unfinished one to step 13 to suspend.
            /// </summary>
            private static void GetConnectionInterfaceAttributeType(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult,
                ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId,
                ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                DownloadResource downloadResource = resourceAwaiter.GetResult();
                PackageDownloadContext packageDownloadContext = new PackageDownloadContext(machine.getAssemblyQualifiedNameCorElementType);
                downloadContext = packageDownloadContext;
                TaskAwaiter<DownloadResourceResult> awaiter = downloadResource.GetDownloadResourceResultAsync(machine.LongEnumEqualityComparergetLanguage, downloadContext, machine.ParsedMonthNameUpdateKwdTriggers, machine.FileObjectHASHVALUE, machine.GetApplicationStateFilesystemLocationBgtUn).GetAwaiter();
                downloadAwaiter = awaiter;
                state = downloadAwaiter.IsCompleted ? 15 : 13;
            }

            /// <summary>
            /// Branches on the package source: step 3 when it is null, step 4 otherwise.
            /// </summary>
            private static void AuthenticatedUserSidgetInvocationList(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = (machine.getTicksUpgradeToWriterLock == null) ? 3 : 4;
            }

            /// <summary>
            /// Extracts only when the status is Available, going to step 20. Every other status,
            /// such as NotFound, Cancelled or AvailableWithoutStream, goes to step 19.
            /// </summary>
            private static void ILeaseSkipVerification(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref NuGetVersion version,
                ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = (machine.IIterableReferenceIdentity.Status == DownloadResourceResultStatus.Available) ? 20 : 19;
            }

            /// <summary>
            /// Sets up the logging and caching objects that the later steps share: NullLogger
            /// discards all output and a new SourceCacheContext is used. It continues at step 6.
            /// </summary>
            private static void removeDomainUnloadgetId(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                machine.FileObjectHASHVALUE = NullLogger.Instance;
                machine.getAssemblyQualifiedNameCorElementType = new SourceCacheContext();
                state = 6;
            }

            /// <summary>
            /// Disposes the download result only if there is one: step 26 when it is set, step 27
            /// when it is null.
            /// </summary>
            private static void InArgCountDES(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref NuGetVersion version,
                ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = (machine.IIterableReferenceIdentity != null) ? 26 : 27;
            }

            /// <summary>
            /// Dispatches on the saved state. currentState 0, 1 or 2 maps to step 34, 35 or 36, the
            /// resumption steps for the three awaits. Any other value, such as -1, becomes 3 and
            /// maps to step 37, the fresh start.
            /// </summary>
            private static void PercentGroupSeparatorCreateDeformatter(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = ((uint)currentState > 2u ? 3 : currentState) + 34;
            }

            /// <summary>
            /// Leaves with exit 39 and no other work.
            /// </summary>
            private static void UnverifiableCodeAttributeFamANDAssem(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                exit = 39;
            }

            /// <summary>
            /// Failure completion. It keeps the caught exception, marks the machine finished (-2)
            /// and drops the logger and cache. It then faults the task through SetException and
            /// exits with 42 and exitTarget 33.
            /// </summary>
            private static void BeginEndAwaitableAdapterWriteAllLines(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                Exception ex = caught;
                failure = ex;
                machine.InfrastructuregetLowestBreakIteration = -2;
                machine.FileObjectHASHVALUE = null;
                machine.getAssemblyQualifiedNameCorElementType = null;
                machine.PackageSimpleNamegetIsReadOnly.SetException(failure);
                exit = 42;
                exitTarget = 33;
            }

            /// <summary>
            /// Continues at step 17 unconditionally.
            /// </summary>
            private static void GetRuntimeMethodHandleFromMetadataTokenIsDefaultAttribute(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = 17;
            }

            /// <summary>
            /// Reads an extraction that finished without suspending. GetResult rethrows an
            /// extraction failure, and the list of extracted files is discarded. It exits with 42
            /// and exitTarget 28.
            /// </summary>
            private static void ObjectAceTypepartitionerSource(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                extractAwaiter.GetResult();
                exit = 42;
                exitTarget = 28;
            }

            /// <summary>
            /// Builds a repository over the source using the V3 resource providers and forms the
            /// identity from the id and the parsed version. It then asks the repository for its
            /// DownloadResource. A completed lookup goes to step 12, an unfinished one to step 10
            /// to suspend.
            /// </summary>
            private static void GetFuncDescTrySteal(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref NuGetVersion version,
                ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                IEnumerable<Lazy<INuGetResourceProvider>> coreV = Repository.Provider.GetCoreV3();
                providers = coreV;
                SourceRepository repository = new SourceRepository(new PackageSource(machine.getTicksUpgradeToWriterLock), providers);
                machine.LongEnumEqualityComparergetLanguage = new PackageIdentity(machine.IChanneloInst, version);
                TaskAwaiter<DownloadResource> awaiter = repository.GetResourceAsync<DownloadResource>(machine.GetApplicationStateFilesystemLocationBgtUn).GetAwaiter();
                resourceAwaiter = awaiter;
                state = resourceAwaiter.IsCompleted ? 12 : 10;
            }

            /// <summary>
            /// Leaves with exit 42 and exitTarget 32.
            /// </summary>
            private static void getFieldTypesgetWrapper(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                exit = 42;
                exitTarget = 32;
            }

            /// <summary>
            /// Leaves with exit 40 and no other work.
            /// </summary>
            private static void CLRConfigSponsorState(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                exit = 40;
            }

            /// <summary>
            /// A machine parked at the extraction await (2) goes to step 22; every other state goes
            /// to step 18.
            /// </summary>
            private static void CONSOLESCREENBUFFERINFObodyWithState(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = (currentState == 2) ? 22 : 18;
            }

            /// <summary>
            /// Resumes after the download await. It takes back the parked awaiter and resets the
            /// field, marks the machine running (-1) and reads the download result, rethrowing any
            /// failure. It stores the result for the status check at step 17.
            /// </summary>
            private static void LPArrayOpenRemoteBaseKey(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                TaskAwaiter<DownloadResourceResult> awaiter = machine.AddPathListCheckAccessOnOverride;
                downloadAwaiter = awaiter;
                machine.AddPathListCheckAccessOnOverride = default(TaskAwaiter<DownloadResourceResult>);
                currentState = -1;
                machine.InfrastructuregetLowestBreakIteration = -1;
                DownloadResourceResult result = downloadAwaiter.GetResult();
                downloadResult = result;
                machine.IIterableReferenceIdentity = downloadResult;
                state = 17;
            }

            /// <summary>
            /// Continues at step 6 unconditionally.
            /// </summary>
            private static void VTUNKNOWNPropertyInfo(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref NuGetVersion version,
                ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = 6;
            }

            /// <summary>
            /// Resumes after the extraction await. It takes back the parked awaiter and resets the
            /// field, marks the machine running (-1) and calls GetResult so that an extraction
            /// failure is rethrown. It exits with 42 and exitTarget 28.
            /// </summary>
            private static void BarrierPhaseFinishedCrossAppDomainString(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                TaskAwaiter<IEnumerable<string>> awaiter = machine.getDeclaredEventsScopelessEnumAttribute;
                extractAwaiter = awaiter;
                machine.getDeclaredEventsScopelessEnumAttribute = default(TaskAwaiter<IEnumerable<string>>);
                currentState = -1;
                machine.InfrastructuregetLowestBreakIteration = -1;
                extractAwaiter.GetResult();
                exit = 42;
                exitTarget = 28;
            }

            /// <summary>
            /// Suspends at the resource-lookup await. State 0 is recorded and the awaiter parked
            /// before AwaitUnsafeOnCompleted, because the builder copies the struct when it first
            /// suspends. It exits with 42 and exitTarget 33.
            /// </summary>
            private static void GBDecoderBaseChannelSinkWithProperties(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                currentState = 0;
                machine.InfrastructuregetLowestBreakIteration = 0;
                machine.getParametersReadOnlyDictionaryKeyCollection = resourceAwaiter;
                machine.PackageSimpleNamegetIsReadOnly.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                exit = 42;
                exitTarget = 33;
            }

            /// <summary>
            /// Parses the version text. For example, "1.0" parses (to 1.0.0) and goes to step 9,
            /// while "latest" fails and goes to step 8. On success, version holds the parsed value
            /// that GetFuncDescTrySteal uses for the identity.
            /// </summary>
            private static void BoundaryNeutralBackupOperator(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = NuGetVersion.TryParse(machine.getFilterOffsetNumParamBytes, out version) ? 9 : 8;
            }

            /// <summary>
            /// Successful completion: marks the machine finished (-2), drops the logger and cache,
            /// calls SetResult and leaves with exit 39.
            /// </summary>
            private static void dwReservedSEPYearSuff(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                machine.InfrastructuregetLowestBreakIteration = -2;
                machine.FileObjectHASHVALUE = null;
                machine.getAssemblyQualifiedNameCorElementType = null;
                machine.PackageSimpleNamegetIsReadOnly.SetResult();
                exit = 39;
            }

            /// <summary>
            /// (uint)currentState &gt; 2 holds only for negative states, since -1 becomes
            /// 4294967295. A fresh run therefore goes to step 2, and a machine resuming at 0, 1 or
            /// 2 goes to step 5.
            /// </summary>
            private static void IsVolatileLogicalSetData(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = (uint)currentState > 2u ? 2 : 5;
            }

            /// <summary>
            /// Resolver whose install folder is built from the raw version text rather than the
            /// identity's normalised version. Example: id "My.Lib" with version text "1.0" extracts
            /// into root/my.lib/1.0, not root/my.lib/1.0.0. The base resolver is created with
            /// side-by-side paths on; only GetInstallPath is replaced.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                private readonly string _version;
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// The identity's own version is ignored: every identity given to one resolver
                /// instance maps to the version folder named by _version.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the downloaded package. It loads the default NuGet settings to build the
            /// client signing policy, and chooses the v3 default save mode (nuspec, files and
            /// nupkg) while skipping XML documentation files. It then extracts from the download
            /// stream into the resolver's folder. A finished extraction goes to step 23, an
            /// unfinished one to step 21 to suspend.
            /// </summary>
            private static void LcidReferenceMatchesDefinition(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                ISettings loadedSettings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                settings = loadedSettings;
                // The resolver writes the lower-cased id/version folder (the version as written)
                // that the lookups probe.
                PackagePathResolver packagePathResolver = new LowerCaseVersionFolderResolver(machine.ParsedMonthNameUpdateKwdTriggers, machine.getFilterOffsetNumParamBytes);
                pathResolver = packagePathResolver;
                // ClientPolicyContext.GetClientPolicy reads the signature-verification settings,
                // so the configured signing policy is applied during extraction.
                PackageExtractionContext packageExtractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.FileObjectHASHVALUE), machine.FileObjectHASHVALUE);
                extractionContext = packageExtractionContext;
                string packageSource = machine.IIterableReferenceIdentity.PackageSource;
                Stream packageStream = machine.IIterableReferenceIdentity.PackageStream;
                PackagePathResolver packagePathResolver2 = pathResolver;
                PackageExtractionContext packageExtractionContext2 = extractionContext;
                CancellationToken cancellationToken = machine.GetApplicationStateFilesystemLocationBgtUn;
                // An empty Guid is passed as the parent id of the extraction.
                parentId = default(Guid);
                TaskAwaiter<IEnumerable<string>> awaiter = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, packagePathResolver2, packageExtractionContext2, cancellationToken, parentId).GetAwaiter();
                extractAwaiter = awaiter;
                state = extractAwaiter.IsCompleted ? 23 : 21;
            }

            /// <summary>
            /// Reads a download that finished without suspending and stores the result for the
            /// status check at step 17.
            /// </summary>
            private static void SoapMessagesetDescription(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                DownloadResourceResult result = downloadAwaiter.GetResult();
                downloadResult = result;
                machine.IIterableReferenceIdentity = downloadResult;
                state = 17;
            }

            /// <summary>
            /// Copies the machine's stored state into currentState, which every routing step of
            /// this machine tests, then continues at step 1.
            /// </summary>
            private static void SetObjectDataCachePath(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                int machineState = machine.InfrastructuregetLowestBreakIteration;
                currentState = machineState;
                state = 1;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine requires, and
            /// leaves with exit 0.
            /// </summary>
            private static void GetHourFUNCDISPATCH(ref int state, ref int exit, ref int exitTarget, ref GetIDispatchForObjectInContextISCIIDecoder machine,
                IAsyncStateMachine stateMachine)
            {
                machine.PackageSimpleNamegetIsReadOnly.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Drops the identity and the download result from the struct, then leaves with exit 42
            /// and exitTarget 30.
            /// </summary>
            private static void IsSpecialNamegetRealErrorObject(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                machine.LongEnumEqualityComparergetLanguage = null;
                machine.IIterableReferenceIdentity = null;
                exit = 42;
                exitTarget = 30;
            }

            /// <summary>
            /// Suspends at the download await. State 1 is recorded and the awaiter parked before
            /// registering the continuation. It exits with 42 and exitTarget 33.
            /// </summary>
            private static void AppendTextCMSTIMEUNITTYPEMONTHS(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                currentState = 1;
                machine.InfrastructuregetLowestBreakIteration = 1;
                machine.AddPathListCheckAccessOnOverride = downloadAwaiter;
                machine.PackageSimpleNamegetIsReadOnly.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                exit = 42;
                exitTarget = 33;
            }

            /// <summary>
            /// Only a machine that is not suspended (currentState below 0) goes to step 25. A
            /// machine parked at an await goes to step 27, so the download result and its stream
            /// stay open for the resumed extraction.
            /// </summary>
            private static void getAppDomainInitializerArgumentsUnregisterTypeForComClients(ref int state, ref int exit, ref int exitTarget, Exception caught,
                ref int currentState, ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage,
                ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter,
                ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult,
                ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext,
                ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error, ref DefaultInterpolatedStringHandler thirdMessage,
                ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                state = currentState < 0 ? 25 : 27;
            }

            /// <summary>
            /// Resumes after the resource-lookup await. It restores and resets the parked awaiter,
            /// marks the machine running (-1) and reads the DownloadResource. It then starts the
            /// download exactly as GetConnectionInterfaceAttributeType does, going to step 15 when
            /// it is already complete and to step 13 when it is not.
            /// </summary>
            private static void NumberGroupSizesSecuritySafeCriticalAttribute(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref object scratch, ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                TaskAwaiter<DownloadResource> awaiter = machine.getParametersReadOnlyDictionaryKeyCollection;
                resourceAwaiter = awaiter;
                machine.getParametersReadOnlyDictionaryKeyCollection = default(TaskAwaiter<DownloadResource>);
                currentState = -1;
                machine.InfrastructuregetLowestBreakIteration = -1;
                DownloadResource result = resourceAwaiter.GetResult();
                PackageDownloadContext packageDownloadContext = new PackageDownloadContext(machine.getAssemblyQualifiedNameCorElementType);
                downloadContext = packageDownloadContext;
                TaskAwaiter<DownloadResourceResult> awaiter2 = result.GetDownloadResourceResultAsync(machine.LongEnumEqualityComparergetLanguage, downloadContext, machine.ParsedMonthNameUpdateKwdTriggers, machine.FileObjectHASHVALUE, machine.GetApplicationStateFilesystemLocationBgtUn).GetAwaiter();
                downloadAwaiter = awaiter2;
                state = downloadAwaiter.IsCompleted ? 15 : 13;
            }

            /// <summary>
            /// Suspends at the extraction await. State 2 is recorded and the awaiter parked before
            /// registering the continuation. It exits with 42 and exitTarget 33.
            /// </summary>
            private static void InTypeCountMasksourceBytesToCopy(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                currentState = 2;
                machine.InfrastructuregetLowestBreakIteration = 2;
                machine.getDeclaredEventsScopelessEnumAttribute = extractAwaiter;
                machine.PackageSimpleNamegetIsReadOnly.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                exit = 42;
                exitTarget = 33;
            }

            /// <summary>
            /// Disposes the download result, which releases its package stream, and leaves with
            /// exit 40.
            /// </summary>
            private static void getDeviceClaimsputSubscriptionId(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref NuGetVersion version, ref DefaultInterpolatedStringHandler firstMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers,
                ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter,
                ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler secondMessage, ref ISettings settings, ref PackagePathResolver pathResolver,
                ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception error,
                ref DefaultInterpolatedStringHandler thirdMessage, ref Exception failure, ref GetIDispatchForObjectInContextISCIIDecoder machine)
            {
                machine.IIterableReferenceIdentity.Dispose();
                exit = 40;
            }

            /// <summary>
            /// Runs once before the first use of the struct's statics and delegates setup to
            /// getIsInterfaceSetNativeFunction.
            /// </summary>
            static GetIDispatchForObjectInContextISCIIDecoder()
            {
                getIsInterfaceSetNativeFunction();
            }
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct OutOfMemoryHebrewValue : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 while running, 0, 1 or 2 while parked at one of three awaits, and
            /// -2 once finished. UCOMIEnumeratorTimeZoneKeyName copies it into currentState on each
            /// entry.
            /// </summary>
            public int SoapLanguageFileFlags;

            /// <summary>
            /// Builder that owns the task returned by HasElementTypeIRuntimeFieldInfo.
            /// </summary>
            public AsyncTaskMethodBuilder getRuntimeImageVersionDoesDefinitionMatchReference;

            /// <summary>
            /// One parked-awaiter field serves all three await points, since they await the same
            /// result type and only one can be pending at a time.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> TimeSpanParseToLongTimeString;

            private static IntPtr[] ISecurityEncodableCreateInstance = default(IntPtr[]);

            /// <summary>
            /// Suspends at await point 1. State 1 is recorded and the awaiter parked before
            /// AwaitUnsafeOnCompleted. It exits with 44 and exitTarget 35.
            /// </summary>
            private static void CharSetAutoGetCharArray(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                currentState = 1;
                machine.SoapLanguageFileFlags = 1;
                machine.TimeSpanParseToLongTimeString = awaiter;
                machine.getRuntimeImageVersionDoesDefinitionMatchReference.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44;
                exitTarget = 35;
            }

            /// <summary>
            /// Copies the machine's stored state into currentState, which every routing step of
            /// this machine tests, then continues at step 1.
            /// </summary>
            private static void UCOMIEnumeratorTimeZoneKeyName(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                int machineState = machine.SoapLanguageFileFlags;
                currentState = machineState;
                state = 1;
            }

            /// <summary>
            /// Continues at step 21 unconditionally.
            /// </summary>
            private static void BuiltInPermissionFlagIgnorableSymbol(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                state = 21;
            }

            /// <summary>
            /// A machine parked at await point 2 goes to step 24; every other state goes to step
            /// 22.
            /// </summary>
            private static void StrongNameIdentityPermissionSystemProfile(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                state = (currentState == 2) ? 24 : 22;
            }

            /// <summary>
            /// Continues at step 12 unconditionally.
            /// </summary>
            private static void FixedSizeArrayListToArray(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                state = 12;
            }

            /// <summary>
            /// Failure completion. It keeps the caught exception, marks the machine finished (-2)
            /// and faults the task through SetException. It exits with 44 and exitTarget 35.
            /// </summary>
            private static void SetPublicKeyNil(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref string text,
                ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                Exception ex = caught;
                failure = ex;
                machine.SoapLanguageFileFlags = -2;
                machine.getRuntimeImageVersionDoesDefinitionMatchReference.SetException(failure);
                exit = 44;
                exitTarget = 35;
            }

            /// <summary>
            /// Leaves with exit 44 and exitTarget 34.
            /// </summary>
            private static void getRevisionNumberContinueWith(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                exit = 44;
                exitTarget = 34;
            }

            /// <summary>
            /// Leaves with exit 40 and no other work.
            /// </summary>
            private static void DoubleTypeInfoFormatBadDateTimeCalendar(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState,
                ref object scratch, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                exit = 40;
            }

            /// <summary>
            /// Dispatches on the saved state. currentState 0, 1 or 2 maps to step 36, 37 or 38. Any
            /// other value, such as -1, becomes 3 and maps to step 39.
            /// </summary>
            private static void DXNNReadToEndAsyncd(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref string text,
                ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                state = ((uint)currentState > 2u ? 3 : currentState) + 36;
            }

            /// <summary>
            /// Successful completion: marks the machine finished (-2), calls SetResult and leaves
            /// with exit 40.
            /// </summary>
            private static void CryptoKeyAccessRuleSilent(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                machine.SoapLanguageFileFlags = -2;
                machine.getRuntimeImageVersionDoesDefinitionMatchReference.SetResult();
                exit = 40;
            }

            /// <summary>
            /// Anything but 0 goes to step 5; a machine parked at await point 0 goes to step 7.
            /// </summary>
            private static void setSizeSetSymAttribute(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref string text,
                ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                state = (currentState != 0) ? 5 : 7;
            }

            /// <summary>
            /// Suspends at await point 2. State 2 is recorded and the awaiter parked before
            /// registering the continuation. It exits with 44 and exitTarget 35.
            /// </summary>
            private static void getAccessRightTypeCheckDemand(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch,
                ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                currentState = 2;
                machine.SoapLanguageFileFlags = 2;
                machine.TimeSpanParseToLongTimeString = awaiter;
                machine.getRuntimeImageVersionDoesDefinitionMatchReference.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44;
                exitTarget = 35;
            }

            /// <summary>
            /// Continues at step 4 unconditionally.
            /// </summary>
            private static void GetTypeLibGuidLdftn(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref string text,
                ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                state = 4;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine requires, and
            /// leaves with exit 0.
            /// </summary>
            private static void CreationOptionsGetDaysInMonth(ref int state, ref int exit, ref int exitTarget, ref OutOfMemoryHebrewValue machine,
                IAsyncStateMachine stateMachine)
            {
                machine.getRuntimeImageVersionDoesDefinitionMatchReference.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Suspends at await point 0. State 0 is recorded and the awaiter parked before
            /// AwaitUnsafeOnCompleted, because the builder copies the struct when it first
            /// suspends. It exits with 44 and exitTarget 35.
            /// </summary>
            private static void EventNewarr(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref string text,
                ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                currentState = 0;
                machine.SoapLanguageFileFlags = 0;
                machine.TimeSpanParseToLongTimeString = awaiter;
                machine.getRuntimeImageVersionDoesDefinitionMatchReference.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44;
                exitTarget = 35;
            }

            /// <summary>
            /// A machine parked at await point 1 goes to step 15; every other state goes to step
            /// 13.
            /// </summary>
            private static void CODEBASEURLBinaryArray(ref int state, ref int exit, ref int exitTarget, Exception caught, ref int currentState, ref object scratch, ref string text,
                ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<CallElementDiscretionaryAclPresent>> awaiter,
                ref IReadOnlyList<CallElementDiscretionaryAclPresent> results, ref Exception firstError, ref string firstMessage,
                ref GhostWriter.Packages.PackageResolutionException firstException, ref Exception secondError, ref string secondMessage,
                ref ResourceWriterFUNCFLAGFUSESGETLASTERROR secondException, ref Exception thirdError, ref string thirdMessage,
                ref GhostWriter.Build.HintPathResolutionException thirdException, ref Exception fourthError, ref Exception failure, ref OutOfMemoryHebrewValue machine)
            {
                state = (currentState == 1) ? 15 : 13;
            }

            /// <summary>
            /// Runs once before the first use of the struct's statics and delegates setup to
            /// IMPDEFAULTGetDisplayName.
            /// </summary>
            static OutOfMemoryHebrewValue()
            {
                IMPDEFAULTGetDisplayName();
            }
        }
    }
}
