/*
 * Steps of a Grasshopper component that hosts Python through pythonnet: picking a Python runtime
 * from a menu, scanning script text for parameter declarations with regular expressions, feeding
 * Grasshopper inputs to a Python callable and writing its results back, checking files, paths and
 * processes, and querying a preview box. Each step is a small static method that receives the
 * whole routine's working variables by ref, so a value one step writes is what the next step
 * reads. A step does one action, then writes the number of the step to run next into state, or
 * sets exitMode, and sometimes exitState, to leave the routine. Conditional routes are encoded as
 * a 0-or-1 branch index times a stride plus a base, so the two outcomes land on neighbouring or
 * nearby step numbers. The owner argument gives access to instance fields, and several steps test
 * static fields for null before choosing a route.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the member enumerator can be disposed before the routine releases it. A
        /// non-generic IEnumerator need not implement IDisposable, so the "as" cast yields null for
        /// enumerators without cleanup. The cast result is kept in the shared disposable variable,
        /// which lets a later step dispose it without casting again. Branch 0 (disposable) goes to
        /// step 175 and branch 1 (nothing to dispose) to 176. The returned list is always default,
        /// and only state carries the outcome.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> CheckEnumeratorDisposable(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string code, ref string[] lines, ref object scratch, ref string name, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object value, ref string key, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string description, ref string label, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool found, ref string[] tokens, ref int tokenIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string argName, ref string argType, ref bool isOutput, ref string access, ref string nickname, ref List<string> inputNames, ref object input, ref object output, ref object attribute, ref object attributeValue, ref List<string> outputNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string summary, ref bool hasSummary, ref string result, CodeIDEPythonComponent owner)
        {
            IDisposable asDisposable = memberEnumerator as IDisposable;
            disposable = asDisposable;
            int branch;
            if (disposable != null) branch = 0; else { branch = 1; }
            int next = branch * 1 + 175;
            state = next;
            // The list return value carries nothing in this step; only the ref variables and state
            // matter to the caller.
            List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> none = default;
            return none;
        }

        /// <summary>
        /// Chooses between the empty and non-empty path while the runtime menu is being built under
        /// rootItem. With runtimes.Count of 0 the branch is 0 and the next step is 44; with one or
        /// more runtimes it is 1, giving 45. runtimes must not be null, since Count is read without
        /// a guard.
        /// </summary>
        private static void CheckRuntimesEmpty(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref object scratch, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem defaultItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref dictionaryFromGlobalAccessCache cache, CodeIDEPythonComponent owner, ToolStripDropDown dropDown)
        {
            int branch;
            if (runtimes.Count == 0) branch = 0; else { branch = 1; }
            int next = branch * 1 + 44;
            state = next;
        }

        /// <summary>
        /// Tests the current script line against the shared regex while the parameter declarations
        /// are being scanned. The Match object is stored in the shared match variable, so the step
        /// that follows can read its groups without matching again. A successful match goes to step
        /// 86 and a failed one to 87. Both pattern and line must already be set by earlier steps,
        /// as neither is checked for null here.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> MatchLinePattern(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string code, ref string[] lines, ref object scratch, ref string name, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object value, ref string key, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string description, ref string label, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool found, ref string[] tokens, ref int tokenIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string argName, ref string argType, ref bool isOutput, ref string access, ref string nickname, ref List<string> inputNames, ref object input, ref object output, ref object attribute, ref object attributeValue, ref List<string> outputNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string summary, ref bool hasSummary, ref string result, CodeIDEPythonComponent owner)
        {
            Match lineMatch = pattern.Match(line);
            match = lineMatch;
            int branch;
            if (match.Success) branch = 0; else { branch = 1; }
            int next = branch * 1 + 86;
            state = next;
            List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> none = default;
            return none;
        }

        /// <summary>
        /// Releases the line enumerator once the line scan stops and leaves with exitMode 3.
        /// Disposing here frees whatever the enumerator holds before the routine reads exitMode, so
        /// the scan must not read lineEnumerator again afterwards.
        /// </summary>
        private static string DisposeLineEnumerator(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<string> results, ref string text, ref string prefix, ref object scratch, ref string path, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string result)
        {
            lineEnumerator.Dispose();
            exitMode = 3;
            string none = default;
            return none;
        }

        /// <summary>
        /// Ends the parameter scan by setting exitMode 6 with exitState 185 instead of writing a
        /// new state. This pair is how the step reports that control leaves the scan rather than
        /// moving to a neighbouring step.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> LeaveParameterScan(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string code, ref string[] lines, ref object scratch, ref string name, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object value, ref string key, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string description, ref string label, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool found, ref string[] tokens, ref int tokenIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string argName, ref string argType, ref bool isOutput, ref string access, ref string nickname, ref List<string> inputNames, ref object input, ref object output, ref object attribute, ref object attributeValue, ref List<string> outputNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string summary, ref bool hasSummary, ref string result, CodeIDEPythonComponent owner)
        {
            exitMode = 6;
            exitState = 185;
            List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> none = default;
            return none;
        }

        /// <summary>
        /// Finishing step that reports no runtime match: it returns false and sets exitMode to 0.
        /// The runtime argument is not inspected here; the earlier steps already decided that it
        /// does not match.
        /// </summary>
        private static bool ReturnRuntimeNotMatched(ref int state, ref int exitMode, ref int exitState, CodeIDEPythonComponent owner, PyRuntimeInfo runtime)
        {
            bool matched = false;
            exitMode = 0;
            return matched;
        }

        /// <summary>
        /// Compares two file-system paths after expanding each with Path.GetFullPath, so relative
        /// segments such as "..", and the current directory for relative input, are resolved first.
        /// The comparison is ordinal and ignores case: "C:\Py\..\Lib" and "c:\lib" compare equal.
        /// GetFullPath throws on malformed paths, so both strings must be valid path text.
        /// </summary>
        private static bool ComparePaths(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref StringComparison comparison, ref bool same, string first, string second)
        {
            // The chosen comparison is also written into the shared comparison variable for later
            // steps to reuse.
            StringComparison ignoreCase = StringComparison.OrdinalIgnoreCase;
            comparison = ignoreCase;
            bool equal = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            // The result travels through the shared same variable, not the return value, which is
            // left at default (false).
            same = equal;
            // exitMode 5 with exitState 789 is how this step reports that it is leaving the
            // comparison.
            exitMode = 5;
            exitState = 789;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Checks the static XML-snippet field before the parameter scan uses it. A null field
        /// routes to step 95, presumably where the value is created, and a set field routes to 96.
        /// The check keeps the work on the null path limited to the first time it is reached, while
        /// the field is still empty.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> CheckSnippetCache(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string code, ref string[] lines, ref object scratch, ref string name, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object value, ref string key, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string description, ref string label, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool found, ref string[] tokens, ref int tokenIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string argName, ref string argType, ref bool isOutput, ref string access, ref string nickname, ref List<string> inputNames, ref object input, ref object output, ref object attribute, ref object attributeValue, ref List<string> outputNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string summary, ref bool hasSummary, ref string result, CodeIDEPythonComponent owner)
        {
            int branch;
            if (CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.CustomAttributeRecordXMLSnippet == null) branch = 0; else { branch = 1; }
            int next = branch * 1 + 95;
            state = next;
            List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> none = default;
            return none;
        }

        /// <summary>
        /// Checks whether the static shutdown field on setLeaseTimegetCancellationToken has been
        /// set while module members are being inspected. Null leads to step 326 and a non-null
        /// value to 327. No local state changes here; only the route depends on the field.
        /// </summary>
        private static bool CheckShutdownHook(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref string name, ref string moduleName, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object attributes, ref object attribute, ref object scratch, ref IEnumerator attributeEnumerator, ref object item, ref IEnumerator memberEnumerator, ref object member, ref string memberName, ref IDisposable disposable, ref int charIndex, ref string identifier, ref bool isValid, ref string result, CodeIDEPythonComponent owner)
        {
            int branch;
            if (CodeIDEPythonComponent.setLeaseTimegetCancellationToken.GetElementTypeHasShutdownStarted == null) branch = 0; else { branch = 1; }
            int next = branch * 1 + 326;
            state = next;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Stores the chosen value in the owner's setAsDateUsedSize field and reports success by
        /// returning true with exitMode 0. The value is written as given, with no check for null or
        /// empty text, so any validation must happen in the steps before this one.
        /// </summary>
        private static bool ApplySelectedValue(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<string> candidates, ref object scratch, ref string message, ref bool succeeded, ref System.Exception failure, string value, CodeIDEPythonComponent owner)
        {
            owner.setAsDateUsedSize = value;
            bool applied = true;
            exitMode = 0;
            return applied;
        }

        /// <summary>
        /// Takes the last segment of path with Path.GetFileName and tests it against the shared
        /// regex, so folder names never affect the match. For "C:\Python311\python311.dll" only
        /// "python311.dll" is tested. A match gives branch 0 and step 666; no match gives branch 1
        /// and, with a stride of 5, step 671.
        /// </summary>
        private static string MatchFileName(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator fileEnumerator, ref string path, ref string fileName, ref string folder, ref string candidate, ref string version, ref string result, ref IDisposable disposable)
        {
            string name = Path.GetFileName(path);
            fileName = name;
            int branch;
            if (pattern.IsMatch(fileName)) branch = 0; else { branch = 1; }
            int next = branch * 5 + 666;
            state = next;
            string none = default;
            return none;
        }

        /// <summary>
        /// Moves partIndex to the next split part and decides whether the loop goes on. The formula
        /// (partIndex &lt; parts.Length ? 1 : 0) * -21 + 654 gives 633 while parts remain and 654
        /// once the index passes the end. With three parts, after the increment from 2 to 3 the
        /// test fails and control goes to 654.
        /// </summary>
        private static string AdvanceTokenIndex(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<string> results, ref string text, ref string prefix, ref object scratch, ref string path, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string result)
        {
            int advanced = partIndex + 1;
            partIndex = advanced;
            int next = (partIndex < parts.Length ? 1 : 0) * -21 + 654;
            state = next;
            string none = default;
            return none;
        }

        /// <summary>
        /// Finishing step that leaves the entry alone: it sets exitMode 0 and touches neither the
        /// key nor the values dictionary.
        /// </summary>
        private static void SkipEntry(ref int state, ref int exitMode, ref int exitState, string key, Dictionary<string, object> values, string value)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Trims the name and finds its first dot so a qualified name can be handled apart from a
        /// plain one. The formula ((dotIndex &gt; 0 ? 1 : 0) - 1) * -1 + 307 yields 307 when a dot
        /// sits after the first character and 308 otherwise. Both "math" (IndexOf returns -1) and
        /// ".math" (dot at index 0) go to 308, because the test needs at least one character before
        /// the dot. name must not be null, since Trim is called on it directly.
        /// </summary>
        private static void TrimQualifiedName(ref int state, ref int exitMode, ref int exitState, ref int dotIndex, ref string name, HashSet<string> seen)
        {
            string trimmed = name.Trim();
            name = trimmed;
            int index = name.IndexOf('.');
            dotIndex = index;
            int next = ((dotIndex > 0 ? 1 : 0) + -1) * -1 * 1 + 307;
            state = next;
        }

        /// <summary>
        /// Finishing step of the error-report routine; it only sets exitMode to 0, leaving message,
        /// detail and failure as earlier steps set them.
        /// </summary>
        private static void FinishErrorReport(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref object scratch, ref string message, ref string detail, ref System.Exception failure, CodeIDEPythonComponent owner)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Checks whether a GIL state has been acquired in the bounding-box routine. A non-null gil
        /// routes to step 413 and null to 414, letting the routine take a separate path when it
        /// still lacks the interpreter lock.
        /// </summary>
        private static bool CheckPreviewLock(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref PyObject callable, ref Py.GILState gil, ref PyObject returned, ref object scratch, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent owner)
        {
            int branch;
            if (gil != null) branch = 0; else { branch = 1; }
            int next = branch * 1 + 413;
            state = next;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Normalizes the Python return value to a tuple so every result can be written to outputs
        /// by index. A returned tuple is wrapped as is, and any other object becomes a one-element
        /// tuple. resultCount is the smaller of the tuple length and the number of outputs, so
        /// extra values are dropped and extra outputs get nothing. A 3-tuple with 2 outputs writes
        /// 2 results, and a single float with 2 outputs writes 1.
        /// </summary>
        private static void PrepareResultTuple(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref object scratch, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] arguments, ref int inputIndex, ref int dataIndex, ref object data, ref System.Type dataType, ref object goo, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int resultCount, ref int resultIndex, ref PyObject element, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent owner, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            PyTuple tuple = PyTuple.IsTupleType(returned) ? new PyTuple(returned) : new PyTuple(new PyObject[] { returned });
            returnedTuple = tuple;
            int countToWrite = Math.Min((int)returnedTuple.Length(), outputs.Count);
            resultCount = countToWrite;
            // resultIndex starts at 0 so the loop check in CheckResultIndex begins with the first
            // element.
            int first = 0;
            resultIndex = first;
            state = 260;
        }

        /// <summary>
        /// Finishing step with nothing to do except set exitMode to 0.
        /// </summary>
        private static void EndEmpty(ref int state, ref int exitMode, ref int exitState)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Leaves the line scan with exitMode 4 and exitState 659 instead of moving to a new state.
        /// LeaveNameScan uses the same exitMode 4 with its own exitState, 724.
        /// </summary>
        private static string LeaveLineScan(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<string> results, ref string text, ref string prefix, ref object scratch, ref string path, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string result)
        {
            exitMode = 4;
            exitState = 659;
            string none = default;
            return none;
        }

        /// <summary>
        /// Finishing step for the preview call that reports nothing drawn: it returns false with
        /// exitMode 0 and does not touch target, method or previewArgs.
        /// </summary>
        private static bool ReturnNoPreview(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref Py.GILState gil, ref PyObject method, ref PyObject returned, ref bool handled, CodeIDEPythonComponent owner, PyObject target, IGH_PreviewArgs previewArgs)
        {
            bool drawn = false;
            exitMode = 0;
            return drawn;
        }

        /// <summary>
        /// Checks that a name enumerator was obtained before the name loop starts. A non-null
        /// enumerator goes to step 716 and null to 717, so the loop is skipped when there is
        /// nothing to enumerate.
        /// </summary>
        private static List<string> CheckNameEnumerator(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<string> names, ref bool includeAll, ref string filter, ref object scratch, ref IEnumerator<string> nameEnumerator, ref string name, ref string normalized, ref string result)
        {
            int branch;
            if (nameEnumerator != null) branch = 0; else { branch = 1; }
            int next = branch * 1 + 716;
            state = next;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Routes on the enabled flag: true goes to step 394 and false to 395. text and label are
        /// left as they are, so the following step decides what they show.
        /// </summary>
        private static void CheckFlag(ref int state, ref int exitMode, ref int exitState, ref string text, ref bool enabled, ref string label, CodeIDEPythonComponent owner)
        {
            int branch;
            if (enabled) branch = 0; else { branch = 1; }
            int next = branch * 1 + 394;
            state = next;
        }

        /// <summary>
        /// Starts the loop over the available Python runtimes. List&lt;T&gt;.Enumerator is a
        /// struct, so it is stored in the ref variable runtimeEnumerator; later steps advance that
        /// same storage, and a local copy would lose the position between steps. The runtimes list
        /// should not be changed while this enumerator is in use, because List&lt;T&gt; enumerators
        /// throw on modification. Control continues at step 46.
        /// </summary>
        private static void BeginRuntimeLoop(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref object scratch, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem defaultItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref dictionaryFromGlobalAccessCache cache, CodeIDEPythonComponent owner, ToolStripDropDown dropDown)
        {
            List<PyRuntimeInfo>.Enumerator enumerator = runtimes.GetEnumerator();
            runtimeEnumerator = enumerator;
            state = 46;
        }

        /// <summary>
        /// Waits for the initialization task and then takes the Python global interpreter lock.
        /// TaskAwaiter.GetResult blocks until the task ends and rethrows its exception directly
        /// rather than wrapped in an AggregateException, so a failed start-up stops here before the
        /// lock is taken. The GIL must be held before any pythonnet object is touched, which is why
        /// it is acquired only after initialization. It stays held until the GILState stored in gil
        /// is disposed.
        /// </summary>
        private static bool AwaitInitAndAcquireGil(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref object scratch, ref byte[] bytes, ref CodeIDEPythonComponent.AddressKindPerMilleSymbol settings, ref System.Version version, ref int count, ref Task initTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref PyObject compiled, ref System.Exception failure, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = initTask.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            state = 486;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Loop test for writing results: while resultIndex is below resultCount the formula gives
        /// 254, otherwise 261. With resultCount 0, such as when the component has no outputs, the
        /// loop body is skipped at once.
        /// </summary>
        private static void CheckResultIndex(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref object scratch, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] arguments, ref int inputIndex, ref int dataIndex, ref object data, ref System.Type dataType, ref object goo, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int resultCount, ref int resultIndex, ref PyObject element, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent owner, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int next = (resultIndex < resultCount ? 1 : 0) * -7 + 261;
            state = next;
        }

        /// <summary>
        /// Loop test over the split tokens: while tokenIndex is below tokens.Length the next step
        /// is 82, and once it reaches the end it is 89. An empty tokens array goes straight to 89.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> CheckTokenIndex(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string code, ref string[] lines, ref object scratch, ref string name, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object value, ref string key, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string description, ref string label, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool found, ref string[] tokens, ref int tokenIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string argName, ref string argType, ref bool isOutput, ref string access, ref string nickname, ref List<string> inputNames, ref object input, ref object output, ref object attribute, ref object attributeValue, ref List<string> outputNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string summary, ref bool hasSummary, ref string result, CodeIDEPythonComponent owner)
        {
            int next = (tokenIndex < tokens.Length ? 1 : 0) * -7 + 89;
            state = next;
            List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> none = default;
            return none;
        }

        /// <summary>
        /// Resets charIndex to 0 before an identifier is examined character by character, so a
        /// value left from the previous identifier cannot carry over. It then routes on a static
        /// field of setLeaseTimegetCancellationToken: null goes to step 341 and a set value to 342.
        /// </summary>
        private static bool ResetCharIndex(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref string name, ref string moduleName, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object attributes, ref object attribute, ref object scratch, ref IEnumerator attributeEnumerator, ref object item, ref IEnumerator memberEnumerator, ref object member, ref string memberName, ref IDisposable disposable, ref int charIndex, ref string identifier, ref bool isValid, ref string result, CodeIDEPythonComponent owner)
        {
            int first = 0;
            charIndex = first;
            int branch;
            if (CodeIDEPythonComponent.setLeaseTimegetCancellationToken.getPublicOnlyEnterprisePolicyLevel == null) branch = 0; else { branch = 1; }
            int next = branch * 1 + 341;
            state = next;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Walks one level down an exception chain toward its innermost cause. inner must carry an
        /// InnerException on entry, because the unwrapped value is read again right away. If the
        /// new inner has no further InnerException the walk is complete and control goes to 219;
        /// otherwise the formula branch * -2 + 219 gives 217 to repeat.
        /// </summary>
        private static void UnwrapInnerException(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref Task task, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception failure, ref System.Exception inner, ref string message, CodeIDEPythonComponent owner)
        {
            System.Exception unwrapped = inner.InnerException;
            inner = unwrapped;
            int branch;
            if (inner.InnerException == null) branch = 0; else { branch = 1; }
            int next = branch * -2 + 219;
            state = next;
        }

        /// <summary>
        /// Advances to the next input while the Python argument list is built. While argumentIndex
        /// is below inputs.Count the next step is 242, and after the last input it is 248. With two
        /// inputs, the increment from 1 to 2 ends the loop.
        /// </summary>
        private static void AdvanceArgumentIndex(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref object scratch, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] arguments, ref int inputIndex, ref int dataIndex, ref object data, ref System.Type dataType, ref object goo, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int resultCount, ref int resultIndex, ref PyObject element, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent owner, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int advanced = argumentIndex + 1;
            argumentIndex = advanced;
            int next = (argumentIndex < inputs.Count ? 1 : 0) * -6 + 248;
            state = next;
        }

        /// <summary>
        /// Leaves the name scan with exitMode 4 and exitState 724, the same exit mode that
        /// LeaveLineScan uses with a different exitState.
        /// </summary>
        private static List<string> LeaveNameScan(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<string> names, ref bool includeAll, ref string filter, ref object scratch, ref IEnumerator<string> nameEnumerator, ref string name, ref string normalized, ref string result)
        {
            exitMode = 4;
            exitState = 724;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Routes on whether a process object exists: non-null goes to step 299 and null, with a
        /// stride of 2, to 301. The process is only tested here, never started or read.
        /// </summary>
        private static void CheckProcess(ref int state, ref int exitMode, ref int exitState, System.Exception error, Process process)
        {
            int branch;
            if (process != null) branch = 0; else { branch = 1; }
            int next = branch * 2 + 299;
            state = next;
        }

        /// <summary>
        /// Checks the static line-separator field used by the parameter scan. Null routes to step
        /// 133 and a set value to 134, so a step that fills the field runs only while it is still
        /// null.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> CheckSeparatorCache(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string code, ref string[] lines, ref object scratch, ref string name, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object value, ref string key, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string typeName, ref string description, ref string label, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docHints, ref bool found, ref string[] tokens, ref int tokenIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string argName, ref string argType, ref bool isOutput, ref string access, ref string nickname, ref List<string> inputNames, ref object input, ref object output, ref object attribute, ref object attributeValue, ref List<string> outputNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object current, ref int count, ref string summary, ref bool hasSummary, ref string result, CodeIDEPythonComponent owner)
        {
            int branch;
            if (CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.GetCustomAttributesLineSeparator == null) branch = 0; else { branch = 1; }
            int next = branch * 1 + 133;
            state = next;
            List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> none = default;
            return none;
        }

        /// <summary>
        /// Reads a NUL-terminated ANSI string from native memory at pointer.
        /// Marshal.PtrToStringAnsi returns null for a zero pointer, and string.IsNullOrEmpty treats
        /// that the same as an empty result. Both route to step 596, where the fallback variable
        /// can take over, while real text goes to 589. pointer must point to valid readable memory
        /// ending in a NUL byte when it is non-zero.
        /// </summary>
        private static string ReadAnsiString(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref uint size, ref uint flags, ref nint pointer, ref string text, ref string fallback, ref object scratch, ref string result)
        {
            string read = Marshal.PtrToStringAnsi(pointer);
            text = read;
            int next = (string.IsNullOrEmpty(text) ? 1 : 0) * 7 + 589;
            state = next;
            string none = default;
            return none;
        }

        /// <summary>
        /// Routes on the pyRuntimeInfo field before a selected value is applied. Null goes to step
        /// 381 and a set value to 382. The candidates and value arguments are not used by this
        /// check.
        /// </summary>
        private static bool CheckRuntimeInfo(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref List<string> candidates, ref object scratch, ref string message, ref bool succeeded, ref System.Exception failure, string value, CodeIDEPythonComponent owner)
        {
            int branch;
            if (pyRuntimeInfo == null) branch = 0; else { branch = 1; }
            int next = branch * 1 + 381;
            state = next;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Checks whether the Python DLL exists at the computed dllPath. The formula sends an
        /// existing file to step 33 and a missing one to 32. Nothing else among the many path
        /// variables is read here; they are filled by the surrounding steps.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int exitMode, ref int exitState, ref object scratch, ref string pythonHome, ref string version, ref string majorMinor, ref string compactVersion, ref string baseDir, ref string libDir, ref string dllName, ref string exeName, ref string dllPath, ref string exePath, ref string sitePackages, ref string zipPath, ref string pthPath, ref string candidate, ref string found, ref string message, ref string result, string searchRoot, string preferred, CodeIDEPythonComponent owner)
        {
            int next = (File.Exists(dllPath) ? 1 : 0) * 1 + 32;
            state = next;
        }

        /// <summary>
        /// Finishing step that reports a failed version match by returning false with exitMode 0,
        /// leaving match and version untouched.
        /// </summary>
        private static bool ReturnVersionNotMatched(ref int state, ref int exitMode, ref int exitState, ref object scratch, ref Match match, ref System.Version version, string text)
        {
            bool matched = false;
            exitMode = 0;
            return matched;
        }

        /// <summary>
        /// Returns a zero-length string built from an empty char array and finishes with exitMode
        /// 0. The array is also stored in scratch, which no other step shown here reads.
        /// </summary>
        private static string CreateEmptyString(ref int state, ref int exitMode, ref int exitState, ref object scratch, ref string text)
        {
            char[] chars = new char[0];
            object boxed = chars;
            scratch = boxed;
            string empty = new string(chars);
            exitMode = 0;
            return empty;
        }

        /// <summary>
        /// Calls the Python callable with no arguments and keeps the result in returned for the
        /// next step, 405. The GIL must already be held, as pythonnet requires it for every call
        /// into Python objects; a Python-side error is raised by pythonnet as a PythonException.
        /// </summary>
        private static bool InvokeCallable(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref PyObject callable, ref Py.GILState gil, ref PyObject returned, ref object scratch, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent owner)
        {
            PyObject invoked = callable.Invoke(new PyObject[0]);
            returned = invoked;
            state = 405;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Fetches the input item at dataIndex from Grasshopper as a plain object. Setting data to
        /// null first means a failed GetData, whose boolean result is not checked, leaves null
        /// rather than the previous input's value. Grasshopper values wrapped as IGH_Goo go to step
        /// 229, where they can be unwrapped, and other objects, including null, go to 230.
        /// </summary>
        private static void ReadInputValue(ref int state, ref int exitMode, ref int exitState, System.Exception error, ref object scratch, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref object[] arguments, ref int inputIndex, ref int dataIndex, ref object data, ref System.Type dataType, ref object goo, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo valueMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int resultCount, ref int resultIndex, ref PyObject element, ref PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent owner, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            object empty = null;
            data = empty;
            dataAccess.GetData<object>(dataIndex, ref data);
            int branch;
            if (data is IGH_Goo) branch = 0; else { branch = 1; }
            int next = branch * 1 + 229;
            state = next;
        }
    }
}
