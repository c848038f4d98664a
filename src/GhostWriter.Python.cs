/*
 * Holds the individual steps of a Python-scripting component: each static method does one small
 * action and then tells its caller what to do next through the ref int parameters a, b and c. The
 * actions include a platform check, a full-path comparison, taking the Python interpreter lock,
 * waiting on a process, trimming output parameters, filtering and de-duplicating strings, and
 * collecting search-path entries. Data moves between steps only through the long ref parameter
 * lists and static fields such as pyRuntimeInfo and rhinoPyPath, so consecutive steps must receive
 * the same variables. Most steps store a next-step number in a, computed as a 0-or-1 test result
 * times a width plus a base. Others set b, and sometimes c, and return a value; where that value
 * is default, only the ref writes carry a result.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Platform branch: only a is written and the returned bool is always false, so the caller
        /// must read a rather than the return value.
        /// </summary>
        static bool WinInterrupt(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string h)
        {
            // Worked case: on Windows this gives 1 * 1 + 751 = 752; on any other OS it gives 751.
            int n = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 1 : 0) * 1 + 751;
            a = n;
            bool r = default;
            return r;
        }
        /// <summary>
        /// Writes fixed codes to b (5) and c (584) and returns null; a is left as the caller passed
        /// it.
        /// </summary>
        static string getPositiveInfinitySymbolPartialTrustVisibilityLevel(ref int a, ref int b, ref int c, System.Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            b = 5;
            c = 584;
            string ae = default;
            return ae;
        }
        /// <summary>
        /// Chooses the next step from whether the static pyRuntimeInfo has been filled in; no other
        /// parameter is read or written apart from a.
        /// </summary>
        static void setGroupGetIDispatchForObject(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.fVersionedIsBrowserDisplay d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            int i;
            // A set runtime info gives 0 + 504 = 504 and a missing one gives 505, so later steps
            // reached through 504 can read pyRuntimeInfo members.
            if (pyRuntimeInfo != null) i = 0; else
            {
                i = 1;
            }
            int j = i * 1 + 504;
            a = j;
        }
        /// <summary>
        /// Branches on whether a static field of the nested globals class is still null. Null
        /// yields 88 and non-null yields 89, and the returned list is always null.
        /// </summary>
        static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> CreateMDPrecondition(ref int a, ref int b, ref int c, System.Exception d, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, System.ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int be;
            int bf;
            if (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.CngAlgorithmIDOtherArray == null) bf = 0; else
            {
                bf = 1;
            }
            be = bf * 1 + 88;
            a = be;
            List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> bg = default;
            return bg;
        }
        /// <summary>
        /// Passes the set g and the string t to the helper first, then advances the non-generic
        /// enumerator m. m must not be null.
        /// </summary>
        static bool StringComparerOffsetAndRule(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            CMSSECTIONIDCATEGORYINSTANCESECTIONsetFieldNames(g, t);
            // MoveNext true gives 1 * -27 + 373 = 346, so the loop body runs again; an exhausted
            // enumerator gives 373.
            int z = (m.MoveNext() ? 1 : 0) * -27 + 373;
            a = z;
            bool ae = default;
            return ae;
        }
        /// <summary>
        /// Only sets b to 0; a, c and the object are left unchanged.
        /// </summary>
        static void setFirstPermissionThatFailedPopipop(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            b = 0;
        }
        /// <summary>
        /// Returns the string s unchanged and sets b to 0. None of the list, enumerator or array
        /// parameters are touched here.
        /// </summary>
        static string SetAccessControlDay(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            string y = s;
            b = 0;
            return y;
        }
        /// <summary>
        /// Blocks the calling thread on process f for up to 60000 ms (one minute) and returns null;
        /// f must be a started process.
        /// </summary>
        static string AddArgumentXmlNsForClrTypeWithAssembly(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Exited in time gives 394. A timeout gives 393, and in that case WaitForExit has
            // returned false without stopping the process.
            int m = (f.WaitForExit(60000) ? 1 : 0) * 1 + 393;
            a = m;
            string n = default;
            return n;
        }
        /// <summary>
        /// Reads pyRuntimeInfo.PythonHome without a null check, so this step must only be reached
        /// when pyRuntimeInfo is set.
        /// </summary>
        static void ReadBooleanStartNoGCRegionStatus(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.fVersionedIsBrowserDisplay d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // A null or empty PythonHome gives 515 and any other value gives 514. Whitespace-only
            // text counts as set here, unlike the IsNullOrWhiteSpace test used for PythonExe.
            int m = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 514;
            a = m;
        }
        /// <summary>
        /// Fills e from the helper applied to j, then branches on whether anything came back. The
        /// returned bool is always false.
        /// </summary>
        static bool LIBFLAGFHASDISKIMAGESizeParamIndex(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref System.Exception i, string j, CodeIDEPythonComponent k)
        {
            System.Collections.Generic.List<string> n = getMethodImplementationFlagsHasLocalValues(j);
            e = n;
            int o;
            // An empty list gives 407 and a non-empty one gives 408. If the helper returned null,
            // e.Count throws a NullReferenceException.
            if (e.Count == 0) o = 0; else
            {
                o = 1;
            }
            int l = o * 1 + 407;
            a = l;
            bool m = default;
            return m;
        }
        /// <summary>
        /// Compares the PythonVersion of the component's current runtime entry with that of e,
        /// using ordinal case-insensitive matching. For example "3.9" against "3.9" is true; two
        /// null versions also compare equal under string.Equals. b is set to 0.
        /// </summary>
        static bool ArgumentItemNotExistAsyncProcessResponse(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            bool f = string.Equals(d.FormKDPOLICYSETAUDITREQUIREMENTS.PythonVersion, e.PythonVersion, System.StringComparison.OrdinalIgnoreCase);
            b = 0;
            return f;
        }
        /// <summary>
        /// Always returns false and sets b to 0; neither runtime argument is read.
        /// </summary>
        static bool setXmlFieldOrderRMControlValid(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            bool f = false;
            b = 0;
            return f;
        }
        /// <summary>
        /// Py.GIL takes the Python interpreter lock for this thread, and it stays held until the
        /// returned GILState is disposed. The state is stored in g so a later step can release it;
        /// the next step is fixed at 430.
        /// </summary>
        static void STOREASSEMBLYSTATUSPARTIALINSTALLDeploymentMetadataMaximumAgeUnit(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref Rhino.RhinoDoc j, ref GH_Document k, ref PyObject l, ref System.Exception m, CodeIDEPythonComponent n)
        {
            Py.GILState o = Py.GIL();
            g = o;
            a = 430;
        }
        /// <summary>
        /// Disposes whatever x holds, which must not be null, then sets b to 4 and returns null.
        /// Disposing here ends the scope that x was guarding, so x must not be used afterwards.
        /// </summary>
        static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> InteractiveSidBuiltinSystemOperatorsSid(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            x.Dispose();
            b = 4;
            List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> be = default;
            return be;
        }
        /// <summary>
        /// Loop step over a counter ae with limit ad, both owned by the caller. The counter is
        /// incremented before it is compared.
        /// </summary>
        static void DemandedResourcesgetUri(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> f, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int ak = ae + 1;
            ae = ak;
            // Worked case with ad = 3: ae going from 0 to 1 gives 1 * -7 + 285 = 278 (continue);
            // ae reaching 3 gives 285 (leave the loop).
            int al = (ae < ad ? 1 : 0) * -7 + 285;
            a = al;
        }
        /// <summary>
        /// Starts the component's asynchronous operation and keeps the task in e, so a later step
        /// can obtain its awaiter through g.
        /// </summary>
        static void getDecoderFallbackIsolatedStorageContainment(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            System.Threading.Tasks.Task m = l.GenericMethodFlushAsync();
            e = m;
            // A task that finished synchronously gives 230 and can be consumed at once; an
            // unfinished task gives 229.
            int n = (e.IsCompleted ? 1 : 0) * 1 + 229;
            a = n;
        }
        /// <summary>
        /// Filters d with a static predicate delegate that is created on first use and cached
        /// through ??=, then removes repeats. The result is returned and b is set to 0; d itself is
        /// not modified.
        /// </summary>
        static List<string> AtNotationCheckPermitOnly(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref System.StringComparer f, CodeIDEPythonComponent g)
        {
            System.StringComparer m = System.StringComparer.Ordinal;
            f = m;
            // Distinct uses the ordinal comparer stored in f, so only exact matches count as
            // repeats. For example "a", "A", "a" passing the filter yields two entries, "a" and
            // "A".
            List<string> x = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Where(d, CodeIDEPythonComponent.setPositiveInfinitySymbolBindingRedirects.CreateActContextParametersSourceChangeExtension ??= new System.Func<string, bool>(CodeIDEPythonComponent.setPositiveInfinitySymbolBindingRedirects.RandomAccessCultureListValid.CodeGroupIsLittleEndian)), f));
            b = 0;
            return x;
        }
        /// <summary>
        /// Branches on whether the runtime list g has any entries; g must not be null.
        /// </summary>
        static void TrustManagerUIContextSystemX(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem h, ref System.Windows.Forms.ToolStripMenuItem i, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.setPublicKeyElementDecl l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n)
        {
            int p;
            if (g.Count == 0) p = 0; else
            {
                p = 1;
            }
            // An empty list gives 42 and a non-empty one gives 43, so the later steps can assume
            // at least one runtime entry exists.
            int q = p * 1 + 42;
            a = q;
        }
        /// <summary>
        /// Stores the current process object in e and moves on to 627; the returned string is
        /// always null.
        /// </summary>
        static string FromGlobalAccessCachegetAsUint(ref int a, ref int b, ref int c, System.Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            // The Process object obtained here holds a handle, and the step that disposes e
            // releases it.
            Process p = System.Diagnostics.Process.GetCurrentProcess();
            e = p;
            a = 627;
            string q = default;
            return q;
        }
        /// <summary>
        /// Writes fixed codes to b (6) and c (689) and returns null. The list and enumerator
        /// parameters are not touched.
        /// </summary>
        static List<string> getPropertyNameLoopTimer(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 6;
            c = 689;
            List<string> n = default;
            return n;
        }
        /// <summary>
        /// Tests whether the GIL state j was ever assigned; the cast to object makes this a plain
        /// reference check.
        /// </summary>
        static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> DisposeRealProxyFlags(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            // A held GIL state gives 195 and an unassigned one gives 196. A step that disposes the
            // lock should only follow 195.
            if ((object)j != null) bf = 0; else
            {
                bf = 1;
            }
            int bg = bf * 1 + 195;
            a = bg;
            List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> be = default;
            return be;
        }
        /// <summary>
        /// Returns the flag h as the result and sets b to 0; the exception and list parameters are
        /// ignored.
        /// </summary>
        static bool CBCCMSASSEMBLYREFERENCEFLAGVISIBLE(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref System.Exception i, string j, CodeIDEPythonComponent k)
        {
            bool l = h;
            b = 0;
            return l;
        }
        /// <summary>
        /// l is a List&lt;string&gt;.Enumerator, which is a struct, so it is passed by ref to keep
        /// its position between repeated calls of this step.
        /// </summary>
        static List<string> UndefinedgetActivityId(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Another item gives 1 * -3 + 699 = 696 and the end of the list gives 699; the
            // returned list is always null.
            int o = (l.MoveNext() ? 1 : 0) * -3 + 699;
            a = o;
            List<string> p = default;
            return p;
        }
        /// <summary>
        /// Removes the last output parameter of the component on each call, so Output must hold at
        /// least one parameter or the index Count - 1 fails.
        /// </summary>
        static void TrimToSizeMRMWrapperDictionary(ref int a, ref int b, ref int c, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            q.Params.UnregisterOutputParameter(q.Params.Output[q.Params.Output.Count - 1], true);
            // Worked case: 5 outputs with e.Count = 3 leaves 4, and 4 > 3 gives 202 (remove
            // another); the next call leaves 3 and gives 204 (stop).
            int r = (q.Params.Output.Count > e.Count ? 1 : 0) * -2 + 204;
            a = r;
        }
        /// <summary>
        /// Runs BeforeSolveInstance first, then branches on pyRuntimeInfo. A set value gives 245
        /// and null gives 246.
        /// </summary>
        static void StackFrameHelperDefineByValArray(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            ((CodeIDEBaseComponent)l).BeforeSolveInstance();
            int m, n;
            if (pyRuntimeInfo != null) n = 0; else
            {
                n = 1;
            }
            m = n * 1 + 245;
            a = m;
        }
        /// <summary>
        /// Invokes the cached dynamic call site with the object o and stores the dynamic result in
        /// ap; the call site field must already have been created.
        /// </summary>
        static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> getSecurityContextLIBFLAGFCONTROL(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            object bf;
            int me;
            int mg;
            // The call site's Target delegate takes the site itself as its first argument.
            bf = CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.CallvirtActivationServices.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.CallvirtActivationServices, o);
            ap = bf;
            // The next call site field decides the route: null gives 108 and already created gives
            // 109.
            if (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.ConfigurationgetTryOffset == null) mg = 0; else
            {
                mg = 1;
            }
            me = mg * 1 + 108;
            a = me;
            List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> cp = default;
            return cp;
        }
        /// <summary>
        /// Checks whether another call site field of the globals class still needs creating: null
        /// gives 143 and existing gives 144. The returned list is always null.
        /// </summary>
        static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> SetCanceledObjectMap(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int be;
            int bf;
            if (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.getMachineKeyStoremsystemTimeZones == null) bf = 0; else
            {
                bf = 1;
            }
            be = bf * 1 + 143;
            a = be;
            List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> ds = default;
            return ds;
        }
        /// <summary>
        /// Releases the process object held in e; this pairs with the step that stored the current
        /// process there. b is set to 5.
        /// </summary>
        static string AddSentinelgetKeyData(ref int a, ref int b, ref int c, System.Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            ((System.IDisposable)e).Dispose();
            b = 5;
            string p = default;
            return p;
        }
        /// <summary>
        /// Passes the component's parameterless method to Rhino's UI-thread invoker with an empty
        /// argument array, so that method runs on the Rhino UI thread rather than the calling one.
        /// b is set to 0.
        /// </summary>
        static void CanCastTobstrDescription(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            Rhino.RhinoApp.InvokeOnUiThread((System.Delegate)new System.Action(d.getDisallowPublisherPolicyLockType), System.Array.Empty<object>());
            b = 0;
        }
        /// <summary>
        /// Reads pyRuntimeInfo.PythonExe without a null check, so this step needs a set runtime
        /// info.
        /// </summary>
        static string GetTokenForDP(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            int o;
            // A null, empty or whitespace-only executable path gives 386; a usable one gives 387.
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) o = 0; else
            {
                o = 1;
            }
            int n = o * 1 + 386;
            a = n;
            string p = default;
            return p;
        }
        /// <summary>
        /// Only sets b to 3 and returns false; none of the set or enumerator parameters are read.
        /// </summary>
        static bool getMembershipConditionStringFreezingAttribute(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.GetMethodBodyGetSerializedString.IEnumerableprocessorCount h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            b = 3;
            bool n = default;
            return n;
        }
        /// <summary>
        /// A null call site field gives 146 and an existing one gives 147. The returned list is
        /// always null.
        /// </summary>
        static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> TypeForwardedFromAttributeIgnoreVisibility(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int be;
            int bf;
            if (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.PropGetgetTicks == null) bf = 0; else
            {
                bf = 1;
            }
            be = bf * 1 + 146;
            a = be;
            List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> ef = default;
            return ef;
        }
        /// <summary>
        /// Both paths are resolved with GetFullPath before comparing, so relative segments and the
        /// current directory are applied first. For example "C:\x\..\Lib" and "c:\lib" match. Null
        /// or empty input throws.
        /// </summary>
        static bool getSystemPageSizeRectArray(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string h)
        {
            System.StringComparison i = System.StringComparison.OrdinalIgnoreCase;
            e = i;
            // The comparison result goes into f, and the returned bool is always false. b (5) and
            // c (754) are set after the comparison, so a throwing GetFullPath leaves them
            // unchanged.
            bool j = string.Equals(System.IO.Path.GetFullPath(g), System.IO.Path.GetFullPath(h), e);
            f = j;
            b = 5;
            c = 754;
            bool q = default;
            return q;
        }
        /// <summary>
        /// A generic enumerator i that is already present gives 473; a null one gives 474, so the
        /// caller can create it before iterating.
        /// </summary>
        static bool PortAceFlags(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.GetMethodBodyGetSerializedString.IEnumerableprocessorCount h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            int o;
            if (i != null) o = 0; else
            {
                o = 1;
            }
            int n = o * 1 + 473;
            a = n;
            bool p = default;
            return p;
        }
        /// <summary>
        /// Builds a fresh list in d; later entries come after earlier ones, so the order of the Add
        /// calls sets their priority.
        /// </summary>
        static List<string> outIndexgetChannelInfo(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref System.StringComparer f, CodeIDEPythonComponent g)
        {
            bool isWindows = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            List<string> h = new List<string>();
            d = h;
            // The static rhinoPyPath is overwritten on every call, so all steps share the latest
            // value.
            rhinoPyPath = RsaErrors();
            // The helper's entries for rhinoPyPath are added only when the path is not blank.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath)) d.AddRange(g.ISymbolVariableIsEqualOrSupersetOf(rhinoPyPath));
            // The single candidate string comes from one helper on Windows and from another
            // elsewhere; it is added only when not blank.
            string i = isWindows ? HourEnumHelper() : YearMonthDurationTypeCode();
            e = i;
            if (!string.IsNullOrWhiteSpace(e)) d.Add(e);
            d.AddRange(g.SYSTEMINFOgetCharUnknownHigh());
            // Windows gives 706 and other platforms give 705. The returned list is always null;
            // the result lives only in d.
            int j = (isWindows ? 1 : 0) * 1 + 705;
            a = j;
            List<string> k = default;
            return k;
        }
        /// <summary>
        /// Writes the script file for this component into the folder returned by
        /// GetScriptFolderPath, using the component identifier as the file identifier, then sets b
        /// to 0.
        /// </summary>
        static void WorkingSetgetFilterLevel(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }
        /// <summary>
        /// Sets a to the fixed step 189 and returns null; no other parameter is read or changed.
        /// </summary>
        static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> IUnknownSafeHandleTOKENSOURCE(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 189;
            List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> be = default;
            return be;
        }
    }
}
