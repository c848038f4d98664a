/*
 * Holds individual steps of a longer state-driven routine in the Python component. Each static
 * method receives that routine's locals by reference and does one small action, such as reading a
 * file name, testing a regex, taking the Python GIL, building a search-path list, advancing an
 * enumerator or disposing a resource. It then writes the number of the next step into nextState,
 * or an exit code into exitKind and, for some steps, exitState. Values stored by one step, such as
 * an enumerator, a GIL handle or a path list, reach later steps only through these shared ref
 * parameters. Every non-void step returns default or false, so results travel through the refs and
 * the step number rather than the return value.
 */
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Python.Runtime;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using GH_IO.Serialization;
using GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE;
using static GhostWriter.getCanReuseTransformgetImplementedInterfaces;
using static Python.Runtime.Py;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the file-name part of path j, keeps it in k, and chooses the next step by testing
        /// regex g against that name. A match leads to step 666 and a non-match to step 671.
        /// </summary>
        private static string getAllowUnassignedIsEvent(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Path.GetFileName keeps only the text after the last directory separator, so
            // "C:\lib\pkg\mod.py" yields "mod.py". A null j gives null, and Regex.IsMatch then
            // throws ArgumentNullException.
            string fileName = Path.GetFileName(j);
            k = fileName;
            int branch;
            if (g.IsMatch(k))
                branch = 0;
            else
            {
                branch = 1;
            }

            // The 0/1 branch is scaled by 5 and added to 666. A match gives 0*5+666 = 666, and a
            // miss gives 1*5+666 = 671.
            int state = (branch * 5) + 666;
            nextState = state;
            string result = default;
            return result;
        }

        private static List<string> GetOpaquegetIsCOMObject(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // The list returned by ExitHasClaim for l is enumerated through a
            // List<string>.Enumerator, which is a struct. Storing it in the ref parameter m keeps
            // one shared cursor, and later steps must advance m itself rather than a copy, or the
            // position would be lost.
            List<string>.Enumerator enumerator = o.ExitHasClaim(l).GetEnumerator();
            m = enumerator;
            // Moves unconditionally to step 730, where the enumerator is expected to be advanced.
            nextState = 730;
            List<string> result = default;
            return result;
        }

        private static void getAssemblyIdentityDeleteSubdirectoriesAndFiles(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref GILState e, CodeIDEPythonComponent f)
        {
            // Calls the component's InternetSiteAuthoritygetCursorVisible and then leaves the
            // routine with exit kind 5 at state 450.
            f.InternetSiteAuthoritygetCursorVisible();
            exitKind = 5;
            exitState = 450;
        }

        private static bool SynchronizationAttributeNewPermissionElement(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SqrtSoapTime i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            int branch;
            if (j != null)
                branch = 0;
            else
            {
                branch = 1;
            }

            // A non-null enumerator j gives branch 0 and step 508. A null j gives step 509, so the
            // routine can skip iteration when no enumerator was created.
            int state = (branch * 1) + 508;
            nextState = state;
            bool result = default;
            return result;
        }

        private static bool MaximumSizeIMuiResourceMapEntry(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            // Does no work of its own and only jumps to step 385.
            nextState = 385;
            bool result = default;
            return result;
        }

        private static string FixedSizeArrayListTraceSynchronousWorkBegin(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Ends this path with exit kind 6 and exit state 682, leaving every other ref
            // untouched.
            exitKind = 6;
            exitState = 682;
            string result = default;
            return result;
        }

        private static string CastNumber(ref int nextState, ref int exitKind, ref int exitState, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            // Reads the component's BinaryLengthTrim text for the comparison below.
            string text = f.BinaryLengthTrim;
            char[] empty = [];
            object boxed = empty;
            // The boxed char array is written to d, so the caller's object slot refers to it after
            // this step.
            d = boxed;
            int branch;
            // String != compares by value, not by reference. A null text therefore also counts as
            // different and takes branch 0, the same as any non-empty text.
            if (text != new string(empty))
                branch = 0;
            else
            {
                branch = 1;
            }

            // Differing text leads to step 14, and text equal to the string built from the array
            // leads to step 15.
            int state = (branch * 1) + 14;
            nextState = state;
            string result = default;
            return result;
        }

        private static void TupleExtensionsgetPrivateBinPathProbe(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            int branch;
            // Checks whether ApplicationWriteLineAsync is set on the component before the next
            // step uses it.
            if (p.ApplicationWriteLineAsync != null)
                branch = 0;
            else
            {
                branch = 1;
            }

            // A set value gives step 460, and a null value gives step 461.
            int state = (branch * 1) + 460;
            nextState = state;
        }

        private static void LogRemotingStageVTARRAY(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            ((CodeIDEBaseComponent)g).AfterSolveInstance();
            // After AfterSolveInstance has run on the component, exit kind 0 ends the routine
            // normally.
            exitKind = 0;
        }

        private static string RemoveAtgetRequiredContract(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // Advances loop index f by one. In C#'s default unchecked context, uint.MaxValue would
            // wrap to 0 instead of throwing.
            uint index = f + 1;
            f = index;
            // Encodes the loop test. While f < e, the bool converts to 1 and the step is 598-11 =
            // 587, which continues the loop. Once f reaches e, the step is 598. For example, e = 3
            // and f = 1 becomes 2 and goes to 587, while f = 2 becomes 3 and goes to 598.
            int state = (Convert.ToInt32(f < e) * -11) + 598;
            nextState = state;
            string result = default;
            return result;
        }

        private static bool TableObjectAceTypePresent(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Releases the disposable held in s before leaving with exit kind 3. A null s would
            // throw NullReferenceException here.
            s.Dispose();
            exitKind = 3;
            bool result = default;
            return result;
        }

        private static bool TokenRestrictedDeviceGroupsConvertTypeLibToAssembly(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            int branch;
            // pyRuntimeInfo is static, so this test sees the runtime choice shared by every
            // component instance rather than a per-instance value.
            if (CodeIDEPythonComponent.pyRuntimeInfo == null)
                branch = 0;
            else
            {
                branch = 1;
            }

            // No runtime selected gives step 381, and an existing selection gives step 382.
            int state = (branch * 1) + 381;
            nextState = state;
            bool result = default;
            return result;
        }

        private static void OnlyOnFaultedsetNegativeSign(ref int nextState, ref int exitKind, ref int exitState, string d, Dictionary<string, object> e, string f)
        {
            // Finishes with exit kind 0 and sets nothing else.
            exitKind = 0;
        }

        private static List<ReplacementCulturesEmitCalli> ZAPIsFlowSuppressed(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string folder, string sc)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string folder, string sc)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Sets only exit kind 3. Whatever exitState already holds is left as it was.
            exitKind = 3;
            List<ReplacementCulturesEmitCalli> result = default;
            return result;
        }

        private static void SafeCspKeyHandleworkQueue(ref int nextState, ref int exitKind, ref int exitState, ref GetEnvironmentVariableITypeLibExporterNotifySink d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Finishes with exit kind 0 and touches no other parameter.
            exitKind = 0;
        }

        private static bool EndDocumentSequencePointCount(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Leaves with exit kind 5 and exit state 357.
            exitKind = 5;
            exitState = 357;
            bool result = default;
            return result;
        }

        private static string getRevisionVersiongetPlatform(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Stores the current process handle in e so later steps can read its properties, then
            // continues at step 662.
            Process process = Process.GetCurrentProcess();
            e = process;
            nextState = 662;
            string result = default;
            return result;
        }

        private static string WindowObjectgetRuntimeVersion(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int branch;
            // Tests whether enumerator p was created. Non-null gives step 650 and null gives step
            // 651.
            if (p != null)
                branch = 0;
            else
            {
                branch = 1;
            }

            int state = (branch * 1) + 650;
            nextState = state;
            string result = default;
            return result;
        }

        private static bool MinInsertAt(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref byte[] f, ref UNKNOWNsetCapacity g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            // Sets only exit kind 4 and leaves exitState as it was.
            exitKind = 4;
            bool result = default;
            return result;
        }

        private static void OperationsPopulateObjectMembers(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref PreLoadBeep m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            // Advances the runtime-info enumerator through the ref, so the caller's struct cursor
            // moves too. True from MoveNext gives 1*-2+49 = 47, which handles the next entry. The
            // end of the list gives step 49.
            int state = (Convert.ToInt32(k.MoveNext()) * -2) + 49;
            nextState = state;
        }

        private static List<string> AccessTokenUnsafeDeserializeMethodResponse(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Leaves with exit kind 4 and exit state 721.
            exitKind = 4;
            exitState = 721;
            List<string> result = default;
            return result;
        }

        private static bool TwoDigitYearMaxgetIsNestedFamANDAssem(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref PyObject e, ref GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Returns false and ends normally with exit kind 0.
            bool result = false;
            exitKind = 0;
            return result;
        }

        private static bool PinnedBufferMemoryStreamDESCKINDNONE(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref PyObject e, ref GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Disposing the Python.NET object g drops this handle's reference to the Python object
            // before exit kind 4 is set. Later steps must not use g after this.
            g.Dispose();
            exitKind = 4;
            bool result = default;
            return result;
        }

        private static void ResWriterDatagetPositionPointer(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // Leaves with exit kind 5 and exit state 286.
            exitKind = 5;
            exitState = 286;
        }

        private static bool getBinaryLengthsetPrimaryIdentitySelector(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SqrtSoapTime i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Returns false with exit kind 0, ending the routine normally.
            bool result = false;
            exitKind = 0;
            return result;
        }

        private static void GetDateTimeFormatsDomainIsolationByMachine(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<ReplacementCulturesEmitCalli> f, ref List<ReplacementCulturesEmitCalli> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Py.GIL takes Python's global interpreter lock and returns a GILState whose Dispose
            // releases it. Keeping it in w lets the following steps make Python calls while it is
            // held and lets a later step release it.
            GILState gil = Py.GIL();
            w = gil;
            // Continues at step 240 with the lock held.
            nextState = 240;
        }

        private static bool TryEnqueueRegistryAuditRule(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref byte[] f, ref UNKNOWNsetCapacity g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q, ref PyObject r, ref Exception s, CodeIDEPythonComponent t, GH_IReader u)
        {
            // Leaves with exit kind 3 and exit state 482.
            exitKind = 3;
            exitState = 482;
            bool result = default;
            return result;
        }

        private static bool GetTypeVarArgs(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref PyObject e, ref GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Copies the component's mhandleStaticArrayInitTypeSize object into e, so the null
            // test and later steps work on the same reference.
            PyObject pyObject = n.mhandleStaticArrayInitTypeSize;
            e = pyObject;
            int branch;
            if (e == null)
                branch = 0;
            else
            {
                branch = 1;
            }

            // A missing object gives step 402, and a present one gives step 403.
            int state = (branch * 1) + 402;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Builds the ordered list of candidate paths into d. The Rhino-provided path comes first,
        /// expanded through ExitHasClaim, then one platform-specific path, then the entries from
        /// WinRTTypeNameConverterUnmappedIdentities. Earlier entries keep their lead, and this step
        /// does not remove duplicates.
        /// </summary>
        private static List<string> CreateManifestgetControlFlags(ref int nextState, ref int exitKind, ref int exitState, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            // RuntimeInformation.IsOSPlatform reports the OS the process runs on. The result both
            // picks the platform lookup below and selects the next step.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            List<string> paths = [];
            d = paths;
            // rhinoPyPath is a static field, so the value found here is seen by every component
            // instance and by later steps.
            CodeIDEPythonComponent.rhinoPyPath = PublicOnlysetEventHandleIntPtr();
            // A null, empty or whitespace-only result adds nothing from this source.
            if (!string.IsNullOrWhiteSpace(CodeIDEPythonComponent.rhinoPyPath))
                d.AddRange(g.ExitHasClaim(CodeIDEPythonComponent.rhinoPyPath));
            // Windows takes the path from BinaryLengthRunAndCollect, and every other OS uses
            // DigestAlgorithmEvidenceLockHolder.
            string path = isWindows ? BinaryLengthRunAndCollect() : DigestAlgorithmEvidenceLockHolder();
            e = path;
            // Only a non-blank platform path is added, so a failed lookup leaves the list one
            // entry shorter rather than adding an empty entry.
            if (!string.IsNullOrWhiteSpace(e))
                d.Add(e);
            d.AddRange(g.WinRTTypeNameConverterUnmappedIdentities());
            // Windows gives 1*1+740 = 741, and other platforms give step 740.
            int state = (Convert.ToInt32(isWindows) * 1) + 740;
            nextState = state;
            List<string> result = default;
            return result;
        }

        private static Task GetCompressedStackMessageSmuggler(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            int branch;
            // This tests the shared static pyRuntimeInfo with the opposite sense of the earlier
            // check: a selected runtime gives branch 0.
            if (CodeIDEPythonComponent.pyRuntimeInfo != null)
                branch = 0;
            else
            {
                branch = 1;
            }

            // A runtime already chosen leads to step 526, and none leads to step 527.
            int state = (branch * 1) + 526;
            nextState = state;
            Task result = default;
            return result;
        }

        private static bool IsTokenOfTypeBuiltinPerformanceMonitoringUsersSid(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            // Fetches the list for k and keeps it in e so later steps can walk it. A null result
            // would make the Count test below throw.
            List<string> list = ExpiredERRORMRMMAPNOTFOUND(k);
            e = list;
            int branch;
            // An empty list takes branch 0.
            if (e.Count == 0)
                branch = 0;
            else
            {
                branch = 1;
            }

            // No entries gives step 383, and one or more gives step 384.
            int state = (branch * 1) + 383;
            nextState = state;
            bool result = default;
            return result;
        }

        private static List<ReplacementCulturesEmitCalli> VARFLAGFUIDEFAULTCLRInstanceID(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string folder, string sc)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string folder, string sc)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Disposes the resource held in y, for example an enumerator, before leaving with exit
            // kind 3.
            y.Dispose();
            exitKind = 3;
            List<ReplacementCulturesEmitCalli> result = default;
            return result;
        }

        private static void CollectFromServerContextCMSFILEFLAG(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<ReplacementCulturesEmitCalli> f, ref List<ReplacementCulturesEmitCalli> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int branch;
            // This is the inverse of the earlier ApplicationWriteLineAsync test: a null value
            // takes branch 0 here.
            if (aj.ApplicationWriteLineAsync == null)
                branch = 0;
            else
            {
                branch = 1;
            }

            // A null value leads to step 250, and a set value leads to step 251.
            int state = (branch * 1) + 250;
            nextState = state;
        }

        private static void getLanguageVendorReadOnlyDictionaryHelpers(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e, ref List<ReplacementCulturesEmitCalli> f, ref List<ReplacementCulturesEmitCalli> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            int branch;
            // IsInstance performs Python's isinstance check of object ac against the type object
            // WebpageValues.
            if (ac.IsInstance(WebpageValues))
                branch = 0;
            else
            {
                branch = 1;
            }

            // The branch is scaled by 9, so an instance goes to step 253 and any other object goes
            // to step 262.
            int state = (branch * 9) + 253;
            nextState = state;
        }

        private static List<ReplacementCulturesEmitCalli> UnspecifiedUnmanagedMemoryAccessor(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref List<ReplacementCulturesEmitCalli> e, ref string f, ref string[] g, ref object i, ref string j, ref GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string folder, string sc)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string folder, string sc)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Resets loop counter az to 0 before the loop that starts at step 190, so a previous
            // pass cannot leave a stale index.
            int index = 0;
            az = index;
            nextState = 190;
            List<ReplacementCulturesEmitCalli> result = default;
            return result;
        }
    }
}
