/*
 * Finds, configures and launches external code editors for Grasshopper components, split into many
 * small step methods that each do one piece of work and leave codes in the shared ref int
 * parameters a, b and c. The Settings steps read a JSON editor configuration with lenient options
 * and fall back to a new IdeConfig on error, and the Config steps make sure the configuration file
 * and its folder exist. The Registry steps build one IdeRegistry from the configured entries and
 * cache it behind SyncRoot. The Resolve, Locate, Search and Extensions steps decide whether an
 * entry's executable or its fallback can be found, partly by walking directory lists with
 * candidate extensions. The Launch steps pick the requested entry or the next available one and
 * start it through the shell, and the OpenConfig steps open the configuration file itself.
 */
using System;
using System.Linq;

namespace System.Runtime.CompilerServices.EscapedDefineEnum
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class getExceptionTypesetAppDomainManagerAssembly
    {
        /// <summary>
        /// Filled once by InitializeStatics from a fixed six-character table; nothing else here
        /// writes it.
        /// </summary>
        public static string ApartmentStateByteArrayTypeInfo;
        /// <summary>
        /// Lock object created in InitializeStatics and used by RegistryPrepareLock and
        /// RegistryEnterLock, so InitializeStatics must run before any registry is built.
        /// </summary>
        private static object SyncRoot;
        /// <summary>
        /// Written only by RegistryStoreCache while SyncRoot is held, but read without the lock by
        /// RegistryCheckCache, which is why RegistryEnterLock checks it a second time.
        /// </summary>
        private static IdeRegistry CachedRegistry;
        private static nint[] StepTable;

        /// <summary>
        /// Picks the next step from whether a component was passed: a non-null r gives 36 and a
        /// null r gives 37.
        /// </summary>
        private static System.Diagnostics.Process LaunchCheckComponentForMissingEditor(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            a = 36 + (r is not null ? 0 : 1);
            return null;
        }

        
        /// <summary>
        /// Leaves the same pair (5 in b, 50 in c) as OpenConfigStart, so the normal path and this
        /// one continue at the same place.
        /// </summary>
        private static void OpenConfigLeaveTry(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, Grasshopper.Kernel.IGH_Component g)
        {
            b = 5;
            c = 50;
        }



        /// <summary>
        /// Leaves 58 when no entry is given and 59 when there is one, so a missing entry is handled
        /// before any of its fields are read.
        /// </summary>
        private static IdeAvailability ResolveCheckEntry(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            a = 58 + (m is null ? 0 : 1);
            return default;
        }

        /// <summary>
        /// Reads the configuration file path into d and its folder into e; an existing folder gives
        /// 3 and a missing one gives 2, so the folder is created only when needed.
        /// </summary>
        private static void ConfigGetPaths(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            d = VARFLAGFREQUESTEDITContractReferenceAssemblyAttribute();
            e = System.IO.Path.GetDirectoryName(d);
            a = 2 + (System.IO.Directory.Exists(e) ? 1 : 0);
        }

        /// <summary>
        /// Hands the input back unchanged, the case taken when there is nothing to expand.
        /// </summary>
        private static string ExpandReturnInput(ref int a, ref int b, ref int c, string d)
        {
            var e = d;
            b = default;
            return e;
        }

        /// <summary>
        /// Result value used when the search stops before looking at any directory.
        /// </summary>
        private static bool SearchReturnFalseEarly(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            var r = default(bool);
            b = default;
            return r;
        }
        /// <summary>
        /// A blank f gives 55 and any other text gives 56; d and e are only passed through here.
        /// </summary>
        private static string FormatCheckTemplate(ref int a, ref int b, ref int c, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler d, ref object e, string f, string g, string i)
        {
            a = 55 + (string.IsNullOrWhiteSpace(f) ? 0 : 1);
            return default;
        }


        /// <summary>
        /// Passes the entry's Exe through IsFamilyGetVarCustData into d, then leaves 60 for a null
        /// entry and 61 otherwise.
        /// </summary>
        private static IdeAvailability ResolveExpandExe(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            d = IsFamilyGetVarCustData(m.Exe);

            a = 60 + (m is null ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Builds the argument string from the entry's Args with the folder in e and the path in q.
        /// UseShellExecute lets the operating system shell resolve FileName, so l may be a plain
        /// command or a document path.
        /// </summary>
        private static System.Diagnostics.Process LaunchPrepareWithEntry(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            m = getHasInfoClone(k.Args, e, q);
            n = new global::System.Diagnostics.ProcessStartInfo
            {
                FileName = l,
                Arguments = m,
                UseShellExecute = true,
            };
            // Both Prepare steps leave 41, so the start step runs the same way with or without an
            // entry.
            a = 41;
            return null;
        }

        /// <summary>
        /// Checks whether a fallback resolution was found: a non-null i gives 34 and a null i gives
        /// 35.
        /// </summary>
        private static System.Diagnostics.Process LaunchCheckResolution(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            a = 34 + (i is not null ? 0 : 1);
            return null;
        }


        /// <summary>
        /// A case-insensitive match of d and e gives 70 and a mismatch gives 69; for example
        /// "Code.exe" and "code.EXE" count as equal, so an identical fallback path is not searched
        /// a second time.
        /// </summary>
        private static IdeAvailability ResolveCompareFallback(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            a = 69 + (string.Equals(d, e, StringComparison.OrdinalIgnoreCase) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Directory.CreateDirectory does nothing when the folder already exists, so reaching this
        /// twice is harmless. Afterwards an existing file gives 4 and a missing one gives 5, which
        /// leads to writing the default content.
        /// </summary>
        private static void ConfigCreateDirectory(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            global::System.IO.Directory.CreateDirectory(e);
            a = 4 + (global::System.IO.File.Exists(d) ? 0 : 1);
        }


        /// <summary>
        /// Adds the availability of the current entry to j, then moves on; another entry gives 17
        /// (19 - 2) and the end of the list gives 19.
        /// </summary>
        private static IdeRegistry RegistryResolveEntry(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            m = l.Current;
            j.Add(CapsLockGetDoubleArray(m));
            a = (l.MoveNext() ? 1 : 0) * -2 + 19;
            return default;
        }

        /// <summary>
        /// Clears the result path first so a failed search leaves p null; a blank name gives 85 and
        /// a non-blank one 86.
        /// </summary>
        private static bool SearchStart(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            p = null;
            a = 85 + (string.IsNullOrWhiteSpace(q) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Records the fallback reason. Since j has just been added to, its Count is at least one
        /// and a is 71 here.
        /// </summary>
        private static IdeAvailability ResolveRecordFallbackReason(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            j.Add(i);
            a = 71 + (j.Count != 0 ? 0 : 1);
            return default;
        }

        /// <summary>
        /// First, lock-free look at the cache: a built registry gives 11 and a missing one 12, so
        /// the lock is taken only while the registry is still unbuilt.
        /// </summary>
        private static IdeRegistry RegistryCheckCache(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            a = 11 + (CachedRegistry is not null ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Advances the directory index before testing it; with three directories, i going from 0
        /// to 1 gives 89 (102 - 13), and i reaching 3 gives 102.
        /// </summary>
        private static bool SearchNextDirectory(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            a = 102 + (++i < g.Length ? 1 : 0) * -13;
            return default;
        }

        /// <summary>
        /// Returns the registry kept in g, which RegistryUseCache or RegistryStoreCache filled.
        /// </summary>
        private static IdeRegistry RegistryReturnResult(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            b = 0;
            return g;
        }
        /// <summary>
        /// An index inside the split list gives 109 (113 - 4), and one past the end gives 113.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ExtensionsCheckItems(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string j, string k)
        {
            a = 113 + (i < g.Length ? 1 : 0) * -4;
            return default;
        }
        /// <summary>
        /// A blank input gives 52 and any other input 53, so blank text is never passed to
        /// environment expansion.
        /// </summary>
        private static string ExpandCheckInput(ref int a, ref int b, ref int c, string d)
        {
            a = 52 + (string.IsNullOrWhiteSpace(d) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// A blank fallback path e gives 70 (68 + 2) and a non-blank one 68.
        /// </summary>
        private static IdeAvailability ResolveCheckFallbackEmpty(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            a = 68 + (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 2;
            return default;
        }
        /// <summary>
        /// Leaves the same pair (3 in b, 45 in c) as LaunchStartProcess, so a cleared process joins
        /// the normal path with o set to null.
        /// </summary>
        private static System.Diagnostics.Process LaunchClearProcess(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            o = null;
            b = 3;
            c = 45;
            return o;
        }
        /// <summary>
        /// Fixed jump to 18 with no test.
        /// </summary>
        private static IdeRegistry RegistryGoToBuild(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            a = 18;
            return default;
        }
        private static bool SearchReturnFalse(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            var r = default(bool);
            b = 0;
            return r;
        }
        /// <summary>
        /// Leaves 6 in b and 100 in c, the target for a directory with a blank name.
        /// </summary>
        private static bool SearchLeaveNotFound(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            b = 6;
            c = 100;
            return default;
        }

        /// <summary>
        /// Takes the lock object into e and resets the taken flag f to false, which Monitor.Enter
        /// requires of its ref argument.
        /// </summary>
        private static IdeRegistry RegistryPrepareLock(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            e = SyncRoot;
            f = new bool();
            a = 13;
            return default;
        }
        /// <summary>
        /// With an empty registry, a non-null component gives 28 and a null component gives 29.
        /// </summary>
        private static System.Diagnostics.Process LaunchCheckComponentForEmptyRegistry(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            a = 28 + (r is not null ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Builds a positive result for the primary executable, keeping its resolved path f and
        /// reason g; Entry points back at the entry that was checked.
        /// </summary>
        private static IdeAvailability ResolveReturnPrimary(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            var res = new IdeAvailability
            {
                Entry = m,
                IsAvailable = true,
                ResolvedExecutable = f,
                Reason = g,
            };
            b = 0;
            return res;
        }
        /// <summary>
        /// Strips quote marks from both ends of the directory, so "\"C:\\Tools\"" becomes C:\Tools,
        /// then starts enumerating the candidate extensions in e.
        /// </summary>
        private static bool SearchBeginExtensions(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            k = j.Trim('"');
            l = e.GetEnumerator();
            a = 91;
            return default;
        }

        /// <summary>
        /// Clears i before the lookup; a found entry gives 30 and a missing one gives 31.
        /// </summary>
        private static System.Diagnostics.Process LaunchTryGetRequested(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            i = null;
            a = 30 + (f.TryGetEntry(s, out i) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Keeps the thrown exception in e; a non-null component gives 48 and a null one gives 49.
        /// </summary>
        private static void OpenConfigCaptureError(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, Grasshopper.Kernel.IGH_Component g)
        {
            e = d;
            a = 48 + (g is not null ? 0 : 1);
        }
        /// <summary>
        /// Uses the registry another thread already built while this one waited for the lock, and
        /// leaves the same pair (5, 25) as RegistryStoreCache.
        /// </summary>
        private static IdeRegistry RegistryUseCache(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            g = CachedRegistry;
            b = 5;
            c = 25;
            return default;
        }
        private static System.Diagnostics.Process LaunchReturnProcess(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            b = 0;
            return o;
        }

        /// <summary>
        /// Starts an empty reason list; a non-blank primary path d gives 66 and a blank one gives
        /// 67.
        /// </summary>
        private static IdeAvailability ResolveStart(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            j = new();
            a = 66 + (string.IsNullOrWhiteSpace(d) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Keeps the exception and its message, and replaces the configuration with a new IdeConfig
        /// so the caller gets defaults instead of the error. It leaves the same pair (4, 9) as
        /// SettingsLoad.
        /// </summary>
        private static IdeConfig SettingsHandleError(ref int a, ref int b, ref int c, Exception d, ref global::System.Text.Json.JsonSerializerOptions e, ref IdeConfig f, ref global::System.Collections.Generic.List<IdeEntry> g, ref Exception i, ref string j)
        {
            i = d;
            j = i.Message;
            f = new IdeConfig();
            b = 4;
            c = 9;
            return default;
        }

        /// <summary>
        /// Returns null as the launch result, with 0 in b as in the other return steps.
        /// </summary>
        private static System.Diagnostics.Process LaunchReturnNull(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Same test as SearchNextDirectory but without advancing i, used for the first directory:
        /// with an empty list, 0 &lt; 0 fails and gives 102.
        /// </summary>
        private static bool SearchCheckDirectories(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            a = 102 + (i < g.Length ? 1 : 0) * -13;
            return default;
        }

        /// <summary>
        /// Clears both out values so a failed lookup leaves them null; blank input gives 74 and any
        /// other input 75.
        /// </summary>
        private static bool LocateStart(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            e = null;
            f = null;
            a = 74 + (string.IsNullOrWhiteSpace(g) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// An existing configuration file gives 4 and a missing one gives 5.
        /// </summary>
        private static void ConfigCheckFile(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            a = 4 + (global::System.IO.File.Exists(d) ? 0 : 1);
        }

        /// <summary>
        /// Text containing a percent sign gives 76 and text without one gives 77, since only %NAME%
        /// patterns need environment expansion.
        /// </summary>
        private static bool LocateCheckVariables(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = 76 + (g.Contains('%') ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Process.Start returns null when the shell hands the request to an already running
        /// program, so o may be null after a successful call.
        /// </summary>
        private static System.Diagnostics.Process LaunchStartProcess(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            o = global::System.Diagnostics.Process.Start(n);
            b = 3;
            c = 45;
            return default;
        }
        /// <summary>
        /// File.WriteAllText replaces any existing file with the default content.
        /// </summary>
        private static void ConfigWriteDefault(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            global::System.IO.File.WriteAllText(d, AddNamedPermissionSetTypeToken());
            b = 0;
        }
        /// <summary>
        /// Reads the split item at i; a non-blank item gives 110 and a blank one, such as the empty
        /// string between two semicolons, gives 111.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ExtensionsReadItem(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string j, string k)
        {
            j = g[i];
            a = 110 + 
                
                (string.IsNullOrWhiteSpace(j) ? 1 : 0) * 1;
            return default;
        }
        /// <summary>
        /// Starts a new candidate list; Windows gives 105, and other platforms give 113 (105 + 8),
        /// going straight on with only what the later steps add.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ExtensionsStart(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string j, string k)
        {
            d = new();
            a = 105 + (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(global::System.Runtime.InteropServices.OSPlatform.Windows) ? 0 : 1) * 8;
            return default;
        }

        /// <summary>
        /// Creates the shared SyncRoot lock and fills ApartmentStateByteArrayTypeInfo; d also
        /// receives the character array, so the caller holds the same buffer.
        /// </summary>
        private static void InitializeStatics(ref int a, ref int b, ref int c, ref object d)
        {
            var chars = new char[6];
            d = chars;
            chars[0] = unchecked((char)(1858963232u ^ 1858963286u));
            chars[1] = unchecked((char)(13796522u ^ 13796569u));
            chars[2] = unchecked((char)(503580570u ^ 503580665u));
            chars[3] = unchecked((char)(538504483u ^ 538504524u));
            chars[4] = unchecked((char)(354157214u ^ 354157306u));
            chars[5] = unchecked((char)(1572165274u ^ 1572165375u));
            ApartmentStateByteArrayTypeInfo = new string(chars);
            SyncRoot = new object();
            b = 0;
        }
        /// <summary>
        /// Another extension gives 92 (98 - 6) and the end of the list gives 98.
        /// </summary>
        private static bool SearchNextExtension(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            a = 98 + (l.MoveNext() ? 1 : 0) * -6;
            return default;
        }
        /// <summary>
        /// A name without an extension gives 106 and one with an extension gives 113; for example
        /// "code" gives 106 and "code.exe" gives 113.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ExtensionsCheckGiven(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string j, string k)
        {
            a = 106 + (string.IsNullOrWhiteSpace(System.IO.Path.GetExtension(k)) ? 0 : 1) * 7;
            return default;
        }

        /// <summary>
        /// An available fallback gives 38 (35 + 3) and an unavailable one gives 35.
        /// </summary>
        private static System.Diagnostics.Process LaunchCheckFallbackAvailable(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            a = 35 + (i.IsAvailable ? 1 : 0) * 3;
            return default;
        }
        /// <summary>
        /// Leaves 6 in b with no other change, the same code RegistryExitLock and
        /// RegistryDisposeEntries use.
        /// </summary>
        private static IdeRegistry RegistryEndFinally(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            b = 6;
            return default;
        }
        /// <summary>
        /// GetInvalidFileNameChars includes the directory separators, so a bare name such as "code"
        /// gives 88, while a name that holds a path, such as "bin/code", gives 87 and is not
        /// searched through the directory list.
        /// </summary>
        private static bool SearchCheckFileName(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            a = 87 + (q.IndexOfAny(global::System.IO.Path.GetInvalidFileNameChars()) < 0 ? 1 : 0);
            return default;
        }
        /// <summary>
        /// On success the expanded path lands in e and a is 82; on failure a is 83.
        /// </summary>
        private static bool LocateTryExpand(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = 82 + (DigestMethodgetReturnXmlElementName(g, out e) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Releases the lock taken in RegistryEnterLock; it is reached only after
        /// RegistryCheckLockTaken has seen f set.
        /// </summary>
        private static IdeRegistry RegistryExitLock(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            global::System.Threading.Monitor.Exit(e);
            b = 6;
            return default;
        }
        /// <summary>
        /// Returns the found flag o, which SearchFound sets together with the path in p.
        /// </summary>
        private static bool SearchReturnResult(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            var r = o;
            b = default;
            return r;
        }
        /// <summary>
        /// Reads directory i; a non-blank one gives 90, and a blank one, such as an empty entry in
        /// a path list, gives 100.
        /// </summary>
        private static bool SearchReadDirectory(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            j = g[i];
            a = 90 + (string.IsNullOrWhiteSpace(j) ? 1 : 0) * 10;
            return default;
        }
        

        /// <summary>
        /// macOS gives 115 and every other platform 116.
        /// </summary>
        private static string PlatformCheckMac(ref int a, ref int b, ref int c, ref object d)
        {
            a = 115 + (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX) ? 0 : 1);
            return default;
        }


        /// <summary>
        /// Fixed jump to 97, the point shared with SearchLeaveExtensions and
        /// SearchLeaveAfterDirectory.
        /// </summary>
        private static bool SearchGoToEndFinally(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            a = 97;
            return default;
        }

        /// <summary>
        /// Leaves 5 in b and 21 in c after the entries have been added.
        /// </summary>
        private static IdeRegistry RegistryLeaveTry(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            b = 5;
            c = 21;
            return default;
        }

        /// <summary>
        /// Monitor.Enter sets f only once the lock is held. The cache is checked again because
        /// another thread may have stored a registry between RegistryCheckCache and this point: 14
        /// if it did, 15 otherwise.
        /// </summary>
        private static IdeRegistry RegistryEnterLock(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            global::System.Threading.Monitor.Enter(e,ref f);
            a = 14 + (CachedRegistry is not null ? 0 : 1);
            return default;
        }

        /// <summary>
        /// Same check as ResolveLocatePrimary, but the fallback path e comes from
        /// IsFamilyGetVarCustData(null) instead of the entry's FallbackExe.
        /// </summary>
        private static IdeAvailability ResolveLocatePrimaryWithoutFallback(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            e = IsFamilyGetVarCustData(null);
            a = 62 
                
                + 
                
                (CriticalHandleaddFirstChanceException(d,out f, out g) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Keeps the given name unchanged as the only candidate.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ExtensionsAddGiven(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string j, string k)
        {
            d.Add(k);
            b = 0;
            return d;
        }
        /// <summary>
        /// Builds the registry from the availability list j and publishes it to CachedRegistry
        /// while the lock is still held, so the next caller takes the lock-free path in
        /// RegistryCheckCache.
        /// </summary>
        private static IdeRegistry RegistryStoreCache(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            CachedRegistry = new(j);
            g = CachedRegistry;
            b = 5;
            c = 25;
            return default;
        }
        /// <summary>
        /// Same branch as ResolveExpandExe, but the primary path d comes from
        /// IsFamilyGetVarCustData(null) instead of the entry's Exe.
        /// </summary>
        private static IdeAvailability ResolveExpandDefault(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            d = IsFamilyGetVarCustData(null);
            a = 60 + (m is null ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Records the full candidate path as the result and leaves 6 in b and 103 in c, so the
        /// extension enumerator is still disposed after a hit.
        /// </summary>
        private static bool SearchFound(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            p = n;
            o = true;
            b = 6;
            c = 103;
            return default;
        }
        /// <summary>
        /// Leaves the same pair (6, 97) as SearchLeaveAfterDirectory, so both exits pass through
        /// the same cleanup.
        /// </summary>
        private static bool SearchLeaveExtensions(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            b = 6;
            c = 97;
            return default;
        }
        /// <summary>
        /// At least one recorded reason gives 71 and none gives 72.
        /// </summary>
        private static IdeAvailability ResolveCheckReasons(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            a = 71 + (j.Count != 0 ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Builds a positive result that points at the fallback executable f and carries the
        /// fallback reason i, not the primary reason g.
        /// </summary>
        private static IdeAvailability ResolveReturnFallback(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            var res = new IdeAvailability
            {
                Entry = m,
                IsAvailable = true,
                ResolvedExecutable = f,
                Reason = i,
            };
            b = 0;
            return res;
        }
        /// <summary>
        /// Same formula as the end of RegistryResolveEntry: another entry gives 17 and the end of
        /// the list gives 19.
        /// </summary>
        private static IdeRegistry RegistryMoveNext(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            a = 19 + (l.MoveNext() ? 1 : 0) * -2;
            return default;
        }
        /// <summary>
        /// A rooted path gives 78 and a relative one 81 (78 + 3); for example "C:\\Tools\\code.exe"
        /// on Windows is rooted and goes to the file check.
        /// </summary>
        private static bool LocateCheckRooted(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = 78 + (System.IO.Path.IsPathRooted(g) ? 0 : 1) * 3;
            return default;
        }

        /// <summary>
        /// Takes the folder of q into e and loads the registry for component r; an empty registry
        /// gives 27 and a non-empty one 29 (27 + 2).
        /// </summary>
        private static System.Diagnostics.Process LaunchLoadRegistry(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            e = System.IO.Path.GetDirectoryName(q);
            f = IsConsoleEnabledRegistryPermissionAccess(r);
            a = 27 + (f.Entries.Count is 0 ? 0 : 1) * 2;
            return default;
        }
        /// <summary>
        /// Holds the current extension in m for SearchCheckCandidate.
        /// </summary>
        private static bool SearchReadExtension(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            m = l.Current;
            a = 93;
            return default;
        }
        
        /// <summary>
        /// StringSplitOptions.None keeps empty items, so "a;;b" gives three items, the middle one
        /// empty, and an empty f gives one empty item; ExtensionsReadItem skips those. The index i
        /// restarts at 0.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ExtensionsSplit(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string j, string k)
        {
            g = f.Split(';', StringSplitOptions.None);
            i = 0;
            a = 112;
            return default;
        }

        /// <summary>
        /// Clears the error message so that only a failed load leaves one in j.
        /// </summary>
        private static IdeConfig SettingsStart(ref int a, ref int b, ref int c, Exception d, ref global::System.Text.Json.JsonSerializerOptions e, ref IdeConfig f, ref global::System.Collections.Generic.List<IdeEntry> g, ref Exception i, ref string j)
        {
            j = null;
            a = 7;
            return default;
        }
        /// <summary>
        /// Leaves the same pair (6, 97) as SearchLeaveExtensions, joining the same cleanup.
        /// </summary>
        private static bool SearchLeaveAfterDirectory(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            b = 6;
            c = 97;
            return default;
        }

        /// <summary>
        /// Ends the open request with 0 in b.
        /// </summary>
        private static void OpenConfigReturn(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, Grasshopper.Kernel.IGH_Component g)
        {
            b = 0;
        }
        /// <summary>
        /// Appends the trimmed item to the given name, so k "code" and item " .EXE " give
        /// "code.EXE", then advances i: more items give 109, the end gives 113.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ExtensionsAddItem(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string j, string k)
        {
            d.Add(k + j.Trim());
            a = (++i < g.Length ? 1 : 0) * -4 + 113;
            return default;
        }


        /// <summary>
        /// Comments and trailing commas are allowed and property names match regardless of case, so
        /// a hand-edited file still loads; any exception from reading or parsing is handled by
        /// SettingsHandleError.
        /// </summary>
        private static IdeConfig SettingsLoad(ref int a, ref int b, ref int c, Exception d, ref global::System.Text.Json.JsonSerializerOptions e, ref IdeConfig f, ref global::System.Collections.Generic.List<IdeEntry> g, ref Exception i, ref string j)
        {
            TKINDENUMResourceManagerCreatingResourceSet();
            var configFilenull = VARFLAGFREQUESTEDITContractReferenceAssemblyAttribute();
            var json = System.IO.File.ReadAllText(configFilenull);
            e = new System.Text.Json.JsonSerializerOptions
            {
                // Serialization options.
                PropertyNameCaseInsensitive = true,
                ReadCommentHandling = System.Text.Json.JsonCommentHandling.Skip,
                AllowTrailingCommas = true,
            };
            // Deserialize returns null for a JSON document that is only the literal null, so a new
            // IdeConfig takes its place.
            var settings = // Deserialize configuration.
                System.Text.Json.JsonSerializer.Deserialize<IdeConfig>(json, e) ?? new IdeConfig();
            f = settings;
            // A file without an Ides list leaves it null, and Where would throw on null, so an
            // empty list is put in both f.Ides and g first.
            if (f.Ides == null)
                f.Ides = g = new();
            // The filter delegate is created on first use from the nested class's single instance
            // and stored in AllowExponentAssemblyCopyrightAttribute, so later loads reuse it;
            // ToList makes a new list holding the kept entries.
            settings.Ides = settings.Ides.Where(getCurrentStateCpobj.AllowExponentAssemblyCopyrightAttribute ??= getCurrentStateCpobj.RemotingXmlConfigFileDataFinalizationHelper.ClientAsyncReplyTerminatorSinkOemMinus).ToList();
            f = settings;
            b = 4;
            c = 9;

            return default;
        }

        /// <summary>
        /// Asks the registry for the next available entry id after s; a non-blank id gives 32 and a
        /// blank one 33.
        /// </summary>
        private static System.Diagnostics.Process LaunchResolveFallbackId(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            j = f.GetNextAvailableIdeId(s);
            a = 32 + (string.IsNullOrWhiteSpace(j) ? 1 : 0) * 1;
            return default;
        }
        /// <summary>
        /// Replaces each %NAME% with the value of that environment variable and leaves unknown
        /// names as written, so "%LOCALAPPDATA%\\x" expands but "%NOPE%\\x" stays the same.
        /// </summary>
        private static string ExpandEnvironment(ref int a, ref int b, ref int c, string d)
        {
            var e = Environment.ExpandEnvironmentVariables(d);
            b = default;
            return e;
        }
        /// <summary>
        /// An existing file gives 79 and a missing one gives 80.
        /// </summary>
        private static bool LocateCheckFile(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, string g)
        {
            a = 79 + (global::System.IO.File.Exists(g) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Records the primary reason g, then checks the fallback path: blank gives 70 and
        /// non-blank gives 68.
        /// </summary>
        private static IdeAvailability ResolveRecordPrimaryReason(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            j.Add(g);
            a = 68 + (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 2;
            return default;
        }

        /// <summary>
        /// Joins the directory and extension into a candidate path; "C:\\bin" with "code.exe" gives
        /// "C:\\bin\\code.exe". An existing file gives 94 and a missing one 95.
        /// </summary>
        private static bool SearchCheckCandidate(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            n = System.IO.Path.Combine(k,m);
            a = 94 + (System.IO.File.Exists(n) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// The bool result is not used; a found entry is seen through i being non-null, giving 34,
        /// and null gives 35.
        /// </summary>
        private static System.Diagnostics.Process LaunchTryGetFallback(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            f.TryGetEntry(j, out i);
            a = 34 + (i is not null ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Returns whichever configuration f holds, loaded or default.
        /// </summary>
        private static IdeConfig SettingsReturn(ref int a, ref int b, ref int c, Exception d, ref global::System.Text.Json.JsonSerializerOptions e, ref IdeConfig f, ref global::System.Collections.Generic.List<IdeEntry> g, ref Exception i, ref string j)
        {
            var result = f;
            b = 0;
            return result;
        }
        /// <summary>
        /// Keeps the start failure in p; a non-null component gives 43 and a null one 44.
        /// </summary>
        private static System.Diagnostics.Process LaunchCaptureError(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            p = d;
            a = 43 + (r is not null ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Opens the configuration file with the program the shell has registered for it, and
        /// leaves the same pair (5, 50) as OpenConfigLeaveTry.
        /// </summary>
        private static void OpenConfigStart(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, Grasshopper.Kernel.IGH_Component g)
        {
            TKINDENUMResourceManagerCreatingResourceSet();
            global::System.Diagnostics.Process.Start(new global::System.Diagnostics.ProcessStartInfo
            {
                FileName = VARFLAGFREQUESTEDITContractReferenceAssemblyAttribute(),
                UseShellExecute = true,
            });
            b = 5;
            c = 50;
        }

        /// <summary>
        /// Also fills the fallback path e from the entry's FallbackExe before the primary path d is
        /// tried; a hit puts the path in f and the reason in g and gives 62, and a miss gives 63.
        /// </summary>
        private static IdeAvailability ResolveLocatePrimary(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            e = IsFamilyGetVarCustData(m.FallbackExe);
            a = 62 
                
                + 
                (CriticalHandleaddFirstChanceException(d, out f, out g) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Tries the fallback path e; a hit fills f and the reason i and gives 64, and a miss gives
        /// 65.
        /// </summary>
        private static IdeAvailability ResolveLocateFallback(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, ref string g, ref string i, ref global::System.Collections.Generic.List<string> j, ref object k, ref string l, IdeEntry m)
        {
            a = 64 + (CriticalHandleaddFirstChanceException(e, out f, out i) ? 0 : 1);
            return default;
        }
        /// <summary>
        /// Reads the chosen entry and its resolved path from i; a missing entry gives 39 and a
        /// present one 40, which picks between the two Prepare steps.
        /// </summary>
        private static System.Diagnostics.Process LaunchReadResolution(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            k = i.Entry;
            l = i.ResolvedExecutable;
            a = 39 + (k is not null ? 1 : 0) * 1;
            return default;
        }


        /// <summary>
        /// Returns the cached registry directly when the first check found one, without taking the
        /// lock.
        /// </summary>
        private static IdeRegistry RegistryReturnCache(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            b = 0;
            return CachedRegistry;
        }

        /// <summary>
        /// Disposes the extension enumerator and leaves 4 in b.
        /// </summary>
        private static bool SearchDisposeExtensions(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            l.Dispose();
            b = 4;
            return default;
        }

        private static bool SearchReturnFalseLate(ref int a, ref int b, ref int c, Exception d, ref global::System.Collections.Generic.List<string> e, ref object f, ref string[] g, ref int i, ref string j, ref string k, ref global::System.Collections.Generic.List<string>.Enumerator l, ref string m, ref string n, ref bool o, ref string p, string q)
        {
            var res = default(bool);
            b = 0;
            return res;
        }

        /// <summary>
        /// Moves past a blank item: more items give 109, the end gives 113.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ExtensionsSkipItem(ref int a, ref int b, ref int c, ref global::System.Collections.Generic.List<string> d, ref object e, ref string f, ref string[] g, ref int i, ref string j, string k)
        {
            a = 113 + (++i < g.Length ? 1 : 0) * -4;
            return default;
        }
        /// <summary>
        /// Only releases the lock when f shows it was taken, because Monitor.Exit on a lock that is
        /// not held throws SynchronizationLockException; f true gives 23 and false gives 24.
        /// </summary>
        private static IdeRegistry RegistryCheckLockTaken(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            a = 23 + (f ? 0 : 1);
            return default;
        }


        private static void ConfigReturn(ref int a, ref int b, ref int c, ref string d, ref string e)
        {
            b = 0;
        }
        /// <summary>
        /// Same as LaunchPrepareWithEntry but passes null where the entry's Args would go.
        /// </summary>
        private static System.Diagnostics.Process LaunchPrepareWithoutEntry(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            m = getHasInfoClone(null, e, q);
            n = new global::System.Diagnostics.ProcessStartInfo
            {
                FileName = l,
                Arguments = m,
                UseShellExecute = true,
            };
            a = 41;
            return null;
        }

        /// <summary>
        /// Disposes the entry enumerator and leaves 6 in b, like RegistryExitLock.
        /// </summary>
        private static IdeRegistry RegistryDisposeEntries(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref IdeRegistry g, ref string i, ref global::System.Collections.Generic.List<IdeAvailability> j, ref object k, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator l, ref IdeEntry m, Grasshopper.Kernel.IGH_Component n)
        {
            l.Dispose();
            b = 6;
            return default;
        }
        /// <summary>
        /// Available gives 33 (31 + 2) and unavailable gives 31.
        /// </summary>
        private static System.Diagnostics.Process LaunchCheckRequestedAvailable(ref int a, ref int b, ref int c, Exception d, ref string e, ref IdeRegistry f, ref object g, ref IdeAvailability i, ref string j, ref IdeEntry k, ref string l, ref string m, ref global::System.Diagnostics.ProcessStartInfo n, ref global::System.Diagnostics.Process o, ref Exception p, string q, Grasshopper.Kernel.IGH_Component r, string s)
        {
            a = 31 + (i.IsAvailable ? 1 : 0) * 2;
            return default;
        }

        
        [Serializable]
        private sealed partial class getCurrentStateCpobj
        {
            /// <summary>
            /// Single instance created by InitializeInstance; SettingsLoad reads it when building
            /// the entry filter.
            /// </summary>
            public static getExceptionTypesetAppDomainManagerAssembly.getCurrentStateCpobj RemotingXmlConfigFileDataFinalizationHelper;
            /// <summary>
            /// Entry filter created on first use in SettingsLoad and kept for later loads.
            /// </summary>
            public static Func<IdeEntry, bool> AllowExponentAssemblyCopyrightAttribute;
            public static Func<string, bool> CleanUpManagedDataRemotingSurrogateSelector;
            private static nint[] StepTable;

            /// <summary>
            /// Creates the single instance and leaves 1 in b.
            /// </summary>
            private static void InitializeInstance(ref int a, ref int b, ref int c)
            {
                RemotingXmlConfigFileDataFinalizationHelper = new getExceptionTypesetAppDomainManagerAssembly.getCurrentStateCpobj();
                b = 1;
            }

            /// <summary>
            /// An entry is kept only when its Label has visible text; null, empty and
            /// whitespace-only labels are dropped.
            /// </summary>
            private static bool EntryHasLabel(ref int a, ref int b, ref int c, IdeEntry d)
            {
                var res = !string.IsNullOrWhiteSpace(d.Label);
                b = default;
                return res;
            }
            /// <summary>
            /// Result for a rejected entry: false, so Where drops it.
            /// </summary>
            private static bool EntryRejected(ref int a, ref int b, ref int c, IdeEntry d)
            {
                var res = default(bool);
                b = default;
                return res;
            }

            /// <summary>
            /// A non-null entry gives 3 and a null one 5, so the Id and Label checks never see a
            /// null entry.
            /// </summary>
            private static bool EntryCheckNull(ref int a, ref int b, ref int c, IdeEntry d)
            {
                a = 3 + (d is not null ? 0 : 1) * 2;
                return default;
            }

            /// <summary>
            /// True only for text with at least one non-whitespace character; null, "" and " " give
            /// false.
            /// </summary>
            private static bool IsNotBlank(ref int a, ref int b, ref int c, string d)
            {
                var res = !string.IsNullOrWhiteSpace(d);
                b = default;
                return res;
            }

            /// <summary>
            /// A non-blank Id gives 4 and a blank one gives 5, the same code as a null entry.
            /// </summary>
            private static bool EntryCheckId(ref int a, ref int b, ref int c, IdeEntry d)
            {
                a = 4 + (string.IsNullOrWhiteSpace(d.Id) ? 1 : 0) * 1;
                return default;
            }
        }
    }
}
