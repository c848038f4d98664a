/*
 * Splits several routines of the component into small static steps that share their locals through
 * ref parameters. Each step performs one action or test and writes the number of the next step
 * into state, so a chain of these calls stands in for loops and branches. Each test turns a
 * condition into a 0 or 1 flag and scales and offsets it, so the test yields one of two step
 * numbers. Steps that open a try block set flowKind and flowTarget instead of state, and the
 * routine-ending steps set flowKind to 0 and hand back the routine's value. The static
 * pyRuntimeInfo is written by one step and read by others, so it must be loaded before its SysPath
 * is read.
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
using GhostWriter.src;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Prepares the solve routine: it separates the component's parameter specs into two
        /// filtered lists, sizes a value buffer for the first list and resets both cursors before
        /// handing over to step 249.
        /// </summary>
        private static void SplitParameterSpecs(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref object lockToken, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputSpecs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputData, ref Type inputType, ref object inputItem, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object inputList, ref Type listType, ref object outputItem, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyGlobals, ref int argumentIndex, ref bool hasErrors, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyResults, ref int resultIndex, ref int resultCount, ref PyObject pyValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The VTSTOREDOBJECTReadLines predicate picks the specs stored in inputSpecs; ToList
            // takes a snapshot, so later edits to FromFileTimeUtcRSAPKCSSignatureDescription do
            // not change this list.
            var inputSpecList = component.FromFileTimeUtcRSAPKCSSignatureDescription.Where(getIconFileEventMapSection.SetMessageCtrlgetSecond.VTSTOREDOBJECTReadLines).ToList();
            inputSpecs = inputSpecList;

            // The same source list is filtered a second time with
            // getBufferHeightRegistryPermission, and the result goes to outputSpecs; a spec that
            // satisfies both predicates lands in both lists.
            var outputSpecList = component.FromFileTimeUtcRSAPKCSSignatureDescription.Where(getIconFileEventMapSection.SetMessageCtrlgetSecond.getBufferHeightRegistryPermission).ToList();
            outputSpecs = outputSpecList;

            // One slot per input spec, in inputSpecs order, so inputValues[i] belongs to
            // inputSpecs[i]; with no input specs the array is empty but not null.
            var values = new object[inputSpecs.Count];
            inputValues = values;

            // Both cursors start at zero, so the first element visited in each list is its first
            // spec.
            var firstInput = 0;
            inputIndex = firstInput;
            var firstOutput = 0;
            outputIndex = firstOutput;
            // State is set only after every ref local above is filled, so the next step can rely
            // on all of them.
            state = 249;
        }

        private static string ReturnScriptPath(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref Process process, ref object lockToken, ref Regex fileNamePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string folderPath, ref string relativePath, ref string scriptPath, ref string scriptContent, ref IDisposable disposable)
        {
            // Hands back the scriptPath held by an earlier step; flowKind 0 marks this as the end
            // of the routine.
            string path = scriptPath;
            flowKind = 0;
            return path;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> AdvanceArgumentEnumerator(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string scriptText, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeMappings, ref Regex definitionPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string accessKind, ref IDisposable argumentDisposable, ref Dictionary<string, (string, string)> mappings, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startLine, ref int endLine, ref int depth, ref object defaultValue, ref string description, ref string nickname, ref bool isOutput, ref string inputName, ref string outputName, ref List<string> inputNames, ref object argument, ref object currentArgument, ref object argumentAnnotation, ref object argumentDefault, ref List<string> outputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int returnIndex, ref string returnName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            // MoveNext true gives 1 * -27 + 169 = 142, the step that handles the current argument;
            // false gives 169, the step after the loop.
            int nextState = (argumentEnumerator.MoveNext() ? 1 : 0) * -27 + 169;
            state = nextState;
            // Only state carries this step's result; the returned list is default.
            return default;
        }

        private static void BeginSolveTryBlock(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref object lockToken, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputSpecs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputData, ref Type inputType, ref object inputItem, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object inputList, ref Type listType, ref object outputItem, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyGlobals, ref int argumentIndex, ref bool hasErrors, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyResults, ref int resultIndex, ref int resultCount, ref PyObject pyValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Opens the guarded part of the solve routine: flowKind 4 with target 280 is recorded
            // instead of a next state.
            flowKind = 4;
            flowTarget = 280;
        }

        private static void CheckSysPathEmpty(ref int state, ref int flowKind, ref int flowTarget, ref object lockToken, ref string message, ref ReasonSafeBuffer runtimeKind, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            // Reads the shared pyRuntimeInfo, so it must be non-null here or this throws; an empty
            // or null SysPath leads to 343, any other value to 342.
            state = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) + 342;
        }

        private static string CheckFileNameMatches(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref Process process, ref object lockToken, ref Regex fileNamePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string folderPath, ref string relativePath, ref string scriptPath, ref string scriptContent, ref IDisposable disposable)
        {
            // Only the file name is tested, without its folder, so directory names in filePath
            // cannot affect the match.
            fileName = Path.GetFileName(filePath);
            // A match gives 0 * 5 + 430 = 430; no match gives 1 * 5 + 430 = 435.
            state = (fileNamePattern.IsMatch(fileName) ? 0 : 1) * 5 + 430;
            return default;
        }

        private static void CheckHasOutputSpecs(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref object lockToken, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputSpecs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputData, ref Type inputType, ref object inputItem, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object inputList, ref Type listType, ref object outputItem, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyGlobals, ref int argumentIndex, ref bool hasErrors, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyResults, ref int resultIndex, ref int resultCount, ref PyObject pyValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // With at least one output spec the next step is 275; with none it is 276.
            state = (outputSpecs.Count > 0 ? 0 : 1) + 275;
        }

        /// <summary>
        /// Moves the spec cursor forward and decides whether another spec remains to be matched to
        /// a parameter.
        /// </summary>
        private static void NextParameterSpec(ref int state, ref int flowKind, ref int flowTarget, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputSpecs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputSpecs, ref int inputIndex, ref int specIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockToken, CodeIDEPythonComponent component)
        {
            // specIndex is incremented before the bound test, so the test applies to the spec
            // about to be visited.
            specIndex = specIndex + 1;
            // While specIndex < Count the result is 1 * -9 + 204 = 195 and the loop repeats; once
            // it reaches Count the result is 204. Example: Count 3 and specIndex going from 2 to 3
            // gives 204.
            state = (specIndex < component.FromFileTimeUtcRSAPKCSSignatureDescription.Count ? 1 : 0) * -9 + 204;
        }

        private static string CaptureCurrentProcess(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref Process process, ref object lockToken, ref Regex fileNamePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string folderPath, ref IDisposable disposable)
        {
            // Captures the Process of the host itself; the next step, 367, works with this object.
            process = Process.GetCurrentProcess();
            state = 367;
            return default;
        }

        private static bool BeginFolderScanTryBlock(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref string folderPath, ref object lockToken, ref HashSet<string> knownNames, ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction watcherInfo, ref IEnumerator<string> fileEnumerator, ref string filePath, ref string fileName, ref bool changed, CodeIDEPythonComponent component)
        {
            // Opens the guarded folder scan: flowKind 5 with target 688, and no change to state.
            flowKind = 5;
            flowTarget = 688;
            return default;
        }

        private static string BeginFileScanTryBlock(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref Process process, ref object lockToken, ref Regex fileNamePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string folderPath, ref string relativePath, ref string scriptPath, ref string scriptContent, ref IDisposable disposable)
        {
            // Opens the guarded file scan with flowKind 4 and target 446.
            flowKind = 4;
            flowTarget = 446;
            return default;
        }

        private static string BeginImportScanTryBlock(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref List<string> imports, ref string scriptText, ref string result, ref object lockToken, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int partIndex, ref string moduleName, ref IEnumerator<string> moduleEnumerator, ref string module, ref IEnumerator<string> packageEnumerator, ref string package, ref string requirements)
        {
            // Opens the guarded import scan with flowKind 4 and target 411; the string result is
            // default until a later step supplies one.
            flowKind = 4;
            flowTarget = 411;
            return default;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> ReadCurrentArgument(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string scriptText, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeMappings, ref Regex definitionPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string accessKind, ref IDisposable argumentDisposable, ref Dictionary<string, (string, string)> mappings, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startLine, ref int endLine, ref int depth, ref object defaultValue, ref string description, ref string nickname, ref bool isOutput, ref string inputName, ref string outputName, ref List<string> inputNames, ref object argument, ref object currentArgument, ref object argumentAnnotation, ref object argumentDefault, ref List<string> outputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int returnIndex, ref string returnName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            // Current is read only after a MoveNext that returned true, which step 142 receives
            // from the enumerator-advance step.
            currentArgument = argumentEnumerator.Current;
            // Branches on whether the static
            // setCurrencyDecimalSeparatorEnumInstallerDeploymentMetadata is set: null gives 105,
            // non-null gives 106.
            state = (LIBFLAGSGetStringAndRelease.setCurrencyDecimalSeparatorEnumInstallerDeploymentMetadata == null ? 0 : 1) + 105;
            return default;
        }

        private static void CheckLanguageMatches(ref int state, ref int flowKind, ref int flowTarget, ref string language, ref bool changed, ref string previous, CodeIDEPythonComponent component)
        {
            // An ordinal comparison, so case and culture matter: an exact match with DivUnIsEnum
            // gives 640 and anything else gives 641.
            state = (string.Equals(language, component.DivUnIsEnum, StringComparison.Ordinal) ? 0 : 1) + 640;
        }

        private static void CheckScriptFileExists(ref int state, ref int flowKind, ref int flowTarget, ref object lockToken, ref string rootFolder, ref string componentFolder, ref string scriptFolder, ref string templateFolder, ref string templateName, ref string templatePath, ref string scriptName, ref string scriptFileName, ref string scriptPath, ref string backupPath, ref string header, ref string body, ref string footer, ref string content, ref DefaultInterpolatedStringHandler pathBuilder, ref string oldPath, ref string newPath, ref string oldName, ref string newName, string name, string language, CodeIDEPythonComponent component)
        {
            // An existing script file gives 31 and a missing one gives 30, so the two paths can
            // handle the file differently.
            state = (File.Exists(scriptPath) ? 1 : 0) + 30;
        }

        private static void CheckLineBlank(ref int state, ref int flowKind, ref int flowTarget, ref int index, ref string line, HashSet<string> names)
        {
            // A null, empty or whitespace-only line gives 553; a line with visible text gives 554.
            state = (string.IsNullOrWhiteSpace(line) ? 0 : 1) + 553;
        }

        private static void LoadPythonRuntimeInfo(ref int state, ref int flowKind, ref int flowTarget, ref object lockToken, ref string message, ref ReasonSafeBuffer runtimeKind, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            // A zero-length array is stored in lockToken and also supplies the string passed to
            // GetPythonRuntimeInfo.
            var noChars = new char[0];
            lockToken = noChars;
            // The result goes into the static pyRuntimeInfo, so every later reader of that field
            // sees this load.
            pyRuntimeInfo = component.GetPythonRuntimeInfo(new string(noChars));
            // A null result gives 334 and a non-null result gives 335; CheckPythonRuntimeInfo uses
            // the same rule without reloading.
            state = (pyRuntimeInfo == null ? 0 : 1) + 334;
        }

        private static void CheckOutputParamType(ref int state, ref int flowKind, ref int flowTarget, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputSpecs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputSpecs, ref int inputIndex, ref int specIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockToken, CodeIDEPythonComponent component)
        {
            // Compares the exact runtime type of the existing output parameter with the resolved
            // type, so a subclass also counts as different. A mismatch gives 208 and a match gives
            // 209. outputIndex must be inside Params.Output, which step 207 from
            // ResolveOutputParamType guarantees.
            state = (component.Params.Output[outputIndex].GetType() != outputType ? 0 : 1) + 208;
        }

        private static string WaitForProcessExit(ref int state, ref int flowKind, ref int flowTarget, ref object lockToken, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent component)
        {
            // Waits up to 60000 ms, that is 60 seconds: an exit within that time gives 618 and a
            // timeout gives 617.
            state = (process.WaitForExit(60000) ? 1 : 0) + 617;
            return default;
        }

        private static string BeginProcessTryBlock(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref Process process, ref object lockToken, ref Regex fileNamePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string folderPath, ref IDisposable disposable)
        {
            flowKind = 5;
            flowTarget = 381;
            return default;
        }

        private static bool LocateScriptFile(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref string scriptPath, ref string scriptText, ref HashSet<string> installed, ref Py.GILState gil, ref object sysModule, ref object ast, ref object tree, ref object imports, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int count, ref string packageName, ref bool allInstalled, ref string missing, CodeIDEPythonComponent component)
        {
            // missing is cleared first, so a value from an earlier call does not carry into this
            // run.
            missing = string.Empty;
            // The path comes from the component, and its existence is tested at once: present
            // gives 560, absent gives 561.
            scriptPath = component.GetScriptFilePath();
            state = (File.Exists(scriptPath) ? 0 : 1) + 560;
            return default;
        }

        private static string BeginNativeTryBlock(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref uint size, ref uint handle, ref nint buffer, ref string subBlock, ref string version, ref object lockToken, ref string result)
        {
            // Opens the guarded native block with flowKind 1 and target 364.
            flowKind = 1;
            flowTarget = 364;
            return default;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> GetArgumentDisposable(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string scriptText, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeMappings, ref Regex definitionPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string accessKind, ref IDisposable argumentDisposable, ref Dictionary<string, (string, string)> mappings, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startLine, ref int endLine, ref int depth, ref object defaultValue, ref string description, ref string nickname, ref bool isOutput, ref string inputName, ref string outputName, ref List<string> inputNames, ref object argument, ref object currentArgument, ref object argumentAnnotation, ref object argumentDefault, ref List<string> outputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int returnIndex, ref string returnName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            // The enumerator is disposed only if it implements IDisposable, so the as-cast may
            // give null.
            argumentDisposable = argumentEnumerator as IDisposable;
            // A disposable enumerator gives 110, which can release it; otherwise 111 skips that
            // step.
            state = (argumentDisposable != null ? 0 : 1) + 110;
            return default;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> CheckReturnMappingCached(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string scriptText, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeMappings, ref Regex definitionPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string accessKind, ref IDisposable argumentDisposable, ref Dictionary<string, (string, string)> mappings, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startLine, ref int endLine, ref int depth, ref object defaultValue, ref string description, ref string nickname, ref bool isOutput, ref string inputName, ref string outputName, ref List<string> inputNames, ref object argument, ref object currentArgument, ref object argumentAnnotation, ref object argumentDefault, ref List<string> outputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int returnIndex, ref string returnName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            // A null getIsMethodDefWinSecurityContext gives 166, so it can be set up; a non-null
            // one gives 167, so the existing value is reused.
            state = (LIBFLAGSGetStringAndRelease.getIsMethodDefWinSecurityContext == null ? 0 : 1) + 166;
            return default;
        }

        private static void CheckPythonRuntimeInfo(ref int state, ref int flowKind, ref int flowTarget, ref object lockToken, ref string message, ref ReasonSafeBuffer runtimeKind, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            // Tests the shared field without loading it: null gives 334 and non-null gives 335,
            // the same targets as LoadPythonRuntimeInfo.
            state = (pyRuntimeInfo == null ? 0 : 1) + 334;
        }

        private static bool CheckScriptFolderExists(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref string folderPath, ref object lockToken, ref HashSet<string> knownNames, ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction watcherInfo, ref IEnumerator<string> fileEnumerator, ref string filePath, ref string fileName, ref bool changed, CodeIDEPythonComponent component)
        {
            // An existing script folder gives 678; a missing one gives 677.
            state = (component.ScriptFolderPathExist() ? 1 : 0) + 677;
            return default;
        }

        private static PyRuntimeInfo CheckCandidatesEmpty(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref bool found, ref List<string> candidates, ref string output, ref object lockToken, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string> pythonPaths, ref List<string> homePaths, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string version, ref PyRuntimeInfo info, ref string dllPath, ref PyRuntimeInfo bestInfo, string preferredPath, CodeIDEPythonComponent component)
        {
            // A non-empty candidate list gives 489, where the candidates are examined; an empty
            // list gives 490.
            state = (candidates.Count != 0 ? 0 : 1) + 489;
            return default;
        }

        private static bool FailVersionParse(ref int state, ref int flowKind, ref int flowTarget, ref object lockToken, ref Match match, ref Version version, string text)
        {
            // Ends the parse routine with false and flowKind 0, without changing version or match.
            bool parsed = false;
            flowKind = 0;
            return parsed;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> JumpToSignatureEnd(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string scriptText, ref string[] lines, ref object lockToken, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeMappings, ref Regex definitionPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string accessKind, ref IDisposable argumentDisposable, ref Dictionary<string, (string, string)> mappings, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int startLine, ref int endLine, ref int depth, ref object defaultValue, ref string description, ref string nickname, ref bool isOutput, ref string inputName, ref string outputName, ref List<string> inputNames, ref object argument, ref object currentArgument, ref object argumentAnnotation, ref object argumentDefault, ref List<string> outputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int returnIndex, ref string returnName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            // An unconditional jump to step 127, with no test.
            state = 127;
            return default;
        }

        private static void ResolveOutputParamType(ref int state, ref int flowKind, ref int flowTarget, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputSpecs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputSpecs, ref int inputIndex, ref int specIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockToken, CodeIDEPythonComponent component)
        {
            // Resolves the parameter type for the spec at outputSpecIndex from its Type value;
            // outputSpecIndex must be inside FromFileTimeUtcRSAPKCSSignatureDescription.
            outputType = Microsoft.CodeAnalysis.MessageIdStoreOperationUninstallDeployment.getCOMRedirectionSectionHostPolicyLevel.SystemThreadingSpinLockDebugViewEventAttribute(component.FromFileTimeUtcRSAPKCSSignatureDescription[outputSpecIndex].Type);
            // If an output parameter already sits at outputIndex the next step is 207, which
            // compares its type; otherwise 0 + 3 + 207 = 210, where no existing parameter is
            // present.
            state = (outputIndex < component.Params.Output.Count ? 0 : 3) + 207;
        }

        private static string CollectProcessOutput(ref int state, ref int flowKind, ref int flowTarget, ref object lockToken, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputText, CodeIDEPythonComponent component)
        {
            // Both reads start before the wait, so stdout and stderr drain at the same time and
            // neither pipe can fill and hold up the child while it is being waited on.
            outputTask = startedProcess.StandardOutput.ReadToEndAsync();
            errorTask = startedProcess.StandardError.ReadToEndAsync();
            // The wait is capped at 60 seconds, so a hung child does not block forever.
            bool exited = startedProcess.WaitForExit(60000);
            // PrepareConstrainedRegionsgetGuid receives the process only when the wait timed out.
            if (!exited) PrepareConstrainedRegionsgetGuid(startedProcess);
            // Blocks until stdout is fully read, and then discards the text.
            _ = outputTask.Result;
            // Blocks until stderr is fully read and keeps the text in errorText for later steps.
            errorText = errorTask.Result;
            // The earlier timeout result decides the branch: an exit gives 622 and a timeout gives
            // 621.
            state = (exited ? 1 : 0) + 621;
            return default;
        }

        private static void ClearFlowKind(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object lockToken, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component)
        {
            // Only flowKind is reset, and state keeps its current value.
            flowKind = 0;
        }

        private static bool FailInstall(ref int state, ref int flowKind, ref int flowTarget, Exception caught, ref List<string> packages, ref object lockToken, ref string package, ref bool success, ref Exception error, string requirement, CodeIDEPythonComponent component)
        {
            // Ends the install routine with false and flowKind 0, without touching success or
            // error.
            bool installed = false;
            flowKind = 0;
            return installed;
        }

        private static void RemoveLastInput(ref int state, ref int flowKind, ref int flowTarget, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputSpecs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputSpecs, ref int inputIndex, ref int specIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockToken, CodeIDEPythonComponent component)
        {
            // Removes the current last input parameter; the second argument is passed to
            // Grasshopper's UnregisterInputParameter unchanged.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // Repeats while there are more input parameters than input specs: extra inputs give 1
            // * -2 + 191 = 189, which returns here, and otherwise 191. Example: 5 inputs and 3
            // specs takes two passes, going to 4 and then 3, and leaves through 191.
            state = (component.Params.Input.Count > inputSpecs.Count ? 1 : 0) * -2 + 191;
        }

        private static bool FailVersionCompare(ref int state, ref int flowKind, ref int flowTarget, ref object lockToken, ref Match match, ref Version version, string text)
        {
            // Ends the compare routine with false and flowKind 0.
            bool compared = false;
            flowKind = 0;
            return compared;
        }

        private static void ReadRuntimeKind(ref int state, ref int flowKind, ref int flowTarget, ref object lockToken, ref string message, ref ReasonSafeBuffer runtimeKind, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            // runtimeKind is copied from the static ManagedMaskIMPLTYPEFLAGFRESTRICTED, so this
            // step sees the value current at the moment it runs.
            runtimeKind = ManagedMaskIMPLTYPEFLAGFRESTRICTED;
            // Equal to AllowMultipleLoadDriver gives 1 * 2 + 326 = 328; any other value gives 326.
            state = (runtimeKind == ReasonSafeBuffer.AllowMultipleLoadDriver ? 1 : 0) * 2 + 326;
        }
    }
}
