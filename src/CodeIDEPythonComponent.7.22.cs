/*
 * Runs the work of a Grasshopper component that hosts Python as small static step functions. Each
 * step receives the running operation's locals by reference, does one action, and writes the
 * number of the next step into state. A step returns a default value unless it ends its flow. The
 * steps cover parsing script parameters through cached dynamic call sites, probing a Python
 * executable through a child process, detecting runtimes, collecting module lists, reading bounds
 * from a script scope, checking the GIL during a solve, and restoring or saving the script. Values
 * pass between steps only through the ref parameters and the component instance, so a step relies
 * on earlier steps having filled the locals it reads. Steps that end a path set exitKind, and some
 * of them also set resumeState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;

// General purpose component to run a Python Script against Rhino and Grasshopper

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the current node through the cached ReadNode site and stores the result in value,
        /// which ParseStepConvertValue later passes to the ConvertValue site. Only the readiness of
        /// the NodeName site picks the next state; the value read has no effect on it. Worked: with
        /// NodeName already created, 1 * 1 + 108 gives 109; with it still null, the result is 108.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepReadNode(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            object nodeValue = DynamicSites.ReadNode.Target(DynamicSites.ReadNode, node);
            value = nodeValue;
            int siteReady = DynamicSites.NodeName != null ? 1 : 0;
            int next = siteReady * 1 + 108;
            state = next;
            return default(List<ScriptParameters.ParamInfo>);
        }

        /// <summary>
        /// Writes no state and returns no real value. It pairs exitKind 3 with resumeState 615.
        /// ProbeStepLeaveEarly (613), ProbeStepLeaveLate (676) and ProbeStepHandleError (756) make
        /// the same pairing, so those steps differ in the resumeState they record, and
        /// ProbeStepHandleError also records the error.
        /// </summary>
        private static string ProbeStepLeave(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object info, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref IDisposable disposable)
        {
            exitKind = 3;
            resumeState = 615;
            return default(string);
        }

        /// <summary>
        /// Tests result, which ParseStepReadItem filled. The comparison is made through dynamic, so
        /// the runtime type of result decides how equality with null is evaluated. Worked: a null
        /// result gives 1 * 18 + 160 = 178; any other value gives 160.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepCheckResultNull(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            int next = (((dynamic)result == null) ? 1 : 0) * 18 + 160;
            state = next;
            return default(List<ScriptParameters.ParamInfo>);
        }

        /// <summary>
        /// Ends the module flow with exitKind 2. The returned false comes from default(bool), not
        /// from any check, and neither state nor any local is written here.
        /// </summary>
        private static bool ModulesStepReturn(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string script, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object ast, ref object tree, ref object walker, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string aliasName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isBuiltin, ref string error, CodeIDEPythonComponent component)
        {
            exitKind = 2;
            return default(bool);
        }

        /// <summary>
        /// Branches on whether a GIL state object is currently held in gil. Worked: gil null gives
        /// 1 * 1 + 272 = 273; gil set gives 0 + 272 = 272.
        /// </summary>
        private static void SolveStepCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ScriptParameters.ParamInfo> inputs, ref List<ScriptParameters.ParamInfo> outputs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericGet, ref object tree, ref Type treeType, ref object treeValue, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple returned, ref PyObject returnValue, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int noGil = gil != null ? 0 : 1;
            int next = noGil * 1 + 272;
            state = next;
        }

        /// <summary>
        /// Returns the result of SamePath directly with exitKind 0. SamePath compares the
        /// component's configured PythonExe with the PythonExe of the given runtime. This step
        /// leaves state unchanged, so it is a single-step predicate rather than part of a longer
        /// chain.
        /// </summary>
        private static bool MatchesSelectedRuntime(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool matches = SamePath(component.RuntimeSettings.PythonExe, runtime.PythonExe);
            exitKind = 0;
            return matches;
        }

        /// <summary>
        /// Reads the current item through the ReadItem site into result, which
        /// ParseStepCheckResultNull tests afterwards. Worked: if the IsTrue site already exists,
        /// the next state is 159; otherwise it is 158.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepReadItem(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            object itemResult = DynamicSites.ReadItem.Target(DynamicSites.ReadItem, item);
            result = itemResult;
            int siteReady = DynamicSites.IsTrue != null ? 1 : 0;
            int next = siteReady * 1 + 158;
            state = next;
            return default(List<ScriptParameters.ParamInfo>);
        }

        /// <summary>
        /// Passes value, as set by ParseStepReadNode, through the ConvertValue site and keeps the
        /// output in converted. Worked: a ready CheckConverted site gives 129, and a null one gives
        /// 128.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepConvertValue(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            object convertedValue = DynamicSites.ConvertValue.Target(DynamicSites.ConvertValue, value);
            converted = convertedValue;
            int siteReady = DynamicSites.CheckConverted != null ? 1 : 0;
            int next = siteReady * 1 + 128;
            state = next;
            return default(List<ScriptParameters.ParamInfo>);
        }

        /// <summary>
        /// Restores the deserialised file content first and the dependencies second. IsRestored is
        /// set only after both calls return, so an exception from either call leaves the flag
        /// unchanged.
        /// </summary>
        private static void RestoreStepRestore(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.IsRestored = true;
            exitKind = 0;
        }

        /// <summary>
        /// TryGetScriptPath fills scriptPath through its out parameter, whatever it returns.
        /// Worked: a found path gives 0 * 2 + 389 = 389; a missing path gives 1 * 2 + 389 = 391.
        /// </summary>
        private static void ScriptStepTryGetPath(ref int state, ref int exitKind, ref int resumeState, ref string scriptPath, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            bool hasPath = component.TryGetScriptPath(out scriptPath);
            found = hasPath;
            int missing = found ? 0 : 1;
            int next = missing * 2 + 389;
            state = next;
        }

        /// <summary>
        /// Marks an early exit from the probe flow: exitKind 3 with resumeState 613. It writes no
        /// other local.
        /// </summary>
        private static string ProbeStepLeaveEarly(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object info, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref IDisposable disposable)
        {
            exitKind = 3;
            resumeState = 613;
            return default(string);
        }

        /// <summary>
        /// Sets result to BoundingBox.Empty before any check, so a path that stops before a box is
        /// computed still leaves the empty box in the caller's variable. Worked: a null ScriptScope
        /// gives 398, and a present one gives 397. An uninitialized engine in BoundsStepCheckEngine
        /// also leads to 398.
        /// </summary>
        private static bool BoundsStepInit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref PyObject scope, ref Py.GILState gil, ref PyObject bounds, ref object value, ref BoundingBox box, ref object item, ref bool found, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            result = BoundingBox.Empty;
            int noScope = component.ScriptScope != null ? 0 : 1;
            int next = noScope * 1 + 397;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Starts reading standard output and standard error asynchronously before waiting on the
        /// process. Waiting first could stall if the child fills a redirected pipe while nothing
        /// drains it.
        /// </summary>
        private static string ProcessStepReadOutput(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string arguments, ref Process starting, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string output, CodeIDEPythonComponent component)
        {
            Task<string> readOutput = process.StandardOutput.ReadToEndAsync();
            outputTask = readOutput;
            Task<string> readError = process.StandardError.ReadToEndAsync();
            errorTask = readError;
            // WaitForExit(60000) waits at most sixty seconds and returns false on timeout.
            bool exited = process.WaitForExit(60000);
            // KillProcess runs on timeout, so the pending reads below reach end of stream instead
            // of waiting on a live child.
            if (!exited) KillProcess(process);
            // Blocks until both reads finish. The standard output text is not stored by this step,
            // while errorText receives the standard error text. Worked: exiting in time gives 1 +
            // 371 = 372, and a timeout gives 371.
            _ = outputTask.Result;
            string error = errorTask.Result;
            errorText = error;
            int next = (exited ? 1 : 0) * 1 + 371;
            state = next;
            return default(string);
        }

        /// <summary>
        /// Calls Dispose without a null check, so disposable must already hold an object when this
        /// step runs. It sets exitKind 4; ExecuteStepReleaseGil and ProbeStepEndFinally also set
        /// exitKind 4.
        /// </summary>
        private static string ProbeStepDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object info, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref string major, ref string minor, ref string patch, ref IDisposable disposable)
        {
            disposable.Dispose();
            exitKind = 4;
            return default(string);
        }

        /// <summary>
        /// Checks only whether the ReadInput site has been created, and performs no read. Worked: a
        /// ready site gives 144, and a missing site gives 143.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepCheckInputSite(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            int siteReady = DynamicSites.ReadInput != null ? 1 : 0;
            int next = siteReady * 1 + 143;
            state = next;
            return default(List<ScriptParameters.ParamInfo>);
        }

        /// <summary>
        /// A non-generic IEnumerator does not have to implement IDisposable, so the as cast can
        /// yield null. Worked: a null result gives 1 * 1 + 77 = 78; a disposable enumerator gives
        /// 77.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepGetDisposable(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            IDisposable enumeratorDisposable = enumerator as IDisposable;
            disposable = enumeratorDisposable;
            int missing = disposable != null ? 0 : 1;
            int next = missing * 1 + 77;
            state = next;
            return default(List<ScriptParameters.ParamInfo>);
        }

        /// <summary>
        /// Matches the current line against pattern and keeps the Match in match for later steps.
        /// Worked: a successful match gives 84, and a failed match gives 85.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepMatchLine(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            Match lineMatch = pattern.Match(line);
            match = lineMatch;
            int failed = match.Success ? 0 : 1;
            int next = failed * 1 + 84;
            state = next;
            return default(List<ScriptParameters.ParamInfo>);
        }

        /// <summary>
        /// Returns true without reading minimum, actual, versionText or runtime, with exitKind 0.
        /// The result therefore never depends on the runtime passed in.
        /// </summary>
        private static bool AcceptAnyRuntime(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref Version minimum, ref Version actual, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool result = true;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Moves on to state 189 unconditionally and reads no locals.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepContinue(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            state = 189;
            return default(List<ScriptParameters.ParamInfo>);
        }

        /// <summary>
        /// Like AcceptAnyRuntime, this returns true with exitKind 0 and inspects none of its
        /// inputs.
        /// </summary>
        private static bool AcceptAnyVersion(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref Version minimum, ref Version actual, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool result = true;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Marks the late exit from the probe flow: exitKind 3 with resumeState 676, the last of
        /// the probe resume values.
        /// </summary>
        private static string ProbeStepLeaveLate(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object info, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref string major, ref string minor, ref string patch, ref IDisposable disposable)
        {
            exitKind = 3;
            resumeState = 676;
            return default(string);
        }

        /// <summary>
        /// Disposing the Py.GILState releases the Python global interpreter lock held by this
        /// thread. Without this step, other threads waiting on Python would stay blocked. There is
        /// no null check, so gil must be set before this step runs.
        /// </summary>
        private static void ExecuteStepReleaseGil(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Advances the node enumerator. Worked: when a next element exists, 1 * -27 + 179 = 152;
        /// once the sequence is exhausted, the result is 0 + 179 = 179.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            int next = (enumerator.MoveNext() ? 1 : 0) * -27 + 179;
            state = next;
            return default(List<ScriptParameters.ParamInfo>);
        }

        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct, and it is passed by ref so the caller's
        /// position advances rather than a copy's. Each candidate path goes to ProbeRuntime with
        /// the caller's quiet flag and false as the last argument. Any error text lands in error.
        /// Worked: a probed runtime gives 558, and null gives 1 * 2 + 558 = 560.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> DetectStepProbeCandidate(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref bool quiet, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidates, ref string candidate, ref string error, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent component)
        {
            string currentCandidate = candidates.Current;
            candidate = currentCandidate;
            CodeIDEPythonComponent.PyRuntimeInfo probed = component.ProbeRuntime(candidate, quiet, out error, false);
            runtime = probed;
            int missing = runtime != null ? 0 : 1;
            int next = missing * 2 + 558;
            state = next;
            return default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
        }

        /// <summary>
        /// Takes pendingException as the caught error and copies its Message. The step dereferences
        /// pendingException without a check, so it must only run when an exception is pending. It
        /// then clears runtime so no partly built result survives the failure, and sets exitKind 3
        /// with resumeState 756.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ProbeStepHandleError(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref Process process, ref string output, ref string error, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo cached, ref string version, ref string home, ref Exception caught, ref string message, string pythonExe, bool quiet, bool useCache)
        {
            Exception exception = pendingException;
            caught = exception;
            message = caught.Message;
            runtime = null;
            exitKind = 3;
            resumeState = 756;
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        /// <summary>
        /// Returns the modules list object itself, not a copy, with exitKind 0. Later changes made
        /// through either reference are seen by both.
        /// </summary>
        private static List<string> ModulesStepReturnList(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref string script, ref List<string> modules, ref HashSet<string> seen, ref string[] parts, ref int index, ref string entry, ref List<string>.Enumerator enumerator, ref string module, CodeIDEPythonComponent component)
        {
            List<string> result = modules;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// SharedRuntimes is written from a static method, so it is static. Each component added to
        /// a document therefore replaces the runtime list that all instances share. Discovery runs
        /// before the document is passed on to AddedToDocument.
        /// </summary>
        private static void AddedStepRegister(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, GH_Document document)
        {
            SharedRuntimes = component.DiscoverRuntimes();
            ((CodeIDEBaseComponent)component).AddedToDocument(document);
            exitKind = 0;
        }

        /// <summary>
        /// Writes the script into the folder returned by GetScriptFolderPath, with
        /// GetComponentIdentifier as the second argument. It then ends with exitKind 0.
        /// </summary>
        private static void SaveStepWriteScript(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }

        /// <summary>
        /// Worked: an initialized Python engine gives 1 * 1 + 398 = 399, and an uninitialized one
        /// gives 398.
        /// </summary>
        private static bool BoundsStepCheckEngine(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref PyObject scope, ref Py.GILState gil, ref PyObject bounds, ref object value, ref BoundingBox box, ref object item, ref bool found, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            int next = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 398;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Sets exitKind 4 like ProbeStepDisposeEnumerator, but it disposes nothing and writes no
        /// locals.
        /// </summary>
        private static string ProbeStepEndFinally(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object info, ref Regex pattern, ref IEnumerator enumerator, ref string output, ref string line, ref string version, ref IDisposable disposable)
        {
            exitKind = 4;
            return default(string);
        }

        /// <summary>
        /// Prepares the line scan of code. It creates a fresh name-to-pair dictionary, sets
        /// inDocstring to false and resets lineIndex to 0 before handing over to state 86.
        /// Splitting only on '\n' keeps a trailing '\r' on each line of CRLF text, and the pattern
        /// used in ParseStepMatchLine then sees that character. Worked: "a\nb\n" splits into "a",
        /// "b" and a final empty entry.
        /// </summary>
        private static List<ScriptParameters.ParamInfo> ParseStepBeginAnnotations(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParamInfo> results, ref string source, ref string[] lines, ref object scope, ref string text, ref Py.GILState gil, ref object module, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeInfo, ref string code, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator enumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedAnnotations, ref bool inDocstring, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int index, ref int count, ref int start, ref int end, ref object target, ref string targetName, ref string valueText, ref bool hasDefault, ref string defaultText, ref string hint, ref List<string> names, ref object value, ref object annotation, ref object converted, ref object element, ref List<string> items, ref object item, ref object result, ref IEnumerator itemEnumerator, ref object current, ref int position, ref string label, ref bool flag, ref string path, CodeIDEPythonComponent component)
        {
            Dictionary<string, ValueTuple<string, string>> found = new Dictionary<string, ValueTuple<string, string>>();
            parsedAnnotations = found;
            bool docstring = false;
            inDocstring = docstring;
            string[] split = code.Split(new char[] { '\n' });
            codeLines = split;
            int first = 0;
            lineIndex = first;
            state = 86;
            return default(List<ScriptParameters.ParamInfo>);
        }
    }
}
