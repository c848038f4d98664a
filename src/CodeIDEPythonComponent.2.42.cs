/*
 * Static helpers for the Python script component, each running one short step of a larger
 * procedure over the caller's locals, which it reads and writes through ref parameters. Every
 * helper ends by storing a fixed or condition-chosen integer in a, and some also set b and c.
 * Values returned directly are mostly default, so results reach the caller through the refs. The
 * steps cover syncing inputs with the parameters the script declares, walking declared parameters
 * by index, checking for a Python runtime, splitting script text into lines, and waiting on a task
 * before setting the shared ready flag.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Linq;
using ListIsEqualOrSupersetOf = GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Re-parses the script's declared parameters and stores them on the component, so both
        /// lists built below come from the same fresh parse. The Where calls run two different
        /// predicates over that one parse: d gets the entries that pass the first and e those that
        /// pass the second. An entry can land in both lists or in neither. Finally stores 190 in a.
        /// </summary>
        private static void getGetUnmanagedTypeDP(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref System.Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref System.Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q) {

            // The result is stored on the component before filtering, so later steps that read
            // DeclaredMembersCultureInfo, such as the index check in DataPointerLongPathHelper,
            // see this parse.
            q.DeclaredMembersCultureInfo = q.ParseScriptParams();


            // ToList materializes the filtered sequence now, so d does not change if
            // DeclaredMembersCultureInfo is replaced later.
            System.Collections.Generic.List<ListIsEqualOrSupersetOf> list14 = q.DeclaredMembersCultureInfo.Where<ListIsEqualOrSupersetOf>(CodeIDEPythonComponent.BodyNamegetLatencyMode.PermitOnlyOpenScope.DefineDynamicAssemblyReRegisterForFinalize).ToList();
            d = list14;
            System.Collections.Generic.List<ListIsEqualOrSupersetOf> list15 = q.DeclaredMembersCultureInfo.Where<ListIsEqualOrSupersetOf>(CodeIDEPythonComponent.BodyNamegetLatencyMode.PermitOnlyOpenScope.CreateAttributeReadLine).ToList();
            e = list15;
            a = 190;
        }
        /// <summary>
        /// Advances the index i over the declared parameters and picks the next integer in a from
        /// whether i is still in range.
        /// </summary>
        private static void DataPointerLongPathHelper(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) {
            int num2 = i + 1;
            i = num2;
            // In range gives 1 * -12 + 250 = 238, past the end gives 250. With three declared
            // parameters and i moving from 1 to 2, a is 238; moving from 2 to 3, a is 250. An
            // empty list gives 250 whatever i was.
            int num = ((i < ai.DeclaredMembersCultureInfo.Count) ? 1 : 0) * -12 + 250;
            a = num;
        }
        /// <summary>
        /// Hands back whatever runtime info is held in j and sets b to 0; j is not changed here.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo FileStreamAsyncResultCertificate(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s) {
            CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo = j;
            b = 0;
            return pyRuntimeInfo;
        }
        /// <summary>
        /// Prepares for a line-by-line scan of the script text in q. It sets up an empty name map y
        /// whose values pair an access method with a type, clears the flag z, splits q on '\n' into
        /// aa and sets the line index ab to 0. It then stores 76 in a and returns null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> IsAutoLayoutgetCharUnknownHigh(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            Dictionary<string, (string accessMethod, string type)> dictionary = new Dictionary<string, (string, string)>();
            y = dictionary;
            bool flag = false;
            z = flag;
            // Only '\n' separates lines, so a '\r' from Windows line endings stays at the end of
            // each line in aa. Empty text gives one empty line.
            string[] array = q.Split('\n');
            aa = array;
            int num = 0;
            ab = num;
            a = 76;
            System.Collections.Generic.List<ListIsEqualOrSupersetOf> result = default(System.Collections.Generic.List<ListIsEqualOrSupersetOf>);
            return result;
        }
        /// <summary>
        /// Disposes the list enumerator j, sets b to 3 and returns null; j is a struct passed by
        /// ref, so Dispose acts on the caller's copy.
        /// </summary>
        private static string NotSerializedTryTake(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) {
            j.Dispose();
            b = 3;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Resets the two counters f and g to zero, then stores 203 in a.
        /// </summary>
        private static void SafeTopLevelWindowsMarshalNativeToManaged(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref System.Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref System.Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q) {
            int num = 0;
            f = num;
            int num2 = 0;
            g = num2;
            a = 203;
        }
        /// <summary>
        /// Catch-style step for the runtime lookup. It keeps the exception d in p and its message
        /// in q, sets the runtime info in j to null so no runtime is reported for this attempt,
        /// then sets b to 5 and c to 525.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ImporterEventKindgetFailure(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s) {
            Exception ex = d;
            p = ex;
            // Reads p.Message directly, so d must not be null here.
            q = p.Message;
            CodeIDEPythonComponent.PyRuntimeInfo result = null;
            j = result;
            b = 5;
            c = 525;
            CodeIDEPythonComponent.PyRuntimeInfo result2 = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return result2;
        }
        /// <summary>
        /// Starts the component's task through setFlagsFAggregatable and keeps it in e. An already
        /// finished task gives a = 1 + 219 = 220, an unfinished one gives 219.
        /// </summary>
        private static void SyncDispatchMessageRetargetable(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l) {
            System.Threading.Tasks.Task task = l.setFlagsFAggregatable();
            e = task;
            int num = (e.IsCompleted ? 1 : 0) * 1 + 219;
            a = num;
        }
        /// <summary>
        /// Stores the caught exception d in both i and j, so both refs point to the same exception
        /// object, then stores 230 in a.
        /// </summary>
        private static void DigitSubstitutionKeyContainerPermission(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l) {
            Exception ex = d;
            i = ex;
            Exception ex2 = i;
            j = ex2;
            a = 230;
        }
        /// <summary>
        /// Only stores 418 in a and returns null.
        /// </summary>
        private static string IBindableVectorViewExceptionHandlingClause(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) {
            a = 418;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Sets b to 3 and c to 284 and leaves a unchanged.
        /// </summary>
        private static void AsyncStateMachineAttributegetIsErrorRedirected(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) {
            b = 3;
            c = 284;
        }
        /// <summary>
        /// Sets the shared rhinoPyPath to an empty string built from a zero-length char array, then
        /// picks a from the shared pyRuntimeInfo. With runtime info already present, a is 12 + 325
        /// = 337, and with none it is 325.
        /// </summary>
        private static void AsIntAddArray(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.setAsIntgetANSICodePage f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, CodeIDEPythonComponent h) {
            object value = new char[0];
            d = value;
            rhinoPyPath = new string((char[])d);
            int num = ((pyRuntimeInfo != null) ? 1 : 0) * 12 + 325;
            a = num;
        }
        /// <summary>
        /// Only stores 683 in a and returns false.
        /// </summary>
        private static bool DeleteValuegetPercentNegativePattern(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m) {
            a = 683;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Disposes the enumerator over message-level and text pairs and sets b to 3; as a struct
        /// passed by ref, the caller's copy is the one disposed.
        /// </summary>
        private static void InterfaceForwardingSupportColorMask(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) {
            e.Dispose();
            b = 3;
        }
        /// <summary>
        /// Compares the two counters ae and ad. When ae &lt; ad, a is -7 + 273 = 266; when ae has
        /// reached or passed ad, a is 273. For example, ad = 4 and ae = 4 give 273.
        /// </summary>
        private static void setAppDomainInitializerbstrSource(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) {
            int num = ((ae < ad) ? 1 : 0) * -7 + 273;
            a = num;
        }
        /// <summary>
        /// Takes the current candidate string from the enumerator o and tries to build runtime info
        /// from it with the flag e, keeping any extra text from the out parameter in q. A non-null
        /// result gives a = 495, null gives 494. The method itself returns null; the runtime info
        /// is passed back through r.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo setAppDomainManagerAssemblyCspParameters(ref int a, ref int b, ref int c, Exception d, ref bool e, ref System.Collections.Generic.List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref System.Collections.Generic.List<string> m, ref System.Collections.Generic.List<string> n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref string q, ref CodeIDEPythonComponent.PyRuntimeInfo r, ref string s, ref CodeIDEPythonComponent.PyRuntimeInfo t, string u, CodeIDEPythonComponent v) {
            // o.Current is only valid after a MoveNext that returned true, so a successful advance
            // must come before this step.
            string text = o.Current;
            p = text;
            CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo = v.ToIntInvalidCultureId(p, e, out q);
            r = pyRuntimeInfo;
            int num = ((r != null) ? 1 : 0) * 1 + 494;
            a = num;
            CodeIDEPythonComponent.PyRuntimeInfo result = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return result;
        }
        /// <summary>
        /// Clears n, then checks whether the path in m exists on disk. An existing file gives a = 0
        /// * 1 + 515 = 515, a missing one gives 516. A null or empty m makes File.Exists return
        /// false, so it takes the missing-file value 516.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo FieldTypeCModReqd(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s) {
            string text = null;
            n = text;
            int num = (System.IO.File.Exists(m) ? 0 : 1) * 1 + 515;
            a = num;
            CodeIDEPythonComponent.PyRuntimeInfo result = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return result;
        }
        /// <summary>
        /// Reads the name at index ay of ao into az, so ay must be within 0 .. ao.Count - 1. a is
        /// then chosen from the map y: a non-empty y gives (1 - 1) * -1 * 2 + 175 = 175, an empty y
        /// gives (0 - 1) * -1 * 2 + 175 = 177.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> RsaAnyEntityDecl(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            string text = ao[ay];
            az = text;
            int num = (((y.Count > 0) ? 1 : 0) - 1) * -1 * 2 + 175;
            a = num;
            System.Collections.Generic.List<ListIsEqualOrSupersetOf> result = default(System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>);
            return result;
        }
        /// <summary>
        /// Sets b to 5 and c to 423 and returns null; a is not touched.
        /// </summary>
        private static string getCompatibleFrameworksSectionEventRegistrationToken(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) {
            b = 5;
            c = 423;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// For the parameter at index y, records in z whether a value was collected in h, then
        /// picks a from the declared entry in f at the same index. An optional parameter gives 256,
        /// a required one 255. Both lookups use y, so h and f must be aligned and hold at least y +
        /// 1 items.
        /// </summary>
        private static void StringExpressionSetgetActivityOptions(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) {
            bool flag = h[y] != null;
            z = flag;
            int num = ((f[y].IsOptional ? 1 : 0) * 1 + 255);
            a = num;
        }
        /// <summary>
        /// A null enumerator in o gives a = 415, otherwise 414, so a step that would use o can be
        /// avoided when none was created.
        /// </summary>
        private static string IEnumMonikerIsAppEarlierThanSilverlight(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) {
            int num = ((o == null) ? 1 : 0) * 1 + 414;
            a = num;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Same check as the step above, applied to the second enumerator q: null gives 410,
        /// otherwise 409.
        /// </summary>
        private static string setControlDomainPolicyInternalSerializerTypeE(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) {
            int num = ((q == null) ? 1 : 0) * 1 + 409;
            a = num;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Releases the Python interpreter lock held in the GILState j by disposing it, then sets b
        /// to 2 and returns null. After this, no Python objects may be touched until the lock is
        /// acquired again.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> rangeSizeGetReference(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            ((IDisposable)j).Dispose();
            b = 2;
            System.Collections.Generic.List<ListIsEqualOrSupersetOf> result = default(System.Collections.Generic.List<ListIsEqualOrSupersetOf>);
            return result;
        }
        /// <summary>
        /// Blocks until the task in e finishes; GetResult rethrows the task's exception if it
        /// failed, and in that case the ready flag below is not set. On success it sets the shared
        /// pythonReadyThisSolve to true, then picks a from whether the shared Python object is
        /// still missing: null gives 222, present gives 221.
        /// </summary>
        private static void GetMethodUnicodeClass(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l) {
            System.Runtime.CompilerServices.TaskAwaiter awaiter = e.GetAwaiter();
            g = awaiter;
            g.GetResult();
            pythonReadyThisSolve = true;
            int num = ((CdeclDynamicPartitionEnumeratorForIndexRangeAbstract == (Python.Runtime.PyObject)null) ? 1 : 0) * 1 + 221;
            a = num;
        }
        /// <summary>
        /// Sets the flag z to true, stores 75 in a and returns null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> IConnectionPointText(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, (string, string)> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref System.Collections.Generic.Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) {
            bool flag = true;
            z = flag;
            a = 75;
            System.Collections.Generic.List<ListIsEqualOrSupersetOf> result = default(System.Collections.Generic.List<ListIsEqualOrSupersetOf>);
            return result;
        }
        /// <summary>
        /// Sets b to 5 and c to 688 and returns false.
        /// </summary>
        private static bool getOwnerThreadIDManualReset(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m) {
            b = 5;
            c = 688;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Only stores 251 in a.
        /// </summary>
        private static void GetSerializableMembersIDisposable(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) {
            a = 251;
        }
        /// <summary>
        /// Sets b to 2 and returns null.
        /// </summary>
        private static string IsClassAssemblyReferenceDependentAssemblySupportUrl(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l) {
            b = 2;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Writes the converted value list h to output slot n through the data access m, then sets
        /// b to 0. n must be a valid output index for the component.
        /// </summary>
        private static void NotSupportedSortedListNestedWritegetDay(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n) {
            m.SetDataList(n, h);
            b = 0;
        }
        /// <summary>
        /// Removes the last input parameter, then compares the remaining count with the number of
        /// entries in d. While inputs still exceed d.Count, a is -2 + 191 = 189; once they match, a
        /// is 191. With d.Count = 2 and four inputs, one removal leaves three, so a is 189.
        /// Input[Count - 1] fails if there are no inputs.
        /// </summary>
        private static void CaseSensitiveGroup(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref System.Collections.Generic.List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref System.Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref System.Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q) {
            q.Params.UnregisterInputParameter(q.Params.Input[q.Params.Input.Count - 1], true);
            int num = ((q.Params.Input.Count > d.Count) ? 1 : 0) * -2 + 191;
            a = num;
        }
        /// <summary>
        /// Tests whether the process in e exists: null gives a = 380, a process gives 379.
        /// </summary>
        private static string UnionPacket(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l) {
            int num = ((e == null) ? 1 : 0) * 1 + 379;
            a = num;
            string result = default(string);
            return result;
        }
    }
}
