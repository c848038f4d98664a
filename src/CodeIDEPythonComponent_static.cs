/*
 * Static step helpers for the Python script component. Each one takes its working state through
 * ref parameters, does one small action, and writes an integer step code into a, and in some cases
 * into b and c. The actions include testing a path, reading the script file, taking the Python
 * GIL, walking a list of runtime candidates, and disposing an enumerator or a Python object. Most
 * helpers return default; those that hand back a real value (the exposure, a flag, a string) also
 * set b to 0. Shared state comes from the static pyRuntimeInfo, which is read to decide how
 * PythonEngine is set up, and from instance members of the CodeIDEPythonComponent passed in.
 * Helpers with matching signatures chain their codes: the runtime-list helpers write 558, then 559
 * or 563 per MoveNext, then 560 or 562 per entry.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

using Rhino;
using Rhino.Geometry;
using Rhino.NodeInCode;

using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;

using Eto.Drawing;
using Eto.Forms;

using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Shares its long ref parameter list with StindIsetMayLeakOnAbort, AlgorithmTypeSurrogate,
        /// CodePageDateTimeRawInfo, TimerQueueTimerIEnumerable, LastImmediateValueTryDequeueIf and
        /// setEventChannelTypeLongDatePattern, so one set of locals can be handed to each of them
        /// in turn. Across this group only a, b, c, y, ai and af are read or written; every other
        /// slot passes through unchanged.
        /// </summary>
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> ContextAttributeEntrygetKeySize(ref int
            a, ref int b, ref int c, Exception d, ref
                    List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                e, ref string f, ref string[] g, ref object i, ref string j,
            ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref
                    object n, ref System.Collections.IEnumerator o, ref object p,
            ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex
                    t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string
                    x, ref IDisposable y, ref
                    Dictionary<string, (string, string)>
                z, ref bool aa, ref string[] ab, ref int ac,
                ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak,
            ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar,
                    ref object @as, ref object at, ref List<string> au, ref object av, ref object aw,
                    ref System.Collections.IEnumerator ax, ref object ay,
            ref int az, ref string ba, ref bool bb, ref string bc,
                    CodeIDEPythonComponent bd)
        {
            // Counter test: 94 while ai is still below af, 104 once ai reaches or passes it. With
            // ai = 2 and af = 5 the result is 94; with ai = 5 and af = 5 it is 104.
            a = ai < af ? 94 : 104;
            return default;
        }

        /// <summary>
        /// Per-entry step of the walk over the string list whose enumerator CapiNativeWinNative
        /// creates. It turns the current string into a PyRuntimeInfo and writes the step code
        /// according to whether that succeeded.
        /// </summary>
        private static List<PyRuntimeInfo> TokenSandBoxInertForegroundIntensity(ref int a, ref int b, ref int c, Exception
                d, ref bool e, ref List<PyRuntimeInfo>
                f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref
                string l, CodeIDEPythonComponent
            m)
        {
            // Current only holds an entry after MoveNext has returned true, which is the case
            // CMSSECTIONIDEVENTMAPSECTIONDecimalTypeInfo marks with 559. Because g is a struct
            // enumerator passed by ref, this reads the caller's own cursor rather than a copy.
            var current = g.Current;
            i = current;
            // Passes the entry i and the platform flag e (computed once in CapiNativeWinNative) to
            // the component's lookup, with false as the last argument. The out string lands in j
            // and the returned info is kept in k.
            var runtimeInfo = m.SafeAccessTokenHandleDeferredDisposableLifetime(i, e, out j, false);
            k = runtimeInfo;
            // A non-null result writes 560 and a null one writes 562, so entries that yield no
            // runtime info take a separate step from those that do. k keeps the result in both
            // cases.
            a = k != null ? 560 : 562;
            return default;
        }

        private static bool AccessMaskWmiGuidObject(ref int a, ref int b, ref int c, Exception d, ref Py.GILState
                e, ref Python.Runtime.PyObject
                f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent
                j, Python.Runtime.PyObject
                k, IGH_PreviewArgs
                l)
        {
            // Only sets b to 3 and returns false. The PyObject arguments, the GIL state and the
            // preview arguments are left exactly as they came in.
            b = 3;
            return default;
        }

        private static void MathSymbolgetSignatureAlgorithm(ref int a, ref int b, ref int c, ref
                                object d, ref string e, ref
                                string f, ref string g, ref string i, ref string j, ref
                                string k, ref string l, ref string m, ref string n, ref
                                string o, ref string p, ref string q, ref string r, ref
                                string s, ref DefaultInterpolatedStringHandler t, ref
                                string u, ref string v, ref string w, string x, string
                                y, CodeIDEPythonComponent
                z)
        {
            // File.Exists returns false instead of throwing for a null, empty or invalid path, or
            // for one the process cannot access, so l needs no prior check. An existing file gives
            // 31; anything else gives 30.
            a = File.Exists(l) ? 31 : 30;
        }

        private static bool EntryPointFlagsgetAccountDomainSid(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo
                i)
        {
            // i must be non-null, because PythonDllPath is read without a check. A null or empty
            // DLL path gives 772; a set one gives 771.
            a = string.IsNullOrEmpty(i.PythonDllPath) ? 772 : 771;
            return default;
        }

        private static PyRuntimeInfo IPropertyValueetwLog(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref
                DefaultInterpolatedStringHandler j, ref PyRuntimeInfo
                k, ref string[] l, ref PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool
                s, bool t)
        {
            // The DLL path o is stored on the object m refers to before the branch, so that object
            // carries it whichever way s goes. m must be non-null. s true gives 755, false gives
            // 756.
            m.PythonDllPath = o;
            a = s ? 755 : 756;
            return default;
        }

        private static bool GetIDispatchForObjectInContextFixupData(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent
                x)
        {
            // u is reset to the empty string and passed together with the set g on every call,
            // before n is advanced. This work happens whether or not n has any items left.
            var emptyName = string.Empty;
            u = emptyName;
            BltCodePageDataItem(g, u);
            // n is a non-generic IEnumerator. A true from MoveNext writes 322 and means n.Current
            // now holds an item; false writes 349 and means the sequence is exhausted or was empty
            // from the start.
            a = n.MoveNext() ? 322 : 349;
            return default;
        }

        private static void getLengthLockRegion(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent
                e)
        {
            // reservedFilters must be non-null. Any entries give 37; an empty list gives 39.
            a = e.reservedFilters.Count > 0 ? 37 : 39;
        }

        private static void RfcNameEventProvider(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent
                p)
        {
            var scriptPath = p.GetScriptFilePath();
            e = scriptPath;
            // ReadAllText loads the whole file as one string and throws if the path is missing or
            // unreadable. The read happens before ScriptCode is checked, so the file is read on
            // both branches and e and f are filled either way.
            var scriptText = File.ReadAllText(e);
            f = scriptText;
            // Any non-null ScriptCode, including an empty string, writes 458; only null writes
            // 461. The file text in f is available on both paths.
            a = p.ScriptCode != null ? 458 : 461;
        }

        private static List<PyRuntimeInfo> CMSSECTIONIDEVENTMAPSECTIONDecimalTypeInfo(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo>
                f, ref
                List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref
                string l, CodeIDEPythonComponent
            m)
        {
            // Advances the by-ref struct enumerator that CapiNativeWinNative creates, so each call
            // moves the caller's cursor by one. 559 means another entry is ready for
            // TokenSandBoxInertForegroundIntensity; 563 means the list is finished. An empty list
            // goes straight to 563.
            a = g.MoveNext() ? 559 : 563;
            return default;
        }

        private static bool PercentGroupSeparatorStringValue(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string
                g)
        {
            bool i = false;
            // Always reports false with b set to 0; the match, version and string arguments are
            // not read.
            b = 0;
            return i;
        }

        private static bool VTCARRAYgetIsGuest(ref int a, ref int b, ref int c, Exception d, ref
                                StringComparison e, ref bool f, string
                                g, string
                                i)
        {
            // Ordinal, case-insensitive comparison: "Python" and "PYTHON" match, but strings that
            // differ in any other character do not. Two nulls compare equal; a null against a
            // non-null does not. The result is copied into f so it outlives the call.
            bool j = string.Equals(g, i, StringComparison.OrdinalIgnoreCase);
            f = j;
            // b = 3 and c = 787 are written together, and the bool return is always false. The
            // comparison result is only available through f.
            b = 3;
            c = 787;
            return default;
        }

        private static string getConditionMemberType(ref int a, ref int b, ref int c, Exception d, ref List<string>
                e, ref string f, ref string g, ref object i, ref string j, ref
                List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref
                IEnumerator<string> p, ref string q, ref
                IEnumerator<string> r, ref string s, ref string t)
        {
            // A null or empty g gives 627; otherwise 625.
            a = string.IsNullOrEmpty(g) ? 627 : 625;
            return default;
        }

        private static void SpecialNameAttributeIReferenceArray(ref int a, ref int b, ref int c, ref
                                getInheritanceFlagsConsistencyGuarantee d, ref object e,
                                ref
                                DefaultInterpolatedStringHandler f, CodeIDEPythonComponent
                                g)
        {
            // PythonEngine.IsInitialized reports whether the embedded interpreter has already been
            // started in this process. Already started gives 551; not yet started gives 545.
            a = PythonEngine.IsInitialized ? 551 : 545;
        }

        private static void ResolvePolicysetFullTypeName(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo>
                g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref
                List<PyRuntimeInfo>.Enumerator k, ref
                PyRuntimeInfo l, ref
                AccountPolicyAdminsSidTimeZoneInfoResult
                m, CodeIDEPythonComponent
                n, ToolStripDropDown
                o)
        {
            // k is the caller's List enumerator, passed by ref, so the caller's own cursor is the
            // one closed. Disposing a List enumerator does not touch the list, so g and the menu
            // items stay usable. b = 4 follows.
            k.Dispose();
            b = 4;
        }

        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> StindIsetMayLeakOnAbort(ref int a, ref int b, ref int c, Exception d, ref
                List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                e, ref string f, ref string[] g, ref object i, ref string j,
            ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref
                    object p, ref object q, ref string r, ref
                    Dictionary<string, (string, string)> s, ref Regex t, ref
                    System.Collections.IEnumerator u, ref string v, ref string
                    w, ref string x, ref IDisposable y, ref
                    Dictionary<string, (string, string)> z, ref bool aa, ref
                    string[] ab, ref int ac, ref string ad, ref Match ae, ref
                    int af, ref int ag, ref int ah, ref int ai, ref object
                    aj, ref string ak, ref string al, ref bool am, ref string
                    an, ref string ao, ref List<string> ap, ref object aq, ref
                    object ar, ref object @as, ref object at, ref
                    List<string> au, ref object av, ref object aw, ref
                    System.Collections.IEnumerator ax, ref object ay, ref int
                    az, ref string ba, ref bool bb, ref string bc,
                    CodeIDEPythonComponent bd)
        {
            b = 3;
            // b = 3 and c = 81 are written together; a is left as it was.
            c = 81;
            return default;
        }

        private static void FormatPtrCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS(ref int
                a, ref int b, ref int c, ref
                getInheritanceFlagsConsistencyGuarantee
                d, ref object e,
                ref
                DefaultInterpolatedStringHandler f,
                CodeIDEPythonComponent g)
        {
            // Reads the static pyRuntimeInfo: non-null maps to 1 and then to 544, null maps to 0
            // and then to 534.
            a = (pyRuntimeInfo == null ? 0 : 1) != 0 ? 544 : 534;
        }

        private static void CHINESELUNISOLARIdentityNotMappedException(ref int a, ref int b, ref int c, Exception d, ref
                object e, ref
                List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                f, ref
                List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                g, ref object[] i, ref int j,
            ref int k, ref object l, ref Type m, ref object n, ref
                    MethodInfo o, ref object[] p, ref MethodInfo q, ref object
                    r, ref Type s, ref object t, ref MethodInfo u, ref object[]
                    v, ref
                    Py.GILState w, ref
                    List<PyObject>
                    x,
                    ref
                    PyDict
                    y, ref
                    int
                    z,
                    ref
                    bool
                    aa,
                    ref
                    PyTuple
                    ab,
                    ref
                    PyObject
                    ac,
                    ref
                    PyTuple
                    ad, ref
                    int
                    ae,
            ref int
                    af, ref
                    PyObject
                    ag,
                    ref
                    PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // The same counter test as in ContextAttributeEntrygetKeySize, here on af and ae.
            // eventMessagesetDateTimeFormat shares this signature. With af = 0 and ae = 3 the
            // result is 254; with af = 3 it is 261.
            a = af < ae ? 254 : 261;
        }

        private static string getDebuggingFlagsGacMembershipCondition(ref int a, ref int b, ref int c, Exception d, ref
                List<string> e, ref string f, ref string g, ref object i, ref string j, ref
                List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref
                IEnumerator<string> p, ref string q, ref
                IEnumerator<string> r, ref string s, ref string t)
        {
            b = 4;
            // b = 4 and c = 645 are written together; getConditionMemberType shares this signature
            // and branches on g instead.
            c = 645;
            return default;
        }

        private static void AddRangePropSet(ref int a, ref int b, ref int c, ref
                                getInheritanceFlagsConsistencyGuarantee d, ref object e,
                                ref
                                DefaultInterpolatedStringHandler f, CodeIDEPythonComponent
                                g)
        {
            // pyRuntimeInfo must be non-null here, because its PythonHome is read without a check.
            // Python.NET only applies PythonEngine.PythonHome when it is set before the engine
            // starts, so this assignment has to come before initialization.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // A null or empty SysPath gives 550; a set one gives 549. The PythonHome assignment
            // above has already happened in both cases.
            a = string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 550 : 549;
        }

        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> AlgorithmTypeSurrogate(ref int a, ref int b, ref int c, Exception d, ref
                List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                e, ref string f, ref string[] g, ref object i, ref string j,
            ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref
                    object p, ref object q, ref string r, ref
                    Dictionary<string, (string, string)> s, ref Regex t, ref
                    System.Collections.IEnumerator u, ref string v, ref string
                    w, ref string x, ref IDisposable y, ref
                    Dictionary<string, (string, string)> z, ref bool aa, ref
                    string[] ab, ref int ac, ref string ad, ref Match ae, ref
                    int af, ref int ag, ref int ah, ref int ai, ref object
                    aj, ref string ak, ref string al, ref bool am, ref string
                    an, ref string ao, ref List<string> ap, ref object aq, ref
                    object ar, ref object @as, ref object at, ref
                    List<string> au, ref object av, ref object aw, ref
                    System.Collections.IEnumerator ax, ref object ay, ref int
                    az, ref string ba, ref bool bb, ref string bc,
                    CodeIDEPythonComponent bd)
        {
            // Tests a static member of the nested LocalDataStoreOff for null: null gives 145, set
            // gives 146.
            a = CodeIDEPythonComponent.LocalDataStoreOff.getKeySizeIsDigit == null ? 145 : 146;
            return default;
        }

        private static bool HASHALGIDgetActivationType(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref
                IsConstructedGenericTypeEndGetResponse g, ref Version i, ref
                int j, ref
                System.Threading.Tasks.Task k, ref
                System.Runtime.CompilerServices.TaskAwaiter
                l, ref
                Py.GILState
                m, ref
                PyModule n,
                ref
                RhinoDoc
                o, ref
                GH_Document
                p, ref
                PyObject
                q,
            ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // Writes 483 unconditionally; none of the arguments, including the reader t, is read.
            a = 483;
            return default;
        }

        private static void CharUnknowngetDeviceClaims(ref int a, ref int b, ref int c, ref
                                string d, ref bool e, ref string f, CodeIDEPythonComponent
                                g)
        {
            // The component method fills d through its out parameter and reports success as a
            // bool. The bool is kept in e so it outlives the call; true gives 391 and false gives
            // 393.
            bool i = g.getReturnTypeCustomAttributesMdFieldInfo(out d);
            e = i;
            a = e ? 391 : 393;
        }

        private static void TaskContinuationUserEntryPoint(ref int a, ref int b, ref int c, Exception d, ref Py.GILState
                e, CodeIDEPythonComponent
                f)
        {
            // Py.GIL() takes Python's global interpreter lock for the current thread and returns a
            // state object whose Dispose releases it. Storing the state in e keeps the lock held
            // after this method returns, so it stays held until e is disposed.
            var gil_state = Py.GIL();
            e = gil_state;
            a = 446;
        }

        private static GH_Exposure SEPSecondSuffAuthenticationType(ref int a, ref int
            b, ref int c)
        {
            // Grasshopper's tertiary exposure places the component in the third group of its
            // toolbar panel. b = 0 goes with the real return value.
            var exposure = GH_Exposure.tertiary;
            b = 0;
            return exposure;
        }

        private static bool FromBaseTransformModeResourceEnumerator(ref int a, ref int
                b, ref int c, Exception d, ref
                PyObject e,
                ref Py.GILState
                f, ref PyObject
                g, ref object
                i, ref
                BoundingBox j, ref
                object k,
            ref bool
                l, ref
                BoundingBox
                m,
            CodeIDEPythonComponent
                n)
        {
            // The output box starts as BoundingBox.Empty, which is not a valid box, so a result
            // that is never filled can be recognised. A non-null SubcategoryMembershipFormIdna on
            // the component gives 399; null gives 400.
            m = BoundingBox.Empty;
            a = n.SubcategoryMembershipFormIdna != null ? 399 : 400;
            return default;
        }

        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> CodePageDateTimeRawInfo(ref int a, ref int b, ref int c, Exception
                d, ref
                List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                e, ref string f, ref string[] g, ref object i, ref string j,
            ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref
                    object p, ref object q, ref string r, ref
                    Dictionary<string, (string, string)> s, ref Regex t, ref
                    System.Collections.IEnumerator u, ref string v, ref string
                    w, ref string x, ref IDisposable y, ref
                    Dictionary<string, (string, string)> z, ref bool aa, ref
                    string[] ab, ref int ac, ref string ad, ref Match ae, ref
                    int af, ref int ag, ref int ah, ref int ai, ref object
                    aj, ref string ak, ref string al, ref bool am, ref string
                    an, ref string ao, ref List<string> ap, ref object aq, ref
                    object ar, ref object @as, ref object at, ref
                    List<string> au, ref object av, ref object aw, ref
                    System.Collections.IEnumerator ax, ref object ay, ref int
                    az, ref string ba, ref bool bb, ref string bc,
                    CodeIDEPythonComponent bd)
        {
            // Only b = 4 is written; the shared slots pass through untouched.
            b = 4;
            return default;
        }

        private static string IsSerializableAmbiguousMatchException(ref int a, ref int
                b, ref int c, Exception d, ref
                System.Diagnostics.Process e, ref
                object f, ref Regex g, ref
                System.Collections.IEnumerator i,
            ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref
                    IDisposable p)
        {
            b = 5;
            // b = 5 and c = 680 are written together. The process, regex and enumerator slots are
            // not read.
            c = 680;
            return default;
        }

        private static bool TaskSchedulerExceptionBrowserSearch(ref int a, ref int b, ref int c, Exception d, ref
                string e, ref string f, ref
                HashSet<string> g, ref
                Py.GILState i, ref
                object j,
            ref object k, ref
            object l, ref
            object m,
            ref
            System.Collections.IEnumerator
                n, ref
            object o, ref
            System.Collections.IEnumerator
                p, ref
            object q,
            ref string r, ref
            IDisposable s, ref
            int t,
            ref string u,
            ref bool v, ref
            string w,
            CodeIDEPythonComponent
                x)
        {
            // i is the GIL-state slot: a held state gives 355 and a null one gives 356. The 0 +
            // and 1 + only add the branch offset to the base 355.
            a = i != null ? 0 + 355 : 1 + 355;
            return default;
        }

        private static string PolicyStatementAttributegetKeywords(ref int a, ref int b, ref int c, Exception d, ref
                System.Diagnostics.Process e, ref
                object f, ref Regex g, ref
                System.Collections.IEnumerator i,
            ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref
                    IDisposable p)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the as cast yields null
            // instead of throwing. p keeps the cast result. A disposable enumerator gives 672; one
            // without Dispose gives 673.
            IDisposable disposable = i as IDisposable;
            p = disposable;
            a = p != null ? 0 + 672 : 1 + 672;
            return default;
        }

        private static bool addUnobservedTaskExceptiongetConfigurationFile(ref int a, ref int
                b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo
                e)
        {
            bool f = false;
            // Always reports false with b set to 0; the runtime info e is not inspected.
            b = 0;
            return f;
        }

        private static bool MVargetMaxStackSize(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref
                                Py.GILState f, ref PyObject g, ref object i, ref
                                BoundingBox j, ref object k,
                ref
                bool l, ref
                BoundingBox m,
                CodeIDEPythonComponent
                    n)
        {
            // Releases this wrapper's reference to the Python object; g must not be used
            // afterwards. b = 4 follows.
            g.Dispose();
            b = 4;
            return default;
        }

        private static void eventMessagesetDateTimeFormat(ref int a, ref int b, ref int c, Exception d, ref object
                e, ref
                List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                f, ref
                List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                g, ref object[] i, ref int j,
            ref int k, ref object l, ref Type m, ref object n, ref
                    MethodInfo o, ref object[] p, ref MethodInfo q, ref object
                    r, ref Type s, ref object t, ref MethodInfo u, ref object[]
                    v, ref
                    Py.GILState w, ref
                    List<PyObject>
                    x,
                    ref
                    PyDict
                    y, ref
                    int
                    z,
                    ref
                    bool
                    aa,
                    ref
                    PyTuple
                    ab,
                    ref
                    PyObject
                    ac,
                    ref
                    PyTuple
                    ad, ref
                    int
                    ae,
            ref int
                    af, ref
                    PyObject
                    ag,
                    ref
                    PythonException ah, ref Exception ai, CodeIDEPythonComponent
                aj, IGH_DataAccess ak)
        {
            // Only b = 3 is written; every other slot, including the data-access object ak, is
            // left untouched.
            b = 3;
        }

        private static void SizeInheritanceFlags(ref int a, ref int b, ref int c, ref
                string d, bool e, PyRuntimeInfo
                f)
        {
            // The path search takes no arguments, so its result does not depend on e or f. A null
            // or empty result gives 582; a found path gives 583.
            var foundPath = VarArgMethodEnumerateFileSystemInfos();
            d = foundPath;
            a = string.IsNullOrEmpty(d) ? 582 : 583;
        }

        private static bool ReadToEndAsyncInternaldStringSection(ref int a, ref int b, ref int c, Exception d, ref
                string e, ref
                object f, ref
                HashSet<string> g,
            ref
            XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator
                i, ref
            IEnumerator<string>
                j, ref
            string k,
            ref string l,
            ref bool m,
            CodeIDEPythonComponent
                n)
        {
            // Returns the flag already collected in m, with b set to 0, so a value built up in
            // that by-ref slot by earlier steps leaves through the return.
            var result = m;
            b = 0;
            return result;
        }

        private static void IObservableNativeException(ref int a, ref int b, ref int c, Exception d, ref Py.GILState
                e, CodeIDEPythonComponent
                f)
        {
            // A held GIL state gives 448 and a null one gives 449. This is the same offset pattern
            // as TaskSchedulerExceptionBrowserSearch.
            a = e != null ? 0 + 448 : 1 + 448;
        }

        private static string
            RunningFirstTimeIBindableVectorView(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string
                    j, ref object k, ref
                    string l)
        {
            // Returns null with b set to 0. None of the integer, pointer or string slots is read.
            b = 0;
            return null;
        }

        private static string ManualResetEventsetLastWriteTimeUtc(ref int a, ref
                int b, ref int c, Exception d, ref
                System.Diagnostics.Process e, ref
                object f, ref Regex g, ref
                System.Collections.IEnumerator i,
            ref string j, ref string k, ref string l, ref
                    IDisposable m)
        {
            b = 4;
            // b = 4 and c = 617 are written together; the process and regex slots are not read.
            c = 617;
            return default;
        }

        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> TimerQueueTimerIEnumerable(ref int a, ref int b, ref int c, Exception
                d, ref
                List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                e, ref string f, ref string[] g, ref object i, ref string j,
            ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref
                    object p, ref object q, ref string r, ref
                    Dictionary<string, (string, string)> s, ref Regex t, ref
                    System.Collections.IEnumerator u, ref string v, ref string
                    w, ref string x, ref IDisposable y, ref
                    Dictionary<string, (string, string)> z, ref bool aa, ref
                    string[] ab, ref int ac, ref string ad, ref Match ae, ref
                    int af, ref int ag, ref int ah, ref int ai, ref object
                    aj, ref string ak, ref string al, ref bool am, ref string
                    an, ref string ao, ref List<string> ap, ref object aq, ref
                    object ar, ref object @as, ref object at, ref
                    List<string> au, ref object av, ref object aw, ref
                    System.Collections.IEnumerator ax, ref object ay, ref int
                    az, ref string ba, ref bool bb, ref string bc,
                    CodeIDEPythonComponent bd)
        {
            // Same null test as AlgorithmTypeSurrogate, on a different static member of
            // LocalDataStoreOff: null gives 163, set gives 164.
            a = LocalDataStoreOff.DynamicBaseValueIsNeutralCulture == null ? 163 : 164;
            return default;
        }

        private static string
            WINFILEATTRIBUTEDATAResourceManagerManifestResourceAccessDenied(ref int a, ref int
                    b, ref int c, Exception d, ref uint
                    e, ref uint f, ref
                    nint g, ref string
                    i, ref string j, ref
                    object k, ref
                    string l)
        {
            // Returns the string already in l, with b set to 0.
            // RunningFirstTimeIBindableVectorView has the same signature but returns null.
            var result = l;
            b = 0;
            return result;
        }

        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> LastImmediateValueTryDequeueIf(ref int a, ref int b, ref int c, Exception d, ref
                    List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                    e, ref string f, ref string[] g, ref object i, ref string j,
                ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref
                        object p, ref object q, ref string r, ref
                        Dictionary<string, (string, string)> s, ref Regex t, ref
                        System.Collections.IEnumerator u, ref string v, ref string
                        w, ref string x, ref IDisposable y, ref
                        Dictionary<string, (string, string)> z, ref bool aa, ref
                        string[] ab, ref int ac, ref string ad, ref Match ae, ref
                        int af, ref int ag, ref int ah, ref int ai, ref object
                        aj, ref string ak, ref string al, ref bool am, ref string
                        an, ref string ao, ref List<string> ap, ref object aq, ref
                        object ar, ref object @as, ref object at, ref
                        List<string> au, ref object av, ref object aw, ref
                        System.Collections.IEnumerator ax, ref object ay, ref int
                        az, ref string ba, ref bool bb, ref string bc,
                        CodeIDEPythonComponent bd)
        {
            // Only b = 4 is written; the shared slots pass through untouched.
            b = 4;
            return default;
        }

        private static List<PyRuntimeInfo> CapiNativeWinNative(ref int a, ref int b, ref int c, Exception d, ref bool e, ref
                    List<PyRuntimeInfo>
                    f, ref
                    List<string>.Enumerator
                    g, ref string i, ref
                    string j, ref
                    PyRuntimeInfo k,
                ref
                string l,
                CodeIDEPythonComponent
                    m)
        {
            // Records whether the process runs on Windows once, before any entry is examined. e
            // therefore holds one answer for the whole walk and is handed to each per-entry
            // lookup.
            e = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // The result list starts empty on every call.
            f = new List<PyRuntimeInfo>();
            // List.GetEnumerator returns a struct. Storing it in the by-ref g lets the MoveNext
            // step and the Current step share one cursor; a local copy would restart or stall the
            // walk.
            g = m.CustomAttributeDataNetworkSid().GetEnumerator();
            // 558 is written unconditionally. After it, CMSSECTIONIDEVENTMAPSECTIONDecimalTypeInfo
            // writes 559 or 563, and TokenSandBoxInertForegroundIntensity writes 560 or 562.
            a = 558;
            return default;
        }

        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> setEventChannelTypeLongDatePattern(ref int a, ref int b, ref int c, Exception
                d, ref
                List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>
                e, ref string f, ref string[] g, ref object i, ref string j,
            ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref
                    object p, ref object q, ref string r, ref
                    Dictionary<string, (string, string)> s, ref Regex t, ref
                    System.Collections.IEnumerator u, ref string v, ref string
                    w, ref string x, ref IDisposable y, ref
                    Dictionary<string, (string, string)> z, ref bool aa, ref
                    string[] ab, ref int ac, ref string ad, ref Match ae, ref
                    int af, ref int ag, ref int ah, ref int ai, ref object
                    aj, ref string ak, ref string al, ref bool am, ref string
                    an, ref string ao, ref List<string> ap, ref object aq, ref
                    object ar, ref object @as, ref object at, ref
                    List<string> au, ref object av, ref object aw, ref
                    System.Collections.IEnumerator ax, ref object ay, ref int
                    az, ref string ba, ref bool bb, ref string bc,
                    CodeIDEPythonComponent bd)
        {
            // y must be non-null here, otherwise Dispose throws a NullReferenceException. b = 4
            // follows.
            y.Dispose();
            b = 4;
            return default;
        }
    }
}
