/*
 * Finds, caches and starts external programs described in a JSON settings file, for use from
 * Grasshopper components. The settings file is created with default text when it is absent. It is
 * then read with lenient JSON options into IdeConfig and filtered, and each entry becomes an
 * IdeAvailability by trying its expanded primary executable and then its fallback; the results are
 * cached as one IdeRegistry built under CacheLock. Launching looks up the requested id or another
 * available one, builds arguments from the entry and the target file's folder, and starts the
 * program through the shell. Each routine is split into steps that share its locals through ref
 * parameters: a step either stores the number of the next step in state or sets flow (with target
 * where needed), and only steps that set flow to 0 return a value meant as the result.
 * InitializeStatics and getNowStoreLocation.Initialize must run before the catalog or settings are
 * loaded, because they create CacheLock and Instance.
 */
using System;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;
using Rhino.Display;
using Rhino;
using Task = System.Threading.Tasks.Task;

using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.IO;

#pragma warning disable IDE0130
#pragma warning disable IDE0060
namespace GhostWriter.src.IMPNOFLOWgetAllowUnassigned
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class CreateDefinitionMakePointerType
    {
        /// <summary>
        /// Filled by InitializeStatics from a six-character array built at startup; it holds null
        /// until that step has run.
        /// </summary>
        public static string StoredName;
        /// <summary>
        /// Lock object guarding the build of cachedCatalog, created in InitializeStatics.
        /// GetCatalogBegin and GetCatalogLock need that step to have run first, otherwise
        /// Monitor.Enter receives null and throws ArgumentNullException.
        /// </summary>
        private static object CacheLock;
        /// <summary>
        /// Registry shared across calls. GetCatalogCheckCache reads it without the lock and
        /// GetCatalogLock reads it again under the lock, so two callers racing past the first check
        /// still end up with one built instance; the shown steps assign it in GetCatalogStore.
        /// </summary>
        private static IdeRegistry cachedCatalog;
        private static IntPtr[] dispatchTable;

        #region methods

        /// <summary>
        /// Sets up the shared statics in one pass: StoredName from six computed characters and a
        /// fresh CacheLock, with the character array also left in scratch; flow 0 ends it.
        /// </summary>
        private static void InitializeStatics(ref int state, ref int flow, ref int target, ref object scratch)
        {
            char[] chars = new char[6];
            scratch = chars;
            // Each character is the XOR of two 32-bit constants; the unchecked cast to char keeps
            // only the low 16 bits of that result, so changing a constant pair changes exactly one
            // character of StoredName.
            chars[0] = unchecked((char)(902855537u ^ 902855431u));
            chars[1] = unchecked((char)(71519458u ^ 71519377u));
            chars[2] = unchecked((char)(988150638u ^ 988150541u));
            chars[3] = unchecked((char)(1563487155u ^ 1563487196u));
            chars[4] = unchecked((char)(1365307438u ^ 1365307466u));
            chars[5] = unchecked((char)(952566965u ^ 952566992u));
            StoredName = new string(chars);
            CacheLock = new object();
            flow = 0;
        }

        /// <summary>
        /// Branches on the host operating system only and returns default, since a non-final step's
        /// return value is not the routine's result.
        /// </summary>
        private static string PlatformFolderBegin(ref int state, ref int flow, ref int target, ref object scratch)
        {
            // The expression picks one of two consecutive states: (condition ? 0 : 1) * 1 + 115 is
            // 115 on macOS and 116 on any other platform. The same pattern, with other multipliers
            // and offsets, sets state throughout this file.
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? 0 : 1) * 1 + 115;
            return default;
        }

        /// <summary>
        /// A null, empty or whitespace message gives state 55 and any other text gives 56; handler,
        /// prefix and suffix are passed through by ref unchanged.
        /// </summary>
        private static string FormatMessageBegin(ref int state, ref int flow, ref int target, ref DefaultInterpolatedStringHandler handler, ref object scratch, string message, string prefix, string suffix)
        {
            state = (string.IsNullOrWhiteSpace(message) ? 0 : 1) * 1 + 55;
            return default;
        }

        /// <summary>
        /// Ends the open-settings routine with flow 0 and no result; error keeps whatever a catch
        /// step stored in it.
        /// </summary>
        private static void OpenConfigFileEnd(ref int state, ref int flow, ref int target, Exception caught, ref Exception error, ref object scratch, Grasshopper.Kernel.IGH_Component component)
        {
            flow = 0;
        }

        /// <summary>
        /// Runs with the exception from starting the program. The exception is kept in error, and
        /// the next state depends only on the component: 48 for a non-null component, 49 for null,
        /// so a call without a component still moves on after a failure.
        /// </summary>
        private static void OpenConfigFileCatch(ref int state, ref int flow, ref int target, Exception caught, ref Exception error, ref object scratch, Grasshopper.Kernel.IGH_Component component)
        {
            error = caught;
            state = (component != null ? 0 : 1) * 1 + 48;
        }

        /// <summary>
        /// Leaves with flow 4 and target 50, the same pair the success path in OpenConfigFileStart
        /// sets, so the normal path and this one continue at state 50.
        /// </summary>
        private static void OpenConfigFileLeave(ref int state, ref int flow, ref int target, Exception caught, ref Exception error, ref object scratch, Grasshopper.Kernel.IGH_Component component)
        {
            flow = 4;
            target = 50;
        }

        /// <summary>
        /// Opens the file at the path returned by CreatorGroupSidKOREANLUNISOLAR with
        /// UseShellExecute set, so the operating system picks the program associated with that file
        /// type. getExceptionObjectTargetedPatchBand is called first, as it is before the read in
        /// LoadSettingsRead; if Process.Start throws, flow and target are not set here.
        /// </summary>
        private static void OpenConfigFileStart(ref int state, ref int flow, ref int target, Exception caught, ref Exception error, ref object scratch, Grasshopper.Kernel.IGH_Component component)
        {
            getExceptionObjectTargetedPatchBand();
            Process.Start(new ProcessStartInfo { FileName = CreatorGroupSidKOREANLUNISOLAR(), UseShellExecute = true });
            flow = 4;
            target = 50;
        }

        /// <summary>
        /// Both out values are cleared first, so a branch that fails leaves resolved and reason
        /// null unless a later step fills them. A blank candidate gives 74 and anything else 75.
        /// </summary>
        private static bool ResolveExecutableBegin(ref int state, ref int flow, ref int target, ref object scratch, ref string resolved, ref string reason, string candidate)
        {
            resolved = null;
            reason = null;
            state = (string.IsNullOrWhiteSpace(candidate) ? 0 : 1) * 1 + 74;
            return default;
        }

        private static bool ResolveExecutableCheckVariables(ref int state, ref int flow, ref int target, ref object scratch, ref string resolved, ref string reason, string candidate)
        {
            // A '%' marks environment-variable syntax such as %NAME%: it gives 76, and a candidate
            // without one gives 77.
            state = (candidate.Contains('%') ? 0 : 1) * 1 + 76;
            return default;
        }

        private static bool ResolveExecutableCheckRooted(ref int state, ref int flow, ref int target, ref object scratch, ref string resolved, ref string reason, string candidate)
        {
            // Multiplier 3 spreads the outcomes: a rooted path, such as one starting with '/',
            // gives 78, and a relative name such as a bare program name gives 81.
            state = (Path.IsPathRooted(candidate) ? 0 : 1) * 3 + 78;
            return default;
        }

        private static bool ResolveExecutableCheckExists(ref int state, ref int flow, ref int target, ref object scratch, ref string resolved, ref string reason, string candidate)
        {
            // An existing file gives 79 and a missing one 80; File.Exists returns false rather
            // than throwing for a malformed path or one the process cannot access.
            state = (File.Exists(candidate) ? 0 : 1) * 1 + 79;
            return default;
        }

        private static bool ResolveExecutableSearchPath(ref int state, ref int flow, ref int target, ref object scratch, ref string resolved, ref string reason, string candidate)
        {
            // The lookup is delegated to setActivationArgumentsgetExceptionHandlingClauses, which
            // writes straight into resolved through its out argument; true gives 82 and false 83,
            // and resolved holds whatever that call assigned on either branch.
            state = (setActivationArgumentsgetExceptionHandlingClauses(candidate, out resolved) ? 0 : 1) * 1 + 82;
            return default;
        }

        /// <summary>
        /// Walks the directories array by index and, inside each directory, tries every candidate
        /// file name in turn until an existing file is found. result is cleared up front; a blank
        /// name gives 85 and any other name 86.
        /// </summary>
        private static bool FindInPathBegin(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            result = null;
            state = (string.IsNullOrWhiteSpace(name) ? 0 : 1) * 1 + 85;
            return default;
        }

        private static bool FindInPathFailEmpty(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Returns false with flow 0 and leaves result as it is, so a caller sees the null set
            // in FindInPathBegin.
            bool value = false;
            flow = 0;
            return value;
        }

        private static bool FindInPathCheckName(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Refuses names that cannot be a single file name: a name containing none of
            // Path.GetInvalidFileNameChars gives 88, and one containing any gives 87. Directory
            // separators are in that set on every platform, so "bin/tool" is refused here instead
            // of being joined to each directory.
            state = (name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87;
            return default;
        }

        private static bool FindInPathFailInvalid(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Same false result as the blank-name case; found is not touched, and result stays
            // null.
            bool value = false;
            flow = 0;
            return value;
        }

        private static bool FindInPathFailNoPath(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Another failure step returning false with flow 0; result and found are not changed
            // here.
            bool value = false;
            flow = 0;
            return value;
        }

        private static bool FindInPathReadDirectory(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // index must be below directories.Length; FindInPathNextDirectory and
            // FindInPathCheckIndex only produce 89 when that holds. A blank entry gives 100
            // (multiplier 10) and is not combined with any candidate; others give 90.
            directory = directories[index];
            state = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 10 + 90;
            return default;
        }

        private static bool FindInPathTrimDirectory(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Trim removes every leading and trailing double quote, since a directory entry may be
            // quoted to hold spaces and Path.Combine would otherwise keep the quote characters. A
            // fresh enumerator is taken for each directory so that every directory tries the
            // candidates again from the first.
            trimmedDirectory = directory.Trim('"');
            candidateEnumerator = candidates.GetEnumerator();
            state = 91;
            return default;
        }

        private static bool FindInPathTakeCandidate(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Current is only defined after MoveNext has returned true; FindInPathMoveNext sends
            // that case to 92.
            candidate = candidateEnumerator.Current;
            state = 93;
            return default;
        }

        private static bool FindInPathCombine(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Joins directory and candidate with the platform separator, e.g. "tools" and "run"
            // become "tools/run" on macOS. An existing file gives 94 and a missing one 95.
            fullPath = Path.Combine(trimmedDirectory, candidate);
            state = (File.Exists(fullPath) ? 0 : 1) * 1 + 94;
            return default;
        }

        private static bool FindInPathMatch(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Records the hit and leaves through flow 4 with target 103, so no further candidates
            // or directories are tried. The first existing file wins, in directory order, and
            // within a directory in candidate order.
            result = fullPath;
            found = true;
            flow = 4;
            target = 103;
            return default;
        }

        private static bool FindInPathLeaveInner(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Shares flow 4 and target 97 with FindInPathLeaveNext, and 97 is also the state
            // FindInPathGoToFinally sets, so these ways out of the candidate loop all arrive at
            // 97.
            flow = 4;
            target = 97;
            return default;
        }

        private static bool FindInPathLeaveNext(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Same exit as FindInPathLeaveInner: flow 4 with target 97.
            flow = 4;
            target = 97;
            return default;
        }

        private static bool FindInPathGoToFinally(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Sets state 97 directly instead of going through flow and target.
            state = 97;
            return default;
        }

        private static bool FindInPathMoveNext(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // While another candidate exists the state is 1 * -6 + 98 = 92, and once the list is
            // exhausted it is 98; for candidates ["run.cmd", "run"] the results are 92, 92, then
            // 98.
            state = (candidateEnumerator.MoveNext() ? 1 : 0) * -6 + 98;
            return default;
        }

        private static bool FindInPathLeaveAfterMatch(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // After a match, leaves with flow 4 and target 100, a different target from the 97
            // used when the candidate loop ends without a hit.
            flow = 4;
            target = 100;
            return default;
        }

        private static bool FindInPathDispose(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // List<string>.Enumerator is a struct, so it is disposed through the ref parameter:
            // the copy that was advanced is the one released. flow 2 is the same value the other
            // dispose and unlock steps set.
            candidateEnumerator.Dispose();
            flow = 2;
            return default;
        }

        private static bool FindInPathNextDirectory(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Advances to the next directory: while index < directories.Length the state is 102 -
            // 13 = 89, and past the end it is 102. With three directories, index 1 gives 89, index
            // 2 gives 89, and index 3 gives 102.
            index = index + 1;
            state = (index < directories.Length ? 1 : 0) * -13 + 102;
            return default;
        }

        private static bool FindInPathCheckIndex(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // Same bounds test without advancing index: an empty directories array with index 0
            // gives 102 at once rather than 89.
            state = (index < directories.Length ? 1 : 0) * -13 + 102;
            return default;
        }

        private static bool FindInPathReturn(ref int state, ref int flow, ref int target, Exception caught, ref List<string> candidates, ref object scratch, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string result, string name)
        {
            // FindInPathMatch sets found together with result, so a true return comes with result
            // holding the combined full path.
            bool value = found;
            flow = 0;
            return value;
        }

        private static List<string> CandidateNamesBegin(ref int state, ref int flow, ref int target, ref List<string> names, ref object scratch, ref string extensions, ref string[] parts, ref int index, ref string part, string name)
        {
            // Starts the list of file names to look for. Windows gives 105, where extensions may
            // be appended; other platforms get multiplier 8 and 113, the state the extension loop
            // also ends in, so no extensions are added.
            names = new List<string>();
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 0 : 1) * 8 + 105;
            return default;
        }

        private static List<string> CandidateNamesCheckExtension(ref int state, ref int flow, ref int target, ref List<string> names, ref object scratch, ref string extensions, ref string[] parts, ref int index, ref string part, string name)
        {
            // A name that already has an extension, such as "tool.exe", gives 113 and is kept as
            // it is; one without, such as "tool", gives 106. Path.GetExtension returns an empty
            // string for "tool", which IsNullOrWhiteSpace counts as missing.
            state = (string.IsNullOrWhiteSpace(Path.GetExtension(name)) ? 0 : 1) * 7 + 106;
            return default;
        }

        private static List<string> CandidateNamesSplitExtensions(ref int state, ref int flow, ref int target, ref List<string> names, ref object scratch, ref string extensions, ref string[] parts, ref int index, ref string part, string name)
        {
            // Splits on ';' keeping empty pieces, so ".COM;;.EXE;" gives four parts, two of them
            // empty; index starts at the first piece.
            parts = extensions.Split(';', StringSplitOptions.None);
            index = 0;
            state = 112;
            return default;
        }

        private static List<string> CandidateNamesReadExtension(ref int state, ref int flow, ref int target, ref List<string> names, ref object scratch, ref string extensions, ref string[] parts, ref int index, ref string part, string name)
        {
            // A blank piece gives 111 and any other piece 110.
            part = parts[index];
            state = (string.IsNullOrWhiteSpace(part) ? 1 : 0) * 1 + 110;
            return default;
        }

        private static List<string> CandidateNamesAddWithExtension(ref int state, ref int flow, ref int target, ref List<string> names, ref object scratch, ref string extensions, ref string[] parts, ref int index, ref string part, string name)
        {
            // Appends the name plus the trimmed piece, so "tool" and " .EXE " add "tool.EXE"; no
            // dot is inserted, so each piece must carry its own. The bounds test then gives 1 * -4
            // + 113 = 109 while pieces remain, and 113 after the last.
            names.Add(name + part.Trim());
            index = index + 1;
            state = (index < parts.Length ? 1 : 0) * -4 + 113;
            return default;
        }

        private static List<string> CandidateNamesSkipExtension(ref int state, ref int flow, ref int target, ref List<string> names, ref object scratch, ref string extensions, ref string[] parts, ref int index, ref string part, string name)
        {
            // Advances past a blank piece with the same bounds test, so an empty piece adds
            // nothing and does not end the loop early.
            index = index + 1;
            state = (index < parts.Length ? 1 : 0) * -4 + 113;
            return default;
        }

        private static List<string> CandidateNamesCheckIndex(ref int state, ref int flow, ref int target, ref List<string> names, ref object scratch, ref string extensions, ref string[] parts, ref int index, ref string part, string name)
        {
            // Bounds test alone: index below parts.Length gives 109, otherwise 113.
            state = (index < parts.Length ? 1 : 0) * -4 + 113;
            return default;
        }

        private static List<string> CandidateNamesAddPlain(ref int state, ref int flow, ref int target, ref List<string> names, ref object scratch, ref string extensions, ref string[] parts, ref int index, ref string part, string name)
        {
            // Appends the bare name after whatever extension forms names already holds, then
            // returns that list as the result. With "tool" and ".EXE;.CMD" the list ends as
            // ["tool.EXE", "tool.CMD", "tool"] when both extensions were added first.
            names.Add(name);
            List<string> value = names;
            flow = 0;
            return value;
        }

        private static string ExpandBegin(ref int state, ref int flow, ref int target, string value)
        {
            // A blank value gives 52 and other text 53; this keeps null away from
            // Environment.ExpandEnvironmentVariables, which throws ArgumentNullException for null.
            state = (string.IsNullOrWhiteSpace(value) ? 0 : 1) * 1 + 52;
            return default;
        }

        private static string ExpandReturnEmpty(ref int state, ref int flow, ref int target, string value)
        {
            // Hands the input back unchanged, so null stays null and whitespace is not trimmed.
            string result = value;
            flow = 0;
            return result;
        }

        private static string ExpandReturn(ref int state, ref int flow, ref int target, string value)
        {
            // Replaces each %NAME% with that variable's value; a name not defined in the
            // environment is left in place, so "%UNSET%" comes back as "%UNSET%".
            string result = Environment.ExpandEnvironmentVariables(value);
            flow = 0;
            return result;
        }

        private static void EnsureConfigBegin(ref int state, ref int flow, ref int target, ref string configPath, ref string directory)
        {
            // The settings path comes from CreatorGroupSidKOREANLUNISOLAR and its parent folder is
            // tested first: a missing folder gives 2 and an existing one 3.
            configPath = CreatorGroupSidKOREANLUNISOLAR();
            directory = Path.GetDirectoryName(configPath);
            state = (Directory.Exists(directory) ? 1 : 0) * 1 + 2;
        }

        private static void EnsureConfigCreateDirectory(ref int state, ref int flow, ref int target, ref string configPath, ref string directory)
        {
            // CreateDirectory also creates any missing parent folders; the file test then gives 4
            // for an existing file and 5 for a missing one.
            Directory.CreateDirectory(directory);
            state = (File.Exists(configPath) ? 0 : 1) * 1 + 4;
        }

        private static void EnsureConfigCheckFile(ref int state, ref int flow, ref int target, ref string configPath, ref string directory)
        {
            // Same file test for the case where the folder already existed.
            state = (File.Exists(configPath) ? 0 : 1) * 1 + 4;
        }

        private static void EnsureConfigWriteDefault(ref int state, ref int flow, ref int target, ref string configPath, ref string directory)
        {
            // File.WriteAllText replaces any existing content, so this step must only follow the
            // branch for a missing file; the new file gets the text returned by
            // IdnMappingGetFrames.
            File.WriteAllText(configPath, IdnMappingGetFrames());
            flow = 0;
        }

        private static void EnsureConfigEnd(ref int state, ref int flow, ref int target, ref string configPath, ref string directory)
        {
            // Ends without writing, leaving an existing settings file as it is.
            flow = 0;
        }

        private static IdeConfig LoadSettingsBegin(ref int state, ref int flow, ref int target, Exception caught, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> entries, ref Exception error, ref string message)
        {
            // message is cleared so that it is null unless LoadSettingsCatch fills it.
            message = null;
            state = 7;
            return default;
        }

        private static IdeConfig LoadSettingsRead(ref int state, ref int flow, ref int target, Exception caught, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> entries, ref Exception error, ref string message)
        {
            // getExceptionObjectTargetedPatchBand is called before the read, as it is before
            // opening the same path in OpenConfigFileStart.
            getExceptionObjectTargetedPatchBand();
            string json = File.ReadAllText(CreatorGroupSidKOREANLUNISOLAR());
            // Lenient parsing: property names match regardless of case, comments in the file are
            // skipped and trailing commas are accepted.
            options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            // A document consisting of just null deserializes to null, so a fresh IdeConfig takes
            // its place and the rest of the step always has an object to work on.
            IdeConfig loaded = JsonSerializer.Deserialize<IdeConfig>(json, options) ?? new IdeConfig();
            settings = loaded;
            // A file without an Ides list gets an empty one, so the filtering below never calls
            // Where on null.
            if (settings.Ides == null)
            {
                entries = new List<IdeEntry>();
                settings.Ides = entries;
            }
            // Replaces Ides with a new list of only the entries the filter accepts. The delegate
            // is created from Instance on first use and cached in EntryFilter for later loads; if
            // Instance is still null when that first use happens, creating the delegate throws.
            loaded.Ides = loaded.Ides.Where(getNowStoreLocation.EntryFilter ?? (getNowStoreLocation.EntryFilter = getNowStoreLocation.Instance.AddXmlElementGetInteropTypeFromXmlType)).ToList();
            settings = loaded;
            // flow 1 with target 9 is the same pair LoadSettingsCatch sets, so success and failure
            // both continue at state 9.
            flow = 1;
            target = 9;
            return default;
        }

        private static IdeConfig LoadSettingsCatch(ref int state, ref int flow, ref int target, Exception caught, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> entries, ref Exception error, ref string message)
        {
            // A failure while reading or parsing, such as a missing file or malformed JSON, ends
            // here. The exception's message is kept in message and an empty IdeConfig replaces the
            // settings, so the caller gets defaults instead of an exception.
            error = caught;
            message = error.Message;
            settings = new IdeConfig();
            flow = 1;
            target = 9;
            return default;
        }

        private static IdeConfig LoadSettingsReturn(ref int state, ref int flow, ref int target, Exception caught, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> entries, ref Exception error, ref string message)
        {
            // Returns the IdeConfig that the read step or the catch step left in settings: either
            // the filtered settings or the empty default.
            IdeConfig result = settings;
            flow = 0;
            return result;
        }

        private static IdeRegistry GetCatalogCheckCache(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Fast path without the lock: an existing registry gives 11 and none gives 12.
            state = (cachedCatalog != null ? 0 : 1) * 1 + 11;
            return default;
        }

        private static IdeRegistry GetCatalogReturnCached(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Returns the cached registry without locking, so after the first build each call
            // costs a single field read.
            IdeRegistry result = cachedCatalog;
            flow = 0;
            return result;
        }

        private static IdeRegistry GetCatalogBegin(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // lockTaken starts false so that the unlock test later releases the lock only if
            // Monitor.Enter really acquired it.
            lockObject = CacheLock;
            lockTaken = false;
            state = 13;
            return default;
        }

        private static IdeRegistry GetCatalogLock(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Monitor.Enter sets lockTaken to true once it holds the lock. The cache is tested
            // again under the lock because another thread may have built it while this one waited:
            // that case gives 14, and a still-null cache gives 15.
            System.Threading.Monitor.Enter(lockObject, ref lockTaken);
            state = (cachedCatalog != null ? 0 : 1) * 1 + 14;
            return default;
        }

        private static IdeRegistry GetCatalogUseCached(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Takes the registry another thread built and leaves with flow 5 and target 25, the
            // same pair GetCatalogStore uses, so both paths continue at state 25.
            catalog = cachedCatalog;
            flow = 5;
            target = 25;
            return default;
        }

        private static IdeRegistry GetCatalogEnumerate(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Only moves to state 18; resolved and entryEnumerator must already hold the list to
            // fill and an enumerator over the entries.
            state = 18;
            return default;
        }

        private static IdeRegistry GetCatalogAddEntry(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Turns each entry into an availability result through
            // SHACryptoServiceProviderAccountControllersSid and appends it, so configuration order
            // is kept. The next test gives 1 * -2 + 19 = 17 for another entry and 19 when done:
            // with two entries, GetCatalogMoveNext gives 17, the first entry here gives 17, and
            // the second gives 19.
            entry = entryEnumerator.Current;
            resolved.Add(SHACryptoServiceProviderAccountControllersSid(entry));
            state = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            return default;
        }

        private static IdeRegistry GetCatalogMoveNext(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Same test as in GetCatalogAddEntry; an empty entry list gives 19 straight away, so
            // the registry would be built from an empty resolved list.
            state = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            return default;
        }

        private static IdeRegistry GetCatalogLeaveLoop(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Leaves the enumeration with flow 5 and target 21.
            flow = 5;
            target = 21;
            return default;
        }

        private static IdeRegistry GetCatalogDispose(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Disposes the struct enumerator through ref, so the advanced copy is the one
            // released.
            entryEnumerator.Dispose();
            flow = 2;
            return default;
        }

        private static IdeRegistry GetCatalogStore(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // The registry is stored while the lock is held, so a thread waiting in GetCatalogLock
            // finds it on its second check; catalog gets the same instance for the return step.
            cachedCatalog = new IdeRegistry(resolved);
            catalog = cachedCatalog;
            flow = 5;
            target = 25;
            return default;
        }

        private static IdeRegistry GetCatalogCheckLock(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Only a lock this call actually took may be released, because Monitor.Exit without
            // ownership throws SynchronizationLockException: lockTaken gives 23, otherwise 24.
            state = (lockTaken ? 0 : 1) * 1 + 23;
            return default;
        }

        private static IdeRegistry GetCatalogUnlock(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Releases CacheLock and ends the cleanup with flow 2.
            System.Threading.Monitor.Exit(lockObject);
            flow = 2;
            return default;
        }

        private static IdeRegistry GetCatalogFinallyEnd(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Ends the cleanup without unlocking, for the case where the lock was never taken.
            flow = 2;
            return default;
        }

        private static IdeRegistry GetCatalogReturn(ref int state, ref int flow, ref int target, Exception caught, ref object lockObject, ref bool lockTaken, ref IdeRegistry catalog, ref string message, ref List<IdeAvailability> resolved, ref object scratch, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            // Returns the registry, whether built by this call or by another thread.
            IdeRegistry result = catalog;
            flow = 0;
            return result;
        }

        private static IdeAvailability ResolveEntryCheckEntry(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Maps one configured entry to an availability result. The primary executable is tried
            // first, then the fallback, and when both fail the reasons are collected. A null entry
            // gives 58 and any other 59.
            state = (entry == null ? 0 : 1) * 1 + 58;
            return default;
        }

        private static IdeAvailability ResolveEntryExpandNoExecutable(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // A null entry is treated as having no executable: the expander is given null, and the
            // repeated null test gives 60 again.
            executable = ModuleResolveEventHandlerExecuteMessage(null);
            state = (entry == null ? 0 : 1) * 1 + 60;
            return default;
        }

        private static IdeAvailability ResolveEntryExpandExecutable(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Expands entry.Exe through ModuleResolveEventHandlerExecuteMessage; the repeated null
            // test gives 61 for a real entry.
            executable = ModuleResolveEventHandlerExecuteMessage(entry.Exe);
            state = (entry == null ? 0 : 1) * 1 + 60;
            return default;
        }

        private static IdeAvailability ResolveEntryExpandNoFallback(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // With a null entry the fallback is null as well. The primary is then resolved: true
            // gives 62, false 63.
            fallbackExecutable = ModuleResolveEventHandlerExecuteMessage(null);
            state = (HostDetermineApplicationTrustLdnull(executable, out resolvedPath, out reason) ? 0 : 1) * 1 + 62;
            return default;
        }

        private static IdeAvailability ResolveEntryExpandFallback(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // The fallback is expanded here, but the primary is tested first, so a usable primary
            // wins even when a fallback is configured.
            fallbackExecutable = ModuleResolveEventHandlerExecuteMessage(entry.FallbackExe);
            state = (HostDetermineApplicationTrustLdnull(executable, out resolvedPath, out reason) ? 0 : 1) * 1 + 62;
            return default;
        }

        private static IdeAvailability ResolveEntryPrimaryFound(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Available through the primary: ResolvedExecutable is the path
            // HostDetermineApplicationTrustLdnull wrote, and Reason carries the text it returned.
            var result = new IdeAvailability();
            result.Entry = entry;
            result.IsAvailable = true;
            result.ResolvedExecutable = resolvedPath;
            result.Reason = reason;
            flow = 0;
            return result;
        }

        private static IdeAvailability ResolveEntryResolveFallback(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Reuses resolvedPath, so a failed primary's path is overwritten, while the primary's
            // reason stays in reason and the fallback's goes into fallbackReason; true gives 64,
            // false 65.
            state = (HostDetermineApplicationTrustLdnull(fallbackExecutable, out resolvedPath, out fallbackReason) ? 0 : 1) * 1 + 64;
            return default;
        }

        private static IdeAvailability ResolveEntryFallbackFound(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Reports availability through the fallback with the fallback's reason, not the
            // primary's.
            var result = new IdeAvailability();
            result.Entry = entry;
            result.IsAvailable = true;
            result.ResolvedExecutable = resolvedPath;
            result.Reason = fallbackReason;
            flow = 0;
            return result;
        }

        private static IdeAvailability ResolveEntryBegin(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Starts collecting failure reasons once neither program resolved; a primary that is
            // blank after expansion gives 67, any other 66.
            reasons = new List<string>();
            state = (string.IsNullOrWhiteSpace(executable) ? 1 : 0) * 1 + 66;
            return default;
        }

        private static IdeAvailability ResolveEntryAddReason(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Records the primary's reason, then tests the fallback with multiplier 2: a blank
            // fallback gives 70 and a non-blank one 68, the same choice ResolveEntryCheckFallback
            // makes.
            reasons.Add(reason);
            state = (string.IsNullOrWhiteSpace(fallbackExecutable) ? 1 : 0) * 2 + 68;
            return default;
        }

        private static IdeAvailability ResolveEntryCheckFallback(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Same fallback test, for when no primary reason was added.
            state = (string.IsNullOrWhiteSpace(fallbackExecutable) ? 1 : 0) * 2 + 68;
            return default;
        }

        private static IdeAvailability ResolveEntryCompareFallback(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // A fallback equal to the primary apart from letter case, e.g. "Code" and "code",
            // gives 70 like a blank one, so the same failure is not listed twice; a different
            // fallback gives 69.
            state = (string.Equals(executable, fallbackExecutable, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;
            return default;
        }

        private static IdeAvailability ResolveEntryAddFallbackReason(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Adds the fallback's reason; then a non-empty reasons list gives 71 and an empty one
            // 72.
            reasons.Add(fallbackReason);
            state = (reasons.Count != 0 ? 0 : 1) * 1 + 71;
            return default;
        }

        private static IdeAvailability ResolveEntryCheckReasons(ref int state, ref int flow, ref int target, ref string executable, ref string fallbackExecutable, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string summary, IdeEntry entry)
        {
            // Same count test: an empty reasons list gives 72 and any entries give 71.
            state = (reasons.Count != 0 ? 0 : 1) * 1 + 71;
            return default;
        }

        private static Process LaunchBegin(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // The file's folder is kept for building the arguments, and the registry comes from
            // SelectMethodNoAsyncCurrentCulture for this component. An empty registry gives 27,
            // one with entries 29 (multiplier 2).
            directory = Path.GetDirectoryName(filePath);
            catalog = SelectMethodNoAsyncCurrentCulture(component);
            state = (catalog.Entries.Count == 0 ? 0 : 1) * 2 + 27;
            return default;
        }

        private static Process LaunchCheckComponentForEmpty(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // With an empty registry, a non-null component gives 28, and a null one gives 29, the
            // same state a non-empty registry reaches.
            state = (component != null ? 0 : 1) * 1 + 28;
            return default;
        }

        private static Process LaunchFindRequested(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // resolved is reset first so that a failed lookup leaves it null; a found id gives 30
            // and a missing one 31.
            resolved = null;
            state = (catalog.TryGetEntry(ideId, out resolved) ? 0 : 1) * 1 + 30;
            return default;
        }

        private static Process LaunchCheckRequestedAvailable(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // An available requested entry gives 33 (multiplier 2); an unavailable one gives 31,
            // the same state a missing id reaches.
            state = (resolved.IsAvailable ? 1 : 0) * 2 + 31;
            return default;
        }

        private static Process LaunchPickDefault(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // Asks the registry for another available id, given ideId. A blank answer gives 33
            // with resolved unchanged, and a real id gives 32.
            defaultId = catalog.GetNextAvailableIdeId(ideId);
            state = (string.IsNullOrWhiteSpace(defaultId) ? 1 : 0) * 1 + 32;
            return default;
        }

        private static Process LaunchFindDefault(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // The lookup's bool result is ignored; only whether resolved ended up non-null
            // matters: non-null gives 34, null 35.
            catalog.TryGetEntry(defaultId, out resolved);
            state = (resolved != null ? 0 : 1) * 1 + 34;
            return default;
        }

        private static Process LaunchCheckFound(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // Same null test without a new lookup; resolved may hold the requested entry, an
            // unavailable one, or null.
            state = (resolved != null ? 0 : 1) * 1 + 34;
            return default;
        }

        private static Process LaunchCheckAvailable(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // An available entry gives 38 (multiplier 3), and an unavailable one 35, like a
            // missing entry. For a requested entry that is present and available,
            // LaunchFindRequested gives 30, LaunchCheckRequestedAvailable 33, LaunchCheckFound 34,
            // and this step 38.
            state = (resolved.IsAvailable ? 1 : 0) * 3 + 35;
            return default;
        }

        private static Process LaunchCheckComponentForMissing(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // No usable entry: a non-null component gives 36 and a null one 37.
            state = (component != null ? 0 : 1) * 1 + 36;
            return default;
        }

        private static Process LaunchReadResolved(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // Takes the entry and its resolved program path; a null entry gives 39 and a real one
            // 40.
            entry = resolved.Entry;
            executable = resolved.ResolvedExecutable;
            state = (entry == null ? 0 : 1) * 1 + 39;
            return default;
        }

        private static Process LaunchPrepareDefaultArguments(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // Builds arguments from null in place of entry.Args, with the same folder and file
            // path LaunchPrepareArguments passes. UseShellExecute lets the operating system start
            // targets that are not plain executables.
            arguments = MissingManifestResourceExceptionsetPositiveInfinitySymbol(null, directory, filePath);
            startInfo = new ProcessStartInfo { FileName = executable, Arguments = arguments, UseShellExecute = true };
            state = 41;
            return default;
        }

        private static Process LaunchPrepareArguments(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // Builds arguments from the entry's Args plus the file's folder and full path, then
            // prepares a shell start of the resolved executable.
            arguments = MissingManifestResourceExceptionsetPositiveInfinitySymbol(entry.Args, directory, filePath);
            startInfo = new ProcessStartInfo { FileName = executable, Arguments = arguments, UseShellExecute = true };
            state = 41;
            return default;
        }

        private static Process LaunchStart(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // With UseShellExecute, Process.Start can return null when no new process is started,
            // and that null is passed on through process. The step leaves with flow 4 and target
            // 45.
            process = Process.Start(startInfo);
            flow = 4;
            target = 45;
            return default;
        }

        private static Process LaunchCatch(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // A start failure, such as a missing executable, keeps the exception in error; a
            // non-null component gives 43 and a null one 44.
            error = caught;
            state = (component != null ? 0 : 1) * 1 + 43;
            return default;
        }

        private static Process LaunchLeaveWithoutProcess(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // Clears process so that the return reached through target 45 yields null rather than
            // an earlier value.
            process = null;
            flow = 4;
            target = 45;
            return default;
        }

        private static Process LaunchReturn(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // Returns the started process, or null when none was started or the start failed.
            Process result = process;
            flow = 0;
            return result;
        }

        private static Process LaunchReturnNull(ref int state, ref int flow, ref int target, Exception caught, ref string directory, ref IdeRegistry catalog, ref object scratch, ref IdeAvailability resolved, ref string defaultId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string filePath, Grasshopper.Kernel.IGH_Component component, string ideId)
        {
            // Returns null directly, without going through process.
            flow = 0;
            return null;
        }

        #endregion

        [Serializable]
        private sealed partial class getNowStoreLocation
        {
            /// <summary>
            /// Shared instance created by Initialize; LoadSettingsRead binds EntryFilter to a
            /// method of it, so Initialize must run before the first settings load.
            /// </summary>
            public static CreateDefinitionMakePointerType.getNowStoreLocation Instance;

            /// <summary>
            /// Entry predicate cached on first use in LoadSettingsRead; once it is set, later loads
            /// reuse it and do not consult Instance again.
            /// </summary>
            public static Func<IdeEntry, bool> EntryFilter;
            public static Func<string, bool> TextFilter;
            private static IntPtr[] dispatchTable;

            private static void Initialize(ref int state, ref int flow, ref int target)
            {
                // Running this again would replace Instance but not an EntryFilter already bound
                // to the old instance.
                Instance = new CreateDefinitionMakePointerType.getNowStoreLocation();
                flow = 2;
            }

            private static bool HasText(ref int state, ref int flow, ref int target, string value)
            {
                // True for any value with a non-whitespace character; null, "" and "  " give
                // false.
                bool result = !string.IsNullOrWhiteSpace(value);
                flow = 0;
                return result;
            }

            private static bool HasLabel(ref int state, ref int flow, ref int target, IdeEntry entry)
            {
                // Reads entry.Label directly, so entry must be non-null; a null or whitespace
                // label gives false.
                bool result = !string.IsNullOrWhiteSpace(entry.Label);
                flow = 0;
                return result;
            }

            private static bool RejectEntry(ref int state, ref int flow, ref int target, IdeEntry entry)
            {
                // Returns false for any entry, whatever it holds.
                bool result = false;
                flow = 0;
                return result;
            }

            private static bool IsUsableEntryBegin(ref int state, ref int flow, ref int target, IdeEntry entry)
            {
                // Null entries give 5 (multiplier 2) and non-null ones 3; IsUsableEntryCheckId
                // reads entry.Id and therefore needs a non-null entry.
                state = (entry != null ? 0 : 1) * 2 + 3;
                return default;
            }

            private static bool IsUsableEntryCheckId(ref int state, ref int flow, ref int target, IdeEntry entry)
            {
                // A blank Id such as " " gives 5, the same state as a null entry; a present Id
                // gives 4.
                state = (string.IsNullOrWhiteSpace(entry.Id) ? 1 : 0) * 1 + 4;
                return default;
            }
        }
    }
}
#pragma warning restore IDE0060
#pragma warning restore IDE0130
