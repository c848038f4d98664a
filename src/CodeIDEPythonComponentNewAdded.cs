/*
 * Static helper steps for a Grasshopper Python component: they load a JSON payload and the script
 * text, pick a Python runtime and check its version, collect input data trees through reflection,
 * and convert Python values into Rhino bounding boxes. Each helper is static, takes three ref
 * integers first, and returns results through the ref slots that come after them. Most helpers
 * then record their outcome as a number in a, often offset by one or more depending on a
 * condition; others write b, sometimes with c. ProxyTypeNameGetFieldFromHandle must run before
 * GenerateHashByte, because it sets up the array and the two counters that GenerateHashByte reads
 * and advances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Turns the bytes in f into a RootDirectoryFromMilliseconds, stores it in g, and writes
        /// 478 or 479 to a depending on whether a value came out. The bool it returns is always
        /// false; the useful results are g and a.
        /// </summary>
        private static bool EnsureStateDoFixups(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref RootDirectoryFromMilliseconds g, ref System.Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            // A null or empty f gives an empty span, and System.Text.Json throws JsonException on
            // empty or malformed input, so that case never reaches the branch below.
            RootDirectoryFromMilliseconds u = System.Text.Json.JsonSerializer.Deserialize<RootDirectoryFromMilliseconds>(f);
            g = u;
            int x;
            // The JSON literal null deserializes to a null reference, so x becomes 1 and a gets 1
            // * 1 + 478 = 479; any object gives 478.
            if (g != null) x = 0; else { x = 1; }
            int v = x * 1 + 478;
            a = v;
            bool w = default;
            return w;
        }

        /// <summary>
        /// Leaves every ref slot except b and c untouched and returns null. It only writes the pair
        /// b = 6 and c = 188.
        /// </summary>
        private static List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> AllocateNamedDataSlotDependentOSMetadataSupportUrl(ref int a, 
            ref int b, 
            ref int c, 
            System.Exception d, 
            ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, 
            ref string f, 
            ref string[] g, 
            ref object i, 
            ref string j, 
            ref Python.Runtime.Py.GILState k, 
            ref object l, 
            ref object m, 
            ref object n, 
            ref System.Collections.IEnumerator o, 
            ref object p, 
            ref object q, 
            ref string r, 
            ref Dictionary<string, ValueTuple<string, string>> s, 
            ref System.Text.RegularExpressions.Regex t, 
            ref System.Collections.IEnumerator u, 
            ref string v, 
            ref string w, 
            ref string x, 
            ref System.IDisposable y, 
            ref Dictionary<string, System.ValueTuple<string, string>> z, 
            ref bool aa, 
            ref string[] ab, 
            ref int ac, 
            ref string ad, 
            ref System.Text.RegularExpressions.Match ae, 
            ref int af, 
            ref int ag, 
            ref int ah, 
            ref int ai, 
            ref object aj, 
            ref string ak, 
            ref string al, 
            ref bool am, 
            ref string an, 
            ref string ao, 
            ref List<string> ap, 
            ref object aq, 
            ref object ar, 
            ref object @as, 
            ref object at, 
            ref List<string> au, 
            ref object av, 
            ref object aw, 
            ref System.Collections.IEnumerator ax, 
            ref object ay, 
            ref int az, 
            ref string ba, 
            ref bool bb, 
            ref string bc, 
            CodeIDEPythonComponent bd)
        {
            b = 6;
            c = 188;
            List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> be = default;
            return be;
        }
        /// <summary>
        /// Touches none of its ref arguments except b, which it sets to 4, and always returns null.
        /// </summary>
        private static string WaitForFullGCCompleteREQUIRED(
            ref int a, 
            ref int b, 
            ref int c, 
            Exception d, 
            ref System.Diagnostics.Process e, 
            ref System.Object f, 
            ref System.Text.RegularExpressions.Regex g, 
            ref System.Collections.IEnumerator i,
            ref string j, 
            ref string k, 
            ref string l,
            ref System.IDisposable m)
        {
            b = 4;
            string n = default;
            return n;
        }

        /// <summary>
        /// Releases the Python object held in g, sets b to 4, and returns false.
        /// </summary>
        private static bool getOutputBlockSizeMuiResourceTypeIdIntStringIds(
            ref int a, 
            ref int b, 
            ref int c, 
            Exception d, 
            ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref System.Object i, ref Rhino.Geometry.BoundingBox j, ref System.Object k, ref bool l, ref Rhino.Geometry.BoundingBox m, 
            CodeIDEPythonComponent n)
        {
            // Disposing a pythonnet PyObject releases the managed handle to the Python value, so g
            // must not be used again after this call.
            g.Dispose();
            b = 4;
            bool o = default;
            return o;
        }
        /// <summary>
        /// Sets up the input-collection pass. It splits the component's entry list into two
        /// filtered lists, allocates the result array, and resets both counters before
        /// GenerateHashByte advances them.
        /// </summary>
        private static void ProxyTypeNameGetFieldFromHandle(
            ref int a, 
            ref int b, 
            ref int c, 
            System.Exception d, 
            ref object e, 
            ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, 
            ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, 
            ref object[] i, 
            ref int j, 
            ref int k, 
            ref object l, 
            ref Type m, 
            ref object n, 
            ref System.Reflection.MethodInfo o, 
            ref object[] p, 
            ref System.Reflection.MethodInfo q, 
            ref object r, 
            ref System.Type s, 
            ref object t, 
            ref System.Reflection.MethodInfo u, 
            ref object[] v, 
            ref Python.Runtime.Py.GILState w, 
            ref System.Collections.Generic.List<Python.Runtime.PyObject> x, 
            ref Python.Runtime.PyDict y, 
            ref int z, 
            ref bool aa, 
            ref Python.Runtime.PyTuple ab, 
            ref Python.Runtime.PyObject ac, 
            ref Python.Runtime.PyTuple ad, 
            ref int ae, 
            ref int af, 
            ref Python.Runtime.PyObject ag, 
            ref Python.Runtime.PythonException ah, 
            ref System.Exception ai, 
            CodeIDEPythonComponent aj, 
            Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // Each Where call builds a new list with ToList, so f and g are snapshots; later
            // changes to the component's list do not show up in them.
            List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> al = aj.WriteAllTextTupleElementNamesAttribute.Where(ReadAllTextUtils.OaepSHABias.CDSCollectionETWBCLProviderTokenSource).ToList();
            f = al;
            List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> am = aj.WriteAllTextTupleElementNamesAttribute.Where(ReadAllTextUtils.OaepSHABias.AllowPartiallyTrustedCallersAttributeSynchronizationContextNoFlow).ToList();
            g = am;
            // The array has one slot per entry in f. GenerateHashByte fills it at index k, so k
            // must stay below f.Count.
            object[] an = new object[f.Count];
            i = an;
            int ao = 0;
            j = ao;
            int ap = 0;
            k = ap;
            // j indexes the component's full entry list and k indexes the array i; both start at
            // zero here.
            a = 240;
        }
        /// <summary>
        /// Disposes the string enumerator p, sets b to 3, and returns null; no other argument is
        /// read.
        /// </summary>
        private static string LocalPathSecurityControlPrincipal(ref int a, ref int b, ref int c, System.Exception d ,ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, 
            ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, 
            ref string s, ref string t)
        {
            // Once disposed, p must not be advanced again, so this runs after the last MoveNext.
            p.Dispose();
            b = 3;
            string u = default;
            return u;
        }
        /// <summary>
        /// Compares the version in f with 1.1.1 and writes 772 to a when it is lower and 773
        /// otherwise. It always returns false.
        /// </summary>
        private static bool MissingManifestResourceExceptionNoFailureLog(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i)
        {
            int l;
            // Version(1, 1) has Build -1, so it counts as lower than 1.1.1 and gives 772.
            // Version(1, 1, 1) is not lower and gives 773. Under the Version operators a null f
            // counts as lower than any version.
            if (f < new Version(1, 1, 1)) l = 0; else { l = 1; }
            int j = l * 1 + 772;
            a = j;
            bool k = default;
            return k;
        }
        /// <summary>
        /// Reads the script file of component p into f, then writes 461 to a if the component
        /// already holds script code and 464 if it does not.
        /// </summary>
        private static void EnumNamefullPath(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, 
            CodeIDEPythonComponent p)
        {
            string q = p.GetScriptFilePath();
            e = q;
            // ReadAllText throws when the path from GetScriptFilePath is missing or unreadable,
            // before ScriptCode is checked.
            string r = System.IO.File.ReadAllText(e);
            f = r;
            int t;
            // The file is read whether or not ScriptCode is set. The factor 3 puts the two
            // outcomes three apart: non-null gives 461 and null gives 464.
            if (p.ScriptCode is not null) t = 0; else { t = 1; }
            int s = t * 3 + 461;
            a = s;
        }
        /// <summary>
        /// Converts the Python value in g to a managed object, stores it in i, and writes 409 to a
        /// if the result is a BoundingBox and 410 if not. It returns false.
        /// </summary>
        private static bool getDayOfYearHostProtectionAttribute(ref int a, ref int b, ref int c, System.Exception d, 
            ref Python.Runtime.PyObject e, 
            ref Python.Runtime.Py.GILState f, 
            ref Python.Runtime.PyObject g, 
            ref System.Object i, 
            ref Rhino.Geometry.BoundingBox j, 
            ref System.Object k, 
            ref bool l, ref Rhino.Geometry.BoundingBox m, 
            CodeIDEPythonComponent n)
        {
            // AsManagedObject is asked for a BoundingBox, but its result comes back as a plain
            // object, so the type is checked before anything treats it as a box.
            System.Object o = g.AsManagedObject(typeof(Rhino.Geometry.BoundingBox));
            i = o;
            int r;
            // BoundingBox is a struct, so this matches only a boxed BoundingBox; null or any other
            // type gives r = 1 and a = 410.
            if (i is Rhino.Geometry.BoundingBox) r = 0; else { r = 1; }
            int p = r * 1 + 409;
            a = p;
            bool q = default;
            return q;
        }
        /// <summary>
        /// One step of copying strings from an enumerator into a list. It adds the current value k
        /// to e, then advances j and records whether another item remains. It returns null.
        /// </summary>
        private static List<string> setSkipVerificationGetUnicodeCategory(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // k is added before MoveNext, so it must already hold the enumerator's current item; a
            // duplicate string is added again because e is a List.
            e.Add(k);
            // If another item remains this gives 1 * -5 + 715 = 710, and at the end of the
            // sequence it gives 715.
            int n = (j.MoveNext() ? 1 : 0) * -5 + 715;
            a = n;
            List<string> o = default;
            return o;
        }
        /// <summary>
        /// Builds a library path from the runtime description m and stores it in o, then writes 753
        /// to a if a file exists at path n and 754 if not. It always returns null.
        /// </summary>
        private static PyRuntimeInfo GetAssemblyEvidenceSubOvfUn(ref int a, 
            ref int b, 
            ref int c, 
            Exception d, 
            ref System.Object e, 
            ref System.Diagnostics.Process f, 
            ref string g, 
            ref string i,
            ref DefaultInterpolatedStringHandler j,
            ref PyRuntimeInfo k, 
            ref string[] l, 
            ref PyRuntimeInfo m, 
            ref string n, ref string o, 
            ref System.Exception p, 
            ref string q, 
            string r, 
            bool s,
            bool t)
        {
            // Path.Combine joins the two parts with a separator; if VersionDll is an absolute
            // path, the result is VersionDll alone.
            string u = System.IO.Path.Combine(m.PythonLib, m.VersionDll);
            o = u;
            int x;
            // File.Exists returns false instead of throwing for null, empty or invalid paths, so
            // those cases give 754.
            if (System.IO.File.Exists(n)) x = 0; else { x = 1; }
            int v = x * 1 + 753;
            a = v;
            PyRuntimeInfo w = default;
            return w;
        }
        /// <summary>
        /// Writes 584 to a when e is true and 583 when it is false; f and d are not used.
        /// </summary>
        private static void GetCustDataFieldType(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
        {
            // true maps to 1 and gives 1 * 1 + 583 = 584; false gives 583.
            int g = (e ? 1 : 0) * 1 + 583;
            a = g;
        }
        /// <summary>
        /// Sets a to 286 without reading the message enumerator or the current tuple.
        /// </summary>
        private static void QuestionmarkDirectoryString(ref int a, ref int b, ref int c, 
            System.Exception d, 
            ref List<Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, 
            ref Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, 
            CodeIDEPythonComponent g)
        {
            a = 286;
        }
        /// <summary>
        /// Picks one runtime from e and stores it in j, then writes 580 to a if one was found and
        /// 581 if not. It always returns null.
        /// </summary>
        private static SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS TAIWANLUNISOLARDoNotIgnoreWhiteSpaces(ref int a, 
            ref int b, 
            ref int c, 
            ref IApplicationTrustManagerReflectionExtensions d, 
            ref List<PyRuntimeInfo> e, 
            ref System.Object f, 
            ref PyRuntimeInfo g, 
            ref PyRuntimeInfo i, 
            ref PyRuntimeInfo j, 
            ref DefaultInterpolatedStringHandler k, 
            ref string l, ref DefaultInterpolatedStringHandler m, 
            RootDirectoryFromMilliseconds n, 
            CodeIDEPythonComponent o)
        {
            // Each item is mapped, filtered by the predicate on d, sorted, and mapped again, and
            // the first result is kept. OrderBy is a stable sort, so items with equal keys keep
            // their list order. An empty list or an empty filter result yields null.
            PyRuntimeInfo p = e
                .Select(ReadAllTextUtils.OaepSHABias.setReturnXmlElementNameSatelliteContractVersionAttribute)
                .Where(d.WindowsUserClaimChangeNamedPermissionSet)
                .OrderBy(ReadAllTextUtils.OaepSHABias.ResourceManagerCreatingResourceSetKeys)
                .Select(ReadAllTextUtils.OaepSHABias.SetCompressedStackNoStringInterning)
                .FirstOrDefault();
            j = p;
            int y;
            // A null j, from an empty or fully filtered list, gives y = 1 and a = 581.
            if (j != null) y = 0; else { y = 1; }
            int q = y * 1 + 580;
            a = q;
            SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS r = default;
            return r;
        }
        /// <summary>
        /// Disposes y, sets b to 4, and returns null.
        /// </summary>
        private static List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> getRedirectedGuidIAsyncCausalityTracerStatics(ref int a, 
            ref int b, 
            ref int c, 
            System.Exception d, 
            ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, 
            ref string f, 
            ref string[] g, 
            ref object i, 
            ref string j, 
            ref Python.Runtime.Py.GILState k, 
            ref object l, 
            ref object m, 
            ref object n, 
            ref System.Collections.IEnumerator o, 
            ref object p, 
            ref object q, 
            ref string r, 
            ref Dictionary<string, ValueTuple<string, string>> s, 
            ref System.Text.RegularExpressions.Regex t, 
            ref System.Collections.IEnumerator u, 
            ref string v, 
            ref string w, 
            ref string x, 
            ref System.IDisposable y, 
            ref Dictionary<string, System.ValueTuple<string, string>> z, 
            ref bool aa, 
            ref string[] ab, 
            ref int ac, 
            ref string ad, 
            ref System.Text.RegularExpressions.Match ae, 
            ref int af, 
            ref int ag, 
            ref int ah, 
            ref int ai, 
            ref object aj, 
            ref string ak, 
            ref string al, 
            ref bool am, 
            ref string an, 
            ref string ao, 
            ref List<string> ap, 
            ref object aq, 
            ref object ar, 
            ref object @as, 
            ref object at, 
            ref List<string> au, 
            ref object av, 
            ref object aw, 
            ref System.Collections.IEnumerator ax, 
            ref object ay, 
            ref int az, 
            ref string ba, 
            ref bool bb, 
            ref string bc, 
            CodeIDEPythonComponent bd)
        {
            // Disposing y ends whatever it scoped. y must not be null here, because calling
            // Dispose on null throws NullReferenceException.
            y.Dispose();
            b = 4;
            List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> be = default;
            return be;
        }
        /// <summary>
        /// Writes b = 4 and c = 279 and leaves the rest untouched.
        /// </summary>
        private static void NewarrTEraToken(ref int a, 
            ref int b, 
            ref int c, 
            System.Exception d, 
            ref object e, 
            ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, 
            ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, 
            ref object[] i, 
            ref int j, 
            ref int k, 
            ref object l, 
            ref Type m, 
            ref object n, 
            ref System.Reflection.MethodInfo o, 
            ref object[] p, 
            ref System.Reflection.MethodInfo q, 
            ref object r, 
            ref System.Type s, 
            ref object t, 
            ref System.Reflection.MethodInfo u, 
            ref object[] v, 
            ref Python.Runtime.Py.GILState w, 
            ref System.Collections.Generic.List<Python.Runtime.PyObject> x, 
            ref Python.Runtime.PyDict y, 
            ref int z, 
            ref bool aa, 
            ref Python.Runtime.PyTuple ab, 
            ref Python.Runtime.PyObject ac, 
            ref Python.Runtime.PyTuple ad, 
            ref int ae, 
            ref int af, 
            ref Python.Runtime.PyObject ag, 
            ref Python.Runtime.PythonException ah, 
            ref System.Exception ai, 
            CodeIDEPythonComponent aj, 
            Grasshopper.Kernel.IGH_DataAccess ak)
        {
            b = 4;
            c = 279;
        }
        /// <summary>
        /// Handles one entry of the input pass. It builds a typed data tree for entry j, asks the
        /// data access object to fill it, stores it in slot k of i, and moves both counters on.
        /// </summary>
        private static void GenerateHashByte(ref int a, 
            ref int b, 
            ref int c, 
            System.Exception d, 
            ref object e, 
            ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, 
            ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, 
            ref object[] i, 
            ref int j, 
            ref int k, 
            ref object l, 
            ref Type m, 
            ref object n, 
            ref System.Reflection.MethodInfo o, 
            ref object[] p, 
            ref System.Reflection.MethodInfo q, 
            ref object r, 
            ref System.Type s, 
            ref object t, 
            ref System.Reflection.MethodInfo u, 
            ref object[] v, 
            ref Python.Runtime.Py.GILState w, 
            ref System.Collections.Generic.List<Python.Runtime.PyObject> x, 
            ref Python.Runtime.PyDict y, 
            ref int z, 
            ref bool aa, 
            ref Python.Runtime.PyTuple ab, 
            ref Python.Runtime.PyObject ac, 
            ref Python.Runtime.PyTuple ad, 
            ref int ae, 
            ref int af, 
            ref Python.Runtime.PyObject ag, 
            ref Python.Runtime.PythonException ah, 
            ref System.Exception ai, 
            CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // The element type comes from the Type of the entry at index j in the component's full
            // list, so j must be lower than that list's Count.
            Type al = Properties.ProvidedSecurityInfoGetIndexParameters.MulticastDelegateLogLevel.GenerateHashProgIdRedirectionEntryFieldId(aj.WriteAllTextTupleElementNamesAttribute[j].Type);
            s = al;
            // Creates an empty GH_Structure closed over the resolved type, so each input gets a
            // tree of its own element type.
            object am = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(s));
            t = am;
            // Picks the first public IGH_DataAccess method that matches the predicate and
            // specializes it for s. FirstOrDefault yields null when nothing matches, and then
            // MakeGenericMethod throws.
            System.Reflection.MethodInfo an = typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods().FirstOrDefault(ReadAllTextUtils.OaepSHABias.RestoreLockgetNamespace).MakeGenericMethod(s);
            u = an;
            object[] ao = new object[]{k, t};
            v = ao;
            // The call's result must be a boolean, and it is discarded.
            _ = (bool)u.Invoke(ak, v);
            // When a parameter is ref or out, MethodInfo.Invoke writes its final value back into
            // the argument array. So the tree is read from v[1], which may no longer be the object
            // in t.
            i[k] = v[1];
            int ap = k + 1;
            k = ap;
            int aq = j + 1;
            j = aq;
            // While entries remain, this gives 1 * -12 + 241 = 229. After the last entry it gives
            // 241.
            int ar = (j < aj.WriteAllTextTupleElementNamesAttribute.Count ? 1 : 0) * -12 + 241;
            a = ar;

        }
        /// <summary>
        /// Wraps runtime i with a null second argument into the returned value and sets b to 0.
        /// </summary>
        private static SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS SetSourceFilterTasksFromWorkItemsd(ref int a, 
            ref int b, 
            ref int c, 
            ref IApplicationTrustManagerReflectionExtensions d,
            ref List<PyRuntimeInfo> e, 
            ref object f, 
            ref PyRuntimeInfo g, 
            ref PyRuntimeInfo i, 
            ref PyRuntimeInfo j, 
            ref DefaultInterpolatedStringHandler k, 
            ref string l, 
            ref DefaultInterpolatedStringHandler m, 
            RootDirectoryFromMilliseconds n, 
            CodeIDEPythonComponent o)
        {
            // The second constructor argument is always null at this point.
            SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS p = new(i, null);
            b = 0;
            return p;
        }
        /// <summary>
        /// Sets a to 242 and nothing else.
        /// </summary>
        private static void BodysetSoapOptions(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            a = 242;
        }
        /// <summary>
        /// Sets b to 0 and nothing else.
        /// </summary>
        private static void TryOpenExistingExactBinding(ref int a,
            ref int b,
            ref int c,
            ref string d,
            ref bool e,
            ref string f,
            CodeIDEPythonComponent g)
        {
            b = 0;
        }
        /// <summary>
        /// Writes 302 to a when a process object is present and 304 when e is null.
        /// </summary>
        private static void LifetimeEntrySwallowUnhandledExceptions(ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            System.Diagnostics.Process e)
        {
            int g;
            // The factor 2 puts the outcomes two apart: non-null gives 302 and null gives 304.
            if (e != null) g = 0; else { g = 1; }
            int f = g * 2 + 302;
            a = f;
        }
        /// <summary>
        /// Adds e to the set f and sets b to 0.
        /// </summary>
        private static void IMPLTYPEFLAGFDEFAULTgetPublicKey(
            ref int a, 
            ref int b, 
            ref int c, 
            ref int d, 
            ref string e, 
            System.Collections.Generic.HashSet<string> f)
        {
            // HashSet.Add leaves the set unchanged and returns false for a string already present;
            // that result is not used, so duplicates pass through quietly.
            f.Add(e);
            b = 0;
        }
        /// <summary>
        /// Sets b to 0 and does nothing else with its task, awaiter or exception arguments.
        /// </summary>
        private static void ConvertTimeFromUtcHomePhone(ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref System.Threading.Tasks.Task e,
            ref object f,
            ref System.Runtime.CompilerServices.TaskAwaiter g,
            ref Python.Runtime.Py.GILState i,
            ref System.Exception j,
            ref System.Exception k,
            ref string l,
            CodeIDEPythonComponent m)
        {
            b = 0;
        }
        /// <summary>
        /// Sets b to 4 and returns null without touching any other argument.
        /// </summary>
        private static List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> pValueNullStreamReader(ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e,
            ref string f, ref string[] g,
            ref object i,
            ref string j,
            ref Python.Runtime.Py.GILState k,
            ref object l,
            ref object m,
            ref object n,
            ref System.Collections.IEnumerator o,
            ref object p,
            ref object q,
            ref string r,
            ref Dictionary<string, ValueTuple<string, string>> s,
            ref System.Text.RegularExpressions.Regex t,
            ref System.Collections.IEnumerator u,
            ref string v,
            ref string w,
            ref string x,
            ref System.IDisposable y,
            ref Dictionary<string, System.ValueTuple<string, string>> z,
            ref bool aa,
            ref string[] ab,
            ref int ac,
            ref string ad,
            ref System.Text.RegularExpressions.Match ae,
            ref int af,
            ref int ag, ref int ah, ref int ai,
            ref object aj,
            ref string ak,
            ref string al,
            ref bool am,
            ref string an,
            ref string ao,
            ref List<string> ap,
            ref object aq,
            ref object ar,
            ref object @as,
            ref object at,
            ref List<string> au,
            ref object av,
            ref object aw,
            ref System.Collections.IEnumerator ax,
            ref object ay,
            ref int az,
            ref string ba,
            ref bool bb,
            ref string bc,
            CodeIDEPythonComponent bd)
        {
            b = 4;
            List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> be = default;
            return be;
        }
        /// <summary>
        /// Writes 784 to a when i is null, empty or only whitespace, and 785 otherwise. It always
        /// returns false.
        /// </summary>
        private static bool TryEntergetPublicKeyToken(ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref System.StringComparison e,
            ref bool f,
            string g,
            string i)
        {
            int l;
            // For example, "   " or null gives l = 0 and a = 784, while "3.9" gives 785.
            if (string.IsNullOrWhiteSpace(i)) l = 0; else { l = 1; }
            int j = l * 1 + 784;
            a = j;
            bool k = default;
            return k;
        }
        /// <summary>
        /// Returns the flag v as it stands and sets b to 0.
        /// </summary>
        private static bool UIPermissionAttributeAssemblyRegistrationFlags(ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref string e,
            ref string f,
            ref System.Collections.Generic.HashSet<string> g,
            ref Python.Runtime.Py.GILState i,
            ref object j,
            ref object k,
            ref object l,
            ref object m,
            ref System.Collections.IEnumerator n,
            ref object o,
            ref System.Collections.IEnumerator p,
            ref object q,
            ref string r,
            ref System.IDisposable s,
            ref int t,
            ref string u,
            ref bool v,
            ref string w,
            CodeIDEPythonComponent x)
        {
            // The result is read from v, so v must have been set before this step.
            bool y = v;
            b = 0;
            return y;
        }
        /// <summary>
        /// Writes b = 5 and c = 351 and returns false.
        /// </summary>
        private static bool StructPropertyWriterSetSymCustomAttribute(ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref string e,
            ref string f,
            ref System.Collections.Generic.HashSet<string> g,
            ref Python.Runtime.Py.GILState i,
            ref System.Object j,
            ref System.Object k,
            ref System.Object l,
            ref System.Object m,
            ref System.Collections.IEnumerator n,
            ref System.Object o,
            ref System.Collections.IEnumerator p,
            ref System.Object q,
            ref string r,
            ref System.IDisposable s,
            ref int t,
            ref string u,
            ref bool v,
            ref string w,
            CodeIDEPythonComponent x)
        {
            b = 5;
            c = 351;
            bool y = default;
            return y;
        }
        /// <summary>
        /// Writes 555 to a when the pyRuntimeInfo member is set and 559 when it is null.
        /// </summary>
        private static void StringReaderVerifyContext(ref int a,
            ref int b,
            ref int c,
            ref SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS d,
            ref object e,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f,
            CodeIDEPythonComponent g)
        {
            int j;
            // This static method reads pyRuntimeInfo without an instance, so it is a static member
            // shared by every component instance.
            if (pyRuntimeInfo != null) j = 0; else { j = 1; }
            int i = j * 4 + 555;
            a = i;
        }
        /// <summary>
        /// Sets b to 0 and nothing else.
        /// </summary>
        private static void getMaximumAgeUnitPropGet(ref int a,
            ref int b,
            ref int c,
            ref object d,
            CodeIDEPythonComponent e)
        {
            b = 0;
        }
        /// <summary>
        /// Writes b = 4 and c = 719 and returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> AllocChannelPriority(ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref System.Collections.Generic.List<string> e,
            ref bool f,
            ref string g,
            ref object i,
            ref System.Collections.Generic.IEnumerator<string> j,
            ref string k,
            ref string l,
            ref string m)
        {
            b = 4;
            c = 719;
            System.Collections.Generic.List<string> n = default;
            return n;
        }

        /// <summary>
        /// Sets b to 0 without changing the set f.
        /// </summary>
        private static void GetDeclaredMethodsDebugActivityId(ref int a,
            ref int b,
            ref int c,
            ref int d,
            ref string e,
            System.Collections.Generic.HashSet<string> f)
        {
            b = 0;
        }
        /// <summary>
        /// Clears a member on component s, sets a to 476, and returns false.
        /// </summary>
        private static bool HMACRIPEMDMultiDomain(
            ref int a, 
            ref int b, 
            ref int c, 
            Exception d, 
            ref object e, 
            ref byte[] f, 
            ref RootDirectoryFromMilliseconds g, 
            ref System.Version i, 
            ref int j, 
            ref System.Threading.Tasks.Task k, 
            ref TaskAwaiter l, 
            ref Python.Runtime.Py.GILState m, 
            ref Python.Runtime.PyModule n, 
            ref Rhino.RhinoDoc o, 
            ref Grasshopper.Kernel.GH_Document p, 
            ref Python.Runtime.PyObject q, 
            ref System.Exception r, 
            CodeIDEPythonComponent s, 
            GH_IO.Serialization.GH_IReader t)
        {
            // After this assignment, any later reader of CloseNamespaceCultureData on s must
            // handle null.
            s.CloseNamespaceCultureData = null;
            a = 476;
            bool u = default;
            return u;
        }
    }
}
