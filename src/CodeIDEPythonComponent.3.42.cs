/*
 * These are the individual steps of a Python-backed Grasshopper component, each a static method
 * that does one small action and then reports where control goes. Apart from static members such
 * as _pythonModule and DynamicSites, the steps keep no state of their own. Every working value
 * (indices, enumerators, Python handles, parameter lists) is passed by ref, so one step's changes
 * are seen by the step that runs after it, and the component instance arrives as me. A step either
 * sets nextState, usually by comparing a loop index or testing for null, or sets exitState (with
 * caseState in some steps) to close the current sequence. Steps that hand back a real result set
 * exitState to 0. The work covered includes registering parameters from ParamDefinitions,
 * splitting definitions into inputs and outputs, calling the cached Python function, reading type
 * hints and building runtime paths.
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
using Grasshopper.Kernel;
using Python.Runtime;
using ParamDefinition = GhostWriter.src.ScriptParser.Signature.ParamDefinition;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Moves the input walk to the next parameter definition. Only inputDefIndex advances here,
        /// whereas the output step also advances its parameter index, so inputParamIndex is left
        /// for other steps to move.
        /// </summary>
        private static void AdvanceInputParamLoop(ref int nextState, ref int exitState, ref int caseState, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref int inputParamIndex, ref int inputDefIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputParamIndex, ref int outputDefIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent me)
        {
            inputDefIndex++;
            // The test runs after the increment, so it asks whether the new index is still valid.
            // With 3 definitions, index 1 becomes 2 and the first state is chosen, while index 2
            // becomes 3 and the second state is chosen. Count is read afresh on each call.
            nextState = inputDefIndex < me.ParamDefinitions.Count ? 195 : 204;
        }

        /// <summary>
        /// Supplies the component's exposure, which Grasshopper uses to place it in the third
        /// section of its ribbon panel.
        /// </summary>
        private static GH_Exposure GetExposureValue(ref int nextState, ref int exitState, ref int caseState)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            // An exitState of 0 goes with a finished result, as in the other steps that return a
            // value.
            exitState = 0;
            return exposure;
        }

        /// <summary>
        /// Closes a log-building sequence from its exception path by setting exitState to 3. It
        /// returns null, does not read caught and leaves nextState as it was.
        /// </summary>
        private static string EnterLogCatch(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<string> lines, ref string message, ref string pyMessage, ref object lockObject, ref string logText, ref List<string>.Enumerator lineEnumerator, ref string builder, ref string[] parts, ref int partIndex, ref string chunk, ref IEnumerator<string> chunkEnumerator, ref string part, ref IEnumerator<string> pendingEnumerator, ref string pending, ref string result)
        {
            exitState = 3;
            return default(string);
        }

        /// <summary>
        /// Closes a block of the installed-package check with exitState 4 and caseState 605.
        /// nextState is not changed, so what follows depends on how the caller reads that pair. The
        /// false it returns is not computed from any package data.
        /// </summary>
        private static bool LeaveImportCheckBlock(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref string moduleName, ref string packageName, ref HashSet<string> installed, ref Py.GILState gil, ref object lockObject, ref object importlib, ref object metadata, ref object distributions, ref IEnumerator distEnumerator, ref object distribution, ref IEnumerator nameEnumerator, ref object nameItem, ref string name, ref IDisposable disposable, ref int index, ref string normalized, ref bool found, ref string version, CodeIDEPythonComponent me)
        {
            exitState = 4;
            caseState = 605;
            return default(bool);
        }

        /// <summary>
        /// Derives the full path of the runtime library from the detected runtime info, then
        /// branches on whether a library folder is known.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo BuildPythonDllPath(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref object lockObject, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler message, ref CodeIDEPythonComponent.PyRuntimeInfo detected, ref string[] outputLines, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string dllPath, ref string libPath, ref string homePath, ref Exception failure, ref string line, string pythonPath, bool logPath)
        {
            // Path.Combine inserts a directory separator when needed, so a home of C:\Py and a
            // VersionDll of x.dll give C:\Py\x.dll. A rooted VersionDll is returned as it stands,
            // and a null part throws ArgumentNullException.
            dllPath = Path.Combine(runtime.PythonHome, runtime.VersionDll);
            // IsNullOrEmpty treats null and empty alike, so a missing PythonLib and an empty one
            // lead to the same next step.
            nextState = string.IsNullOrEmpty(runtime.PythonLib) ? 513 : 514;
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        private static List<ParamDefinition> CheckParseSite(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<ParamDefinition> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool isList, ref string[] hintLines, ref int hintIndex, ref string hintLine, ref Match hintMatch, ref int endLine, ref int startLine, ref int column, ref int currentLine, ref object returnNode, ref string returnName, ref string returnType, ref bool hasReturn, ref string docString, ref string paramDescription, ref List<string> names, ref object arg, ref object currentArgument, ref object annotation, ref object currentKeyword, ref List<string> outputNames, ref object element, ref object value, ref IEnumerator elementEnumerator, ref object item, ref int count, ref string text, ref bool found, ref string label, CodeIDEPythonComponent me)
        {
            // ParseSite is read through the type name, so it is shared by every instance of the
            // component. A step for the unset case and a step for the set case are chosen here.
            nextState = CodeIDEPythonComponent.DynamicSites.ParseSite == null ? 121 : 122;
            return default(List<ParamDefinition>);
        }

        /// <summary>
        /// Closes a native-call block with exitState 4 and caseState 364. The code-page values and
        /// the handle are left untouched here.
        /// </summary>
        private static string LeaveNativeCallBlock(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref uint codePage, ref uint previousCodePage, ref nint handle, ref string text, ref string result, ref object lockObject, ref string message)
        {
            exitState = 4;
            caseState = 364;
            return default(string);
        }

        private static void CheckScriptFileExists(ref int nextState, ref int exitState, ref int caseState, ref object lockObject, ref string header, ref string imports, ref string inputs, ref string outputs, ref string wrapper, ref string body, ref string footer, ref string scriptPath, ref string dataPath, ref string outputPath, ref string errorPath, ref string logPath, ref string runner, ref string indent, ref DefaultInterpolatedStringHandler builder, ref string template, ref string line, ref string existing, ref string combined, string script, string folder, CodeIDEPythonComponent me)
        {
            // File.Exists returns false instead of throwing for a null, empty or malformed path
            // and when access is denied. All of these take the same branch as a file that really
            // is absent.
            nextState = File.Exists(scriptPath) ? 29 : 28;
        }

        private static List<ParamDefinition> CompareLineIndex(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<ParamDefinition> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool isList, ref string[] hintLines, ref int hintIndex, ref string hintLine, ref Match hintMatch, ref int endLine, ref int startLine, ref int column, ref int currentLine, ref object returnNode, ref string returnName, ref string returnType, ref bool hasReturn, ref string docString, ref string paramDescription, ref List<string> names, ref object arg, ref object currentArgument, ref object annotation, ref object currentKeyword, ref List<string> outputNames, ref object element, ref object value, ref IEnumerator elementEnumerator, ref object item, ref int count, ref string text, ref bool found, ref string label, CodeIDEPythonComponent me)
        {
            // The strict less-than makes endLine exclusive. With endLine 7, a currentLine of 6
            // takes the first branch and 7 takes the second. If currentLine already starts at or
            // past endLine, the first branch is never taken.
            nextState = currentLine < endLine ? 82 : 92;
            return default(List<ParamDefinition>);
        }

        private static List<ParamDefinition> ReadNextKeyword(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<ParamDefinition> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool isList, ref string[] hintLines, ref int hintIndex, ref string hintLine, ref Match hintMatch, ref int endLine, ref int startLine, ref int column, ref int currentLine, ref object returnNode, ref string returnName, ref string returnType, ref bool hasReturn, ref string docString, ref string paramDescription, ref List<string> names, ref object arg, ref object currentArgument, ref object annotation, ref object currentKeyword, ref List<string> outputNames, ref object element, ref object value, ref IEnumerator elementEnumerator, ref object item, ref int count, ref string text, ref bool found, ref string label, CodeIDEPythonComponent me)
        {
            // IEnumerator.Current is meaningful only after MoveNext has returned true, so this
            // step may run only after a successful advance of argEnumerator.
            currentKeyword = argEnumerator.Current;
            // The branch depends only on whether the shared KeywordSite is still null, not on the
            // keyword just read.
            nextState = CodeIDEPythonComponent.DynamicSites.KeywordSite == null ? 125 : 126;
            return default(List<ParamDefinition>);
        }

        private static void DisposeKeywordArguments(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref object lockObject, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref object[] arguments, ref int argIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int pyIndex, ref bool hasKwargs, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent me, IGH_DataAccess dataAccess)
        {
            // Releases the Python dictionary that held the keyword arguments. After this, kwargs
            // must not be handed to Python again. exitState 4 then ends the sequence.
            kwargs.Dispose();
            exitState = 4;
        }

        private static void SplitParamDefinitions(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref object lockObject, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref object[] arguments, ref int argIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int pyIndex, ref bool hasKwargs, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent me, IGH_DataAccess dataAccess)
        {
            // Where keeps source order, so inputs and outputs keep the order the definitions have
            // in ParamDefinitions. That order is what lines up each arguments slot with its input
            // definition.
            inputs = me.ParamDefinitions.Where(IsInputDefinition).ToList();
            outputs = me.ParamDefinitions.Where(IsOutputDefinition).ToList();
            // arguments gets one slot per input: 5 definitions of which 3 are inputs give a
            // 3-element array, and no inputs give an empty array. Both cursors are reset to 0 so
            // filling starts from the first slot.
            arguments = new object[inputs.Count];
            argIndex = 0;
            outputIndex = 0;
            nextState = 249;
        }

        private static List<ParamDefinition> ReadNextArgument(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<ParamDefinition> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool isList, ref string[] hintLines, ref int hintIndex, ref string hintLine, ref Match hintMatch, ref int endLine, ref int startLine, ref int column, ref int currentLine, ref object returnNode, ref string returnName, ref string returnType, ref bool hasReturn, ref string docString, ref string paramDescription, ref List<string> names, ref object arg, ref object currentArgument, ref object annotation, ref object currentKeyword, ref List<string> outputNames, ref object element, ref object value, ref IEnumerator elementEnumerator, ref object item, ref int count, ref string text, ref bool found, ref string label, CodeIDEPythonComponent me)
        {
            // As with keywords, this must follow a MoveNext that returned true. The next step is
            // then chosen only by whether ArgumentSite is still null.
            currentArgument = argEnumerator.Current;
            nextState = CodeIDEPythonComponent.DynamicSites.ArgumentSite == null ? 105 : 106;
            return default(List<ParamDefinition>);
        }

        private static void EnterInvokeCatch(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref object lockObject, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref object[] arguments, ref int argIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int pyIndex, ref bool hasKwargs, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent me, IGH_DataAccess dataAccess)
        {
            // Entry taken when the script call throws. It records exitState 3 with caseState 288
            // and does not read caught itself.
            exitState = 3;
            caseState = 288;
        }

        private static List<ParamDefinition> GetEnumeratorDisposable(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<ParamDefinition> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool isList, ref string[] hintLines, ref int hintIndex, ref string hintLine, ref Match hintMatch, ref int endLine, ref int startLine, ref int column, ref int currentLine, ref object returnNode, ref string returnName, ref string returnType, ref bool hasReturn, ref string docString, ref string paramDescription, ref List<string> names, ref object arg, ref object currentArgument, ref object annotation, ref object currentKeyword, ref List<string> outputNames, ref object element, ref object value, ref IEnumerator elementEnumerator, ref object item, ref int count, ref string text, ref bool found, ref string label, CodeIDEPythonComponent me)
        {
            // The as cast yields null for enumerators that do not implement IDisposable, so the
            // branch separates those that need disposing from those that do not. Nothing is
            // disposed in this step.
            disposable = nodeEnumerator as IDisposable;
            nextState = disposable != null ? 182 : 183;
            return default(List<ParamDefinition>);
        }

        /// <summary>
        /// Casting to the base type does not bypass virtual dispatch, so an override of
        /// AfterSolveInstance would still run. The message enumerator and message are not used
        /// here. exitState 0 closes the sequence.
        /// </summary>
        private static void FinishSolveInstance(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent me)
        {
            ((CodeIDEBaseComponent)me).AfterSolveInstance();
            exitState = 0;
        }

        private static void EnterOutputCatch(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref object lockObject, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref object[] arguments, ref int argIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int pyIndex, ref bool hasKwargs, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent me, IGH_DataAccess dataAccess)
        {
            // Uses the same exitState 3 as the invoke catch but caseState 291 instead of 288, so
            // the two exception paths stay distinguishable after they are entered.
            exitState = 3;
            caseState = 291;
        }

        private static string LeaveLogBlock(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<string> lines, ref string message, ref string pyMessage, ref object lockObject, ref string logText, ref List<string>.Enumerator lineEnumerator, ref string builder, ref string[] parts, ref int partIndex, ref string chunk, ref IEnumerator<string> chunkEnumerator, ref string part, ref IEnumerator<string> pendingEnumerator, ref string pending, ref string result)
        {
            // Closes a log block with exitState 5 and caseState 416, returning null without
            // building any text.
            exitState = 5;
            caseState = 416;
            return default(string);
        }

        private static Dictionary<string, object> ReturnValueMap(ref int nextState, ref int exitState, ref int caseState, ref Dictionary<string, object> values, ref object lockObject)
        {
            // The same dictionary instance is returned, not a copy, so later changes made through
            // either reference are seen through both.
            Dictionary<string, object> result = values;
            exitState = 0;
            return result;
        }

        private static void CheckPythonModule(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent me)
        {
            // _pythonModule is static, so whether a module is already present is shared by all
            // component instances. Null and non-null lead to different steps.
            nextState = _pythonModule == null ? 222 : 227;
        }

        private static bool ReturnNotInstalled(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref string moduleName, ref string packageName, ref HashSet<string> installed, ref Py.GILState gil, ref object lockObject, ref object importlib, ref object metadata, ref object distributions, ref IEnumerator distEnumerator, ref object distribution, ref IEnumerator nameEnumerator, ref object nameItem, ref string name, ref IDisposable disposable, ref int index, ref string normalized, ref bool found, ref string version, CodeIDEPythonComponent me)
        {
            // Ends the installed check with false and exitState 0, whatever values the other ref
            // locals hold at this point.
            bool result = false;
            exitState = 0;
            return result;
        }

        private static void InvokeScriptFunction(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref object lockObject, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref object[] arguments, ref int argIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int pyIndex, ref bool hasKwargs, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent me, IGH_DataAccess dataAccess)
        {
            // UpdateCacheScriptObject is called before the cast and the call, so any change it
            // makes to _scriptFunction takes effect for this invocation.
            me.UpdateCacheScriptObject();
            // The direct cast throws InvalidCastException if _scriptFunction is not a PyObject.
            // Invoke passes argsTuple as positional arguments and kwargs as keyword arguments, and
            // an error raised in Python surfaces as PythonException.
            pyResult = ((PyObject)me._scriptFunction).Invoke(argsTuple, kwargs);
            // The result is handled by one step when more than one output is declared and by
            // another when there are zero or one.
            nextState = outputs.Count > 1 ? 264 : 274;
        }

        /// <summary>
        /// Creates, labels and registers one output parameter for the current definition, then
        /// advances the output walk.
        /// </summary>
        private static void RegisterOutputParam(ref int nextState, ref int exitState, ref int caseState, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref int inputParamIndex, ref int inputDefIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputParamIndex, ref int outputDefIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent me)
        {
            // CreateInstance needs a public parameterless constructor on outputType. The cast
            // throws if the created object is not an IGH_Param.
            newOutput = (IGH_Param)Activator.CreateInstance(outputType);
            newOutput.Name = me.ParamDefinitions[outputDefIndex].Name;
            // Name and NickName both take the definition's name, so the short label shown on the
            // component is the full name.
            newOutput.NickName = me.ParamDefinitions[outputDefIndex].Name;
            newOutput.Description = me.ParamDefinitions[outputDefIndex].Description;
            // Access decides whether Grasshopper treats this output as a single item, a list or a
            // tree.
            newOutput.Access = me.ParamDefinitions[outputDefIndex].Access;
            me.Params.RegisterOutputParam(newOutput);
            // Both indices advance together, one parameter per definition handled. The range test
            // then works as in the input walk: with 4 definitions, index 3 becomes 4 and control
            // takes the second state.
            outputParamIndex++;
            outputDefIndex++;
            nextState = outputDefIndex < me.ParamDefinitions.Count ? 205 : 214;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo AddCandidatePath(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref bool found, ref List<string> candidates, ref string candidate, ref object lockObject, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string home, ref List<string> existing, ref List<string> searchDirs, ref IEnumerator<string> dirEnumerator, ref string dir, ref string dllName, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string versionText, ref CodeIDEPythonComponent.PyRuntimeInfo result, string requestedVersion, CodeIDEPythonComponent me)
        {
            // List.Add accepts duplicates and null, so a candidate added twice appears twice in
            // candidates.
            candidates.Add(candidate);
            nextState = candidates.Count == 0 ? 483 : 488;
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        private static string ReadProcessOutputFile(ref int nextState, ref int exitState, ref int caseState, ref object lockObject, ref string output, ref Process pyProcess, ref Process runningProcess, ref Task<string> stdoutTask, ref Task<string> stderrTask, ref string arguments, ref string outputPath, CodeIDEPythonComponent me)
        {
            // ReadAllText loads the whole file into memory, detecting the encoding from a byte
            // order mark and otherwise reading UTF-8. A missing file throws FileNotFoundException
            // rather than giving an empty string.
            string text = File.ReadAllText(outputPath);
            exitState = 0;
            return text;
        }

        private static bool ReturnVersionMismatch(ref int nextState, ref int exitState, ref int caseState, ref object lockObject, ref Match versionMatch, ref Version version, string versionText)
        {
            // Returns false with exitState 0 without looking at versionMatch, version or
            // versionText.
            bool result = false;
            exitState = 0;
            return result;
        }

        private static void FinishProcessCleanup(ref int nextState, ref int exitState, ref int caseState, Exception caught, Process process)
        {
            // Ends the cleanup sequence with exitState 0. The process object is not touched in
            // this step.
            exitState = 0;
        }

        /// <summary>
        /// Stores one regex match taken from the hint lines into hintMap, then moves the scan to
        /// the next line.
        /// </summary>
        private static List<ParamDefinition> AddTypeHintMatch(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<ParamDefinition> result, ref string scriptText, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool isList, ref string[] hintLines, ref int hintIndex, ref string hintLine, ref Match hintMatch, ref int endLine, ref int startLine, ref int column, ref int currentLine, ref object returnNode, ref string returnName, ref string returnType, ref bool hasReturn, ref string docString, ref string paramDescription, ref List<string> names, ref object arg, ref object currentArgument, ref object annotation, ref object currentKeyword, ref List<string> outputNames, ref object element, ref object value, ref IEnumerator elementEnumerator, ref object item, ref int count, ref string text, ref bool found, ref string label, CodeIDEPythonComponent me)
        {
            // Group 1 is the key and groups 2 and 3 form the value. The same name hinted twice
            // overwrites the first entry. A group that did not take part in the match yields an empty string.
            hintMap[hintMatch.Groups[1].Value] = (hintMatch.Groups[2].Value, hintMatch.Groups[3].Value);
            // The index advances only after the entry is stored. With 3 hint lines, index 2
            // becomes 3 and control leaves the scan; with 0 lines, this step would be the only
            // place the index is tested.
            hintIndex++;
            nextState = hintIndex < hintLines.Length ? 70 : 77;
            return default(List<ParamDefinition>);
        }

        private static List<string> ReturnPathList(ref int nextState, ref int exitState, ref int caseState, Exception caught, ref List<string> paths, ref object lockObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, string output)
        {
            // Returns the same list instance held in paths, not a copy, so the caller shares it
            // with the ref local.
            List<string> result = paths;
            exitState = 0;
            return result;
        }
    }
}
