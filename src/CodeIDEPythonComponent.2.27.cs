/*
 * Contains private static step methods for the Python component. Each one takes the caller's
 * working state by reference (the counters a, b and c, plus Python objects, GIL handles,
 * enumerators, paths and regex state), does one small action, and then writes a number into a, or
 * sets b and c, for the caller to use when choosing what runs next. Where a choice depends on a
 * condition, the number is flag times a step plus a base, so one test yields one of two values.
 * Most steps that return a value return only a default, so their real output is the ref state they
 * change.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the dynamic value aw equals null and writes the resulting step number
        /// into a. The returned list is always the default, so callers must read a, not the return
        /// value.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> getWrappedExceptionDisplayName(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Builds a fresh dynamic call site for the IsTrue operator on every call and stores it
            // in a shared static field. The next two lines read that field back, so they always
            // use the site created here.
            CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.PtrToStringUniFUNCFLAGFHIDDEN = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, bool>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, System.Linq.Expressions.ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), (System.Collections.Generic.IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, (string)null) }));
            System.Func<System.Runtime.CompilerServices.CallSite, object, bool> bg = CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.PtrToStringUniFUNCFLAGFHIDDEN.Target;
            System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, bool>> bh = CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.PtrToStringUniFUNCFLAGFHIDDEN;
            // The equality call site is created lazily, only once. Its second argument is flagged
            // Constant because it is always the literal null passed below.
            if (CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.RegistryValueKindInteger == null) CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.RegistryValueKindInteger = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, System.Linq.Expressions.ExpressionType.Equal, typeof(CodeIDEPythonComponent), (System.Collections.Generic.IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, (string)null), Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, (string)null) }));
            // Runs the dynamic aw == null, then the truth test on its result. Example: if aw is
            // null the flag is 1, so be = 1 * 18 + 160 = 178; otherwise be = 160.
            int be = (bg.Invoke((System.Runtime.CompilerServices.CallSite)bh, CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.RegistryValueKindInteger.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.RegistryValueKindInteger, aw, (object)null)) ? 1 : 0) * 18 + 160;
            a = be;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> bf = default;
            return bf;
        }
        /// <summary>
        /// Performs no work on the shared state except setting b.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> CreateAttributeCallbackAssemblyCopyrightAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets b to 3 and returns the default list. No other argument is read or changed.
            b = 3;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> be = default;
            return be;
        }
        /// <summary>
        /// Returns the caller's list e as is, with no copy, so the caller receives the same list
        /// instance.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> RSAOAEPKeyExchangeDeformatterCollect(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The list is captured before b is reset, and b = 0 is the only state change.
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> be = e;
            b = 0;
            return be;
        }
        /// <summary>
        /// Returns the caller's string l unchanged and sets b to 0. Every other ref argument is
        /// ignored.
        /// </summary>
        private static string NullableMarshalerModifierLetter(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            string m = l;
            b = 0;
            return m;
        }
        /// <summary>
        /// Releases the GIL handle f, then sets b to 3. The GIL state is disposed first, so no
        /// Python call may follow on this handle.
        /// </summary>
        private static bool getRealErrorObjectDESCKINDFUNCDESC(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            ((System.IDisposable)f).Dispose();
            // The result is always false, so only the b value carries information out of this
            // step.
            b = 3;
            bool o = default;
            return o;
        }
        /// <summary>
        /// Takes the directory part of the path in j and stores it in l, then writes the next step
        /// into a based on whether that worked.
        /// </summary>
        private static string GetMinPrimeMaximumAgeUnit(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            // Path.GetDirectoryName returns null for a root path or a null input, which is the
            // case the test below separates.
            string q = System.IO.Path.GetDirectoryName(j);
            l = q;
            int t;
            if ((object)l != null) t = 0; else { t = 1; }
            // A non-null directory gives t = 0, so r = 689. A null directory gives t = 1, so r = 4
            // + 689 = 693.
            int r = t * 4 + 689;
            a = r;
            string s = default;
            return s;
        }
        /// <summary>
        /// Advances the PyObject list enumerator j and writes the step that depends on whether
        /// another element exists.
        /// </summary>
        private static void getXmlTypeNamespaceGetNextArg(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            // Example: if MoveNext finds an element, p = 1 * -2 + 318 = 316; at the end of the
            // list, p = 318. Because j is passed by ref, the advance is kept by the caller's
            // enumerator.
            int p = (j.MoveNext() ? 1 : 0) * -2 + 318;
            a = p;
        }
        /// <summary>
        /// Calls a shared dynamic call site with k and f, stores the result in m, then checks
        /// whether a second cached call site has been created yet.
        /// </summary>
        private static bool IReflectableTypeIAsyncStateMachine(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The call site field must already be set before this step runs; nothing here creates
            // it.
            object y = CodeIDEPythonComponent.IsInterfaceArraySegmentEnumerator.getAddressFieldProcessorArchitectureIA.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.IsInterfaceArraySegmentEnumerator.getAddressFieldProcessorArchitectureIA, k, f);
            m = y;
            int ab; if (CodeIDEPythonComponent.IsInterfaceArraySegmentEnumerator.getEnabledGetRuntimeEvent == null) ab = 0; else { ab = 1; }
            // The value depends only on whether the cached site exists: if it is still null, z =
            // 343; once it is set, z = 344.
            int z = ab * 1 + 343;
            a = z;
            bool aa = default;
            return aa;
        }
        /// <summary>
        /// Chooses the next step by whether the GIL state e is present, without touching any Python
        /// object.
        /// </summary>
        private static bool IsResourcegetLabel(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            int o;
            if ((object)e != null) o = 0; else { o = 1; }
            // Example: a non-null e gives o = 0, so m = 457; a null e gives m = 458.
            int m = o * 1 + 457;
            a = m;
            bool n = default;
            return n;
        }
        /// <summary>
        /// Tests whether a file exists at the path in j and writes the step number into a.
        /// </summary>
        private static void getInheritedSecurityContextSource(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // File.Exists returns false for a null, empty or unreadable path rather than throwing,
            // so those cases take the same value as a missing file: 26 when the file is missing,
            // 27 when it is present.
            int aa = (System.IO.File.Exists(j) ? 1 : 0) * 1 + 26;
            a = aa;
        }
        /// <summary>
        /// Advances two loop counters by one each and picks the next step by whether the second
        /// counter is still within the count of the component's getIsGenericMethodBackgroundYellow
        /// collection.
        /// </summary>
        private static void PauseRegular(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Both f and g are incremented, so they stay in step. Only g is compared with the
            // count below.
            int s = f + 1;
            f = s;
            int t = g + 1;
            g = t;
            // Example: with a count of 3 and g now 2, the test is true and u = -9 + 214 = 205;
            // when g reaches 3, u = 214.
            int u = (g < r.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -9 + 214;
            a = u;
        }
        /// <summary>
        /// Disposes the IDisposable s and sets b to 4. It returns false and leaves all other state
        /// alone.
        /// </summary>
        private static bool getVariantTypesetXmlFieldOrder(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // s must be non-null here, or the call throws a NullReferenceException.
            s.Dispose();
            b = 4;
            bool y = default;
            return y;
        }
        /// <summary>
        /// Sets b to 7 and c to 635 and returns a null string. The process, regex and enumerator
        /// arguments are not used.
        /// </summary>
        private static string getInstalledUICultureTriggerFailure(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 7;
            c = 635;
            string n = default;
            return n;
        }
        /// <summary>
        /// Sets b to 4 and changes nothing else.
        /// </summary>
        private static void ChildgetTag(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> f, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            b = 4;
        }
        /// <summary>
        /// Waits synchronously for task k to finish, then acquires the Python GIL and stores the
        /// handle in m for later steps to release.
        /// </summary>
        private static bool FreeCoTaskMemgetTraceLevel(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.AggregateDictionaryPOLICYGETPRIVATEINFORMATION g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            // The awaiter is stored back into l before use, so the caller's copy matches.
            System.Runtime.CompilerServices.TaskAwaiter u = k.GetAwaiter();
            l = u;
            // GetResult blocks until the task ends and rethrows the task's exception if it failed,
            // so the GIL is only taken after a successful wait.
            l.GetResult();
            // Py.GIL() blocks until this thread holds the interpreter lock. The returned handle
            // must be disposed later to release it.
            Python.Runtime.Py.GILState v = Python.Runtime.Py.GIL();
            m = v;
            // Fixed next step 510, with no condition.
            a = 510;
            bool w = default;
            return w;
        }
        /// <summary>
        /// Disposes the Python dictionary y, then sets b to 4.
        /// </summary>
        private static void rgvargServerSecurity(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> f, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            ((System.IDisposable)y).Dispose();
            // Only b is set after the dispose. y itself is not cleared, so it still refers to the
            // disposed dictionary.
            b = 4;
        }
        /// <summary>
        /// Sets b to 5 and c to 197 and returns the default list.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> DarkCyanApplicationStateDisposition(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 5;
            c = 197;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> be = default;
            return be;
        }
        /// <summary>
        /// Reads the file name of the process module at the current position of enumerator i into
        /// j, then writes the next step based on whether that name is empty.
        /// </summary>
        private static string NoteChangeTimeLetterNumber(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            // The cast assumes the enumerator yields ProcessModule items. Current must be read
            // after a successful MoveNext.
            string n = ((System.Diagnostics.ProcessModule)i.Current).FileName;
            j = n;
            // An empty or null name gives o = 2 + 628 = 630; a real file name gives o = 628.
            int o = (string.IsNullOrEmpty(j) ? 1 : 0) * 2 + 628;
            a = o;
            string p = default;
            return p;
        }
        /// <summary>
        /// Disposes the string enumerator j and sets b to 2.
        /// </summary>
        private static bool SysIntFindReferenceInContext(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Disposing the enumerator ends the iteration, so j must not be advanced afterwards.
            j.Dispose();
            b = 2;
            bool o = default;
            return o;
        }
        /// <summary>
        /// Writes the next step by whether a shared static cached value has been created yet.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> ChangeIdGetRuntimeInterfaceMap(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg; if (CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.EventProviderWriterRemotingParameterCachedData == null) bg = 0; else { bg = 1; }
            // A null field gives be = 65; a set field gives be = 66.
            int be = bg * 1 + 65;
            a = be;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> bf = default;
            return bf;
        }
        /// <summary>
        /// Builds a new getLeaseManagerPollTimeUIFamilyCodePage from the runtime info i, with null
        /// as the second argument, sets b to 0 and returns it.
        /// </summary>
        private static CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage CreateInstanceAndUnwrapsetCurrencyDecimalSeparator(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.CastgetAlgorithm d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.AggregateDictionaryPOLICYGETPRIVATEINFORMATION l, CodeIDEPythonComponent m)
        {
            // Only i is used. The other runtime info arguments g and j and the list e are left
            // untouched.
            CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage n = new CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage(i, null);
            b = 0;
            return n;
        }
        /// <summary>
        /// Stores g on the component instance s, then sets b to 4 and c to 506.
        /// </summary>
        private static bool ResourceManagerCultureNotFoundInConfigFileGetSigOfFieldDef(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.AggregateDictionaryPOLICYGETPRIVATEINFORMATION g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            // s is assigned the same object g refers to, so later changes through g are seen by
            // the component.
            s.RijndaelManagedTransformModeIsPrime = g;
            b = 4;
            c = 506;
            bool u = default;
            return u;
        }
        /// <summary>
        /// Turns the Python object m into a .NET list of PyObject in e, then writes the step that
        /// depends on whether that list is empty.
        /// </summary>
        private static void getOffsetLowAddSerializedState(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            // new PyList(m) treats m as a Python list, and ToList copies its items into a new .NET
            // list, so e holds its own list of the items.
            System.Collections.Generic.List<Python.Runtime.PyObject> p = System.Linq.Enumerable.ToList<Python.Runtime.PyObject>((System.Collections.Generic.IEnumerable<Python.Runtime.PyObject>)new Python.Runtime.PyList(m));
            e = p;
            int r; if (e.Count == 0) r = 0; else { r = 1; }
            // An empty list gives r = 0, so q = 313; any elements give q = 314.
            int q = r * 1 + 313;
            a = q;
        }
        /// <summary>
        /// Clears the string g to empty, keeps the same char array in d, and picks the next step by
        /// process bitness.
        /// </summary>
        private static bool IsEqualOrSupersetOfAddHours(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // g is set to a new empty string through the ref alias m, and d keeps a reference to
            // the empty char array used to build it.
            ref string m = ref g; char[] n = new char[0]; object j = n; d = j; m = new string(n);
            // A 64-bit process gives k = 785; a 32-bit process gives k = 784.
            int k = (System.Environment.Is64BitProcess ? 1 : 0) * 1 + 784;
            a = k;
            bool l = default;
            return l;
        }
        /// <summary>
        /// Writes the next step by whether another shared static cached value exists: 93 when it is
        /// null, 94 when it is set.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> IsolationInteropResourceManagerAddingCultureFromConfigFile(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg; if (CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.IObjectHandleResolveMember == null) bg = 0; else { bg = 1; }
            // The flag is 1 only when the field is set, which gives 94.
            int be = bg * 1 + 93;
            a = be;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> bf = default;
            return bf;
        }
        /// <summary>
        /// Copies s into t, then sets b to 5 and c to 682 and returns a null string.
        /// </summary>
        private static string GetFuncIndexOfMemIdGetAllImplTypeCustData(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // t takes the same string reference as s.
            string u = s;
            t = u;
            b = 5;
            c = 682;
            string v = default;
            return v;
        }
        /// <summary>
        /// Tries to read g.PythonVersion as a version number into i, then writes the next step by
        /// whether parsing worked.
        /// </summary>
        private static bool IsLoggingAssemblyReferenceDependentAssemblyHashValue(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.AggregateDictionaryPOLICYGETPRIVATEINFORMATION g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            int w;
            // On failure TryParse sets i to null, so later steps must not assume i holds a
            // version.
            if (System.Version.TryParse(g.PythonVersion, out i)) w = 0; else { w = 1; }
            // Example: "3.9" parses, so w = 0 and u = 500; text such as "3.x" fails, so u = 501.
            int u = w * 1 + 500;
            a = u;
            bool v = default;
            return v;
        }
        /// <summary>
        /// Sets the next step to 409 with no condition and returns false.
        /// </summary>
        private static bool WaitCallbackPause(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
        {
            a = 409;
            bool m = default;
            return m;
        }
        /// <summary>
        /// Cleans the path text in m and writes the next step by whether a file exists there.
        /// </summary>
        private static System.Collections.Generic.List<string> GetHostSuppliedAppDomainEvidenceTypesImportPath(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Removes surrounding whitespace first, then any double quotes at either end. Example:
            // an m of ` "lib" ` becomes lib. A null m throws here.
            string n = m.Trim().Trim(new char[] { '"' });
            m = n;
            int q;
            if (System.IO.File.Exists(m)) q = 0; else { q = 1; }
            // An existing file gives q = 0, so o = 712; a missing file gives o = 9 + 712 = 721.
            int o = q * 9 + 712;
            a = o;
            System.Collections.Generic.List<string> p = default;
            return p;
        }
    }
}
