/*
 * Carries out single steps of larger routines in a Grasshopper component that runs Python through
 * Python.Runtime: reading script inputs, rebuilding parameters, solving, checking a process exit
 * code, describing the Python runtime and checking packages. Each step is a static method that
 * receives the routine's locals by reference, performs one action or test, and writes the next
 * step number into state, mostly as flag * delta + base so each outcome maps to one fixed number.
 * Steps that end or leave a routine set control instead; 0 accompanies a returned value, and some
 * also store resumeState. The static pyRuntimeInfo is written during runtime resolution and read
 * by the solve and load checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop test for parameterEnumerator. The returned list is always default, so the only
        /// effects are the enumerator's advance and the new state.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ParseInputsAdvanceEnumerator(ref int state, ref int control, ref int resumeState, Exception error, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object attribute, ref object callResult, ref IEnumerator items, ref object item, ref object entry, ref string entryName, ref Dictionary<string, (string Module, string Alias)> imports, ref Regex importRegex, ref IEnumerator lineEnumerator, ref string line, ref string moduleText, ref string aliasText, ref IDisposable disposable, ref Dictionary<string, (string Module, string Alias)> aliases, ref bool hasImports, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object annotation, ref string typeName, ref string parameterName, ref bool isList, ref string defaultText, ref string description, ref List<string> typeHints, ref object hintObject, ref object hintValue, ref object accessObject, ref object optionalObject, ref List<string> names, ref object nameObject, ref object descriptionObject, ref IEnumerator parameterEnumerator, ref object parameterObject, ref int position, ref string nickName, ref bool isOptional, ref string accessText, CodeIDEPythonComponent component)
        {
            // MoveNext true gives 1 * -4 + 171 = 167, and false gives 171. MoveNext also moves
            // Current, so it must run once before each read of Current.
            int nextState = (parameterEnumerator.MoveNext() ? 1 : 0) * -4 + 171;
            state = nextState;
            List<SignalSpaceSeparator.setTreatControlCAsInputAudit> stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Leaves state as it was and carries the outcome only in control 4 and resumeState 327.
        /// </summary>
        private static void ProcessCleanupStep(ref int state, ref int control, ref int resumeState, Exception error, Process process)
        {
            control = 4;
            resumeState = 327;
        }
        /// <summary>
        /// Replaces the input at inputIndex with a new parameter of parameterType, built from
        /// signature signatureIndex, and keeps its position in the input list.
        /// </summary>
        private static void ReplaceInputParameterStep(ref int state, ref int control, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputSignatures, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputSignatures, ref int inputIndex, ref int signatureIndex, ref Type parameterType, ref IGH_Param newParameter, ref IGH_Param oldParameter, ref int outputIndex, ref int outputSignatureIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // The old parameter is removed first so the new one can take the same index. Reading
            // Params.Input[inputIndex] requires inputIndex < Params.Input.Count, which is the
            // condition ResolveParameterTypeStep tests.
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
            // parameterType comes from ResolveParameterTypeStep. Activator.CreateInstance needs a
            // public parameterless constructor, and the cast throws InvalidCastException if the
            // type does not implement IGH_Param.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(parameterType); newParameter = created;
            // Name and NickName both take the signature's Name, so the full and short names of the
            // new input are identical.
            newParameter.Name = component.InvokeMethodgetTotalDays[signatureIndex].Name;
            newParameter.NickName = component.InvokeMethodgetTotalDays[signatureIndex].Name;
            newParameter.Description = component.InvokeMethodgetTotalDays[signatureIndex].Description;
            // Access and Optional are copied from the same signature entry, so the new input
            // matches its script declaration in both respects.
            newParameter.Access = component.InvokeMethodgetTotalDays[signatureIndex].Access; newParameter.Optional = component.InvokeMethodgetTotalDays[signatureIndex].IsOptional;
            // Registering at inputIndex restores the original ordering of inputs. After the
            // replacement the step continues at 211.
            component.Params.RegisterInputParam(newParameter, inputIndex); state = 211;
        }
        /// <summary>
        /// Index-based loop test over lines, returning a default list.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ParseInputsCheckLineIndex(ref int state, ref int control, ref int resumeState, Exception error, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object attribute, ref object callResult, ref IEnumerator items, ref object item, ref object entry, ref string entryName, ref Dictionary<string, (string Module, string Alias)> imports, ref Regex importRegex, ref IEnumerator lineEnumerator, ref string line, ref string moduleText, ref string aliasText, ref IDisposable disposable, ref Dictionary<string, (string Module, string Alias)> aliases, ref bool hasImports, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object annotation, ref string typeName, ref string parameterName, ref bool isList, ref string defaultText, ref string description, ref List<string> typeHints, ref object hintObject, ref object hintValue, ref object accessObject, ref object optionalObject, ref List<string> names, ref object nameObject, ref object descriptionObject, ref IEnumerator parameterEnumerator, ref object parameterObject, ref int position, ref string nickName, ref bool isOptional, ref string accessText, CodeIDEPythonComponent component)
        {
            // lineIndex < lines.Length gives 1 * -7 + 87 = 80, and otherwise 87. For an empty
            // lines array, the first test already yields 87.
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 87;
            state = nextState;
            List<SignalSpaceSeparator.setTreatControlCAsInputAudit> stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Runs the base component's pre-solve work first, then branches on whether a Python
        /// runtime has been resolved.
        /// </summary>
        private static void BeforeSolveInstanceStep(ref int state, ref int control, ref int resumeState, Exception error, ref Task pendingTask, ref object syncRoot, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception innerError, ref Exception outerError, ref string message, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).BeforeSolveInstance();
            // pyRuntimeInfo is static, so one value is shared by every instance of the component;
            // ResolveRuntimeStep assigns it. Null gives flag 1 and state 246, and non-null gives
            // 245.
            int flag = pyRuntimeInfo != null ? 0 : 1;
            int nextState = flag * 1 + 245;
            state = nextState;
        }
        /// <summary>
        /// Stores one matched line in aliases, then advances lineIndex and repeats the loop test of
        /// ParseInputsCheckLineIndex inline rather than jumping back to it.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ParseInputsAddImportStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object attribute, ref object callResult, ref IEnumerator items, ref object item, ref object entry, ref string entryName, ref Dictionary<string, (string Module, string Alias)> imports, ref Regex importRegex, ref IEnumerator lineEnumerator, ref string line, ref string moduleText, ref string aliasText, ref IDisposable disposable, ref Dictionary<string, (string Module, string Alias)> aliases, ref bool hasImports, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object annotation, ref string typeName, ref string parameterName, ref bool isList, ref string defaultText, ref string description, ref List<string> typeHints, ref object hintObject, ref object hintValue, ref object accessObject, ref object optionalObject, ref List<string> names, ref object nameObject, ref object descriptionObject, ref IEnumerator parameterEnumerator, ref object parameterObject, ref int position, ref string nickName, ref bool isOptional, ref string accessText, CodeIDEPythonComponent component)
        {
            // If the same group-1 text appears on two lines, the later one overwrites the first entry.
            aliases[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
            // Incrementing before the test keeps the matched line from being visited again. With 3
            // lines and lineIndex 2, lineIndex becomes 3 and the test below yields 87.
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 87;
            state = nextState;
            List<SignalSpaceSeparator.setTreatControlCAsInputAudit> stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Branches on the exit code of runningProcess. Reading ExitCode throws
        /// InvalidOperationException until the process has exited, so a wait must come before this
        /// step.
        /// </summary>
        private static string RunProcessCheckExitCode(ref int state, ref int control, ref int resumeState, ref object syncRoot, ref string arguments, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorText, CodeIDEPythonComponent component)
        {
            // A nonzero exit code gives flag 0 and state 399, and exit code 0 gives flag 1 and
            // state 400.
            int flag = runningProcess.ExitCode != 0 ? 0 : 1;
            int nextState = flag * 1 + 399;
            state = nextState;
            string stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Records whether input parameterIndex holds a value, then routes on whether that input is
        /// declared optional.
        /// </summary>
        private static void SolveCheckOptionalInputStep(ref int state, ref int control, ref int resumeState, Exception error, ref object syncRoot, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputSignatures, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputSignatures, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object listTarget, ref Type listType, ref object listValue, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref Py.GILState gil, ref List<PyObject> pyResults, ref PyDict locals, ref int parameterIndex, ref bool hasValue, ref PyTuple argsTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Any non-null entry counts as a value, including an empty string or an empty
            // collection; later steps read hasValue.
            hasValue = inputValues[parameterIndex] != null;
            // Optional inputs go to 268 and required ones to 267. inputValues and inputSignatures
            // are indexed together, so both need at least parameterIndex + 1 entries.
            state = (inputSignatures[parameterIndex].IsOptional ? 1 : 0) * 1 + 267;
        }
        /// <summary>
        /// Leaves with control 2 and a default string. State is not changed.
        /// </summary>
        private static string QueryProcessLeaveStep(ref int state, ref int control, ref int resumeState, Exception error, ref Process process, ref object syncRoot, ref Regex regex, ref IEnumerator matches, ref string output, ref string value, ref string name, ref IDisposable disposable)
        {
            control = 2;
            string stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// ResolveRuntimeStep passes BinderSpinCount to RuntimeMethodHandleInternalObjectNull, so
        /// after this step that call receives null. The step then continues at 440.
        /// </summary>
        private static bool ReadClearPendingStateStep(ref int state, ref int control, ref int resumeState, Exception error, ref object syncRoot, ref byte[] data, ref IAssemblyRequestEntryGetTotalMemory pending, ref Version version, ref int count, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception innerError, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.BinderSpinCount = null; state = 440;
            bool stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Copies the component's ScriptCode to the Windows clipboard.
        /// </summary>
        private static void CopyScriptToClipboardStep(ref int state, ref int control, ref int resumeState, CodeIDEPythonComponent component)
        {
            // Clipboard.SetText throws ArgumentNullException when ScriptCode is null or empty, and
            // ThreadStateException when it is not called on a single-threaded apartment thread.
            Clipboard.SetText(component.ScriptCode);
            // Ends with control 0 and no value.
            control = 0;
        }
        /// <summary>
        /// Loop test over the collected path entries.
        /// </summary>
        private static string CollectPathsAdvanceStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<string> paths, ref string result, ref string path, ref object syncRoot, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string item, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string text)
        {
            // pathEnumerator is a List<string>.Enumerator struct passed by ref, so MoveNext
            // advances the caller's enumerator and not a copy; advancing a copy would leave the
            // caller's position unchanged. True gives 596, and false gives 620.
            int nextState = (pathEnumerator.MoveNext() ? 1 : 0) * -24 + 620;
            state = nextState;
            string stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Branches on includeAll without touching the packages list.
        /// </summary>
        private static List<string> ListPackagesCheckFlagStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<string> packages, ref bool includeAll, ref string name, ref object syncRoot, ref IEnumerator<string> nameEnumerator, ref string current, ref string version, ref string line)
        {
            // includeAll true gives flag 0 and state 667, and false gives flag 1 and state 671.
            int flag = includeAll ? 0 : 1;
            state = flag * 4 + 667;
            List<string> stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Tests whether a static call-site field of GREGORIANEnsures has been set.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ParseInputsCheckCallSiteA(ref int state, ref int control, ref int resumeState, Exception error, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object attribute, ref object callResult, ref IEnumerator items, ref object item, ref object entry, ref string entryName, ref Dictionary<string, (string Module, string Alias)> imports, ref Regex importRegex, ref IEnumerator lineEnumerator, ref string line, ref string moduleText, ref string aliasText, ref IDisposable disposable, ref Dictionary<string, (string Module, string Alias)> aliases, ref bool hasImports, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object annotation, ref string typeName, ref string parameterName, ref bool isList, ref string defaultText, ref string description, ref List<string> typeHints, ref object hintObject, ref object hintValue, ref object accessObject, ref object optionalObject, ref List<string> names, ref object nameObject, ref object descriptionObject, ref IEnumerator parameterEnumerator, ref object parameterObject, ref int position, ref string nickName, ref bool isOptional, ref string accessText, CodeIDEPythonComponent component)
        {
            // A null field gives 143, and an existing value gives 144.
            int flag = CodeIDEPythonComponent.GREGORIANEnsures.UnsafeDeserializeMethodResponseGetTypeInfoCount == null ? 0 : 1;
            int nextState = flag * 1 + 143;
            state = nextState;
            List<SignalSpaceSeparator.setTreatControlCAsInputAudit> stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Releases the lock on syncRoot and leaves with control 3 and a default Task.
        /// </summary>
        private static Task ReleaseLockStep(ref int state, ref int control, ref int resumeState, Exception error, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Exit throws SynchronizationLockException unless the current thread holds
            // syncRoot, so it must pair with an earlier Monitor.Enter on the same thread.
            Monitor.Exit(syncRoot); control = 3;
            Task stepResult = default;
            return stepResult;
        }
        private static void ExecuteScriptLeaveStep(ref int state, ref int control, ref int resumeState, Exception error, ref string script, ref string fileName, ref Py.GILState gil, ref object scope, ref object result, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception innerError, CodeIDEPythonComponent component)
        {
            // Sets control 4 and resumeState 438 while state stays unchanged.
            control = 4; resumeState = 438;
        }
        /// <summary>
        /// Leaves with control 1 and resumeState 381; the bool result is default false.
        /// </summary>
        private static bool InstallPackagesLeaveStep(ref int state, ref int control, ref int resumeState, Exception error, ref string packageName, ref string version, ref HashSet<string> installed, ref Py.GILState gil, ref object module, ref object packageResources, ref object workingSet, ref object distributions, ref IEnumerator distributionEnumerator, ref object distribution, ref IEnumerator requirementEnumerator, ref object requirement, ref string key, ref IDisposable disposable, ref int count, ref string name, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            control = 1;
            resumeState = 381;
            bool stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Publishes the whole converted list to output outputIndex in one call and ends with
        /// control 0.
        /// </summary>
        private static void SetOutputListStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> outputValues, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object converted, PyObject pyObject, IGH_DataAccess access, int outputIndex)
        {
            // outputValues must already contain every converted item, because nothing in this
            // routine runs after this step.
            access.SetDataList(outputIndex, outputValues);
            control = 0;
        }
        private static string CollectPathsJumpStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<string> paths, ref string result, ref string path, ref object syncRoot, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string item, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string text)
        {
            // Unconditional jump to step 612.
            state = 612;
            string stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Disposes the directory enumerator before leaving with control 3.
        /// </summary>
        private static string CollectPathsDisposeStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<string> paths, ref string result, ref string path, ref object syncRoot, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string item, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string text)
        {
            // Dispose runs before the leave so that the enumerator does not stay open when control
            // 3 takes the routine out of this loop.
            directoryEnumerator.Dispose();
            control = 3;
            string stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Loop test for converting Python results into output values.
        /// </summary>
        private static void ConvertOutputAdvanceStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> outputValues, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object converted, PyObject pyObject, IGH_DataAccess access, int outputIndex)
        {
            // itemEnumerator is a List<PyObject>.Enumerator struct advanced in place through the
            // ref. True gives 316, and false gives 318. Changing pyItems during the loop makes
            // MoveNext throw InvalidOperationException.
            state = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 318;
        }
        /// <summary>
        /// Checks that the runtime's DLL file is present on disk.
        /// </summary>
        private static bool CheckRuntimeDllStep(ref int state, ref int control, ref int resumeState, ref object syncRoot, ref Version minimum, ref Version found, ref string versionText, PyRuntimeInfo runtime)
        {
            // File.Exists returns false instead of throwing for a null, empty or invalid path, so
            // an unset PythonDllPath goes to 739; an existing file goes to 740.
            state = (File.Exists(runtime.PythonDllPath) ? 1 : 0) * 1 + 739;
            bool stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Builds a PyRuntimeInfo from lines by fixed position.
        /// </summary>
        private static PyRuntimeInfo CreateRuntimeInfoStep(ref int state, ref int control, ref int resumeState, Exception error, ref object syncRoot, ref Process process, ref string output, ref string errorText, ref PyRuntimeInfo cached, ref string[] lines, ref PyRuntimeInfo runtime, ref string scriptPath, ref string arguments, ref Exception innerError, ref string message, string pythonExe, bool useCache, bool verbose)
        {
            // Index 0 fills PythonHome, index 1 is skipped, and indexes 2 to 8 fill the remaining
            // fields in order. lines needs at least 9 entries, or IndexOutOfRangeException is
            // thrown. Trim removes surrounding whitespace such as a trailing carriage return.
            runtime = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = lines[0].Trim(),
                PythonLib = lines[2].Trim(),
                PythonDllPath = lines[3].Trim(),
                PythonVersion = lines[4].Trim(),
                VersionDll = lines[5].Trim(),
                SysPath = lines[6].Trim(),
                Architecture = lines[7].Trim(),
                OpenSslVersion = lines[8].Trim()
            };
            // A null or empty PythonDllPath gives flag 0 and state 713, and a non-empty one gives
            // 8 + 713 = 721. Because of the Trim above, a whitespace-only line also counts as
            // empty.
            state = (string.IsNullOrEmpty(runtime.PythonDllPath) ? 0 : 1) * 8 + 713;
            PyRuntimeInfo stepResult = default;
            return stepResult;
        }
        private static bool InstallPackageJumpStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<string> lines, ref object syncRoot, ref string command, ref bool succeeded, ref Exception innerError, string packageName, CodeIDEPythonComponent component)
        {
            // Unconditional jump to step 409.
            state = 409;
            bool stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Branches on whether the static runtime description has been set.
        /// </summary>
        private static void CheckRuntimeLoadedStep(ref int state, ref int control, ref int resumeState, ref ReflectionPermissiongetAllInternalsVisible resolution, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // A null pyRuntimeInfo gives flag 1 and state 523, and a resolved runtime gives 519.
            int flag = pyRuntimeInfo != null ? 0 : 1;
            int nextState = flag * 4 + 519;
            state = nextState;
        }
        /// <summary>
        /// Advances an unsigned index over length entries.
        /// </summary>
        private static string ReadPathBufferAdvanceStep(ref int state, ref int control, ref int resumeState, Exception error, ref uint length, ref uint index, ref nint buffer, ref string result, ref string path, ref object syncRoot, ref string text)
        {
            // The increment comes before the bound test, so the element just handled is not
            // visited twice.
            uint nextIndex = index + 1u;
            index = nextIndex;
            // index < length gives 552, and otherwise 563. With length 3, index 2 becomes 3 and
            // state becomes 563.
            state = (index < length ? 1 : 0) * -11 + 563;
            string stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Resolves the runtime and publishes it to the static field.
        /// </summary>
        private static void ResolveRuntimeStep(ref int state, ref int control, ref int resumeState, ref ReflectionPermissiongetAllInternalsVisible resolution, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // The argument is the component's BinderSpinCount, which ReadClearPendingStateStep
            // sets to null.
            ReflectionPermissiongetAllInternalsVisible resolved = component.RuntimeMethodHandleInternalObjectNull(component.BinderSpinCount);
            resolution = resolved;
            // The static pyRuntimeInfo is overwritten for every instance, and this happens before
            // Message is examined, so a null Runtime is stored as well.
            pyRuntimeInfo = resolution.Runtime;
            // A null Message gives flag 1 and state 503, and any message gives 502.
            int flag = resolution.Message != null ? 0 : 1;
            state = flag * 1 + 502;
        }
        /// <summary>
        /// Reads the current distribution and then tests a static call-site field.
        /// </summary>
        private static bool InstallPackagesReadCurrentStep(ref int state, ref int control, ref int resumeState, Exception error, ref string packageName, ref string version, ref HashSet<string> installed, ref Py.GILState gil, ref object module, ref object packageResources, ref object workingSet, ref object distributions, ref IEnumerator distributionEnumerator, ref object distribution, ref IEnumerator requirementEnumerator, ref object requirement, ref string key, ref IDisposable disposable, ref int count, ref string name, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            // Current is valid only after a MoveNext that returned true.
            object current = distributionEnumerator.Current;
            // A null field gives 347, and an existing value gives 348.
            distribution = current; state = (CodeIDEPythonComponent.SetGenericParameterAttributesMessageSurrogateFilter.KeyCharIsAmbiguousTime == null ? 0 : 1) * 1 + 347;
            bool stepResult = default;
            return stepResult;
        }
        private static void SolveLeaveStep(ref int state, ref int control, ref int resumeState, Exception error, ref object syncRoot, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputSignatures, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputSignatures, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object listTarget, ref Type listType, ref object listValue, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref Py.GILState gil, ref List<PyObject> pyResults, ref PyDict locals, ref int parameterIndex, ref bool hasValue, ref PyTuple argsTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Leaves the solve routine with control 3.
            control = 3;
        }
        private static void SetVariableReturnStep(ref int state, ref int control, ref int resumeState, string name, Dictionary<string, object> variables, string value)
        {
            // Ends with control 0 and no value.
            control = 0;
        }
        /// <summary>
        /// Maps the signature's declared type to the Type that ReplaceInputParameterStep later
        /// instantiates.
        /// </summary>
        private static void ResolveParameterTypeStep(ref int state, ref int control, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputSignatures, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputSignatures, ref int inputIndex, ref int signatureIndex, ref Type parameterType, ref IGH_Param newParameter, ref IGH_Param oldParameter, ref int outputIndex, ref int outputSignatureIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // The formula ((inRange ? 1 : 0) - 1) * -1 * 3 + 207 gives 207 when inputIndex <
            // Params.Input.Count and 210 when inputIndex has reached the count, so an existing
            // input slot and a missing one take different paths.
            Type resolvedType = SignalSpaceSeparator.IdOpssetNumberDecimalSeparator.MutexCleanupInfoTypeLibVarFlags(component.InvokeMethodgetTotalDays[signatureIndex].Type); parameterType = resolvedType; state = ((inputIndex < component.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 207;
        }
        private static bool ValidateRuntimeReturnStep(ref int state, ref int control, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            // Returns false and ends with control 0.
            bool valid = false;
            control = 0; return valid;
        }
        /// <summary>
        /// Advances to the next signature and tests it against the signature count.
        /// </summary>
        private static void NextSignatureParameterStep(ref int state, ref int control, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputSignatures, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputSignatures, ref int inputIndex, ref int signatureIndex, ref Type parameterType, ref IGH_Param newParameter, ref IGH_Param oldParameter, ref int outputIndex, ref int outputSignatureIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // While signatureIndex < InvokeMethodgetTotalDays.Count, state is 205, and otherwise
            // 214. With 2 signatures, index 1 becomes 2 and the test yields 214.
            signatureIndex++; state = (signatureIndex < component.InvokeMethodgetTotalDays.Count ? 1 : 0) * -9 + 214;
        }
        /// <summary>
        /// Runs the base class's post-solve work and ends with control 0.
        /// </summary>
        private static void AfterSolveInstanceStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).AfterSolveInstance(); control = 0;
        }
        /// <summary>
        /// Compares how many outputs the component has with how many output signatures were parsed.
        /// </summary>
        private static void CompareOutputCountStep(ref int state, ref int control, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputSignatures, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputSignatures, ref int inputIndex, ref int signatureIndex, ref Type parameterType, ref IGH_Param newParameter, ref IGH_Param oldParameter, ref int outputIndex, ref int outputSignatureIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // More outputs than signatures gives 202, and an equal or smaller count gives 204.
            // With 5 outputs and 3 signatures, state is 202.
            state = (component.Params.Output.Count > outputSignatures.Count ? 1 : 0) * -2 + 204;
        }
        /// <summary>
        /// Tests whether another static call-site field has been set.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ParseInputsCheckCallSiteB(ref int state, ref int control, ref int resumeState, Exception error, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object attribute, ref object callResult, ref IEnumerator items, ref object item, ref object entry, ref string entryName, ref Dictionary<string, (string Module, string Alias)> imports, ref Regex importRegex, ref IEnumerator lineEnumerator, ref string line, ref string moduleText, ref string aliasText, ref IDisposable disposable, ref Dictionary<string, (string Module, string Alias)> aliases, ref bool hasImports, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object annotation, ref string typeName, ref string parameterName, ref bool isList, ref string defaultText, ref string description, ref List<string> typeHints, ref object hintObject, ref object hintValue, ref object accessObject, ref object optionalObject, ref List<string> names, ref object nameObject, ref object descriptionObject, ref IEnumerator parameterEnumerator, ref object parameterObject, ref int position, ref string nickName, ref bool isOptional, ref string accessText, CodeIDEPythonComponent component)
        {
            // A null field gives 106, and an existing value gives 107.
            int flag = CodeIDEPythonComponent.GREGORIANEnsures.SafeCompressedStackHandleLastIndexOfAny == null ? 0 : 1;
            int nextState = flag * 1 + 106;
            state = nextState;
            List<SignalSpaceSeparator.setTreatControlCAsInputAudit> stepResult = default;
            return stepResult;
        }
        /// <summary>
        /// Turns regex groups 1 to 3 into a three-part Version.
        /// </summary>
        private static bool ParseVersionStep(ref int state, ref int control, ref int resumeState, ref object syncRoot, ref Match match, ref Version version, string text)
        {
            // int.Parse throws FormatException for non-digit text and OverflowException above
            // int.MaxValue, and Version throws ArgumentOutOfRangeException for negatives. Groups
            // "3", "11" and "4" give Version 3.11.4.
            version = new Version(
                int.Parse(match.Groups[1].Value),
                int.Parse(match.Groups[2].Value),
                int.Parse(match.Groups[3].Value));
            // Parsing succeeded once this line is reached, so true is returned with control 0.
            bool parsed = true;
            control = 0;
            return parsed;
        }
        private static void AddModuleReturnStep(ref int state, ref int control, ref int resumeState, ref int index, ref string name, HashSet<string> names)
        {
            // Ends with control 0 and no value.
            control = 0;
        }
        /// <summary>
        /// Returns the packages list built by earlier steps.
        /// </summary>
        private static List<string> ListPackagesReturnStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<string> packages, ref bool includeAll, ref string name, ref object syncRoot, ref IEnumerator<string> nameEnumerator, ref string current, ref string version, ref string line)
        {
            // The caller receives the same list instance, not a copy, so later changes to packages
            // are visible through the result.
            List<string> stepResult = packages;
            control = 0;
            return stepResult;
        }
        /// <summary>
        /// Calls a dynamic call site and then tests a further site field.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ParseInputsInvokeCallSiteStep(ref int state, ref int control, ref int resumeState, Exception error, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object module, ref object attribute, ref object callResult, ref IEnumerator items, ref object item, ref object entry, ref string entryName, ref Dictionary<string, (string Module, string Alias)> imports, ref Regex importRegex, ref IEnumerator lineEnumerator, ref string line, ref string moduleText, ref string aliasText, ref IDisposable disposable, ref Dictionary<string, (string Module, string Alias)> aliases, ref bool hasImports, ref string[] lines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object annotation, ref string typeName, ref string parameterName, ref bool isList, ref string defaultText, ref string description, ref List<string> typeHints, ref object hintObject, ref object hintValue, ref object accessObject, ref object optionalObject, ref List<string> names, ref object nameObject, ref object descriptionObject, ref IEnumerator parameterEnumerator, ref object parameterObject, ref int position, ref string nickName, ref bool isOptional, ref string accessText, CodeIDEPythonComponent component)
        {
            // A CallSite is invoked through its Target delegate, with the site itself passed first
            // and then module and moduleName; the outcome is kept in callResult.
            object invoked = CodeIDEPythonComponent.GREGORIANEnsures.RenewXMLSnippet.Target.Invoke(CodeIDEPythonComponent.GREGORIANEnsures.RenewXMLSnippet, module, moduleName); callResult = invoked;
            // A null SetAuditAddArguments gives 58, and an existing value gives 59.
            state = (CodeIDEPythonComponent.GREGORIANEnsures.SetAuditAddArguments == null ? 0 : 1) * 1 + 58;
            List<SignalSpaceSeparator.setTreatControlCAsInputAudit> stepResult = default;
            return stepResult;
        }
    }
}
