/*
 * Each method carries out one step of a numbered sequence for a Grasshopper component that runs
 * Python through Python.Runtime. Every static method takes many locals by reference, does one
 * small action, and then writes the number of the next step into a, or writes b, or writes both b
 * and c. Most branches turn a condition into 0 or 1 and scale it onto a base number, so one test
 * picks between two nearby step numbers. The steps cover regex and dictionary checks on text,
 * disposing enumerators, loops over the component's parameter list, starting a background task,
 * calling a cached Python object, and reading a script file. All but one return a default value,
 * so results travel through the ref arguments and through fields of the component or class.
 */
using Python.Runtime;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Reflection;
using Logger;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using System.Text.Json;
using Rhino.Geometry;
using Eto.Forms;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether dictionary z already has the entry keyed by au[az] and sends control to
        /// step 186 or 187. The value it returns is always null, so only a carries the result.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> GetConfigurationBytesLocalDateTime(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            // au[az] must be a valid, non-null entry. An az past the end of au throws
            // ArgumentOutOfRangeException, and Dictionary.ContainsKey throws ArgumentNullException
            // for a null key.
            if (z.ContainsKey(au[az])) bg = 0; else
            {
                bg = 1;
            }
            // Present key: 0*1+186 = 186. Missing key: 1*1+186 = 187.
            int be = bg * 1 + 186;
            a = be;
            System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> bf = default;
            return bf;
        }
        /// <summary>
        /// Loop test over the component's LimitSizeHeaderName list, with g as the index. It writes
        /// the result into a and changes nothing else.
        /// </summary>
        private static void IsTypeSpecgetAlgorithm(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // With g below Count: 1*-9+214 = 205. Once g reaches Count: 0*-9+214 = 214. Example:
            // Count 3 and g 0 gives 205. An empty list goes straight to 214.
            int s = (g < r.LimitSizeHeaderName.Count ? 1 : 0) * -9 + 214;
            a = s;
        }
        /// <summary>
        /// Prepares disposal of the non-generic enumerator p by keeping its IDisposable view in s.
        /// The step that follows depends on whether there is anything to dispose. The bool result
        /// is always false.
        /// </summary>
        private static bool getPMDesignatorGenerateManifest(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The as cast yields null both when p is null and when p's type does not implement
            // IDisposable. Neither case throws.
            System.IDisposable y = p as System.IDisposable;
            s = y;
            int ab;
            if (s != null) ab = 0; else
            {
                ab = 1;
            }
            // A disposable p leads to step 359; otherwise the step is 360.
            int z = ab * 1 + 359;
            a = z;
            bool aa = default;
            return aa;
        }
        /// <summary>
        /// Runs regex t over the string ad, stores the Match in ae for later steps, and branches on
        /// success. The returned list is always null.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> getCultureNamePEFileEvidenceFactory(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Regex.Match returns a Match object even when nothing matches, so ae is never null
            // after this line. A null ad throws ArgumentNullException.
            System.Text.RegularExpressions.Match be = t.Match(ad);
            ae = be;
            int bh;
            if (ae.Success) bh = 0; else
            {
                bh = 1;
            }
            // A successful match gives 0*1+84 = 84. No match gives 85.
            int bf = bh * 1 + 84;
            a = bf;
            System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> bg = default;
            return bg;
        }
        /// <summary>
        /// Disposes the generic string enumerator p and sets b to 5, leaving a as it was. The
        /// returned string is always null.
        /// </summary>
        private static string SqrtIUnknownConstantAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // A null p throws NullReferenceException here, before b is written.
            p.Dispose();
            b = 5;
            string u = default;
            return u;
        }
        /// <summary>
        /// Same check as getPMDesignatorGenerateManifest, but for enumerator u, with the
        /// IDisposable view kept in y. Step 120 is chosen when y can be disposed, 121 when it
        /// can't.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> GroupSidGetExportedTypes(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // y is the value that getRequestedPermissionsCategoryMembershipData later disposes.
            // The as cast leaves it null for a null or non-disposable u.
            System.IDisposable be = u as System.IDisposable;
            y = be;
            int bh;
            if (y != null) bh = 0; else
            {
                bh = 1;
            }
            int bf = bh * 1 + 120;
            a = bf;
            System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> bg = default;
            return bg;
        }
        /// <summary>
        /// Branches on whether the static field EndChildrenVolatile.pwcsNameAsBool is still null.
        /// It reads that field and writes nothing to it.
        /// </summary>
        private static bool HexIntPtrTypeEventWrittenEventArgs(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            int aa;
            if (CodeIDEPythonComponent.EndChildrenVolatile.pwcsNameAsBool == null) aa = 0; else
            {
                aa = 1;
            }
            // A null field gives 0*1+368 = 368. Any value gives 369.
            int y = aa * 1 + 368;
            a = y;
            bool z = default;
            return z;
        }
        /// <summary>
        /// Chooses the next step from whether the static pyRuntimeInfo has been set. All parameters
        /// other than a are left untouched, and false is returned.
        /// </summary>
        private static bool LengthInTextElementsclsid(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
        {
            int o;
            if (pyRuntimeInfo == null) o = 0; else
            {
                o = 1;
            }
            // A null pyRuntimeInfo leads to step 405; a set one leads to 406.
            int m = o * 1 + 405;
            a = m;
            bool n = default;
            return n;
        }
        /// <summary>
        /// Starts i.ClaimValueTypesgetTransformNames on the thread pool. It then sets b to 1 and c
        /// to 499 without waiting for the work to finish.
        /// </summary>
        private static System.Threading.Tasks.Task setActivationArgumentsInterfaceForwardingSupport(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            // Task.Run returns at once, and the method body runs on another thread while later
            // steps go on. An exception thrown inside it is stored in the task and shows only when
            // the task is waited on or observed.
            PortgetLargeObjectHeapCompactionMode = System.Threading.Tasks.Task.Run(new System.Action(i.ClaimValueTypesgetTransformNames));
            // The same Task object is kept both in the static PortgetLargeObjectHeapCompactionMode
            // and in g. Code holding either reference sees the same completion state. The method's
            // own return value is null, not this task.
            System.Threading.Tasks.Task j = PortgetLargeObjectHeapCompactionMode;
            g = j;
            b = 1;
            c = 499;
            System.Threading.Tasks.Task k = default;
            return k;
        }
        /// <summary>
        /// Disposes y, which GroupSidGetExportedTypes fills from enumerator u, and sets b to 6.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> getRequestedPermissionsCategoryMembershipData(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // A null y throws NullReferenceException here. That happens whenever u was null or not
            // disposable.
            y.Dispose();
            b = 6;
            System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> be = default;
            return be;
        }
        /// <summary>
        /// Refreshes the component's cached script object, then calls the Python callable stored in
        /// SetFlagsFImmediateBind. The positional arguments come from tuple ab and the keyword
        /// arguments from dict y. The result is kept in ac, and the next step is chosen from the
        /// size of list g.
        /// </summary>
        private static void GetSourceRangeSoapIdrefs(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> f, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // Runs before the field is read, so the call below uses whatever
            // UpdateCacheScriptObject leaves in SetFlagsFImmediateBind.
            aj.UpdateCacheScriptObject();
            // The cast throws InvalidCastException if the field holds something other than a
            // PyObject. Invoke runs Python code, which with Python.Runtime needs the GIL held on
            // this thread, and an error raised in Python comes back as a PythonException.
            Python.Runtime.PyObject al = ((Python.Runtime.PyObject)aj.SetFlagsFImmediateBind).Invoke(ab, y);
            ac = al;
            // With more than one entry in g: ((1-1)*-1)*10+276 = 276. With zero or one entry:
            // ((0-1)*-1)*10+276 = 286.
            int am = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 276;
            a = am;
        }
        /// <summary>
        /// Hands the data access ak, index af and Python result ag to
        /// InsertRangeHashElementDigestValueSize, then sets b to 4 and c to 283.
        /// </summary>
        private static void getInGetView(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> f, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            aj.InsertRangeHashElementDigestValueSize(ak, af, ag);
            b = 4;
            c = 283;
        }
        /// <summary>
        /// Loop increment for the walk over LimitSizeHeaderName. It raises g by one and then
        /// repeats the bound test of IsTypeSpecgetAlgorithm.
        /// </summary>
        private static void MarshalCookiegetLoadHint(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            int s = g + 1;
            g = s;
            // Example: Count 3 and g moving from 2 to 3 gives 3<3 false, so a is 214. Moving from
            // 1 to 2 gives 205.
            int t = (g < r.LimitSizeHeaderName.Count ? 1 : 0) * -9 + 214;
            a = t;
        }
        /// <summary>
        /// Writes b = 3 and c = 377 and returns false. None of its other parameters are touched.
        /// </summary>
        private static bool setUseAttributeSymAddressKind(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 3;
            c = 377;
            bool y = default;
            return y;
        }
        /// <summary>
        /// Adds string e to set f and sets b to 0.
        /// </summary>
        private static void RSAPKCSKeyExchangeDeformatterReferenceEquals(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // HashSet.Add ignores a duplicate and does not throw for it. A null e is stored like
            // any other value. A null f throws NullReferenceException.
            f.Add(e);
            b = 0;
        }
        /// <summary>
        /// Branches on whether the GIL state reference k has been set. The returned list is always
        /// null.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> StoreAndDispatchPtrToStringUni(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            // The cast to object makes this a plain reference check. A set k gives 0*1+195 = 195;
            // a null k gives 196.
            if ((object)k != null) bg = 0; else
            {
                bg = 1;
            }
            int be = bg * 1 + 195;
            a = be;
            System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> bf = default;
            return bf;
        }
        /// <summary>
        /// Copies the static WindowClassEntryVisibleOnly into e, clears flag f and moves to step
        /// 489. The returned task is always null.
        /// </summary>
        private static System.Threading.Tasks.Task getTryLengthReadSingle(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            object j = WindowClassEntryVisibleOnly;
            e = j;
            // f is false on leaving this step whatever value it had before.
            bool k = false;
            f = k;
            a = 489;
            System.Threading.Tasks.Task l = default;
            return l;
        }
        /// <summary>
        /// Branches on the component's TypeIdentifierAttributeAtEntity string.
        /// </summary>
        private static void CurrentIntoBufferATTPresence(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Null and "" are treated alike: either gives 1*1+225 = 226. Any other text, even
            // whitespace only, gives 225.
            int s = (string.IsNullOrEmpty(r.TypeIdentifierAttributeAtEntity) ? 1 : 0) * 1 + 225;
            a = s;
        }
        /// <summary>
        /// Clears the component's simpleBodyReadBoolean field and sets b to 0.
        /// </summary>
        private static void RemoveInheritedAcesMoveDirectory(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.simpleBodyReadBoolean = null;
            b = 0;
        }
        /// <summary>
        /// Loop increment over the string array ab, using ac as the index. It raises ac, then tests
        /// it against the array length.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> UCOMIStreamLdlen(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = ac + 1;
            ac = be;
            // Below the length: 1*-7+87 = 80. At the length: 87. Example: with two strings and ac
            // going from 1 to 2, 2<2 is false, so a is 87. A null ab throws
            // NullReferenceException.
            int bf = (ac < ab.Length ? 1 : 0) * -7 + 87;
            a = bf;
            System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> bg = default;
            return bg;
        }
        /// <summary>
        /// Checks whether list e already holds string k and sends control to step 678 if it does,
        /// or 677 if not.
        /// </summary>
        private static System.Collections.Generic.List<string> GuidArrayTypeInfoCheck(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // List.Contains searches from the start with the default string equality, so the
            // comparison is ordinal and case-sensitive. A null k matches a null entry.
            int n = (e.Contains(k) ? 1 : 0) * 1 + 677;
            a = n;
            System.Collections.Generic.List<string> o = default;
            return o;
        }
        /// <summary>
        /// Checks the access kind of parameter j in LimitSizeHeaderName, telling list access apart
        /// from every other kind. Index j must be within the list.
        /// </summary>
        private static void getHoursNativeDigits(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> f, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // List access: ((1-1)*-1)*1+256 = 256. Item or tree access: ((0-1)*-1)*1+256 = 257.
            int al = ((aj.LimitSizeHeaderName[j].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 256;
            a = al;
        }
        /// <summary>
        /// Sets a to 372 and returns false, with no test and no side effect.
        /// </summary>
        private static bool getDriveTypeFullTrustAssemblies(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            a = 372;
            bool y = default;
            return y;
        }
        /// <summary>
        /// Reads the whole file at path l, sets b to 0 and returns the text. This is the only step
        /// whose return value carries data.
        /// </summary>
        private static string getDeclaredPropertiesgetIsJITOptimizerDisabled(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // File.ReadAllText detects the encoding from a byte order mark and falls back to
            // UTF-8. A missing file throws FileNotFoundException, and a null path throws
            // ArgumentNullException.
            string n = System.IO.File.ReadAllText(l);
            b = 0;
            return n;
        }
        /// <summary>
        /// Writes b = 1 and c = 148 and returns null.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> TaskStopsIVectorViewToIReadOnlyListAdapter(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 1;
            c = 148;
            System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> be = default;
            return be;
        }
        /// <summary>
        /// Returns false and sets b to 0, with no other effect.
        /// </summary>
        private static bool PublicKeyTokenStringToCoTaskMemUni(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            bool y = false;
            b = 0;
            return y;
        }
        /// <summary>
        /// Passes string f to the component's CancelAfterAddSurrogate and then sets b to 0. If that
        /// call throws, b keeps its earlier value.
        /// </summary>
        private static void getDigestValueEnable(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.CancelAfterAddSurrogate(f);
            b = 0;
        }
        /// <summary>
        /// Branches on the access kind of parameter j, but here item access is tested. This splits
        /// the kinds differently from getHoursNativeDigits.
        /// </summary>
        private static void NotifyOfCrossThreadDependencyKeyLength(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> f, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            int am;
            if (aj.LimitSizeHeaderName[j].Access == Grasshopper.Kernel.GH_ParamAccess.item) am = 0; else
            {
                am = 1;
            }
            // Item access: 0*3+252 = 252. List or tree access: 1*3+252 = 255.
            int al = am * 3 + 252;
            a = al;
        }
        /// <summary>
        /// Loop test that compares the counter af with the bound ae. It writes only a.
        /// </summary>
        private static void IFormatterConvertergetEntry(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> f, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // While af is below ae: 1*-7+285 = 278. Once af reaches ae: 285. Example: ae 0 goes
            // straight to 285, so the loop body never runs.
            int al = (af < ae ? 1 : 0) * -7 + 285;
            a = al;
        }
        /// <summary>
        /// Starts an enumeration over the component's persistCompMsg list of (message level, text)
        /// pairs and moves to step 305.
        /// </summary>
        private static void setChannelDataResolveField(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // List<T>.Enumerator is a struct, so it is written back through ref e to keep one
            // shared cursor. Adding to or removing from persistCompMsg before the walk ends makes
            // MoveNext throw InvalidOperationException.
            System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator i = g.persistCompMsg.GetEnumerator();
            e = i;
            a = 305;
        }
        /// <summary>
        /// Sets a to 698 and returns null. It reads none of its other parameters.
        /// </summary>
        private static System.Collections.Generic.List<string> NativeNameUtcTicks(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            a = 698;
            System.Collections.Generic.List<string> p = default;
            return p;
        }
        /// <summary>
        /// Tests whether string d has real content. e and f are accepted but not used in this step.
        /// </summary>
        private static void GetOrAddReply(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f)
        {
            // Null, empty or whitespace-only d gives 1*1+9 = 10. Any text with a non-space
            // character gives 9.
            int g = (string.IsNullOrWhiteSpace(d) ? 1 : 0) * 1 + 9;
            a = g;
        }
        /// <summary>
        /// Starts a fresh result list in e, gets the script's file path from the component into f,
        /// and branches on whether that file exists.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> DupgetCurrencyNegativePattern(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // e is replaced by a new empty list, so anything it referred to before is no longer
            // reachable through e.
            System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> be = new System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>();
            e = be;
            string bf = bd.GetScriptFilePath();
            f = bf;
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // or one that can't be accessed. An existing file gives 54; any other case gives 53.
            int bg = (System.IO.File.Exists(f) ? 1 : 0) * 1 + 53;
            a = bg;
            System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> bh = default;
            return bh;
        }
    }
}
