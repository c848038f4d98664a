/*
 * Holds single-step static helpers of the Python code component, each taking three ref ints a, b
 * and c plus a long set of ref locals that the caller owns and passes in again on the next call. A
 * helper does at most a little work, such as acquiring or releasing the Python interpreter lock,
 * disposing an enumerator, killing a process, copying the script to the clipboard, parsing a
 * version or writing an output list. It then writes a step number into a, or codes into b and c,
 * and the caller reads these to pick the next helper. Any state that must survive from one step to
 * the next lives only in those ref parameters. Most helpers return their type's default value, so
 * the result of a step is carried in the ref arguments and not in the return value.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Clears the version output f, then sets a to 777 when g is null, empty or whitespace and
        /// to 778 otherwise; it returns false on both branches.
        /// </summary>
        private static bool getIssuerOpenScope(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            // Resetting f first means that a caller which stops on the blank-input branch sees a
            // null version and not one left from an earlier call.
            f = null;
            // Worked example: g = "  " gives 0 * 1 + 777 = 777, and g = "3.9" gives 1 * 1 + 777 =
            // 778.
            int i = ((string.IsNullOrWhiteSpace(g)) ? 0 : 1) * 1 + 777;
            a = i;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Writes b = 3 and c = 652 and returns null, leaving every other ref argument as the
        /// caller passed it.
        /// </summary>
        private static string EnumAppPathsetApplicationId(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            b = 3;
            c = 652;
            string u = default;
            return u;
        }

        /// <summary>
        /// Releases the Python global interpreter lock held in g, then sets b to 4.
        /// </summary>
        private static void SZArrayEnumeratorFileSize(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
        {
            // This must run only after all Python work of the step is done, because objects
            // touched after the lock is released are no longer protected by it. A null g throws
            // NullReferenceException.
            g.Dispose();
            b = 4;
        }

        /// <summary>
        /// Only sets a to 264; none of the other arguments are read or written.
        /// </summary>
        private static void RaiseMethodMachine(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            a = 264;
        }

        /// <summary>
        /// Chooses the next step from the type of the Python object ac: a becomes 253 when ac is an
        /// instance of MaxFromDefaultContext, and 262 when it is not.
        /// </summary>
        private static void IsEventEnableEvent(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // Worked example: a match gives 0 * 9 + 253 = 253, and no match gives 1 * 9 + 253 =
            // 262. A null ac throws NullReferenceException before a is written.
            int al = (((ac.IsInstance(MaxFromDefaultContext))) ? 0 : 1) * 9 + 253;
            a = al;
        }

        /// <summary>
        /// Disposes y, sets b to 3 and returns null; y must not be null here, or the call throws
        /// before b is set.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> CountAdjustmentRule(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = 3;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> be = default;
            return be;
        }

        /// <summary>
        /// Kills the process e and then writes b = 4 and c = 303.
        /// </summary>
        private static void LinuxUIPermissionAttribute(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            // The codes are written only after Kill returns, so if Kill throws, b and c keep the
            // values they had before the call.
            e.Kill();
            b = 4;
            c = 303;
        }

        /// <summary>
        /// Checks whether the non-generic enumerator p also implements IDisposable and keeps that
        /// view in s, so that a later step can dispose it once the loop ends.
        /// </summary>
        private static bool AssemblyPathLockgetUseNetCoreTimer(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The non-generic IEnumerator interface does not itself require IDisposable, so the
            // "as" cast yields null for enumerators that have nothing to release.
            System.IDisposable y = p as System.IDisposable;
            s = y;
            // Worked example: a disposable enumerator gives a = 335, and any other enumerator
            // gives a = 336.
            int z = ((((s != null))) ? 0 : 1) * 1 + 335;
            a = z;
            bool aa = default;
            return aa;
        }

        /// <summary>
        /// Tests whether the runtime description i has a Python DLL path. The branch values are the
        /// reverse of most helpers here: an empty or null path gives 1 * 1 + 773 = 774, and a set
        /// path gives 773. A null i throws.
        /// </summary>
        private static bool bodyWithStateGetMethodSigHelper(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            int j = (string.IsNullOrEmpty(i.PythonDllPath) ? 1 : 0) * 1 + 773;
            a = j;
            bool k = default;
            return k;
        }

        /// <summary>
        /// Puts the component's current script text on the Windows Forms clipboard and sets b to 0.
        /// </summary>
        private static void setMessageIdGetGlobalVariables(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Clipboard.SetText rejects null or empty text with ArgumentNullException and needs a
            // single-threaded-apartment thread, so an empty script or a call from a worker thread
            // throws here.
            System.Windows.Forms.Clipboard.SetText(d.ScriptCode);
            b = 0;
        }

        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> DOWNLOADAppDomainSortingSetupInfo(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The holder's Target delegate is invoked with the holder itself as its first argument
            // and aq as the operand, and the result is boxed as object.
            object be = CodeIDEPythonComponent.PrivilegeInputEncoding.ConcurrentQueueUTFMarshaler
               .Target.Invoke(
               CodeIDEPythonComponent.PrivilegeInputEncoding.ConcurrentQueueUTFMarshaler, aq
              );
            @as = be;
            // Worked example: a null field gives 0 * 1 + 130 = 130, and a set field gives 131.
            int bf = ((CodeIDEPythonComponent.PrivilegeInputEncoding.getKeysOrderedAcrossPartitionsStoreAssemblyFileEnumeration == null) ? 0 : 1) * 1 + 130;
            a = bf;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> bg = default;
            return bg;
        }

        /// <summary>
        /// Only sets a to 332 and returns false.
        /// </summary>
        private static bool HandledWindowsRuntimeMetadata(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            a = 332;
            bool y = default;
            return y;
        }

        /// <summary>
        /// Runs the component's before-solve hook, then branches on whether the class-level
        /// pyRuntimeInfo has been set.
        /// </summary>
        private static void ResourceTypeCodetype(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // The hook runs before the runtime check, so it executes even when no runtime is
            // known.
            m.BeforeSolveInstance();
            // Worked example: a known runtime gives a = 221, and a null pyRuntimeInfo gives a =
            // 222.
            int n = ((((pyRuntimeInfo != null))) ? 0 : 1) * 1 + 221;
            a = n;
        }

        /// <summary>
        /// Runs the component's after-solve hook and then sets b to 0. Neither the message
        /// enumerator e nor the message tuple f is touched.
        /// </summary>
        private static void GetReferencedAssembliesgetUnderlyingField(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            g.AfterSolveInstance();
            b = 0;
        }

        /// <summary>
        /// Sets b to 4 and returns false; the reader and the other arguments are left as they are.
        /// </summary>
        private static bool CompressedIsMethodSpec(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.HasSecuritygetIsNull g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref string q, ref Python.Runtime.PyObject r, ref System.Exception s, CodeIDEPythonComponent t, GH_IO.Serialization.GH_IReader u)
        {
            b = 4;
            bool v = default;
            return v;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void getHostContextUnsafeOnCompleted(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f)
        {
            b = 0;
        }

        /// <summary>
        /// Only sets b to 0; the process e is not touched.
        /// </summary>
        private static void ListToVectorAdapterPrivateBinPath(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            b = 0;
        }

        /// <summary>
        /// Stores the text k on the component, sets b to 0 and returns true.
        /// </summary>
        private static bool UnmanagedExportFormIdnaDisallowUnassigned(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
        {
            l.OnlyGACDomainNeutralPaddingFor = k;
            bool m = true;
            b = 0;
            return m;
        }

        /// <summary>
        /// Takes the extension of the path k, keeps it in l and tests it against the set g.
        /// Path.GetExtension keeps the leading dot, so "main.py" yields ".py", and a name with no
        /// dot yields an empty string.
        /// </summary>
        private static bool CollectFromClientContextNativeRegisterStack(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            string o = Path.GetExtension(k);
            l = o;
            // Worked example: with ".py" in g, a = 505, and otherwise a = 504. Whether the match
            // is case-sensitive depends on the comparer g was built with.
            int p = ((g.Contains(l)) ? 1 : 0) * 1 + 504;
            a = p;
            bool q = default;
            return q;
        }

        /// <summary>
        /// Returns the runtime list f unchanged and sets b to 0. Because the list is returned by
        /// reference, the caller and f share one list object.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> NonSpacingMarkOwnClipboard(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> n = f;
            b = 0;
            return n;
        }

        /// <summary>
        /// The condition 1 != 0 is constant, so a is set to 697 on every call. It returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> IDLDESCgetCurrencyGroupSizes(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            int n = (((1 != 0)) ? 0 : 1) * 1 + 697;
            a = n;
            System.Collections.Generic.List<string> o = default;
            return o;
        }

        /// <summary>
        /// Returns the dictionary d as it is and sets b to 0; e is not read.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> MetadataSectionResourceTypeManifestResourcesDependencyReplaceAll(ref int a, ref int b, ref int c, ref System.Collections.Generic.Dictionary<string, object> d, ref object e)
        {
            System.Collections.Generic.Dictionary<string, object> f = d;
            b = 0;
            return f;
        }

        /// <summary>
        /// Resolves the component's script file path into e, resets w to empty, and branches on
        /// whether that file exists.
        /// </summary>
        private static bool ReadStringsetInitLocals(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            w = string.Empty;
            string y = x.GetScriptFilePath();
            e = y;
            // File.Exists returns false, without throwing, for a null, empty or malformed path and
            // for one the process cannot read. All of these give a = 313, and an existing file
            // gives a = 312.
            int z = ((((File.Exists(e))) ? 0 : 1) * 1 + 312);
            a = z;
            bool aa = default;
            return aa;
        }

        /// <summary>
        /// Worked example: a null holder field gives a = 0 * 1 + 70 = 70, and a set field gives 71.
        /// It returns null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> DenyOnlyPrimarySidRightCtrlPressed(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = ((CodeIDEPythonComponent.PrivilegeInputEncoding.LogAlwaysIsPublic == null) ? 0 : 1) * 1 + 70;
            a = be;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> bf = default;
            return bf;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void ReferenceCMSSECTIONIDSTRINGSECTION(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL d, ref object e, CodeIDEPythonComponent f)
        {
            b = 0;
        }

        /// <summary>
        /// Acquires the Python global interpreter lock and hands the GIL state back to the caller
        /// through e, then sets a to 423.
        /// </summary>
        private static bool PtrAllowDashes(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            // Py.GIL() blocks until the lock is free. The lock stays held until e is disposed, as
            // other helpers in this file do with their GILState arguments, so every path after
            // this step has to reach such a dispose.
            Python.Runtime.Py.GILState m = Python.Runtime.Py.GIL();
            e = m;
            a = 423;
            bool n = default;
            return n;
        }

        /// <summary>
        /// Hands Task.CompletedTask to the caller through g and sets b = 5 and c = 534. The value
        /// it returns is null, not the completed task, so callers must read g.
        /// </summary>
        private static System.Threading.Tasks.Task BindDefinitionsSparselyPopulatedArrayFragment(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            System.Threading.Tasks.Task j = System.Threading.Tasks.Task.CompletedTask;
            g = j;
            b = 5;
            c = 534;
            System.Threading.Tasks.Task k = default;
            return k;
        }

        /// <summary>
        /// Only sets b to 3 and returns false.
        /// </summary>
        private static bool TypeLibImportClassAttributeBadData(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 3;
            bool y = default;
            return y;
        }

        /// <summary>
        /// Only sets a to 713 and returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> DefaultMemberAttributeRenewal(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            a = 713;
            System.Collections.Generic.List<string> n = default;
            return n;
        }

        /// <summary>
        /// Disposes y, sets b to 3 and returns null, like CountAdjustmentRule. A null y throws
        /// before b is written.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> XmlAttributeINVOCATIONFLAGSFIELDSPECIALCAST(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = 3;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> be = default;
            return be;
        }

        /// <summary>
        /// Only sets b to 0; the runtime info f and the flag e are not read.
        /// </summary>
        private static void IProducerConsumerCollectionMediaPrevious(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            b = 0;
        }

        /// <summary>
        /// Copies the bounding box j into m and sets the flag l to true, then writes b = 4 and c =
        /// 415. Because BoundingBox is a value type, m gets its own copy, and later changes to j do
        /// not reach m. The returned bool is false.
        /// </summary>
        private static bool OptionsFormatAngleBrackets(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            m = j;
            bool o = true;
            l = o;
            b = 4;
            c = 415;
            bool p = default;
            return p;
        }

        /// <summary>
        /// Advances the list enumerator k and picks the next step from whether an item remains.
        /// </summary>
        private static string CreateFromSignedFileProperties(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // The enumerator is a struct passed by ref, so the advance is kept in the caller's
            // variable; a copy would restart at the same item every time. Worked example: an item
            // present gives 1 * -24 + 655 = 631, and an exhausted list gives 655. Changing the
            // list during the loop makes MoveNext throw InvalidOperationException.
            int u = ((k.MoveNext()) ? 1 : 0) * -24 + 655;
            a = u;
            string v = default;
            return v;
        }

        /// <summary>
        /// Writes b = 4 and c = 185 and returns null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> RemotingTimeoutExceptionPerform(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 185;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> be = default;
            return be;
        }

        /// <summary>
        /// Writes b = 2 and c = 682 and returns null; the process e and the regex g are not
        /// touched.
        /// </summary>
        private static string VTERRORTrace(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            b = 2;
            c = 682;
            string q = default;
            return q;
        }

        /// <summary>
        /// Releases the Python global interpreter lock held in i and sets b to 3. It must be
        /// reached on every path that acquired the lock, or other threads waiting for Python stay
        /// blocked.
        /// </summary>
        private static bool getKeepAlivegetURI(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            i.Dispose();
            b = 3;
            bool y = default;
            return y;
        }

        /// <summary>
        /// Checks whether the file named by e exists. The branch values are the reverse of
        /// ReadStringsetInitLocals: an existing file gives a = 19, and a missing file, or a null or
        /// invalid path, gives 18.
        /// </summary>
        private static void CompleteOnCountdownPromisePropertyType(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            int z = ((((File.Exists(e))) ? 1 : 0) * 1 + 18);
            a = z;
        }

        /// <summary>
        /// Branches on whether the component's RestGetTypeForObject member is set. This helper
        /// multiplies by 2, so a set member gives a = 419 and a null one gives 421. It returns
        /// false.
        /// </summary>
        private static bool GetInteropFieldTypeAndNameFromXmlElementgetIsCompliant(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            int m = ((((j.RestGetTypeForObject != null))) ? 0 : 1) * 2 + 419;
            a = m;
            bool n = default;
            return n;
        }

        /// <summary>
        /// Sets b to 0 and returns null, leaving d as the caller passed it.
        /// </summary>
        private static Python.Runtime.PyObject NameInfoopOnesComplement(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Only sets a to 385 and returns false.
        /// </summary>
        private static bool MinSizeIsResource(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
        {
            a = 385;
            bool m = default;
            return m;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void PERSIANdwHighDateTime(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        /// <summary>
        /// Loop test over the component's getCompressedStackEnumApplicationPrivateFiles collection,
        /// using j as the index.
        /// </summary>
        private static void UIntPtrTypeInteractiveSid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // Worked example: with j = 2 and a Count of 5 the index is in range, giving 1 * -12 +
            // 238 = 226; once j reaches Count, a = 238.
            int al = ((((j < aj.getCompressedStackEnumApplicationPrivateFiles.Count)) ? 1 : 0) * -12 + 238);
            a = al;
        }

        /// <summary>
        /// Creates a new empty object list, keeps it in f, and assigns it to the output at index o,
        /// then sets b to 0.
        /// </summary>
        private static void MatchAnyKeywordCompletedSynchronously(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            System.Collections.Generic.List<object> p = new System.Collections.Generic.List<object>();
            f = p;
            // At this point the list is empty, so this call gives the output no items. The caller
            // can still reach the same list through f.
            n.SetDataList(o, f);
            b = 0;
        }

        /// <summary>
        /// Only sets b to 5 and returns null.
        /// </summary>
        private static string IgnoreWhiteSpacessetApplicationName(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            b = 5;
            string q = default;
            return q;
        }

        /// <summary>
        /// Builds a three-part version from the first three capture groups of the regex match e,
        /// sets b to 0 and returns true.
        /// </summary>
        private static bool DateStartCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAG(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            // Worked example: groups "3", "11" and "4" give Version 3.11.4. A group that did not
            // take part in the match has an empty Value, so int.Parse throws FormatException, and
            // digits beyond the int range throw OverflowException.
            f = new System.Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            bool i = true;
            b = 0;
            return i;
        }

        /// <summary>
        /// Only sets b to 0 and returns null; no argument is read.
        /// </summary>
        private static string bodyFailTerminate(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            b = 0;
            return null;
        }

    }
}
