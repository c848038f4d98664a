/*
 * Holds single-step helpers for CodeIDEPythonComponent. Each static method does one small piece of
 * a larger routine: it reads and writes that routine's locals through ref parameters, then picks
 * what runs next by writing a code into a, or by setting b or c instead. Many steps turn a test
 * into that code with arithmetic of the form (cond ? 1 : 0) * k + base. Together the steps cover
 * several tasks: splitting parsed script parameters into two lists, walking enumerators and
 * collecting distinct strings, filling a Python runtime record, starting a background task,
 * guarding a monitor, and sizing a Python result tuple against a parameter list. They share the
 * component instance passed in, plus static fields such as pythonReadyThisSolve.
 */
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Collections;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Does no work of its own. It only sets b to 4 and returns the default bool, so the
        /// caller's flow depends entirely on b.
        /// </summary>
        private static bool EnvoySinksFree(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref global::Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 4;
            return default;
        }

        /// <summary>
        /// Adds string i to list e, then advances enumerator g and chooses the next step. If
        /// another element exists, the code is 1 * -5 + 465 = 460; once g is exhausted, the code is
        /// 465. Together with NullReferenceExceptionOnAVAdminTools, which checks Contains first,
        /// and GetTypeInfoOfGuidLdcR, which disposes g, this forms a loop that collects strings
        /// into e.
        /// </summary>
        private static List<string> setUnmanagedCodeIsFullTypeNameSetExplicit(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            e.Add(i);
            int l = (g.MoveNext() ? 1 : 0) * -5 + 465;
            a = l;
            return default;
        }

        /// <summary>
        /// Tests whether Python object m is an instance of the
        /// UnregisterDynamicPropertyGetSignature type object. A match gives step 0 * 9 + 300 = 300,
        /// and anything else gives 309. The data access n and the index o are not used here.
        /// </summary>
        private static void getIsValueFaultedgetSchedulerPair(ref int a, ref int b, ref int c, Exception d, ref List<global::Python.Runtime.PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<global::Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, global::Python.Runtime.PyObject m, IGH_DataAccess n, int o)
        {
            int q;
            if (m.IsInstance(UnregisterDynamicPropertyGetSignature)) q = 0; else {
                q = 1;
            }
            int p = q * 9 + 300;
            a = p;
        }

        /// <summary>
        /// Only sets a to 563 and returns the default value.
        /// </summary>
        private static bool ClientChannelSinkStackTKINDRECORD(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref global::Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            a = 563;
            return default;
        }

        /// <summary>
        /// Releases the monitor held on e, which must be the object earlier locked by the current
        /// thread. Monitor.Exit throws SynchronizationLockException otherwise. After that, b is set
        /// to 3.
        /// </summary>
        private static Task MemberPrimitiveUnTypedServicePack(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            System.Threading.Monitor.Exit(e);
            b = 3;
            return default;
        }

        /// <summary>
        /// Loads the shared setCapacityBootstrapConext object into e and clears flag f before going
        /// to step 311. getIsParamDefPrepareDelegate later branches on f, and
        /// MemberPrimitiveUnTypedServicePack releases the monitor on e.
        /// </summary>
        private static Task getDirectoryNameWriteEventErrorCode(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            object j = setCapacityBootstrapConext;
            e = j;
            bool k = false;
            f = k;
            a = 311;
            return default;
        }

        /// <summary>
        /// Replaces path g with its parent directory. Path.GetDirectoryName returns null for a root
        /// path and for null input. A null or empty result selects step 390; any other result
        /// selects 389.
        /// </summary>
        private static string GenerateAssemblyEvidenceKerbTicketLogon(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            string u = Path.GetDirectoryName(g);
            g = u;
            int v = (string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 389;
            a = v;
            return default;
        }

        /// <summary>
        /// Advances the non-generic enumerator u. If an element is available, the code is 1 * -2 +
        /// 65 = 63; at the end of the sequence it is 65.
        /// </summary>
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> getSynchronizationContextNoFlowSearchData(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string inStr, string outStr)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string inStr, string outStr)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = (u.MoveNext() ? 1 : 0) * -2 + 65;
            a = be;
            return default;
        }

        /// <summary>
        /// Only sets a to 435 and returns the default string.
        /// </summary>
        private static string PopipopipopiGetOrCreateEventRegistrationTokenTable(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            a = 435;
            return default;
        }

        /// <summary>
        /// Re-parses the script parameters and stores the full list on the component. From that
        /// list, d receives every entry whose OpCodeType is 216 and e every entry whose CritSecType
        /// is 215. Both are new lists built by ToList. An entry that meets both conditions lands in
        /// both lists, and one that meets neither is in neither.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyNodeEnumerator(ref int a, ref int b, ref int c, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            r.EnumInstallationReferencesSafeProvHandle = r.ParseScriptParams();
            var logSwitchFramesResult = r.EnumInstallationReferencesSafeProvHandle.Where(x => x.OpCodeType == 216).ToList();
            d = logSwitchFramesResult;
            var bootstrapConextGroupResult = r.EnumInstallationReferencesSafeProvHandle.Where(x => x.CritSecType == 215).ToList();
            e = bootstrapConextGroupResult;
            a = 190;
        }

        /// <summary>
        /// Passes f to AvailableWaitHandlegetRank and keeps the native-sized result in g. A zero
        /// pointer selects 1 * 8 + 352 = 360; any non-zero value selects 352.
        /// </summary>
        private static string TokenCapabilitiesgetWasUsed(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            g = CodeIDEPythonComponent.AvailableWaitHandlegetRank(f);

            int n = (g == System.IntPtr.Zero ? 1 : 0) * 8 + 352;
            a = n;
            return default;
        }

        /// <summary>
        /// Branches on whether getIsNestedPrivateIMPLTYPEFLAGS has items. With items, (1 - 1) * -1
        /// * 2 + 35 = 35. When empty, (0 - 1) * -1 * 2 + 35 = 37.
        /// </summary>
        private static void ResolvedAssemblyFilesBindReferenceToAssemblyIdentity(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            int f = ((e.getIsNestedPrivateIMPLTYPEFLAGS.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 35;
            a = f;
        }

        /// <summary>
        /// Copies the component's OffToShortTimeString into its Description and ends the chain by
        /// setting b to 0.
        /// </summary>
        private static void getMaximumConcurrencyLevelInTypeFixedCountFlag(ref int a, ref int b, ref int c, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            r.Description = r.OffToShortTimeString;
            b = 0;
        }

        /// <summary>
        /// Only sets b to 2 and returns the default string.
        /// </summary>
        private static string NewPermissionElementsetAMDesignator(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            b = 2;
            return default;
        }

        /// <summary>
        /// Stores the incoming string k on the component as FullDateTimePatternToOACurrency and
        /// reports success. It also sets b to 0 rather than choosing a next step in a.
        /// </summary>
        private static bool removeCancelKeyPressDisallowCodeDownload(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            l.FullDateTimePatternToOACurrency = k;
            bool result = true;
            b = 0;
            return result;
        }

        /// <summary>
        /// Loop test over the full parsed parameter list, with m as the index. While m is below
        /// Count, the code is 1 * -9 + 214 = 205; once m reaches Count, it is 214. If the list is
        /// empty, this leaves at once with 214.
        /// </summary>
        private static void AsyncResultpUint(ref int a, ref int b, ref int c, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            int s = (m < r.EnumInstallationReferencesSafeProvHandle.Count ? 1 : 0) * -9 + 214;
            a = s;
        }

        /// <summary>
        /// Only sets b to 0. None of the Rhino, Grasshopper or Python references passed in are
        /// touched.
        /// </summary>
        private static void LeaseTimeBody(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref global::Python.Runtime.Py.GILState g, ref object i, ref object j, ref RhinoDoc k, ref GH_Document l, ref global::Python.Runtime.PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 0;
        }

        /// <summary>
        /// Looks at the parameter at index j of the parsed list. Tree access gives (1 - 1) * -1 * 1
        /// + 246 = 246, and any other access gives (0 - 1) * -1 + 246 = 247. j must be a valid
        /// index into EnumInstallationReferencesSafeProvHandle, or the indexer throws.
        /// </summary>
        private static void RequestMinimumBeforeFieldInit(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref global::Python.Runtime.Py.GILState w, ref List<global::Python.Runtime.PyObject> x, ref global::Python.Runtime.PyDict y, ref int z, ref bool aa, ref global::Python.Runtime.PyTuple ab, ref global::Python.Runtime.PyObject ac, ref global::Python.Runtime.PyTuple ad, ref int ae, ref int af, ref global::Python.Runtime.PyObject ag, ref global::Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int al = ((aj.EnumInstallationReferencesSafeProvHandle[j].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 246;
            a = al;
        }

        /// <summary>
        /// Compares the component's CastclassRC with a newly built empty string. String equality is
        /// by value, so an empty CastclassRC gives 34 and anything else, null included, gives 33. d
        /// then receives an empty char array.
        /// </summary>
        private static void IntArrayXmlDecl(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            int f = ((e.CastclassRC == new string(new char[0])) ? 1 : 0) * 1 + 33;
            a = f;
            d = new char[0];
        }

        /// <summary>
        /// Ends the collection loop. It disposes enumerator g, which must not be null here, and
        /// sets b to 4.
        /// </summary>
        private static List<string> GetTypeInfoOfGuidLdcR(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            g.Dispose();
            b = 4;
            return default;
        }

        /// <summary>
        /// Skips duplicates in the collection loop. If e already contains i, the code is 464;
        /// otherwise it is 463, which can lead on to the add.
        /// </summary>
        private static List<string> NullReferenceExceptionOnAVAdminTools(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string i, ref string j, string k)
        {
            int l = (e.Contains(i) ? 1 : 0) * 1 + 463;
            a = l;
            return default;
        }

        /// <summary>
        /// Writes value l into slot k of the argument array i. k must lie within the array bounds.
        /// The step then goes to 247.
        /// </summary>
        private static void IReferenceAppIdsetResponseXmlNamespace(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref global::Python.Runtime.Py.GILState w, ref List<global::Python.Runtime.PyObject> x, ref global::Python.Runtime.PyDict y, ref int z, ref bool aa, ref global::Python.Runtime.PyTuple ab, ref global::Python.Runtime.PyObject ac, ref global::Python.Runtime.PyTuple ad, ref int ae, ref int af, ref global::Python.Runtime.PyObject ag, ref global::Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            i[k] = l;
            a = 247;
        }

        /// <summary>
        /// Only sets b to 3 and returns the default list.
        /// </summary>
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> UsedSizegetCer(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string inStr, string outStr)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string inStr, string outStr)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 3;
            return default;
        }

        /// <summary>
        /// Tests the static MonthDatesepgetFullDateTimePattern member of the
        /// IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE object. A non-null value gives
        /// 97 and null gives 96. If that static object itself is null, reading the member throws.
        /// </summary>
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> getArgumentsDelayPromise(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string inStr, string outStr)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string inStr, string outStr)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int be = ((CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.MonthDatesepgetFullDateTimePattern != null) ? 1 : 0) * 1 + 96;
            a = be;
            return default;
        }

        /// <summary>
        /// Fills runtime record l with DLL path o and marks it as embedded, then hands the same
        /// record to j. Both b and c are set, to 3 and 525, instead of a.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ResolveSystemPolicyVARFLAGFDISPLAYBIND(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            l.PythonDllPath = o;
            l.IsEmbedded = true;
            CodeIDEPythonComponent.PyRuntimeInfo info = l;
            j = info;
            b = 3;
            c = 525;
            return default;
        }

        /// <summary>
        /// Clears the static pythonReadyThisSolve flag. Because the flag is static, the change is
        /// seen by every instance of the component, not just m. The step then goes to 218.
        /// </summary>
        private static void setSelfAffectingThreadingSTOREASSEMBLYFILESTATUSFLAGPRESENT(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref global::Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            pythonReadyThisSolve = false;

            a = 218;
        }

        /// <summary>
        /// Moves both counters, l and m, forward by one, then repeats the loop test from
        /// AsyncResultpUint. For example, with Count = 3 and m going from 2 to 3, the test fails
        /// and the code becomes 214.
        /// </summary>
        private static void orderedSourceCurrentSize(ref int a, ref int b, ref int c, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            int s = l + 1;
            l = s;
            int t = m + 1;
            m = t;
            int u = (m < r.EnumInstallationReferencesSafeProvHandle.Count ? 1 : 0) * -9 + 214;
            a = u;
        }

        /// <summary>
        /// Starts NormalizeSystemAlarmCallback on the thread pool with Task.Run, without waiting
        /// for it. The task is kept in the static getIsModuleSynchronizationLockException field and
        /// also returned through g, so other code can observe or await it. b and c are set to 5 and
        /// 321.
        /// </summary>
        private static Task VARFLAGFREADONLYKERBSULOGON(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            var consoleModeOffsetResult = System.Threading.Tasks.Task.Run(new Action(i.NormalizeSystemAlarmCallback));
            getIsModuleSynchronizationLockException = consoleModeOffsetResult;
            Task  task = consoleModeOffsetResult;
            g = task;
            b = 5;
            c = 321;
            return default;
        }

        /// <summary>
        /// Loop test over array m with index n. While n is below the length, the code is 1 * -21 +
        /// 418 = 397; after the last element it is 418.
        /// </summary>
        private static string QueueUserWorkItemCallbackCompleteDeserialization(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int u = (n < m.Length ? 1 : 0) * -21 + 418;
            a = u;
            return default;
        }

        /// <summary>
        /// Checks whether a file exists at path g. File.Exists returns false for null, empty or
        /// inaccessible paths, so all of those select 24, and an existing file selects 25.
        /// </summary>
        private static void setIsApplicationTrustedToRunContinueWhenAny(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            int aa = (System.IO.File.Exists(g) ? 1 : 0) * 1 + 24;
            a = aa;
        }

        /// <summary>
        /// Only sets a to 305.
        /// </summary>
        private static void setProcessorArchitecturegetPrivilegeName(ref int a, ref int b, ref int c, Exception d, ref List<global::Python.Runtime.PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<global::Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, global::Python.Runtime.PyObject m, IGH_DataAccess n, int o)
        {
            a = 305;
        }

        /// <summary>
        /// Reads the current element of enumerator n into o. It then tests the static
        /// FileAccessStopped member of getAllDataExportedTypes: non-null gives 572, and null gives
        /// 571.
        /// </summary>
        private static bool ObjectDisposedExceptionOpCodeType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref global::Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            object current = n.Current;
            o = current;
            int ab = ((CodeIDEPythonComponent.getAllDataExportedTypes.FileAccessStopped != null) ? 1 : 0) * 1 + 571;
            a = ab;
            return default;
        }


        /// <summary>
        /// Tests whether enumerator r is null. Null gives 410; any enumerator gives 409.
        /// </summary>
        private static string FUiDefaultConstruction(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int w = ((r == null) ? 1 : 0) * 1 + 409;
            a = w;
            return default;
        }

        /// <summary>
        /// Branches on flag f, which GetDirectoryNameWriteEventErrorCode clears before the lock is
        /// taken. A set flag gives 319 and a clear flag gives 320, which decides whether the
        /// monitor on e needs releasing.
        /// </summary>
        private static Task getIsParamDefPrepareDelegate(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            bool flag = f;
            int n;
            if (flag)
            {
                n = 0;
            }
            else
            {
                n = 1;
            }
            int num = n * 1 + 319;
            a = num;
            return default;
        }
        /// <summary>
        /// Calls ICloneableClearPrivatePath on the component and keeps the returned task in g,
        /// without blocking. If the task has already completed, the step is 665 and can continue at
        /// once; otherwise it is 670, where the wait is presumably handled. g must be non-null, or
        /// reading IsCompleted throws.
        /// </summary>
        private static bool opImplicitYieldAwaitable(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter i, ref global::Python.Runtime.Py.GILState j, ref RhinoDoc k, ref GH_Document l, ref global::Python.Runtime.PyObject m, ref Exception n, GH_IReader o, CodeIDEPythonComponent p)
        {
            var webDocumentToolVisitedOfidResult = p.ICloneableClearPrivatePath();
            Task task = webDocumentToolVisitedOfidResult;
            g = task;
            bool completed = g.IsCompleted;
            int r;
            if (completed)
            {
                r = 0;
            }
            else
            {
                r = 1;
            }
            int num = r * 5 + 665;
            a = num;
            return default;
        }


        /// <summary>
        /// Tests whether the non-generic enumerator u also implements IDisposable, and keeps the
        /// cast result in y. Non-generic enumerators need not be disposable. A null y gives 68 and
        /// a disposable one gives 67.
        /// </summary>
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> SEHExceptionIntPtrArrayTypeInfo(ref int a, ref int b, ref int c, Exception d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string inStr, string outStr)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string inStr, string outStr)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            IDisposable disposable = u as IDisposable;
            y = disposable;
            int bh = ((y == null) ? 1 : 0) * 1 + 67;
            a = bh;
            return default;
        }

        /// <summary>
        /// Normalizes the Python result ac to a tuple: an existing tuple is wrapped as is, and any
        /// other object becomes a one-element tuple. ae is set to the smaller of the tuple length
        /// and g.Count, so only matching pairs are visited, and counter af starts at 0. For
        /// example, a 3-tuple against two entries in g gives ae = 2, while a single non-tuple value
        /// gives ae = 1.
        /// </summary>
        private static void GetDynamicDirectorygetMinorRevision(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> f, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref global::Python.Runtime.Py.GILState w, ref List<global::Python.Runtime.PyObject> x, ref global::Python.Runtime.PyDict y, ref int z, ref bool aa, ref global::Python.Runtime.PyTuple ab, ref global::Python.Runtime.PyObject ac, ref global::Python.Runtime.PyTuple ad, ref int ae, ref int af, ref global::Python.Runtime.PyObject ag, ref global::Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            PyTuple iThrowingWrapperResourceText = PyTuple.IsTupleType(ac) ? new PyTuple(ac) : new PyTuple(new PyObject[] { ac });
            ad = iThrowingWrapperResourceText;
            int num = Math.Min((int)((PyObject)ad).Length(), g.Count);
            ae = num;
            int num2 = 0;
            af = num2;
            a = 272;
        }
        /// <summary>
        /// Tests whether enumerator p is null. Null gives 415; any enumerator gives 414.
        /// </summary>
        private static string SyncRootPath(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int w = ((p == null) ? 1 : 0) * 1 + 414;
            a = w;
            return default;
        }
    }
}
