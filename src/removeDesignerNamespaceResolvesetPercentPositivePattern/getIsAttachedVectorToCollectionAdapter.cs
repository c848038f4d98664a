/*
 * Launches a code editor for a Grasshopper component, split into small static steps that each
 * advance a shared state machine. Every step takes the locals of its flow by reference and either
 * writes the next step number into state or sets control, sometimes with a target, to leave a
 * sequence. Steps that finish set control to 0 and return the flow's result. The flows load the
 * JSON settings and open the settings file, build and cache an editor registry under a lock, and
 * turn an entry's primary and fallback executables into an availability record. Other flows search
 * directories for an executable, expand a name with extensions and start the chosen editor
 * process. Three static fields hold the shared state: a lock object, the cached registry and a
 * string set at initialization.
 */
using Grasshopper.Kernel;
using System.Threading;
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace GhostWriter.src.removeDesignerNamespaceResolvesetPercentPositivePattern
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    static partial class getIsAttachedVectorToCollectionAdapter
    {
        /// <summary>
        /// Assigned by WindowsCodePageCreateRangesd through a ref local, which writes straight into
        /// this field.
        /// </summary>
        public static string RecursivegetIsNestedAssembly;
        /// <summary>
        /// Lock object for building the registry, created in WindowsCodePageCreateRangesd.
        /// IgnoreSectInheritOnly copies it before Monitor.Enter, so that initializer has to run
        /// first; Monitor.Enter throws ArgumentNullException on a null object.
        /// </summary>
        static object CleanupUnusedObjectsInCurrentContextMagenta;
        /// <summary>
        /// Cached registry. It is assigned in ContextPropertiesClose once the status list is
        /// complete and is handed back unchanged by later calls, so each caller after the first
        /// gets the same instance.
        /// </summary>
        static IdeRegistry getArgsgetLargeObjectHeapCompactionMode;
        private static IntPtr[] ContainedInManifestFileNumLocalTimeMark;
        /// <summary>
        /// Releases the monitor. This must happen only when lockTaken is true, which is the case
        /// getDefinedTypesLdindU separates out, because Monitor.Exit on a lock this thread does not
        /// hold throws SynchronizationLockException. Control 4 is the same code the
        /// enumerator-disposal step sets after its cleanup.
        /// </summary>
        static IdeRegistry getRightsReflectionContext(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            Monitor.Exit(lockObject);

            control = 4;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Sets state 97 directly, the target that HasElementTypegetAccess and
        /// getIsUnicodeClassWalkFreeListResult reach through control 5.
        /// </summary>
        private static bool GetBooleanEncodedArrayType(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            state = 97;
            return default(bool);
        }

        /// <summary>
        /// Variant of ResourceManagerLookupFailedgetFieldType for a null entry: it passes null to
        /// DoubleToIntBitsReaderWriterLock instead of entry.Exe. With entry null, the test below
        /// always yields 60.
        /// </summary>
        private static IdeAvailability MuiResourceTypeIdIntIntegerIdsUndefined(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            primary = getIsAttachedVectorToCollectionAdapter.DoubleToIntBitsReaderWriterLock(null);

            // State arithmetic used throughout is (condition ? 1 : 0) * k + base, which gives base
            // when the condition is false and base + k when it is true. Here that is 61 with an
            // entry and 60 without.
            state = (null != entry ? 1 : 0) * 1 + 60;
            return default(IdeAvailability);
        }
        
        /// <summary>
        /// Resets message to null, the value that remains when the load succeeds, since only the
        /// failure step assigns it. Then moves to state 7.
        /// </summary>
        private static IdeConfig CurrencyNegativePatternTokenType(ref int state, ref int control, ref int target, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception caught, ref string message)
        {
            message = null;
            state = 7;
            return default(IdeConfig);
        }

        /// <summary>
        /// Returns the found flag as the search result. foundPath carries the matching path beside
        /// it and is set together with found in DispatchExceptionTaskSchedulerException.
        /// </summary>
        private static bool GetRegisteredWellKnownServiceTypesNP(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            bool result = found;

            control = 0;
            return result;
        }
        
        /// <summary>
        /// Takes the registry lock and then routes on the cache: 15 when no registry exists yet, 14
        /// when one does.
        /// </summary>
        private static IdeRegistry getCurrentUICultureQueryInterface(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            // Monitor.Enter(object, ref bool) requires lockTaken to be false on entry, which
            // IgnoreSectInheritOnly ensures. The flag lets the release step tell whether the
            // monitor is really held.
            Monitor.Enter(lockObject, ref lockTaken);
            // Because the cache is tested while the lock is held, one thread builds the registry
            // at a time. A thread that waited on the lock then finds the field already set and
            // takes 14.
            state = (getArgsgetLargeObjectHeapCompactionMode == null ? 1 : 0) * 1 + 14;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Handles a failed settings load. It keeps the exception and its message and substitutes
        /// an empty IdeConfig. It then sets control 5 with target 9, the same pair the successful
        /// load in ToByteArrayUnadvise sets, so both paths continue at 9 with a usable settings
        /// object.
        /// </summary>
        private static IdeConfig IsolatedStorageExceptionFrameSecurityDescriptorWithResolver(ref int state, ref int control, ref int target, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception caught, ref string message)
        {
            caught = error;
            // Reads Message from error, so this step expects the exception of the failed load to
            // be passed in non-null.
            message = caught.Message;
            settings = new IdeConfig();
            control = 5;
            target = 9;
            return default(IdeConfig);
        }

        /// <summary>
        /// Starts an executable search. It clears foundPath so that a search without a match leaves
        /// it null, then continues at 86 for a non-blank name and at 85 for a null, empty or
        /// whitespace one.
        /// </summary>
        private static bool getIsFixedSizeINVOCATIONFLAGSFIELDSPECIALCAST(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            foundPath = null;
            state = (!string.IsNullOrWhiteSpace(executable) ? 1 : 0) * 1 + 85;
            return default(bool);
        }

        /// <summary>
        /// Same file test as OnDeserializedAttributeAuthenticationInstant but without creating the
        /// directory first: 4 when settingsPath exists, 5 when it does not.
        /// </summary>
        private static void InitializationFlagsIReflectableType(ref int state, ref int control, ref int target, ref string settingsPath, ref string settingsDirectory)
        {
            state = (File.Exists(settingsPath) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// Error step for opening the settings file: keeps the exception and branches on the
        /// component alone, 48 when one was supplied and 49 when it is null.
        /// </summary>
        private static void TokenizerStreamFilterAttribute(ref int state, ref int control, ref int target, Exception error, ref Exception caught, ref object tag, IGH_Component component)
        {
            caught = error;
            state = (null != component ? 0 : 1) * 1 + 48;
        }

        /// <summary>
        /// Adds the unmodified name to the candidate list and returns the list with control 0.
        /// Names already added with extensions stay ahead of it, and duplicates are not filtered.
        /// </summary>
        private static List<string> TraceOperationCommandLineParameters(ref int state, ref int control, ref int target, ref List<string> names, ref object tag, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string name)
        {
            names.Add(name);
            control = 0;
            return names;
        }

        /// <summary>
        /// Cache hit: copies the existing registry into the local and leaves with control 3 and
        /// target 25. ContextPropertiesClose uses the same exit after building, so both paths
        /// rejoin at 25.
        /// </summary>
        private static IdeRegistry AreAccessRulesCanonicalRegistrationConnectionType(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            registry = getArgsgetLargeObjectHeapCompactionMode;
            control = 3;
            target = 25;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Loop test for the extension list: 109 (113 - 4) while index is below extensions.Length,
        /// otherwise 113. With three extensions, index 0 gives 109 and index 3 gives 113.
        /// </summary>
        private static List<string> TrySetResultSurname(ref int state, ref int control, ref int target, ref List<string> names, ref object tag, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string name)
        {
            state = (index < extensions.Length ? 1 : 0) * -4 + 113;
            return default(List<string>);
        }

        /// <summary>
        /// Starts the editor and keeps the Process in the process local. Process.Start can return
        /// null when no new process is started, for example when the shell hands the request to an
        /// instance that is already running. Control 1 with target 45 matches
        /// getAceFlagsResourceTypeIdInt, so both outcomes leave by the same route.
        /// </summary>
        private static Process DriveInfoAsyncCausalityRelation(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            Process started = Process.Start(startInfo);
            process = started;
            control = 1;
            target = 45;
            
            return default(Process);
        }

        /// <summary>
        /// Strips double quotes from both ends of a directory entry, so a quoted entry for a folder
        /// whose name contains spaces combines into a usable path. Quotes inside the entry are
        /// kept.
        /// </summary>
        private static bool DeploymentMetadataMaximumAgeCompatibleFrameworksSection(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            directory = rawDirectory.Trim('"');
            // Each directory needs a fresh enumerator, because a List<T>.Enumerator only moves
            // forward. Every directory then walks all candidate names from the start.
            names = candidateNames.GetEnumerator();
            state = 91;
            return default(bool);
        }

        /// <summary>
        /// Skips the fallback when it names the same executable as the primary, compared
        /// case-insensitively. Equal values give 70 and different ones 69, so a fallback "CODE"
        /// with primary "code" is not tried a second time.
        /// </summary>
        private static IdeAvailability IsMethodDefgetPackingSize(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = (string.Equals(primary, fallback, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;
            return default(IdeAvailability);
        }
        
        /// <summary>
        /// Success result for the primary executable: available, with the resolved path and the
        /// reason text that InvalidOperationEnumEndedGetFieldFromHandle produced for the primary.
        /// </summary>
        private static IdeAvailability ExternalProcessMgmtBle(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            control = 0;
            return new IdeAvailability() { 
                Entry = entry, 
                IsAvailable = true, 
                ResolvedExecutable = resolved, 
                Reason = primaryReason
            };
        }

        /// <summary>
        /// Checks for a file at path: 80 when nothing exists there, 79 when it does.
        /// </summary>
        private static bool TransformNamesSetTarget(ref int state, ref int control, ref int target, ref object tag, ref string resolved, ref string reason, string path)
        {
            state = (!File.Exists(path) ? 1 : 0) * 1 + 79;
            return default(bool);
        }

        /// <summary>
        /// Makes the same fallback split as GetModulesIsEqualDomainSid but records no primary
        /// reason: a blank fallback gives 70 (68 + 2), any other gives 68.
        /// </summary>
        private static IdeAvailability getMinorVersionWI(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = (string.IsNullOrWhiteSpace(fallback) ? 1 : 0) * 2 + 68;
            return default(IdeAvailability);
        }

        /// <summary>
        /// Leaves the settings-opening sequence with control 5 and target 50, the same pair the
        /// successful open in SubstringEqualsVectorViewToReadOnlyCollectionAdapter sets.
        /// </summary>
        private static void ComparisonResultGetBindOptions(ref int state, ref int control, ref int target, Exception error, ref Exception caught, ref object tag, IGH_Component component)
        {
            control = 5;
            target = 50;
        }

        /// <summary>
        /// Branches on the component alone: 28 when one was supplied, 29 when it is null.
        /// </summary>
        private static Process TraceOperationCompletionlpfuncdesc(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            state = (component != null ? 0 : 1) * 1 + 28;
            return default(Process);
        }

        /// <summary>
        /// Reads the directory at index, which is only valid after IDisposableCallback has tested
        /// index against directories.Length. A blank entry, such as the empty piece between two
        /// separators, gives 100 (90 + 10); any other entry gives 90.
        /// </summary>
        private static bool VTPTROutAttribute(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            rawDirectory = directories[index];

            state = (string.IsNullOrWhiteSpace(rawDirectory) ? 1 : 0) * 10 + 90;
            return default(bool);
        }

        /// <summary>
        /// Finishes the settings-opening flow with control 0. The method is void, so there is no
        /// value to hand back.
        /// </summary>
        private static void IsHomogenousStackCrawlMark(ref int state, ref int control, ref int target, Exception error, ref Exception caught, ref object tag, IGH_Component component)
        {
            control = 0;
        }

        /// <summary>
        /// First advance of the entry enumerator: 17 (19 - 2) when there is a first entry, 19 when
        /// the list is empty.
        /// </summary>
        private static IdeRegistry EntryPointIdentitySetURI(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            state = (entries.MoveNext() ? 1 : 0) * -2 + 19;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Takes the extension at index. Blank pieces, such as those from a doubled or trailing ';'
        /// in pathExt, give 111; others give 110.
        /// </summary>
        private static List<string> GetSatelliteAssemblyClear(ref int state, ref int control, ref int target, ref List<string> names, ref object tag, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string name)
        {
            extension = extensions[index];
            state = (string.IsNullOrWhiteSpace(extension) ? 1 : 0) * 1 + 110;
            
            return default(List<string>);
        }

        /// <summary>
        /// Reads the current candidate name. This is valid only after the MoveNext in
        /// setQuotaDateTimeFormatInfo has returned true.
        /// </summary>
        private static bool SpinLockFastPathFailedINVOKEFUNC(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            candidateName = names.Current;
            state = 93;
            
            return default(bool);
        }

        /// <summary>
        /// Takes the entry and the resolved executable from the chosen availability record. A
        /// record without an entry gives 39 and one with an entry gives 40. The two launch builders
        /// differ on exactly this point: setSecurityZoneJ reads entry.Args, while
        /// GetBaseDefinitionIMapViewToIReadOnlyDictionaryAdapter passes null.
        /// </summary>
        private static Process CaseInsensitiveHashCodeProviderAsCy(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            entry = status.Entry;
            executable = status.ResolvedExecutable;
            state = (entry != null ? 1 : 0) * 1 + 39;
            
            return default(Process);
        }

        /// <summary>
        /// Asks the registry for the next available editor id, given the requested one. A null,
        /// empty or whitespace result gives 33; otherwise 32.
        /// </summary>
        private static Process SynchronizeOidGroup(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            ideId = registry.GetNextAvailableIdeId(requested);

            state = (string.IsNullOrWhiteSpace(ideId) ? 1 : 0) * 1 + 32;
            
            return default(Process);
        }

        /// <summary>
        /// Moves unconditionally to state 18.
        /// </summary>
        private static IdeRegistry IdManagerSwitchValueState(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            state = 18;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Branches on value: 55 when it is null, empty or whitespace, 56 otherwise. The builder
        /// and the first and second strings are carried along for the steps that follow.
        /// </summary>
        private static string GetDeclaredMethodsMuiResourceIdLookupMapEntry(ref int state, ref int control, ref int target, ref DefaultInterpolatedStringHandler builder, ref object tag, string value, string first, string second)
        {
            state = (string.IsNullOrWhiteSpace(value) ? 0 : 1) * 1 + 55;
            return default(string);
        }

        /// <summary>
        /// Returns the registry held in the local, which is either the cached one or the one just
        /// built.
        /// </summary>
        private static IdeRegistry GetMethodSignatureGetBindOptions(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            control = 0;
            return registry;
        }

        /// <summary>
        /// One of several exits that report no match with false and control 0. foundPath keeps the
        /// null set at the start of the search.
        /// </summary>
        private static bool getOEMCodePageCreateConstructionReturnMessage(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            control = 0;
            return false;
        }

        /// <summary>
        /// Records why the primary failed, then decides on the fallback: blank gives 70, otherwise
        /// 68.
        /// </summary>
        private static IdeAvailability GetModulesIsEqualDomainSid(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            reasons.Add(primaryReason);
            
            state = (string.IsNullOrWhiteSpace(fallback) ? 1 : 0) * 2 + 68;
            return default(IdeAvailability);
        }

        /// <summary>
        /// Leaves with control 5 and target 97. getIsUnicodeClassWalkFreeListResult sets the same
        /// pair, and GetBooleanEncodedArrayType sets state 97 directly.
        /// </summary>
        private static bool HasElementTypegetAccess(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            control = 5;
            target = 97;
            return default(bool);
        }

        /// <summary>
        /// Availability test on the chosen status: available gives 38 (35 + 3), otherwise 35.
        /// </summary>
        private static Process ScopeActionCMSSECTIONIDDIRECTORYSECTION(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            state = (status.IsAvailable ? 1 : 0) * 3 + 35;
            return default(Process);
        }

        /// <summary>
        /// Expands the entry's primary executable through DoubleToIntBitsReaderWriterLock. entry is
        /// read here, so this step expects a non-null entry;
        /// MuiResourceTypeIdIntIntegerIdsUndefined is the variant that passes null instead.
        /// </summary>
        private static IdeAvailability ResourceManagerLookupFailedgetFieldType(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            primary = getIsAttachedVectorToCollectionAdapter.DoubleToIntBitsReaderWriterLock(entry.Exe);

            state = (null != entry ? 1 : 0) * 1 + 60;
            return default(IdeAvailability);
        }
       
        /// <summary>
        /// Adds the name with the trimmed extension appended, then advances and retests with the
        /// same loop condition as TrySetResultSurname. For example, name "code" with extension "
        /// .CMD" adds "code.CMD".
        /// </summary>
        private static List<string> getLargestWindowWidthgetExceptionFallback(ref int state, ref int control, ref int target, ref List<string> names, ref object tag, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string name)
        {
            names.Add(name + extension.Trim());

            index = index + 1;
            state = (index < extensions.Length ? 1 : 0) * -4 + 113;
            
            return default(List<string>);
        }
        
        /// <summary>
        /// Starts a new, empty candidate list. On Windows it goes to 105; on any other platform it
        /// goes straight to 113 (105 + 8), the state the end of the extension loop also reaches.
        /// </summary>
        private static List<string> getDirectoryNameGetCertHash(ref int state, ref int control, ref int target, ref List<string> names, ref object tag, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string name)
        {
            names = new List<string>();
            state = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 0 : 1) * 8 + 105;
            return default(List<string>);
        }

        /// <summary>
        /// File.WriteAllText creates or overwrites settingsPath with the text from
        /// getThreadStateFileAssociationSection. The directory must already exist or the call
        /// throws DirectoryNotFoundException; OnDeserializedAttributeAuthenticationInstant is the
        /// step that creates it.
        /// </summary>
        private static void GetAllCustDataBoundaryNeutral(ref int state, ref int control, ref int target, ref string settingsPath, ref string settingsDirectory)
        {
            File.WriteAllText(settingsPath, getThreadStateFileAssociationSection());
            control = 0;
        }

        /// <summary>
        /// Branches on macOS: 115 on OSX, 116 on any other platform.
        /// </summary>
        private static string SecuritySafeCriticalAttributeLoad(ref int state, ref int control, ref int target, ref object tag)
        {
            state = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX) ? 0 : 1) * 1 + 115;
            
            return default(string);
        }

        /// <summary>
        /// Same exit as HasElementTypegetAccess: control 5 with target 97.
        /// </summary>
        private static bool getIsUnicodeClassWalkFreeListResult(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            control = 5;
            
            target = 97;
            return default(bool);
        }

        /// <summary>
        /// Advances to the next candidate name: 92 (98 - 6) while names remain, 98 once every name
        /// has been tried in this directory.
        /// </summary>
        private static bool setQuotaDateTimeFormatInfo(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            state = (names.MoveNext() ? 1 : 0) * -6 + 98;
            return default(bool);
        }

        /// <summary>
        /// Builds the launch with the entry's Args. GetPermissionStrongNameSignatureSize combines
        /// them with the file's directory and path.
        /// </summary>
        private static Process setSecurityZoneJ(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            arguments = GetPermissionStrongNameSignatureSize(entry.Args, directory, filePath);

            // UseShellExecute true makes the operating system shell start FileName, and the result
            // is then taken forward at state 41.
            startInfo = new ProcessStartInfo() { 
                FileName = executable, Arguments = arguments, UseShellExecute = true 
            };
            state = 41;
            
            return default(Process);
        }

        /// <summary>
        /// Directory loop test: 89 (102 - 13) while index is below directories.Length, 102
        /// afterwards. An empty directories array goes directly to 102.
        /// </summary>
        private static bool IDisposableCallback(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            state = (index < directories.Length ? 1 : 0) * -13 + 102;
            return default(bool);
        }
        
        /// <summary>
        /// Directory.CreateDirectory also creates missing parents and does nothing when the
        /// directory already exists. After it, the file test gives 4 when settingsPath exists and 5
        /// when it is missing.
        /// </summary>
        private static void OnDeserializedAttributeAuthenticationInstant(ref int state, ref int control, ref int target, ref string settingsPath, ref string settingsDirectory)
        {
            Directory.CreateDirectory(settingsDirectory);
            state = (File.Exists(settingsPath) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// Outcome without a process: sets process to null and leaves with the same control 1 and
        /// target 45 as the start step. Later steps therefore read process without knowing which
        /// path set it.
        /// </summary>
        private static Process getAceFlagsResourceTypeIdInt(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            process = null;
            control = 1;
            target = 45;
            
            return default(Process);
        }

        /// <summary>
        /// Builds the registry from the collected statuses and writes it to the cache before
        /// leaving through control 3 and target 25. Because this happens inside the lock, callers
        /// waiting on the lock find the finished registry.
        /// </summary>
        private static IdeRegistry ContextPropertiesClose(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            getArgsgetLargeObjectHeapCompactionMode = new IdeRegistry(statuses);
            registry = getArgsgetLargeObjectHeapCompactionMode;
            control = 3;
            target = 25;
            return default(IdeRegistry);
        }
        
        /// <summary>
        /// Disposes the entry enumerator after the loop. Control 4 is the same code the
        /// lock-release step sets.
        /// </summary>
        private static IdeRegistry SharedIntIsFamilyAndAssembly(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            entries.Dispose();
            control = 4;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Branches on value: 52 when it is null, empty or whitespace, 53 otherwise.
        /// </summary>
        private static string SurrogateForCyclicalReferenceVolatileBool(ref int state, ref int control, ref int target, string value)
        {
            state = (string.IsNullOrWhiteSpace(value) ? 0 : 1) * 1 + 52;

            return default(string);
        }
        
        /// <summary>
        /// Looks up the requested editor: 30 when TryGetEntry finds it, 31 when it does not.
        /// </summary>
        private static Process PrinterSetException(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            status = null;
            state = (registry.TryGetEntry(requested, out status) ? 0 : 1) * 1 + 30;
            return default(Process);
        }

        /// <summary>
        /// Another no-match exit: returns false with control 0.
        /// </summary>
        private static bool GacIdentityPermissionApplicationBasePath(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            control = 0;
            return false;
        }

        /// <summary>
        /// Reached without recording a fallback reason. It checks whether any reason was collected:
        /// 71 when the list has items, 72 when it is empty.
        /// </summary>
        private static IdeAvailability FormatAngleBracketsEncodingProvider(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = (reasons.Count != 0 ? 0 : 1) * 1 + 71;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Records the fallback's failure reason. The list cannot be empty after this Add, so the
        /// state here is always 71.
        /// </summary>
        private static IdeAvailability MustUnderstandDirectoryInfoResultHandler(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            reasons.Add(fallbackReason);

            state = (reasons.Count != 0 ? 0 : 1) * 1 + 71;
            return default(IdeAvailability);
        }

        /// <summary>
        /// Looks up the editor that GetNextAvailableIdeId chose. Only whether status comes back
        /// non-null is used, not the bool result: 34 when it does, 35 when it does not.
        /// </summary>
        private static Process getUserReadAllText(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            registry.TryGetEntry(ideId, out status);

            state = (status != null ? 0 : 1) * 1 + 34;
            
            return default(Process);
        }

        /// <summary>
        /// Failure result for an entry with no usable executable. The recorded reasons are joined
        /// with a one-character separator, and null or blank reasons are dropped, so reasons A, ""
        /// and B give A, separator, B. An empty list gives an empty reason.
        /// </summary>
        private static IdeAvailability TokenAppContainerSidSuppressIldasmAttribute(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            separator = new[] { Convert.ToChar(183 ^ 151) };
            reason = string.Join(new string((char[])separator), reasons.Where(text => !string.IsNullOrWhiteSpace(text)));
            control = 0;
            
            return new IdeAvailability() {
                Entry = entry,
                IsAvailable = false,
                ResolvedExecutable = null,
                Reason = reason
            };
        }
        /// <summary>
        /// Disposes the candidate-name enumerator and leaves with control 6.
        /// </summary>
        private static bool ConcurrentExclusiveTaskSchedulerGetObjectValue(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            names.Dispose();
            control = 6;
            return default(bool);
        }

        /// <summary>
        /// Returns the settings object, either as loaded or as the empty default from the error
        /// step.
        /// </summary>
        private static IdeConfig ConsoleGetGenericParameterConstraints(ref int state, ref int control, ref int target, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception caught, ref string message)
        {
            IdeConfig result = settings;
            control = 0;
            return result;
        }

        /// <summary>
        /// Returns the process kept by the launch steps, which is null when none was started.
        /// </summary>
        private static Process CountdownEventAssemblyAlgorithmIdAttribute(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            Process result = process;
            control = 0;
            return result;
        }

        /// <summary>
        /// Gets the settings path from SHAManagedGetEncoding and takes its directory. It then
        /// branches: 3 when the directory exists, 2 when it still has to be created.
        /// </summary>
        private static void PmParamValues(ref int state, ref int control, ref int target, ref string settingsPath, ref string settingsDirectory)
        {
            settingsPath = SHAManagedGetEncoding();
            settingsDirectory = Path.GetDirectoryName(settingsPath);
            state = (Directory.Exists(settingsDirectory) ? 1 : 0) * 1 + 2;
        }

        /// <summary>
        /// A name that already has an extension, such as "code.exe", skips the extension loop and
        /// goes to 113 (106 + 7). A bare name such as "code" goes to 106.
        /// </summary>
        private static List<string> ISTOREENUMASSEMBLIESFLAGMATCHSERVICINGExceptionMessage(ref int state, ref int control, ref int target, ref List<string> names, ref object tag, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string name)
        {
            state = (string.IsNullOrWhiteSpace(Path.GetExtension(name)) ? 0 : 1) * 7 + 106;
            return default(List<string>);
        }

        /// <summary>
        /// Loads the settings from the JSON file at the settings path. The options accept property
        /// names in any case, JSON comments and trailing commas. A document that is the literal
        /// null deserializes to null and is replaced by an empty IdeConfig.
        /// </summary>
        private static IdeConfig ToByteArrayUnadvise(ref int state, ref int control, ref int target, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception caught, ref string message)
        {
            // FDualGetIDsOfNames runs before the file is read. Any exception from reading or
            // parsing leaves this step before control is set.
            FDualGetIDsOfNames();
            string json = File.ReadAllText(SHAManagedGetEncoding());
            options = new JsonSerializerOptions() {
                PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true
            };
            IdeConfig loaded = JsonSerializer.Deserialize<IdeConfig>(json, options) ?? new IdeConfig();
            settings = loaded;
            // A document without an Ides property leaves the list null. An empty list is installed
            // so that the filter below has something to enumerate.
            if (settings.Ides == null)
            {
                ides = new List<IdeEntry>();
                settings.Ides = ides;
            }
            // Drops null entries and entries with a blank Id or Label. For example,
            // [{Id:"a",Label:"A"}, {Id:"",Label:"B"}, null] keeps only the first.
            loaded.Ides = loaded.Ides.Where(ide => ide != null && !string.IsNullOrWhiteSpace(ide.Id) && !string.IsNullOrWhiteSpace(ide.Label)).ToList();
            settings = loaded;
            // Control 5 with target 9 is the same pair the error step sets, so success and failure
            // continue from one point.
            control = 5;
            target = 9;
            return default(IdeConfig);
        }

        /// <summary>
        /// Expands the fallback executable, then tries to resolve the primary: 62 on success, 63 on
        /// failure. As out parameters, resolved and primaryReason are assigned by
        /// InvalidOperationEnumEndedGetFieldFromHandle in both cases.
        /// </summary>
        private static IdeAvailability getSerializationFormatterLongLength(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            fallback = getIsAttachedVectorToCollectionAdapter.DoubleToIntBitsReaderWriterLock(entry.FallbackExe);

            state = (getIsAttachedVectorToCollectionAdapter.InvalidOperationEnumEndedGetFieldFromHandle(primary, out resolved, out primaryReason) ? 0 : 1) * 1 + 62;
            return default(IdeAvailability);
        }

        /// <summary>
        /// Branches on the component alone: 36 when one was supplied, 37 when it is null.
        /// </summary>
        private static Process ProgIdAttributeIServerChannelSinkProvider(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            state = (component != null ? 0 : 1) * 1 + 36;
            return default(Process);
        }

        /// <summary>
        /// Cache test: 11 when a registry is already cached, 12 while the field is still null.
        /// </summary>
        private static IdeRegistry TransformMetadataTryGet(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            state = (getArgsgetLargeObjectHeapCompactionMode != null ? 0 : 1) * 1 + 11;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Success result for the fallback executable, carrying the fallback's reason text instead
        /// of the primary's.
        /// </summary>
        private static IdeAvailability FileGroupSysInt(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            control = 0;
            return new IdeAvailability() {
                Entry = entry,
                IsAvailable = true,
                ResolvedExecutable = resolved,
                Reason = fallbackReason
            };
        }

        /// <summary>
        /// Splits pathExt on ';' and keeps empty pieces. For example, ".EXE;;.CMD" gives three
        /// entries with an empty middle one, which GetSatelliteAssemblyClear later sees as blank.
        /// </summary>
        private static List<string> AssemblyConfigurationAttributeReadBytes(ref int state, ref int control, ref int target, ref List<string> names, ref object tag, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string name)
        {
            extensions = pathExt.Split(';', StringSplitOptions.None);
            index = 0;
            state = 112;
            return default(List<string>);
        }

        /// <summary>
        /// Resolves path through ChineseLunisolarCalendarBinaryCompatibility: 82 on success, 83 on
        /// failure, with resolved taken from its out parameter.
        /// </summary>
        private static bool ReadDataDTSubStringType(ref int state, ref int control, ref int target, ref object tag, ref string resolved, ref string reason, string path)
        {
            state = (ChineseLunisolarCalendarBinaryCompatibility(path, out resolved) ? 0 : 1) * 1 + 82;
            return default(bool);
        }

        /// <summary>
        /// Starts path resolution with resolved and reason cleared. A blank path gives 74; any
        /// other gives 75.
        /// </summary>
        private static bool getSubKeyCountgetZone(ref int state, ref int control, ref int target, ref object tag, ref string resolved, ref string reason, string path)
        {
            resolved = null;
            reason = null;
            state = (string.IsNullOrWhiteSpace(path) ? 0 : 1) * 1 + 74;
            return default(bool);
        }

        /// <summary>
        /// Error step for the launch: keeps the exception and branches on the component alone, 43
        /// when one was supplied and 44 when it is null.
        /// </summary>
        private static Process DXYMNInternalElementTypeE(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            caught = error;
            state = (component != null ? 0 : 1) * 1 + 43;
            return default(Process);
        }

        /// <summary>
        /// Adds the availability that LatinEncodingPow computes for the current entry, then
        /// advances: 17 while entries remain, 19 when done. Statuses keep the order in which the
        /// entries are enumerated.
        /// </summary>
        private static IdeRegistry ISOContext(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            entry = entries.Current;
            statuses.Add(LatinEncodingPow(entry));
            state = (entries.MoveNext() ? 1 : 0) * -2 + 19;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Same null test as getUserReadAllText, without a lookup: 34 when status is set, 35 when
        /// it is null.
        /// </summary>
        private static Process GetMethodFUNCFLAGFIMMEDIATEBIND(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            state = (status != null ? 0 : 1) * 1 + 34;
            return default(Process);
        }

        /// <summary>
        /// Exit that reports no process by returning null with control 0.
        /// </summary>
        private static Process AllDirectoriesTypedReference(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            control = 0;
            return null;
        }

        /// <summary>
        /// Starts the failure bookkeeping with an empty reason list. A blank primary gives 67 and
        /// any other gives 66. GetModulesIsEqualDomainSid records primaryReason and
        /// getMinorVersionWI does not; otherwise the two make the same fallback split.
        /// </summary>
        private static IdeAvailability IPathLockHasValue(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            reasons = new List<string>();
            state = (string.IsNullOrWhiteSpace(primary) ? 1 : 0) * 1 + 66;
            return default(IdeAvailability);
        }

        /// <summary>
        /// Checks the name against Path.GetInvalidFileNameChars, which includes '/' on every
        /// platform: 88 when no such character is present, 87 otherwise.
        /// </summary>
        private static bool GregorianCalendarHelperINVOCATIONFLAGSCONSTRUCTORINVOKE(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            state = (executable.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87;
            return default(bool);
        }

        /// <summary>
        /// Expands %NAME% references from the environment, so %USERPROFILE% becomes that variable's
        /// value. References to variables that are not defined stay as written.
        /// </summary>
        private static string HostAppDomainEvidenceBinaryTypeEnum(ref int state, ref int control, ref int target, string value)
        {
            string expanded = Environment.ExpandEnvironmentVariables(value);
            control = 0;
            return expanded;
        }

        /// <summary>
        /// Tries the fallback: 64 when it resolves, 65 when it does not. The call overwrites
        /// resolved and fallbackReason, replacing whatever the primary attempt left there.
        /// </summary>
        private static IdeAvailability getPropertyAllGroups(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = (getIsAttachedVectorToCollectionAdapter.InvalidOperationEnumEndedGetFieldFromHandle(fallback, out resolved, out fallbackReason) ? 0 : 1) * 1 + 64;
            return default(IdeAvailability);
        }

        /// <summary>
        /// Launch builder for a status without an entry. It matches setSecurityZoneJ but passes
        /// null in place of entry.Args, since there is no entry to read them from.
        /// </summary>
        private static Process GetBaseDefinitionIMapViewToIReadOnlyDictionaryAdapter(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            arguments = GetPermissionStrongNameSignatureSize(null, directory, filePath);

            startInfo = new ProcessStartInfo() {
                FileName = executable, Arguments = arguments, UseShellExecute = true
            };
            state = 41;

            return default(Process);
        }

        /// <summary>
        /// Rooted paths, which start with a drive or a separator, give 78. Relative paths and bare
        /// names give 81 (78 + 3).
        /// </summary>
        private static bool DefineSequencePointsSEPAm(ref int state, ref int control, ref int target, ref object tag, ref string resolved, ref string reason, string path)
        {
            state = (Path.IsPathRooted(path) ? 0 : 1) * 3 + 78;
            return default(bool);
        }

        /// <summary>
        /// Prepares the lock by copying the shared lock object and setting lockTaken to false, as
        /// Monitor.Enter(object, ref bool) requires.
        /// </summary>
        private static IdeRegistry IgnoreSectInheritOnly(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            lockObject = CleanupUnusedObjectsInCurrentContextMagenta;
            lockTaken = false;
            state = 13;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Leaves with control 3 and target 21.
        /// </summary>
        private static IdeRegistry EVENTACTIVITYCTRLGETIDVolatileBool(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            control = 3;
            target = 21;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Entry test for the availability flow: 59 with an entry, 58 when entry is null.
        /// </summary>
        private static IdeAvailability RevisionVersionAddArray(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            state = (entry != null ? 1 : 0) * 1 + 58;
            return default(IdeAvailability);
        }

        /// <summary>
        /// Opens the settings file through the shell, so the operating system's handler for its
        /// file type opens it. FDualGetIDsOfNames runs first, and the pair control 5 with target 50
        /// is the same one the error path uses.
        /// </summary>
        private static void SubstringEqualsVectorViewToReadOnlyCollectionAdapter(ref int state, ref int control, ref int target, Exception error, ref Exception caught, ref object tag, IGH_Component component)
        {
            FDualGetIDsOfNames();
            Process.Start(new ProcessStartInfo() {
                FileName = SHAManagedGetEncoding(), UseShellExecute = true
            });
            control = 5;
            target = 50;
        }

        /// <summary>
        /// Leaves with control 4, the code also used after the lock release and the enumerator
        /// disposal.
        /// </summary>
        private static IdeRegistry ScavengeReadToEndAsyncd(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            control = 4;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Moves to the next directory by advancing index and repeating the loop test of
        /// IDisposableCallback.
        /// </summary>
        private static bool TotalMillisecondsStoreOperationSetCanonicalizationContext(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            index = index + 1;
            state = (index < directories.Length ? 1 : 0) * -13 + 102;
            
            return default(bool);
        }
        
        /// <summary>
        /// Initializes shared state: builds the public string field from six characters and creates
        /// the lock object the registry flow needs. tag serves only as a temporary char array.
        /// </summary>
        private static void WindowsCodePageCreateRangesd(ref int state, ref int control, ref int target, ref object tag)
        {

            // A ref local that aliases the static field, so the assignment below writes the field
            // itself.
            ref string value = ref RecursivegetIsNestedAssembly;
            tag = new[] {
                Convert.ToChar(1745849924 ^ 1745849906),
                Convert.ToChar(1700393344 ^ 1700393459),
                Convert.ToChar(253266012 ^ 253265983),
                Convert.ToChar(2006666192 ^ 2006666175),
                Convert.ToChar(607269616 ^ 607269524),
                Convert.ToChar(1357746076 ^ 1357746169)
            };
            value = new string((char[])tag);

            CleanupUnusedObjectsInCurrentContextMagenta = new object();
            control = 0;
        }

        /// <summary>
        /// Combines the directory and the candidate name and tests for a file: 94 when it exists,
        /// 95 when it does not. Path.Combine returns candidateName alone when it is rooted.
        /// </summary>
        private static bool CultureAwareRandomizedComparerPolicyHierarchy(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            candidatePath = Path.Combine(directory, candidateName);
            state = (File.Exists(candidatePath) ? 0 : 1) * 1 + 94;
            return default(bool);
        }

        /// <summary>
        /// Launch entry point: takes the file's directory and gets the registry for the component.
        /// Path.GetDirectoryName returns null for a root or null path. An empty registry gives 27;
        /// one with entries gives 29.
        /// </summary>
        private static Process IDLFLAGFRETVALGetFuncIndexOfMemId(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            directory = Path.GetDirectoryName(filePath);
            registry = SoapServicesgetResourceScope(component);

            state = (registry.Entries.Count == 0 ? 0 : 1) * 2 + 27;
            return default(Process);
        }

        /// <summary>
        /// Paths containing '%', which marks an environment variable reference, give 76; others
        /// give 77.
        /// </summary>
        private static bool CopygetfVersioned(ref int state, ref int control, ref int target, ref object tag, ref string resolved, ref string reason, string path)
        {
            state = (path.Contains('%') ? 0 : 1) * 1 + 76;
            
            return default(bool);
        }

        /// <summary>
        /// Skip step for a blank extension: advances index without adding a name, then retests.
        /// </summary>
        private static List<string> PlatformsetVariantType(ref int state, ref int control, ref int target, ref List<string> names, ref object tag, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string name)
        {
            index = index + 1;

            state = (index < extensions.Length ? 1 : 0) * -4 + 113;
            return default(List<string>);
        }

        /// <summary>
        /// Finishes the settings-file flow with control 0.
        /// </summary>
        private static void TOKENSTATISTICSNormalizationForm(ref int state, ref int control, ref int target, ref string settingsPath, ref string settingsDirectory)
        {
            control = 0;
        }

        /// <summary>
        /// Checks the requested status: available gives 33 (31 + 2), otherwise 31. A blank next id
        /// in SynchronizeOidGroup also leads to 33.
        /// </summary>
        private static Process IsActivationAllowedReadInt(ref int state, ref int control, ref int target, Exception error, ref string directory, ref IdeRegistry registry, ref object tag, ref IdeAvailability status, ref string ideId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requested)
        {
            state = (status.IsAvailable ? 1 : 0) * 2 + 31;
            return default(Process);
        }

        /// <summary>
        /// Variant of getSerializationFormatterLongLength for a null entry: the fallback comes from
        /// a null input, while the primary is still tested the same way.
        /// </summary>
        private static IdeAvailability DefineLabelUrlValue(ref int state, ref int control, ref int target, ref string primary, ref string fallback, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object separator, ref string reason, IdeEntry entry)
        {
            fallback = getIsAttachedVectorToCollectionAdapter.DoubleToIntBitsReaderWriterLock(null);

            state = (getIsAttachedVectorToCollectionAdapter.InvalidOperationEnumEndedGetFieldFromHandle(primary, out resolved, out primaryReason) ? 0 : 1) * 1 + 62;
            return default(IdeAvailability);
        }
        
        /// <summary>
        /// Release test: 23 when the lock was taken, 24 when it was not.
        /// </summary>
        private static IdeRegistry getDefinedTypesLdindU(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            state = (lockTaken ? 0 : 1) * 1 + 23;
            return default(IdeRegistry);
        }

        /// <summary>
        /// Returns the cached registry from the static field rather than the local.
        /// </summary>
        private static IdeRegistry NullSidsetAsyncResult(ref int state, ref int control, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> statuses, ref object tag, ref List<IdeEntry>.Enumerator entries, ref IdeEntry entry, IGH_Component component)
        {
            control = 0;
            return getArgsgetLargeObjectHeapCompactionMode;
        }

        /// <summary>
        /// Match found: records the path and the flag and leaves the loops with control 5 and
        /// target 103, so the first existing file wins and later directories are not searched.
        /// </summary>
        private static bool DispatchExceptionTaskSchedulerException(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            foundPath = candidatePath;
            found = true;
            control = 5;
            target = 103;
            return default(bool);
        }

        /// <summary>
        /// Returns value unchanged, without expanding any environment variables.
        /// </summary>
        private static string CodeAccessSecurityEngineDXYNN(ref int state, ref int control, ref int target, string value)
        {
            var result = value;
            control = 0;
            return result;
        }

        /// <summary>
        /// Leaves with control 5 and target 100, the same state a blank directory entry selects in
        /// VTPTROutAttribute.
        /// </summary>
        private static bool FileLoadExceptionFalse(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            control = 5;
            target = 100;
            return default(bool);
        }

        /// <summary>
        /// No-match exit: returns false with control 0.
        /// </summary>
        private static bool GetTypeIManifestInformation(ref int state, ref int control, ref int target, Exception error, ref List<string> candidateNames, ref object tag, ref string[] directories, ref int index, ref string rawDirectory, ref string directory, ref List<string>.Enumerator names, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string executable)
        {
            bool result = false;
            control = 0;
            
            return result;
        }
    }
}
