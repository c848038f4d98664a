/*
 * Holds single steps of several state-driven routines of the Python-scripting component: splitting
 * a process's output into lines, checking a runtime description's VersionDll, testing directories
 * and picking candidates, walking enumerators, invoking a stored delegate on each item, packing
 * Python arguments into a tuple and testing the call's result type, killing a process, disposing
 * resources, reading persisted messages and preparing a script run. Each step is a static method
 * that gets every local of its routine by reference, does at most one small action, and then
 * either writes the number of the following step into nextState or writes exitKind, and sometimes
 * resumeState, to leave the current block. Values one step stores in a ref slot, such as an
 * enumerator or a line array, are what later steps read. Branches are computed arithmetically from
 * a 0 or 1 condition. Return values are placeholders except where a step sets exitKind to 0
 * together with a real value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Reflection;
using Grasshopper;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Unconditional jump within the package-list routine; it writes step 107 and leaves every
        /// other slot untouched, so whatever earlier steps stored stays in place for step 107.
        /// </summary>
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> PackageListJumpToNext(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string DisplayName, string Url)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string DisplayName, string Url)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            nextState = 107;
            return default;
        }
        /// <summary>
        /// Leaves the current block of the solve routine with exit kind 1 and records 280 as the
        /// step to continue at, so the caller knows where to resume once the block's exit handling
        /// has run.
        /// </summary>
        private static void SolveLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> f, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 1;
            resumeState = 280;
        }
        /// <summary>
        /// Leaves a block of the module-check routine with exit kind 4, resuming at step 596; the
        /// same exit kind 4 is used by PathSearchLeave, ImportCheckLeave and OutputLeave with their
        /// own resume steps.
        /// </summary>
        private static bool ModuleCheckLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeState = 596;
            return default;
        }
        private static PyRuntimeInfo RuntimeInfoSplitOutput(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref Process f, ref string output, ref string i, ref PyRuntimeInfo j, ref string[] lines, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            // Splitting on '\n' alone and then trimming each piece also strips a trailing '\r', so
            // output with Windows line endings yields the same lines; blank lines are kept as
            // empty strings, and empty output still gives a one-element array.
            string[] splitLines = output.Split('\n').Select(x => x.Trim()).ToArray();
            // The array is stored in the shared lines slot so that the following steps can read
            // individual lines by position.
            lines = splitLines;
            // Picks 509 when there are fewer than 9 lines and 510 otherwise. With 5 lines: (1 +
            // -1) * -1 = 0, so 509. With 12 lines: (0 + -1) * -1 = 1, so 510. The one-element
            // array from empty output therefore goes to 509.
            int next = ((lines.Length < 9 ? 1 : 0) + -1) * -1 * 1 + 509;
            nextState = next;
            return default;
        }
        private static PyRuntimeInfo RuntimeInfoCheckVersionDll(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref Process f, ref string h, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo runtimeInfo, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            // An empty or null VersionDll adds 7, giving 519; any non-empty value gives 512.
            // Reading VersionDll assumes runtimeInfo has already been filled by an earlier step,
            // since a null runtimeInfo would throw here.
            int next = (string.IsNullOrEmpty(runtimeInfo.VersionDll) ? 1 : 0) * 7 + 512;
            nextState = next;
            return default;
        }
        /// <summary>
        /// Leaves a block of the path-search routine with exit kind 4 and resume step 411; the null
        /// return is only a placeholder.
        /// </summary>
        private static string PathSearchLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            exitKind = 4;
            resumeState = 411;
            return null;
        }
        private static PyRuntimeInfo RuntimeSearchCheckDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string directory, CodeIDEPythonComponent component)
        {
            // An existing directory leads to step 477 and a missing one to 478, so the later
            // candidate steps only run after this check has picked the branch.
            int next = (Directory.Exists(directory) ? 0 : 1) * 1 + 477;
            nextState = next;
            return default;
        }
        private static PyRuntimeInfo RuntimeSearchFirstCandidate(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref bool e, ref List<string> f, ref string candidate, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string directory, CodeIDEPythonComponent component)
        {
            // The found value goes into the shared candidate slot, where the step after 481 can
            // read it.
            string found = ReleaseFuncDescAuthenticationInstant();
            candidate = found;
            // A null or empty candidate goes to 482, any other value to 481;
            // RuntimeSearchSecondCandidate uses the same pair of targets, so both searches share
            // one continuation.
            int next = (string.IsNullOrEmpty(candidate) ? 1 : 0) * 1 + 481;
            nextState = next;
            return default;
        }
        /// <summary>
        /// Unconditional jump to step 418 of the path-search routine.
        /// </summary>
        private static string PathSearchJump(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            nextState = 418;
            return null;
        }
        /// <summary>
        /// Leaves a block of the import-check routine with exit kind 4, resuming at step 688.
        /// </summary>
        private static bool ImportCheckLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string e, ref object f, ref HashSet<string> h, ref getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeState = 688;
            return default;
        }
        /// <summary>
        /// Second way of finding a candidate; it differs from RuntimeSearchFirstCandidate only in
        /// which lookup fills the candidate slot.
        /// </summary>
        private static PyRuntimeInfo RuntimeSearchSecondCandidate(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref bool e, ref List<string> f, ref string candidate, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string directory, CodeIDEPythonComponent component)
        {
            string found = CriticalUtc();
            candidate = found;
            int next = (string.IsNullOrEmpty(candidate) ? 1 : 0) * 1 + 481;
            nextState = next;
            return default;
        }
        private static void SolveBuildArguments(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> f, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> arguments, ref PyDict y, ref int z, ref bool aa, ref PyTuple argumentTuple, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The collected PyObject arguments become one positional tuple, in list order.
            // Creating a PyTuple touches the Python runtime, so this step must run while the
            // interpreter lock is held; a GILState slot is among the shared locals.
            var tuple = new PyTuple(arguments.ToArray());
            argumentTuple = tuple;
            // With the tuple stored, control moves on to step 261.
            nextState = 261;
        }
        /// <summary>
        /// Ends the process-output routine with exit kind 0 and a null result.
        /// </summary>
        private static string ProcessOutputExit(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Process e, ref object f, ref Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            exitKind = 0;
            return null;
        }
        private static bool ModuleCheckMoveNext(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator itemEnumerator, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent component)
        {
            // MoveNext both advances the enumerator and picks the branch: true gives 581 - 4 =
            // 577, where the current item is handled, and false gives 581, after which no further
            // item remains. Calling MoveNext again elsewhere would skip an item.
            int next = (itemEnumerator.MoveNext() ? 1 : 0) * -4 + 581;
            nextState = next;
            return default;
        }
        /// <summary>
        /// Ends its routine by returning the boolean held in the result slot, together with exit
        /// kind 0; this is one of the few steps whose return value is real.
        /// </summary>
        private static bool ReturnResultFlag(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> e, ref object f, ref string h, ref bool result, ref Exception j, string k, CodeIDEPythonComponent component)
        {
            var flag = result;
            exitKind = 0;
            return flag;
        }
        /// <summary>
        /// Unconditional jump to step 458 of the list-filter routine.
        /// </summary>
        private static List<string> ListFilterJump(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> e, ref object f, ref IEnumerator<string> h, ref string i, ref string j, string k)
        {
            nextState = 458;
            return null;
        }
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> PackageListCheckSite(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string DisplayName, string Url)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string DisplayName, string Url)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // Chooses 83 when the field is still null and 84 once it holds a value, so the branch
            // depends on state kept on FullVersionAlreadyInstalled between runs rather than on any
            // local.
            nextState = 83 + ((FullVersionAlreadyInstalled.NotFiniteNumberExceptionOtherSymbol == null ? 0 : 1) * 1);
            return default;
        }
        private static Task InitCheckRuntimeInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref bool f, ref Task h, CodeIDEPythonComponent component)
        {
            // Reads the static pyRuntimeInfo, so the result is shared by all component instances:
            // a stored value leads to 313, while null leads to 314.
            int next = (pyRuntimeInfo != null ? 0 : 1) * 1 + 313;
            nextState = next;
            return default;
        }
        private static void KillProcessStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, Process process)
        {
            // The process is stopped before the block is left with exit kind 5 and resume step
            // 551, so cleanup scheduled for that block still runs after the kill.
            process.Kill();
            exitKind = 5;
            resumeState = 551;
        }

        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> PackageListInvokeSite(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object item, ref object q, ref string r, ref Dictionary<string, (string DisplayName, string Url)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string DisplayName, string Url)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object itemValue, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // Calls the Target delegate of InitialLeaseTimegetResult, passing that same field as
            // the first argument and the current item as the second; the returned object is stored
            // as itemValue for later steps.
            object value = FullVersionAlreadyInstalled.InitialLeaseTimegetResult.Target.Invoke(FullVersionAlreadyInstalled.InitialLeaseTimegetResult, item);
            itemValue = value;
            // Goes to 98 while ExecuteSynchronouslyBindType is null and to 99 once it is set.
            nextState = 98 + ((FullVersionAlreadyInstalled.ExecuteSynchronouslyBindType == null ? 0 : 1) * 1);
            return default;
        }
        /// <summary>
        /// Leaves with exit kind 3 without a resume step, the same kind the two dispose steps write
        /// after releasing their resource.
        /// </summary>
        private static bool ModuleCheckExit(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Ends the editor routine with exit kind 0; nothing is returned.
        /// </summary>
        private static void EditorExit(ref int nextState, ref int exitKind, ref int resumeState, ref string d, ref bool e, ref string f, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Leaves a block of the package-list routine with exit kind 6, resuming at step 69; no
        /// other step here writes kind 6.
        /// </summary>
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> PackageListLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string DisplayName, string Url)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string DisplayName, string Url)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            exitKind = 6;
            resumeState = 69;
            return default;
        }
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> PackageListDisposeResource(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string DisplayName, string Url)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable resource, ref Dictionary<string, (string DisplayName, string Url)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // Releases the resource held in the shared slot before the block is left with exit
            // kind 3; the slot must already hold the object, since a null one would throw here.
            resource.Dispose();
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Leaves a block of the output routine with exit kind 4, resuming at step 308.
        /// </summary>
        private static void OutputLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<PyObject> e, ref List<object> f, ref Type h, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess dataAccess, int o)
        {
            exitKind = 4;
            resumeState = 308;
        }

        private static void SolveCheckIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> f, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int count, ref int index, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Loop test for the solve routine: while index < count the target is 273 - 7 = 266,
            // the loop body; when index reaches count, including when count is 0, it is 273. With
            // count 3, indexes 0, 1 and 2 go to 266 and 3 goes to 273.
            nextState = 273 + ((index < count ? 1 : 0) * -7);
        }

        private static void EnumerateMessages(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent component)
        {

            // List<T>.Enumerator is a struct, so it is kept in the shared ref slot; later steps
            // that advance it work on this one copy, and a local copy would not advance the stored
            // one.
            messageEnumerator = component.persistCompMsg.GetEnumerator();
            nextState = 293;
        }
        private static void PrepareScriptRun(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string e, ref string f, ref Py.GILState h, ref object i, ref object j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent component)
        {
            // The script files are ensured before the parameters are parsed, and the parse result
            // is kept on the component in getReferencedAssemblyLastEvent for later steps of the
            // run.
            component.EnsureScriptFiles();
            component.getReferencedAssemblyLastEvent = component.ParseScriptParams();
            // An engine that is already initialized leads to 648; an uninitialized one leads to
            // 647.
            int next = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 647;
            nextState = next;
        }
        private static void SolveCheckResultType(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object e, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> f, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A result that is an instance of setMonthDayPatterngetCspKeyContainerInfo goes to
            // 265; any other result adds 9 and goes to 274. The result slot must hold a PyObject,
            // as a null one would throw on IsInstance.
            nextState = 265 + ((result.IsInstance(setMonthDayPatterngetCspKeyContainerInfo) ? 0 : 1) * 9);
        }
        private static string ProcessOutputDispose(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Process e, ref object f, ref Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable resource)
        {
            // Disposes the resource slot and then leaves with exit kind 3, like
            // PackageListDisposeResource; returning null is only a placeholder.
            resource.Dispose();
            exitKind = 3;
            return null;
        }
        private static void CheckProcessPresent(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, Process process)
        {
            // A process that is present gives 547; a null process adds 2 and gives 549, so
            // KillProcessStep is only reached on the non-null branch.
            int next = (process != null ? 0 : 1) * 2 + 547;
            nextState = next;
        }
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> PackageListReadCurrent(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object q, ref string r, ref Dictionary<string, (string DisplayName, string Url)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string DisplayName, string Url)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // Current reflects the item reached by the latest MoveNext, so this step must come
            // after a MoveNext that returned true; the value is stored in the item slot that
            // PackageListInvokeSite reads.
            object current = itemEnumerator.Current;
            item = current;
            // Goes to 52 while ForceLibrarySemanticsDebuggerHiddenAttribute is null and to 53 once
            // it is set.
            nextState = 52 + ((FullVersionAlreadyInstalled.ForceLibrarySemanticsDebuggerHiddenAttribute == null ? 0 : 1) * 1);
            return default;
        }
        /// <summary>
        /// Unconditional jump forward to step 160 of the package-list routine, leaving all shared
        /// slots unchanged.
        /// </summary>
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> PackageListJumpAhead(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string DisplayName, string Url)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string DisplayName, string Url)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            nextState = 160;
            return default;
        }
    }
}
