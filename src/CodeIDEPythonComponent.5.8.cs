/*
 * Static step methods for a partial Grasshopper component that runs Python scripts through
 * Python.NET. Each method receives shared working values by reference and three integer slots a, b
 * and c. It does one small piece of work, such as taking the GIL, reading or writing the script
 * file, calling a Python object, or disposing held Python objects, and then writes integer
 * outcomes into those slots. Two-way decisions are made with arithmetic: a 0/1 flag is scaled and
 * added to a base number, so one condition selects one of two values stored in a. Many methods
 * return a default value and leave their real result in a ref parameter. A sequence of calls
 * therefore shares data only through the ref arguments it passes along.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Monitor.Exit releases a lock on e that the current thread must already hold. If it does
        /// not hold the lock, the call throws SynchronizationLockException before b is set.
        /// </summary>
        private static System.Threading.Tasks.Task ZerosDateTimeParse(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            System.Threading.Monitor.Exit(e);
            // The returned task is always null, so callers learn the outcome only from b.
            b = 2;
            System.Threading.Tasks.Task j = default;
            return j;
        }
        private static void ResourceManagerCaseInsensitiveResourceStreamLookupFailedWriteAllLines(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // Only b and c are written here; a keeps whatever value the caller passed in.
            b = 5;
            c = 276;
        }
        private static System.Collections.Generic.List<string> RemoveEtwSessionLiveActivities(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // The returned list is always null; the outcome is carried only by the values 4 and
            // 718 in b and c.
            b = 4;
            c = 718;
            System.Collections.Generic.List<string> n = default;
            return n;
        }
        private static bool DispatchChannelSinkProviderSecurityControlEvidence(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Returns false in every case; only b and c carry information.
            b = 4;
            c = 357;
            bool y = default;
            return y;
        }
        private static bool SessionInfoPARAMFLAG(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Takes the current element of enumerator p, so p must already have been advanced with
            // MoveNext. The element is kept in q for later steps.
            object y = p.Current;
            q = y;
            int ab;
            // The flag is 0 when the static field is null and 1 otherwise.
            if (CodeIDEPythonComponent.DispatchMessagegetOffsetHigh.IsFamilyAndAssemblyDispatchException == null)
                ab = 0;
            else
            {
                ab = 1;
            }
            // Worked values: a null field gives 0*1+330 = 330, and a non-null field gives 331.
            int z = ab * 1 + 330;
            a = z;
            bool aa = default;
            return aa;
        }
        private static string mhandleResolveTypeHandle(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // The returned string is always null; b and c hold the outcome.
            b = 5;
            c = 647;
            string u = default;
            return u;
        }
        private static void InlineMethodIFormatProvider(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            int am;
            // Looks up the parameter at index j, so j must be a valid index into that collection.
            // Item access gives flag 0; list or tree access gives 1.
            if (aj.GetMethodFromDocumentPositionAggregateDictionary[j].Access == Grasshopper.Kernel.GH_ParamAccess.item)
                am = 0;
            else
            {
                am = 1;
            }
            // Because the flag is scaled by 3, item access gives 228 and any other access gives
            // 231.
            int al = am * 3 + 228;
            a = al;
        }
        private static string NativeRVAOidKeyType(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            // The cast assumes the enumerator walks ProcessModule objects, as a process's Modules
            // collection does. Any other element type throws InvalidCastException.
            string n = ((System.Diagnostics.ProcessModule)i.Current).FileName;
            j = n;
            // Worked values: a null or empty module path gives 1*2+606 = 608, and a non-empty path
            // gives 606.
            int o = (string.IsNullOrEmpty(j) ? 1 : 0) * 2 + 606;
            a = o;
            string p = default;
            return p;
        }
        private static void BeginReadGetClientContextSink(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f)
        {
            // Py.GIL acquires the Python global interpreter lock. The lock stays held until the
            // returned state stored in e is disposed, so whatever follows must dispose e on every
            // path.
            Python.Runtime.Py.GILState g = Py.GIL();
            e = g;
            a = 446;
        }
        private static bool GetSignatureTokenContractClassForAttribute(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            // Calls the Python callable k with f as its single positional argument and keeps the
            // result in g. Like any Python.NET call, this needs the GIL held by the current
            // thread.
            Python.Runtime.PyObject m = k.Invoke(new Python.Runtime.PyObject[] { f });
            g = m;
            a = 425;
            // The bool return is always false; the call result travels only through g.
            bool n = default;
            return n;
        }
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> DXNMIntegrityStream(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            // The result is 67 when the static field is null and 68 when it is set.
            if (CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.cancellationTokengetCanReuseTransform == null)
                bg = 0;
            else
            {
                bg = 1;
            }
            int be = bg * 1 + 67;
            a = be;
            // The list returned is always null; the useful state is left in a.
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> bf = default;
            return bf;
        }
        private static void EraseEndOfFileGroupSid(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // When the first object is null, nothing is disposed and no field is cleared; a is set
            // to 453 instead.
            Python.Runtime.PyObject e = d.FDispatchableDebugView;
            if ((object)e == null)
            {
                a = 453;
                return;
            }
            // Disposal comes before clearing the field, so the native Python reference is released
            // and not just dropped.
            e.Dispose();
            d.FDispatchableDebugView = null;
            Python.Runtime.PyObject f = d.DateIPermission;
            // A null second object stops the method after the first has been disposed and its field
            // cleared, with next step 454.
            if ((object)f == null)
            {
                a = 454;
                return;
            }
            f.Dispose();
            // The remaining fields are cleared only after both disposals, so no field keeps a
            // reference to a disposed object.
            d.getDataCaseInsensitiveHashCodeProvider = null;
            d.FDispatchableDebugView = null;
            d.DateIPermission = null;
            // b is set to 0 only on this path, after both objects have been disposed and all three
            // fields cleared.
            b = 0;
        }
        private static bool GetILGeneratorRevertAll(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.FullGetDirectoryRoot g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref string q, ref Python.Runtime.PyObject r, ref System.Exception s, CodeIDEPythonComponent t, GH_IO.Serialization.GH_IReader u)
        {
            int x;
            // m is a GIL state. A state that is already present gives 490; a missing one gives
            // 491.
            if ((object)m != null)
                x = 0;
            else
            {
                x = 1;
            }
            int v = x * 1 + 490;
            a = v;
            // Returns false in every case; the outcome is in a.
            bool w = default;
            return w;
        }
        private static string getCLRSurrogateSectionSetThreadPrincipal(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            // The string returned is always null; b and c carry the result.
            b = 6;
            c = 613;
            string n = default;
            return n;
        }
        private static void FreeNamedDataSlotIsServerGC(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // Only a is set; every ref value passes through unchanged.
            a = 264;
        }
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> RequireFullAllowLeadingSign(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // ReadAllLines throws if the path in f does not exist or cannot be read. It splits on
            // any line ending and does not keep the final terminator.
            string[] be = System.IO.File.ReadAllLines(f);
            g = be;
            char[] bj = new char[1];
            object bf = bj;
            i = bf;
            ((char[])i)[0] = (char)('9' ^ '3');
            // The lines are joined back with the single separator character built above. The text
            // in j therefore uses that one separator throughout, whatever line endings the file
            // had, and has no trailing separator.
            string bg = string.Join(new string((char[])i), g);
            j = bg;
            // The GIL is taken after the text is loaded, so the file read never holds the Python
            // lock. The state stored in k has to be disposed later to release it.
            Python.Runtime.Py.GILState bh = Py.GIL();
            k = bh;
            a = 57;
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> bi = default;
            return bi;
        }
        private static System.Threading.Tasks.Task StackFrameHelperCurrentAssembly(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            // A completed task is stored in g, while the method itself returns null. Callers must
            // read g, not the return value.
            System.Threading.Tasks.Task j = System.Threading.Tasks.Task.CompletedTask;
            g = j;
            b = 4;
            c = 534;
            System.Threading.Tasks.Task k = default;
            return k;
        }
        private static void PublicOnlyGetClassLayout(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // Null, empty or whitespace-only names give 310; any other name gives 309. The set f
            // is not consulted here.
            int g = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 309;
            a = g;
        }
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> IFieldInfoFormatBasic(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // A fresh empty list is placed in ap before the branch. Later steps can then add to it
            // without a null check.
            System.Collections.Generic.List<string> be = new System.Collections.Generic.List<string>();
            ap = be;
            int bh;
            if (CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.CultureInfoGlobalSwitch == null)
                bh = 0;
            else
            {
                bh = 1;
            }
            // 105 when the static field is null, 106 otherwise.
            int bf = bh * 1 + 105;
            a = bf;
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> bg = default;
            return bg;
        }
        private static bool CachePathIsUnrestricted(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            // Hands back the flag kept in i as the final result and marks completion with b = 0.
            bool m = i;
            b = 0;
            return m;
        }
        private static bool PeekOutAttribute(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            // Returns false with b = 3; no Python object is touched.
            b = 3;
            bool m = default;
            return m;
        }
        private static void EnglishNamePushref(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // Leaves a as passed and records the values 5 and 279 in b and c.
            b = 5;
            c = 279;
        }
        private static void NamesChannelURI(ref int a, ref int b, ref int c)
        {
            // Marks completion with b = 0 and changes nothing else.
            b = 0;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo replicasAreQuittingStringBuilder(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t)
        {
            // Writes the DLL path into the caller's runtime-info value through the ref parameter
            // m. The default value returned is not that result.
            m.PythonDllPath = o;
            int w;
            if (s)
                w = 0;
            else
            {
                w = 1;
            }
            // Worked values: when s is true the flag is 0 and a becomes 757; when s is false a
            // becomes 758.
            int u = w * 1 + 757;
            a = u;
            CodeIDEPythonComponent.PyRuntimeInfo v = default;
            return v;
        }
        private static string PseudoCustomAttributePfx(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            // Returns the string held in l and marks completion with b = 0.
            string n = l;
            b = 0;
            return n;
        }
        private static string getLengthArgumentException(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // Returns null with completion code 0, so a null result here is a normal outcome, not
            // a failure.
            b = 0;
            return null;
        }
        private static System.Collections.Generic.List<string> ADAsyncWorkItemgetDisallowCodeDownload(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // The returned list is always null; the outcome is only in b and c.
            b = 4;
            c = 721;
            System.Collections.Generic.List<string> n = default;
            return n;
        }
        private static string FileSystemInfoIConvertible(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            ((System.IDisposable)e).Dispose();
            // Disposing a Process frees its handle and resources but does not end the process. b =
            // 1 then reports this outcome, and the string returned is null.
            b = 1;
            string n = default;
            return n;
        }
        private static void InputBlockSizeWinWindows(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Writes the script into the folder from GetScriptFolderPath, named by the component
            // identifier. An I/O failure in WriteScriptFile leaves b unchanged.
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }
        private static void MetadataSectionMvidValueSizedigits(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            // Sets only b; the process e and exception d are not used.
            b = 0;
        }
        private static bool LowestHex(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            // Unboxes i as a BoundingBox. A null i throws NullReferenceException, and a box of any
            // other type throws InvalidCastException. The copy is kept in j.
            Rhino.Geometry.BoundingBox o = (Rhino.Geometry.BoundingBox)i;
            j = o;
            a = 408;
            bool p = default;
            return p;
        }
        private static string TraceLoggingDataCollectorsetXmlTypeNamespace(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            // The file name is the component identifier followed by a three-character suffix built
            // in d. The name is kept in e and the full path is returned.
            string j = f.GetComponentIdentifier;
            char[] k = new char[3];
            object g = k;
            d = g;
            ((char[])d)[0] = (char)('\u0012' ^ '<');
            ((char[])d)[1] = (char)('i' ^ '\u0019');
            ((char[])d)[2] = (char)('2' ^ 'K');
            string i = string.Concat(j, new string((char[])d));
            e = i;
            // Path.Combine puts the script folder in front of the name. If e were rooted, Combine
            // would return e alone.
            string l = System.IO.Path.Combine(f.GetScriptFolderPath(), e);
            b = 0;
            return l;
        }
        private static void ContextInArrayToEven(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.setNInamegetTotalSeconds d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // The message is recorded in persistCompMsg before the runtime check, so it is kept
            // whichever value a receives.
            g.persistCompMsg.Add(d.Message);
            int j;
            // pyRuntimeInfo is static, so one runtime value is shared by every component instance.
            // A known runtime gives 539; an unknown one gives 540.
            if (pyRuntimeInfo != null)
                j = 0;
            else
            {
                j = 1;
            }
            int i = j * 1 + 539;
            a = i;
        }
        private static void Rightsdictionary(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.setNInamegetTotalSeconds d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            int j;
            // Makes the same runtime check as the previous method but does not record any message.
            if (pyRuntimeInfo != null)
                j = 0;
            else
            {
                j = 1;
            }
            int i = j * 1 + 539;
            a = i;
        }
        private static void setSynchronizationgetMemberCount(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // Refreshes the cached script object before the call, so the callable invoked next
            // reflects the current script.
            aj.UpdateCacheScriptObject();
            // Calls the cached callable with the positional tuple ab and the keyword dictionary y,
            // and keeps the result in ac. A Python error surfaces as PythonException.
            Python.Runtime.PyObject al = ((Python.Runtime.PyObject)aj.GetAddMethodBaseType).Invoke(ab, y);
            ac = al;
            // Worked values: when g has more than one entry, (1-1)*-1*10+252 = 252. When g has
            // zero or one entries, (0-1)*-1*10+252 = 262. A null g throws.
            int am = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
            a = am;
        }
        private static string SingleUseAllocateDataSlot(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // Advances the counter f by one before comparing it with the limit e.
            uint m = f + 1u;
            f = m;
            // Worked values: with e = 3 and f = 1, f becomes 2, which is below 3, giving -11+598 =
            // 587. With f = 2 it becomes 3, giving 598, so a changes once the counter reaches the
            // limit.
            int n = (f < e ? 1 : 0) * -1 * 11 + 598;
            a = n;
            string o = default;
            return o;
        }
        private static bool CheckSubKeyWritePermissionIPermission(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            // Returns false whatever g holds; the match and version slots are not read.
            bool i = false;
            b = 0;
            return i;
        }
        private static void ListDictionaryInternalRightToLeftArabic(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // Only b is written; the Python dictionary, tuple and reflection slots are left as
            // they were.
            b = 3;
        }
        private static bool IsInitializedRemovable(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Returns false with code 2 and no other effect.
            b = 2;
            bool y = default;
            return y;
        }
        private static string XMLSnippetRemoveAllEventHandlers(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // GetDirectoryName gives null for a null path or a root path, so g can be null after
            // this step.
            string u = System.IO.Path.GetDirectoryName(f);
            g = u;
            a = 624;
            string v = default;
            return v;
        }
        private static void TimeZoneGetVarCustData(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            int am;
            // A keyword dictionary already in y gives 270; a missing one gives 271.
            if ((object)y != null)
                am = 0;
            else
            {
                am = 1;
            }
            int al = am * 1 + 270;
            a = al;
        }
    }
}
