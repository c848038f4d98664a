/*
 * Implements one Grasshopper component as many small static step methods, each doing one action
 * and then choosing the next step by writing a number into state. Each method takes a group's
 * locals by ref, so a variable set in one step is read by a later step. Related steps share the
 * same long parameter list: script invocation, signature parsing, parameter sync, runtime
 * discovery, module cleanup, package handling and document context. Leaving a step sequence is
 * signalled through exitState, with resumeState naming a later step number where one is set. Steps
 * that return a value return default unless exitState is 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using ParamInfo = GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static void ExitSolveStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref object scratch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object typedInstance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Writes no new state, so stepping stops here; exit code 5 is paired with resume step
            // 284. Setting state as well would be needed if stepping were meant to continue.
            exitState = 5;
            resumeState = 284;
        }

        private static List<ParamInfo> InvokeDynamicConversionStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref List<ParamInfo> parameters, ref string code, ref string[] codeLines, ref object moduleObject, ref string moduleName, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object functionNode, ref string functionName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool isOutput, ref string[] hintParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string argumentType, ref bool isList, ref string description, ref string access, ref List<string> names, ref object callTarget, ref object returns, ref object converted, ref object returnNode, ref List<string> returnNames, ref object element, ref object elements, ref IEnumerator elementEnumerator, ref object elementNode, ref int nameIndex, ref string name, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
            // Calls the delegate held in the static holder's Target, passing the holder itself
            // first and callTarget second, and stores the outcome in converted for later steps.
            // The branch that follows goes to 118 when the other static field is still null and to
            // 119 once it is set, so a null check on that field picks between two paths.
            converted = CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.KeyContainerPermissionAccessEntryVTERROR.Target.Invoke(CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.KeyContainerPermissionAccessEntryVTERROR, callTarget);
            state = CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.PolicyStatementAttributeFileLoadFrom == null ? 118 : 119;
            return default;
        }

        private static void ApplyOutputParamInfo(ref int state, ref int exitState, ref int resumeState, ref List<ParamInfo> inputInfos, ref List<ParamInfo> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object scratch, CodeIDEPythonComponent component)
        {
            // Copies one parsed entry onto an existing output parameter. Name and NickName both
            // take the entry's Name. The entry comes from the component's own list at
            // outputInfoIndex, not from the outputInfos argument, so both indices must be in range
            // for their lists or an ArgumentOutOfRangeException is thrown.
            component.Params.Output[outputIndex].Name = component.PushpushgetHasInfo[outputInfoIndex].Name;
            component.Params.Output[outputIndex].NickName = component.PushpushgetHasInfo[outputInfoIndex].Name;
            component.Params.Output[outputIndex].Description = component.PushpushgetHasInfo[outputInfoIndex].Description;
            component.Params.Output[outputIndex].Access = component.PushpushgetHasInfo[outputInfoIndex].Access;
            // Every call ends at 211, whatever was copied.
            state = 211;
        }

        private static void CheckScriptPathStep(ref int state, ref int exitState, ref int resumeState, ref string path, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            // The out argument fills path. Step 639 runs when the call reports success and 641
            // when it does not; path may hold nothing useful on the 641 branch.
            found = component.removeAssemblyLoadgetIsCanceled(out path);
            state = found ? 639 : 641;
        }

        private static void CheckInputValueStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref object scratch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object typedInstance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // A null slot in inputValues marks an input that received no data. The result is kept
            // in hasValue for a later step and is not used to pick the branch here.
            hasValue = inputValues[index] != null;
            // The branch depends only on the declared IsOptional flag: optional inputs go to 256,
            // required ones to 255. index must be valid for both inputValues and inputs.
            state = inputs[index].IsOptional ? 256 : 255;
        }

        private static void AdvanceResultIndexStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref object scratch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object typedInstance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Loop counter over the result items. For example, with resultCount 3 and resultIndex
            // 1 it becomes 2 and goes back to 266; from 2 it becomes 3, fails the test and leaves
            // for 273.
            resultIndex = resultIndex + 1;
            state = resultIndex < resultCount ? 266 : 273;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo ReadPythonHomeStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref bool found, ref List<string> candidates, ref string pythonHome, ref object lockObject, ref string[] paths, ref int pathIndex, ref string path, ref string candidate, ref List<string> directories, ref List<string> libraries, ref IEnumerator<string> enumerator, ref string current, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string message, ref CodeIDEPythonComponent.PyRuntimeInfo result, string hint, CodeIDEPythonComponent component)
        {
            // A null or empty value sends control to 482 and any other string to 481, so both
            // cases are handled by later steps instead of throwing here.
            pythonHome = getShouldExitCurrentIterationgetPercentPositivePattern();
            state = string.IsNullOrEmpty(pythonHome) ? 482 : 481;
            return default;
        }

        private static string GetCurrentProcessStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref Process process, ref object module, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string directory, ref string result, ref string candidate, ref string current, ref IDisposable disposable)
        {
            // The process object is stored for the following steps, which continue at 426. The
            // return value is default because this step only records state.
            process = Process.GetCurrentProcess();
            state = 426;
            return default;
        }

        private static void MoveNextMessageStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // The List enumerator is a struct and is passed by ref, so MoveNext advances the
            // caller's copy. A by-value copy would advance only locally and the loop would never
            // end. True goes to 294 to handle the current message, and false goes to 296 after the
            // last one.
            state = enumerator.MoveNext() ? 294 : 296;
        }

        private static List<ParamInfo> ReadNameAtIndexStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref List<ParamInfo> parameters, ref string code, ref string[] codeLines, ref object moduleObject, ref string moduleName, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object functionNode, ref string functionName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool isOutput, ref string[] hintParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string argumentType, ref bool isList, ref string description, ref string access, ref List<string> names, ref object callTarget, ref object returns, ref object converted, ref object returnNode, ref List<string> returnNames, ref object element, ref object elements, ref IEnumerator elementEnumerator, ref object elementNode, ref int nameIndex, ref string name, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
            // nameIndex must be below names.Count or the indexer throws. The branch does not
            // depend on the name itself: any parsed hints send control to 175, and an empty hint
            // dictionary sends it to 177.
            name = names[nameIndex];
            state = parsedHints.Count > 0 ? 175 : 177;
            return default;
        }

        private static void UnwrapInnerExceptionStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref Task task, ref object awaiterHolder, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Walks one level down the exception chain on each pass. The caller must ensure
            // innerError and its InnerException are non-null on entry, or the next line throws.
            // Example: for A wrapping B wrapping C, entering with A moves to B, sees C and loops
            // to 229; the next pass moves to C, finds no inner and leaves for 231 holding the
            // innermost error.
            innerError = innerError.InnerException;
            state = innerError.InnerException == null ? 231 : 229;
        }

        private static bool MoveNextValueStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref string code, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string valueName, ref IDisposable disposable, ref int count, ref string prefix, ref bool removed, ref string entry, CodeIDEPythonComponent component)
        {
            // True selects 577 to process the current value, and false selects 581 once the
            // enumerator is exhausted.
            state = valueEnumerator.MoveNext() ? 577 : 581;
            return default;
        }

        private static void InvokeScriptFunctionStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref object scratch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object typedInstance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The cache is refreshed before the callable field is read, so the invocation uses the
            // current script object rather than a stale one. Python.NET requires the GIL to be
            // held during Invoke, which the gil state shared by these steps provides.
            component.UpdateCacheScriptObject();
            // argTuple supplies positional arguments and kwargs supplies keyword arguments. A
            // Python-side error surfaces as a PythonException from Python.NET.
            result = ((PyObject)component.getChannelNameTYPEFLAGFAGGREGATABLE).Invoke(argTuple, kwargs);
            // More than one declared output goes to 264, and zero or one output goes to 274.
            state = outputs.Count > 1 ? 264 : 274;
        }

        private static List<ParamInfo> ReturnParametersStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref List<ParamInfo> parameters, ref string code, ref string[] codeLines, ref object moduleObject, ref string moduleName, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object functionNode, ref string functionName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool isOutput, ref string[] hintParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string argumentType, ref bool isList, ref string description, ref string access, ref List<string> names, ref object callTarget, ref object returns, ref object converted, ref object returnNode, ref List<string> returnNames, ref object element, ref object elements, ref IEnumerator elementEnumerator, ref object elementNode, ref int nameIndex, ref string name, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
            // This is the only parse step here that returns a real list. An exitState of 0 marks
            // the return value as meaningful, while the other exits in this group use 4 and return
            // default.
            exitState = 0;
            return parameters;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo CheckPythonExecutableStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string pythonExe, ref string candidatePath, ref string version, ref Exception failure, ref string message, string pythonHome, bool quiet)
        {
            // File.Exists returns false for a null or empty path or an unreadable location instead
            // of throwing, so any such candidate simply takes the 519 branch.
            state = File.Exists(candidatePath) ? 518 : 519;
            return default;
        }

        private static void ResetRhinoPythonPathStep(ref int state, ref int exitState, ref int resumeState, ref object lockObject, ref string path, ref CodeIDEPythonComponent.SetNumberOfFramesReflectionRestrictedMemberAccess closure, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            // A fresh empty array is stored as the lock object for the steps that follow.
            char[] empty = new char[0];
            lockObject = empty;
            // The static path is reset to an empty string, not null, before the branch. Then 325
            // runs when no runtime info is cached yet and 337 when it exists.
            rhinoPyPath = new string(empty);
            state = pyRuntimeInfo == null ? 325 : 337;
        }

        private static List<ParamInfo> DisposeEnumeratorStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref List<ParamInfo> parameters, ref string code, ref string[] codeLines, ref object moduleObject, ref string moduleName, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object functionNode, ref string functionName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool isOutput, ref string[] hintParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string argumentType, ref bool isList, ref string description, ref string access, ref List<string> names, ref object callTarget, ref object returns, ref object converted, ref object returnNode, ref List<string> returnNames, ref object element, ref object elements, ref IEnumerator elementEnumerator, ref object elementNode, ref int nameIndex, ref string name, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
            // Disposes the enumerator before leaving with code 4. Skipping the call would leave
            // the enumerator's resources held after parsing stops.
            disposable.Dispose();
            exitState = 4;
            return default;
        }

        private static void CheckExtraOutputsStep(ref int state, ref int exitState, ref int resumeState, ref List<ParamInfo> inputInfos, ref List<ParamInfo> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object scratch, CodeIDEPythonComponent component)
        {
            // Extra existing output parameters beyond the parsed count go to 192. Equal or fewer
            // counts go to 194.
            state = component.Params.Output.Count > outputInfos.Count ? 192 : 194;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo CheckCandidatesStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref bool found, ref List<string> candidates, ref string pythonHome, ref object lockObject, ref string[] paths, ref int pathIndex, ref string path, ref string candidate, ref List<string> directories, ref List<string> libraries, ref IEnumerator<string> enumerator, ref string current, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string message, ref CodeIDEPythonComponent.PyRuntimeInfo result, string hint, CodeIDEPythonComponent component)
        {
            // An empty candidate list goes to 483. A non-empty list skips straight to 488, which
            // is also where the path scan ends.
            state = candidates.Count == 0 ? 483 : 488;
            return default;
        }

        private static bool ParseVersionStep(ref int state, ref int exitState, ref int resumeState, ref object scratch, ref Match match, ref Version version, string text)
        {
            // Builds major.minor.build from the first three regex groups. For example, groups "3",
            // "11" and "4" give Version 3.11.4. A group that did not match has an empty Value, and
            // int.Parse then throws FormatException; a value too large for int throws
            // OverflowException.
            version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            // Exit code 0 together with true is the success result. No failure return is produced
            // in this step.
            exitState = 0;
            return true;
        }

        private static void ReleaseGilStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref object scratch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object typedInstance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Disposing the GILState releases the Python global interpreter lock taken earlier. It
            // must run once per acquisition, and exit code 3 then leaves the invocation sequence.
            gil.Dispose();
            exitState = 3;
        }

        private static string StoreCandidateStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref Process process, ref object module, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string directory, ref string result, ref string candidate, ref string current, ref IDisposable disposable)
        {
            // The matched candidate becomes the result before leaving with code 3, paired with
            // resume step 447.
            result = current;
            exitState = 3;
            resumeState = 447;
            return default;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo CheckPathIndexStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref bool found, ref List<string> candidates, ref string pythonHome, ref object lockObject, ref string[] paths, ref int pathIndex, ref string path, ref string candidate, ref List<string> directories, ref List<string> libraries, ref IEnumerator<string> enumerator, ref string current, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string message, ref CodeIDEPythonComponent.PyRuntimeInfo result, string hint, CodeIDEPythonComponent component)
        {
            // Scans the path array by index: 484 handles the current entry, and reaching
            // paths.Length ends at 488. An empty array goes straight to 488.
            state = pathIndex < paths.Length ? 484 : 488;
            return default;
        }

        private static List<ParamInfo> ExitParseStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref List<ParamInfo> parameters, ref string code, ref string[] codeLines, ref object moduleObject, ref string moduleName, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object functionNode, ref string functionName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool isOutput, ref string[] hintParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string argumentType, ref bool isList, ref string description, ref string access, ref List<string> names, ref object callTarget, ref object returns, ref object converted, ref object returnNode, ref List<string> returnNames, ref object element, ref object elements, ref IEnumerator elementEnumerator, ref object elementNode, ref int nameIndex, ref string name, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
            // Leaves with code 4 without disposing anything, unlike the next step, so it suits
            // paths where no disposable is live.
            exitState = 4;
            return default;
        }

        private static List<ParamInfo> DisposeAndExitParseStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref List<ParamInfo> parameters, ref string code, ref string[] codeLines, ref object moduleObject, ref string moduleName, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object functionNode, ref string functionName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintPattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool isOutput, ref string[] hintParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object argument, ref string argumentName, ref string argumentType, ref bool isList, ref string description, ref string access, ref List<string> names, ref object callTarget, ref object returns, ref object converted, ref object returnNode, ref List<string> returnNames, ref object element, ref object elements, ref IEnumerator elementEnumerator, ref object elementNode, ref int nameIndex, ref string name, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
            // Releases the held disposable and then exits with the same code 4 as the step above.
            disposable.Dispose();
            exitState = 4;
            return default;
        }

        private static void CheckProcessStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, Process process)
        {
            // A null process sends control to 549, so later steps on the 547 path can rely on a
            // live Process instance.
            state = process != null ? 547 : 549;
        }

        private static void CheckLineStep(ref int state, ref int exitState, ref int resumeState, ref int index, ref string line, HashSet<string> seen)
        {
            // Blank lines, including "" and lines of only spaces or tabs, take 553. Any line with
            // visible text takes 554.
            state = string.IsNullOrWhiteSpace(line) ? 553 : 554;
        }

        private static bool ExitModuleCleanupStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref string code, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string valueName, ref IDisposable disposable, ref int count, ref string prefix, ref bool removed, ref string entry, CodeIDEPythonComponent component)
        {
            // Exit code 3 is paired with resume step 601. The bool result is default, so it
            // carries no outcome here.
            exitState = 3;
            resumeState = 601;
            return default;
        }

        private static bool ParseRequirementsStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref List<string> packages, ref object lockObject, ref string package, ref bool success, ref Exception failure, string requirements, CodeIDEPythonComponent component)
        {
            // The result is used at once through Count, so a null return would throw here. An
            // empty list goes to 631 and any packages go to 632.
            packages = CustAttrIsInterned(requirements);
            state = packages.Count == 0 ? 631 : 632;
            return default;
        }

        private static string ExitPackageListStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref List<string> packages, ref string output, ref string line, ref object lockObject, ref string name, ref List<string>.Enumerator packageEnumerator, ref string package, ref string[] lines, ref int lineIndex, ref string current, ref IEnumerator<string> installedEnumerator, ref string installed, ref IEnumerator<string> requiredEnumerator, ref string required, ref string result)
        {
            // Exit code 4 with resume step 421. The string return is default, so the result value
            // is carried elsewhere.
            exitState = 4;
            resumeState = 421;
            return default;
        }

        private static void ExitDocumentContextStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref string code, ref string name, ref Py.GILState gil, ref object scope, ref object globals, ref Rhino.RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            // Exit code 4 with resume step 661. No state change is written.
            exitState = 4;
            resumeState = 661;
        }

        private static void SetOutputDataStep(ref int state, ref int exitState, ref int resumeState, Exception pendingError, ref object scratch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object typedInstance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int index, ref bool hasValue, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Writes the Python result to output index 0 through dataAccess. This suits a
            // single-output script; multiple outputs go through the indexed loop instead. Exit
            // code 5 is then paired with resume step 280.
            component.FUNCFLAGFREPLACEABLEgetReferenceCountValue(dataAccess, 0, result);
            exitState = 5;
            resumeState = 280;
        }
    }
}
