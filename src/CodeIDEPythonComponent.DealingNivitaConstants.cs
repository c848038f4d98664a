/*
 * Step helpers for a Grasshopper component that hosts Python, covering finding the host process
 * path, taking the Python GIL, calling a Python callable, checking parameter access, waiting on a
 * child process and reading saved data. Each static method does one small step on state the caller
 * passes in by reference, then writes an integer into a that selects the next step and sometimes
 * also sets b and c. The real results stay in the ref parameters and not in the return value,
 * which for many of these methods is just the type's default. A value such as a GIL state, an
 * enumerator or a disposable therefore lasts from one step to the next only if the caller passes
 * the same variables to every call.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using FaultCodeMachineName;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Copies m into the result, clears b and leaves every other ref argument as it was.
        /// </summary>
        private static string TotalHoursCalendarWeekRule(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o) { string p = m; b = 0; return p; }

        /// <summary>
        /// Always returns false and clears b; none of the Python or bounding-box arguments are read
        /// or written.
        /// </summary>
        private static bool getPayloadIsPublic(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m) { bool n = false; b = 0; return n; }

        /// <summary>
        /// The as-cast stores t in x only when it implements IDisposable, so a becomes 183 when
        /// there is something to dispose and 184 when t is null or not disposable. The disposing
        /// step further down relies on x being non-null, so it must only follow the 183 branch.
        /// </summary>
        private static List<viewgetDetail> getExportableArgsInArray(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { x = t as System.IDisposable; { int bg; if (x != null) bg = 0; else { bg = 1; } int be = bg * 1 + 183; a = be; } System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> bf = default; return bf; }

        /// <summary>
        /// Compares d with the component's stored string by exact ordinal match, with no culture or
        /// case folding. a becomes 392 when they match and 393 otherwise; string.Equals also counts
        /// two nulls as equal, which gives 392.
        /// </summary>
        private static void IStreamableDemanded(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        { { int i; if (string.Equals(d, g.getCreateSetBindOptions, System.StringComparison.Ordinal)) i = 0; else { i = 1; } int h = i * 1 + 392; a = h; } }

        /// <summary>
        /// Converts the Grasshopper preview arguments to a Python object through Python.NET and
        /// leaves it in f for a later call. It sets a to 424 and returns false.
        /// </summary>
        private static bool REQUIREDGetGenericMethodDefinition(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k) { Python.Runtime.PyObject l = Python.Runtime.ConverterExtension.ToPython(k); f = l; a = 424; bool m = default; return m; }

        /// <summary>
        /// Starts a fresh empty list in e and reads the executable path of the running process into
        /// f. The null-conditional leaves f null when MainModule is unavailable. a is 622 when a
        /// path was found and 629 when it is null or empty, because (1 * 7) + 622 = 629.
        /// </summary>
        private static string TokenTypeGetArguments(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) { { System.Collections.Generic.List<string> t = new System.Collections.Generic.List<string>(); e = t; string u = System.Diagnostics.Process.GetCurrentProcess().MainModule?.FileName; f = u; int v = (string.IsNullOrEmpty(f) ? 1 : 0) * 7 + 622; a = v; } string w = default; return w; }

        /// <summary>
        /// Tests only the static pyRuntimeInfo field and ignores the other arguments. a is 536 when
        /// that field is null and 546 once it is set, because (1 * 10) + 536 = 546.
        /// </summary>
        private static void ISTOREENUMFILESFLAGINCLUDEINSTALLEDFILESSetHostExecutionContext(ref int a, ref int b, ref int c, ref NativeMethodsremoveProgressChanged d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        { { int i; if (pyRuntimeInfo == null) i = 0; else { i = 1; } int h = i * 10 + 536; a = h; } }

        /// <summary>
        /// Obtains the component's task and keeps it in e so a later step can await it. a is 206
        /// when the task had already completed at this point and 205 when it is still running,
        /// which lets an awaiting step be skipped.
        /// </summary>
        private static void IsCaseInsensitiveDeleteTimer(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        { System.Threading.Tasks.Task m = l.setEnvoySinksAllocateBuffer(); e = m; { int n = (e.IsCompleted ? 1 : 0) * 1 + 205; a = n; } }

        /// <summary>
        /// Calls the stored Python callable with the positional tuple aa and keyword dictionary x,
        /// and keeps the result in ab; Python.NET calls like this need the GIL, which the Py.GIL
        /// steps in this file acquire. The branch arithmetic inverts the test: with g.Count of 2,
        /// ((1 - 1) * -1 * 10) + 252 = 252, and with g.Count of 0 or 1, ((0 - 1) * -1 * 10) + 252 =
        /// 262. g must not be null here.
        /// </summary>
        private static void CurrentEraAssemblyFlagsAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<viewgetDetail> f, ref System.Collections.Generic.List<viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        { Python.Runtime.PyObject ak = ((Python.Runtime.PyObject)ai.ComputeHashPositiveInfinity).Invoke(aa, x); ab = ak; { int al = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252; a = al; } }

        /// <summary>
        /// Runs the component's pre-solve hook, then sets b to 4 and c to 222 without touching a.
        /// </summary>
        private static void replicasAreQuittingopEquality(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        { l.BeforeSolveInstance(); b = 4; c = 222; }

        /// <summary>
        /// a is 299 when a process object is present and 301 when e is null, because (1 * 2) + 299
        /// = 301.
        /// </summary>
        private static void IsSealedManageVolume(ref int a, ref int b, ref int c, Exception d, System.Diagnostics.Process e)
        { { int g; if (e != null) g = 0; else { g = 1; } int f = g * 2 + 299; a = f; } }

        /// <summary>
        /// Records d as the Python library path on the runtime-info object and marks it embedded. f
        /// must be non-null, and whatever PythonDllPath held before is overwritten.
        /// </summary>
        private static void getLargeObjectHeapCompactionModeSerializedStore(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
        { f.PythonDllPath = d; f.IsEmbedded = true; b = 0; }

        /// <summary>
        /// Only sets b to 5 and c to 279; the Python and reflection arguments are passed through
        /// untouched.
        /// </summary>
        private static void setActivationArgumentsDays(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<viewgetDetail> f, ref System.Collections.Generic.List<viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        { b = 5; c = 279; }

        /// <summary>
        /// Only clears b.
        /// </summary>
        private static void VoidReflectionOnlyGetAssemblies(ref int a, ref int b, ref int c, ref NativeMethodsremoveProgressChanged d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        { b = 0; }

        /// <summary>
        /// Chooses the next step by whether index m is still inside array l. With m = 2 and
        /// l.Length = 3 the result is 654 - 21 = 633, and once m reaches l.Length it is 654. l must
        /// be non-null.
        /// </summary>
        private static string VARFLAGFIMMEDIATEBINDWSTRBufferMarshaler(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) { { int t = (m < l.Length ? 1 : 0) * -21 + 654; a = t; } string u = default; return u; }

        /// <summary>
        /// Disposes the object that the IDisposable cast step stored in x, then sets b to 1. x is
        /// null when that cast failed, so this must not run after the 184 branch.
        /// </summary>
        private static List<viewgetDetail> FieldEntryTokenSource(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { x.Dispose(); b = 1; List<viewgetDetail> bd = default; return bd; }

        /// <summary>
        /// Takes only the file-name part of path l into g; for example a path ending in a folder
        /// separator and then "python.exe" gives "python.exe". a is 694 when f is true and 691 when
        /// it is false.
        /// </summary>
        private static System.Collections.Generic.List<string> DESCryptoServiceProvidercontinuation(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { string m = Path.GetFileName(l); g = m; { int n = (f ? 1 : 0) * 3 + 691; a = n; } System.Collections.Generic.List<string> o = default; return o; }

        /// <summary>
        /// a is 85 when flag z is set and 87 when it is not.
        /// </summary>
        private static List<viewgetDetail> BooleanArraygetWorkingSet(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { { int bf; if (z) bf = 0; else { bf = 1; } int bd = bf * 2 + 85; a = bd; } List<viewgetDetail> be = default; return be; }

        /// <summary>
        /// j is a struct enumerator, so it is passed by ref to make MoveNext advance the caller's
        /// copy; if it were passed by value, the loop would start again at the first item on every
        /// call. a is 47 while there is another runtime entry and 49 when the list is exhausted,
        /// because (1 * -2) + 49 = 47.
        /// </summary>
        private static void CallsetUseStdAsciiRules(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem h, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Collections.Generic.List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref FUNCFLAGFUSESGETLASTERRORFileLoadException l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n)
        { { int o = (j.MoveNext() ? 1 : 0) * -2 + 49; a = o; } }

        /// <summary>
        /// Releases the string enumerator i and sets b to 3; i must be non-null.
        /// </summary>
        private static System.Collections.Generic.List<string> GetArgNameMethodAccessException(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { i.Dispose(); b = 3; System.Collections.Generic.List<string> m = default; return m; }

        /// <summary>
        /// Expires the component's solution with recompute requested, so Grasshopper solves it
        /// again, then clears b.
        /// </summary>
        private static void TYPEATTRBuiltinReplicatorSid(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        { d.ExpireSolution(true); b = 0; }

        /// <summary>
        /// Checks whether list e already holds k, using the default string equality, which is
        /// case-sensitive. a is 724 when k is present and 723 when it is not, so a duplicate entry
        /// can take a different path from a new one.
        /// </summary>
        private static System.Collections.Generic.List<string> UnmappedIdentitiesReleaseBoundObjects(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { { int m = (e.Contains(k) ? 1 : 0) * 1 + 723; a = m; } System.Collections.Generic.List<string> n = default; return n; }

        /// <summary>
        /// Sets b to 5 and c to 613 and returns null.
        /// </summary>
        private static string SystemAlarmCallbackJAPANESELUNISOLAR(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        { b = 5; c = 613; string m = default; return m; }

        /// <summary>
        /// a is 314 when the Python engine has already been initialized and 313 when it has not, so
        /// initialization can be skipped on a second run.
        /// </summary>
        private static bool DataCollectionStartShortInlineR(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) { { int x = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 313; a = x; } bool y = default; return y; }

        /// <summary>
        /// Builds a file name from the component identifier followed by a three-character suffix,
        /// keeps the suffix array in d and the name in e, and returns that name joined to the
        /// script folder path. The combined path is the only result this step returns; b is
        /// cleared.
        /// </summary>
        private static string StrongNameTokenFromAssemblyCreateSignature(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        { char[] j = new char[] { (char)(170U ^ 132U), (char)(213U ^ 165U), (char)(159U ^ 230U) }; d = j; string g = string.Concat(f.GetComponentIdentifier, new string(j)), h = g; e = h; string i = Path.Combine(f.GetScriptFolderPath(), e); b = 0; return i; }

        /// <summary>
        /// Only clears b.
        /// </summary>
        private static void CalendricalCalculationsHelperCursorSize(ref int a, ref int b, ref int c, ref NativeMethodsremoveProgressChanged d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        { b = 0; }

        /// <summary>
        /// Tests a static field and not the arguments. a is 158 when that field is null and 159
        /// when it is already set.
        /// </summary>
        private static List<viewgetDetail> ActivationListenerSerializationSetValue(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { { int bf; if (NotSpecifiedIdentifier.GetRemainingCountLockAssemblyPath == null) bf = 0; else { bf = 1; } int bd = bf * 1 + 158; a = bd; } List<viewgetDetail> be = default; return be; }

        /// <summary>
        /// Sets b to 4 and c to 659 and returns null.
        /// </summary>
        private static string DNNdgetReplacementFallback(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) { b = 4; c = 659; string t = default; return t; }

        /// <summary>
        /// a is 508 when enumerator i exists and 509 when it is null.
        /// </summary>
        private static bool getIsInputRedirectedIInspectable(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m) { { int p; if (i != null) p = 0; else { p = 1; } int n = p * 1 + 508; a = n; } bool o = default; return o; }

        /// <summary>
        /// Looks up the input parameter at index i and checks its access mode. a is 228 for
        /// single-item access and 231 for list or tree access, because (1 * 3) + 228 = 231. An i
        /// outside the parameter list throws.
        /// </summary>
        private static void SingleQuoteOSVersion(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<viewgetDetail> f, ref System.Collections.Generic.List<viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) { { int al; if (ai.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[i].Access == Grasshopper.Kernel.GH_ParamAccess.item) al = 0; else { al = 1; } int ak = al * 3 + 228; a = ak; } }

        /// <summary>
        /// Copies the static task into g and sets b to 5 and c to 534. The returned Task is null;
        /// the caller has to use g.
        /// </summary>
        private static System.Threading.Tasks.Task GetIndexParametersTrustManagerUIContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h) { System.Threading.Tasks.Task i = CurrentContextgetRoleClaimType; g = i; b = 5; c = 534; System.Threading.Tasks.Task j = default; return j; }

        /// <summary>
        /// Acquires the Python GIL and keeps the state in v, then sets a to 240. The lock is held
        /// until that GILState is disposed, so a later step must dispose v on this thread.
        /// </summary>
        private static void ModeNOOPGetSubKeyNames(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<viewgetDetail> f, ref System.Collections.Generic.List<viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) { Python.Runtime.Py.GILState ak = Python.Runtime.Py.GIL(); v = ak; a = 240; }

        private static List<viewgetDetail> StrongNameKeyDeleteMultiProducerMultiConsumerQueue(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { { int bf; if (NotSpecifiedIdentifier.StackOverflowExceptionSiteIdentityPermissionAttribute == null) bf = 0; else { bf = 1; } int bd = bf * 1 + 95; a = bd; } List<viewgetDetail> be = default; return be; }

        /// <summary>
        /// Blocks for up to 60000 ms, which is 60 seconds, waiting for process f to exit. a is 370
        /// when it exited in time and 369 on timeout; the process is not stopped on timeout.
        /// </summary>
        private static string KeyContainerPermissionAccessEntryIsInvalidTime(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        { { int m = (f.WaitForExit(60000) ? 1 : 0) * 1 + 369; a = m; } string n = default; return n; }

        /// <summary>
        /// Trims whitespace first and double quotes second, so an entry of  "C:\py"  padded with
        /// outer spaces becomes C:\py, while a quoted value with spaces inside the quotes keeps
        /// those inner spaces. a is 736 for an entry that ends up blank and 729 otherwise.
        /// </summary>
        private static System.Collections.Generic.List<string> IDescriptionMetadataEntryEventDescriptor(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n) { { string o = i[j].Trim().Trim('"'); k = o; int p = (string.IsNullOrWhiteSpace(k) ? 1 : 0) * 7 + 729; a = p; } System.Collections.Generic.List<string> q = default; return q; }

        /// <summary>
        /// Hands the reader to the base class through the instance wrapper and returns whether that
        /// read succeeded; b is cleared.
        /// </summary>
        private static bool GetNumberOfFramesDeploymentMetadataMinimumRequiredVersion(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.getDependentOSDataSourceFlags g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref string p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t) { bool u = s.ReadThroughBase(t); b = 0; return u; }

        /// <summary>
        /// Instance wrapper needed because base.Read can only be called from an instance member of
        /// this object and not from the static step methods.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// a is 245 when z is set and 246 when it is not.
        /// </summary>
        private static void RightToLeftArabicPermissionSetEnumerator(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<viewgetDetail> f, ref System.Collections.Generic.List<viewgetDetail> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) { { int al; if (z) al = 0; else { al = 1; } int ak = al * 1 + 245; a = ak; } }

        /// <summary>
        /// Acquires the Python GIL into h and sets a to 211; h has to be disposed later to release
        /// the lock.
        /// </summary>
        private static void MEMORYSTATUSEXAllocateDataSlot(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        { Python.Runtime.Py.GILState m = Python.Runtime.Py.GIL(); h = m; a = 211; }

        /// <summary>
        /// Advances enumerator o. a is 636 while an item is available, because (1 * -12) + 648 =
        /// 636, and 648 once the sequence ends.
        /// </summary>
        private static string ReflectionOnlyTypeWorkingSet(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) { { int t = (o.MoveNext() ? 1 : 0) * -12 + 648; a = t; } string u = default; return u; }

        /// <summary>
        /// Only sets b to 1 and returns null.
        /// </summary>
        private static string GeoIdKERBSULOGON(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o) { b = 1; string p = default; return p; }

        /// <summary>
        /// Runs the dynamic operation cached in the static call site against ap and keeps its
        /// result in ar. a is then 130 when the next cached call site is still null and 131 when it
        /// already exists.
        /// </summary>
        private static List<viewgetDetail> GetHostEvidenceMultiString(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<viewgetDetail> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { object bd = NotSpecifiedIdentifier.EventNamegetIsMemberRef.Target.Invoke((System.Runtime.CompilerServices.CallSite)NotSpecifiedIdentifier.EventNamegetIsMemberRef, ap); ar = bd; { int bg; if (NotSpecifiedIdentifier.getObjectAceFlagsEmptyReadOnlyDictionaryInternal == null) bg = 0; else { bg = 1; } int be = bg * 1 + 130; a = be; } List<viewgetDetail> bf = default; return bf; }
    }
}
