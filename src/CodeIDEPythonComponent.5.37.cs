/*
 * Small static step routines of the partial class CodeIDEPythonComponent. Each takes the caller's
 * working variables by reference, does one action, and reports the outcome through the integers a,
 * b and c. The action may be reading a field, advancing or disposing an enumerator, comparing a
 * value, writing to a dictionary, or creating a list or Python object. Where there is a branch, a
 * test is turned into 0 or 1 and scaled onto a base, so a receives one of two state numbers.
 * Methods with the same parameter list work on the same shared variables, so a value one step
 * stores is read by a later step. Examples are the Windows flag in e and the counters f, g, l and
 * m.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Hands back whatever task the caller holds in g, cast to Task, and sets b to 0; a and c
        /// are left as they were.
        /// </summary>
        private static Task setExitCodeDXNN(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            Task j = (System.Threading.Tasks.Task)g;
            b = 0;
            return j;
        }
        private static void IsMethodOverloadedFailDebug(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // The counter g is advanced before the bound check, so the check sees the next index.
            // With PushpushgetHasInfo.Count 3, g going from 1 to 2 gives 2 < 3, state 195 (-9 +
            // 204); g going from 2 to 3 fails and gives 204.
            int s = g + 1;
            g = s;
            int t = (g < r.PushpushgetHasInfo.Count ? 1 : 0) * -9 + 204;
            a = t;
        }
        private static Task getMinutesFullTrustListAssembliesInGac(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // The static field is cast to Task, so any other non-null object there throws
            // InvalidCastException here. A null field simply stores null in g.
            Task j = (System.Threading.Tasks.Task)ParallelLoopBeginOnDeserializedAttribute;
            g = j;
            // b becomes 3 and c becomes 321, while the method's own return value is always null;
            // the caller works with the task through g instead.
            b = 3;
            c = 321;
            Task k = default(System.Threading.Tasks.Task);
            return k;
        }
        private static System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> UCOMIEnumConnectionPointsDuplicateIdentityOption(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Only b = 3 and c = 138 are reported; a is untouched and the returned list is always
            // null.
            b = 3;
            c = 138;
            System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> be = default(System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>);
            return be;
        }
        private static void ArgumentOutOfRangeInvalidThresholdHandleRef(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f)
        {
            // The indexer inserts or overwrites, so a repeated key f replaces the earlier value
            // instead of throwing. A null key throws ArgumentNullException.
            e[f] = (object)d;
            b = 0;
        }
        private static void FOleAutomationIsolatedStorageFile(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.SetNumberOfFramesReflectionRestrictedMemberAccess f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, CodeIDEPythonComponent i)
        {
            // Chooses state 344 when the Python engine is already initialized and 338 when it is
            // not, so the two paths can be told apart without touching the engine further.
            int j = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 6 + 338;
            a = j;
        }
        private static List<string> InitializeServerObjectgetOriginalException(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            // Only the next state, 454, is set; the result list is left null.
            a = 454;
            System.Collections.Generic.List<string> l = default(System.Collections.Generic.List<string>);
            return l;
        }
        private static string BaseConfigHandlerAllowLeadingSign(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Releases the string enumerator held in p before b is set to 3. A null p throws
            // NullReferenceException here, before b changes.
            p.Dispose();
            b = 3;
            string u = default(string);
            return u;
        }
        private static string GacIdentityPermissionCMSSECTIONID(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            int p;
            // Reading ExitCode needs a process that has already exited, otherwise Process throws
            // InvalidOperationException. A non-zero exit code leads to state 623 and an exit code
            // of 0 leads to 624.
            if (g.ExitCode != 0)
                p = 0;
            else
            {
                p = 1;
            }
            int n = p * 1 + 623;
            a = n;
            string o = default(string);
            return o;
        }
        private static bool SafeCertStoreHandleEnvelope(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.getIsServerGCLeave.ConfigureOptional i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Passes through the flag m that earlier steps computed, with b set to 0 to report
            // completion.
            bool o = m;
            b = 0;
            return o;
        }
        private static void ThrowOnEventWriteErrorssetPreviousApplicationIdentity(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // With recompute set to true, Grasshopper expires this component and schedules a new
            // solution of its document, so this step ends the current pass and triggers another.
            d.ExpireSolution((bool)true);
            b = 0;
        }
        private static void GetKeyAlgorithmParametersStringgetDefaultContext(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref System.Collections.Generic.List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Reads the static pythonReadyThisSolve flag: true gives state 237 and false gives
            // 236.
            int al = (pythonReadyThisSolve ? 1 : 0) * 1 + 236;
            a = al;
        }
        private static string ActivationTypeNameDomainIsolationByRoamingUser(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Same shape as the step that disposes p, but it releases the second string enumerator
            // r; b becomes 3.
            r.Dispose();
            b = 3;
            string u = default(string);
            return u;
        }
        private static void setLargeObjectHeapCompactionModeBaseType(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f)
        {
            // Unlike the sibling that stores d under key f, this step leaves the dictionary e
            // unchanged and only sets b to 0.
            b = 0;
        }
        private static void ChannelEntryIIdentity(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref System.Collections.Generic.List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // GH_ParamAccess value 2 is tree access. For a tree parameter (1 - 1) * -1 = 0 gives
            // state 246. For item or list access (0 - 1) * -1 = 1 gives 247. j is cast to int to
            // index the collection.
            int al = ((aj.PushpushgetHasInfo[(int)j].Access == (Grasshopper.Kernel.GH_ParamAccess)2 ? 1 : 0) + -1) * -1 * 1 + 246;
            a = al;
        }
        private static void AllowExponentgetIsGuest(ref int a, ref int b, ref int c, System.Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // Only b is set to 0; every other argument is left as it came in.
            b = 0;
        }
        private static void LowestBreakIterationDesktop(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, ref string x, string y, string z, CodeIDEPythonComponent aa)
        {
            // File.Exists returns false for a null, empty or malformed path instead of throwing,
            // so these all lead to state 30. An existing file leads to 31.
            int ab = (System.IO.File.Exists(n) ? 1 : 0) * 1 + 30;
            a = ab;
        }
        private static bool ReadSByteCurrencyDecimalSeparator(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The current item is added to g before n is advanced.
            // MoveNext true leads to state 570 (-27 + 597) and false leads to 597.
            string y = n.Current?.ToString();
            // A null current item yields a null u through the null-conditional call, and that null
            // is still passed on.
            u = y;
            CompletedTaskgetHardwareDevice(g, u);
            int z = (n.MoveNext() ? 1 : 0) * -27 + 597;
            a = z;
            bool aa = default(bool);
            return aa;
        }
        private static string StackCrawlMarkHandleKerbInteractiveLogon(ref int a, ref int b, ref int c, System.Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Returns the string held in n as the result, with b = 0.
            string q = n;
            b = 0;
            return q;
        }
        private static System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> VolatileWriteEncodingName(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int bg;
            // A null static getVersionEnvironment gives state 55 and any assigned value gives 56.
            if (CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.getVersionEnvironment == null)
                bg = 0;
            else
            {
                bg = 1;
            }
            int be = bg * 1 + 55;
            a = be;
            System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> bf = default(System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>);
            return bf;
        }
        private static string ManagedToNativeComInteropStubAttributeSystemAlarmCallback(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // MoveNext true gives state 403 (-4 + 407), when another item is available; exhaustion
            // gives 407.
            int u = (r.MoveNext() ? 1 : 0) * -4 + 407;
            a = u;
            string v = default(string);
            return v;
        }
        private static string IStoreBindingResultOutputBlockSize(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // b = 4 and c = 423 are the only outputs; the string result is always null.
            b = 4;
            c = 423;
            string u = default(string);
            return u;
        }
        private static void AddHookChannelUrigetIsHeldByCurrentThread(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // The returned object is cast to string, so a non-string result throws
            // InvalidCastException.
            string i = (string)g.LoaderOptimizationAttributeTryGetSwitch();
            f = i;
            int k;
            // Ordinal comparison is exact and case-sensitive, and the static string.Equals treats
            // two nulls as equal. A match gives state 644 and any difference gives 645.
            if (string.Equals(f, g.PEFileEvidenceFactorySourceValid, (System.StringComparison)StringComparison.Ordinal))
                k = 0;
            else
            {
                k = 1;
            }
            int j = k * 1 + 644;
            a = j;
        }
        private static void getHashAlgorithmFullTrustZoneInternet(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // This flag is set to true by the step that fills GetMinThreadsMLangEncoder. Once that
            // step has run, this check takes state 37 instead of 36.
            int f = (e.TimeZoneInformationCheckOpenSubKeyWithWritablePermission ? 1 : 0) * 1 + 36;
            a = f;
        }
        private static void SpacingCombiningMarkgetXmlFieldOrder(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, ref string x, string y, string z, CodeIDEPythonComponent aa)
        {
            // The out argument writes straight into the instance field, so the value the call
            // produces is kept on the component. The flag set next records that it has been
            // filled.
            aa.removeAssemblyLoadgetIsCanceled(out aa.GetMinThreadsMLangEncoder);
            aa.TimeZoneInformationCheckOpenSubKeyWithWritablePermission = (bool)true;
            b = 0;
        }
        private static void BooleanTrimStart(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Mirrors the g loop but with counter m and different exits: m < Count gives 205 (-9 +
            // 214) and the end of the list gives 214.
            int s = m + 1;
            m = s;
            int t = (m < r.PushpushgetHasInfo.Count ? 1 : 0) * -9 + 214;
            a = t;
        }
        private static string UpdateKwdTriggersUInt(ref int a, ref int b, ref int c, System.Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // b = 4 and c = 383 are reported; the string result is always null.
            b = 4;
            c = 383;
            string n = default(string);
            return n;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo PARAMFLAGNONEDYNd(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref List<string> f, ref string g, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            // A fresh list goes into o for the results of the loop that follows.
            System.Collections.Generic.List<string> x = new System.Collections.Generic.List<string>();
            o = (System.Collections.Generic.List<string>)x;
            // The enumerator is lazy: the filter and Distinct run only as p is advanced. Distinct
            // keeps the first occurrence of each string in its original order, using
            // case-sensitive default equality. The predicate delegate is created once and cached
            // in a static field through ??=-style assignment. A null f throws
            // ArgumentNullException here.
            System.Collections.Generic.IEnumerator<string> y = (System.Collections.Generic.IEnumerator<string>)System.Linq.Enumerable.Distinct<string>(System.Linq.Enumerable.Where<string>((System.Collections.Generic.IEnumerable<string>)f, CodeIDEPythonComponent.PopulateDefaultValuesCalli.TransformDispRetValsIntTypeInfo ?? (CodeIDEPythonComponent.PopulateDefaultValuesCalli.TransformDispRetValsIntTypeInfo = new Func<string, bool>(CodeIDEPythonComponent.PopulateDefaultValuesCalli.DeliverClientContextToServerContextgetResponseXmlElementName.LastWriteTimeUtcMetadataSectionManifestHash)))).GetEnumerator();
            p = y;
            a = 492;
            CodeIDEPythonComponent.PyRuntimeInfo z = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return z;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo IsDefaultAppDomainGetDecoder(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref List<string> f, ref string g, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            // The Windows check is stored in e so that a later step with the same parameter list
            // can branch on it without asking again.
            bool x = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform((System.Runtime.InteropServices.OSPlatform)System.Runtime.InteropServices.OSPlatform.Windows);
            e = (bool)x;
            System.Collections.Generic.List<string> y = new System.Collections.Generic.List<string>();
            f = (System.Collections.Generic.List<string>)y;
            // A null or empty v gives state 478 (2 + 476) and any other text gives 476.
            int z = (string.IsNullOrEmpty((string)v) ? 1 : 0) * 2 + 476;
            a = z;
            CodeIDEPythonComponent.PyRuntimeInfo aa = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return aa;
        }
        private static bool PolicyLevelTypeNullAuthority(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Disposes whatever s holds and sets b to 4; a null s throws NullReferenceException.
            s.Dispose();
            b = 4;
            bool y = default(bool);
            return y;
        }
        private static string GetArgumentParseDisplayName(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            // The as-cast yields null when the enumerator does not implement IDisposable. A
            // disposable enumerator gives state 438, so it can be released, and a non-disposable
            // one gives 439.
            System.IDisposable q = (System.IDisposable)(object)((object)i as System.IDisposable);
            p = (System.IDisposable)q;
            int t;
            if ((System.IDisposable)p != null)
                t = 0;
            else
            {
                t = 1;
            }
            int r = t * 1 + 438;
            a = r;
            string s = default(string);
            return s;
        }
        private static void NotHandledgetPadding(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            int j;
            // e true gives state 642 and false gives 643.
            if (e)
                j = 0;
            else
            {
                j = 1;
            }
            int i = j * 1 + 642;
            a = i;
        }
        private static void GetStreamDefaultDecoder(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref global::Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            // Only b is set to 0; the GIL state, documents and Python object passed in are left
            // untouched.
            b = 0;
        }
        private static System.Collections.Generic.List<string> CountedUtfJsonRevisionVersion(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Collections.Generic.IEnumerator<string> g, ref string i, ref string j, string k)
        {
            // b = 5 and c = 469 are the only outputs; the list result is always null.
            b = 5;
            c = 469;
            System.Collections.Generic.List<string> l = default(System.Collections.Generic.List<string>);
            return l;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo KeyEventRecordStringSerializer(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref PyRuntimeInfo k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref string p, ref System.Exception q, ref string r, string s, bool t)
        {
            // Path.Combine joins home and DLL name, for example "home" and "lib.dll" into
            // "home\lib.dll" on Windows. A rooted VersionDll replaces the home part entirely. A
            // null in either throws ArgumentNullException.
            string u = System.IO.Path.Combine((string)m.PythonHome, (string)m.VersionDll);
            n = u;
            int x;
            // An empty or null PythonLib gives state 513 and a set value gives 514.
            if (string.IsNullOrEmpty((string)m.PythonLib))
                x = 0;
            else
            {
                x = 1;
            }
            int v = x * 1 + 513;
            a = v;
            CodeIDEPythonComponent.PyRuntimeInfo w = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return w;
        }
        private static void FieldOnTypeBuilderInstantiationSoapAttribute(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref System.Collections.Generic.List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Only b is set to 3; no Python object or parameter is touched.
            b = 3;
        }
        private static bool FromTicksDelegation(ref int a, ref int b, ref int c, ref object d, ref global::System.Version e, ref global::System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // Version comparison goes component by component: 3.6.9 < 3.7 gives state 533, while
            // 3.7.1 and 3.10 do not and give 532. A null e also counts as less and gives 533.
            int j = (e < new Version(3, 7) ? 1 : 0) * 1 + 532;
            a = j;
            bool k = default(bool);
            return k;
        }
        private static List<string> BeginsetUIContext(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            // The current item i is appended before g is advanced. MoveNext true gives state 460
            // (-5 + 465) and false gives 465.
            e.Add(i);
            int l = (g.MoveNext() ? 1 : 0) * -5 + 465;
            a = l;
            System.Collections.Generic.List<string> m = default(System.Collections.Generic.List<string>);
            return m;
        }
        private static void MuiResourceTypeIdIntStringIdsTickCount(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> f, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref System.Collections.Generic.List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // New, empty containers are created for each pass: x collects Python objects and y is
            // the keyword dictionary. Building a PyDict calls into the Python runtime, so it needs
            // an initialized engine with the GIL held.
            System.Collections.Generic.List<PyObject> al = new System.Collections.Generic.List<PyObject>();
            x = (System.Collections.Generic.List<PyObject>)al;
            Python.Runtime.PyDict am = new Python.Runtime.PyDict();
            y = (Python.Runtime.PyDict)am;
            a = 253;
        }
        private static void CurrentManagedThreadIdNothing(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // Disposing the List enumerator j ends the walk over e before b becomes 3.
            j.Dispose();
            b = 3;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo getActivationContextApplicationDirectory(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref List<string> f, ref string g, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            // Branches on the Windows flag that was stored in e earlier: Windows gives state 480
            // and other platforms give 479.
            int x = (e ? 1 : 0) * 1 + 479;
            a = x;
            CodeIDEPythonComponent.PyRuntimeInfo y = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return y;
        }
        private static void DisableFiltergetFilterLevel(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // The element type is looked up from the parameter at index m, so m must be below
            // PushpushgetHasInfo.Count here.
            System.Type s = GhostWriter.Properties.EnumAttributesSEPDaySuff.setXCertificateLdsfld.AggregateDictionarygetDeploymentManifestBytes(r.PushpushgetHasInfo[m].Type);
            n = (System.Type)s;
            // With l inside Params.Output, (1 - 1) * -1 * 3 = 0 gives state 207. When l has
            // reached the output count, 3 is added, giving 210.
            int t = ((l < r.Params.Output.Count ? 1 : 0) + -1) * -1 * 3 + 207;
            a = t;
        }
        private static Task getDeploymentFlagsStringToHGlobalAnsi(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // Same outputs as the step that reads the static task field (b = 3, c = 321), but g
            // receives an already-completed task, so awaiting it finishes at once.
            Task j = (System.Threading.Tasks.Task)System.Threading.Tasks.Task.CompletedTask;
            g = j;
            b = 3;
            c = 321;
            Task k = default(System.Threading.Tasks.Task);
            return k;
        }
        private static List<string> SMCsetAsyncResult(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            // Only b is set to 3, and the list result is always null.
            b = 3;
            System.Collections.Generic.List<string> l = default(System.Collections.Generic.List<string>);
            return l;
        }
        private static bool CompanyControlKeyState(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref global::System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // A PythonDllPath naming an existing file gives state 540; a missing file or an empty
            // or null path gives 539.
            int j = (System.IO.File.Exists((string)i.PythonDllPath) ? 1 : 0) * 1 + 539;
            a = j;
            bool k = default(bool);
            return k;
        }
        private static void LdstrReturnXmlElementName(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref System.Collections.Generic.List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Both counters advance together, f as a running count and g as the index checked
            // against PushpushgetHasInfo.Count. The exits match the step that advances g alone:
            // 195 while g is in range and 204 after the last index.
            int s = f + 1;
            f = s;
            int t = g + 1;
            g = t;
            int u = (g < r.PushpushgetHasInfo.Count ? 1 : 0) * -9 + 204;
            a = u;
        }
    }
}
