/*
 * Holds small static steps of CodeIDEPythonComponent that take their working variables by ref.
 * Each step does one or two operations and then writes integer codes into a, b or c before it
 * returns either a default or a computed value. Many steps pick the code in a from a test: the
 * test is mapped to 0 or 1, multiplied by a step and added to a base, so one call gives one of two
 * fixed numbers. Several methods share the same long ref signature. When the caller passes them
 * the same variables, state that one step stores there, such as an enumerator, a split array, a
 * counter, a Regex match or a Python GIL state, is seen by the next step. Python work goes through
 * pythonnet types such as Py.GILState and PyObject, and the restore path reaches base.Read through
 * ReadThroughBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Python.Runtime;
using Rhino.Geometry;
using Rhino;
using System.Windows.Forms;
using System.Reflection.Emit;
using System.Collections;
using Grasshopper;
using Eto;
using Rhino.Runtime.InteropWrappers;
using System.Runtime.InteropServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static string setAppendgetWaitHandle(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Copies s into t through a local. The returned string is always null, so a caller
            // gets the value only through t, while b is set to 4 and c to 682.
            string u = s;
            t = u;
            b = 4;
            c = 682;
            string v = default(string);
            return v;
        }

        private static void FileHashElementsGetFuncDesc(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref System.Exception o, CodeIDEPythonComponent p) 
        {
            // Py.GIL acquires the Python global interpreter lock for the current thread. The state
            // is handed out through g, and the lock is released only when that state is disposed,
            // so holding g past the Python work keeps other threads out of the interpreter.
            Py.GILState q = Py.GIL();
            g = q;
            a = 487;
        }

        private static void NullableMarshalerWindowHeight(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) 
        {
            // List<T>.Enumerator is a struct, so writing it into the ref variable e gives the
            // caller the enumerator itself. If persistCompMsg is changed while e is in use,
            // MoveNext throws InvalidOperationException.
            List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator i = g.persistCompMsg.GetEnumerator();
            e = i;
            // a is always 305 after this step, whatever the message list holds.
            a = 305;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ToTypeCMSASSEMBLYDEPLOYMENTFLAG(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // This step only sets the codes b = 5 and c = 148 and returns a null list.
            b = 5;
            c = 148;
            List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> be = default(List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
            return be;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo fAnonymousTypeOff(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            // Keeps the caught exception d in o and its Message text in p, so later steps can
            // report it.
            Exception t = d;
            o = t;
            p = o.Message;
            CodeIDEPythonComponent.PyRuntimeInfo u = null;
            // j is cleared to null together with the codes b = 3 and c = 782. The returned
            // PyRuntimeInfo is always null.
            j = u;
            b = 3;
            c = 782;
            CodeIDEPythonComponent.PyRuntimeInfo v = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return v;
        }

        private static void IsLeapMonthUnsafePack(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.SetServerIdentityOpFlags d, ref object e, CodeIDEPythonComponent f)
        {
            // The null test is mapped to 0 when setParamNamesTransformMetadataSize is set and to 1
            // when it is null. With 2 * i + 577, a becomes 577 for a set field and 579 for a null
            // one.
            int i = (f.setParamNamesTransformMetadataSize != null? 0 : 1);
            int g = i * 2 + 577;
            a = g;
        }

        private static void TicksPerMillisecondGetResourceStringUserData(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref System.Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // This step only sets b = 5 and c = 292. Every ref argument and the data access object
            // are left as they were.
            b = 5;
            c = 292;
        }

        private static bool UFlags(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Unboxes i as a BoundingBox, which copies the struct into j. A null i throws
            // NullReferenceException, and a box holding any other type throws
            // InvalidCastException. The method always returns false and sets a to 432.
            BoundingBox o = (BoundingBox)i;
            j = o;
            a = 432;
            bool p = default(bool);
            return p;
        }

        private static string ArgumentInvalidOffLengetIsMailNewsDisplay(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Sets b = 4 and returns null. None of the process, regex or string references are
            // touched.
            b = 4;
            string q = default(string);
            return q;
        }

        private static bool SetTargetIsDS(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Sets only b = 2 and returns false.
            b = 2;
            bool y = default(bool);
            return y;
        }

        private static bool MoveDirectoryIidParameterIndex(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Sets b = 5 and c = 372 and returns false.
            b = 5;
            c = 372;
            bool y = default(bool);
            return y;
        }

        private static PyObject VolumeDownCancellationPending(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            // Calls IsCallable on d, so a null d throws NullReferenceException. A callable object
            // gives a = 465 and anything else gives 466. The returned PyObject is always null.
            int j = (d.IsCallable() ? 0 : 1);
            int g = j * 1 + 465;
            a = g;
            PyObject i = default(PyObject);
            return i;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> GetTraitEscapedCodeBase(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Regex.Match throws ArgumentNullException when ad is null. The Match is kept in ae,
            // so a later step can read its groups.
            Match be = t.Match(ad);
            ae = be;
            // A successful match maps to 0, giving a = 84. A failed match maps to 1, giving a =
            // 85.
            int bh = (ae.Success? 0 : 1);
            int bf = bh * 1 + 84;
            a = bf;
            List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> bg = default(List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
            return bg;
        }

        private static void AdminToolsIRuntimeFieldInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref System.Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // The index j is compared against setWindowTopBr.Count. While j is still in range, a =
            // 1 * -12 + 262 = 250. Once j reaches Count, a = 262.
            int al = ((j < aj.setWindowTopBr.Count ? 1 : 0) * -12 + 262);
            a = al;
        }

        private static bool LdlocSToBoolean(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MbcsStringAddHours g, ref System.Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // Clears setParamNamesTransformMetadataSize on the component before reading goes on.
            // Other steps test this same field for null, so the clear changes which code they
            // pick.
            s.setParamNamesTransformMetadataSize = null;
            a = 497;
            bool u = default(bool);
            return u;
        }

        private static string FileSectiongetMemberCount(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Path.GetDirectoryName returns the parent folder, for example C:\py\python.exe gives
            // C:\py. It returns null for a null input or a root path.
            string q = System.IO.Path.GetDirectoryName(j);
            l = q;
            // A non-null folder gives a = 689. A null folder gives 4 + 689 = 693.
            int t = ((object)l != null? 0 : 1);
            int r = t * 4 + 689;
            a = r;
            string s = default(string);
            return s;
        }

        private static void TaskSchedulerAwaitTaskContinuationClassPropertyWriter(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref System.Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Indexing setWindowTopBr with j throws ArgumentOutOfRangeException when j is outside
            // the list. An item-access parameter gives a = 252, and any other access kind gives
            // 255.
            int am = (aj.setWindowTopBr[j].Access == GH_ParamAccess.item? 0 : 1);
            int al = am * 3 + 252;
            a = al;
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> CheckedForReturnTypeFormatWithInnerException(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            // Sets a = 586 and returns a null list of runtime infos. The flag and the enumerator
            // are left unchanged.
            a = 586;
            List<CodeIDEPythonComponent.PyRuntimeInfo> n = default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
            return n;
        }

        private static bool IsReadyEndOfLine(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            // The test here is reversed from the other checks of this field. A null field gives a
            // = 541 and a set field gives 542.
            int i = (d.setParamNamesTransformMetadataSize == null? 0 : 1);
            int f = i * 1 + 541;
            a = f;
            bool g = default(bool);
            return g;
        }

        private static void AccountKrbtgtSidGetPEKind(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref System.Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // For list access the expression is (1 - 1) * -1 + 256 = 256. For any other access it
            // is (0 - 1) * -1 + 256 = 257.
            int al = ((aj.setWindowTopBr[j].Access == GH_ParamAccess.list? 1 : 0) + -1) * -1 * 1 + 256;
            a = al;
        }

        private static bool PeekCharDefineNestedType(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Path.GetExtension keeps the leading dot, so script.py gives .py. A name without an
            // extension gives an empty string, and a null k gives null.
            string o = System.IO.Path.GetExtension(k);
            l = o;
            // If the extension is in g, a becomes 527; otherwise it becomes 526. Whether .PY and
            // .py are treated the same depends on the comparer g was built with.
            int p = ((g.Contains(l)? 1 : 0) * 1 + 526);
            a = p;
            bool q = default(bool);
            return q;
        }

        private static void UnsafeValueTypeAttributegetLCID(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // The out argument writes straight into the field dwLowDateTimeVTSTOREDOBJECT. The
            // next line sets RootScopeIReadOnlyListToIVectorViewAdapter only after this call
            // returns, so if the call throws, that flag keeps its old value.
            z.FindComponentsByDefinitionReport(out z.dwLowDateTimeVTSTOREDOBJECT);
            z.RootScopeIReadOnlyListToIVectorViewAdapter = true;
            b = 0;
        }

        private static string getTypeIdGetRange(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Sets b = 3 and returns null.
            b = 3;
            string n = default(string);
            return n;
        }

        private static CodeIDEPythonComponent.SetServerIdentityOpFlags getDefaultContextsetMaxDegreeOfParallelism(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getRequestedPermissionssetInputEncoding d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.MbcsStringAddHours l, CodeIDEPythonComponent m)
        {
            // Builds the result from the runtime info g, with null as the second argument. The
            // other candidates i and j are ignored here.
            CodeIDEPythonComponent.SetServerIdentityOpFlags n = new CodeIDEPythonComponent.SetServerIdentityOpFlags(g, null);
            b = 0;
            return n;
        }

        private static bool setWrapNonExceptionThrowsEventSourceActivity(ref int a, ref int b, ref int c, ref object d, ref Match e, ref System.Version f, string g)
        {
            // Always returns false with b = 0. The match and version references are not read.
            bool i = false;
            b = 0;
            return i;
        }

        private static bool DTStringWindowsRuntimeDesignerContext(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // m is a ref alias of g, so assigning m replaces the caller's string.
            ref string m = ref g;
            char[] n = new char[0];
            object j = n;
            d = j;
            // A string built from a zero-length char array is empty, so g ends up empty, not null.
            // The same array object is handed out through d.
            m = new string(n);
            // A 64-bit process gives a = 785 and a 32-bit process gives 784.
            int k = (System.Environment.Is64BitProcess ? 1 : 0) * 1 + 784;
            a = k;
            bool l = default(bool);
            return l;
        }

        private static List<string> LdsfldgetCurrentManagedThreadId(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // Sets b = 3 and c = 758 and returns a null list.
            b = 3;
            c = 758;
            List<string> p = default(List<string>);
            return p;
        }

        private static List<string> ISTOREENUMASSEMBLIESFLAGMATCHSERVICINGDowngradeFromWriterLock(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // StringComparer.Ordinal makes the HashSet compare exactly and case-sensitively. Two
            // entries that differ only in case are both kept.
            StringComparer u = StringComparer.Ordinal;
            List<string> p = new List<string>();
            g = p;
            HashSet<string> q = new HashSet<string>(u);
            i = q;
            // Splits f on Path.PathSeparator, which is ';' on Windows and ':' elsewhere. Empty
            // pieces are kept, so "a;b;;c" gives four entries, one of them empty. A null f throws
            // NullReferenceException.
            string[] r = f.Split(new char[]{System.IO.Path.PathSeparator});
            j = r;
            // k starts at zero as the index into j, and a is set to 759. The list, the set and the
            // array are all handed back by ref, while the return value is null.
            int s = 0;
            k = s;
            a = 759;
            List<string> t = default(List<string>);
            return t;
        }

        private static string CommandLineParametersThreadTransferSend(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Copies o into n and sets the codes b = 3 and c = 705. The return value is null.
            string q = o;
            n = q;
            b = 3;
            c = 705;
            string r = default(string);
            return r;
        }

        private static string MathNeverExpires(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Returns whatever n holds at this point, which can be null, and sets b = 0.
            string q = n;
            b = 0;
            return q;
        }

        /// <summary>
        /// Delegates the restore to the base class's Read(t) through the helper and passes its success flag back unchanged.
        /// </summary>
        private static bool IsExceptionalXmlSyntaxException(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MbcsStringAddHours g, ref System.Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            bool u = s.ReadThroughBase(t);
            b = 0;
            return u;
        }

        /// <summary>
        /// base.Read can only be written in an instance member, and a virtual call through s would
        /// reach the most-derived Read. This wrapper lets the static helpers run the base class's
        /// own Read on the reader.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static List<string> MarshalByRefObjectIBindableIterable(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Starts an empty list in e and records in f whether the process runs on Windows.
            List<string> n = new List<string>();
            e = n;
            bool o = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            f = o;
            // A null, empty or whitespace-only m gives a = 710, and any other text gives 711. The
            // returned list is null; the new list reaches the caller only through e.
            int r = (string.IsNullOrWhiteSpace(m)? 0 : 1);
            int p = r * 1 + 710;
            a = p;
            List<string> q = default(List<string>);
            return q;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> IsAutoClassgetSystemAcl(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Reads a static field. A null value gives a = 126 and a set value gives 127.
            int bg = (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.NotSpecifiedgetStringValue == null? 0 : 1);
            int be = bg * 1 + 126;
            a = be;
            List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> bf = default(List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
            return bf;
        }

        private static string IsPrimitiveSystemTypeMarshaler(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            // When f is smaller than e, a = -11 + 620 = 609. Otherwise, including equal values, a
            // = 620.
            int m = (f < e ? 1 : 0) * -11 + 620;
            a = m;
            string n = default(string);
            return n;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ComputeAccountDomainAdminsSid(ref int a, ref int b, ref int c, Exception d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Stores groups 2 and 3 of the current match under group 1 as the key. Dictionary.Add
            // throws ArgumentException when the key is already present, so two lines with the same
            // key stop this pass. A group that did not take part in the match adds an empty
            // string.
            z.Add(ae.Groups[1].Value, new ValueTuple<string, string>(ae.Groups[2].Value, ae.Groups[3].Value));
            // Advances the line index ac. For example, with three lines in ab, moving from 1 to 2
            // gives a = -7 + 87 = 80, and moving from 2 to 3 gives a = 87.
            int be = ac + 1;
            ac = be;
            int bf = ((ac < ab.Length? 1 : 0) * -7 + 87);
            a = bf;
            List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> bg = default(List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
            return bg;
        }

        private static void ApplicationVersionMatchDXNM(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref System.Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Advances the counter af and compares it with the bound ae. While af is below ae, a =
            // 278; once af reaches ae, a = 285.
            int al = af + 1;
            af = al;
            int am = (af < ae ? 1 : 0) * -7 + 285;
            a = am;
        }

        private static bool ApplicationIsolationByRoamingUsergetSign(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MbcsStringAddHours g, ref System.Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // Sets only b = 4 and returns false.
            b = 4;
            bool u = default(bool);
            return u;
        }

        private static bool StackBehaviourGetStandardSandbox(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Sets b = 3 and returns false. The bounding boxes and Python objects passed by ref
            // are not touched.
            b = 3;
            bool o = default(bool);
            return o;
        }
    }
}
