/*
 * Runs a step-by-step flow for a Grasshopper component that hosts Python through Python.NET. Each
 * static method does one small action, then records where control goes by writing integers into
 * its three leading ref parameters. Branching steps set nextState to a base code plus a term
 * chosen by a test, which may be scaled or negative; other steps set exitMode, sometimes with
 * resumeState, instead. Locals travel between steps as ref parameters, while the component
 * instance and a few static fields hold longer-lived state such as cached Python objects, a task
 * and flags. Python work follows a fixed pattern: acquire the GIL with Py.GIL, create and dispose
 * PyObject wrappers, then dispose the GILState, often after checking PythonEngine.IsInitialized.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Python.Runtime;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace GhostWriter {
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent {
        /// <summary>
        /// Stores the supplied value on the component, then sets exitMode 2 with resumeState 482
        /// rather than choosing a nextState. The bool return is always default (false), so the
        /// outcome reaches the caller only through the ref codes. Apart from component, value and
        /// the codes, the parameters pass through untouched.
        /// </summary>
        private static bool SynchronizationCommonPrefixWith(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref byte[] f, ref HasSecuritygetIsNull value, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader u) {
            component.AllowBracesSetMethodSourceRange = value;
            exitMode = 2;
            resumeState = 482;
            return default;
        }
        private static void ComEventsSinkGetSignerCertificate(ref int nextState, ref int exitMode, ref int resumeState, ref int d, ref string text, HashSet<string> f) {
            // Picks 305 when text is null, empty or whitespace, and 306 otherwise. For example, "
            // " gives 0*1+305 = 305, while "a" gives 1*1+305 = 306.
            nextState = ((string.IsNullOrWhiteSpace(text) ? 0 : 1) * 1) + 305;
        }
        private static Task NativeMethodsIsGenericPar(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object lockObject, ref bool lockTaken, ref Task g, CodeIDEPythonComponent i) {
            // This Monitor.Enter overload sets lockTaken to true only once the lock is actually
            // held, so a later step can tell whether Monitor.Exit is due even after an exception.
            // The lock stays held after this method returns.
            Monitor.Enter(lockObject, ref lockTaken);
            // The multiplier 2 spreads the two outcomes apart: an initialized engine gives 525,
            // and an uninitialized one gives 1*2+525 = 527.
            nextState = ((PythonEngine.IsInitialized ? 0 : 1) * 2) + 525;
            return default;
        }
        private static bool IgnoreReturnCreateCopy(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject argsObject, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs args) {
            // ToPython wraps the CLR preview args as a Python object, which requires the GIL to be
            // held. The new PyObject owns a Python reference; MultiStringPopref disposes a
            // PyObject passed in the same argsObject position.
            argsObject = args.ToPython();
            nextState = 424;
            return default;
        }
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ResolvedAssembliesDashPunctuation(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator enumerator, ref string v, ref string w, ref string x, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // A non-generic IEnumerator need not implement IDisposable, so this cast can yield
            // null; the result decides whether there is anything to dispose.
            disposable = enumerator as System.IDisposable;
            // A null disposable gives 1*1+142 = 143, and a disposable enumerator gives 142.
            nextState = ((disposable == null ? 1 : 0) * 1) + 142;
            return default;
        }
        private static void NClassName(ref int nextState, ref int exitMode, ref int resumeState, ref object d, CodeIDEPythonComponent component) {
            // Restores file content before dependencies and only then sets the flag, so the flag
            // is set only if both restore calls return without throwing. exitMode 0 is written
            // last.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.EndGetResponseSetMethodBody = true;
            exitMode = 0;
        }
        private static bool getDeclaredNestedTypesdGetRaiseMethod(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n) {
            // Ends with exitMode 3 and a default false result; none of the parameters are read.
            exitMode = 3;
            return default;
        }
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> getTimeSeparatorgetChannelData(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> result, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // Hands back the list accumulated in the ref result slot exactly as earlier steps left
            // it, which is null if nothing was ever assigned.
            exitMode = 0;
            return result;
        }
        private static string LargestWindowWidthMethodSpec(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m) {
            // Ends with exitMode 1 and a null string result.
            exitMode = 1;
            return default;
        }
        private static bool MultiStringPopref(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject argsObject, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l) {
            // Disposing releases the Python reference held by the wrapper. argsObject is not reset
            // to null afterwards, so it must not be used again.
            argsObject.Dispose();
            // exitMode 3 is set only after the dispose has returned.
            exitMode = 3;
            return default;
        }
        private static Task getXmlElementNameLocalActivator(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref bool f, ref Task task, CodeIDEPythonComponent component) {
            // Task.Run queues the component's method on the thread pool and returns at once. The
            // task is stored in a static field, so it outlives this call and is shared by every
            // instance of the class; it is also handed back through the ref task slot.
            getLegalBlockSizesHashtableDebugView = Task.Run(new Action(component.SetSwitchIsAssemblyNameSetExplicit));
            task = getLegalBlockSizesHashtableDebugView;
            // Sets exitMode 5 with resumeState 534; this step never waits on the task itself.
            exitMode = 5;
            resumeState = 534;
            return default;
        }
        private static string FuncGetLibStatistics(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m) {
            // Jumps unconditionally to 608.
            nextState = 608;
            return default;
        }
        private static bool addAssemblyResolveTokenizer(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref StringComparison e, ref bool f, string text, string i) {
            // The test is inverted relative to ComEventsSinkGetSignerCertificate. Blank text gives
            // 1*1+782 = 783, and non-blank text gives 782.
            nextState = ((string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1) + 782;
            return default;
        }
        private static List<string> SourceTypeNoCustomMarshal(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> enumerator, ref string k, ref string l, ref string m) {
            // A null enumerator gives 717, and a non-null one gives 716.
            nextState = ((enumerator == null ? 1 : 0) * 1) + 716;
            return default;
        }
        private static bool PinnableBufferCacheEventSourceAddIdentities(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) {
            // Always yields false with exitMode 0; no parameter is read.
            bool result = false;
            exitMode = 0;
            return result;
        }
        private static void ChannelEntryKeyContainerPermission(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent component) {
            // Script files are ensured before the parameters are parsed, and the parsed result
            // replaces the stored field on every call.
            component.EnsureScriptFiles();
            component.getCompressedStackEnumApplicationPrivateFiles = component.ParseScriptParams();
            // An initialized engine gives 457 and an uninitialized one gives 456, the opposite
            // order from NativeMethodsIsGenericPar.
            nextState = ((PythonEngine.IsInitialized ? 1 : 0) * 1) + 456;
        }
        private static bool HashNameWellKnownSidType(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref StringComparison e, ref bool f, string g, string i) {
            // Always yields false with exitMode 0, like
            // PinnableBufferCacheEventSourceAddIdentities.
            bool result = false;
            exitMode = 0;
            return result;
        }
        private static void getCachePathEnumeratorToIteratorAdapter(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> items, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) {
            // An empty list gives 264 and a non-empty one gives 263. items must not be null,
            // because Count is read directly.
            nextState = ((items.Count == 0 ? 1 : 0) * 1) + 263;
        }
        private static bool TraceStackTracingInfoIsAppEarlierThanWindowsPhoneMango(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l) {
            // An initialized engine gives 422 and an uninitialized one gives 421.
            // CMSCOMSERVERFLAGISCLRCLASSOnSerializedAttribute also yields 421 for a null instance,
            // so both cases share one code.
            nextState = ((PythonEngine.IsInitialized ? 1 : 0) * 1) + 421;
            return default;
        }
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> SingleArrayThreadPoolBoundHandleOverlapped(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator enumerator, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object item, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // Copies the enumerator's current element into the item slot that later steps read.
            var current = enumerator.Current;
            item = current;
            // Gives 137 when the static field is null, and 138 when it is set.
            nextState = ((PrivilegeInputEncoding.HomeGetStubData == null ? 0 : 1) * 1) + 137;
            return default;
        }
        private static void TKINDMAXgetOutArgCount(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component) {
            // Reads the cached PyObject once into a local, so the null test and the dispose act on
            // the same reference.
            var pyObject = component.ToStringEndProcArch;
            if (pyObject is null) {
                // With nothing cached, this picks 454 and leaves the fields and exitMode
                // unchanged.
                nextState = 454;
                return;
            }
            // After the dispose, all three component fields are cleared together. A repeated call
            // therefore takes the null branch instead of disposing the same object twice.
            pyObject.Dispose();
            component.getDigestValueMetadataSectionEntry = null;
            component.matchToObject = null;
            component.ToStringEndProcArch = null;
            exitMode = 0;
        }
        private static void CurrentCultureIgnoreCaseMath(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> arguments, ref PyDict keywords, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) {
            // Creates fresh containers for positional and keyword arguments on every pass.
            // Creating a PyDict calls into the Python runtime, so the GIL has to be held at this
            // point.
            arguments = new List<PyObject>();
            keywords = new PyDict();
            nextState = 241;
        }
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> RequireFullSX(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator enumerator, ref object item, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // Same shape as SingleArrayThreadPoolBoundHandleOverlapped but tests a different
            // static field: 170 when it is null, 171 when it is set.
            var current = enumerator.Current;
            item = current;
            nextState = ((PrivilegeInputEncoding.cbSizeInstanceFileSourcePath == null ? 0 : 1) * 1) + 170;
            return default;
        }
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> SetReturnTypeEnhancedKey(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string l, CodeIDEPythonComponent m) {
            // Each call adds one runtime and then advances. A true MoveNext gives 1*-4+565 = 561,
            // a code below the base, while an exhausted enumerator gives 565.
            runtimes.Add(runtime);
            nextState = ((enumerator.MoveNext() ? 1 : 0) * -4) + 565;
            return default;
        }
        private static PyObject CpblkApplicationBase(ref int nextState, ref int exitMode, ref int resumeState, ref PyObject function, PyModule e, string f) {
            // A callable object gives 441 and anything else gives 442. function must not be null,
            // because IsCallable is called on it directly.
            nextState = ((function.IsCallable() ? 0 : 1) * 1) + 441;
            return default;
        }
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> SymAddressKindCalendarHijri(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m) {
            // Sets exitMode 6 with resumeState 567; no local is touched.
            exitMode = 6;
            resumeState = 567;
            return default;
        }
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> IArraySortHelperExpired(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // Gives 133 when the static field is null, and 134 when it is set.
            nextState = ((PrivilegeInputEncoding.FormDDisallowUnassignedAddAlgorithm == null ? 0 : 1) * 1) + 133;
            return default;
        }
        private static void UTFMarshalerDefaultInterfaceAttribute(ref int nextState, ref int exitMode, ref int resumeState, ref object d, ref string path, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y) {
            // File.Exists returns false rather than throwing for a null, empty or invalid path, so
            // such a path takes 20; an existing file gives 21.
            nextState = ((File.Exists(path) ? 1 : 0) * 1) + 20;
        }
        private static void ControlPrincipalRemoteAppEntry(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState gil, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m) {
            // Disposing the GILState releases the interpreter lock taken by Py.GIL, and this must
            // happen on the thread that acquired it. exitMode 1 follows.
            gil.Dispose();
            exitMode = 1;
        }
        private static bool CMSCOMSERVERFLAGISCLRCLASSOnSerializedAttribute(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject instance, IGH_PreviewArgs l) {
            // A null instance gives 421; otherwise the code is 420.
            nextState = ((instance == null ? 1 : 0) * 1) + 420;
            return default;
        }
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> IsTokenProperlyAssignedThrowIfCancellationRequested(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // Gives 145 when the static field is null, and 146 when it is set.
            nextState = ((PrivilegeInputEncoding.ResourceTableMappingEntryFieldIdContractVerificationAttribute == null ? 0 : 1) * 1) + 145;
            return default;
        }
        private static bool getRankDelimiter(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l) {
            // Always yields false with exitMode 0.
            bool result = false;
            exitMode = 0;
            return result;
        }
        private static bool AuthenticationInstantSustainedLowLatency(ref int nextState, ref int exitMode, ref int resumeState, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
            // The same File.Exists rule applies: an existing Python DLL path gives 775, and a
            // missing or blank one gives 774.
            nextState = ((File.Exists(runtime.PythonDllPath) ? 1 : 0) * 1) + 774;
            return default;
        }
        private static bool FDualgetMinorVersion(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> names, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator enumerator, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string name, ref bool v, ref string w, CodeIDEPythonComponent x) {
            // Passes the set and the current name to RefFlagsFullyQualifiedName before advancing.
            // A true MoveNext gives 1*-27+349 = 322, and an exhausted enumerator gives 349.
            RefFlagsFullyQualifiedName(names, name);
            nextState = ((enumerator.MoveNext() ? 1 : 0) * -27) + 349;
            return default;
        }
        private static List<string> TimeSpanArrayIObjectHandle(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o) {
            // Jumps unconditionally to 733.
            nextState = 733;
            return default;
        }
        private static bool getBuildNumberSkip(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref PyObject e, ref Py.GILState gil, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n) {
            // Py.GIL blocks until this thread holds the interpreter lock. The GILState is handed
            // back through gil so that a later step can dispose it and release the lock.
            var acquired = Py.GIL();
            gil = acquired;
            nextState = 404;
            return default;
        }
        private static string getValueCountMetadata(ref int nextState, ref int exitMode, ref int resumeState, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string path, CodeIDEPythonComponent m) {
            // WriteAllText with an empty string creates the file or truncates an existing one to
            // zero length; it throws if the directory is missing. The empty string is then
            // returned with exitMode 0.
            File.WriteAllText(path, string.Empty);
            var result = string.Empty;
            exitMode = 0;
            return result;
        }
        private static List<string> BlockSizesetFaultString(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator enumerator, ref string n, CodeIDEPythonComponent o) {
            // List<string>.Enumerator is a struct, so disposing it through the ref acts on the
            // caller's own copy. exitMode 3 follows.
            enumerator.Dispose();
            exitMode = 3;
            return default;
        }
        private static string CustomAttributeTypedArgumentVTBSTR(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p) {
            // Sets exitMode 2 with resumeState 682 and returns a null string.
            exitMode = 2;
            resumeState = 682;
            return default;
        }
        private static void CalendarHijriGetObjectValue(ref int nextState, ref int exitMode, ref int resumeState, ref BeginGetRequestStreamVTBOOL d, ref object e, CodeIDEPythonComponent f) {
            // rhinoPyPath is a static field: null gives 543, and any value gives 544.
            nextState = ((rhinoPyPath is null ? 0 : 1) * 1) + 543;
        }
        private static void getDirectoryNamesetEnabled(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception exception, ref string l, CodeIDEPythonComponent m) {
            // Each call unwraps one level of nesting by replacing the ref exception with its inner
            // exception.
            exception = exception.InnerException;
            // The incoming exception needs an inner one, because the new value's InnerException is
            // read straight away. Deeper nesting gives 1*-2+219 = 217, and the innermost exception
            // gives 219. For example, with A wrapping B wrapping C, the first call leaves B and
            // picks 217; a second call leaves C and picks 219.
            nextState = ((exception.InnerException == null ? 0 : 1) * -2) + 219;
        }
    }
}
