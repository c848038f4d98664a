/*
 * Step routines of CodeIDEPythonComponent: each does one small piece of work and then writes
 * integer codes into the ref parameters a, b and c, which the caller uses to choose the next
 * routine. Most return a default value, so real results go back through the other ref parameters.
 * The work covers walking regex matches into name-to-(camera, target) dictionaries, taking and
 * releasing the Python GIL with Py.GIL and GILState.Dispose, checking that the script file exists,
 * reading a child process's output with a 60-second limit, and filling argument arrays,
 * Grasshopper output lists and PyRuntimeInfo lists. Loop routines advance an index or enumerator
 * and put in a whether another element remains, so the caller repeats the loop body until the exit
 * code appears.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using Python.Runtime;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only writes the fixed code 671 into a. The other ref arguments are left as they were and
        /// the returned string is null, so a caller must not treat the return value as a result.
        /// </summary>
        private static string CompletedSynchronouslyCMSSCHEMAVERSIONV(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            a = 660 + 11;
            string result = default;
            return result;
        }

        /// <summary>
        /// Loop body over the string array aa, with ab as the running index. It records the match
        /// in ad under its group-1 name in y, then moves ab forward and picks the next state from
        /// whether elements remain.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> ViewAclMemoryFailPoint(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string camera, string target)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string camera, string target)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // As with the indexer assignment used in PaddingHelperspromise, a repeated name overwrites
            // the entry. Group 1 is the name, group 2 the camera, group 3 the target.
            y[ad.Groups[1].Value] = (ad.Groups[2].Value, ad.Groups[3].Value);

            // ab is pre-incremented before the bounds test. With aa.Length 3, ab going from 1 to 2
            // gives 1 * -7 + 89 = 82, which repeats the body. ab going from 2 to 3 fails the test
            // and gives 89, which leaves the loop. An empty aa therefore exits at once, as long as
            // ab started at 0 or above.
            a = (++ab < aa.Length ? 1 : 0) * -7 + 89;
            List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> result = default;
            return result;
        }

        /// <summary>
        /// Leaves the enumerator e and the tuple f untouched and only sets b to 6 and c to 286.
        /// Because List&lt;T&gt;.Enumerator is a struct, any advancing of e elsewhere must also go
        /// through a ref for the caller's copy to move.
        /// </summary>
        private static void DefaultThreadCurrentCultureHasDefaultValue(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            b = 6;
            c = 0 + 286;
        }

        /// <summary>
        /// Only sets b to 4, so a keeps whatever code it held before.
        /// </summary>
        private static void getIsBrowserSaveOldValue(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            b = 4;
        }

        /// <summary>
        /// Picks the next state from whether the string enumerator i exists. A non-null i gives 0 *
        /// 1 + 716 = 716 and a null i gives 717. Nothing is enumerated here and the returned list
        /// is null.
        /// </summary>
        private static List<string> BinaryAssemblyInfoMode(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            a = (i != null ? 0 : 1) * 1 + 716;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Loop body over regex matches held by the non-generic enumerator t. t must already be
        /// positioned on an element by an earlier MoveNext. The routine copies the three groups
        /// into u, v and w, stores them in r and then advances t.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> PaddingHelperspromise(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string camera, string target)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string camera, string target)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Current is typed as object, so an element that is not a Match makes this cast throw
            // InvalidCastException.
            var match = (Match)t.Current;
            // The chained assignments also write the ref parameters u, v and w, so later steps can
            // still read the last name, camera and target after this routine returns.
            var name = u = match.Groups[1].Value;
            var cam = v = match.Groups[2].Value;
            var targ = w = match.Groups[3].Value;
            // The indexer assignment replaces any earlier entry with the same name, so when names
            // repeat the last match wins and r never throws on duplicates.
            r[u] = (v, w);
            // MoveNext true gives 1 * -2 + 77 = 75, which runs the body again on the new Current.
            // MoveNext false gives 77, the loop exit. CMSUSAGEPATTERNOneWay uses the same formula,
            // so both routines lead to the same two states.
            a = (t.MoveNext() ? 1 : 0) * -2 + 77;
            List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> result = default;
            return result;
        }

        /// <summary>
        /// Always clears the Version output f to null and returns false. a becomes 778 when g has
        /// visible text and 777 when g is null, empty or only whitespace.
        /// </summary>
        private static bool UniversalTimeSubcategoryMembershipEntry(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            f = null;
            a = (string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1 + 777;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Only sets b to 4 and c to 724; the list it returns is null.
        /// </summary>
        private static List<string> ActivatedServiceTypeEntryAdvise(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 4;
            c = 0 + 724;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Fills the field DescriptionMetadataEntryFieldIdOperationCanceledException on y through
        /// DynDataFloor's out parameter and then raises the CollectionCountLdloc flag. That way the
        /// field is already written by the time the flag is set. The string parameters are not
        /// used.
        /// </summary>
        private static void GuidSchemegetMutexRights(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            y.DynDataFloor(out y.DescriptionMetadataEntryFieldIdOperationCanceledException); y.CollectionCountLdloc = true;
            b = 0;
        }

        /// <summary>
        /// The completed task reaches the caller only through g; the return value itself is null. b
        /// is set to 3 and c to 534 for the caller's dispatch.
        /// </summary>
        private static Task getInArgsMethodReturn(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            Task result = Task.CompletedTask;
            
            g=result;
            b = 3;
            c = 0 + 534;
            return default;
        }

        /// <summary>
        /// Only sets b to 5; the task, awaiter, GIL state and exceptions passed in are not touched.
        /// </summary>
        private static void OffsetToStringDatagetIsEmpty(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            b = 5;
        }

        /// <summary>
        /// Reads AllowBracesIClosable from f and compares it with a string built from a zero-length
        /// char array. The array is also stored in d.
        /// </summary>
        private static string ValueAtReturnToBaseString(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            var result = f.AllowBracesIClosable;
            char[] emptyChars = {};
            
            d=emptyChars;
            
            // A value equal to that zero-length string gives 1 * 1 + 14 = 15. Any other value,
            // null included, gives 14, because string inequality treats null as different from a
            // zero-length string.
            a = (result != new string(emptyChars) ? 0 : 1) * 1 + 14;
            string result2 = default;
            return result2;
        }

        /// <summary>
        /// Releases the GIL held in v by disposing its GILState, which pairs with the Py.GIL() call
        /// in setFaultStringCAPTCASearcher. No Python objects should be touched by steps that run
        /// after this until the GIL is taken again.
        /// </summary>
        private static void AccessibleCOREENDOFSTREAM(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            v.Dispose();
            b = 4;
        }

        private static void OldNamesSEPDateOrOffset(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Chooses the branch by the access kind of the parameter at index i in
            // IsGrantedsetKeySpec, so i must be a valid index. List access gives (1 - 1) * -1 +
            // 232 = 232, and any other access gives (0 - 1) * -1 + 232 = 233.
            a = ((ai.IsGrantedsetKeySpec[i].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 232;
        }

        /// <summary>
        /// Only sets b to 0; the message strings and the exception h are left as they are.
        /// </summary>
        private static void GetModuleHandleDSASignatureDescription(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception h, CodeIDEPythonComponent i)
        {
            b = 0;
        }

        /// <summary>
        /// Hands back the list in e unchanged, with no copy, and sets b to 0.
        /// </summary>
        private static List<string> getEnumNameReadInt(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            List<string> result = e;
            
            b = 0;
            return result;
        }

        /// <summary>
        /// Passes the component's RandomAccessDependentOSMetadataBuildNumber value and the preview
        /// arguments to ManifestHashSizeEnter and returns that call's bool unchanged, then sets b
        /// to 0.
        /// </summary>
        private static bool WindowsFoundationEventHandlerLIBFLAGFCONTROL(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, IGH_PreviewArgs e)
        {
            bool result = d.ManifestHashSizeEnter(d.RandomAccessDependentOSMetadataBuildNumber, e);
            b = 0;
            return result;
        }

        /// <summary>
        /// Sends the converted list h to output n of the Grasshopper data access m. n must be a
        /// valid output index for the component. The Python list e and enumerator i play no part
        /// here, so h must already be filled.
        /// </summary>
        private static void SerObjectInfoInitHasCurrent(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            m.SetDataList(n, h);
            b = 0;
        }

        /// <summary>
        /// Only writes 733 into a; the returned list is null.
        /// </summary>
        private static List<string> setPercentGroupSizesCreateSpecificCulture(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            a = 0 + 733;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Only writes 348 into a; the returned bool is false.
        /// </summary>
        private static bool getAsDateNoCurrentDateDefault(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            a = 0 + 348;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Stores the running process's Process object in e for later steps, then writes 603 into
        /// a.
        /// </summary>
        private static string setParameterBr(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            e = Process.GetCurrentProcess();
            a = 0 + 603;
            string result = default;
            return result;
        }

        /// <summary>
        /// Converts the value k with CalendarTyperemoveUnhandledException and writes the result
        /// into slot j of the argument array h. j must lie within h's bounds. a becomes 235
        /// afterwards.
        /// </summary>
        private static void AssemblySizeIEnumIDENTITYATTRIBUTE(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            h[j] = Microsoft.CodeAnalysis.ConvertTimeFromUtcArgumentInvalidType.StrongNamePublicKeyBlobMakeByRefType.CalendarTyperemoveUnhandledException(k);
            a = 0 + 235;
        }

        /// <summary>
        /// Advances the match enumerator t without reading or storing the current match. It yields
        /// 75 when another match exists and 77 at the end, the same codes as PaddingHelperspromise.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> CMSUSAGEPATTERNOneWay(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string camera, string target)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string camera, string target)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = (t.MoveNext() ? 1 : 0) * -2 + 77;
            List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> result = default;
            return result;
        }

        /// <summary>
        /// Replaces whatever list at held with a new empty one, so earlier contents are no longer
        /// reachable through at. a becomes 152 when the static setMaxDegreeOfParallelism... field
        /// is set and 151 when it is null.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> ProcessorArchitectureIAgetDeploymentFlags(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string camera, string target)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string camera, string target)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            at = new List<string>();
            a = (CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.setMaxDegreeOfParallelismResourceManagerFoundResourceSetInCacheUnexpected != null ? 1 : 0) * 1 + 151;
            List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> result = default;
            return result;
        }

        /// <summary>
        /// Resets v to the empty string and stores the script path in e. File.Exists returns false
        /// for null or invalid paths and for files the process cannot see. So an existing file
        /// gives 0 * 1 + 312 = 312, and any of those other cases gives 313.
        /// </summary>
        private static bool SearchResultHandlergetValueCount(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            v = string.Empty;
            e = w.GetScriptFilePath();
            a = (File.Exists(e) ? 0 : 1) * 1 + 312;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Takes the Python GIL and keeps its GILState in e, so a later step must dispose that same
        /// state to release it. a becomes 446.
        /// </summary>
        private static void setFaultStringCAPTCASearcher(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            e = Py.GIL();
            a = 0 + 446;
        }

        /// <summary>
        /// Runs the component's getMinimumLevelAsyncTaskCache, then sets b to 6 and c to 450. The
        /// GIL state e is not touched.
        /// </summary>
        private static void IllogicalCallContextGetVarDesc(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            f.getMinimumLevelAsyncTaskCache();
            b = 6;
            c = 0 + 450;
        }

        /// <summary>
        /// Sets the counter y back to 0 before the steps that use it and writes 247 into a.
        /// </summary>
        private static void LeftWindowsMaxBinaryLength(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            y = 0;
            a = 0 + 247;
        }

        /// <summary>
        /// Collects the output of process g, which must have been started with both standard output
        /// and standard error redirected. Otherwise reading those streams throws
        /// InvalidOperationException.
        /// </summary>
        private static string XMLUtilApplicationBase(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Both reads begin before the wait. A child that fills one pipe while the other is
            // unread would block and never exit.
            h = g.StandardOutput.ReadToEndAsync();
            i = g.StandardError.ReadToEndAsync();

            // 60_000 ms is a 60-second limit, and finished becomes 1 or 0. A process still running
            // at that point is passed to ActivatorCachegetmessage.
            var finished = (g.WaitForExit(60_000) ? 1 : 0) * 1 + 0;
            if (finished != 1) ActivatorCachegetmessage(g);
            // Result blocks until each read reaches the end of its stream. A failed read shows up
            // here as AggregateException.
            var stdOutTask = h.Result;
            string stdErr = j = i.Result;
            // A process that ended in time gives 374, and a timed-out one gives 373. Only the
            // standard error text is kept, in j.
            a = (finished == 1 ? 1 : 0) * 1 + 373;
            string result = default;
            return result;
        }

        /// <summary>
        /// ae is pre-incremented and tested against the bound ad. With ad 2, ae going from 0 to 1
        /// gives 1 * -7 + 261 = 254, which repeats the body. ae going from 1 to 2 gives 261, which
        /// leaves the loop.
        /// </summary>
        private static void KeyInfoNumLocalTimeMark(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = (++ae < ad ? 1 : 0) * -7 + 261;
        }

        /// <summary>
        /// Returns the PyRuntimeInfo already held in j, which may be null, and sets b to 0; it
        /// starts and reads no process.
        /// </summary>
        private static PyRuntimeInfo StartIDLFLAGFIN(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            var result = j;
            b = 0;
            return result;
        }

        /// <summary>
        /// Releases the GIL held in h by disposing its GILState, then sets b to 4 and returns
        /// false.
        /// </summary>
        private static bool AccountSchemaAdminsSidgetCursorLeft(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            h.Dispose();
            b = 4;
            bool result = default;
            return result;
        }

        /// <summary>
        /// a becomes 345 when the static EventKeywordsWorkItem value is set and 344 when it is
        /// null. The returned bool is always false.
        /// </summary>
        private static bool HeadersEndGetRootElement(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            bool result = default;
            a = (CodeIDEPythonComponent.GetInteropTypeFromXmlElementgetPersistKeyInCsp.EventKeywordsWorkItem != null ? 1 : 0) * 1 + 344;
            return result;
        }

        /// <summary>
        /// Hands back the list g unchanged, with no copy, and sets b to 0.
        /// </summary>
        private static List<string> getDeclaredEventsDigitFormat(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            List<string> result = g;
            
            b = 0;
            return result;
        }

        /// <summary>
        /// Appends j to f without checking for null or duplicates, then advances g. Because
        /// List&lt;string&gt;.Enumerator is a struct, passing it by ref is what lets the advance
        /// reach the caller. Another element gives 1 * -4 + 565 = 561, and the end of the list
        /// gives 565.
        /// </summary>
        private static List<PyRuntimeInfo> ObjectDisposedExceptionEvidenceObject(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            f.Add(j); 

            a = (g.MoveNext() ? 1 : 0) * -4 + 565;
            List<PyRuntimeInfo> result = default;
            return result;
        }

        /// <summary>
        /// Only sets b to 5 and c to 676; the returned string is null.
        /// </summary>
        private static string getDefaultValueMonitor(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            b = 5;
            c = 0 + 676;
            string result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the Python object af exists: a non-null af gives 257 and a null one
        /// gives 258.
        /// </summary>
        private static void SystemEnvironmentICustomProperty(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = (af != null ? 0 : 1) * 1 + 257;
        }
    }
}
