/*
 * Holds single steps of larger routines of the Python component. Each step is a private static
 * method that receives the routine's local state by ref and reports where control goes next. The
 * caller keeps those locals, calls one step, then reads nextState to pick the following step,
 * exitKind to see whether the routine is leaving, and finallyState where a step records a state
 * for finally handling. Steps that share a signature share one set of locals, so a value one step
 * writes (the GIL handle, an enumerator, an index) is what the next step reads. The steps read a
 * script file and take the Python GIL, pass script text to a delegate, walk candidate paths and
 * process modules, and check input values against parameter specs.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Rhino;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Python.Runtime;
using System.Reflection;
using System.Text.RegularExpressions;
using Grasshopper.Kernel.Parameters;
using System.Diagnostics;
using System.Threading.Tasks;
using ParamSpec = System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure;

namespace GhostWriter
{
    /// <summary>
    /// GHPython component with built-in editor using Python.NET
    /// </summary>
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region Execution steps

        /// <summary>
        /// Final step of the spec-building routine: it hands back the list that earlier steps
        /// filled in specs, together with exitKind 0. In this file exitKind 0 is set only by steps
        /// that also return a real value. The caller gets the same list object held in specs, not a
        /// copy.
        /// </summary>
        private static List<ParamSpec> ReturnParameterSpecs(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<ParamSpec> specs, ref string scriptPath, ref string[] scriptLines, ref object separatorBuffer, ref string scriptText, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object execResult, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string Type, string Doc)> annotations, ref Regex signatureRegex, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string paramName, ref string paramType, ref IDisposable matchDisposable, ref Dictionary<string, (string Type, string Doc)> docs, ref bool hasDefaults, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputIndex, ref int outputIndex, ref int startIndex, ref int endIndex, ref object tempObject, ref string description, ref string typeName, ref bool isList, ref string nickName, ref string defaultValue, ref List<string> names, ref object pyInputs, ref object pyOutputs, ref object pyLocals, ref object pyGlobals, ref List<string> outputNames, ref object currentMatch, ref object matchValue, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string name, ref bool found, ref string access, CodeIDEPythonComponent component)
        {
            var result = specs;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Branches on the Python runtime version. Only version is read; minimumVersion,
        /// versionText and runtime are left untouched. The bool result is always default (false),
        /// so the caller must use nextState rather than the return value.
        /// </summary>
        private static bool CheckMinimumPythonVersion(ref int nextState, ref int exitKind, ref int finallyState, ref object scratch, ref Version version, ref Version minimumVersion, ref string versionText, PyRuntimeInfo runtime)
        {
            // Versions below 3.7 go to 533 and the rest go to 532. For example, 3.6.8 goes to 533
            // and 3.11 goes to 532. A version 3.7.0 also goes to 532, because Version treats the
            // unset build part of 3.7 as lower than 0.
            var result = version < new Version(3, 7) ? 533 : 532;
            nextState = result;
            return default;
        }

        /// <summary>
        /// Moves one level down an exception chain: error is replaced by its own InnerException.
        /// For A wrapping B wrapping C, the first call leaves B in error and goes to 229; a second
        /// call leaves C and goes to 231. Enter this step only when error has an inner exception,
        /// because the new error's InnerException is read right after the swap.
        /// </summary>
        private static void UnwrapInnerException(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref Task task, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception error, ref string message, CodeIDEPythonComponent component)
        {
            var result = error.InnerException;
            error = result;
            nextState = error.InnerException == null ? 231 : 229;
        }

        /// <summary>
        /// Loop test over names; nameIndex is not advanced here. With three names, indices 0 to 2
        /// go to 174 and index 3 goes to 179. An empty list goes straight to 179.
        /// </summary>
        private static List<ParamSpec> CheckNameIndex(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<ParamSpec> specs, ref string scriptPath, ref string[] scriptLines, ref object separatorBuffer, ref string scriptText, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object execResult, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string Type, string Doc)> annotations, ref Regex signatureRegex, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string paramName, ref string paramType, ref IDisposable matchDisposable, ref Dictionary<string, (string Type, string Doc)> docs, ref bool hasDefaults, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputIndex, ref int outputIndex, ref int startIndex, ref int endIndex, ref object tempObject, ref string description, ref string typeName, ref bool isList, ref string nickName, ref string defaultValue, ref List<string> names, ref object pyInputs, ref object pyOutputs, ref object pyLocals, ref object pyGlobals, ref List<string> outputNames, ref object currentMatch, ref object matchValue, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string name, ref bool found, ref string access, CodeIDEPythonComponent component)
        {
            nextState = nameIndex < names.Count ? 174 : 179;
            return default;
        }

        /// <summary>
        /// Releases the enumerator over paths and sets exitKind 3. The
        /// List&lt;string&gt;.Enumerator struct arrives by ref, so Dispose acts on the caller's own
        /// variable and not on a copy.
        /// </summary>
        private static string DisposePathEnumerator(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<string> paths, ref string result, ref string text, ref object scratch, ref string path, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] segments, ref int segmentIndex, ref string segment, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string resultText)
        {
            pathEnumerator.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Disposes the enumerator that StartCandidateEnumeration stores in candidateEnumerator and
        /// sets exitKind 1. nextState is not set, so what follows depends on how the caller handles
        /// exitKind.
        /// </summary>
        private static PyRuntimeInfo DisposeCandidateEnumerator(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref bool found, ref List<string> candidates, ref string pathVariable, ref object scratch, ref string[] pathEntries, ref int entryIndex, ref string entry, ref string trimmed, ref List<string> entryCandidates, ref List<string> distinctCandidates, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string home, ref PyRuntimeInfo info, ref string scriptsDir, ref PyRuntimeInfo result, string preferredPath, CodeIDEPythonComponent component)
        {
            candidateEnumerator.Dispose();
            exitKind = 1;
            return default;
        }

        /// <summary>
        /// Reads the IsOutput flag of the element at specIndex in the component's
        /// getReferencedAssemblyLastEvent collection. Outputs go to 202 and everything else goes to
        /// 196. inputSpecs and outputSpecs are not consulted here.
        /// </summary>
        private static void CheckSpecIsOutput(ref int nextState, ref int exitKind, ref int finallyState, ref List<ParamSpec> inputSpecs, ref List<ParamSpec> outputSpecs, ref int inputIndex, ref int specIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object scratch, CodeIDEPythonComponent component)
        {
            var result = component.getReferencedAssemblyLastEvent[specIndex].IsOutput ? 202 : 196;
            nextState = result;
        }

        /// <summary>
        /// Advances pathEnumerator: another path goes to 395 and an exhausted list goes to 419. For
        /// an empty paths list the first call already goes to 419. DisposePathEnumerator releases
        /// this same enumerator.
        /// </summary>
        private static string AdvancePathEnumerator(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<string> paths, ref string result, ref string text, ref object scratch, ref string path, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] segments, ref int segmentIndex, ref string segment, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string resultText)
        {
            nextState = pathEnumerator.MoveNext() ? 395 : 419;
            return default;
        }

        /// <summary>
        /// Sets up the candidate loop. distinctCandidates becomes a new empty list that this step
        /// does not fill.
        /// </summary>
        private static PyRuntimeInfo StartCandidateEnumeration(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref bool found, ref List<string> candidates, ref string pathVariable, ref object scratch, ref string[] pathEntries, ref int entryIndex, ref string entry, ref string trimmed, ref List<string> entryCandidates, ref List<string> distinctCandidates, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string home, ref PyRuntimeInfo info, ref string scriptsDir, ref PyRuntimeInfo result, string preferredPath, CodeIDEPythonComponent component)
        {
            distinctCandidates = new List<string>();
            // Null, empty and whitespace-only candidates are dropped, then repeats are removed
            // with default string equality, which is case-sensitive. For example, "a", " ", "a",
            // "A" yields "a" and "A". The query is lazy: nothing is filtered until the enumerator
            // is moved.
            candidateEnumerator = candidates.Where(p_ => !string.IsNullOrWhiteSpace(p_)).Distinct().GetEnumerator();
            nextState = 492;
            return default;
        }

        /// <summary>
        /// The branch depends only on whether
        /// CodeIDEPythonComponent.ArgRegKeyDelHiveTypeUnloadedException.GetSymAttributePath is set.
        /// It goes to 587 when that member is non-null and 586 when it is null. None of the script
        /// or package arguments affect the choice.
        /// </summary>
        private static bool CheckAttributePathSite(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref string scriptPath, ref string scriptText, ref HashSet<string> installed, ref Py.GILState gil, ref object sys, ref object modules, ref object pkgResources, ref object workingSet, ref System.Collections.IEnumerator distributionEnumerator, ref object distribution, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref string packageName, ref IDisposable disposable, ref int packageIndex, ref string requirement, ref bool isInstalled, ref string missing, CodeIDEPythonComponent component)
        {
            var result = CodeIDEPythonComponent.ArgRegKeyDelHiveTypeUnloadedException.GetSymAttributePath != null ? 587 : 586;
            nextState = result;
            return default;
        }

        /// <summary>
        /// Sets exitKind 3 and nothing else; the task, awaiter, GIL and exception locals are left
        /// as they were.
        /// </summary>
        private static void LeaveAwaitBlock(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref Task task, ref object scratch, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception error, ref string message, CodeIDEPythonComponent component)
        {
            exitKind = 3;
        }

        /// <summary>
        /// Loads the script for parsing, then takes the Python GIL and continues at 45. A missing
        /// or unreadable file throws from File.ReadAllLines before Py.GIL() runs, so no GIL is held
        /// when that happens.
        /// </summary>
        private static List<ParamSpec> ReadScriptAndAcquireGil(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<ParamSpec> specs, ref string scriptPath, ref string[] scriptLines, ref object separatorBuffer, ref string scriptText, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object execResult, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string Type, string Doc)> annotations, ref Regex signatureRegex, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string paramName, ref string paramType, ref IDisposable matchDisposable, ref Dictionary<string, (string Type, string Doc)> docs, ref bool hasDefaults, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputIndex, ref int outputIndex, ref int startIndex, ref int endIndex, ref object tempObject, ref string description, ref string typeName, ref bool isList, ref string nickName, ref string defaultValue, ref List<string> names, ref object pyInputs, ref object pyOutputs, ref object pyLocals, ref object pyGlobals, ref List<string> outputNames, ref object currentMatch, ref object matchValue, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string name, ref bool found, ref string access, CodeIDEPythonComponent component)
        {
            var lines = File.ReadAllLines(scriptPath);
            // The split lines are kept in scriptLines as well as being joined below.
            scriptLines = lines;
            var separator = new char[1];
            separatorBuffer = separator;
            ((char[])separatorBuffer)[0] = '\n';
            // The one-char separator holds '\n', written on the line above, so this join
            // normalises line endings. For example, "x = 1\r\ny = 2\r\n" becomes "x = 1\ny = 2":
            // CRLF turns into LF and the trailing newline is dropped.
            scriptText = string.Join(new string(separator), scriptLines);
            // The GILState stored here must be disposed once for this acquisition; ReleaseGil does
            // that from the same gil local.
            gil = Py.GIL();
            nextState = 45;
            return default;
        }

        /// <summary>
        /// Captures the host process in process so that later module-scan steps have an object to
        /// work from, then continues at 367.
        /// </summary>
        private static string GetCurrentProcessState(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref Process process, ref object scratch, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string result, ref IDisposable disposable)
        {
            process = Process.GetCurrentProcess();
            nextState = 367;
            return default;
        }

        /// <summary>
        /// Picks the next state from the component's ServerFaultgetIsSecured value. A zero-length
        /// char array is kept in scratch and turned into the comparison string.
        /// </summary>
        private static string CheckConfiguredPath(ref int nextState, ref int exitKind, ref int finallyState, ref object scratch, ref string result, CodeIDEPythonComponent component)
        {
            string configuredPath = component.ServerFaultgetIsSecured;
            var empty = new char[0];
            scratch = empty;
            // A non-empty configured path goes to 15 and an empty one goes to 16. A null value
            // compares as different from the empty string, so null also goes to 15.
            nextState = configuredPath != new string(empty) ? 15 : 16;
            return default;
        }

        /// <summary>
        /// Disposes the GILState acquired in ReadScriptAndAcquireGil and sets exitKind 3. It should
        /// run once for each acquisition held in gil.
        /// </summary>
        private static List<ParamSpec> ReleaseGil(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<ParamSpec> specs, ref string scriptPath, ref string[] scriptLines, ref object separatorBuffer, ref string scriptText, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object execResult, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string Type, string Doc)> annotations, ref Regex signatureRegex, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string paramName, ref string paramType, ref IDisposable matchDisposable, ref Dictionary<string, (string Type, string Doc)> docs, ref bool hasDefaults, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputIndex, ref int outputIndex, ref int startIndex, ref int endIndex, ref object tempObject, ref string description, ref string typeName, ref bool isList, ref string nickName, ref string defaultValue, ref List<string> names, ref object pyInputs, ref object pyOutputs, ref object pyLocals, ref object pyGlobals, ref List<string> outputNames, ref object currentMatch, ref object matchValue, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string name, ref bool found, ref string access, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Handles one PATH-style entry, then advances entryIndex. With two entries, the call for
        /// entry 0 goes to 484 and the call for entry 1 goes to 488. A whitespace-only entry is
        /// trimmed to "" and still passed on.
        /// </summary>
        private static PyRuntimeInfo CollectEntryCandidates(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref bool found, ref List<string> candidates, ref string pathVariable, ref object scratch, ref string[] pathEntries, ref int entryIndex, ref string entry, ref string trimmed, ref List<string> entryCandidates, ref List<string> distinctCandidates, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string home, ref PyRuntimeInfo info, ref string scriptsDir, ref PyRuntimeInfo result, string preferredPath, CodeIDEPythonComponent component)
        {
            var trimmedEntry = entry.Trim();
            trimmed = trimmedEntry;
            // AddResourcegetCharUnknown turns the trimmed entry into a list of candidates. All of
            // them are appended; blanks and duplicates are removed later, in
            // StartCandidateEnumeration.
            var found_ = component.AddResourcegetCharUnknown(trimmed);
            entryCandidates = found_;
            candidates.AddRange(entryCandidates);
            var nextIndex = entryIndex + 1;
            entryIndex = nextIndex;
            var state = entryIndex < pathEntries.Length ? 484 : 488;
            nextState = state;
            return default;
        }

        /// <summary>
        /// Does no work of its own: it sets exitKind 4 and records 364 in finallyState for the
        /// caller's finally handling.
        /// </summary>
        private static string EnterFinallyBlock(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref uint bufferSize, ref uint length, ref nint handle, ref string path, ref string result, ref object scratch, ref string fileName)
        {
            exitKind = 4;
            finallyState = 364;
            return default;
        }

        /// <summary>
        /// Body of a collecting loop. Current is appended as given; this step neither re-reads
        /// enumerator.Current nor uses trimmed.
        /// </summary>
        private static List<string> AddCurrentAndAdvance(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<string> result, ref object scratch, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, string input)
        {
            result.Add(current);
            // Another element goes to 460 and the end of the sequence goes to 465. Because current
            // is not refreshed here, a step reached from 460 has to load the new element before
            // this step runs again; otherwise the same value is added twice.
            nextState = enumerator.MoveNext() ? 460 : 465;
            return default;
        }

        /// <summary>
        /// Sets exitKind 3 and leaves result, disposable and moduleEnumerator as they are;
        /// disposing them is left to other steps.
        /// </summary>
        private static string LeaveModuleScan(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref Process process, ref object scratch, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string home, ref string exePath, ref string versionText, ref string result, ref IDisposable disposable)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Works on the input at argIndex. hasValue records whether inputValues holds a non-null
        /// value there. The spec then decides the branch: optional inputs go to 256 and required
        /// ones go to 255. For example, a null value for an optional spec gives hasValue false and
        /// state 256. inputValues is indexed with the same argIndex that CheckInputIndex bounds by
        /// inputSpecs.Count, so it needs at least as many entries.
        /// </summary>
        private static void CheckInputValue(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref object scratch, ref List<ParamSpec> inputSpecs, ref List<ParamSpec> outputSpecs, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object goo, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object converted, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var present = inputValues[argIndex] != null;
            hasValue = present;
            var result = inputSpecs[argIndex].IsOptional ? 256 : 255;
            nextState = result;
        }

        /// <summary>
        /// Returns GH_Exposure.hidden with exitKind 0, so the value goes straight back to the
        /// caller. Grasshopper does not show components with this exposure on its toolbar panels.
        /// </summary>
        private static GH_Exposure GetHiddenExposure(ref int nextState, ref int exitKind, ref int finallyState)
        {
            var result = GH_Exposure.hidden;
            exitKind = 0;
            return result;
        }

        private static void LoadScriptFile(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object scope, ref object scratch, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception error, CodeIDEPythonComponent component)
        {
            // The path is resolved again through GetScriptFilePath rather than reused.
            // File.ReadAllText keeps the original line endings, unlike the join in
            // ReadScriptAndAcquireGil. No GIL is taken in this step.
            var path = component.GetScriptFilePath();
            scriptPath = path;
            var text = File.ReadAllText(scriptPath);
            scriptText = text;
            // The cast to object makes this a plain reference null test. A non-null ScriptCode
            // goes to 649 and a null one goes to 651.
            var result = (object) component.ScriptCode != null ? 649 : 651;
            nextState = result;
        }

        /// <summary>
        /// Leaves task set to Task.CompletedTask, so awaiting it finishes at once, then sets
        /// exitKind 4 with finallyState 321. The method's own return value is default (null); the
        /// completed task reaches the caller only through the task ref.
        /// </summary>
        private static Task CompleteWithoutWork(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref object scratch, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            var completed = Task.CompletedTask;
            task = completed;
            exitKind = 4;
            finallyState = 321;
            return default;
        }

        private static string CheckPythonExecutable(ref int nextState, ref int exitKind, ref int finallyState, ref object scratch, ref string arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            int offset;
            // The test is on the pyRuntimeInfo member, not on any argument. A null, empty or
            // whitespace-only PythonExe gives offset 1 and any other value gives offset 2.
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) {
                offset = 1;
            }
            else {
                offset = 2;
            }

            // This only maps the two offsets onto states: offset 1 gives 610 (no usable executable
            // path) and offset 2 gives 611.
            var result = offset * 1 + 609;
            nextState = result;
            return default;
        }

        private static void ConvertPythonList(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object current, ref object value, PyObject source, IGH_DataAccess access, int outputIndex)
        {
            // Copies the Python list into a .NET List<PyObject>, then goes to 301 for an empty
            // list and 302 otherwise. The GIL must be held because this touches Python objects. A
            // source that is not a Python list is rejected by the PyList constructor.
            items = new PyList(source).ToList();
            nextState = items.Count == 0 ? 301 : 302;
        }

        private static string ReadModuleFileName(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref Process process, ref object scratch, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string home, ref string exePath, ref string versionText, ref string result, ref IDisposable disposable)
        {
            // The current element must be a ProcessModule, or the cast throws
            // InvalidCastException. Modules with a null or empty FileName go to 435 and the rest
            // go to 429.
            var moduleFileName = ((ProcessModule)moduleEnumerator.Current).FileName;
            fileName = moduleFileName;
            nextState = string.IsNullOrEmpty(fileName) ? 435 : 429;
            return default;
        }

        private static List<ParamSpec> ExecuteScriptSite(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<ParamSpec> specs, ref string scriptPath, ref string[] scriptLines, ref object separatorBuffer, ref string scriptText, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object execResult, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string Type, string Doc)> annotations, ref Regex signatureRegex, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string paramName, ref string paramType, ref IDisposable matchDisposable, ref Dictionary<string, (string Type, string Doc)> docs, ref bool hasDefaults, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputIndex, ref int outputIndex, ref int startIndex, ref int endIndex, ref object tempObject, ref string description, ref string typeName, ref bool isList, ref string nickName, ref string defaultValue, ref List<string> names, ref object pyInputs, ref object pyOutputs, ref object pyLocals, ref object pyGlobals, ref List<string> outputNames, ref object currentMatch, ref object matchValue, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string name, ref bool found, ref string access, CodeIDEPythonComponent component)
        {
            // Calls the delegate stored in
            // FullVersionAlreadyInstalled.IAppIdAuthorityNullReferenceException through its
            // Target. The holder itself, pyModule and scriptText are passed as arguments, and the
            // result is kept in execResult.
            var invoked = (object)FullVersionAlreadyInstalled.IAppIdAuthorityNullReferenceException.Target.Invoke(FullVersionAlreadyInstalled.IAppIdAuthorityNullReferenceException, pyModule, scriptText);
            execResult = invoked;
            int offset;
            // After the call, the next state depends on
            // FullVersionAlreadyInstalled.getNumberGroupSeparatorCryptoAPITransformMode: null
            // gives 48 and non-null gives 49.
            if (FullVersionAlreadyInstalled.getNumberGroupSeparatorCryptoAPITransformMode == null) {
                offset = 0;
            }
            else {
                offset = 1;
            }

            var result = offset * 1 + 48;
            nextState = result;
            return default;
        }

        /// <summary>
        /// Ends the collecting routine with exitKind 0. It returns the collected list itself and
        /// leaves enumerator undisposed.
        /// </summary>
        private static List<string> ReturnCollected(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<string> collected, ref object scratch, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, string input)
        {
            var result = collected;
            exitKind = 0;
            return result;
        }

        private static bool CheckScriptFileExists(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref string scriptPath, ref string scriptText, ref HashSet<string> installed, ref Py.GILState gil, ref object sys, ref object modules, ref object pkgResources, ref object workingSet, ref System.Collections.IEnumerator distributionEnumerator, ref object distribution, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref string packageName, ref IDisposable disposable, ref int packageIndex, ref string requirement, ref bool isInstalled, ref string missing, CodeIDEPythonComponent component)
        {
            // missing is reset before the file check, so the value left from an earlier run is not
            // carried into this one.
            missing = string.Empty;
            var path = component.GetScriptFilePath();
            scriptPath = path;
            // File.Exists returns false rather than throwing for a null, malformed or inaccessible
            // path, so all of those also go to 561; an existing file goes to 560.
            var result = File.Exists(scriptPath) ? 560 : 561;
            nextState = result;
            return default;
        }

        private static List<ParamSpec> ReadCurrentMatch(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<ParamSpec> specs, ref string scriptPath, ref string[] scriptLines, ref object separatorBuffer, ref string scriptText, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object execResult, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string Type, string Doc)> annotations, ref Regex signatureRegex, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string paramName, ref string paramType, ref IDisposable matchDisposable, ref Dictionary<string, (string Type, string Doc)> docs, ref bool hasDefaults, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputIndex, ref int outputIndex, ref int startIndex, ref int endIndex, ref object tempObject, ref string description, ref string typeName, ref bool isList, ref string nickName, ref string defaultValue, ref List<string> names, ref object pyInputs, ref object pyOutputs, ref object pyLocals, ref object pyGlobals, ref List<string> outputNames, ref object currentMatch, ref object matchValue, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string name, ref bool found, ref string access, CodeIDEPythonComponent component)
        {
            // Reads Current without checking it, so the caller must already have moved
            // matchEnumerator onto an element. The element is stored untyped in currentMatch.
            var current = matchEnumerator.Current;
            currentMatch = current;
            int offset;
            // The branch ignores the match itself: a null
            // FullVersionAlreadyInstalled.ModulesIEnumVARIANT gives 143 and a set value gives 144.
            if (CodeIDEPythonComponent.FullVersionAlreadyInstalled.ModulesIEnumVARIANT == null) {
                offset = 0;
            }
            else {
                offset = 1;
            }

            var result = offset * 1 + 143;
            nextState = result;
            return default;
        }

        private static void CheckCandidateFile(ref int nextState, ref int exitKind, ref int finallyState, ref object scratch, ref string home, ref string exe, ref string dllName, ref string dllPath, ref string versionTag, ref string searchDir, ref string candidatePath, ref string libDir, ref string sitePackages, ref string scriptsDir, ref string zipPath, ref string baseDir, ref string binDir, ref string pathVariable, ref string envHome, ref string envPath, ref string prefix, ref string suffix, string runtimeHome, string runtimeExe, CodeIDEPythonComponent component)
        {
            // An existing file at candidatePath goes to 29. A directory, a missing file, or a null
            // or empty candidatePath all go to 28, since File.Exists is false for each of these.
            var result = File.Exists(candidatePath) ? 29 : 28;
            nextState = result;
        }

        private static List<ParamSpec> CheckNamespaceSite(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<ParamSpec> specs, ref string scriptPath, ref string[] scriptLines, ref object separatorBuffer, ref string scriptText, ref Py.GILState gil, ref object pyModule, ref object pyFunction, ref object execResult, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string Type, string Doc)> annotations, ref Regex signatureRegex, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string paramName, ref string paramType, ref IDisposable matchDisposable, ref Dictionary<string, (string Type, string Doc)> docs, ref bool hasDefaults, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int inputIndex, ref int outputIndex, ref int startIndex, ref int endIndex, ref object tempObject, ref string description, ref string typeName, ref bool isList, ref string nickName, ref string defaultValue, ref List<string> names, ref object pyInputs, ref object pyOutputs, ref object pyLocals, ref object pyGlobals, ref List<string> outputNames, ref object currentMatch, ref object matchValue, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref int nameIndex, ref string name, ref bool found, ref string access, CodeIDEPythonComponent component)
        {
            int offset;
            // Only FullVersionAlreadyInstalled.addReflectionOnlyNamespaceResolveRecent is tested:
            // null leads to 121 and non-null to 122. No other argument is read or changed.
            if (CodeIDEPythonComponent.FullVersionAlreadyInstalled.addReflectionOnlyNamespaceResolveRecent == null) {
                offset = 1;
            }
            else {
                offset = 2;
            }

            var result = offset * 1 + 120;
            nextState = result;
            return default;
        }

        private static void EndMessageLoop(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Always continues at 295. messageEnumerator is neither advanced nor disposed, and
            // message keeps its last value.
            nextState = 295;
        }

        private static void CheckInputIndex(ref int nextState, ref int exitKind, ref int finallyState, Exception pendingException, ref object scratch, ref List<ParamSpec> inputSpecs, ref List<ParamSpec> outputSpecs, ref object[] inputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type valueType, ref object goo, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object converted, ref MethodInfo genericMethod, ref object[] genericArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Bound test for the argument loop. With two specs, argIndex 0 and 1 go to 254 and 2
            // goes to 260; with no specs it goes straight to 260. The limit comes from inputSpecs,
            // not inputValues.
            var result = argIndex < inputSpecs.Count ? 254 : 260;
            nextState = result;
        }

        #endregion
    }
}
