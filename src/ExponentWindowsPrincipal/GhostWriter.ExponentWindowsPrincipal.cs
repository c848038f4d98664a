/*
 * Resolves, caches and launches external code editors for a Grasshopper component, and loads,
 * creates and opens the JSON settings that list them. The work is split into small static steps
 * that share their locals by ref. A step either stores a number in a that selects what runs next,
 * or sets b: 0 when it returns the method's result, and 5 with a target number in c. Settings are
 * read leniently and filtered through IdeFilter, whose steps test for a null entry, a blank Id and
 * a blank Label. Each entry is resolved through its Exe and its FallbackExe, with the failure
 * reasons joined into one message. The resulting registry is built under registryLock and kept in
 * cachedRegistry, and a launch picks the requested entry or the next available one before starting
 * it through the shell.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace GhostWriter.ExponentWindowsPrincipal {
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class GetIDispatchForObjectgetCurrentSize {
        /// <summary>
        /// Set by InitializeStatics to a six-character string that is assembled from a char array
        /// at run time.
        /// </summary>
        public static string HashElementDigestValueSizegetExclude;
        /// <summary>
        /// Object that Registry_PrepareLock hands to Monitor.Enter; InitializeStatics must create
        /// it first, because Monitor.Enter throws on a null object.
        /// </summary>
        private static object registryLock;
        /// <summary>
        /// Registry kept after the first build. It is read before taking registryLock and read
        /// again after Monitor.Enter, so a caller that lost the race to build it takes the stored
        /// one instead.
        /// </summary>
        private static IdeRegistry cachedRegistry;
        private static nint[] dispatchTable;
        /// <summary>
        /// Splits f on ';' into the pieces g and starts the index i at 0, then sets a to 112. Empty
        /// pieces from doubled or trailing separators are not removed here;
        /// CandidateNames_ReadExtension tests each piece for blankness.
        /// </summary>
        private static List<string> CandidateNames_SplitExtensions(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p) {
            var _ = f.Split(';');
            g = _;
            var _0 = 0;
            i = _0;
            a = ((112));
            return default;
        }
        /// <summary>
        /// Appends p joined with the trimmed piece m, so p "code" with m " .EXE" adds "code.EXE",
        /// then advances i. a becomes 109 while pieces remain and 113 once i reaches g.Length.
        /// </summary>
        private static List<string> CandidateNames_AddWithExtension(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p) {
            d.Add(((p + m.Trim())));
            var _ = i + 1;
            i = _;
            var _0 = ((i < g.Length ? (1 == 1 ? 1 : 0) : 0)) * -4 + 113;
            a = ((_0));
            return default;
        }
        /// <summary>
        /// Quick test before any locking: a is 11 when cachedRegistry is already set and 12 while
        /// it is still null.
        /// </summary>
        private static IdeRegistry Registry_CheckCache(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            var _ = (cachedRegistry != null ? 0 : 1) + 11;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Leaves through b = 5 with c = 21 rather than setting a.
        /// </summary>
        private static IdeRegistry Registry_LeaveLoop(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            b = ((5));
            c = ((21));
            return default;
        }
        /// <summary>
        /// Monitor.Enter sets f to true only once the lock is actually held, and
        /// Registry_CheckLockTaken reads that flag. The cache is then tested again under the lock:
        /// a is 14 when another caller already stored a registry and 15 when it is still null.
        /// </summary>
        private static IdeRegistry Registry_EnterLock(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            Monitor.Enter(e, ref f);
            var _ = (cachedRegistry != null ? 0 : 1) + 14;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Clears the process result x and leaves with b = 4 and c = 45, the same exit values
        /// Launch_StartProcess uses, so this path ends with x null.
        /// </summary>
        private static System.Diagnostics.Process Launch_ClearProcess(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = ((System.Diagnostics.Process)null);
            x = _;
            b = ((4));
            c = ((45));
            return default;
        }
        /// <summary>
        /// Joins directory p with candidate name s into t. a is 94 when that file exists and 95
        /// otherwise; only existence is tested, not whether the file can run.
        /// </summary>
        private static bool FindOnPath_CheckCandidate(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = System.IO.Path.Combine(p, s);
            t = _;
            var _0 = (System.IO.File.Exists(t) ? 0 : 1) * 1 + 94;
            a = ((_0));
            return default;
        }
        /// <summary>
        /// a is 30 when TryGetEntry finds the requested id al in the registry f, and 31 when it
        /// doesn't.
        /// </summary>
        private static System.Diagnostics.Process Launch_TryRequested(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = ((IdeAvailability)null);
            i = _;
            var _0 = (f.TryGetEntry(al, out i) ? 0 : 1) * 1 + 30;
            a = ((_0));
            return default;
        }
        /// <summary>
        /// a is 56 when f has non-whitespace text and 55 when it is null, empty or whitespace.
        /// </summary>
        private static string BuildArguments_CheckTemplate(ref int a, ref int b, ref int c, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler d, ref object e, string f, string g, string i) {
            var _ = (!string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 55;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Sets a to 18 without any test.
        /// </summary>
        private static IdeRegistry Registry_ToLoop(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            a = ((18));
            return default;
        }
        /// <summary>
        /// Builds the argument string from the entry's Args, the directory e and aj through
        /// getCurrentlyExecutingTaskCountEndContractBlock, then prepares a ProcessStartInfo for the
        /// resolved executable r. UseShellExecute lets the operating system resolve r, so a
        /// document opened by file association works as well as a program. a is set to 41.
        /// </summary>
        private static System.Diagnostics.Process Launch_PrepareWithEntry(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = getCurrentlyExecutingTaskCountEndContractBlock((p).Args, e, aj);
            s = _;
            var _0 = new System.Diagnostics.ProcessStartInfo();
            _0.FileName = r;
            _0.Arguments = s;
            _0.UseShellExecute = true;
            var _1 = _0;
            t = _1;
            a = ((41));
            return default;
        }
        /// <summary>
        /// Returns the found flag x, which FindOnPath_Found set to true, and ends with b = 0.
        /// </summary>
        private static bool FindOnPath_ReturnFound(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = (bool)(x);
            b = 0;
            return _;
        }
        /// <summary>
        /// a is 4 when the file at d exists and 5 when it is missing.
        /// </summary>
        private static void EnsureConfig_CheckFile(ref int a, ref int b, ref int c, ref string d, ref string e) {
            var _ = (System.IO.File.Exists(d) ? 0 : 1) * 1 + 4;
            a = ((_));
        }
        /// <summary>
        /// Returns false with b = 0.
        /// </summary>
        private static bool FindOnPath_ReturnFalse(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = false;
            b = 0;
            return _;
        }
        /// <summary>
        /// Leaves through b = 5 with c = 100 rather than setting a.
        /// </summary>
        private static bool FindOnPath_SkipDirectory(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            b = ((5));
            c = ((100));
            return default;
        }
        /// <summary>
        /// a is 33 when the requested entry is available and 31 when it isn't. Launch_TryRequested
        /// also produces 31 for a failed lookup, so both cases continue from the same number.
        /// </summary>
        private static System.Diagnostics.Process Launch_CheckRequested(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = ((i.IsAvailable ? 1 : 0)) * 2 + 31;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Strips double quotes from both ends of the directory m into p, so a quoted entry such as
        /// "\"C:\\My Tools\"" becomes C:\My Tools. It then starts enumerating the candidate names
        /// in e and sets a to 91.
        /// </summary>
        private static bool FindOnPath_StartCandidates(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = m.Trim('"');
            p = _;
            var _0 = e.GetEnumerator();
            r = _0;
            a = ((91));
            return default;
        }
        /// <summary>
        /// Moves to the first entry: a is 17 when there is one and 19 when the list is empty.
        /// </summary>
        private static IdeRegistry Registry_FirstEntry(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            var _ = ((r.MoveNext() ? 1 : 0)) * -2 + 19;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Returns cachedRegistry directly with b = 0.
        /// </summary>
        private static IdeRegistry Registry_ReturnCache(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            var _ = cachedRegistry;
            b = ((0));
            return _;
        }
        /// <summary>
        /// Starts an empty name list d. a is 105 on Windows and 113 elsewhere; 113 is also the
        /// value the extension loop reaches after its last piece.
        /// </summary>
        private static List<string> CandidateNames_Begin(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p) {
            var _ = new List<string>();
            d = _;
            var _0 = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 0 : 1) * 8 + 105;
            a = ((_0));
            return default;
        }
        /// <summary>
        /// CreateCopyGetGenericParamProps runs first. The file path from
        /// InputEncodingVARFLAGFRESTRICTED is then opened with UseShellExecute, so the operating
        /// system picks the program associated with that file type. Leaves with b = 5 and c = 50.
        /// </summary>
        private static void OpenConfig_Try(ref int a, ref int b, ref int c, System.Exception d, ref System.Exception e, ref object f, Grasshopper.Kernel.IGH_Component g) {
            CreateCopyGetGenericParamProps();
            var _ = InputEncodingVARFLAGFRESTRICTED();
            var _0 = new System.Diagnostics.ProcessStartInfo();
            _0.FileName = _;
            _0.UseShellExecute = true;
            System.Diagnostics.Process.Start(_0);
            b = ((5));
            c = ((50));
        }
        /// <summary>
        /// a is 78 for a rooted path and 81 for a relative one; a relative path is not tested
        /// against the file system in this step.
        /// </summary>
        private static bool ResolvePath_CheckRooted(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g) {
            var _ = (System.IO.Path.IsPathRooted(g) ? 0 : 1) * 3 + 78;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Replaces %NAME% references in d with environment values. ExpandEnvironmentVariables
        /// leaves unknown variables unchanged, so "%NOPE%\x" comes back as it went in.
        /// </summary>
        private static string Expand_ReturnExpanded(ref int a, ref int b, ref int c, string d) {
            var _ = System.Environment.ExpandEnvironmentVariables(d);
            b = ((0));
            return _;
        }
        /// <summary>
        /// a is 79 when the rooted path g names an existing file and 80 when it doesn't.
        /// </summary>
        private static bool ResolvePath_CheckFileExists(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g) {
            var _ = (System.IO.File.Exists(g) ? 0 : 1) * 1 + 79;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Copies registryLock into e and clears the lock-taken flag f before Monitor.Enter. That
        /// overload of Monitor.Enter requires the flag to start false and throws if it is already
        /// true.
        /// </summary>
        private static IdeRegistry Registry_PrepareLock(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            var _ = GetIDispatchForObjectgetCurrentSize.registryLock;
            e = ((object)_);
            var _0 = ((bool)(false));
            f = ((bool)_0);
            a = ((13));
            return default;
        }
        /// <summary>
        /// Starts both outputs e and f as null. a is 75 for a g with non-whitespace text and 74 for
        /// a blank or null one.
        /// </summary>
        private static bool ResolvePath_Begin(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g) {
            var _ = ((string)null);
            e = _;
            var _0 = ((string)null);
            f = _0;
            var _1 = (!string.IsNullOrWhiteSpace(g) ? 1 : 0) * 1 + 74;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Adds the fallback's reason i to m. Since m now has at least one item, the count test
        /// below yields 71 here.
        /// </summary>
        private static IdeAvailability ResolveEntry_NoteFallbackReason(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            m.Add(((string)i));
            var _ = (m.Count != 0 ? 0 : 1) * 1 + 71;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Reads directory g[i] into m. a is 100 for a blank piece and 90 otherwise.
        /// </summary>
        private static bool FindOnPath_ReadDirectory(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = g[i];
            var _0 = _;
            m = _0;
            var _1 = (string.IsNullOrWhiteSpace(m) ? 1 : 0) * 10 + 90;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// a is 34 when a registry entry i was found and 35 when i is null.
        /// </summary>
        private static System.Diagnostics.Process Launch_CheckResult(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = (i != null ? 0 : 1) * 1 + 34;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Adds the plain name p last and returns the list, so on Windows the extension variants
        /// come before the bare name. For example, p "code" with pieces ".EXE" and ".CMD" gives
        /// "code.EXE", "code.CMD", "code".
        /// </summary>
        private static List<string> CandidateNames_AddPlainAndReturn(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p) {
            d.Add(((p)));
            var _ = d;
            b = ((0));
            return _;
        }
        /// <summary>
        /// Writes the text from ISymbolWriterKeyDerivationFunction to d with File.WriteAllText,
        /// which replaces any existing content. The existence tests in the earlier steps are what
        /// keep this step from running over an existing file.
        /// </summary>
        private static void EnsureConfig_WriteDefault(ref int a, ref int b, ref int c, ref string d, ref string e) {
            var _ = ISymbolWriterKeyDerivationFunction();
            System.IO.File.WriteAllText(d, _);
            b = ((0));
        }
        private static void EnsureConfig_End(ref int a, ref int b, ref int c, ref string d, ref string e) {
            b = ((0));
        }
        /// <summary>
        /// a is 53 for input with non-whitespace text and 52 for null, empty or whitespace input.
        /// </summary>
        private static string Expand_CheckEmpty(ref int a, ref int b, ref int c, string d) {
            var _ = (!string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 52;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Builds the registry from the resolved list m and stores it both in cachedRegistry and in
        /// the result g. It leaves with b = 5 and c = 25, the same exit values as
        /// Registry_UseCache.
        /// </summary>
        private static IdeRegistry Registry_StoreCache(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            cachedRegistry = new IdeRegistry(m);
            var _ = cachedRegistry;
            g = _;
            b = ((5));
            c = ((25));
            return default;
        }
        /// <summary>
        /// Reads the entry's Exe through RemoveSpecificBigMul into d. a is then 60 or 61 from the
        /// same null test on s that ResolveEntry_NoPrimary uses.
        /// </summary>
        private static IdeAvailability ResolveEntry_ReadPrimary(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = RemoveSpecificBigMul((s).Exe);
            var _0 = _;
            d = _0;
            var _1 = (s == null ? 0 : 1) * 1 + 60;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Starts the reasons list m. a is 67 when the primary value d is blank and 66 when it has
        /// text.
        /// </summary>
        private static IdeAvailability ResolveEntry_PrimaryMissing(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = new List<string>();
            m = _;
            var _0 = (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 66;
            a = ((_0));
            return default;
        }
        /// <summary>
        /// Returns false with b = 0.
        /// </summary>
        private static bool FindOnPath_ReturnNotFound(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = false;
            b = 0;
            return _;
        }
        /// <summary>
        /// Creates the folder e; Directory.CreateDirectory does nothing if it already exists. It
        /// then makes the same test as EnsureConfig_CheckFile: 4 when d exists, 5 when it doesn't.
        /// </summary>
        private static void EnsureConfig_CreateDirectory(ref int a, ref int b, ref int c, ref string d, ref string e) {
            System.IO.Directory.CreateDirectory(e);
            var _ = (System.IO.File.Exists(d) ? 0 : 1) * 1 + 4;
            a = ((_));
        }
        /// <summary>
        /// Takes the file path from InputEncodingVARFLAGFRESTRICTED into d and its folder into e. a
        /// is 3 when that folder exists and 2 when it has to be created first.
        /// </summary>
        private static void EnsureConfig_Begin(ref int a, ref int b, ref int c, ref string d, ref string e) {
            var _ = InputEncodingVARFLAGFRESTRICTED();
            var _0 = _;
            d = _0;
            var _1 = System.IO.Path.GetDirectoryName(d);
            var _2 = _1;
            e = _2;
            var _3 = (System.IO.Directory.Exists(e) ? 1 : 0) * 1 + 2;
            a = ((_3));
        }
        /// <summary>
        /// Compares the primary d and the fallback e ignoring case. Equal values give 70, the same
        /// number as a blank fallback, so an identical fallback is not resolved a second time;
        /// different values give 69.
        /// </summary>
        private static IdeAvailability ResolveEntry_CompareFallback(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = (string.Equals(((string)d), e, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;
            a = ((_));
            return default;
        }
        /// <summary>
        /// a is 89 while i is inside g and 102 once every directory has been used. With three
        /// directories, i values 0, 1 and 2 give 89, and i = 3 gives 102.
        /// </summary>
        private static bool FindOnPath_TestIndex(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = ((i < g.Length ? 1 : 0)) * -13 + 102;
            a = ((_));
            return default;
        }
        /// <summary>
        /// a is 115 on macOS and 116 on any other platform.
        /// </summary>
        private static string ConfigPath_CheckMac(ref int a, ref int b, ref int c, ref object d) {
            var _ = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX) ? 0 : 1) * 1 + 115;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Steps past a blank piece without adding anything. a follows the same 109/113 rule as the
        /// loop test.
        /// </summary>
        private static List<string> CandidateNames_SkipExtension(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p) {
            var _ = i + 1;
            i = _;
            var _0 = ((i < g.Length ? 1 : 0)) * -4 + 113;
            a = ((_0));
            return default;
        }
        /// <summary>
        /// Returns false with b = 0.
        /// </summary>
        private static bool FindOnPath_ReturnInvalid(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = false;
            b = 0;
            return _;
        }
        /// <summary>
        /// Takes the entry and the resolved executable from i. a is 40 when the entry is present
        /// and 39 when it is null.
        /// </summary>
        private static System.Diagnostics.Process Launch_ReadResult(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = (i).Entry;
            p = _;
            var _0 = (i).ResolvedExecutable;
            r = _0;
            var _1 = (p == null ? 0 : 1) * 1 + 39;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Releases registryLock and sets b to 4.
        /// </summary>
        private static IdeRegistry Registry_ExitLock(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            Monitor.Exit(e);
            b = ((4));
            return default;
        }
        /// <summary>
        /// a is 77 when g has no '%' and 76 when it contains one.
        /// </summary>
        private static bool ResolvePath_CheckVariables(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g) {
            var _ = (!g.Contains('%') ? 1 : 0) * 1 + 76;
            a = ((_));
            return default;
        }
        /// <summary>
        /// a is 92 when the enumerator r reaches another candidate name and 98 when the names run
        /// out.
        /// </summary>
        private static bool FindOnPath_NextCandidate(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = ((r.MoveNext() ? 1 : 0)) * -6 + 98;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Leaves through b = 5 with c = 97, the same values as FindOnPath_LeaveCandidatesEarly.
        /// </summary>
        private static bool FindOnPath_LeaveCandidates(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            b = ((5));
            c = ((97));
            return default;
        }
        /// <summary>
        /// Starts the process described by t and keeps it in x. With UseShellExecute, Process.Start
        /// can return null when no new process is created, so x may be null even when the open
        /// succeeded. Leaves with b = 4 and c = 45.
        /// </summary>
        private static System.Diagnostics.Process Launch_StartProcess(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = System.Diagnostics.Process.Start(t);
            x = _;
            b = ((4));
            c = ((45));
            return default;
        }
        /// <summary>
        /// a is 71 when m holds at least one reason and 72 when it is empty.
        /// </summary>
        private static IdeAvailability ResolveEntry_CheckReasons(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = (m.Count != 0 ? 0 : 1) * 1 + 71;
            a = ((_));
            return default;
        }
        /// <summary>
        /// f is the flag that Monitor.Enter filled in. a is 23 when the lock was taken and 24 when
        /// f is still false.
        /// </summary>
        private static IdeRegistry Registry_CheckLockTaken(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            var _ = (f ? 0 : 1) * 1 + 23;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Returns d unchanged with b = 0.
        /// </summary>
        private static string Expand_ReturnInput(ref int a, ref int b, ref int c, string d) {
            var _ = d;
            b = ((0));
            return _;
        }
        private static IdeRegistry Registry_EndFinally(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            b = ((4));
            return default;
        }
        /// <summary>
        /// a is 88 when aj has no character from Path.GetInvalidFileNameChars and 87 when it has
        /// one. That set includes the directory separator, so a name carrying a folder part lands
        /// on 87.
        /// </summary>
        private static bool FindOnPath_CheckName(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = (aj.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87;
            a = ((_));
            return default;
        }
        /// <summary>
        /// a is 59 for a non-null entry s and 58 for null.
        /// </summary>
        private static IdeAvailability ResolveEntry_CheckEntry(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = (s == null ? 0 : 1) * 1 + 58;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Returns x, which may be null, with b = 0.
        /// </summary>
        private static System.Diagnostics.Process Launch_ReturnProcess(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            b = ((0));
            return x;
        }
        /// <summary>
        /// Resolves the fallback e through SecurityDocumentElementsetCapacity, which fills the path
        /// f and the message i. a is 64 on success and 65 on failure.
        /// </summary>
        private static IdeAvailability ResolveEntry_TryFallback(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = (SecurityDocumentElementsetCapacity(((e)), out f, out i) ? 0 : 1) * 1 + 64;
            a = ((_));
            return default;
        }
        /// <summary>
        /// a is 28 when the component ak is present and 29 when it is null.
        /// </summary>
        private static System.Diagnostics.Process Launch_CheckComponentForEmpty(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = (ak != null ? 0 : 1) * 1 + 28;
            a = ((_));
            return default;
        }
        /// <summary>
        /// a is 36 when the component ak is present and 37 when it is null.
        /// </summary>
        private static System.Diagnostics.Process Launch_CheckComponentForUnavailable(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = (ak != null ? 0 : 1) * 1 + 36;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Takes the existing cachedRegistry as the result g and leaves with b = 5 and c = 25, the
        /// same exit values as Registry_StoreCache.
        /// </summary>
        private static IdeRegistry Registry_UseCache(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            var _ = cachedRegistry;
            g = _;
            b = ((5));
            c = ((25));
            return default;
        }
        /// <summary>
        /// Returns an available result that carries the primary's resolved path f and its message
        /// g.
        /// </summary>
        private static IdeAvailability ResolveEntry_PrimaryFound(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = new IdeAvailability();
            _.Entry = s;
            _.IsAvailable = true;
            _.ResolvedExecutable = f;
            _.Reason = g;
            b = ((0));
            return _;
        }
        /// <summary>
        /// a is 109 while i is inside g and 113 after the last piece. With two pieces, i values 0
        /// and 1 give 109, and i = 2 gives 113.
        /// </summary>
        private static List<string> CandidateNames_TestIndex(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p) {
            var _ = ((i < g.Length ? 1 : 0)) * -4 + 113;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Searches with GetgetNativeDigits, which fills e. a is 82 when it reports success and 83
        /// otherwise.
        /// </summary>
        private static bool ResolvePath_SearchPath(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g) {
            var _ = (GetgetNativeDigits(g, out e) ? 0 : 1) * 1 + 82;
            a = ((_));
            return default;
        }
        /// <summary>
        /// a is 113 when p already has an extension, so Path.GetExtension("tool.exe") returning
        /// ".exe" keeps the name as is. It is 106 when p has no extension.
        /// </summary>
        private static List<string> CandidateNames_CheckExtension(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p) {
            var _ = (!string.IsNullOrWhiteSpace(System.IO.Path.GetExtension(p)) ? 1 : 0) * 7 + 106;
            a = ((_));
            return default;
        }
        /// <summary>
        /// The TryGetEntry result is ignored and i alone decides: a is 34 when the entry for id m
        /// was found and 35 when i is null.
        /// </summary>
        private static System.Diagnostics.Process Launch_TryDefault(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            f.TryGetEntry(m, out i);
            var _ = (i != null ? 0 : 1) * 1 + 34;
            a = ((_));
            return default;
        }
        private static void OpenConfig_End(ref int a, ref int b, ref int c, System.Exception d, ref System.Exception e, ref object f, Grasshopper.Kernel.IGH_Component g) {
            b = ((0));
        }
        /// <summary>
        /// Records the primary's reason g in m. a is 70 when the fallback e is blank and 68 when it
        /// has text.
        /// </summary>
        private static IdeAvailability ResolveEntry_NotePrimaryReason(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            m.Add(((string)g));
            var _ = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 2 + 68;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Leaves through b = 5 with c = 50, the same values as OpenConfig_Try.
        /// </summary>
        private static void OpenConfig_LeaveTry(ref int a, ref int b, ref int c, System.Exception d, ref System.Exception e, ref object f, Grasshopper.Kernel.IGH_Component g) {
            b = ((5));
            c = ((50));
        }
        /// <summary>
        /// Without an entry, e comes from RemoveSpecificBigMul(null). The primary d is resolved
        /// through SecurityDocumentElementsetCapacity into f and g, and a is 62 on success and 63
        /// on failure.
        /// </summary>
        private static IdeAvailability ResolveEntry_NoFallback(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = RemoveSpecificBigMul(null);
            var _0 = _;
            e = _0;
            var _1 = (SecurityDocumentElementsetCapacity(((d)), out f, out g) ? 0 : 1) * 1 + 62;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Uses the directory of aj as e and gets the registry f from
        /// AddResourceDataUppercaseLetter(ak). a is 29 when f has entries and 27 when it has none;
        /// for example, 3 entries give 1 * 2 + 27 = 29.
        /// </summary>
        private static System.Diagnostics.Process Launch_Begin(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = System.IO.Path.GetDirectoryName(aj);
            e = _;
            var _0 = AddResourceDataUppercaseLetter(ak);
            f = _0;
            var _1 = (f.Entries.Count != 0 ? 1 : 0) * 2 + 27;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Leaves through b = 5 with c = 97, the same values as FindOnPath_LeaveCandidates.
        /// </summary>
        private static bool FindOnPath_LeaveCandidatesEarly(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            b = ((5));
            c = ((97));
            return default;
        }
        /// <summary>
        /// a is 38 when i is available and 35 when it isn't; 35 is also the value for a missing
        /// entry.
        /// </summary>
        private static System.Diagnostics.Process Launch_CheckAvailable(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = ((i.IsAvailable ? 1 : 0)) * 3 + 35;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Reads FallbackExe into e, then resolves the primary d into f and g. a is 62 on success
        /// and 63 on failure, so the fallback value is already in hand before the primary result is
        /// known.
        /// </summary>
        private static IdeAvailability ResolveEntry_ReadFallback(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = RemoveSpecificBigMul((s).FallbackExe);
            var _0 = _;
            e = _0;
            var _1 = (SecurityDocumentElementsetCapacity(((d)), out f, out g) ? 0 : 1) * 1 + 62;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Keeps the exception and its Message in m and replaces the result with a new IdeConfig,
        /// so the returned settings fall back to defaults instead of the error propagating. It then
        /// sets b = 1 and c = 9, the same values as the try step.
        /// </summary>
        private static IdeConfig LoadSettings_Catch(ref int a, ref int b, ref int c, System.Exception d, ref System.Text.Json.JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref System.Exception i, ref string m) {
            var _ = (d);
            i = _;
            var _0 = ((i).Message);
            m = _0;
            var _1 = new IdeConfig();
            f = _1;
            b = ((1));
            c = ((9));
            return default;
        }
        /// <summary>
        /// Gets an id into m from GetNextAvailableIdeId(al). a is 33 when that id is blank and 32
        /// when it has text.
        /// </summary>
        private static System.Diagnostics.Process Launch_ReadDefault(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = f.GetNextAvailableIdeId(al);
            var _0 = _;
            m = _0;
            var _1 = (string.IsNullOrWhiteSpace(m) ? 1 : 0) * 1 + 32;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Sets a to 97 without any test.
        /// </summary>
        private static bool FindOnPath_ToNextDirectory(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            a = ((97));
            return default;
        }
        /// <summary>
        /// Disposes the entry enumerator r and sets b to 4.
        /// </summary>
        private static IdeRegistry Registry_DisposeEntries(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            r.Dispose();
            b = ((4));
            return default;
        }
        /// <summary>
        /// Clears the message m before the try step and sets a to 7.
        /// </summary>
        private static IdeConfig LoadSettings_Begin(ref int a, ref int b, ref int c, System.Exception d, ref System.Text.Json.JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref System.Exception i, ref string m) {
            var _ = ((string)null);
            m = _;
            a = ((7));
            return default;
        }
        /// <summary>
        /// CreateCopyGetGenericParamProps runs before the file is read. The JSON is parsed with
        /// case-insensitive property names, skipped comments and allowed trailing commas, so
        /// hand-edited files still load.
        /// </summary>
        private static IdeConfig LoadSettings_Try(ref int a, ref int b, ref int c, System.Exception d, ref System.Text.Json.JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref System.Exception i, ref string m) {
            CreateCopyGetGenericParamProps();
            var _ = InputEncodingVARFLAGFRESTRICTED();
            var _0 = System.IO.File.ReadAllText(_);
            var _1 = new System.Text.Json.JsonSerializerOptions();
            _1.PropertyNameCaseInsensitive = true;
            _1.ReadCommentHandling = System.Text.Json.JsonCommentHandling.Skip;
            _1.AllowTrailingCommas = true;
            var _2 = _1;
            e = _2;
            var _3 = System.Text.Json.JsonSerializer.Deserialize<IdeConfig>(_0, e);
            // Deserialize returns null for a file holding the JSON literal null; that case becomes
            // a new IdeConfig, and a null Ides list is replaced with an empty one, so the filter
            // below never sees a null list.
            var _4 = (_3 == null ? new IdeConfig() : _3);
            var _5 = _4;
            f = _5;
            List<IdeEntry> _6;
            if ((f).Ides == null) {
                var _7 = f;
                var _8 = new List<IdeEntry>();
                _6 = ((List<IdeEntry>)(_8));
                g = _6;
                (_7).Ides = _8;
            }
            // Keeps only entries accepted by IdeFilter, whose delegate is created on first use and
            // then reused. ToList produces a new list that replaces Ides.
            var _9 = _4;
            (_9).Ides = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where((_9).Ides, GetIDispatchForObjectgetCurrentSize.Filters.IdeFilter ?? (GetIDispatchForObjectgetCurrentSize.Filters.IdeFilter = new Func<IdeEntry, bool>(GetIDispatchForObjectgetCurrentSize.Filters.Instance.CCMPWPASCALPseudoCustomAttribute))));
            _5 = ((IdeConfig)(_4));
            f = _5;
            b = ((1));
            c = ((9));
            return default;
        }
        /// <summary>
        /// Takes the current candidate name into s and sets a to 93.
        /// </summary>
        private static bool FindOnPath_ReadCandidate(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = r.Current;
            s = _;
            a = ((93));
            return default;
        }
        /// <summary>
        /// Keeps the exception in e. a is 48 when the component g is present and 49 when it is
        /// null.
        /// </summary>
        private static void OpenConfig_Catch(ref int a, ref int b, ref int c, System.Exception d, ref System.Exception e, ref object f, Grasshopper.Kernel.IGH_Component g) {
            var _ = ((System.Exception)d);
            e = _;
            var _0 = (g != null ? 0 : 1) * 1 + 48;
            a = ((_0));
        }
        /// <summary>
        /// Reads piece g[i] into m. a is 111 for a blank piece and 110 otherwise; ".EXE;;.BAT" has
        /// an empty middle piece that gives 111.
        /// </summary>
        private static List<string> CandidateNames_ReadExtension(ref int a, ref int b, ref int c, ref List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string m, string p) {
            var _ = g[i];
            var _0 = _;
            m = _0;
            var _1 = (string.IsNullOrWhiteSpace(m) ? 1 : 0) * 1 + 110;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Clears the found path y. a is 86 when the name aj has text and 85 when it is blank.
        /// </summary>
        private static bool FindOnPath_Begin(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = ((string)null);
            var _0 = _;
            y = _0;
            var _1 = (string.IsNullOrWhiteSpace(aj) ? 0 : 1) * 1 + 85;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Records the full path t in y and sets x to true, then leaves with b = 5 and c = 103.
        /// </summary>
        private static bool FindOnPath_Found(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = t;
            var _0 = _;
            y = _0;
            var _1 = true;
            var _2 = (bool)(_1);
            x = ((_2));
            b = ((5));
            c = ((103));
            return default;
        }
        /// <summary>
        /// Advances to the next directory using the same 89/102 rule as FindOnPath_TestIndex.
        /// </summary>
        private static bool FindOnPath_NextDirectory(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            var _ = i + 1;
            i = _;
            var _0 = (i < g.Length ? (1 == 1 ? 1 : 0) : 0) * -13 + 102;
            a = ((_0));
            return default;
        }
        /// <summary>
        /// a is 70 when the fallback e is blank and 68 when it has text, the same test that
        /// ResolveEntry_NotePrimaryReason ends with.
        /// </summary>
        private static IdeAvailability ResolveEntry_CheckFallback(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 2 + 68;
            a = ((_));
            return default;
        }
        /// <summary>
        /// Returns null with b = 0.
        /// </summary>
        private static System.Diagnostics.Process Launch_ReturnNull(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            b = ((0));
            return default;
        }
        /// <summary>
        /// With no entry, d comes from RemoveSpecificBigMul(null). a then follows the 60/61 null
        /// test on s.
        /// </summary>
        private static IdeAvailability ResolveEntry_NoPrimary(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = RemoveSpecificBigMul(null);
            var _0 = _;
            d = _0;
            var _1 = (s == null ? 0 : 1) * 1 + 60;
            a = ((_1));
            return default;
        }
        /// <summary>
        /// Works like Launch_PrepareWithEntry but passes null where the entry's Args would go. It
        /// targets the same executable r with shell execution and sets a to 41.
        /// </summary>
        private static System.Diagnostics.Process Launch_PrepareWithoutEntry(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = getCurrentlyExecutingTaskCountEndContractBlock(null, e, aj);
            s = _;
            var _0 = new System.Diagnostics.ProcessStartInfo();
            _0.FileName = r;
            _0.Arguments = s;
            _0.UseShellExecute = true;
            var _1 = _0;
            t = _1;
            a = ((41));
            return default;
        }
        /// <summary>
        /// Assigns HashElementDigestValueSizegetExclude and creates registryLock. The lock object
        /// has to exist before Registry_PrepareLock passes it to Monitor.Enter.
        /// </summary>
        private static void InitializeStatics(ref int a, ref int b, ref int c, ref object d) {
            ref var _ = ref HashElementDigestValueSizegetExclude;
            var _0 = new char[6];
            var _1 = ((object)_0);
            d = _1;
            ((char[])d)[0] = unchecked((char)(139688643u ^ 139688629u));
            ((char[])d)[1] = unchecked((char)(1589171015u ^ 1589170996u));
            ((char[])d)[2] = unchecked((char)(1373991942u ^ 1373992037u));
            ((char[])d)[3] = unchecked((char)(1177270885u ^ 1177270794u));
            ((char[])d)[4] = unchecked((char)(2071720486u ^ 2071720514u));
            ((char[])d)[5] = unchecked((char)(23094347u ^ 23094318u));
            // _ is a ref alias of the field, so this assignment writes
            // HashElementDigestValueSizegetExclude itself and not a local copy.
            _ = new string(_0);
            var _4 = new object();
            var _5 = _4;
            registryLock = _5;
            b = ((0));
        }
        /// <summary>
        /// Returns the settings f with b = 0, either the parsed ones or the defaults set by
        /// LoadSettings_Catch.
        /// </summary>
        private static IdeConfig LoadSettings_Return(ref int a, ref int b, ref int c, System.Exception d, ref System.Text.Json.JsonSerializerOptions e, ref IdeConfig f, ref List<IdeEntry> g, ref System.Exception i, ref string m) {
            var _ = f;
            b = ((0));
            return _;
        }
        /// <summary>
        /// Disposes the candidate enumerator r and sets b to 3.
        /// </summary>
        private static bool FindOnPath_DisposeCandidates(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref string[] g, ref int i, ref string m, ref string p, ref List<string>.Enumerator r, ref string s, ref string t, ref bool x, ref string y, string aj) {
            r.Dispose();
            b = ((3));
            return default;
        }
        /// <summary>
        /// Joins the reasons in m with a one-character separator built in p, skipping blank items
        /// through NonEmptyFilter; reasons "x", "" and "y" join as two parts. It returns an
        /// unavailable result whose ResolvedExecutable is null.
        /// </summary>
        private static IdeAvailability ResolveEntry_Unavailable(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = new char[1];
            var _0 = ((object)_);
            p = _0;
            ((char[])p)[0] = unchecked((char)(108u ^ 76u));
            var _2 = string.Join(new string(_), System.Linq.Enumerable.Where(((IEnumerable<string>)(m)), GetIDispatchForObjectgetCurrentSize.Filters.NonEmptyFilter ?? (GetIDispatchForObjectgetCurrentSize.Filters.NonEmptyFilter = new Func<string, bool>(GetIDispatchForObjectgetCurrentSize.Filters.Instance.ReleaseFuncDescAttributeUsageAttribute))));
            var _3 = _2;
            var _4 = _3;
            r = _4;
            var _5 = new IdeAvailability();
            _5.Entry = s;
            _5.IsAvailable = false;
            _5.ResolvedExecutable = null;
            _5.Reason = r;
            b = ((0));
            return _5;
        }
        /// <summary>
        /// Returns g, which holds either the stored or the newly built registry, with b = 0.
        /// </summary>
        private static IdeRegistry Registry_Return(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            var _ = g;
            b = ((0));
            return _;
        }
        /// <summary>
        /// Keeps the exception in y. a is 43 when the component ak is present and 44 when it is
        /// null.
        /// </summary>
        private static System.Diagnostics.Process Launch_Catch(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string m, ref IdeEntry p, ref string r, ref string s, ref System.Diagnostics.ProcessStartInfo t, ref System.Diagnostics.Process x, ref System.Exception y, string aj, Grasshopper.Kernel.IGH_Component ak, string al) {
            var _ = ((System.Exception)d);
            y = _;
            var _0 = (ak != null ? 0 : 1) * 1 + 43;
            a = ((_0));
            return default;
        }
        /// <summary>
        /// Resolves the current entry s with CloseNamespaceDisallowApplicationBaseProbing and
        /// appends the result to m. It then advances: a is 17 when another entry follows and 19
        /// after the last, the same rule as Registry_FirstEntry.
        /// </summary>
        private static IdeRegistry Registry_AddEntry(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref List<IdeAvailability> m, ref object p, ref List<IdeEntry>.Enumerator r, ref IdeEntry s, Grasshopper.Kernel.IGH_Component t) {
            var _ = r.Current;
            s = _;
            m.Add(CloseNamespaceDisallowApplicationBaseProbing(s));
            var _0 = ((r.MoveNext() ? 1 : 0)) * -2 + 19;
            a = ((_0));
            return default;
        }
        /// <summary>
        /// Returns an available result that carries the fallback's path f and its message i.
        /// </summary>
        private static IdeAvailability ResolveEntry_FallbackFound(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref List<string> m, ref object p, ref string r, IdeEntry s) {
            var _ = new IdeAvailability();
            _.Entry = s;
            _.IsAvailable = true;
            _.ResolvedExecutable = f;
            _.Reason = i;
            b = ((0));
            return _;
        }
        [Serializable]
        private sealed partial class Filters {
            /// <summary>
            /// Object the cached filter delegates are bound to; it is set by InitializeInstance.
            /// </summary>
            public static GetIDispatchForObjectgetCurrentSize.Filters Instance;
            /// <summary>
            /// Created by LoadSettings_Try through ??= on first use, then reused on later loads.
            /// </summary>
            public static Func<IdeEntry, bool> IdeFilter;
            /// <summary>
            /// Created by ResolveEntry_Unavailable through ??= on first use, then reused.
            /// </summary>
            public static Func<string, bool> NonEmptyFilter;
            private static nint[] dispatchTable;
            /// <summary>
            /// a is 5 when Id is blank and 4 when it has text. A null entry also leads to 5 in
            /// IdeFilter_CheckNull, so both cases end at the same number.
            /// </summary>
            private static bool IdeFilter_CheckId(ref int a, ref int b, ref int c, IdeEntry d) {
                var _ = (string.IsNullOrWhiteSpace((d).Id) ? 1 : 0) * 1 + 4;
                a = ((_));
                return default;
            }
            /// <summary>
            /// Returns false with b = 0.
            /// </summary>
            private static bool IdeFilter_Reject(ref int a, ref int b, ref int c, IdeEntry d) {
                var _ = false;
                b = ((0));
                return _;
            }
            /// <summary>
            /// True only for a string with non-whitespace text, so null, "" and "  " are all
            /// dropped from the reasons.
            /// </summary>
            private static bool NonEmptyFilter_Test(ref int a, ref int b, ref int c, string d) {
                var _ = (bool)(!string.IsNullOrWhiteSpace(d));
                b = ((0));
                return _;
            }
            /// <summary>
            /// a is 3 for a non-null entry and 5 for null.
            /// </summary>
            private static bool IdeFilter_CheckNull(ref int a, ref int b, ref int c, IdeEntry d) {
                var _ = (d != null ? 0 : 1) * 2 + 3;
                a = ((_));
                return default;
            }
            /// <summary>
            /// Creates the Instance object and sets b to 1.
            /// </summary>
            private static void InitializeInstance(ref int a, ref int b, ref int c) {
                var _ = new GetIDispatchForObjectgetCurrentSize.Filters();
                Instance = ((GetIDispatchForObjectgetCurrentSize.Filters)_);
                b = ((1));
            }
            /// <summary>
            /// Returns whether Label has non-whitespace text, so an entry with an Id but a blank
            /// Label gets false here.
            /// </summary>
            private static bool IdeFilter_CheckLabel(ref int a, ref int b, ref int c, IdeEntry d) {
                var _ = (bool)(!string.IsNullOrWhiteSpace((d).Label));
                b = ((0));
                return _;
            }
        }
    }
}
