/*
 * Runs the steps of a Grasshopper component that hosts Python scripts. Each step is a static
 * method that shares its working values through ref parameters and tells its caller where to go
 * next by writing integer codes into nextState, exitState and leaveState. The steps cover finding
 * Python runtimes, reading a script and taking the Python GIL, splitting and joining script text,
 * calling a Python callable with positional and keyword arguments, turning a returned Python list
 * into output values, drawing previews, and disposing the PyObjects the component holds. Branching
 * steps build the next code from a 0 or 1 flag times a step, plus a base, so each condition picks
 * one of two fixed codes. Many steps return a default placeholder, and the values that matter
 * travel back through the ref parameters or the component's fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
        /// <summary>
        /// Makes a new closure object on every call, so any earlier closure held by the caller is
        /// replaced. It stores kind in the closure, fetches the runtime list from the component,
        /// and picks the next state from the list size. An empty list gives branch 0 and state 569;
        /// any non-empty list, for example 3 runtimes, gives branch 1 and state 570. The returned
        /// value is always default; the caller reads the result from runtimes and closure.
        /// </summary>
        private static SecurityAttributeRegisterObjectBound PrepareRuntimeListStep(ref int nextState, ref int exitState, ref int leaveState, ref getPercentGroupSizesTrimStart closure, ref List<PyRuntimeInfo> runtimes, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, AddressKindPerMilleSymbol kind, CodeIDEPythonComponent component)
        {
            getPercentGroupSizesTrimStart newClosure = new getPercentGroupSizesTrimStart();
            closure = newClosure;
            closure.GetEtwSessionFieldHandle = kind;
            // The same list instance is handed back through runtimes, so later steps read the
            // component's list directly.
            List<PyRuntimeInfo> found = component.mcultureAssemblyReferenceFlags();
            runtimes = found;
            int branch;
            if (runtimes.Count == 0) branch = 0; else { { branch = 1; } }
            int target = branch * 1 + 569;
            nextState = target;
            SecurityAttributeRegisterObjectBound result = default;
            return result;
        }

        /// <summary>
        /// Ends the sequence with exit code 0 and a null result. None of the ref inputs are read or
        /// changed.
        /// </summary>
        private static string WindowTextNullResultStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Reads the whole script file into source, prepares an empty name set and acquires the
        /// GIL, then continues at state 316. If the file is missing or unreadable, ReadAllText
        /// throws before the GIL is requested, so gil keeps its previous value. The GILState is
        /// kept in gil so that a later step can release the lock by disposing it.
        /// </summary>
        private static bool ReadScriptFileStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref string path, ref string source, ref HashSet<string> seenNames, ref Py.GILState gil, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            string text = File.ReadAllText(path);
            source = text;
            // Ordinal comparison is case-sensitive, so "Numpy" and "numpy" are stored as two
            // separate names.
            HashSet<string> names = new HashSet<string>(StringComparer.Ordinal);
            seenNames = names;
            Py.GILState state = Py.GIL();
            gil = state;
            nextState = 316;
            bool result = default;
            return result;
        }

        /// <summary>
        /// A non-null gil gives state 448 and a null one gives 449, so later steps can tell whether
        /// a lock is held before they release it.
        /// </summary>
        private static void CheckGilAcquiredStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent f)
        {
            int branch;
            if (gil != null) branch = 0; else { { branch = 1; } }
            int target = branch * 1 + 448;
            nextState = target;
        }

        /// <summary>
        /// Only moves on to state 505; none of the other arguments are touched.
        /// </summary>
        private static bool ImportScanStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref string e, ref object f, ref HashSet<string> g, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            nextState = 505;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Records exit code 6 with 150 as the state to resume at, and returns a default list; the
        /// parsed parameters stay in the ref arguments.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ParseParametersLeaveStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            exitState = 6;
            leaveState = 150;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default;
            return result;
        }

        /// <summary>
        /// Records exit code 3 with resume state 296; no output is written here.
        /// </summary>
        private static void SetOutputLeaveStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            exitState = 3;
            leaveState = 296;
        }

        /// <summary>
        /// Tries to parse runtime.OpenSslVersion into parsedVersion through
        /// getBaseDirectoryGetHINSTANCE. Success leads to state 770 and failure to 771. The out
        /// argument is assigned in both cases, so a failed parse still overwrites any earlier
        /// parsedVersion. The bool return is always default; the caller uses nextState to branch.
        /// </summary>
        private static bool ParseOpenSslVersionStep(ref int nextState, ref int exitState, ref int leaveState, ref object d, ref Version e, ref Version parsedVersion, ref string g, PyRuntimeInfo runtime)
        {
            int branch;
            if (getBaseDirectoryGetHINSTANCE(runtime.OpenSslVersion, out parsedVersion)) branch = 0; else { { branch = 1; } }
            int target = branch * 1 + 770;
            nextState = target;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Passing true to ExpireSolution asks Grasshopper to recompute the document after this
        /// component is marked expired, so new script results appear without user input.
        /// </summary>
        private static void ExpireSolutionStep(ref int nextState, ref int exitState, ref int leaveState, CodeIDEPythonComponent component)
        {
            component.ExpireSolution(true);
            exitState = 0;
        }

        /// <summary>
        /// Passes the component's CreationOptionssetCalendarType object and the preview arguments
        /// to ConstrainedCopyFindFirst and returns its answer unchanged. DisposePythonObjectsStep
        /// sets that field to null, so a preview drawn after disposal passes null here.
        /// </summary>
        private static bool DrawPreviewStep(ref int nextState, ref int exitState, ref int leaveState, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            bool drawn = component.ConstrainedCopyFindFirst(component.CreationOptionssetCalendarType, args);
            exitState = 0;
            return drawn;
        }

        /// <summary>
        /// Stores the current process in the ref slot for later steps and moves to state 603. The
        /// string result is a default placeholder.
        /// </summary>
        private static string GetCurrentProcessStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref Process process, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            Process current = Process.GetCurrentProcess();
            process = current;
            nextState = 603;
            string result = default;
            return result;
        }

        /// <summary>
        /// Copies the matched text into value, then records exit code 5 with resume state 683, so
        /// the copy survives while the surrounding region is left.
        /// </summary>
        private static string CopyMatchedValueStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string matchedValue, ref string value, ref string n, ref IDisposable o)
        {
            string copy = matchedValue;
            value = copy;
            exitState = 5;
            leaveState = 683;
            string result = default;
            return result;
        }

        /// <summary>
        /// Only moves to state 48; the menu items and runtime list arguments are left as they are.
        /// </summary>
        private static void BuildRuntimeMenuStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref dictionaryFromGlobalAccessCache l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            nextState = 48;
        }

        /// <summary>
        /// Records exit code 4 with resume state 220.
        /// </summary>
        private static void RuntimeSwitchLeaveStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            exitState = 4;
            leaveState = 220;
        }

        /// <summary>
        /// Records exit code 3 with resume state 268.
        /// </summary>
        private static void SolveLeaveStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            exitState = 3;
            leaveState = 268;
        }

        /// <summary>
        /// Only moves to state 697 and returns a default list.
        /// </summary>
        private static List<string> CollectPackagesStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            nextState = 697;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Keeps only the first length characters of line. length must lie between 0 and
        /// line.Length, or Substring throws. A blank or empty result goes to state 310 and anything
        /// else to 309. For example, "numpy # pinned" with length 6 becomes "numpy " and goes to
        /// 309, while length 0 gives "" and goes to 310.
        /// </summary>
        private static void TruncateLineStep(ref int nextState, ref int exitState, ref int leaveState, ref int length, ref string line, HashSet<string> f)
        {
            string truncated = line.Substring(0, length);
            line = truncated;
            int target = (string.IsNullOrWhiteSpace(line) ? 1 : 0) * 1 + 309;
            nextState = target;
        }

        /// <summary>
        /// Loop test over names: while index is below names.Count, the flag is 1 and the state is
        /// 191 - 5 = 186; once index reaches the count, the flag is 0 and the state is 191. With 2
        /// names, index 0 and 1 go to 186 and index 2 leaves at 191. An empty list goes straight to
        /// 191.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ParseParametersLoopStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> names, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int index, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int target = (index < names.Count ? 1 : 0) * -5 + 191;
            nextState = target;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default;
            return result;
        }

        /// <summary>
        /// The enumerator is passed by ref, so Dispose acts on the caller's own enumerator and not
        /// on a copy. The step then records exit code 2 and returns a default list.
        /// </summary>
        private static List<PyRuntimeInfo> FindRuntimesDisposeStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator candidates, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            candidates.Dispose();
            exitState = 2;
            List<PyRuntimeInfo> result = default;
            return result;
        }

        /// <summary>
        /// Checks whether the returned Python value is an instance of the type held in
        /// DateMarshalerStoreOperationScavenge. A match leads to state 288 and a mismatch to 297 (a
        /// step of 9), which separates list handling from single-value handling.
        /// </summary>
        private static void CheckListInstanceStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject value, IGH_DataAccess m, int n)
        {
            int branch;
            if (value.IsInstance(DateMarshalerStoreOperationScavenge)) branch = 0; else { { branch = 1; } }
            int target = branch * 9 + 288;
            nextState = target;
        }

        /// <summary>
        /// Records exit code 3 and returns false as a default; leaveState is not changed here.
        /// </summary>
        private static bool DrawWiresLeaveStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            exitState = 3;
            bool result = default;
            return result;
        }

        /// <summary>
        /// A non-null gil goes to state 274 and a null one to 275, so the lock is released only
        /// when one was taken.
        /// </summary>
        private static void SolveGilCheckStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState gil, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            int branch;
            if (gil != null) branch = 0; else { { branch = 1; } }
            int target = branch * 1 + 274;
            nextState = target;
        }

        /// <summary>
        /// Ends with exit code 0; the process argument is not read.
        /// </summary>
        private static void ProcessExitStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, Process e)
        {
            exitState = 0;
        }

        /// <summary>
        /// Returns the text gathered in the ref slot and ends with exit code 0. A null text comes
        /// back as null.
        /// </summary>
        private static string WindowTextResultStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string text)
        {
            string result = text;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// A non-null result from the script call goes to state 257; a null one goes to 258.
        /// </summary>
        private static void SolveResultCheckStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject result, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            int branch;
            if (result != null) branch = 0; else { { branch = 1; } }
            int target = branch * 1 + 257;
            nextState = target;
        }

        /// <summary>
        /// The indexer overwrites any value already stored under key, so repeated keys never throw
        /// and the last write wins. A null key throws ArgumentNullException.
        /// </summary>
        private static void StoreValueStep(ref int nextState, ref int exitState, ref int leaveState, string value, Dictionary<string, object> values, string key)
        {
            values[key] = value;
            exitState = 0;
        }

        /// <summary>
        /// GetResult blocks until the task finishes and rethrows any exception the task ended with,
        /// so nothing after it runs when the runtime task fails. Afterwards a null pyRuntimeInfo
        /// leads to state 207 and a set one to 208.
        /// </summary>
        private static void AwaitRuntimeTaskStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref Task task, ref object f, ref TaskAwaiter awaiter, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            int branch;
            if (pyRuntimeInfo == null) branch = 0; else { { branch = 1; } }
            int target = branch * 1 + 207;
            nextState = target;
        }

        /// <summary>
        /// Compares ordinally while ignoring case, so "Python311" and "python311" are equal, two
        /// nulls are equal, and null never equals a non-null string. The answer goes to equal; the
        /// bool return is always false. The step then records exit code 5 with resume state 789.
        /// </summary>
        private static bool CompareIgnoreCaseStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref StringComparison e, ref bool equal, string left, string right)
        {
            bool same = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            equal = same;
            exitState = 5;
            leaveState = 789;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Only moves to state 642 and returns a default string.
        /// </summary>
        private static string ResolveSitePackagesStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            nextState = 642;
            string result = default;
            return result;
        }

        /// <summary>
        /// Takes the element type from the first item only. An empty items list makes items[0]
        /// throw ArgumentOutOfRangeException, so callers must check for at least one item first.
        /// The items are enumerated from a ToList copy, so changes to items after this step do not
        /// disturb the loop. The step then continues at state 291.
        /// </summary>
        private static void BeginListOutputStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref List<PyObject> items, ref List<object> f, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // A first item that converts to null has no runtime type, so typeof(object) is used as
            // the element type.
            Type firstType = ((object)items[0].AsManagedObject(typeof(object)))?.GetType() ?? typeof(object);
            itemType = firstType;
            List<object> list = new List<object>();
            converted = list;
            List<PyObject>.Enumerator itemEnumerator = items.ToList<PyObject>().GetEnumerator();
            enumerator = itemEnumerator;
            nextState = 291;
        }

        /// <summary>
        /// Returns the component icon from the embedded resources and ends with exit code 0.
        /// </summary>
        private static System.Drawing.Bitmap GetIconStep(ref int nextState, ref int exitState, ref int leaveState)
        {
            System.Drawing.Bitmap icon = GhostWriter.Properties.Resources.PythonCartoon2;
            exitState = 0;
            return icon;
        }

        /// <summary>
        /// Loop test: when MoveNext finds another item, the state is 294 - 2 = 292; when the list
        /// is done, the state is 294.
        /// </summary>
        private static void ListOutputMoveNextStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator enumerator, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            int target = (enumerator.MoveNext() ? 1 : 0) * -2 + 294;
            nextState = target;
        }

        /// <summary>
        /// Trims whitespace first and then double quotes, so `  "numpy" ` becomes numpy, but `"
        /// numpy "` keeps its inner spaces as " numpy ". index must lie inside lines. A blank line
        /// goes to state 736 and any other line to 729.
        /// </summary>
        private static List<string> ReadRequirementLineStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] lines, ref int index, ref string line, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            string trimmed = lines[index].Trim().Trim(new char[]{'"'});
            line = trimmed;
            int target = (string.IsNullOrWhiteSpace(line) ? 1 : 0) * 7 + 729;
            nextState = target;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Calls the Python object stored in PolicyExceptionEncryptValue with the positional args
        /// tuple and the keywordArgs dict, and keeps the returned object in result. A Python error
        /// raised during the call surfaces as an exception here, so result is not assigned.
        /// </summary>
        private static void InvokeScriptStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict keywordArgs, ref int y, ref bool z, ref PyTuple args, ref PyObject result, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            PyObject returned = ((PyObject)component.PolicyExceptionEncryptValue).Invoke(args, keywordArgs);
            result = returned;
            // With more than one output, the flag is 1, the factor (1 - 1) is 0, and the state is
            // 252. With one or no output, the factor is (0 - 1) * -1 * 10 = 10, and the state is
            // 262. For example, 3 outputs go to 252 and 1 output goes to 262.
            int target = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
            nextState = target;
        }

        /// <summary>
        /// Reads the script as lines and joins them with a line feed, so \r\n and \r line endings
        /// both become \n before Python sees the code. ReadAllLines drops a final line break, so
        /// the joined source never ends with one. The step then acquires the GIL, stores it in gil
        /// and continues at state 57.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> LoadScriptSourceStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string path, ref string[] lines, ref object separatorHolder, ref string source, ref Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            string[] fileLines = File.ReadAllLines(path);
            lines = fileLines;
            char[] separator = new char[1];
            object boxedSeparator = separator;
            separatorHolder = boxedSeparator;
            ((char[])separatorHolder)[0] = '\n';
            // separator and separatorHolder point to the same array, so the '\n' written through
            // the holder is the character that new string(separator) uses.
            string joined = string.Join(new string(separator), lines);
            source = joined;
            Py.GILState state = Py.GIL();
            gil = state;
            nextState = 57;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default;
            return result;
        }

        private static void DisposePythonObjectsStep(ref int nextState, ref int exitState, ref int leaveState, CodeIDEPythonComponent component)
        {
            // Disposal stops at the first null field and jumps to that field's state. The second
            // field is cleared once its object is disposed; the others are cleared to null only
            // when all three held objects.
            PyObject first = component.getCultureSentinel;
            // State 452 means the first field was null and nothing was disposed.
            if (first == null)
            {
                nextState = 452;
                return;
            }
            first.Dispose();
            PyObject second = component.CreationOptionssetCalendarType;
            // State 453 means the first object was disposed and the second field was null.
            if (second == null)
            {
                nextState = 453;
                return;
            }
            second.Dispose();
            component.CreationOptionssetCalendarType = null;
            PyObject third = component.PARAMFLAGNONECustomFormatMask;
            // State 454 means the first two objects were disposed and the third field was null.
            if (third == null)
            {
                nextState = 454;
                return;
            }
            third.Dispose();
            component.getCultureSentinel = null;
            component.CreationOptionssetCalendarType = null;
            component.PARAMFLAGNONECustomFormatMask = null;
            exitState = 0;
        }

        /// <summary>
        /// Ends with exit code 0 and returns false, which is the failed-parse answer.
        /// </summary>
        private static bool ParseVersionFailedStep(ref int nextState, ref int exitState, ref int leaveState, ref object d, ref Match e, ref Version f, string g)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// A non-null bounding-box result from Python goes to state 410 and a null one to 411. The
        /// bool return is a default placeholder.
        /// </summary>
        private static bool ComputeBoundingBoxStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref PyObject e, ref Py.GILState f, ref PyObject boxResult, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            int branch;
            if (boxResult != null) branch = 0; else { { branch = 1; } }
            int target = branch * 1 + 410;
            nextState = target;
            bool result = default;
            return result;
        }

        /// <summary>
        /// runtime is passed by ref, so the new DLL path lands on the caller's runtime entry. A
        /// true flag then goes to state 757 and a false one to 758.
        /// </summary>
        private static PyRuntimeInfo SetPythonDllPathStep(ref int nextState, ref int exitState, ref int leaveState, Exception error, ref object e, ref Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo runtime, ref string l, ref string dllPath, ref Exception n, ref string o, string p, bool flag, bool r)
        {
            runtime.PythonDllPath = dllPath;
            int branch;
            if (flag) branch = 0; else { { branch = 1; } }
            int target = branch * 1 + 757;
            nextState = target;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Decodes the embedded def_AGENTS_py bytes as UTF-8 and trims surrounding whitespace
        /// before returning the text with exit code 0.
        /// </summary>
        private static string GetDefaultAgentsTextStep(ref int nextState, ref int exitState, ref int leaveState)
        {
            string text = System.Text.Encoding.UTF8.GetString(Properties.Resources.def_AGENTS_py).Trim();
            exitState = 0;
            return text;
        }
}
}
