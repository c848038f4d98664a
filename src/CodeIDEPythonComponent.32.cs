/*
 * Static step helpers for CodeIDEPythonComponent that choose a Python runtime, point pythonnet at
 * it, walk string and object enumerators, release the GIL and PyObject handles, and reset shared
 * static state. Each helper takes three integers a, b and c by reference and reports its outcome
 * by writing into them. The usual form is a 0-or-1 flag times a factor plus a base, stored in a,
 * so the caller reads a, b or c to decide what runs next rather than the return value. Most
 * returning helpers return their type's default, and real results travel back through ref
 * parameters. Static fields such as pyRuntimeInfo, pyExePath and pythonReadyThisSolve are cleared
 * by one helper and read by another, so the order of calls matters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using System.Windows.Forms;
using System.Threading.Tasks;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Python.Runtime;
using GH_IO.Serialization;
using Rhino.Geometry.Intersect;
using GhostWriter.src;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resolves the string at the current position of g through m.GetPointArraySetCodeBase,
        /// passing e and false. The runtime goes into k and the out string into j. The caller reads
        /// k, not the return value, which is always the default list.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> removeEventCommandExecutedNotSupportedInComparableType(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            // Current is read without a check, so g must already have been advanced by a MoveNext
            // that returned true.
            string string1 = g.Current;
            i = string1;
            CodeIDEPythonComponent.PyRuntimeInfo inst = m.GetPointArraySetCodeBase(i, e, out j, false);
            k = inst;
            var num1 = k != null ? 0 : 1;
            // A found runtime gives 0 * 2 + 563 = 563 and a null one gives 1 * 2 + 563 = 565, so
            // the two outcomes differ by 2 in a.
            int num2 = num1 * 2 + 563;
            a = num2;
            List<CodeIDEPythonComponent.PyRuntimeInfo> local = default;
            return local;
        }

        /// <summary>
        /// Touches only b and c, setting them to 3 and 188. Every other ref parameter keeps the
        /// value the caller passed in, and the return value is the default list.
        /// </summary>
        private static List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> NotContentIndexedgetImportPath(ref int a, ref int b, ref int c, Exception d, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 3;
            c = 188;
            List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> local = default;
            return local;
        }

        private static bool SpecialFolderRegisteredChannel(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, IGH_PreviewArgs e)
        {
            // Reads the same PyObject field that SYSKINDDeploymentId disposes and sets to null.
            // Called after that cleanup, this passes null to SetSizeOn. SetSizeOn's result comes
            // back unchanged.
            bool embedded = d.SetSizeOn(d.HexFormatCLAIMVALUESATTRIBUTEV, e);
            b = 0;
            return embedded;
        }

        private static void UnsafeInterfacesEditAndContinueHelper(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // A live GIL state gives 0 * 1 + 277 = 277 in a, and a null one gives 278. The caller
            // can check this before a step that disposes w, such as WrappedObjectTaskScheduler.
            var num1 = w != null ? 0 : 1;
            int num2 = num1 * 1 + 277;
            a = num2;
        }

        private static bool SoapMethodAttributeGetInstance(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Current is taken before any MoveNext here, so p must already sit on an element.
            object current = p.Current;
            q = current;
            // The test is reversed compared with the neighbouring helpers. A non-null static value
            // gives 1 * 1 + 333 = 334, and null gives 333.
            var num1 = CodeIDEPythonComponent.AsyncTaskMethodBuilderDSAParameters.ReturnValueVoidXUtils == null ? 0 : 1;
            int num2 = num1 * 1 + 333;
            a = num2;
            bool local = default;
            return local;
        }

        private static void MarkLabelOid(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            // A present GIL state gives 451 and a null one gives 452.
            var num1 = e != null ? 0 : 1;
            int num2 = num1 * 1 + 451;
            a = num2;
        }

        private static bool ResumingBackPropAction(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Groups 1 to 3 of the match become major, minor and build, so captures "3", "11" and
            // "4" give Version 3.11.4. A group that did not capture has an empty Value, and
            // int.Parse then throws FormatException. Digits beyond int range throw
            // OverflowException.
            f = new Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            bool flag = true;
            // The method only returns true and clears b. A parse failure surfaces as an exception,
            // never as false.
            b = 0;
            return flag;
        }

        private static string RegisterInteropXmlElementInTypeChainFlag(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // List<string>.Enumerator is a struct, and because it is passed by ref, this MoveNext
            // advances the caller's copy. With an element left, a is 1 * -24 + 656 = 632. When the
            // list is exhausted, a is 656.
            int num = (k.MoveNext() ? 1 : 0) * -24 + 656;
            a = num;
            string local = default;
            return local;
        }

        private static void IVectorViewFreeCoTaskMem(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // The bool result is kept in e and the out string in d, so the caller gets both
            // through the ref parameters.
            bool flag = g.LdelemIMissing(out d);
            e = flag;
            // True gives 0 * 2 + 394 = 394 and false gives 396.
            var num1 = e ? 0 : 1;
            int num2 = num1 * 2 + 394;
            a = num2;
        }

        private static Task GetNamespaceRegisterInteropXmlElement(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // Copies the static object reference into e. SignatureEventCommandEventArgs replaces
            // this field with a new object, so a copy taken before a reset still points at the old
            // instance.
            object dependencyAttributeGetInstances = DependencyAttributegetInstances;
            e = dependencyAttributeGetInstances;
            bool flag = false;
            f = flag;
            // f is cleared and a is fixed at 525 whatever the static field holds. The return value
            // is the default Task.
            a = 525;
            Task local = default;
            return local;
        }

        private static void getControlAppDomaingetChannelSinkChain(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // The string from AllowInnerWhiteRSA is kept in f so the caller can use it after the
            // comparison.
            string str = g.AllowInnerWhiteRSA();
            f = str;
            // The comparison is ordinal, so it is case-sensitive and culture-free. The static
            // string.Equals treats two nulls as equal, so both sides null gives 0. Equal strings
            // give a = 399 and different ones give 400.
            int num = string.Equals(f, g.TimeOfDayerr, StringComparison.Ordinal) ? 0 : 1;
            int num1 = num * 1 + 399;
            a = num1;
        }

        /// <summary>
        /// Picks one runtime from e and reports it through j. The caller must read j, because the
        /// method returns the default value.
        /// </summary>
        private static CodeIDEPythonComponent.AppDomainEvidenceFactorysetCurrencyDecimalSeparator getRedirectedGuidContinuationResultTaskFromTask(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getDefaultBindergetIsMemberRef d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, CodeIDEPythonComponent.UnmanagedTypeCODEBASEURL n, CodeIDEPythonComponent o)
        {
            // Each delegate is created on first use and cached in a static field through ??, so
            // later calls reuse it. The pipeline pairs each runtime with a key, keeps pairs that
            // d.SpecialNameAttributeO accepts, sorts ascending by the Version key, and maps back
            // to the runtime. FirstOrDefault then yields the entry with the smallest key, for
            // example 3.9 before 3.11. OrderBy is stable, so entries with equal versions keep
            // their list order. A null e throws ArgumentNullException from Select.
            PyRuntimeInfo pyRuntimeInfo = e
                .Select(CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.ISOModesSEPSecondSuff ?? (CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.ISOModesSEPSecondSuff = new Func<CodeIDEPythonComponent.PyRuntimeInfo, src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.NodeGetLineNumber<CodeIDEPythonComponent.PyRuntimeInfo, Version>>(CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.SecurityRuleSetAllowReversePInvokeCallsAttribute.getFlagsMuiResourceIdLookupMapEntry)))
                .Where(new Func<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.NodeGetLineNumber<CodeIDEPythonComponent.PyRuntimeInfo, Version>, bool>(d.SpecialNameAttributeO))
                .OrderBy(CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.FrameworkDescriptionIsVolatile ?? (CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.FrameworkDescriptionIsVolatile = new Func<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.NodeGetLineNumber<CodeIDEPythonComponent.PyRuntimeInfo, Version>, Version>(CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.SecurityRuleSetAllowReversePInvokeCallsAttribute.getRawDefaultValueHebrewToken)))
                .Select(CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.SemaphoreSlimGetIDispatchForObject ?? (CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.SemaphoreSlimGetIDispatchForObject = new Func<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.NodeGetLineNumber<CodeIDEPythonComponent.PyRuntimeInfo, Version>, CodeIDEPythonComponent.PyRuntimeInfo>(CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.SecurityRuleSetAllowReversePInvokeCallsAttribute.RegistryPermissiongetUseAttribute)))
                .FirstOrDefault();
            j = pyRuntimeInfo;
            // An empty list, or one where the filter rejects every entry, leaves j null and gives
            // a = 581. A chosen runtime gives 580.
            int num1 = j != null ? 0 : 1;
            int num2 = num1 * 1 + 580;
            a = num2;
            CodeIDEPythonComponent.AppDomainEvidenceFactorysetCurrencyDecimalSeparator local = default;
            return local;
        }

        private static bool IListWrapperEnumWrappercontinuation(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The current entry is added to the set g.
            string string1 = n.Current?.ToString();
            // Uses the null-conditional operator, so a null element yields a null string rather
            // than throwing here.
            u = string1;
            AssumeLocalVTCY(g, u);
            // n is advanced only after its current entry is stored, so the caller must have moved
            // n onto the first element beforehand. With more elements left, a is 1 * -27 + 352 =
            // 325. At the end, a is 352.
            var num1 = (n.MoveNext() ? 1 : 0) * -27 + 352;
            a = num1;
            bool local = default;
            return local;
        }

        private static List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> GetArgNameFixed(ref int a, ref int b, ref int c, Exception d, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // CallSite<T>.Target expects the site itself as its first argument, followed by the
            // operands l and p. The dynamic result is stored in q.
            object pyObject = CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.HeaderHandlerGetDefaultWriter.Target((CallSite) CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.HeaderHandlerGetDefaultWriter, l, p);
            q = pyObject;
            // A static call site that has not been created yet gives 75, and one already set gives
            // 76.
            var num1 = CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.setSavegetSelfAffectingProcessMgmt == null ? 0 : 1;
            int num2 = num1 * 1 + 75;
            a = num2;
            List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> local = default;
            return local;
        }

        private static bool StoreOperationUnpinDeploymentGetCallType(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            // Returns the incoming f as it is and clears b, without evaluating the comparison kind
            // or the two strings.
            bool local = f;
            b = 0;
            return local;
        }

        private static void tailHighIsCancellationRequested(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.AppDomainEvidenceFactorysetCurrencyDecimalSeparator d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // pythonnet loads the native library named by Runtime.PythonDLL when the engine
            // initializes, so this assignment has to come before initialization. pyRuntimeInfo
            // must be set by this point, because a null value throws NullReferenceException here,
            // for example after SignatureEventCommandEventArgs has cleared it.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime gives 1 * 4 + 549 = 553, and any other runtime gives 549.
            int num = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 549;
            a = num;
        }

        private static void SignatureEventCommandEventArgs(ref int a, ref int b, ref int c)
        {
            // Clears the cached runtime choice, paths and helper state so the next solve resolves
            // everything again. pythonReadyThisSolve is left false.
            GetCharArrayOrdinal = null;
            pyRuntimeInfo = null;
            RandomAccessParallelForReplicatingTask = null;
            TotalChunksKeySizes = null;
            // The field receives a new object instead of null, so code that reads it after a
            // reset, such as GetNamespaceRegisterInteropXmlElement, never sees null.
            DependencyAttributegetInstances = new object();
            TaskSchedulerExceptionParsingInfo = null;
            rhinoPyPath = null;
            pyExePath = null;
            pythonReadyThisSolve = false;
            b = 0;
        }

        private static string GetDirectoryNamesgetIsNull(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Returns whatever GetScriptFolderPath returns, unchanged, and clears b.
            string scriptFolderPath = e.GetScriptFolderPath();
            b = 0;
            return scriptFolderPath;
        }

        private static void WrappedObjectTaskScheduler(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Disposing a Py.GILState releases the GIL that Py.GIL() acquired, and it has to
            // happen on the acquiring thread. A null w throws here, so callers check it first, as
            // UnsafeInterfacesEditAndContinueHelper does.
            w.Dispose();
            b = 4;
        }

        private static List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> AddMonthsActivationListener(ref int a, ref int b, ref int c, Exception d, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // A static call site that is still null gives 93, and one already created gives 94.
            var num1 = CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.GenGcCallbackEnumApplicationPrivateFiles == null ? 0 : 1;
            int num2 = num1 * 1 + 93;
            a = num2;
            List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> local = default;
            return local;
        }

        private static void CMSHASHTRANSFORMIDENTITYBltUnS(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Indexes the parameter list with j, so an out-of-range j throws. The flag is true
            // only when Access is not list. A list parameter gives 1 + -1 = 0, and 0 == -1 is
            // false, so a = 235. Item or tree access gives -1 == -1, so a = 236.
            bool flag = (aj.GregorianCalendarHelperEventData[j].Access == GH_ParamAccess.list ? 1 : 0) + -1 == -1;
            int num = (flag ? 1 : 0) * 1 + 235;
            a = num;
        }

        private static bool DeclaredPropertiesgetKeySize(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            // Only the instance field is tested, and e does not take part. A null field gives 520
            // and a set one gives 521.
            var num1 = d.MinusOneGetGetMethod == null ? 0 : 1;
            int num2 = num1 * 1 + 520;
            a = num2;
            bool local = default;
            return local;
        }

        private static string ProgressNotificationSoapServices(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // The incoming string i is copied into l before b and c are set to 3 and 602. The
            // return value is always the default string.
            string envValue = i;
            l = envValue;
            b = 3;
            c = 602;
            string local = default;
            return local;
        }

        private static void BooleanArrayTypeInfoCallConvFastcall(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // A present ScriptCode gives 21 in a and a null one gives 22.
            var num1 = z.ScriptCode != null ? 0 : 1;
            int num2 = num1 * 1 + 21;
            a = num2;
        }

        private static string SetOffsetRightWindows(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // Unlike ProgressNotificationSoapServices, which has the same parameter list, this
            // copies nothing and sets c to 601 instead of 602, so the caller can tell the two
            // outcomes apart by c.
            b = 3;
            c = 601;
            string local = default;
            return local;
        }

        private static bool ManagedActivationFactoryIsLetterOrDigit(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            // The test is reversed compared with most helpers here. An initialized engine gives
            // 425 and an uninitialized one gives 424. The return value is always false.
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 424;
            a = num;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Sets the component's visible description from setFormatUnspecifiedTypeSize and then sets
        /// a to 205. Other parameters are left as passed, and the returned list is the default.
        /// </summary>
        private static List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> WaitingForActivationIEnumMoniker(ref int a, ref int b, ref int c, Exception d, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            ((GH_InstanceDescription)bd).Description = bd.setFormatUnspecifiedTypeSize;
            a = 205;
            List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> local = default;
            return local;
        }

        /// <summary>
        /// Disposes three PyObject fields in a fixed order and clears all three only after each has
        /// been disposed.
        /// </summary>
        private static void SYSKINDDeploymentId(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            PyObject pyObject = d.StoreOperationInstallDeploymentgetLastWriteTime;
            if (pyObject == null)
            {
                // The first field is null, so the sequence stops with a = 455 and nothing is
                // disposed or cleared.
                a = 455;
                return;
            }
            else
            {
                pyObject.Dispose();
                PyObject additionalScriptSearchPaths = d.HexFormatCLAIMVALUESATTRIBUTEV;
                if (additionalScriptSearchPaths == null)
                {
                    // The second field is null, so the sequence stops with a = 456. The first
                    // field is already disposed at this point.
                    a = 456;
                    return;
                }
                else
                {
                    additionalScriptSearchPaths.Dispose();
                    PyObject magicExtensionName = d.GetRawCertDataCreateSignature;
                    if (magicExtensionName == null)
                    {
                        // The third field is null, so the sequence stops with a = 457. The first
                        // two fields are already disposed.
                        a = 457;
                        return;
                    }
                    else
                    {
                        magicExtensionName.Dispose();
                        // These three assignments run only on the path where all three fields were
                        // present. Afterwards, b = 0 signals that this path completed.
                        d.StoreOperationInstallDeploymentgetLastWriteTime = (PyObject) null;
                        d.HexFormatCLAIMVALUESATTRIBUTEV = (PyObject) null;
                        d.GetRawCertDataCreateSignature = (PyObject) null;
                        b = 0;
                        return;
                    }
                }
            }
        }

        private static string ArraySegmentFloat(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Directory.GetDirectories reads the listing eagerly and throws if o is missing or is
            // not a valid path. The descending order, using a key from a delegate cached once in a
            // static field, is applied only when the enumerator stored in p is first advanced. The
            // enumerator is disposable, so whoever finishes with p must dispose it.
            IEnumerator<string> enumerator = ((IEnumerable<string>)Directory.GetDirectories(o)).OrderByDescending(CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.IsLoggingStackDebugView ?? (CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.IsLoggingStackDebugView = new Func<string, string>(CodeIDEPythonComponent.ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.SecurityRuleSetAllowReversePInvokeCallsAttribute.AccessAllowedDoesTextualDefinitionMatchTextualReference))).GetEnumerator();
            p = enumerator;
            // a is fixed at 636 once the enumerator is in place. The return value is the default
            // string.
            a = 636;
            string local = default;
            return local;
        }

        private static List<string> byteBufferCreateEncryptor(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Sets only b and c, to 1 and 725, and returns the default list.
            b = 1;
            c = 725;
            List<string> local = default;
            return local;
        }

        private static void FieldAccessExceptionAttributeString(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Sets only b and c, to 5 and 271, leaving every other parameter unchanged.
            b = 5;
            c = 271;
        }

        private static bool CreateFromBinaryFormSavePolicyLevel(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Reads the same field that SYSKINDDeploymentId disposes and clears, so after that
            // cleanup e is null.
            e = (PyObject) n.GetRawCertDataCreateSignature;
            // A null field gives 405 and a present one gives 406.
            int num1 = e == (PyObject) null ? 0 : 1;
            int num2 = num1 * 1 + 405;
            a = num2;
            bool local = default;
            return local;
        }

        private static bool getGuaranteesW(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // A null s throws here. After disposal, b is set to 3 and the method returns false.
            s.Dispose();
            b = 3;
            bool local = default;
            return local;
        }
    }
}
