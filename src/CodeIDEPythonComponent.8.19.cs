/*
 * Holds the single-step routines of a Grasshopper component that hosts a Python runtime through
 * Python.NET. Each routine takes its working variables by ref, so whatever it stores stays in the
 * caller's variables for the next routine to use. A routine does one small action, such as
 * choosing a runtime, building runtime details from split text, reading component inputs, stepping
 * or disposing an enumerator, or taking the Python GIL. It then writes a step number into the
 * first ref int, usually as a condition turned into 0 or 1, scaled and offset, or sets the second
 * and third ref ints instead. Most non-void routines return default, so their return value carries
 * nothing.
 */
namespace GhostWriter
{
    using GH_IO.Serialization;
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Types;
    using Python.Runtime;
    using Rhino;
    using Rhino.Geometry;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using getAsRGetConstructors = GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors;

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses a runtime from the candidates in e and stores it in i. The list is projected,
        /// filtered by d's predicate, ordered by a key, projected again, and the first result is
        /// kept. An empty list, or one where every candidate is filtered out, leaves i null.
        /// </summary>
        private static setParamTypesParamsArray NativeRegisterStackgetParentWindowHandle(ref int a, ref int b, ref int c, ref AllLocalFilesProgIdRedirectionEntryFieldId d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, setKeyPasswordByteCapacity k, CodeIDEPythonComponent l)
        {
            PyRuntimeInfo bestRuntime = e.Select(DayTreatAsSafe.StindRefBackground.YearMonthDurationClassInterfaceAttribute).Where(d.POLICYTRUSTADMINConsoleColor).OrderBy(DayTreatAsSafe.StindRefBackground.HostProtectionPermissionServerCallback).Select(DayTreatAsSafe.StindRefBackground.IntPtrTypeInfoLoaderInformation).FirstOrDefault();
            i = bestRuntime;
            // The step number is 578 when no runtime was chosen and 577 otherwise, for example (1
            // * 1) + 577 = 578 for a null i.
            a = ((i == null) ? 1 : 0) * 1 + 577;
            return default;
        }

        /// <summary>
        /// Sets only b to 0 and returns null; none of the other ref arguments are touched.
        /// </summary>
        private static string PrimitiveArraygetSelfAffectingProcessMgmt(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            b = 0;
            return null;
        }

        private static Task LdsfldPOLICYCREATESECRET(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // Tests the pyRuntimeInfo member rather than any parameter. The step number is 525
            // when it is null and 524 otherwise.
            a = ((pyRuntimeInfo == null) ? 1 : 0) * 1 + 524;
            return default;
        }

        /// <summary>
        /// Sets b to 5 and c to 494. No other state is changed.
        /// </summary>
        private static bool ReadKeyCurrentSystemTimeZone(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref setKeyPasswordByteCapacity g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            b = 5;
            c = 494;
            return default;
        }

        /// <summary>
        /// The set f is not used here.
        /// </summary>
        private static void ShutdownSavePolicy(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // A null, empty or whitespace-only e gives 310; any other text gives 309.
            int nextState = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 309;
            a = nextState;
        }

        /// <summary>
        /// Sets b to 4 and c to 199 and returns an empty default list reference.
        /// </summary>
        private static List<getAsRGetConstructors> HasFieldRVAIResourceReader(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 199;
            return default;
        }

        /// <summary>
        /// Converts the Python object h into a managed object. h must not be null, because the
        /// instance call would throw.
        /// </summary>
        private static bool DynamicTypeUsageCanTimeout(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState g, ref PyObject h, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            i = h.AsManagedObject(typeof(BoundingBox));
            // The step number is 407 when the converted value is not a BoundingBox (null included)
            // and 406 when it is.
            a = ((!(i is BoundingBox)) ? 1 : 0) * 1 + 406;
            return default;
        }

        /// <summary>
        /// Filters d with a predicate, then removes entries that differ only by letter case.
        /// </summary>
        private static List<string> BestFitMaskMonthDayPattern(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            StringComparer stringComparer = StringComparer.OrdinalIgnoreCase;
            // The comparer is also written to f, so the caller keeps it after the call.
            f = stringComparer;
            // With the case-insensitive comparer, "Path" and "path" count as one entry, so only
            // one of them survives.
            List<string> result = d.Where(DayTreatAsSafe.StindRefBackground.TokenPrivilegesGetTokenIndex).Distinct(f).ToList();
            b = 0;
            return result;
        }

        private static List<getAsRGetConstructors> FPreDeclIdGetTextElement(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Disposes whatever is held in x and sets b to 3. A null x would throw here.
            x.Dispose();
            b = 3;
            return default;
        }

        private static List<string> InformationalVersiongetSignedFile(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // l is a struct enumerator passed by ref, so Dispose acts on the caller's own
            // enumerator rather than on a copy of it.
            l.Dispose();
            b = 4;
            return default;
        }

        private static List<getAsRGetConstructors> SkipVisibilityChecksClientContextTerminatorSink(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets only b to 3.
            b = 3;
            return default;
        }

        private static List<getAsRGetConstructors> LdindIIsPrimitive(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Reads the current item of t, which is only valid after a MoveNext call that returned
            // true. The routine at 224 makes that call.
            aq = t.Current;
            // The step number is 118 when the static member NotEnoughMemoryConfigurationFileValue
            // is non-null and 117 when it is null.
            int nextState = ((Tagsencoding.NotEnoughMemoryConfigurationFileValue != null) ? 1 : 0) * 1 + 117;
            a = nextState;
            return default;
        }

        private static void GetKeyAlgorithmParametersSerStack(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Both arguments are evaluated first: the script folder path, then the component
            // identifier. The script file is then written under that folder for this component.
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }

