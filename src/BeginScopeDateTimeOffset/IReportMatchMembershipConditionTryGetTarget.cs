/*
 * Finds and starts an external editor for a file from a Grasshopper component. It reads editor
 * entries from a JSON settings file, checks a primary and then a fallback executable for each
 * entry, caches the resulting registry under a lock, and launches the chosen editor through the
 * shell. Each routine is a single step over shared locals passed by ref, and it ends by writing a
 * step number to next, or exit values to leave and target. Branches compute that number; for
 * example, (cond?0:1)*1+76 gives 76 when cond holds and 77 otherwise. The registry cache and the
 * lock object are static and shared by all calls.
 */
using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
namespace GhostWriter.BeginScopeDateTimeOffset {
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    static partial class IReportMatchMembershipConditionTryGetTarget {
        /// <summary>
        /// Receives the six-character string that ChannelDataStoregetCLRSurrogateSection assembles,
        /// written through a ref local alias rather than by direct assignment.
        /// </summary>
        public static string ObjectAuditRuleEnableCount;
        /// <summary>
        /// Monitor lock that guards creation of the cached registry.
        /// SurrogateHashtableAccountCertAdminsSid copies it into lockObject before Monitor.Enter.
        /// ChannelDataStoregetCLRSurrogateSection replaces it with a fresh object.
        /// </summary>
        static object StopRequestedCMSHASHTRANSFORMMANIFESTINVARIANT=new object();
        /// <summary>
        /// Cached registry, built once from the resolved entries. It is tested before the lock in
        /// SupportsDaylightSavingTimeWin and again after Monitor.Enter in
        /// EUCJPEncodinggetIsAllocated, because the first test ran without the lock.
        /// </summary>
        static IdeRegistry setRenewOnCallTimeDump;
        static nint[] ReplaceStringMacrosDynamicSecurityMethodAttribute;
        /// <summary>
        /// Exit step of the settings-file routine that writes nothing. Compare
        /// UserNameSpaceLocalServiceSid, which writes the default text before setting the same
        /// leave value of 0.
        /// </summary>
        static void RemoveAuditRuleSpecificGetTypeInfo(ref int next,ref int leave,ref int target,ref string filePath, ref string directory) {
            leave=0;
        }
        /// <summary>
        /// Moves past the current extension without adding a candidate. It writes 109 while
        /// extensions remain and 113 after the last one. With three extensions and index 1, index
        /// becomes 2, and 2&lt;3 gives -4+113 = 109.
        /// </summary>
        static List<string> GFSafeHashHandle(ref int next,ref int leave,ref int target,ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name) {
            index=index+1;
            next=index<extensions.Length?-4+113:113;
            return default(List<string>);
        }
        /// <summary>
        /// Chooses between two continuations on whether path contains '%'. It writes 76 when it
        /// does and 77 when not; for example, "%HOME%/bin" gives 0*1+76 = 76.
        /// </summary>
        static bool setApplicationTrustBCLDebug(ref int next,ref int leave,ref int target,ref object scratch, ref string resolvedPath, ref string resolvedText, string path) {
            next=(path.Contains('%')?0:1)*1+76;
            return default(bool);
        }
        /// <summary>
        /// Starts the extension loop. It splits the list on ';' with empty pieces kept, so
        /// ".exe;;.bat" yields three items with an empty middle one. It then resets index to 0 and
        /// writes the loop test step 112.
        /// </summary>
        static List<string> DMNTokenizerStream(ref int next,ref int leave,ref int target,ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name) {
            extensions=extensionList.Split(';');
            index=0;
            next=112;
            return default(List<string>);
        }
        /// <summary>
        /// Tests the entry found directly for requestedId. IsAvailable gives 1*2+31 = 33; an
        /// unavailable entry gives 31, the same value as a failed lookup.
        /// </summary>
        static Process VolatileReadConvertPermissionSet(ref int next,ref int leave,ref int target,Exception caught, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, IGH_Component component, string requestedId) {
            next=(resolution.IsAvailable?1:0)*2+31;
            return default(Process);
        }
        /// <summary>
        /// Looks up the id returned by GetNextAvailableIdeId. The bool result of TryGetEntry is not
        /// used; resolution itself is tested instead, giving 34 when set and 35 when null.
        /// </summary>
        static Process setInputEncodingCryptoConfig(ref int next,ref int leave,ref int target, Exception caught, ref string directory,ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry,ref string executable,ref string arguments,ref ProcessStartInfo startInfo,ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            registry.TryGetEntry(resolvedId,out resolution);
            next=(resolution!=null?0:1)*1+34;
            return default(Process);
        }
        /// <summary>
        /// Returns value exactly as given, with no environment expansion, and exits with leave 0.
        /// </summary>
        static string SetCodeBaseOptionalCalendars(ref int next,ref int leave,ref int target,string value) {
            string result=value;
            leave=0;
            return result;
        }
        /// <summary>
        /// Runs the ProcessStartInfo built in ArmDeploymentFlags or
        /// INVOCATIONFLAGSCONSTRUCTORINVOKEMACTripleDES. With UseShellExecute, Process.Start may
        /// return null when no new process is created, so process can still be null afterwards.
        /// Exits with leave 6 and target 45, the same pair SyncTextWritergetAceFlags uses.
        /// </summary>
        static Process setOpcodegetSignedFile(ref int next,ref int leave,ref int target,Exception caught,ref string directory,ref IdeRegistry registry,ref object scratch,ref IdeAvailability resolution,ref string resolvedId,ref IdeEntry entry,ref string executable,ref string arguments,ref ProcessStartInfo startInfo,ref Process process,ref  Exception error, string filePath,IGH_Component component, string requestedId) {
            process=Process.Start(startInfo);
            leave=6;
            target=45;
            return default(Process);
        }
        /// <summary>
        /// Takes the current candidate name from the enumerator opened in UmAlQuraEraField.
        /// DefineGlobalVariableWednesday must have advanced that enumerator with MoveNext first for
        /// Current to hold a candidate.
        /// </summary>
        static bool TTTDeviceClaims(ref int next, ref int leave, ref int target, Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            candidate=enumerator.Current;
            next=93;
            return default(bool);
        }
        /// <summary>
        /// First step of the settings-file routine. It gets the path from
        /// getUnrestrictedGetInArgName and derives its folder, then writes 3 when the folder exists
        /// and 2 otherwise.
        /// </summary>
        static void GetMethodGetMachineStoreForApplication(ref int next,ref int leave,ref int target,ref string filePath,ref string directory) {
            filePath=getUnrestrictedGetInArgName();
            directory=Path.GetDirectoryName(filePath);
            next=(Directory.Exists(directory)?1:0)*1+2;
        }
        /// <summary>
        /// Takes the lock with the lockTaken overload so a later step can tell whether Monitor.Exit
        /// is due. It then re-checks the cache under the lock: 14 when it is already set, 15 when
        /// it is still null.
        /// </summary>
        static IdeRegistry EUCJPEncodinggetIsAllocated(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            Monitor.Enter(lockObject,ref lockTaken);
            next=(setRenewOnCallTimeDump!=null?0:1)*1+14;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Leaves the directory search with leave 5 and target 100. 100 is also the value a blank
        /// directory entry selects in
        /// getIsCompatibilityBehaviorDefinedMetadataSectionDeploymentData.
        /// </summary>
        static bool AbandonedMutexExceptiongetIsGenericMethodDefinition(ref int next,ref int leave,ref int target,Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            leave=5;
            target=100;
            return default(bool);
        }
        /// <summary>
        /// Match found: records the combined path as resolvedPath, sets found, and leaves with 5
        /// and target 103. found is the flag that
        /// getSortableDateTimePatternGetSafeUninitializedObject returns.
        /// </summary>
        static bool SetNumberOfFramesgetCustomAttributeType(ref int next,ref int leave,ref int target,Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found, ref string resolvedPath,string name) {
            resolvedPath=candidatePath;
            bool value=true;
            found=value;
            leave=5;
            target=103;
            return default(bool);
        }
        /// <summary>
        /// Tests whether any reasons were gathered, without adding one: 71 when the list is
        /// non-empty, 72 when it is empty. ConsoleKeyInfoTotalFreeSpace makes the same test after
        /// adding the fallback reason.
        /// </summary>
        static IdeAvailability getDefaultContextgetHasFlushedFinalBlock(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            next=(reasons.Count!=0?0:1)*1+71;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Calls EncryptionAlgorithmTryGetSwitch, then opens the path from
        /// getUnrestrictedGetInArgName through the shell, so the operating system picks the program
        /// associated with that file type. Exits with leave 4 and target 50.
        /// </summary>
        static void EntryPointCommandLineFileGetDeclaredStaticMethod(ref int next,ref int leave,ref int target,Exception caught,ref Exception error,ref object scratch,IGH_Component component) {
            EncryptionAlgorithmTryGetSwitch();
            Process.Start(new ProcessStartInfo(){FileName = getUnrestrictedGetInArgName(),UseShellExecute = true});
            leave=4;
            target=50;
        }
        /// <summary>
        /// Only names without an extension get extension candidates. A blank Path.GetExtension
        /// gives 0*7+106 = 106, while "tool.exe" gives 1*7+106 = 113, the value the extension loop
        /// also ends on.
        /// </summary>
        static List<string> NoThrowOnInvalidTimeAnonymousSid(ref int next, ref int leave, ref int target,ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension,string name) {
            next=(string.IsNullOrWhiteSpace(Path.GetExtension(name))?0:1)*7+106;
            return default(List<string>);
        }
        /// <summary>
        /// Hands path to NullTypeInfoDecoder, which fills resolvedPath through its out parameter.
        /// Writes 82 when it returns true and 83 when it returns false.
        /// </summary>
        static bool InlineMethodFileSystemRights(ref int next, ref int leave, ref int target,ref object scratch, ref string resolvedPath, ref string resolvedText,string path) {
            next=(NullTypeInfoDecoder(path,out resolvedPath)?0:1)*1+82;
            return default(bool);
        }
        /// <summary>
        /// Branches on whether a component was supplied: 28 when one is present, 29 when component
        /// is null.
        /// </summary>
        static Process UCOMIConnectionPointContainerCMSCOMSERVERFLAG(ref int next, ref int leave, ref int target,Exception caught,ref string directory, ref  IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            next=(component!=null?0:1)*1+28;
            return default(Process);
        }
        /// <summary>
        /// Platform switch: writes 115 on macOS and 116 on any other system.
        /// </summary>
        static string PercentNegativePatternMediaStop(ref int next, ref int leave, ref int target, ref object scratch) {
            next=(RuntimeInformation.IsOSPlatform(OSPlatform.OSX)?0:1)*1+115;
            return default(string);
        }
        /// <summary>
        /// Expands %NAME% references from the process environment. Names that are not defined stay
        /// as written, so "%NOPE%/a" comes back unchanged.
        /// </summary>
        static string SecurityTransparentAttributePOLICYCREATEPRIVILEGE(ref int next, ref int leave, ref int target, string value) {
            string expanded=Environment.ExpandEnvironmentVariables(value);
            leave=0;
            return expanded;
        }
        /// <summary>
        /// Starts the candidate list empty. On Windows it writes 0*8+105 = 105 and continues to the
        /// extension checks; other systems get 1*8+105 = 113, which leads to the plain name only.
        /// </summary>
        static List<string> AppDomainInitializerArgumentsVisualizerTypeName(ref int next, ref int leave, ref int target,ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension,string name) {
            candidates=new List<string>();
            next=(RuntimeInformation.IsOSPlatform(OSPlatform.Windows)?0:1)*8+105;
            return default(List<string>);
        }
        /// <summary>
        /// Clears process and exits with the same leave 6 and target 45 as setOpcodegetSignedFile,
        /// so this exit carries no process.
        /// </summary>
        static Process SyncTextWritergetAceFlags(ref int next, ref int leave, ref int target,Exception caught,ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            process=null;
            leave=6;
            target=45;
            return default(Process);
        }
        /// <summary>
        /// Loop test over the registry entries. MoveNext returning true gives 1*-2+19 = 17; false
        /// gives 0*-2+19 = 19.
        /// </summary>
        static IdeRegistry SerializationInfoEnumeratorTimeOfDay(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            next=(enumerator.MoveNext()?1:0)*-2+19;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Makes the same null test as setInputEncodingCryptoConfig, without doing the lookup: 34
        /// when resolution is set, 35 when it is null.
        /// </summary>
        static Process MuiResourceMapResourceTypeIdStringSizeSpecialFolder(ref int next, ref int leave, ref int target,Exception caught,ref string directory, ref IdeRegistry registry, ref object scratch, ref  IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments,ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            next=(resolution!=null?0:1)*1+34;
            return default(Process);
        }
        /// <summary>
        /// Prepares Monitor.Enter by copying the shared lock object into the lockObject slot and
        /// clearing lockTaken. Monitor.Enter with a ref bool throws if that bool is already true.
        /// </summary>
        static IdeRegistry SurrogateHashtableAccountCertAdminsSid(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            lockObject=StopRequestedCMSHASHTRANSFORMMANIFESTINVARIANT;
            lockTaken=false;
            next=13;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Asks the registry for the next available id after requestedId. A blank answer gives
        /// 1*1+32 = 33; any id gives 0*1+32 = 32.
        /// </summary>
        static Process getUniqueKeyContainerNameTypeUnloadedException(ref int next, ref int leave, ref int target, Exception caught,ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            resolvedId=registry.GetNextAvailableIdeId(requestedId);
            next=(string.IsNullOrWhiteSpace(resolvedId)?1:0)*1+32;
            return default(Process);
        }
        /// <summary>
        /// IsAvailable gives 1*3+35 = 38. Otherwise it writes 35, the same value reached when
        /// resolution is null.
        /// </summary>
        static Process EventKeywordsPack(ref int next, ref int leave, ref int target, Exception caught, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            next=(resolution.IsAvailable?1:0)*3+35;
            return default(Process);
        }
        /// <summary>
        /// Reads the extension at index. Blank pieces, which come from doubled or trailing ';',
        /// give 111; anything else gives 110.
        /// </summary>
        static List<string> TypeBuilderUInteger(ref int next, ref int leave, ref int target,ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension,string name) {
            extension=extensions[index];
            next=(string.IsNullOrWhiteSpace(extension)?1:0)*1+110;
            return default(List<string>);
        }
        /// <summary>
        /// First lookup for requestedId. resolution is cleared before TryGetEntry; a hit writes 30
        /// and a miss writes 31.
        /// </summary>
        static Process setCreationTimeUtcGetIUnknownForObject(ref int next, ref int leave, ref int target,Exception caught,ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            resolution=null;
            next=(registry.TryGetEntry(requestedId,out resolution)?0:1)*1+30;
            return default(Process);
        }
        /// <summary>
        /// Returns the static cached registry rather than the local registry slot, ending the
        /// routine.
        /// </summary>
        static IdeRegistry ObjectReaderGetComponentManifest(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry,IGH_Component component) {
            leave=0;
            return setRenewOnCallTimeDump;
        }
        /// <summary>
        /// Writes 97 without recording any path.
        /// </summary>
        static bool TransformBlockResourceTableMappingFinalStringMapped(ref int next, ref int leave, ref int target,Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry, ref string directory,ref List<string>.Enumerator enumerator,ref string candidate, ref string candidatePath, ref bool found, ref string resolvedPath,string name) {
            next=97;
            return default(bool);
        }
        /// <summary>
        /// Adds name plus the trimmed extension, so "code" with " .cmd" gives "code.cmd". Then it
        /// advances index and writes 109 while extensions remain, or 113 after the last.
        /// </summary>
        static List<string> getTimeSeparatorIsFirstRun(ref int next, ref int leave, ref int target,ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name) {
            candidates.Add(name+extension.Trim());
            index=index+1;
            next=index<extensions.Length?113-4:113;
            return default(List<string>);
        }
        /// <summary>
        /// Returns whatever process holds: the started Process, or null if none was produced.
        /// </summary>
        static Process SafeTopLevelWindowsConvOvfUUn(ref int next, ref int leave, ref int target, Exception caught,ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            leave=0;
            return process;
        }
        /// <summary>
        /// First step of the launch routine. It takes the file's folder, which is later passed with
        /// filePath to build the arguments, and gets the registry from WindowObjectAsyncReplySink.
        /// An empty entry list gives 0*2+27 = 27; otherwise it writes 1*2+27 = 29.
        /// </summary>
        static Process PersistenceEnsures(ref int next, ref int leave, ref int target,Exception caught,ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component,string requestedId) {
            directory=Path.GetDirectoryName(filePath);
            registry=WindowObjectAsyncReplySink(component);
            next=(registry.Entries.Count==0?0:1)*2+27;
            return default(Process);
        }
        /// <summary>
        /// Starts a fresh reasons list. A blank primary executable writes 67; a set one writes 66.
        /// </summary>
        static IdeAvailability ReflectionOnlyLoadingbodyWithState(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            reasons=new List<string>();
            next=(string.IsNullOrWhiteSpace(primaryExecutable)?1:0)*1+66;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Leaves with the same pair, 4 and 50, as
        /// EntryPointCommandLineFileGetDeclaredStaticMethod, but without opening the file.
        /// </summary>
        static void IDefinitionAppIdEntryAssembly(ref int next, ref int leave, ref int target,Exception caught, ref Exception error, ref object scratch,IGH_Component component) {
            leave=4;
            target=50;
        }
        /// <summary>
        /// Fills ObjectAuditRuleEnableCount through a ref local alias and replaces the lock object,
        /// then exits with leave 0.
        /// </summary>
        static void ChannelDataStoregetCLRSurrogateSection(ref int next, ref int leave, ref int target,ref object buffer) {
            // destination aliases the static field, so assigning to it writes the field itself.
            ref string destination = ref ObjectAuditRuleEnableCount;
            char[] characters=new char[6];
            // buffer refers to the same array as characters, so the stores below fill characters,
            // which new string then copies.
            buffer=characters;
            ((char[])buffer)[0]=unchecked((char)(1092005229u^1092005147u));
            ((char[])buffer)[1]=unchecked((char)(1301738379u^1301738488u));
            ((char[])buffer)[2]=unchecked((char)(813755681u^813755714u));
            ((char[])buffer)[3]=unchecked((char)(537410370u^537410349u));
            ((char[])buffer)[4]=unchecked((char)(926126308u^926126208u));
            ((char[])buffer)[5]=unchecked((char)(1622021152u^1622021189u));
            destination=new string(characters);
            // Later lock steps use this new object. A lock already taken on the previous object is
            // still released correctly, because InheritableSEPAm exits on the lockObject copy, not
            // on this field.
            StopRequestedCMSHASHTRANSFORMMANIFESTINVARIANT=new object();
            leave=0;
        }
        /// <summary>
        /// Exit step that returns false and leaves resolvedPath as it was.
        /// </summary>
        static bool CLAIMSECURITYATTRIBUTESINFORMATIONCurrentThreadRequiresSecurityContextCapture(ref int next, ref int leave, ref int target,Exception caught,ref List<string> candidates,ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            bool value=false;
            leave=0;
            return value;
        }
        /// <summary>
        /// Returns the local registry, which holds the cache whether it was just built or already
        /// present.
        /// </summary>
        static IdeRegistry RecursiveTypeNameFormatFlags(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            leave=0;
            return registry;
        }
        /// <summary>
        /// Exits with a null process returned directly, unlike SafeTopLevelWindowsConvOvfUUn, which
        /// returns the process slot.
        /// </summary>
        static Process GetFrameBeginBuffered(ref int next, ref int leave, ref int target,Exception caught,ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            leave=0;
            return null;
        }
        /// <summary>
        /// Receives the caught exception, keeps it with its message, and substitutes an empty
        /// IdeConfig. Then it leaves with 3 and target 9, the same pair the loading step in
        /// AsIntMngdHiddenLengthArrayMarshaler uses.
        /// </summary>
        static IdeConfig pAttributeVVTDATE(ref int next, ref int leave, ref int target, Exception caught,ref  JsonSerializerOptions options,ref IdeConfig settings, ref List<IdeEntry> entries,ref Exception error, ref string errorMessage){
            error=caught;
            errorMessage=error.Message;
            settings=new IdeConfig();
            leave=3;
            target=9;
            return default(IdeConfig);
        }
        static bool ConvOvfIGetKey(ref int next, ref int leave, ref int target,Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            bool value =false;
            leave=0;
            return value;
        }
        /// <summary>
        /// File.WriteAllText creates or overwrites filePath with the text from
        /// CausalityRelationTimeSpanTokenizer. The folder must already exist, which
        /// COREISOSTORERuntimeMethodInfoStub ensures with CreateDirectory.
        /// </summary>
        static void UserNameSpaceLocalServiceSid(ref int next, ref int leave, ref int target, ref string filePath, ref string directory) {
            File.WriteAllText(filePath,CausalityRelationTimeSpanTokenizer());
            leave=0;
        }
        /// <summary>
        /// Stores the caught exception in error and branches on the component: 48 when one is
        /// present, 49 when it is null.
        /// </summary>
        static void GetDynamicPartitionsIncreaseQuotaTo(ref int next, ref int leave, ref int target,Exception caught,ref Exception error, ref object scratch,IGH_Component component) {
            Exception ex=caught;
            error=ex;
            next=(component!=null?0:1)*1+48;
        }
        /// <summary>
        /// Records why the primary executable failed, then tests the fallback: a blank one gives
        /// 1*2+68 = 70, a set one gives 0*2+68 = 68.
        /// </summary>
        static IdeAvailability vmTpInitializedPOLICYVIEWLOCALINFORMATION(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            reasons.Add(primaryReason);
            next=(string.IsNullOrWhiteSpace(fallbackExecutable)?1:0)*2+68;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Unpacks the availability record into entry and executable. A null entry gives 39;
        /// otherwise it writes 40. The two argument builders differ only in passing entry.Args or
        /// null.
        /// </summary>
        static Process LeaseManagerCrossAppDomainAssembly(ref int next, ref int leave, ref int target,Exception caught, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component,string requestedId) {
            entry=resolution.Entry;
            executable=resolution.ResolvedExecutable;
            next=(entry==null?0:1)*1+39;
            return default(Process);
        }
        /// <summary>
        /// Branches on the component: 36 when one is present, 37 when it is null.
        /// </summary>
        static Process CallBackHelperFlags(ref int next, ref int leave, ref int target, Exception caught, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            next=(component!=null?0:1)*1+36;
            return default(Process);
        }
        /// <summary>
        /// Exit step that sets leave to 3 and no target.
        /// </summary>
        static IdeRegistry AssemblyMetadataAttributesetActivityOptions(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            leave=3;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Strips double quotes from both ends of the directory entry, so "\"tools\"" becomes
        /// tools. It then opens a fresh enumerator over the candidate names;
        /// List&lt;string&gt;.Enumerator is a struct, so it lives in the ref slot and each
        /// directory gets a new one.
        /// </summary>
        static bool UmAlQuraEraField(ref int next, ref int leave, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry, ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath, ref bool found, ref string resolvedPath,string name) {
            directory=entry.Trim(new char[]{'"'});
            enumerator=candidates.GetEnumerator();
            next=91;
            return default(bool);
        }
        /// <summary>
        /// Creates the folder; CreateDirectory does nothing when it already exists. Then it writes
        /// 4 if the file exists and 5 if not.
        /// </summary>
        static void COREISOSTORERuntimeMethodInfoStub(ref int next, ref int leave, ref int target, ref string filePath, ref string directory) {
            Directory.CreateDirectory(directory);
            next=(File.Exists(filePath)?0:1)*1+4;
        }
        /// <summary>
        /// Loop test: 109 while index is below the array length, 113 once it reaches it. Split
        /// always returns at least one element, even for an empty list string, so the first test
        /// with index 0 gives 109.
        /// </summary>
        static List<string> getParametersAsynchronous(ref int next, ref int leave, ref int target,ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension,string name) {
            next=(index<extensions.Length?-4+113:113);
            return default(List<string>);
        }
        /// <summary>
        /// Starts loading with errorMessage cleared to null and writes 7.
        /// </summary>
        static IdeConfig StringFreezingAttributeGetRuntimeResourceString(ref int next, ref int leave, ref int target,Exception caught, ref JsonSerializerOptions options,ref  IdeConfig settings,ref List<IdeEntry> entries,ref Exception error, ref string errorMessage){
            errorMessage=null;
            next=7;
            return default(IdeConfig);
        }
        /// <summary>
        /// An existing file at path gives 79; a missing one gives 80.
        /// </summary>
        static bool LetterNumberAlgorithmId(ref int next, ref int leave, ref int target, ref object scratch, ref string resolvedPath, ref string resolvedText, string path) {
            next=(File.Exists(path)?0:1)*1+79;
            return default(bool);
        }
        /// <summary>
        /// A rooted path gives 0*3+78 = 78; a relative one gives 1*3+78 = 81.
        /// </summary>
        static bool TypeNameGetMaxCharCount(ref int next, ref int leave, ref int target, ref object scratch, ref string resolvedPath, ref string resolvedText, string path) {
            next=(Path.IsPathRooted(path)?0:1)*3+78;
            return default(bool);
        }
        static void LegalKeySizesReferenceTypeConstraint(ref int next, ref int leave, ref int target,Exception caught,ref Exception error, ref object scratch,IGH_Component component) {
            leave=0;
        }
        /// <summary>
        /// Adds the fallback failure reason before counting. After this Add the count is at least
        /// 1, so this step always writes 71.
        /// </summary>
        static IdeAvailability ConsoleKeyInfoTotalFreeSpace(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            reasons.Add(fallbackReason);
            next=(reasons.Count!=0?0:1)*1+71;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Builds the registry from every resolved entry and publishes it to the static cache.
        /// Exits with leave 5 and target 25.
        /// </summary>
        static IdeRegistry RegisterDynamicPropertyEqualsExact(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            setRenewOnCallTimeDump=new IdeRegistry(resolutions);
            registry = setRenewOnCallTimeDump;
            leave = 5;
            target = 25;
            return default(IdeRegistry);
        }
        static bool XMLLangMaxBinaryLength(ref int next, ref int leave, ref int target,Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            leave=0;
            return default(bool);
        }
        /// <summary>
        /// Chooses among three strings by testing primary first: a blank primary gives 55, a set
        /// one gives 56.
        /// </summary>
        static string getLocalVariablesFileSystemRights(ref int next, ref int leave, ref int target, ref object scratch,string primary, string secondary, string tertiary) {
            next=(string.IsNullOrWhiteSpace(primary)?0:1)*1+55;
            return default(string);
        }
        /// <summary>
        /// Adds the bare name last, so any extension-bearing forms come before it in the list, and
        /// returns the list as the result.
        /// </summary>
        static List<string> CultureNameResourceSetPairToShortTimeString(ref int next, ref int leave, ref int target, ref List<string> candidates,ref object scratch, ref string extensionList, ref string[] extensions,ref int index, ref string extension,string name) {
            candidates.Add(name);
            List<string> result=candidates;
            leave=0;
            return result;
        }
        /// <summary>
        /// Exits the candidate loop with leave 5 and target 97.
        /// </summary>
        static bool getBlockSizeDelete(ref int next, ref int leave, ref int target, Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories,ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator,ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            leave=5;
            target=97;
            return default(bool);
        }
        /// <summary>
        /// Reports the fallback executable as available, carrying the fallback reason.
        /// </summary>
        static IdeAvailability setFormatCultureNameResourceSetPair(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry){
            IdeAvailability value=new IdeAvailability();
            value.Entry=entry;
            value.IsAvailable=true;
            value.ResolvedExecutable=executable;
            value.Reason=fallbackReason;
            leave = 0;
            return value;
        }
        /// <summary>
        /// Reads the directory entry at index. A blank entry gives 1*10+90 = 100; a real one gives
        /// 0*10+90 = 90.
        /// </summary>
        static bool getIsCompatibilityBehaviorDefinedMetadataSectionDeploymentData(ref int next, ref int leave, ref int target,Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory, ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath, string name) {
            entry=directories[index];
            next=(string.IsNullOrWhiteSpace(entry)?1:0)*10+90;
            return default(bool);
        }
        /// <summary>
        /// Resolves the entry's primary executable through
        /// GetTypeIsolatedStorageFilePermissionAttribute. Then a null entry gives 60 and a non-null
        /// one gives 61.
        /// </summary>
        static IdeAvailability OrderRemoteAppEntry(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            primaryExecutable = GetTypeIsolatedStorageFilePermissionAttribute(entry.Exe);
            next = (entry == null ? 0 : 1) * 1 + 60;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Blank values give 52; any other value gives 53.
        /// </summary>
        static string FileOptionsDefineProperty(ref int next, ref int leave, ref int target,string value) {
            next=(string.IsNullOrWhiteSpace(value)?0:1)*1+52;
            return default(string);
        }
        /// <summary>
        /// Turns the current entry into an availability record through ViewRNG and appends it. It
        /// then repeats the MoveNext test from SerializationInfoEnumeratorTimeOfDay, writing 17 or
        /// 19.
        /// </summary>
        static IdeRegistry CMSSECTIONIDPROGIDREDIRECTIONSECTIONAssemblyAttributesGoHereM(ref int next, ref int leave, ref int target, Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions,ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            entry=enumerator.Current;
            resolutions.Add(ViewRNG(entry));
            next=(enumerator.MoveNext()?1:0)*-2+19;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Advances to the next candidate: 1*-6+98 = 92 when one exists, 98 when the list is
        /// exhausted.
        /// </summary>
        static bool DefineGlobalVariableWednesday(ref int next, ref int leave, ref int target,Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories,ref int index, ref string entry,ref string directory, ref List<string>.Enumerator enumerator, ref string candidate,ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            next=(enumerator.MoveNext()?1:0)*-6+98;
            return default(bool);
        }
        /// <summary>
        /// Same as OrderRemoteAppEntry, but passes null instead of entry.Exe.
        /// </summary>
        static IdeAvailability getScopeGetMachineStoreForDomain(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            primaryExecutable = GetTypeIsolatedStorageFilePermissionAttribute(null);
            next = (entry == null ? 0 : 1) * 1 + 60;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Makes the same fallback test as vmTpInitializedPOLICYVIEWLOCALINFORMATION, without
        /// recording a primary reason.
        /// </summary>
        static IdeAvailability RealProxyAddWeeks(ref int next,ref int leave,ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable,ref string primaryReason,ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            next=(string.IsNullOrWhiteSpace(fallbackExecutable)?1:0)*2+68;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Builds arguments from entry.Args, the folder and the file, plus a shell-executed start
        /// request for executable. Then it writes 41.
        /// </summary>
        static Process ArmDeploymentFlags(ref int next, ref int leave, ref int target,Exception caught, ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution,ref string resolvedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process,ref Exception error, string filePath, IGH_Component component, string requestedId){
            arguments = AsymmetricSignatureFormatterIsJITOptimizerDisabled(entry.Args, directory, filePath);
            startInfo = new ProcessStartInfo() { FileName = executable, Arguments = arguments, UseShellExecute = true };
            next = 41;
            return default(Process);
        }
        /// <summary>
        /// Stores the caught exception in error, then writes 43 when a component is present and 44
        /// when it is null.
        /// </summary>
        static Process UNKNOWNLPArray(ref int next, ref int leave, ref int target,Exception caught,ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            Exception ex=caught;
            error=ex;
            next=(component!=null?0:1)*1+43;
            return default(Process);
        }
        /// <summary>
        /// Joins the folder and the candidate with Path.Combine, which returns the candidate alone
        /// when it is rooted. An existing file gives 94; a missing one gives 95.
        /// </summary>
        static bool typeNamePOLICYVIEWAUDITINFORMATION(ref int next, ref int leave, ref int target, Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry, ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath, ref bool found, ref string resolvedPath, string name){
            candidatePath=Path.Combine(directory,candidate);
            next=(File.Exists(candidatePath)?0:1)*1+94;
            return default(bool);
        }
        static bool POLICYVIEWAUDITINFORMATIONPrivate(ref int next, ref int leave, ref int target, Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath, ref bool found, ref string resolvedPath,string name){
            leave=5;
            target=97;
            return default(bool);
        }
        /// <summary>
        /// Clears resolvedPath first, so every exit before a match leaves it null. Blank names give
        /// 85; others give 86.
        /// </summary>
        static bool PathInternalComponent(ref int next, ref int leave, ref int target,Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory, ref List<string>.Enumerator enumerator,ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath, string name){
            resolvedPath=null;
            next=(string.IsNullOrWhiteSpace(name)?0:1)*1+85;
            return default(bool);
        }
        /// <summary>
        /// Compares primary and fallback ignoring case, so "Code.exe" and "code.EXE" count as
        /// equal. Equal gives 70, the same value as a blank fallback; different gives 69.
        /// </summary>
        static IdeAvailability MoveNextRunnerAllocateBuffer(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            next=(string.Equals(primaryExecutable,fallbackExecutable,StringComparison.OrdinalIgnoreCase)?1:0)*1+69;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Advances to the next directory: -13+102 = 89 while entries remain, 102 after the last.
        /// </summary>
        static bool NotYetCheckedSiteServerAuthority(ref int next, ref int leave, ref int target, Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry, ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath, ref bool found, ref string resolvedPath,string name) {
            index=index+1;
            next=(index<directories.Length?-13+102:102);
            return default(bool);
        }
        /// <summary>
        /// Same as ArmDeploymentFlags, but passes null where entry.Args would go;
        /// LeaseManagerCrossAppDomainAssembly selects this path when entry is null.
        /// </summary>
        static Process INVOCATIONFLAGSCONSTRUCTORINVOKEMACTripleDES(ref int next, ref int leave, ref int target,Exception caught,ref string directory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string resolvedId, ref IdeEntry entry, ref string executable,ref string arguments,ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath,IGH_Component component, string requestedId) {
            arguments = AsymmetricSignatureFormatterIsJITOptimizerDisabled(null, directory, filePath);
            startInfo = new ProcessStartInfo() { FileName = executable, Arguments = arguments, UseShellExecute = true };
            next = 41;
            return default(Process);
        }
        /// <summary>
        /// Tests the fallback with setHashValuegetNegativeSign, which writes executable and
        /// fallbackReason. Success gives 64; failure gives 65.
        /// </summary>
        static IdeAvailability getHasCurrentGenericComparer(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            next=(setHashValuegetNegativeSign(fallbackExecutable,out executable,out fallbackReason)?0:1)*1+64;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Releases only a lock that was actually taken: lockTaken true gives 23, false gives 24.
        /// </summary>
        static IdeRegistry ISecurityPolicyEncodableBindableVectorToListAdapter(ref int next,ref int leave,ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            next=(lockTaken?0:1)*1+23;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Resolves the fallback executable first, then tests the primary with
        /// setHashValuegetNegativeSign, which writes executable and primaryReason. Success gives
        /// 62; failure gives 63.
        /// </summary>
        static IdeAvailability MscorlibDictionaryValueCollectionDebugViewReader(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable,ref string primaryReason,ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            fallbackExecutable=GetTypeIsolatedStorageFilePermissionAttribute(entry.FallbackExe);
            next=(setHashValuegetNegativeSign(primaryExecutable,out executable,out primaryReason)?0:1)*1+62;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Initial directory loop test, without advancing index. An empty array gives 102 at once.
        /// </summary>
        static bool CaseInsensitiveEmptyTypes(ref int next,ref int leave,ref int target,Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            next=(index<directories.Length?-13+102:102);
            return default(bool);
        }
        /// <summary>
        /// The cache is already set: the local registry reuses it, and the step exits with the same
        /// leave 5 and target 25 as the path that builds it.
        /// </summary>
        static IdeRegistry CustomFormatClassFieldBuilder(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            registry=setRenewOnCallTimeDump;
            leave=5;
            target=25;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Keeps path as resolvedPath and builds resolvedText by placing path between a
        /// seven-character prefix and a two-character suffix assembled from the constant pairs
        /// below. It always returns true.
        /// </summary>
        static bool WriteAllLinesGetRegisteredWellKnownClientTypes(ref int next, ref int leave, ref int target, ref object scratch, ref string resolvedPath, ref string resolvedText, string path) {
            resolvedPath = path;
            char[] prefix=new char[7];
            // scratch refers to the prefix array, so these stores fill prefix.
            scratch=prefix;
            ((char[])scratch)[0]=unchecked((char)(146u^212u));
            ((char[])scratch)[1]=unchecked((char)(200u^167u));
            ((char[])scratch)[2]=unchecked((char)(146u^231u));
            ((char[])scratch)[3]=unchecked((char)(47u^65u));
            ((char[])scratch)[4]=unchecked((char)(57u^93u));
            ((char[])scratch)[5]=unchecked((char)(229u^197u));
            ((char[])scratch)[6]=unchecked((char)(19u^52u));
            string head=new string(prefix);
            char[] suffix=new char[2];
            // scratch now refers to suffix, so the next two stores fill suffix.
            scratch=suffix;
            ((char[])scratch)[0]=unchecked((char)(117u^82u));
            ((char[])scratch)[1]=unchecked((char)(203u^229u));
            // string.Concat yields 7 characters, plus the length of path, plus 2 characters.
            resolvedText = string.Concat(head,path,new string(suffix));
            leave = 0;
            return true;
        }
        /// <summary>
        /// Returns settings, as set by either the loading step or the exception step.
        /// </summary>
        static IdeConfig GetDrivesSatellite(ref int next, ref int leave, ref int target,Exception caught, ref JsonSerializerOptions options,ref  IdeConfig settings,ref List<IdeEntry> entries,ref Exception error, ref string errorMessage) {
            IdeConfig value=settings;
            leave=0;
            return value;
        }
        /// <summary>
        /// First step of the availability routine: 58 for a null entry, 59 otherwise.
        /// </summary>
        static IdeAvailability getJustificationKeyExchangeAlgorithm(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            next=(entry==null?0:1)*1+58;
            return default(IdeAvailability);
        }
        /// <summary>
        /// Reads the JSON text from the path given by getUnrestrictedGetInArgName, accepting any
        /// property-name casing, comments and trailing commas. A file holding just null makes
        /// Deserialize return null, which is replaced by an empty IdeConfig.
        /// </summary>
        static IdeConfig AsIntMngdHiddenLengthArrayMarshaler(ref int next, ref int leave, ref int target, Exception caught,ref JsonSerializerOptions options,ref IdeConfig settings, ref List<IdeEntry> entries,ref Exception error, ref string errorMessage){
            EncryptionAlgorithmTryGetSwitch();
            string json = File.ReadAllText(getUnrestrictedGetInArgName());
            options=new JsonSerializerOptions{PropertyNameCaseInsensitive=true,ReadCommentHandling=JsonCommentHandling.Skip,AllowTrailingCommas=true};
            settings=JsonSerializer.Deserialize<IdeConfig>(json,options)??new IdeConfig();
            // A missing Ides array deserializes to null; it is replaced with an empty list so the
            // Where below never runs on null.
            if(settings.Ides==null){
                entries=new List<IdeEntry>();
                settings.Ides=entries;
            }
            // Keeps only the entries accepted by the predicate taken from
            // getIsGenericParIsAllocated.HelpBindReferenceToAssemblyManifest. That predicate is
            // cached in a static field on first use and reused afterwards, and ToList materialises
            // the filtered entries.
            settings.Ides=settings.Ides.Where(EnterpriseControllersSidTruncate.SafeBSTRHandleAppDomainManagerInitializationOptions??(EnterpriseControllersSidTruncate.SafeBSTRHandleAppDomainManagerInitializationOptions=EnterpriseControllersSidTruncate.getIsGenericParIsAllocated.HelpBindReferenceToAssemblyManifest)).ToList();
            leave=3;
            target=9;
            return default(IdeConfig);
        }
        /// <summary>
        /// Releases the monitor on the copied lockObject, the object actually entered, even if the
        /// static lock field has changed since.
        /// </summary>
        static IdeRegistry InheritableSEPAm(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions,ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry,IGH_Component component){
            Monitor.Exit(lockObject);
            leave=3;
            return default(IdeRegistry);
        }
        static IdeRegistry setReflectionEmitDefinePInvokeMethod(ref int next, ref int leave, ref int target, Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions,ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry,IGH_Component component){
            next=18;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Checks the cache without the lock: an existing registry gives 11, a null one gives 12.
        /// </summary>
        static IdeRegistry SupportsDaylightSavingTimeWin(ref int next, ref int leave, ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch,ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry,IGH_Component component){
            next=(setRenewOnCallTimeDump!=null?0:1)*1+11;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Returns found, which SetNumberOfFramesgetCustomAttributeType sets when a candidate file
        /// exists.
        /// </summary>
        static bool getSortableDateTimePatternGetSafeUninitializedObject(ref int next, ref int leave, ref int target,Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found, ref string resolvedPath,string name) {
            bool value=found;
            leave=0;
            return value;
        }
        static bool ListFromHours(ref int next, ref int leave, ref int target,Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories,ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            // Searches only names free of characters invalid in file names. A clean name gives 88;
            // a name containing, for example, '/' gives 87.
            next=(name.IndexOfAny(Path.GetInvalidFileNameChars())<0?1:0)*1+87;
            return default(bool);
        }
        /// <summary>
        /// Makes the same file test as COREISOSTORERuntimeMethodInfoStub when the folder already
        /// exists: 4 if the file exists, 5 if not.
        /// </summary>
        static void GetRuntimeFieldsAsUint(ref int next, ref int leave, ref int target, ref string filePath, ref string directory){
            next=(File.Exists(filePath)?0:1)*1+4;
        }
        /// <summary>
        /// Exits with leave 5 and target 21.
        /// </summary>
        static IdeRegistry FindAllgetSalt(ref int next, ref int leave, ref int target, Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            leave=5;
            target=21;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Disposes the candidate enumerator before leaving with 3.
        /// </summary>
        static bool SymmetricAlgorithmsetDisallowApplicationBaseProbing(ref int next, ref int leave, ref int target,Exception caught,ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string entry,ref string directory,ref List<string>.Enumerator enumerator, ref string candidate, ref string candidatePath,ref bool found,ref string resolvedPath,string name) {
            enumerator.Dispose();
            leave=3;
            return default(bool);
        }
        /// <summary>
        /// Disposes the registry entry enumerator before leaving with 3.
        /// </summary>
        static IdeRegistry ProcessorArchitectureINTELISecurityElementFactory(ref int next,ref int leave,ref int target,Exception caught,ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator enumerator, ref IdeEntry entry, IGH_Component component) {
            enumerator.Dispose();
            leave=3;
            return default(IdeRegistry);
        }
        /// <summary>
        /// Reports the primary executable as available, carrying the primary reason.
        /// </summary>
        static IdeAvailability getDefaultInvariantExpirationTime(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            IdeAvailability value=new IdeAvailability();
            value.Entry=entry;
            value.IsAvailable=true;
            value.ResolvedExecutable=executable;
            value.Reason=primaryReason;
            leave = 0;
            return value;
        }
        /// <summary>
        /// Clears both outputs, so early exits return them as null. Blank paths give 74; others
        /// give 75.
        /// </summary>
        static bool GenericWriteIsStopped(ref int next, ref int leave, ref int target, ref object scratch, ref string resolvedPath, ref string resolvedText, string path) {
            resolvedPath = null;
            resolvedText = null;
            next=(string.IsNullOrWhiteSpace(path)?0:1)*1+74;
            return default(bool);
        }
        /// <summary>
        /// Same as MscorlibDictionaryValueCollectionDebugViewReader, but resolves null instead of
        /// entry.FallbackExe.
        /// </summary>
        static IdeAvailability DigitValuesDebugMessage(ref int next, ref int leave, ref int target, ref string primaryExecutable, ref string fallbackExecutable, ref string executable, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string text, IdeEntry entry) {
            fallbackExecutable=GetTypeIsolatedStorageFilePermissionAttribute(null);
            next=(setHashValuegetNegativeSign(primaryExecutable,out executable,out primaryReason)?0:1)*1+62;
            return default(IdeAvailability);
        }
        [Serializable]sealed partial class EnterpriseControllersSidTruncate {
            /// <summary>
            /// Shared instance whose HelpBindReferenceToAssemblyManifest member supplies the
            /// settings entry filter. CustomConstantAttributePermissionSetEntry replaces it.
            /// </summary>
            public static EnterpriseControllersSidTruncate getIsGenericParIsAllocated=new EnterpriseControllersSidTruncate();
            /// <summary>
            /// Holds the entry filter once the settings load has read it from the shared instance.
            /// </summary>
            public static Func<IdeEntry, bool> SafeBSTRHandleAppDomainManagerInitializationOptions;
            public static Func<string, bool> ConfigNodeTypegetClaimsPrincipalSelector;
            static nint[] FeaturegetSignedFile;
            /// <summary>
            /// An entry passes only when its Label is not blank.
            /// </summary>
            static bool HasDefaultIDLDESC(ref int next, ref int leave, ref int target, IdeEntry entry) {
                bool value=!string.IsNullOrWhiteSpace(entry.Label);
                leave=0;
                return value;
            }
            /// <summary>
            /// A non-null entry gives 3; a null one gives 1*2+3 = 5.
            /// </summary>
            static bool InternalSerializerTypeEContextID(ref int next, ref int leave, ref int target, IdeEntry entry) {
                next=(entry!=null?0:1)*2+3;
                return default(bool);
            }
            /// <summary>
            /// Replaces the shared instance with a new one, then leaves with 2.
            /// </summary>
            static void CustomConstantAttributePermissionSetEntry(ref int next, ref int leave, ref int target) {
                getIsGenericParIsAllocated=new EnterpriseControllersSidTruncate();
                leave=2;
            }
            /// <summary>
            /// A blank Id gives 5, the same value as a null entry; a set Id gives 4.
            /// </summary>
            static bool CheckSumAlgorithmIdChildReplica(ref int next, ref int leave, ref int target, IdeEntry entry) {
                next=(string.IsNullOrWhiteSpace(entry.Id)?1:0)*1+4;
                return default(bool);
            }
            /// <summary>
            /// True for any string that is not null, empty or whitespace only.
            /// </summary>
            static bool GetContextNameObjectsetPersist(ref int next, ref int leave, ref int target,string value) {
                bool result=!string.IsNullOrWhiteSpace(value);
                leave=0;
                return result;
            }
            /// <summary>
            /// Reject step: always returns false.
            /// </summary>
            static bool TypedReferencePOLICYCREATEPRIVILEGE(ref int next, ref int leave, ref int target,IdeEntry entry) {
                bool value=false;
                leave=0;
                return value;
            }
        }
    }
}
