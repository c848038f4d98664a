/*
 * Finds code editors listed in a JSON configuration, works out which ones are available on this
 * machine, and starts a chosen editor on a file for a Grasshopper component. Each routine is split
 * into small step methods that share one parameter layout: ref ints q, w and e, then the routine's
 * locals passed by ref so that a value written in one step is seen by the next. Most steps do one
 * piece of work and then store in q a code picked by a condition, in the form (condition ? 0 : 1)
 * * k + base. Other steps set w, and sometimes e, and return the routine's result. The static
 * fields hold a lock object, a cached editor registry and a string built from a character table,
 * and the lock object has to exist before any registry step runs.
 */
#pragma warning disable RCS1118, RCS1038
using System.IO;
using System.Linq;

namespace System.Runtime.CompilerServices.SafeHeapHandleoInst
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class InvalidCultureNameUri
    {
        /// <summary>
        /// Filled only by getIsNotPublicGetDocuments, which builds it from a six-element character
        /// table. It stays null until that method has run.
        /// </summary>
        public static string getControlEvidencegetSupportUrl;
        /// <summary>
        /// Lock target for building the registry. It is created in getIsNotPublicGetDocuments and
        /// handed to Monitor.Enter by the registry steps. If Enter received it while it was still
        /// null, Enter would throw ArgumentNullException.
        /// </summary>
        private static object SourceInterfaceVTSTORAGE;
        /// <summary>
        /// Process-wide cached registry. Steps check it for null once before the lock is taken and
        /// again after, fill it inside the lock, and later return it, so concurrent callers share
        /// one instance.
        /// </summary>
        private static IdeRegistry getRoleClaimTypeInstances;
        private static nint[] CompatibilitySwitchesgetLocalDateTime;

        /// <summary>
        /// Moves the index o one slot forward and then checks it against i.Length. While items
        /// remain, q becomes 1 * -13 + 102 = 89, and past the end it becomes 102. For a three-item
        /// array, o going from 2 to 3 gives q = 102.
        /// </summary>
        private static bool getObjectTypeLoadPolicyLevelFromFile(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { int k = o + 1; o = k; int l = (o < i.Length ? 1 : 0) * -13 + 102; q = l; var value = default(bool); return value; }


        /// <summary>
        /// Looks up the entry whose id is p, and the lookup writes its availability into o. q is 34
        /// when a non-null availability came back and 35 when nothing was found.
        /// </summary>
        private static global::System.Diagnostics.Process GlobalSwitchAssemblyRequestEntryFieldId(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { u.TryGetEntry(p, out o); var m = (o != null ? 0 : 1) * 1 + 34; q = m; var value = default(global::System.Diagnostics.Process); return value; }
        /// <summary>
        /// Catch step: the caught exception r goes into h so later steps can report it. q is 43
        /// when a component k was supplied and 44 when k is null.
        /// </summary>
        private static global::System.Diagnostics.Process UnicodeTokensIsSignature(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = r; h = m; var n = (k is object ? 0 : 1) * 1 + 43; q = n; var value = default(global::System.Diagnostics.Process); return value; }
        /// <summary>
        /// Picks a branch only on whether the component k exists: q is 28 for a non-null k and 29
        /// for null.
        /// </summary>
        private static global::System.Diagnostics.Process UIPermissionClipboardDefineUnmanagedMarshal(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = (k is object ? 0 : 1) * 1 + 28; q = m; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// Sets q to 97 with no condition.
        /// </summary>
        private static bool MuiResourceIdLookupMapEntryFieldIdGetCommandLineArgs(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { q = 97; var value = default(bool); return value; }


        /// <summary>
        /// Passes null to AccessAllowedHashElementTransformMetadata and keeps the result in r. q is
        /// then 60 when the entry d is null and 61 when it is not, because (d == null ? 0 : 1) + 60
        /// gives those two values.
        /// </summary>
        private static IdeAvailability getUserAutoReset(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = AccessAllowedHashElementTransformMetadata(null); r = f; var g = (d == null ? 0 : 1) * 1 + 60; q = g; var value = default(IdeAvailability); return value; }


        /// <summary>
        /// Sets w to 4 and e to 50 and does nothing else. The same pair appears at the end of the
        /// step that opens the configuration file.
        /// </summary>
        private static void FixupHolderReadWriteSubTree(ref int q, ref int w, ref int e, Exception r, ref global::System.Exception y, ref object u, global::Grasshopper.Kernel.IGH_Component i) { w = 4; e = 50; }
        /// <summary>
        /// Branches on the component alone: q is 36 when k is non-null and 37 when it is null.
        /// </summary>
        private static global::System.Diagnostics.Process IdentifierAuthorityBitFieldEnumToString(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = (k is object ? 0 : 1) * 1 + 36; q = m; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// Initializes the shared statics: it fills the string field from a character table and
        /// creates the lock object. It must run before any step that locks on
        /// SourceInterfaceVTSTORAGE.
        /// </summary>
        private static void getIsNotPublicGetDocuments(ref int q, ref int w, ref int e, ref object r)
        {
            // The array is also returned through r, so the caller keeps a handle to the same
            // buffer that the string is built from.
            var t = new char[6];
            r = t;
            // Each element is two 32-bit constants XORed together. The unchecked cast to char
            // keeps only the low 16 bits of the result.
            t[0] = unchecked((char)(1933457495u ^ 1933457441u));
            t[1] = unchecked((char)(1465557329u ^ 1465557282u));
            t[2] = unchecked((char)(284255630u ^ 284255725u));
            t[3] = unchecked((char)(736552079u ^ 736552160u));
            t[4] = unchecked((char)(651618416u ^ 651618324u));
            t[5] = unchecked((char)(923052941u ^ 923053032u));
            // new string copies the array, so later writes to t or r do not change the stored
            // string.
            getControlEvidencegetSupportUrl = new string(t);
            // A fresh object, used only as a monitor target. Calling this method again would swap
            // in a new lock object.
            SourceInterfaceVTSTORAGE = new object();
            w = 0;
        }

        /// <summary>
        /// Removes surrounding double quotes from the candidate directory p into a, then begins
        /// enumerating the name list y. The List enumerator is a struct, and keeping it in ref s
        /// lets later MoveNext and Current calls share its position. It is disposed again at the
        /// end of the search.
        /// </summary>
        private static bool XKeyStorageFlagsCallConvFastcall(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = p.Trim('"'); a = k; var l = y.GetEnumerator(); s = l; q = 91; var value = default(bool); return value; }
        /// <summary>
        /// Builds the result for an editor that was found: Entry is d, IsAvailable is true, the
        /// executable is u, and the reason text is taken from i. w = 0 marks the return.
        /// </summary>
        private static IdeAvailability IEnumSTOREASSEMBLYDocType(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var value = new IdeAvailability { Entry = d, IsAvailable = true, ResolvedExecutable = u, Reason = i }; w = 0; return value; }

        /// <summary>
        /// Checks the index against the split array without moving it. q is 1 * -4 + 113 = 109
        /// while o &lt; i.Length, and 113 once every segment has been read.
        /// </summary>
        private static global::System.Collections.Generic.List<string> UIntArrayWriteLineAsync(ref int q, ref int w, ref int e, ref global::System.Collections.Generic.List<string> r, ref object y, ref string u, ref string[] i, ref int o, ref string p, string a) { var s = (o < i.Length ? 1 : 0) * -4 + 113; q = s; var value = default(global::System.Collections.Generic.List<string>); return value; }
        /// <summary>
        /// Moves o forward and applies the same check: 109 to read another segment, 113 when done.
        /// With two segments, o going from 1 to 2 gives 113.
        /// </summary>
        private static global::System.Collections.Generic.List<string> DefineConstructorCanceled(ref int q, ref int w, ref int e, ref global::System.Collections.Generic.List<string> r, ref object y, ref string u, ref string[] i, ref int o, ref string p, string a) { var s = o + 1; o = s; var d = (o < i.Length ? 1 : 0) * -4 + 113; q = d; var value = default(global::System.Collections.Generic.List<string>); return value; }
        /// <summary>
        /// Same as the other available result, except the reason text comes from o instead of i.
        /// </summary>
        private static IdeAvailability ResourceTypeIdStringSetter(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = new IdeAvailability { Entry = d, IsAvailable = true, ResolvedExecutable = u, Reason = o }; w = 0; return f; }

        /// <summary>
        /// Builds the argument string with a null template, using the directory y and the file path
        /// j, into d. The start info uses executable s and UseShellExecute = true, so the operating
        /// system shell launches the file. Then q is 41.
        /// </summary>
        private static global::System.Diagnostics.Process CCMAXFullVersion(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = AccessAllowedgetIgnorePersistedDecision(null, y, j); d = m; var n = new global::System.Diagnostics.ProcessStartInfo { FileName = s, Arguments = d, UseShellExecute = true }; f = n; q = 41; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// Clears the found-path output h before a search. q is 85 for a blank name j and 86
        /// otherwise, so a blank name can leave the search early.
        /// </summary>
        private static bool ObjectWithMapTypedAssemIdsetTargetTypeName(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { h = null; var k = (string.IsNullOrWhiteSpace(j) ? 0 : 1) * 1 + 85; q = k; var value = default(bool); return value; }
        /// <summary>
        /// Takes the lock. Passing lockTaken by ref records whether Enter succeeded, so the exit
        /// step can tell whether it may release. After that it checks the cache a second time: q is
        /// 14 if another caller already built the registry and 15 if it is still null.
        /// </summary>
        private static IdeRegistry SpecialNameAttributeUseUserOverride(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { global::System.Threading.Monitor.Enter(obj: y, lockTaken: ref u); var g = (getRoleClaimTypeInstances != null ? 0 : 1) * 1 + 14; q = g; var value = default(IdeRegistry); return value; }

        /// <summary>
        /// Creates the settings directory y first. Directory.CreateDirectory does nothing when the
        /// directory already exists. q is then 4 when the file r already exists and 5 when it has
        /// to be written.
        /// </summary>
        private static void IncreaseQuotaOpenStandardOutput(ref int q, ref int w, ref int e, ref string r, ref string y) { Directory.CreateDirectory(y); var u = (File.Exists(r) ? 0 : 1) * 1 + 4; q = u; }
        /// <summary>
        /// Fallback when loading the configuration fails. It keeps the exception and its message in
        /// o and p and replaces the configuration with a new empty IdeConfig, so callers still
        /// receive a usable object.
        /// </summary>
        private static IdeConfig NULLPUBLICKEYTOKENShrUn(ref int q, ref int w, ref int e, Exception r, ref global::System.Text.Json.JsonSerializerOptions y, ref IdeConfig u, ref global::System.Collections.Generic.List<IdeEntry> i, ref global::System.Exception o, ref string p) { var a = r; o = a; p = o.Message; u = new IdeConfig(); w = 3; e = 9; var value = default(IdeConfig); return value; }
        /// <summary>
        /// Disposes the entry enumerator after the loop or on failure, then sets w = 3.
        /// </summary>
        private static IdeRegistry SMALLRECTPushRange(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { s.Dispose(); w = 3; var value = default(IdeRegistry); return value; }

        /// <summary>
        /// Returns the started process held in g, which may be null. w = 0.
        /// </summary>
        private static global::System.Diagnostics.Process ShaCustom(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var value = g; w = 0; return value; }

        /// <summary>
        /// Opens the same configuration path that the loader reads, using UseShellExecute so the
        /// operating system's default handler opens the file. It calls
        /// CustomErrorsEnabledCOREFILELOAD first.
        /// </summary>
        private static void RequestingAssemblygetUseMachineKeyStore(ref int q, ref int w, ref int e, Exception r, ref global::System.Exception y, ref object u, global::Grasshopper.Kernel.IGH_Component i) { CustomErrorsEnabledCOREFILELOAD(); global::System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = ShouldExitCurrentIterationSymbolType(), UseShellExecute = true }); w = 4; e = 50; }
        /// <summary>
        /// Joins the directory a with the candidate file name d into f. q is 94 when that file
        /// exists and 95 when it does not, and the search moves on to the next name.
        /// </summary>
        private static bool TypeRepresentsComTypeVolumeUp(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = global::System.IO.Path.Combine(a, d); f = k; var l = (File.Exists(f) ? 0 : 1) * 1 + 94; q = l; var value = default(bool); return value; }
        /// <summary>
        /// Returns null as the process result with w = 0, the path taken when no editor can be
        /// started.
        /// </summary>
        private static global::System.Diagnostics.Process BuiltinNetworkConfigurationOperatorsSidLocalBool(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { w = 0; return null; }
        /// <summary>
        /// Checks the collected reasons: q is 71 when p holds at least one entry and 72 when it is
        /// empty.
        /// </summary>
        private static IdeAvailability OverlappedDataThrowExceptionIfDisposedCancellationTokenSource(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = (p.Count != 0 ? 0 : 1) * 1 + 71; q = f; var value = default(IdeAvailability); return value; }

        /// <summary>
        /// Branches on the input y: q is 55 for null, empty or whitespace, and 56 otherwise.
        /// </summary>
        private static string FusionLogDenyChildAttach(ref int q, ref int w, ref int e, ref object r, string y, string u, string i) { var o = (string.IsNullOrWhiteSpace(y) ? 0 : 1) * 1 + 55; q = o; var value = default(string); return value; }

        /// <summary>
        /// Starts the prepared process from f and stores it in g. With UseShellExecute,
        /// Process.Start can return null when no new process is created, so g can still be null
        /// after this step.
        /// </summary>
        private static global::System.Diagnostics.Process KerbProxyLogonTrustManagerUIContext(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = global::System.Diagnostics.Process.Start(f); g = m; w = 4; e = 45; var value = default(global::System.Diagnostics.Process); return value; }
        /// <summary>
        /// Sets g to null and uses the same w/e pair as the start step, so both paths continue at
        /// the same point.
        /// </summary>
        private static global::System.Diagnostics.Process NullTypeInfoWindow(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = (global::System.Diagnostics.Process)null; g = m; w = 4; e = 45; var value = default(global::System.Diagnostics.Process); return value; }
        /// <summary>
        /// Replaces %NAME% tokens in r with environment values, so "%ProgramFiles%\x" becomes the
        /// real folder path. An unknown variable is left as written.
        /// </summary>
        private static string RSACspObjectInvalidOperationCannotRemoveFromStackOrQueue(ref int q, ref int w, ref int e, string r) { var y = Environment.ExpandEnvironmentVariables(r); w = 0; return y; }
        /// <summary>
        /// Checks j against the characters not allowed in file names. q is 88 when there are none
        /// and 87 when at least one is present.
        /// </summary>
        private static bool getPropertiesKeyboardLayoutId(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = (j.IndexOfAny(global::System.IO.Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87; q = k; var value = default(bool); return value; }
        private static bool AssemblyReferenceDependentAssemblyDescriptionIsFlowSuppressed(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { s.Dispose(); w = 3; var value = default(bool); return value; }

        /// <summary>
        /// Copies the entry and its resolved executable out of availability o into a and s. q is 39
        /// when the entry is null and 40 when it is present.
        /// </summary>
        private static global::System.Diagnostics.Process IEnumerableSetRaiseMethod(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = o.Entry; a = m; var n = o.ResolvedExecutable; s = n; var t = (a == null ? 0 : 1) * 1 + 39; q = t; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// Sets w = 4 and e = 97, the same pair used by the second step that does this.
        /// </summary>
        private static bool ReadOnlyDictionaryKeyCollectionReflectionOnly(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { w = 4; e = 97; var value = default(bool); return value; }

        /// <summary>
        /// Moves the entry enumerator forward: q is 1 * -2 + 19 = 17 while entries remain and 19 at
        /// the end of the list.
        /// </summary>
        private static IdeRegistry LoaderOptimizationgetBlockSize(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { var g = (s.MoveNext() ? 1 : 0) * -2 + 19; q = g; var value = default(IdeRegistry); return value; }
        /// <summary>
        /// Clears o before TryGetEntry with the id l. q is 30 when the id is known and 31
        /// otherwise.
        /// </summary>
        private static global::System.Diagnostics.Process ScavengeAllowDashes(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { IdeAvailability m = null; o = m; var n = (u.TryGetEntry(l, out o) ? 0 : 1) * 1 + 30; q = n; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// First cache check, made before the lock is taken: q is 11 when the registry already
        /// exists, which skips the lock, and 12 when it still has to be built.
        /// </summary>
        private static IdeRegistry HaveHoursetShortDatePattern(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { var g = (getRoleClaimTypeInstances != null ? 0 : 1) * 1 + 11; q = g; var value = default(IdeRegistry); return value; }
        /// <summary>
        /// Releases the lock taken earlier. The branch based on lockTaken decides whether this step
        /// runs, so Exit is reached only after Enter succeeded.
        /// </summary>
        private static IdeRegistry DynamicMethodFormIdnaDisallowUnassigned(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { global::System.Threading.Monitor.Exit(obj: y); w = 3; var value = default(IdeRegistry); return value; }
        /// <summary>
        /// Copies the registry found on the second check, inside the lock, into i as the result.
        /// </summary>
        private static IdeRegistry setTextIsCompleted(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { var g = getRoleClaimTypeInstances; i = g; w = 5; e = 25; var value = default(IdeRegistry); return value; }

        /// <summary>
        /// Loads the lock object into y and resets lockTaken to false before Enter. Monitor.Enter
        /// throws ArgumentException if lockTaken is already true. q is 13.
        /// </summary>
        private static IdeRegistry DeleteSubKeyTreePeref(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { var g = SourceInterfaceVTSTORAGE; y = g; var h = false; u = h; q = 13; var value = default(IdeRegistry); return value; }
        /// <summary>
        /// Sets w = 3 without touching any other state.
        /// </summary>
        private static IdeRegistry ReflectionMemberAccessTaskWaitBehavior(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { w = 3; var value = default(IdeRegistry); return value; }
        /// <summary>
        /// Branches on lockTaken u: q is 23 when the lock is held, so the release step follows, and
        /// 24 when it is not.
        /// </summary>
        private static IdeRegistry CreateRangesdArgumentOutOfRangeSmallCapacity(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { var g = (u ? 0 : 1) * 1 + 23; q = g; var value = default(IdeRegistry); return value; }
        /// <summary>
        /// Returns the found flag g and sets w = 0.
        /// </summary>
        private static bool ParseExactArgumentItemNotExist(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = g; w = 0; return k; }

        /// <summary>
        /// Clears both outputs before resolving i, so a failed resolution leaves them null. q is 74
        /// when i is blank and 75 otherwise.
        /// </summary>
        private static bool GetClassLayoutCopyToAsyncInternald(ref int q, ref int w, ref int e, ref object r, ref string y, ref string u, string i) { y = null; u = null; var o = (string.IsNullOrWhiteSpace(i) ? 0 : 1) * 1 + 74; q = o; var value = default(bool); return value; }
        /// <summary>
        /// Checks whether the candidate i exists as a file: q is 79 if it does and 80 if not.
        /// </summary>
        private static bool DocTypeReadBytes(ref int q, ref int w, ref int e, ref object r, ref string y, ref string u, string i) { var o = (File.Exists(i) ? 0 : 1) * 1 + 79; q = o; var value = default(bool); return value; }

        /// <summary>
        /// Same existence check as the step that creates the directory first: q is 4 when the file
        /// r is present and 5 when it is missing. This step skips the directory creation.
        /// </summary>
        private static void GenerateProgIdForTypecbSize(ref int q, ref int w, ref int e, ref string r, ref string y) { var u = (File.Exists(r) ? 0 : 1) * 1 + 4; q = u; }

        /// <summary>
        /// Sets w = 5 and e = 21, an exit pair different from the 5/25 used by the steps that set
        /// i.
        /// </summary>
        private static IdeRegistry threadLocalsTryGetSwitchOverride(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { w = 5; e = 21; var value = default(IdeRegistry); return value; }
        /// <summary>
        /// Writes the default text to r. File.WriteAllText overwrites any existing file, which is
        /// why it follows a branch where the file was found missing.
        /// </summary>
        private static void GetMonthNameEventDescriptor(ref int q, ref int w, ref int e, ref string r, ref string y) { File.WriteAllText(path: r, contents: CurrencyDecimalSeparatorXmlFieldOrderOption()); w = 0; }


        /// <summary>
        /// Branches on the entry: q is 58 when d is null and 59 when it is set.
        /// </summary>
        private static IdeAvailability WindowsBuiltInRoleEncodingByteBuffer(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = (d == null ? 0 : 1) * 1 + 58; q = f; var value = default(IdeAvailability); return value; }

        /// <summary>
        /// Returns false with w = 0.
        /// </summary>
        private static bool getIsGenericMethodDefinitiongetDeclaredNestedTypesd(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = false; w = 0; return k; }
        /// <summary>
        /// Returns the cached registry field directly. It is null if the registry was never built.
        /// </summary>
        private static IdeRegistry DefaultIconDictionary(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { var g = getRoleClaimTypeInstances; w = 0; return g; }

        /// <summary>
        /// Returns false with w = 0.
        /// </summary>
        private static bool DenyOnlyWindowsDeviceGroupgetHasFlushedFinalBlock(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = false; w = 0; return k; }
        /// <summary>
        /// Returns false with w = 0.
        /// </summary>
        private static bool getIsAppEarlierThanSilverlightCryptoKeyAccessRule(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = false; w = 0; return k; }

        /// <summary>
        /// Branches on availability: q is 1 * 2 + 31 = 33 when the editor is available and 31 when
        /// it is not.
        /// </summary>
        private static global::System.Diagnostics.Process SafeAccessTokenHandleFreeHGlobal(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = (o.IsAvailable ? 1 : 0) * 2 + 31; q = m; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// Records the matching full path f as the result h and sets the found flag g to true, then
        /// leaves through w = 4, e = 103.
        /// </summary>
        private static bool GetCurrentThreadIdIsAppEarlierThanWindowsPhoneMango(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { h = f; var k = true; g = k; w = 4; e = 103; var value = default(bool); return value; }

        /// <summary>
        /// Appends a to r and returns that same list. It is not copied.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ExtraInfoPARAMFLAGFOPT(ref int q, ref int w, ref int e, ref global::System.Collections.Generic.List<string> r, ref object y, ref string u, ref string[] i, ref int o, ref string p, string a) { r.Add(a); var s = r; w = 0; return s; }
        /// <summary>
        /// Adds the reason o to p, then checks p.Count. Because the list has just received an item,
        /// the count is at least 1 and q is always 71.
        /// </summary>
        private static IdeAvailability MarshalTypeRefVBByValStrMarshaler(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { p.Add(o); var f = (p.Count != 0 ? 0 : 1) * 1 + 71; q = f; var value = default(IdeAvailability); return value; }
        /// <summary>
        /// Resolves the entry's primary executable d.Exe into r. q is then 60 when d is null and 61
        /// otherwise.
        /// </summary>
        private static IdeAvailability TypeContractsAreFormatch(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = AccessAllowedHashElementTransformMetadata(d.Exe); r = f; var g = (d == null ? 0 : 1) * 1 + 60; q = g; var value = default(IdeAvailability); return value; }

        /// <summary>
        /// Catch step: keeps the exception r in y. q is 48 when a component i exists and 49 when it
        /// is null.
        /// </summary>
        private static void AMDesignatorTokenRestrictedDeviceGroups(ref int q, ref int w, ref int e, Exception r, ref global::System.Exception y, ref object u, global::Grasshopper.Kernel.IGH_Component i) { var o = r; y = o; var p = (i is object ? 0 : 1) * 1 + 48; q = p; }
        /// <summary>
        /// Builds the registry from the availability list p and stores it in the static cache while
        /// the lock is held, so only one build is published. It also returns it through i.
        /// </summary>
        private static IdeRegistry getRemoveMethodidldesc(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { getRoleClaimTypeInstances = new IdeRegistry(p); var g = getRoleClaimTypeInstances; i = g; w = 5; e = 25; var value = default(IdeRegistry); return value; }
        /// <summary>
        /// Tries to resolve y, writing the executable into u and a reason into o. q is 64 on
        /// success and 65 on failure.
        /// </summary>
        private static IdeAvailability CancellationTokenSourceDataPtr(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = (threadLocalsgetTypeHandle(y, out u, out o) ? 0 : 1) * 1 + 64; q = f; var value = default(IdeAvailability); return value; }

        /// <summary>
        /// Asks the registry for the next available editor id after l into p. q is 33 when nothing
        /// is returned, because the value is blank, and 32 when an id is found.
        /// </summary>
        private static global::System.Diagnostics.Process PerfContextsK(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = u.GetNextAvailableIdeId(l); p = m; var n = (string.IsNullOrWhiteSpace(p) ? 1 : 0) * 1 + 32; q = n; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// Resolves the fallback executable into y, then tries the primary value r. q is 62 when r
        /// resolves and 63 when it does not, so the fallback is tried next.
        /// </summary>
        private static IdeAvailability ExportsFilePathCryptoKeyAuditRule(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = AccessAllowedHashElementTransformMetadata(d.FallbackExe); y = f; var g = (threadLocalsgetTypeHandle(r, out u, out i) ? 0 : 1) * 1 + 62; q = g; var value = default(IdeAvailability); return value; }
        /// <summary>
        /// Branches on whether a already has an extension: q is 106 when it has none and 1 * 7 +
        /// 106 = 113 when it does.
        /// </summary>
        private static global::System.Collections.Generic.List<string> AsymmetricAlgorithmCreatorsSecurityInfo(ref int q, ref int w, ref int e, ref global::System.Collections.Generic.List<string> r, ref object y, ref string u, ref string[] i, ref int o, ref string p, string a) { var s = (string.IsNullOrWhiteSpace(Path.GetExtension(a)) ? 0 : 1) * 7 + 106; q = s; var value = default(global::System.Collections.Generic.List<string>); return value; }
        /// <summary>
        /// Sets w = 4 and e = 100.
        /// </summary>
        private static bool KeyLengthConvOvfI(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { w = 4; e = 100; var value = default(bool); return value; }

        /// <summary>
        /// Returns r unchanged with w = 0.
        /// </summary>
        private static string ThreeLetterWindowsRegionNameSparselyPopulatedArray(ref int q, ref int w, ref int e, string r) { var y = r; w = 0; return y; }

        /// <summary>
        /// Returns the registry held in i with w = 0.
        /// </summary>
        private static IdeRegistry getLongLengthRequiredAttributeAttribute(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { var g = i; w = 0; return g; }


        /// <summary>
        /// Reads the segment at index o into p. q is 111 for a blank segment, for example the empty
        /// one in "a;;b", and 110 otherwise.
        /// </summary>
        private static global::System.Collections.Generic.List<string> SoapIdrefsFromMinutes(ref int q, ref int w, ref int e, ref global::System.Collections.Generic.List<string> r, ref object y, ref string u, ref string[] i, ref int o, ref string p, string a) { var s = i[o]; p = s; var d = (string.IsNullOrWhiteSpace(p) ? 1 : 0) * 1 + 110; q = d; var value = default(global::System.Collections.Generic.List<string>); return value; }

        /// <summary>
        /// Reads the entry at index o into p. q is 1 * 10 + 90 = 100 when it is blank and 90 when
        /// it should be searched.
        /// </summary>
        private static bool GetDeploymentComponentManifestMaxMethodImplVal(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = i[o]; p = k; var l = (string.IsNullOrWhiteSpace(p) ? 1 : 0) * 10 + 90; q = l; var value = default(bool); return value; }

        /// <summary>
        /// Takes the configuration path and splits off its directory into y. q is 3 when that
        /// directory exists and 2 when it has to be created first.
        /// </summary>
        private static void LogMessageCalendarData(ref int q, ref int w, ref int e, ref string r, ref string y) { var u = ShouldExitCurrentIterationSymbolType(); r = u; var i = System.IO.Path.GetDirectoryName(r); y = i; var o = (Directory.Exists(y) ? 1 : 0) * 1 + 2; q = o; }

        /// <summary>
        /// Sets w = 0 with no other effect.
        /// </summary>
        private static void getPercentGroupSizesAlphaBool(ref int q, ref int w, ref int e, Exception r, ref global::System.Exception y, ref object u, global::Grasshopper.Kernel.IGH_Component i) { w = 0; }

        /// <summary>
        /// Checks the fallback y: q is 1 * 2 + 68 = 70 when it is blank and 68 when it should be
        /// tried.
        /// </summary>
        private static IdeAvailability AddAccessFqbn(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = (string.IsNullOrWhiteSpace(y) ? 1 : 0) * 2 + 68; q = f; var value = default(IdeAvailability); return value; }

        /// <summary>
        /// Same bounds check as the step that moves the index, but without moving it: 89 while o
        /// &lt; i.Length, 102 at the end.
        /// </summary>
        private static bool getAccessDecrementReferenceCount(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = (o < i.Length ? 1 : 0) * -13 + 102; q = k; var value = default(bool); return value; }

        /// <summary>
        /// q is 52 when r is blank and 53 otherwise.
        /// </summary>
        private static string GetComInterfaceForObjectInContextIEnvoyInfo(ref int q, ref int w, ref int e, string r) { var y = (string.IsNullOrWhiteSpace(r) ? 0 : 1) * 1 + 52; q = y; var value = default(string); return value; }
        /// <summary>
        /// Records the reason i in p, then branches on the fallback y: 70 when it is blank, 68 when
        /// it should be tried.
        /// </summary>
        private static IdeAvailability CeilinggetBuildNumber(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { p.Add(i); var f = (string.IsNullOrWhiteSpace(y) ? 1 : 0) * 2 + 68; q = f; var value = default(IdeAvailability); return value; }

        /// <summary>
        /// Sets w = 4 and e = 97.
        /// </summary>
        private static bool RegistryAuditRulemethodName(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { w = 4; e = 97; var value = default(bool); return value; }


        /// <summary>
        /// Takes the current name from the name enumerator into d. The caller's MoveNext must have
        /// returned true first. q is 93.
        /// </summary>
        private static bool DSACryptoServiceProviderBatchSid(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = s.Current; d = k; q = 93; var value = default(bool); return value; }

        /// <summary>
        /// Splits off the directory of the file path j into y, then builds a registry for component
        /// k. q is 29 when it has entries and 27 when it is empty.
        /// </summary>
        private static global::System.Diagnostics.Process CryptographicExceptionNewarr(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = System.IO.Path.GetDirectoryName(j); y = m; var n = StartingMigratedSetSize(k); u = n; var t = (u.Entries.Count != 0 ? 1 : 0) * 2 + 27; q = t; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// q is 78 for a rooted path i and 1 * 3 + 78 = 81 for a relative one.
        /// </summary>
        private static bool MulticastDelegategetIdentityObject(ref int q, ref int w, ref int e, ref object r, ref string y, ref string u, string i) { var o = (Path.IsPathRooted(i) ? 0 : 1) * 3 + 78; q = o; var value = default(bool); return value; }
        /// <summary>
        /// Sets q to 18 with no condition.
        /// </summary>
        private static IdeRegistry getOEMCodePageAceQualifier(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { q = 18; var value = default(IdeRegistry); return value; }

        /// <summary>
        /// Splits u on ';' into i and resets the index o to 0. Each segment is read in turn
        /// starting at i[0]. Empty segments stay in the array. q is 112.
        /// </summary>
        private static global::System.Collections.Generic.List<string> ParametergetCountersignature(ref int q, ref int w, ref int e, ref global::System.Collections.Generic.List<string> r, ref object y, ref string u, ref string[] i, ref int o, ref string p, string a) { var s = u.Split(';'); i = s; var d = 0; o = d; q = 112; var value = default(global::System.Collections.Generic.List<string>); return value; }
        /// <summary>
        /// Reads and parses the configuration with case-insensitive names, comments skipped and
        /// trailing commas allowed. A JSON null or a missing Ides list becomes an empty value. The
        /// filter delegate is created once and cached by ??=, and ToList makes the filtered result
        /// a new list.
        /// </summary>
        private static IdeConfig RuntimePropertyInfoStoreOperationPinDeployment(ref int q, ref int w, ref int e, Exception r, ref global::System.Text.Json.JsonSerializerOptions y, ref IdeConfig u, ref global::System.Collections.Generic.List<IdeEntry> i, ref global::System.Exception o, ref string p) { CustomErrorsEnabledCOREFILELOAD(); var a = File.ReadAllText(ShouldExitCurrentIterationSymbolType()); y = new global::System.Text.Json.JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = global::System.Text.Json.JsonCommentHandling.Skip, AllowTrailingCommas = true }; u = global::System.Text.Json.JsonSerializer.Deserialize<IdeConfig>(a, y) ?? new IdeConfig(); if (u.Ides == null) { i = new global::System.Collections.Generic.List<IdeEntry>(); u.Ides = i; } u.Ides = u.Ides.Where(InvalidCultureNameUri.GetSexagenaryYearCompoundAceType.getTypeContainingContractsgetObjectAceFlags ??= new global::System.Func<IdeEntry, bool>(InvalidCultureNameUri.GetSexagenaryYearCompoundAceType.ToStringEndDNM.continuationgetWindow)).ToList(); w = 3; e = 9; var value = default(IdeConfig); return value; }

        /// <summary>
        /// Branches on whether the lookup produced an availability: q is 34 when o is non-null and
        /// 35 when it is null.
        /// </summary>
        private static global::System.Diagnostics.Process ParentFieldAdjustSessionId(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = (o is object ? 0 : 1) * 1 + 34; q = m; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// Appends a followed by the trimmed segment, then moves o forward. For a = "code" and
        /// segment " .EXE", it adds "code.EXE". q is then 109 to continue, or 113 after the last
        /// segment.
        /// </summary>
        private static global::System.Collections.Generic.List<string> setIgnorePersistedDecisionIRuntimeEvidenceFactory(ref int q, ref int w, ref int e, ref global::System.Collections.Generic.List<string> r, ref object y, ref string u, ref string[] i, ref int o, ref string p, string a) { r.Add($"{a}{p.Trim()}"); var s = o + 1; o = s; var d = (o < i.Length ? 1 : 0) * -4 + 113; q = d; var value = default(global::System.Collections.Generic.List<string>); return value; }

        /// <summary>
        /// q is 77 when i has no '%' and 76 when it does, so the expansion step runs only for paths
        /// that contain variables.
        /// </summary>
        private static bool CULTUREsetNegativeInfinitySymbol(ref int q, ref int w, ref int e, ref object r, ref string y, ref string u, string i) { var o = (!i.Contains('%') ? 1 : 0) * 1 + 76; q = o; var value = default(bool); return value; }
        /// <summary>
        /// Resolves null into y, then tries r: q is 62 on success and 63 on failure.
        /// </summary>
        private static IdeAvailability NotifyOfCrossThreadDependencysetSecurityIdentifier(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = AccessAllowedHashElementTransformMetadata(null); y = f; var g = (threadLocalsgetTypeHandle(r, out u, out i) ? 0 : 1) * 1 + 62; q = g; var value = default(IdeAvailability); return value; }

        /// <summary>
        /// Clears the error message p before loading and sets q to 7.
        /// </summary>
        private static IdeConfig CookieSoapMonthDay(ref int q, ref int w, ref int e, Exception r, ref global::System.Text.Json.JsonSerializerOptions y, ref IdeConfig u, ref global::System.Collections.Generic.List<IdeEntry> i, ref global::System.Exception o, ref string p) { p = null; q = 7; var value = default(IdeConfig); return value; }

        /// <summary>
        /// Builds the arguments from the entry's Args template, the directory y and the file j.
        /// FileName is the resolved executable s, and UseShellExecute is true. q is 41.
        /// </summary>
        private static global::System.Diagnostics.Process PausinggetRealErrorObject(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = AccessAllowedgetIgnorePersistedDecision(a.Args, y, j); d = m; var n = new global::System.Diagnostics.ProcessStartInfo { FileName = s, Arguments = d, UseShellExecute = true }; f = n; q = 41; var value = default(global::System.Diagnostics.Process); return value; }
        /// <summary>
        /// Reads the current entry, computes its availability and appends it to p, then moves
        /// forward. q is 17 while more entries remain and 19 after the last one.
        /// </summary>
        private static IdeRegistry DayOfYearGetUninitializedObject(ref int q, ref int w, ref int e, Exception r, ref object y, ref bool u, ref IdeRegistry i, ref string o, ref global::System.Collections.Generic.List<IdeAvailability> p, ref object a, ref global::System.Collections.Generic.List<IdeEntry>.Enumerator s, ref IdeEntry d, global::Grasshopper.Kernel.IGH_Component f) { var g = s.Current; d = g; p.Add(RuntimeTypeCacheBaseChannelWithProperties(d)); var h = (s.MoveNext() ? 1 : 0) * -2 + 19; q = h; var value = default(IdeRegistry); return value; }

        /// <summary>
        /// Starts a new candidate list r. q is 105 on Windows and 1 * 8 + 105 = 113 elsewhere.
        /// </summary>
        private static global::System.Collections.Generic.List<string> RequireHexPrefixgetRuntimeVersion(ref int q, ref int w, ref int e, ref global::System.Collections.Generic.List<string> r, ref object y, ref string u, ref string[] i, ref int o, ref string p, string a) { var s = new global::System.Collections.Generic.List<string>(); r = s; var d = (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(global::System.Runtime.InteropServices.OSPlatform.Windows) ? 0 : 1) * 8 + 105; q = d; var value = default(global::System.Collections.Generic.List<string>); return value; }

        /// <summary>
        /// q is 82 when MdFieldInfoConfiguration finds i, writing the result into y, and 83 when it
        /// does not.
        /// </summary>
        private static bool tpHostedBeginFaultBlock(ref int q, ref int w, ref int e, ref object r, ref string y, ref string u, string i) { var o = (MdFieldInfoConfiguration(i, out y) ? 0 : 1) * 1 + 82; q = o; var value = default(bool); return value; }
        /// <summary>
        /// Starts an empty reason list p. q is 67 when the primary value r is blank and 66 when it
        /// should be tried.
        /// </summary>
        private static IdeAvailability getRankrule(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = new global::System.Collections.Generic.List<string>(); p = f; var g = (string.IsNullOrWhiteSpace(r) ? 1 : 0) * 1 + 66; q = g; var value = default(IdeAvailability); return value; }
        /// <summary>
        /// q is 1 * 3 + 35 = 38 when the editor is available and 35 when it is not.
        /// </summary>
        private static global::System.Diagnostics.Process TryRemoveClaimMagenta(ref int q, ref int w, ref int e, Exception r, ref string y, ref IdeRegistry u, ref object i, ref IdeAvailability o, ref string p, ref IdeEntry a, ref string s, ref string d, ref global::System.Diagnostics.ProcessStartInfo f, ref global::System.Diagnostics.Process g, ref global::System.Exception h, string j, global::Grasshopper.Kernel.IGH_Component k, string l) { var m = (o.IsAvailable ? 1 : 0) * 3 + 35; q = m; var value = default(global::System.Diagnostics.Process); return value; }

        /// <summary>
        /// q is 115 on macOS and 116 on any other platform.
        /// </summary>
        private static string WhenAllPromisePause(ref int q, ref int w, ref int e, ref object r) { var y = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX) ? 0 : 1) * 1 + 115; q = y; var value = default(string); return value; }
        /// <summary>
        /// Returns the loaded, or fallback, configuration u with w = 0.
        /// </summary>
        private static IdeConfig GBDecoderSoapMonth(ref int q, ref int w, ref int e, Exception r, ref global::System.Text.Json.JsonSerializerOptions y, ref IdeConfig u, ref global::System.Collections.Generic.List<IdeEntry> i, ref global::System.Exception o, ref string p) { var value = u; w = 0; return value; }
        /// <summary>
        /// Compares the two executable values without regard to case: q is 70 when they are equal,
        /// so a duplicate is not tried twice, and 69 when they differ.
        /// </summary>
        private static IdeAvailability MethodReturnMessageWrapperArchitecture(ref int q, ref int w, ref int e, ref string r, ref string y, ref string u, ref string i, ref string o, ref global::System.Collections.Generic.List<string> p, ref object a, ref string s, IdeEntry d) { var f = (string.Equals(r, y, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69; q = f; var value = default(IdeAvailability); return value; }


        /// <summary>
        /// Moves the name enumerator forward: q is 1 * -6 + 98 = 92 when a name is available and 98
        /// when the list is exhausted.
        /// </summary>
        private static bool ocesetParamTypes(ref int q, ref int w, ref int e, Exception r, ref global::System.Collections.Generic.List<string> y, ref object u, ref string[] i, ref int o, ref string p, ref string a, ref global::System.Collections.Generic.List<string>.Enumerator s, ref string d, ref string f, ref bool g, ref string h, string j) { var k = (s.MoveNext() ? 1 : 0) * -6 + 98; q = k; var value = default(bool); return value; }

        /// <summary>
        /// Sets w = 0 with no other effect.
        /// </summary>
        private static void setMonitoringIsEnabledComObject(ref int q, ref int w, ref int e, ref string r, ref string y) { w = 0; }

        #nullable disable
        [global::System.Serializable]
        private sealed partial class GetSexagenaryYearCompoundAceType
        {
            /// <summary>
            /// Single shared instance of the nested class. It is created by getScopeNamePosition
            /// and used as the target of the cached entry filter.
            /// </summary>
            public static InvalidCultureNameUri.GetSexagenaryYearCompoundAceType ToStringEndDNM;

            /// <summary>
            /// Cached entry filter that the configuration loader assigns once, through ??=, and
            /// reuses on each load.
            /// </summary>
            public static global::System.Func<IdeEntry, bool> getTypeContainingContractsgetObjectAceFlags;

            /// <summary>
            /// Cached string predicate. The non-blank check in this class matches its
            /// Func&lt;string, bool&gt; shape.
            /// </summary>
            public static global::System.Func<string, bool> PrivateBinPathProbeValuegetMaxDegreeOfParallelism;

            private static nint[] IGetProxyTargetgetFailureKind;

            /// <summary>
            /// Creates the shared instance. A second call replaces it with a new object.
            /// </summary>
            private static void getScopeNamePosition(ref int q, ref int w, ref int e) { ToStringEndDNM = new(); w = 1; }

            /// <summary>
            /// Returns true for any string that is not null, empty or whitespace.
            /// </summary>
            private static bool INormalizeForIsolatedStorageAssemblyRegistrationFlags(ref int q, ref int w, ref int e, string r) { var value = !string.IsNullOrWhiteSpace(r); w = 0; return value; }

            /// <summary>
            /// Branches on the entry id: q is 5 for a blank Id and 4 when one is present.
            /// </summary>
            private static bool MethodHandleUser(ref int q, ref int w, ref int e, IdeEntry r) { var y = (string.IsNullOrWhiteSpace(r.Id) ? 1 : 0) * 1 + 4; q = y; var value = default(bool); return value; }
            /// <summary>
            /// q is 3 when the entry r is non-null and 1 * 2 + 3 = 5 when it is null. So a null
            /// entry and a blank id lead to the same code.
            /// </summary>
            private static bool ForegroundBlueTXNNN(ref int q, ref int w, ref int e, IdeEntry r) { var y = (r != null ? 0 : 1) * 2 + 3; q = y; var value = default(bool); return value; }
            /// <summary>
            /// Returns true when the entry has a non-blank Label.
            /// </summary>
            private static bool GetMinPrimesetCursorLeft(ref int q, ref int w, ref int e, IdeEntry r) { var y = !string.IsNullOrWhiteSpace(r.Label); w = 0; return y; }

            /// <summary>
            /// Returns false for any entry.
            /// </summary>
            private static bool setSiteSetActorAsReferenceWhenCopyingClaimsIdentity(ref int q, ref int w, ref int e, IdeEntry r) { var value = false; w = 0; return value; }
        }

    }
}