        private static void CustomErrorsModesAdjustPrivileges(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, string v, string w, CodeIDEPythonComponent x)
        {
            // The step number is 31 when a file exists at path k and 30 otherwise. The % 1000
            // leaves both values unchanged.
            int nextState = ((File.Exists(k) ? 1 : 0) * 1 + 30) % 1000;
            a = nextState;
        }

        private static PyRuntimeInfo LengthAllCultures(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            // Builds the runtime record from the trimmed pieces of j, with p as the executable
            // path. Element 1 is skipped, so j needs at least nine elements. Fewer elements, or a
            // null element at any index that is used, throws.
            k = new PyRuntimeInfo
            {
                PythonExe = p,
                PythonHome = j[0].Trim(),
                PythonLib = j[2].Trim(),
                PythonDllPath = j[3].Trim(),
                PythonVersion = j[4].Trim(),
                VersionDll = j[5].Trim(),
                SysPath = j[6].Trim(),
                Architecture = j[7].Trim(),
                OpenSslVersion = j[8].Trim()
            };
            // The step number is 754 when a DLL path was found and 746 otherwise, since the flag
            // is scaled by 8.
            a = ((!string.IsNullOrEmpty(k.PythonDllPath)) ? 1 : 0) * 8 + 746;
            return default;
        }

        private static bool orderedSourcesetCodeBase(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // h must not be null. The step number is 772 when its DLL path is null or empty and
            // 771 when a path is present.
            int nextState = (string.IsNullOrEmpty(h.PythonDllPath) ? 1 : 0) * 1 + 771;
            a = nextState;
            return default;
        }

        private static void SubKeyCountOldValue(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // e must not be null here, because Trim would throw.
            e = e.Trim();
            // Stores the index of the first '.' in d, which is -1 when e has no dot.
            d = e.IndexOf('.');
            // Only a dot after the first character leads to 307. For "3.11" d is 1, so ((1 - 1) *
            // -1) + 307 = 307. For "311" (d = -1) or ".11" (d = 0), ((0 - 1) * -1) + 307 = 308.
            int nextState = (((d > 0) ? 1 : 0) + -1) * -1 * 1 + 307;
            a = nextState;
        }

        private static void setKeyPasswordInterlocked(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Disposes the Python dictionary in x, which requires x to be non-null, and sets b to
            // 4.
            x.Dispose();
            b = 4;
        }

        private static bool setCurrencySymbolDeclaringType(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref setKeyPasswordByteCapacity g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            // Reads the component's saved state through the base class. This routine is the one
            // whose return value is the real result.
            bool result = r.ReadThroughBase(s);
            b = 0;
            return result;
        }

        /// <summary>
        /// A static routine cannot use base access on another instance, so this instance helper
        /// exposes the base Read call.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static void EnumerateQueuedWorkItemsdsetListSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            // Sets b to 3 and c to 471. No other state is changed.
            b = 3;
            c = 471;
        }

        private static void LimitCountModifierSymbol(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Loop test over f: 242 while y is below f.Count and 248 once it is not. With three
            // items, y = 0 gives 242 and y = 3 gives 248.
            int nextState = ((y < f.Count) ? 1 : 0) * -6 + 248;
            a = nextState;
        }

        private static void StructWindow(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Takes the Python GIL and stores the returned state in v, so a later step can dispose
            // it and release the lock. The next step is always 240.
            v = Py.GIL();
            a = 240;
        }

        private static List<getAsRGetConstructors> TokenVirtualizationAllowedaddEventWritten(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Reads the current item of t, which holds only after MoveNext returned true. The step
            // number is 156 when the static member getStoreVTVOID is non-null and 155 otherwise.
            au = t.Current;
            int nextState = ((Tagsencoding.getStoreVTVOID != null) ? 1 : 0) * 1 + 155;
            a = nextState;
            return default;
        }

        private static void WeakTrackResurrectiongetShortTimePattern(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // k is cleared first, so a value from an earlier input cannot remain if GetData does
            // not set it.
            k = null;
            // Reads input parameter j of the data access object into k.
            aj.GetData(j, ref k);
            // The step number is 230 when k is null or not an IGH_Goo, and 229 when it is one.
            a = ((!(k is IGH_Goo)) ? 1 : 0) * 1 + 229;
        }

        private static void GetKeyAlgorithmParametersMicrosoftTelemetry(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Advances the counter ae and compares it with ad. Ad = 2 gives 254 after going from 0
            // to 1, then 261 after going from 1 to 2.
            ae = ae + 1;
            int nextState = ((ae < ad) ? 1 : 0) * -7 + 261;
            a = nextState;
        }

        private static bool WriteAttributesTokenAuditPolicy(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref setKeyPasswordByteCapacity g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            // l is the GIL state. A null l gives (1 + 488) % 695 = 489, and a non-null one gives
            // 488; the modulo changes neither value.
            a = (((!(l != null)) ? 1 : 0) * 1 + 488) % 695;
            return default;
        }

        private static void CMSHASHTRANSFORMMANIFESTINVARIANTShift(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getAsRGetConstructors> f, ref List<getAsRGetConstructors> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Sets only b to 0. No other ref argument is touched.
            b = 0;
        }

        private static List<getAsRGetConstructors> HStringMarshalerJustification(ref int a, ref int b, ref int c, Exception d, ref List<getAsRGetConstructors> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Advances t by one item. The step number is 116 when an item is available and 120
            // when the sequence is exhausted, and the % 638 leaves both unchanged.
            int nextState = ((t.MoveNext() ? 1 : 0) * -4 + 120) % 638;
            a = nextState;
            return default;
        }
    }
}
