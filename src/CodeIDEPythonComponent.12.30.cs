/*
 * Holds single steps of several state-machine routines behind a Python scripting component. The
 * steps read a script file, filter parameter definitions into output slots, copy definitions onto
 * Grasshopper inputs, walk search paths and install folders, run an external process with a
 * timeout, and copy Python runtime details. Every step is a static method that reads and writes
 * the routine's locals through ref parameters, so the state lives with the caller rather than in
 * the method. A step picks the state to run next by writing a number to nextState, and may write
 * resumeJump and currentLine. Methods with the same parameter list share one routine's locals, and
 * the static fields pythonReadyThisSolve, getUrlsetMayLeakOnAbort and pyRuntimeInfo are shared by
 * every component instance.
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
using Rhino;
using ParameterDefinition = Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resolves the script path through GetScriptFilePath and loads the whole file into
        /// scriptText. It then chooses the next state from whether the component already has
        /// ScriptCode.
        /// </summary>
        private static void LoadScriptFile(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object scope, ref object evaluationResult, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject pyModule, ref Exception loadException, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            string pythonScriptFilePath = CodeIDEPythonComponentThisRef.GetScriptFilePath();
            scriptPath = pythonScriptFilePath;

            // ReadAllText has no catch around it here, so a missing or locked file throws out of
            // this step before any state is chosen. The file is read even when ScriptCode is
            // already set.
            string pythonScript = System.IO.File.ReadAllText(scriptPath);
            scriptText = pythonScript;

            // The condition becomes 0 or 1 and is scaled onto a base number. With ScriptCode set
            // this gives 0*3+425 = 425, and with ScriptCode null it gives 1*3+425 = 428.
            nextState = (CodeIDEPythonComponentThisRef.ScriptCode != null ? 0 : 1) * 3 + 425;
        }

        /// <summary>
        /// Sets up the locals for writing outputs. It splits InvokeMethodgetTotalDays into two
        /// lists using two predicates, creates one object slot per definition in the first list,
        /// and sets both loop counters to zero before going to state 261.
        /// </summary>
        private static void PrepareOutputs(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref object tempValue, ref List<ParameterDefinition> activeDefinitions, ref List<ParameterDefinition> otherDefinitions, ref object[] outputValues, ref int outputIndex, ref int lineIndex, ref object invokeResult, ref Type targetType, ref object targetInstance, ref MethodInfo targetMethod, ref object[] invokeArgs, ref MethodInfo helperMethod, ref object helperInstance, ref Type helperType, ref object helperTarget, ref MethodInfo conversionMethod, ref object[] conversionArgs, ref Py.GILState gil, ref List<PyObject> pyResults, ref PyDict pyLocals, ref int result, ref bool success, ref PyTuple pyArgs, ref PyObject pyFunction, ref PyTuple pyReturn, ref int tupleIndex, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonException, ref Exception caughtException, CodeIDEPythonComponent CodeIDEPythonComponentThisRef, IGH_DataAccess da)
        {
            // ToList takes a snapshot, so later changes to InvokeMethodgetTotalDays do not reach
            // activeDefinitions. The predicate comes from a static member of a nested type, so the
            // filter does not depend on this instance.
            List<ParameterDefinition> firstFiltered = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where<ParameterDefinition>(CodeIDEPythonComponentThisRef.InvokeMethodgetTotalDays, CodeIDEPythonComponent.addContractFailedUserPolicyLevel.ThreadPoolBoundHandleOverlappedInstanceMethodOnly.AssemblyFullNamesetExceptionMessage));
            activeDefinitions = firstFiltered;

            // Uses the same source as the first filter but a different predicate. A definition can
            // land in both lists, one list or neither, depending on the two predicates.
            List<ParameterDefinition> secondFiltered = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where<ParameterDefinition>(CodeIDEPythonComponentThisRef.InvokeMethodgetTotalDays, CodeIDEPythonComponent.addContractFailedUserPolicyLevel.ThreadPoolBoundHandleOverlappedInstanceMethodOnly.WriteLineAsyncIsTokenOfType));
            otherDefinitions = secondFiltered;

            // The array length follows activeDefinitions.Count, so index i of outputValues pairs
            // with activeDefinitions[i]. An empty first list gives a zero-length array, and no
            // slot can be written.
            object[] pythonOutputs = new object[activeDefinitions.Count];
            outputValues = pythonOutputs;

            int pythonOutputIndex = 0;
            outputIndex = pythonOutputIndex;

            int pythonLineIndex = 0;
            lineIndex = pythonLineIndex;

            nextState = 261;
        }

        /// <summary>
        /// Shares its long parameter list with the other parsing steps in this file. It only
        /// branches on whether the static field UnsafeInterfacesReflectionTypeInfo has been set
        /// yet, and returns null to the caller.
        /// </summary>
        private static List<ParameterDefinition> BranchOnFirstCallSite(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<ParameterDefinition> definitions, ref string scriptText, ref string[] lines, ref object scope, ref string lineText, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string currentText, ref string trimmedText, ref string parameterName, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int count, ref int index, ref object parameterObject, ref string typeName, ref string description, ref bool isOptional, ref string accessName, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object descriptionItem, ref object accessItem, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref IEnumerator nameEnumerator, ref object nameValue, ref int nameIndex, ref string currentName, ref bool found, ref string resultText, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            // A null field gives 0*1+176 = 176, and a non-null field gives 177.
            nextState = (CodeIDEPythonComponent.GREGORIANEnsures.UnsafeInterfacesReflectionTypeInfo == null ? 0 : 1) * 1 + 176;

            List<ParameterDefinition> result = default(List<ParameterDefinition>);
            return result;
        }

        /// <summary>
        /// Stores 6 in resumeJump and 647 in currentLine for the caller to act on, and returns
        /// null. It makes no other change to the process-related locals.
        /// </summary>
        private static string ResumeAtLine647(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref Process process, ref object processResult, ref Regex versionPattern, ref IEnumerator lineEnumerator, ref string output, ref string error, ref string line, ref string version, ref string executablePath, ref string arguments, ref IDisposable disposable)
        {
            resumeJump = 6;
            currentLine = 647;

            string result = default(string);
            return result;
        }

        /// <summary>
        /// Checks whether the module enumerator can be disposed, as foreach does with a non-generic
        /// IEnumerator. It keeps the cast result in disposable so that a later state can dispose
        /// it.
        /// </summary>
        private static bool CheckModuleEnumeratorDisposable(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref string moduleName, ref string modulePath, ref HashSet<string> loadedModules, ref Py.GILState gil, ref object sysModule, ref object modules, ref object moduleKeys, ref object moduleItem, ref IEnumerator keyEnumerator, ref object keyItem, ref IEnumerator moduleEnumerator, ref object moduleValue, ref string moduleText, ref IDisposable disposable, ref int moduleIndex, ref string prefix, ref bool removed, ref string message, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            IDisposable enumeratorDisposable = moduleEnumerator as IDisposable;
            disposable = enumeratorDisposable;

            // A disposable enumerator leads to 359, and one that is not disposable or is null
            // leads to 360. The as cast gives null for a null enumerator, so both cases take the
            // 360 path.
            nextState = (disposable != null ? 0 : 1) * 1 + 359;

            return default(bool);
        }

        /// <summary>
        /// Stores 3 in resumeJump and returns null. The parsing locals passed by ref are left as
        /// they are.
        /// </summary>
        private static List<ParameterDefinition> ResumeParsing(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<ParameterDefinition> definitions, ref string scriptText, ref string[] lines, ref object scope, ref string lineText, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string currentText, ref string trimmedText, ref string parameterName, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int count, ref int index, ref object parameterObject, ref string typeName, ref string description, ref bool isOptional, ref string accessName, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object descriptionItem, ref object accessItem, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref IEnumerator nameEnumerator, ref object nameValue, ref int nameIndex, ref string currentName, ref bool found, ref string resultText, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            resumeJump = 3;

            List<ParameterDefinition> result = default(List<ParameterDefinition>);
            return result;
        }

        /// <summary>
        /// Gets the list that WinSecurityContextGetTarget returns for rootPath and starts
        /// enumerating it, then moves to state 695.
        /// </summary>
        private static List<string> BeginSearchPathEnumeration(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref object tempValue, ref string pathText, ref List<string> paths, ref HashSet<string> seenPaths, ref string[] entries, ref int entryIndex, ref string rootPath, ref List<string>.Enumerator pathEnumerator, ref string pathToAdd, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            // List<string>.Enumerator is a struct, and it is kept in a ref parameter so that later
            // MoveNext calls advance this same copy. If the list is changed while this enumeration
            // runs, the next MoveNext throws InvalidOperationException.
            List<string>.Enumerator targetEnumerator = CodeIDEPythonComponentThisRef.WinSecurityContextGetTarget(rootPath).GetEnumerator();
            pathEnumerator = targetEnumerator;
            nextState = 695;

            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Appends pathToAdd and returns the same paths instance rather than a copy. The caller's
        /// list therefore already holds the new entry. A resumeJump of 0 goes with this final
        /// return value.
        /// </summary>
        private static List<string> AddPathAndReturn(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<string> paths, ref bool exists, ref string currentPath, ref object tempValue, ref IEnumerator<string> pathEnumerator, ref string next, ref string pathToAdd, ref string nextPath)
        {
            // Nothing here checks for duplicates or null, so both are added as given. A null paths
            // list throws NullReferenceException.
            paths.Add(pathToAdd);

            List<string> result = paths;
            resumeJump = 0;
            return result;
        }

        /// <summary>
        /// Builds a fresh info object from runtimeInfo and stores it in the component's
        /// BinderSpinCount. A null PythonVersion or PythonExe is replaced with an empty string, so
        /// the stored info never holds null for these two members.
        /// </summary>
        private static void CopyRuntimeInfo(ref int nextState, ref int resumeJump, ref int currentLine, ref object ternaryValue, CodeIDEPythonComponent CodeIDEPythonComponentThisRef, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            CodeIDEPythonComponent component = CodeIDEPythonComponentThisRef;
            CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory copiedInfo = new CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory();

            CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory versionTarget = copiedInfo;
            string pythonVersion = runtimeInfo.PythonVersion;
            object ternaryResult;
            // When the version is null, an empty char array is recorded in ternaryValue and turned
            // into an empty string. A non-null version is used unchanged.
            if ((object) pythonVersion == null)
            {
                char[] ternaryTrueValue1 = new char[0];
                ternaryResult = ternaryTrueValue1;
                ternaryValue = ternaryResult;
                pythonVersion = new string(ternaryTrueValue1);
            }
            versionTarget.PythonVersion = pythonVersion;

            CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory exeTarget = copiedInfo;
            string pythonExe = runtimeInfo.PythonExe;
            // Handles a null PythonExe the same way as the version, and overwrites ternaryValue
            // with the new empty array.
            if ((object) pythonExe == null)
            {
                char[] ternaryTrueValue2 = new char[0];
                ternaryResult = ternaryTrueValue2;
                ternaryValue = ternaryResult;
                pythonExe = new string(ternaryTrueValue2);
            }
            exeTarget.PythonExe = pythonExe;

            // The object is assigned only after both members are filled, so BinderSpinCount never
            // holds a half-filled object from this step.
            component.BinderSpinCount = copiedInfo;
            resumeJump = 0;
        }

        /// <summary>
        /// Reads the current search path from the shared struct enumerator into installPath and
        /// branches on whether that directory exists. This step always returns null, and the chosen
        /// path is carried on through installPath.
        /// </summary>
        private static string CheckInstallPathExists(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<string> searchPaths, ref string pythonVersion, ref string pythonExe, ref object tempValue, ref string candidatePath, ref List<string>.Enumerator pathEnumerator, ref string installPath, ref string[] subfolders, ref int subfolderIndex, ref string subfolder, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> packageEnumerator, ref string installedPackagesPath, ref string latestPath)
        {
            string pathFunc = pathEnumerator.Current;
            installPath = pathFunc;

            // An existing directory gives 0*22+597 = 597, and a missing one gives 1*22+597 = 619.
            // Directory.Exists returns false for a null or empty path and for a path it is not
            // allowed to access, so those cases go to 619 too.
            nextState = (Directory.Exists(installPath) ? 0 : 1) * 22 + 597;

            return default(string);
        }

        /// <summary>
        /// Starts reading standard output and standard error, then waits up to 60 seconds for the
        /// process to exit. Both streams must be redirected, because StandardOutput and
        /// StandardError throw InvalidOperationException otherwise.
        /// </summary>
        private static string WaitForProcessOutput(ref int nextState, ref int resumeJump, ref int currentLine, ref object tempValue, ref string fileContent, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string path, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            // Both reads start before WaitForExit. If the child fills an unread pipe buffer it
            // blocks, and the wait would then only end at the timeout.
            Task<string> readOutputTask = startedProcess.StandardOutput.ReadToEndAsync();
            outputTask = readOutputTask;

            Task<string> readErrorTask = startedProcess.StandardError.ReadToEndAsync();
            errorTask = readErrorTask;

            // 60 * 1000 milliseconds is a 60-second limit. WaitForExit returns false if the
            // process is still running when it ends.
            bool finished = startedProcess.WaitForExit(60 * 1000);

            // FUNCFLAGFDEFAULTBINDCrSel is called only on timeout, and the code continues whatever
            // it does.
            if (!finished) FUNCFLAGFDEFAULTBINDCrSel(startedProcess);

            // Blocks until standard output has been read to the end. The text read is not stored
            // by this step.
            _ = outputTask.Result;

            string syncStandardErrorResult = errorTask.Result;
            errorText = syncStandardErrorResult;

            // A process that exits in time gives 1*1+397 = 398, and a timeout gives 397. By this
            // point errorText is set in both cases.
            nextState = (finished ? 1 : 0) * 1 + 397;

            string result = default(string);
            return result;
        }

        /// <summary>
        /// Sends control to 619, the same state that CheckInstallPathExists picks for a missing
        /// directory, and returns null.
        /// </summary>
        private static string SkipMissingInstallPath(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<string> searchPaths, ref string pythonVersion, ref string pythonExe, ref object tempValue, ref string candidatePath, ref List<string>.Enumerator pathEnumerator, ref string installPath, ref string[] subfolders, ref int subfolderIndex, ref string subfolder, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> packageEnumerator, ref string installedPackagesPath, ref string latestPath)
        {
            nextState = 619;
            return default(string);
        }

        /// <summary>
        /// Sets the shared int result to zero and moves on to state 271.
        /// </summary>
        private static void ResetResult(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref object tempValue, ref List<ParameterDefinition> activeDefinitions, ref List<ParameterDefinition> otherDefinitions, ref object[] outputValues, ref int outputIndex, ref int lineIndex, ref object invokeResult, ref Type targetType, ref object targetInstance, ref MethodInfo targetMethod, ref object[] invokeArgs, ref MethodInfo helperMethod, ref object helperInstance, ref Type helperType, ref object helperTarget, ref MethodInfo conversionMethod, ref object[] conversionArgs, ref Py.GILState gil, ref List<PyObject> pyResults, ref PyDict pyLocals, ref int result, ref bool success, ref PyTuple pyArgs, ref PyObject pyFunction, ref PyTuple pyReturn, ref int tupleIndex, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonException, ref Exception caughtException, CodeIDEPythonComponent CodeIDEPythonComponentThisRef, IGH_DataAccess da)
        {
            result = 0;
            nextState = 271;
        }

        /// <summary>
        /// Returns latestPath, which may be null if earlier states never set it. A resumeJump of 0
        /// goes with this final value.
        /// </summary>
        private static string ReturnLatestPath(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<string> searchPaths, ref string pythonVersion, ref string pythonExe, ref object tempValue, ref string candidatePath, ref List<string>.Enumerator pathEnumerator, ref string installPath, ref string[] subfolders, ref int subfolderIndex, ref string subfolder, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> packageEnumerator, ref string installedPackagesPath, ref string latestPath)
        {
            string result = latestPath;
            resumeJump = 0;
            return result;
        }

        /// <summary>
        /// Takes the name at nameIndex and branches on whether any descriptions were collected.
        /// </summary>
        private static List<ParameterDefinition> SelectCurrentName(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<ParameterDefinition> definitions, ref string scriptText, ref string[] lines, ref object scope, ref string lineText, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string currentText, ref string trimmedText, ref string parameterName, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int count, ref int index, ref object parameterObject, ref string typeName, ref string description, ref bool isOptional, ref string accessName, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object descriptionItem, ref object accessItem, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref IEnumerator nameEnumerator, ref object nameValue, ref int nameIndex, ref string currentName, ref bool found, ref string resultText, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            // The List indexer throws ArgumentOutOfRangeException when nameIndex is negative or
            // not less than names.Count, so the caller must keep the index in range.
            string selectedName = names[nameIndex];
            currentName = selectedName;

            // With at least one description entry control goes to 185, and with an empty
            // dictionary it goes to 187. A null dictionary throws here.
            nextState = descriptions.Count > 0 ? 185 : 187;

            List<ParameterDefinition> result = default(List<ParameterDefinition>);
            return result;
        }

        /// <summary>
        /// Reads the whole file at path and returns its text as the final value, with resumeJump 0.
        /// A missing path throws out of this step.
        /// </summary>
        private static string ReadFileText(ref int nextState, ref int resumeJump, ref int currentLine, ref object tempValue, ref string fileContent, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string path, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            string resultText = System.IO.File.ReadAllText(path);

            resumeJump = 0;
            return resultText;
        }

        /// <summary>
        /// Clears the static ready flag, which every component instance shares, and moves on to
        /// state 228.
        /// </summary>
        private static void ClearPythonReady(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref Task runTask, ref object tempValue, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception runException, ref Exception innerException, ref string message, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            pythonReadyThisSolve = false;
            nextState = 228;
        }

        /// <summary>
        /// Stores 3 in resumeJump and returns null, like ResumeParsing, with the same parsing
        /// locals left unchanged.
        /// </summary>
        private static List<ParameterDefinition> ResumeParsingAfterLoop(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<ParameterDefinition> definitions, ref string scriptText, ref string[] lines, ref object scope, ref string lineText, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string currentText, ref string trimmedText, ref string parameterName, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int count, ref int index, ref object parameterObject, ref string typeName, ref string description, ref bool isOptional, ref string accessName, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object descriptionItem, ref object accessItem, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref IEnumerator nameEnumerator, ref object nameValue, ref int nameIndex, ref string currentName, ref bool found, ref string resultText, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            resumeJump = 3;

            List<ParameterDefinition> result = default(List<ParameterDefinition>);
            return result;
        }

        /// <summary>
        /// Branches on whether the static field AssemblyTitleAttributeDESCKINDTYPECOMP is set. Null
        /// gives 146, and non-null gives 147.
        /// </summary>
        private static List<ParameterDefinition> BranchOnSecondCallSite(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<ParameterDefinition> definitions, ref string scriptText, ref string[] lines, ref object scope, ref string lineText, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string currentText, ref string trimmedText, ref string parameterName, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int count, ref int index, ref object parameterObject, ref string typeName, ref string description, ref bool isOptional, ref string accessName, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object descriptionItem, ref object accessItem, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref IEnumerator nameEnumerator, ref object nameValue, ref int nameIndex, ref string currentName, ref bool found, ref string resultText, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            nextState = (CodeIDEPythonComponent.GREGORIANEnsures.AssemblyTitleAttributeDESCKINDTYPECOMP == null ? 0 : 1) * 1 + 146;

            return default(List<ParameterDefinition>);
        }

        /// <summary>
        /// Goes to 275 when FileGroupErrorMessage is set and to 274 when it is null. The condition
        /// maps to 1 or 0 in the opposite order to the checks that use "? 0 : 1".
        /// </summary>
        private static void CheckFileGroupError(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref object tempValue, ref List<ParameterDefinition> activeDefinitions, ref List<ParameterDefinition> otherDefinitions, ref object[] outputValues, ref int outputIndex, ref int lineIndex, ref object invokeResult, ref Type targetType, ref object targetInstance, ref MethodInfo targetMethod, ref object[] invokeArgs, ref MethodInfo helperMethod, ref object helperInstance, ref Type helperType, ref object helperTarget, ref MethodInfo conversionMethod, ref object[] conversionArgs, ref Py.GILState gil, ref List<PyObject> pyResults, ref PyDict pyLocals, ref int result, ref bool success, ref PyTuple pyArgs, ref PyObject pyFunction, ref PyTuple pyReturn, ref int tupleIndex, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonException, ref Exception caughtException, CodeIDEPythonComponent CodeIDEPythonComponentThisRef, IGH_DataAccess da)
        {
            nextState = (CodeIDEPythonComponentThisRef.FileGroupErrorMessage != null ? 1 : 0) * 1 + 274;
        }

        /// <summary>
        /// Checks the static pyRuntimeInfo. A non-null value gives 1*10+501 = 511, and null gives
        /// 501.
        /// </summary>
        private static void CheckRuntimeInfo(ref int nextState, ref int resumeJump, ref int currentLine, ref CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible runtimeState, ref object tempValue, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            nextState = (pyRuntimeInfo != null ? 1 : 0) * 10 + 501;
        }

        /// <summary>
        /// Stores 4 in resumeJump and 584 in currentLine and returns null. This is the same pattern
        /// as ResumeAtLine647 with different values.
        /// </summary>
        private static string ResumeAtLine584(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref Process process, ref object processResult, ref Regex versionPattern, ref IEnumerator lineEnumerator, ref string output, ref string error, ref string line, ref string version, ref string executablePath, ref string arguments, ref IDisposable disposable)
        {
            resumeJump = 4;
            currentLine = 584;

            string result = default(string);
            return result;
        }

        /// <summary>
        /// A non-empty getInvalidHandleITypeLib collection leads to 35, and an empty one leads to
        /// 37. A null collection throws.
        /// </summary>
        private static void CheckMissingUrlInputs(ref int nextState, ref int resumeJump, ref int currentLine, ref object tempValue, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            nextState = CodeIDEPythonComponentThisRef.getInvalidHandleITypeLib.Count > 0 ? 35 : 37;
        }

        /// <summary>
        /// Copies one parameter definition onto one existing Grasshopper input. inputIndex selects
        /// the input, and definitionIndex selects the entry in InvokeMethodgetTotalDays. Both must
        /// be in range, or the indexers throw. No parameter is added or removed here.
        /// </summary>
        private static void ApplyInputDefinition(ref int nextState, ref int resumeJump, ref int currentLine, ref List<ParameterDefinition> definitions, ref List<ParameterDefinition> currentInputs, ref int inputIndex, ref int definitionIndex, ref Type paramType, ref IGH_Param existingParam, ref IGH_Param newParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputParamType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object tempValue, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            CodeIDEPythonComponentThisRef.Params.Input[inputIndex].Name = CodeIDEPythonComponentThisRef.InvokeMethodgetTotalDays[definitionIndex].Name;

            // The definition's Name is written to NickName as well, so the input's full name and
            // short name end up the same.
            CodeIDEPythonComponentThisRef.Params.Input[inputIndex].NickName = CodeIDEPythonComponentThisRef.InvokeMethodgetTotalDays[definitionIndex].Name;

            CodeIDEPythonComponentThisRef.Params.Input[inputIndex].Description = CodeIDEPythonComponentThisRef.InvokeMethodgetTotalDays[definitionIndex].Description;

            CodeIDEPythonComponentThisRef.Params.Input[inputIndex].Access = CodeIDEPythonComponentThisRef.InvokeMethodgetTotalDays[definitionIndex].Access;

            // The definition's IsOptional value becomes the input's Optional flag, and Access was
            // copied just above.
            CodeIDEPythonComponentThisRef.Params.Input[inputIndex].Optional = CodeIDEPythonComponentThisRef.InvokeMethodgetTotalDays[definitionIndex].IsOptional;

            nextState = 211;
        }

        /// <summary>
        /// Branches on the static getUrlsetMayLeakOnAbort. A non-null value gives 1*5+234 = 239,
        /// and null gives 234.
        /// </summary>
        private static void CheckPythonModule(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref Task runTask, ref object tempValue, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception runException, ref Exception innerException, ref string message, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            nextState = (getUrlsetMayLeakOnAbort != null ? 1 : 0) * 5 + 234;
        }

        /// <summary>
        /// Stores 3 in resumeJump and leaves every script-loading local unchanged.
        /// </summary>
        private static void ResumeAfterScriptLoad(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object scope, ref object evaluationResult, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject pyModule, ref Exception loadException, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            resumeJump = 3;
        }

        /// <summary>
        /// Stores 4 in resumeJump and 183 in currentLine and returns null, with the parsing locals
        /// left unchanged.
        /// </summary>
        private static List<ParameterDefinition> ResumeAtLine183(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<ParameterDefinition> definitions, ref string scriptText, ref string[] lines, ref object scope, ref string lineText, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string currentText, ref string trimmedText, ref string parameterName, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int count, ref int index, ref object parameterObject, ref string typeName, ref string description, ref bool isOptional, ref string accessName, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object descriptionItem, ref object accessItem, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref IEnumerator nameEnumerator, ref object nameValue, ref int nameIndex, ref string currentName, ref bool found, ref string resultText, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            resumeJump = 4;
            currentLine = 183;

            List<ParameterDefinition> result = default(List<ParameterDefinition>);
            return result;
        }

        /// <summary>
        /// Stores 0 in resumeJump without changing any path local.
        /// </summary>
        private static void ResumeAfterPathCheck(ref int nextState, ref int resumeJump, ref int currentLine, ref string nextPath, ref bool exists, ref string pathToAdd, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            resumeJump = 0;
        }

        /// <summary>
        /// Stores 0 in resumeJump. The runtimeInfo argument and exists are passed by value and are
        /// not read.
        /// </summary>
        private static void ResumeAfterRuntimeCheck(ref int nextState, ref int resumeJump, ref int currentLine, ref string nextPath, bool exists, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            resumeJump = 0;
        }

        /// <summary>
        /// Works like CheckModuleEnumeratorDisposable for the line enumerator. A disposable
        /// enumerator gives 639, and one that is not disposable or is null gives 640.
        /// </summary>
        private static string CheckLineEnumeratorDisposable(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref Process process, ref object processResult, ref Regex versionPattern, ref IEnumerator lineEnumerator, ref string output, ref string error, ref string line, ref string version, ref string executablePath, ref string arguments, ref IDisposable disposable)
        {
            IDisposable enumeratorDisposable = lineEnumerator as IDisposable;
            disposable = enumeratorDisposable;

            nextState = (disposable != null ? 0 : 1) * 1 + 639;

            return default(string);
        }

        /// <summary>
        /// Disposes the output enumerator and then stores 3 in resumeJump. The enumerator is a
        /// List&lt;PyObject&gt;.Enumerator struct, and since it is passed by ref the caller's copy
        /// is the one disposed.
        /// </summary>
        private static void DisposeOutputEnumerator(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<PyObject> pyOutputs, ref List<object> values, ref Type valueType, ref List<object> convertedValues, ref List<PyObject>.Enumerator outputEnumerator, ref object item, ref object convertedItem, PyObject pyResult, IGH_DataAccess da, int outputIndex)
        {
            outputEnumerator.Dispose();
            resumeJump = 3;
        }

        /// <summary>
        /// Calls the delegate held in the Target of the static
        /// getCallSiteActivationAttributesgetOSVersion, passing that same object first and
        /// dynamicTarget second. It keeps the outcome in dynamicResult, then branches on
        /// NativeOffsetILAssembly.
        /// </summary>
        private static List<ParameterDefinition> InvokeDynamicAndBranch(ref int nextState, ref int resumeJump, ref int currentLine, Exception thisexception, ref List<ParameterDefinition> definitions, ref string scriptText, ref string[] lines, ref object scope, ref string lineText, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object pyItem, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string currentText, ref string trimmedText, ref string parameterName, ref IDisposable disposable, ref Dictionary<string, (string, string)> descriptions, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int count, ref int index, ref object parameterObject, ref string typeName, ref string description, ref bool isOptional, ref string accessName, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object descriptionItem, ref object accessItem, ref List<string> outputNames, ref object dynamicTarget, ref object dynamicResult, ref IEnumerator nameEnumerator, ref object nameValue, ref int nameIndex, ref string currentName, ref bool found, ref string resultText, CodeIDEPythonComponent CodeIDEPythonComponentThisRef)
        {
            // This call throws NullReferenceException if
            // getCallSiteActivationAttributesgetOSVersion has not been set, so an earlier state
            // must have set it before this one runs.
            object invokeResult = CodeIDEPythonComponent.GREGORIANEnsures.getCallSiteActivationAttributesgetOSVersion.Target.Invoke(CodeIDEPythonComponent.GREGORIANEnsures.getCallSiteActivationAttributesgetOSVersion, dynamicTarget);
            dynamicResult = invokeResult;

            // A null NativeOffsetILAssembly gives 158, and a non-null one gives 159.
            nextState = (CodeIDEPythonComponent.GREGORIANEnsures.NativeOffsetILAssembly == null ? 0 : 1) * 1 + 158;

            List<ParameterDefinition> result = default(List<ParameterDefinition>);
            return result;
        }
    }
}
