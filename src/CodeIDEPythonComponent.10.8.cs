/*
 * Supplies one-step helpers for the Python scripting component. Each static method gets the
 * component's working variables by reference, does one small action, and writes an integer into
 * its first ref parameter (or its second and third) that the caller uses to pick the next step.
 * The actions include waiting on a task and then taking the Python interpreter lock, filling a
 * dictionary from regex matches, waiting on a child process and reading a file, splitting a
 * search-path string, turning Python objects back into Rhino bounding boxes, and writing outputs
 * through Grasshopper's data access. Steps that branch compute their successor as a base number
 * plus a 0-or-1 flag, or a flag times a fixed stride. The steps that return something other than
 * the default value of their return type also set the second parameter to zero.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Special;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Eto.Forms;
using Microsoft.CodeAnalysis;
using Grasshopper;
using Python.Runtime;
using System.Security.Cryptography;
using System.Collections;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Eto.Drawing;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects.Tables;
using Rhino.FileIO;
using Rhino.Render;
using Rhino.Render.Fields;
using System.Reflection;
using static GhostWriter.PythonManager;
using Grasshopper.Kernel.Parameters.Hints;
using System.Runtime.InteropServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Blocks until task k has finished, then takes the Python interpreter lock and stores it
        /// in m. The next step is always 486. Because it waits first, the calling thread does not
        /// hold the interpreter lock while the task is still running.
        /// </summary>
        private static bool FilterOffsetContinueWhenAll(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref object e,
          ref byte[] f,
          ref CodeIDEPythonComponent.FullGetDirectoryRoot g,
          ref Version i,
          ref int j,
          ref Task k,
          ref TaskAwaiter l,
          ref Py.GILState m,
          ref PyModule n,
          ref RhinoDoc o,
          ref GH_Document p,
          ref string q,
          ref PyObject r,
          ref System.Exception s,
          CodeIDEPythonComponent t,
          GH_IReader u)
        {
            // GetResult blocks if the task is unfinished. If the task failed, it rethrows the
            // task's own exception rather than wrapping it in an AggregateException.
            TaskAwaiter awaiter = k.GetAwaiter();
            l = awaiter;
            l.GetResult();
            // Py.GIL acquires the interpreter lock for this thread. The GILState kept in m must be
            // disposed later, or the lock stays held.
            Py.GILState gilState = Py.GIL();
            m = gilState;
            a = 486;
            return default;
        }

        /// <summary>
        /// Branches on whether the static member AllowParenthesisNamespace of
        /// CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry has been assigned. The
        /// other parameters are passed through untouched.
        /// </summary>
        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> UnregisterDynamicPropertyServiceSid(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e,
          ref string f,
          ref string[] g,
          ref object i,
          ref string j,
          ref Py.GILState k,
          ref object l,
          ref object m,
          ref object n,
          ref IEnumerator o,
          ref object p,
          ref object q,
          ref string r,
          ref Dictionary<string, (string, string)> s,
          ref Regex t,
          ref IEnumerator u,
          ref string v,
          ref string w,
          ref string x,
          ref IDisposable y,
          ref Dictionary<string, (string, string)> z,
          ref bool aa,
          ref string[] ab,
          ref int ac,
          ref string ad,
          ref Match ae,
          ref int af,
          ref int ag,
          ref int ah,
          ref int ai,
          ref object aj,
          ref string ak,
          ref string al,
          ref bool am,
          ref string an,
          ref string ao,
          ref List<string> ap,
          ref object aq,
          ref object ar,
          ref object @as,
          ref object at,
          ref List<string> au,
          ref object av,
          ref object aw,
          ref IEnumerator ax,
          ref object ay,
          ref int az,
          ref string ba,
          ref bool bb,
          ref string bc,
          CodeIDEPythonComponent bd)
        {
            // A non-null value gives num = 1, so a becomes 149. Null gives num = 0, so a becomes
            // 148.
            int num = CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.AllowParenthesisNamespace != null ? 1 : 0;
            a = num + 148;
            return default;
        }

        /// <summary>
        /// One pass of a loop over the string array ab, with ac as the running index. It stores the
        /// current match ae into dictionary z, advances the index, then chooses between repeating
        /// the loop and leaving it.
        /// </summary>
        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ResourceManagerNeutralResourcesSufficientHashCollisionThreshold(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e,
          ref string f,
          ref string[] g,
          ref object i,
          ref string j,
          ref Py.GILState k,
          ref object l,
          ref object m,
          ref object n,
          ref IEnumerator o,
          ref object p,
          ref object q,
          ref string r,
          ref Dictionary<string, (string, string)> s,
          ref Regex t,
          ref IEnumerator u,
          ref string v,
          ref string w,
          ref string x,
          ref IDisposable y,
          ref Dictionary<string, (string, string)> z,
          ref bool aa,
          ref string[] ab,
          ref int ac,
          ref string ad,
          ref Match ae,
          ref int af,
          ref int ag,
          ref int ah,
          ref int ai,
          ref object aj,
          ref string ak,
          ref string al,
          ref bool am,
          ref string an,
          ref string ao,
          ref List<string> ap,
          ref object aq,
          ref object ar,
          ref object @as,
          ref object at,
          ref List<string> au,
          ref object av,
          ref object aw,
          ref IEnumerator ax,
          ref object ay,
          ref int az,
          ref string ba,
          ref bool bb,
          ref string bc,
          CodeIDEPythonComponent bd)
        {
            // Each match adds an entry keyed by capture group 1, with groups 2 and 3 as the value
            // pair. Two lines giving the same first group keep the later entry.
            z[ae.Groups[1].Value] = (ae.Groups[2].Value, ae.Groups[3].Value);
            // The index has to move forward before the bound test. Otherwise the same element
            // would be processed again and the loop would never end.
            ac = ac + 1;
            // Example: ab has length 3 and ac arrives as 1. ac becomes 2, which is below 3, so a
            // is 82 and another element follows. On the next pass ac reaches 3, so a is 89 and the
            // loop ends.
            a = ac < ab.Length ? 82 : 89;
            return default;
        }

        /// <summary>
        /// Reads the component's DateIPermission Python object into e and branches on whether it
        /// exists. The bounding-box parameters are not touched in this step.
        /// </summary>
        private static bool AreAuditRulesProtectedpUnk(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref PyObject e,
          ref Py.GILState f,
          ref PyObject g,
          ref object i,
          ref BoundingBox j,
          ref object k,
          ref bool l,
          ref BoundingBox m,
          CodeIDEPythonComponent n)
        {
            // The value goes into the ref parameter e, so later steps can use the same object
            // without reading the field again.
            PyObject agentInternetAccessPtr = n.DateIPermission;
            e = agentInternetAccessPtr;
            int num = e != null ? 1 : 0;
            // Example: DateIPermission set gives 1 + 402 = 403. Null gives 402.
            a = num + 402;
            return default;
        }

        /// <summary>
        /// Waits up to 60000 milliseconds (one minute) for process f to exit, then branches on the
        /// outcome.
        /// </summary>
        private static string IsSubsetOfTypegetDynamicMethod(
          ref int a,
          ref int b,
          ref int c,
          ref object d,
          ref string e,
          ref Process f,
          ref Process g,
          ref Task<string> i,
          ref Task<string> j,
          ref string k,
          ref string l,
          CodeIDEPythonComponent m)
        {
            // WaitForExit(int) returns false on timeout and does not stop the process. A timeout
            // leads to 369, and an exit within the limit leads to 370.
            int num = f.WaitForExit(60000) ? 1 : 0;
            a = num + 369;
            return default;
        }

        /// <summary>
        /// Branches on whether the static member HourPrefix of
        /// CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry has been assigned.
        /// </summary>
        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> NamespaceDeriveBytes(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e,
          ref string f,
          ref string[] g,
          ref object i,
          ref string j,
          ref Py.GILState k,
          ref object l,
          ref object m,
          ref object n,
          ref IEnumerator o,
          ref object p,
          ref object q,
          ref string r,
          ref Dictionary<string, (string, string)> s,
          ref Regex t,
          ref IEnumerator u,
          ref string v,
          ref string w,
          ref string x,
          ref IDisposable y,
          ref Dictionary<string, (string, string)> z,
          ref bool aa,
          ref string[] ab,
          ref int ac,
          ref string ad,
          ref Match ae,
          ref int af,
          ref int ag,
          ref int ah,
          ref int ai,
          ref object aj,
          ref string ak,
          ref string al,
          ref bool am,
          ref string an,
          ref string ao,
          ref List<string> ap,
          ref object aq,
          ref object ar,
          ref object @as,
          ref object at,
          ref List<string> au,
          ref object av,
          ref object aw,
          ref IEnumerator ax,
          ref object ay,
          ref int az,
          ref string ba,
          ref bool bb,
          ref string bc,
          CodeIDEPythonComponent bd)
        {
            // Non-null gives 1 + 166 = 167 for a. Null gives 166.
            int num = CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.HourPrefix != null ? 1 : 0;
            a = num + 166;
            return default;
        }

        /// <summary>
        /// Branches on whether the static member PtrToStringBSTRgetIsContainer of
        /// CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry has been assigned.
        /// </summary>
        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ToStringArraysetAsUi(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e,
          ref string f,
          ref string[] g,
          ref object i,
          ref string j,
          ref Py.GILState k,
          ref object l,
          ref object m,
          ref object n,
          ref IEnumerator o,
          ref object p,
          ref object q,
          ref string r,
          ref Dictionary<string, (string, string)> s,
          ref Regex t,
          ref IEnumerator u,
          ref string v,
          ref string w,
          ref string x,
          ref IDisposable y,
          ref Dictionary<string, (string, string)> z,
          ref bool aa,
          ref string[] ab,
          ref int ac,
          ref string ad,
          ref Match ae,
          ref int af,
          ref int ag,
          ref int ah,
          ref int ai,
          ref object aj,
          ref string ak,
          ref string al,
          ref bool am,
          ref string an,
          ref string ao,
          ref List<string> ap,
          ref object aq,
          ref object ar,
          ref object @as,
          ref object at,
          ref List<string> au,
          ref object av,
          ref object aw,
          ref IEnumerator ax,
          ref object ay,
          ref int az,
          ref string ba,
          ref bool bb,
          ref string bc,
          CodeIDEPythonComponent bd)
        {
            // Non-null gives 1 + 178 = 179 for a. Null gives 178.
            int num = CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.PtrToStringBSTRgetIsContainer != null ? 1 : 0;
            a = num + 178;
            return default;
        }

        /// <summary>
        /// Tests whether the component's IEnumSTORECATEGORYSUBCATEGORYSecurityInfos string holds
        /// any characters.
        /// </summary>
        private static string StableAppDomainSortingSetupInfo(
          ref int a,
          ref int b,
          ref int c,
          ref object d,
          ref string e,
          CodeIDEPythonComponent f)
        {
            // A string built from a zero-length char array has no characters. The comparison below
            // therefore asks whether the field differs from a string of length zero.
            char[] emptyChars = new char[0];
            d = emptyChars;
            // String inequality compares contents, not references. "abc" gives 14, and so does
            // null, because null differs from a zero-length string. Only a field with no
            // characters gives 15.
            a = f.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos != new string(emptyChars) ? 14 : 15;
            return default;
        }

        /// <summary>
        /// Leaves a unchanged. It writes 4 into b and 348 into c, so the caller acts on that pair
        /// instead of on a next step in a.
        /// </summary>
        private static bool ArrayWithOffsetTryCode(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref string e,
          ref string f,
          ref HashSet<string> g,
          ref Py.GILState i,
          ref object j,
          ref object k,
          ref object l,
          ref object m,
          ref IEnumerator n,
          ref object o,
          ref IEnumerator p,
          ref object q,
          ref string r,
          ref IDisposable s,
          ref int t,
          ref string u,
          ref bool v,
          ref string w,
          CodeIDEPythonComponent x)
        {
            b = 4;
            c = 348;
            return default;
        }

        /// <summary>
        /// No test is made here. The step always continues at 191, and every ref argument is left
        /// as it arrived.
        /// </summary>
        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> CyanAccessAllowedObject(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e,
          ref string f,
          ref string[] g,
          ref object i,
          ref string j,
          ref Py.GILState k,
          ref object l,
          ref object m,
          ref object n,
          ref IEnumerator o,
          ref object p,
          ref object q,
          ref string r,
          ref Dictionary<string, (string, string)> s,
          ref Regex t,
          ref IEnumerator u,
          ref string v,
          ref string w,
          ref string x,
          ref IDisposable y,
          ref Dictionary<string, (string, string)> z,
          ref bool aa,
          ref string[] ab,
          ref int ac,
          ref string ad,
          ref Match ae,
          ref int af,
          ref int ag,
          ref int ah,
          ref int ai,
          ref object aj,
          ref string ak,
          ref string al,
          ref bool am,
          ref string an,
          ref string ao,
          ref List<string> ap,
          ref object aq,
          ref object ar,
          ref object @as,
          ref object at,
          ref List<string> au,
          ref object av,
          ref object aw,
          ref IEnumerator ax,
          ref object ay,
          ref int az,
          ref string ba,
          ref bool bb,
          ref string bc,
          CodeIDEPythonComponent bd)
        {
            a = 191;
            return default;
        }

        /// <summary>
        /// Sets the flag m to true before handing 3 in b and 511 in c back to the caller. Any later
        /// step that reads m sees it already set.
        /// </summary>
        private static bool FileNotFoundExceptionTYPEFLAGFCANCREATE(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref string e,
          ref object f,
          ref HashSet<string> g,
          ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex i,
          ref IEnumerator<string> j,
          ref string k,
          ref string l,
          ref bool m,
          CodeIDEPythonComponent n)
        {
            m = true;
            b = 3;
            c = 511;
            return default;
        }

        /// <summary>
        /// Takes the last segment of path j and checks it against regex g. A match leads to 666, a
        /// miss to 671.
        /// </summary>
        private static string TaskCreationOptionsGetResourceData(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref Process e,
          ref object f,
          ref Regex g,
          ref IEnumerator i,
          ref string j,
          ref string k,
          ref string l,
          ref string m,
          ref string n,
          ref string o,
          ref IDisposable p)
        {
            // Path.GetFileName returns the text after the final directory separator, or the whole
            // string if there is none. Example: j = "lib/a.dll" gives k = "a.dll". A path ending
            // in a separator gives an empty name.
            string fileName = Path.GetFileName(j);
            k = fileName;
            // Regex.IsMatch throws ArgumentNullException for a null input, so a null j makes this
            // step throw instead of branching.
            a = g.IsMatch(k) ? 666 : 671;
            return default;
        }

        /// <summary>
        /// Finishes by reading the whole file at path l and returning its text. It sets b to 0
        /// alongside the real return value.
        /// </summary>
        private static string WaitForPendingFinalizersScheduledTasks(
          ref int a,
          ref int b,
          ref int c,
          ref object d,
          ref string e,
          ref Process f,
          ref Process g,
          ref Task<string> i,
          ref Task<string> j,
          ref string k,
          ref string l,
          CodeIDEPythonComponent m)
        {
            // File.ReadAllText loads the entire file into memory. It honours a byte-order mark and
            // otherwise decodes as UTF-8. A missing file or directory raises an exception that
            // leaves this method.
            string str = File.ReadAllText(l);
            b = 0;
            return str;
        }

        /// <summary>
        /// Turns the native pointer g into a managed string and branches on whether any text came
        /// back.
        /// </summary>
        private static string IIDIEnumSTOREDEPLOYMENTMETADATAPROPERTYEventArgsMarshaler(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref uint e,
          ref uint f,
          ref IntPtr g,
          ref string i,
          ref string j,
          ref object k,
          ref string l)
        {
            // PtrToStringAnsi reads bytes up to the first zero byte. A zero pointer yields null
            // rather than throwing.
            string str = Marshal.PtrToStringAnsi(g);
            i = str;
            int num = string.IsNullOrEmpty(i) ? 1 : 0;
            // Example: null or empty text gives 1 * 7 + 589 = 596. Any other text gives 589.
            a = num * 7 + 589;
            return default;
        }

        /// <summary>
        /// Makes no test. It puts 6 in b and 617 in c and leaves every other argument unchanged.
        /// </summary>
        private static string GetFrameSafeFindHandle(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref Process e,
          ref object f,
          ref Regex g,
          ref IEnumerator i,
          ref string j,
          ref string k,
          ref string l,
          ref IDisposable m)
        {
            b = 6;
            c = 617;
            return default;
        }

        /// <summary>
        /// Hands the list built up in e back as the result and sets b to 0. The list is returned as
        /// is, with no copy made here.
        /// </summary>
        private static List<string> StrongNameIdentityPermissionAttributegetConsumptionScope(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<string> e,
          ref bool f,
          ref string g,
          ref object i,
          ref IEnumerator<string> j,
          ref string k,
          ref string l,
          ref string m)
        {
            List<string> result = e;
            b = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the static pyRuntimeInfo has been assigned. It continues at 526 when
        /// it has and at 527 when it is null.
        /// </summary>
        private static Task DebuggerHiddenAttributeNamespaceName(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref object e,
          ref bool f,
          ref Task g,
          CodeIDEPythonComponent i)
        {
            a = pyRuntimeInfo != null ? 526 : 527;
            return default;
        }

        /// <summary>
        /// Branches on whether the static rhinoPyPath is set. The interpolated-string handler f and
        /// the lock holder d pass through untouched.
        /// </summary>
        private static void IsFamilyOrAssemblyCryptDeriveKey(
          ref int a,
          ref int b,
          ref int c,
          ref CodeIDEPythonComponent.setNInamegetTotalSeconds d,
          ref object e,
          ref DefaultInterpolatedStringHandler f,
          CodeIDEPythonComponent g)
        {
            int num = rhinoPyPath != null ? 1 : 0;
            // Non-null gives 1 + 543 = 544. Null gives 543.
            a = num + 543;
        }

        /// <summary>
        /// Checks whether Python object ac is an instance of the Python type held in
        /// UnrestrictedIsolatedStoragegetInformationalVersion.
        /// </summary>
        private static void CanReadSkipVisibilityChecks(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref object e,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> f,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> g,
          ref object[] i,
          ref int j,
          ref int k,
          ref object l,
          ref Type m,
          ref object n,
          ref MethodInfo o,
          ref object[] p,
          ref MethodInfo q,
          ref object r,
          ref Type s,
          ref object t,
          ref MethodInfo u,
          ref object[] v,
          ref Py.GILState w,
          ref List<PyObject> x,
          ref PyDict y,
          ref int z,
          ref bool aa,
          ref PyTuple ab,
          ref PyObject ac,
          ref PyTuple ad,
          ref int ae,
          ref int af,
          ref PyObject ag,
          ref PythonException ah,
          ref System.Exception ai,
          CodeIDEPythonComponent aj,
          IGH_DataAccess ak)
        {
            // PyObject.IsInstance follows Python's isinstance, so instances of subclasses also
            // pass. A pass goes to 253 and anything else to 262. The interpreter lock must be held
            // while this call runs.
            a = ac.IsInstance(UnrestrictedIsolatedStoragegetInformationalVersion) ? 253 : 262;
        }

        /// <summary>
        /// Branches on whether a GILState has been stored in i.
        /// </summary>
        private static bool AsTypeINVOKEPROPERTYPUT(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref string e,
          ref string f,
          ref HashSet<string> g,
          ref Py.GILState i,
          ref object j,
          ref object k,
          ref object l,
          ref object m,
          ref IEnumerator n,
          ref object o,
          ref IEnumerator p,
          ref object q,
          ref string r,
          ref IDisposable s,
          ref int t,
          ref string u,
          ref bool v,
          ref string w,
          CodeIDEPythonComponent x)
        {
            // A stored GILState leads to 355, and an empty slot leads to 356.
            a = i != null ? 355 : 356;
            return default;
        }

        /// <summary>
        /// Adds e to set f and sets b to 0.
        /// </summary>
        private static void GetUIntArraygetIdentifier(
          ref int a,
          ref int b,
          ref int c,
          ref int d,
          ref string e,
          HashSet<string> f)
        {
            // HashSet.Add returns false and leaves the set unchanged when e is already present.
            // That result is ignored, so duplicates are dropped silently.
            f.Add(e);
            b = 0;
        }

        /// <summary>
        /// Branches on whether the component's VARKINDApplicationException collection has any
        /// entries.
        /// </summary>
        private static void AppendDataAsyncCausalityTracer(
          ref int a,
          ref int b,
          ref int c,
          ref object d,
          CodeIDEPythonComponent e)
        {
            // One or more entries give 37. An empty collection gives 39, two apart rather than
            // one.
            a = e.VARKINDApplicationException.Count > 0 ? 37 : 39;
        }

        /// <summary>
        /// Tests whether the runtime record in pyRuntimeInfo names a Python executable. It reads
        /// PythonExe directly, so pyRuntimeInfo must already be non-null when this step runs.
        /// </summary>
        private static string getAsBstrGetMaxThreads(
          ref int a,
          ref int b,
          ref int c,
          ref object d,
          ref string e,
          ref Process f,
          ref Process g,
          ref Task<string> i,
          ref Task<string> j,
          ref string k,
          ref string l,
          CodeIDEPythonComponent m)
        {
            // IsNullOrWhiteSpace treats null, "" and all-blank text alike, so any of them gives
            // 362. A path with visible characters gives 363.
            int num = !string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 1 : 0;
            a = num + 362;
            return default;
        }

        /// <summary>
        /// Only writes 3 into b. No other argument is read or changed.
        /// </summary>
        private static string getKeySpinWaitNextSpinWillYield(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<string> e,
          ref string f,
          ref string g,
          ref object i,
          ref string j,
          ref List<string>.Enumerator k,
          ref string l,
          ref string[] m,
          ref int n,
          ref string o,
          ref IEnumerator<string> p,
          ref string q,
          ref IEnumerator<string> r,
          ref string s,
          ref string t)
        {
            b = 3;
            return default;
        }

        /// <summary>
        /// Releases the interpreter lock held in e, then sets b to 3.
        /// </summary>
        private static bool actionIndexAddChild(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref Py.GILState e,
          ref PyObject f,
          ref PyObject g,
          ref bool i,
          CodeIDEPythonComponent j,
          PyObject k,
          IGH_PreviewArgs l)
        {
            // Disposing the GILState returned by Py.GIL gives up this thread's hold on the
            // interpreter lock. Python objects should not be used after this without taking the
            // lock again.
            e.Dispose();
            b = 3;
            return default;
        }

        /// <summary>
        /// Builds a setNInamegetTotalSeconds from runtime info i, with null as its second argument,
        /// and returns it with b set to 0.
        /// </summary>
        private static CodeIDEPythonComponent.setNInamegetTotalSeconds DynamicAssemblyFlagsBeginGetResponse(
          ref int a,
          ref int b,
          ref int c,
          ref CodeIDEPythonComponent.PrivateBinPathProbeValueRemotingServices d,
          ref List<CodeIDEPythonComponent.PyRuntimeInfo> e,
          ref object f,
          ref CodeIDEPythonComponent.PyRuntimeInfo g,
          ref CodeIDEPythonComponent.PyRuntimeInfo i,
          ref CodeIDEPythonComponent.PyRuntimeInfo j,
          ref DefaultInterpolatedStringHandler k,
          ref string l,
          ref DefaultInterpolatedStringHandler m,
          CodeIDEPythonComponent.FullGetDirectoryRoot n,
          CodeIDEPythonComponent o)
        {
            CodeIDEPythonComponent.setNInamegetTotalSeconds componentWriteLock = new CodeIDEPythonComponent.setNInamegetTotalSeconds(i, null);
            b = 0;
            return componentWriteLock;
        }

        /// <summary>
        /// No test is made here. The step always continues at 76 and leaves every ref argument as
        /// it arrived.
        /// </summary>
        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> setAsUintCurrentCulture(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e,
          ref string f,
          ref string[] g,
          ref object i,
          ref string j,
          ref Py.GILState k,
          ref object l,
          ref object m,
          ref object n,
          ref IEnumerator o,
          ref object p,
          ref object q,
          ref string r,
          ref Dictionary<string, (string, string)> s,
          ref Regex t,
          ref IEnumerator u,
          ref string v,
          ref string w,
          ref string x,
          ref IDisposable y,
          ref Dictionary<string, (string, string)> z,
          ref bool aa,
          ref string[] ab,
          ref int ac,
          ref string ad,
          ref Match ae,
          ref int af,
          ref int ag,
          ref int ah,
          ref int ai,
          ref object aj,
          ref string ak,
          ref string al,
          ref bool am,
          ref string an,
          ref string ao,
          ref List<string> ap,
          ref object aq,
          ref object ar,
          ref object @as,
          ref object at,
          ref List<string> au,
          ref object av,
          ref object aw,
          ref IEnumerator ax,
          ref object ay,
          ref int az,
          ref string ba,
          ref bool bb,
          ref string bc,
          CodeIDEPythonComponent bd)
        {
            a = 76;
            return default;
        }

        /// <summary>
        /// Writes the DLL path d into runtime info f and marks f as embedded, then sets b to 0. The
        /// flag e is not consulted.
        /// </summary>
        private static void getRoleClaimTypeGetInterfaces(
          ref int a,
          ref int b,
          ref int c,
          ref string d,
          bool e,
          CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            f.PythonDllPath = d;
            f.IsEmbedded = true;
            b = 0;
        }

        /// <summary>
        /// Returns false and sets b to 0, changing nothing else.
        /// </summary>
        private static bool InlineVargetOutArgCount(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref string e,
          ref object f,
          ref HashSet<string> g,
          ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex i,
          ref IEnumerator<string> j,
          ref string k,
          ref string l,
          ref bool m,
          CodeIDEPythonComponent n)
        {
            b = 0;
            return false;
        }

        /// <summary>
        /// Converts Python object g into a Rhino BoundingBox and branches on whether the conversion
        /// produced one.
        /// </summary>
        private static bool FormatDoubleBigMul(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref PyObject e,
          ref Py.GILState f,
          ref PyObject g,
          ref object i,
          ref BoundingBox j,
          ref object k,
          ref bool l,
          ref BoundingBox m,
          CodeIDEPythonComponent n)
        {
            // AsManagedObject is given the target type typeof(BoundingBox), and its result is kept
            // in i as a boxed object.
            object asManagedObject = g.AsManagedObject(typeof (BoundingBox));
            i = asManagedObject;
            // A boxed BoundingBox leads to 406. Any other result, including null, leads to 407.
            a = i is BoundingBox ? 406 : 407;
            return default;
        }

        /// <summary>
        /// Invokes a delegate and keeps its result, then branches on whether another static member
        /// has been assigned.
        /// </summary>
        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> GetStartComSlotAddDays(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> e,
          ref string f,
          ref string[] g,
          ref object i,
          ref string j,
          ref Py.GILState k,
          ref object l,
          ref object m,
          ref object n,
          ref IEnumerator o,
          ref object p,
          ref object q,
          ref string r,
          ref Dictionary<string, (string, string)> s,
          ref Regex t,
          ref IEnumerator u,
          ref string v,
          ref string w,
          ref string x,
          ref IDisposable y,
          ref Dictionary<string, (string, string)> z,
          ref bool aa,
          ref string[] ab,
          ref int ac,
          ref string ad,
          ref Match ae,
          ref int af,
          ref int ag,
          ref int ah,
          ref int ai,
          ref object aj,
          ref string ak,
          ref string al,
          ref bool am,
          ref string an,
          ref string ao,
          ref List<string> ap,
          ref object aq,
          ref object ar,
          ref object @as,
          ref object at,
          ref List<string> au,
          ref object av,
          ref object aw,
          ref IEnumerator ax,
          ref object ay,
          ref int az,
          ref string ba,
          ref bool bb,
          ref string bc,
          CodeIDEPythonComponent bd)
        {
            // Calls the Target delegate stored in setOutputEncodingEnumPrivateFiles, passing that
            // same object first, then l and p. The result is stored in q.
            object obj = CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.setOutputEncodingEnumPrivateFiles.Target(CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.setOutputEncodingEnumPrivateFiles, l, p);
            q = obj;
            int num = CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.DefinitionGetMethodFromDocumentPosition != null ? 1 : 0;
            // A non-null DefinitionGetMethodFromDocumentPosition gives 1 + 72 = 73. Null gives 72.
            a = num + 72;
            return default;
        }

        /// <summary>
        /// Sets output o to a new empty list through n, then sets b to 0.
        /// </summary>
        private static void DefaultDecoderAuthenticated(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref List<PyObject> e,
          ref List<object> f,
          ref Type g,
          ref List<object> i,
          ref List<PyObject>.Enumerator j,
          ref object k,
          ref object l,
          PyObject m,
          IGH_DataAccess n,
          int o)
        {
            List<object> objectList = new List<object>();
            f = objectList;
            // SetDataList is given a list with no items. The output at index o therefore holds an
            // empty list rather than whatever it held before.
            n.SetDataList(o, f);
            b = 0;
        }

        /// <summary>
        /// Fills the component's CMSFILEWRITABLETYPEPreLoad through outMaxSizeForkJoin, then sets
        /// GetIndexParametersTicks and b.
        /// </summary>
        private static void UseLegacyPathHandlingChannelName(
          ref int a,
          ref int b,
          ref int c,
          ref object d,
          ref string e,
          ref string f,
          ref string g,
          ref string i,
          ref string j,
          ref string k,
          ref string l,
          ref string m,
          ref string n,
          ref string o,
          ref string p,
          ref string q,
          ref string r,
          ref string s,
          ref DefaultInterpolatedStringHandler t,
          ref string u,
          ref string v,
          ref string w,
          string x,
          string y,
          CodeIDEPythonComponent z)
        {
            // The out argument is the component's own field, so that field holds whatever
            // outMaxSizeForkJoin assigns.
            z.outMaxSizeForkJoin(out z.CMSFILEWRITABLETYPEPreLoad);
            // This flag is set only after the call above returns. If that call throws, the flag
            // keeps its previous value.
            z.GetIndexParametersTicks = true;
            b = 0;
        }

        /// <summary>
        /// Creates a fresh PrivateBinPathProbeValueRemotingServices holding n, collects the
        /// component's runtime list into e, and branches on whether the list is empty.
        /// </summary>
        private static CodeIDEPythonComponent.setNInamegetTotalSeconds GetSystemTimeZonesDefineType(
          ref int a,
          ref int b,
          ref int c,
          ref CodeIDEPythonComponent.PrivateBinPathProbeValueRemotingServices d,
          ref List<CodeIDEPythonComponent.PyRuntimeInfo> e,
          ref object f,
          ref CodeIDEPythonComponent.PyRuntimeInfo g,
          ref CodeIDEPythonComponent.PyRuntimeInfo i,
          ref CodeIDEPythonComponent.PyRuntimeInfo j,
          ref DefaultInterpolatedStringHandler k,
          ref string l,
          ref DefaultInterpolatedStringHandler m,
          CodeIDEPythonComponent.FullGetDirectoryRoot n,
          CodeIDEPythonComponent o)
        {
            d = new CodeIDEPythonComponent.PrivateBinPathProbeValueRemotingServices();
            d.FeedbackSizeSystemX = n;
            // MdaTryStartNoGCRegion is called on the component o, and the list it returns is what
            // the count test below inspects.
            e = o.MdaTryStartNoGCRegion();
            // An empty list leads to 569, and one or more entries lead to 570.
            a = e.Count == 0 ? 569 : 570;
            return default;
        }

        /// <summary>
        /// Prepares to walk a search-path string f. It creates an output list g and a
        /// case-insensitive set i, splits f into j, and resets the index k to 0 before continuing
        /// at 737.
        /// </summary>
        private static List<string> COREPATHTOOLONGDTT(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref object e,
          ref string f,
          ref List<string> g,
          ref HashSet<string> i,
          ref string[] j,
          ref int k,
          ref string l,
          ref List<string>.Enumerator m,
          ref string n,
          CodeIDEPythonComponent o)
        {
            // With OrdinalIgnoreCase, entries that differ only in letter case count as the same
            // member of set i.
            StringComparer ordinalIgnoreCase = StringComparer.OrdinalIgnoreCase;
            List<string> stringList = new List<string>();
            g = stringList;
            HashSet<string> stringSet = new HashSet<string>(ordinalIgnoreCase);
            i = stringSet;
            // Path.PathSeparator is ';' on Windows and ':' elsewhere. StringSplitOptions.None
            // keeps empty entries. Example on Windows: "A;;B" splits into "A", "" and "B", and an
            // empty f gives one empty entry.
            string[] strArray = f.Split(Path.PathSeparator, StringSplitOptions.None);
            j = strArray;
            int num = 0;
            k = num;
            a = 737;
            return default;
        }

        /// <summary>
        /// Obtains a native pointer from AssemblyAlgorithmIdAttributegetIsFixedSize using f and
        /// branches on whether it is zero.
        /// </summary>
        private static string GetUpperBoundPausing(
          ref int a,
          ref int b,
          ref int c,
          System.Exception d,
          ref uint e,
          ref uint f,
          ref IntPtr g,
          ref string i,
          ref string j,
          ref object k,
          ref string l)
        {
            IntPtr intPtr = AssemblyAlgorithmIdAttributegetIsFixedSize(f);
            g = intPtr;
            int num = g == IntPtr.Zero ? 1 : 0;
            // A zero pointer gives 1 * 8 + 588 = 596. Any other pointer gives 588.
            a = num * 8 + 588;
            return default;
        }
    }
}
