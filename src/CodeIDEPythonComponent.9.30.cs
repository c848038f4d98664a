/*
 * Splits several routines of the Python script component into small static steps. The routines
 * cover Python runtime discovery and version checks, script path lookup, registering input
 * parameters, scanning lines and imports, calling the script and passing on its messages. Each
 * step receives the routine's working variables by ref, so consecutive steps read and change the
 * same locals. A step does one small piece of work and then either stores the number of the next
 * step in nextState or sets exitCode to end the routine. Steps that end with a result return it;
 * steps that only branch return default, and some exits also record a step number in resumeState.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Velvevex_s_Ghost_Writer_Gh;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Undo.Actions;
using Grasshopper;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.Runtime.InProcess;
using Rhino.Display;
using Rhino.Geometry;
using GhostWriter.src.GhosterWriter_UI_Main_OG;
using GhostWriter.src;
using Grasshopper.Kernel.Expressions;
using GhostWriter.src.pycode;
using GhostWriter.src.GhostWriter_Manager;
using GhostWriter.src.CodeEditor;
using GhostWriter.src.CodeEditor.Interfaces;
using Python.Runtime;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static PyRuntimeInfo SplitRuntimeInfoOutput(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo result, ref string versionText, ref string pythonVersionText, ref Exception caught, ref string dllPath, string pythonExe, bool useCache, bool quiet)
        {
            // Trimming each piece also removes the carriage return that a "\r\n" line ending
            // leaves behind after splitting on '\n', as well as surrounding spaces.
            lines = output.Split('\n').Select(x => x.Trim()).ToArray();
            // Output with fewer than nine lines goes to step 711, and nine or more goes to 712.
            // For example, eight lines takes 711.
            nextState = lines.Length < 9 ? 711 : 712;
            return default;
        }

        private static void CheckScriptPathState(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string path, ref string folder, ref Py.GILState gil, ref object pathValue, ref object lockObject, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pathObject, ref Exception caught, CodeIDEPythonComponent component)
        {
            // Only the component's PinvokeImplOpenWrite member decides the branch: step 427 when
            // it is set, 428 when it is null. All the other ref variables pass through unchanged.
            nextState = component.PinvokeImplOpenWrite != null ? 427 : 428;
        }

        private static string EndScanStep(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string line, ref string key, ref string value, ref string name, ref string path, ref string text, ref IDisposable disposable)
        {
            // Ends the scan with exit code 3 and changes nothing else. The returned string is
            // default and carries no result.
            exitCode = 3;
            return default;
        }

        private static bool ParseOpenSslVersion(ref int nextState, ref int exitCode, ref int resumeState, ref object lockObject, ref Version pythonVersion, ref Version openSslVersion, ref string versionText, PyRuntimeInfo info)
        {
            // The helper gets info.OpenSslVersion and writes openSslVersion through its out
            // parameter. A true result goes to step 735 and false to 736.
            nextState = GetTypeFromProgIDEVENTACTIVITYCTRLGETSETID(info.OpenSslVersion, out openSslVersion) ? 735 : 736;
            return default;
        }

        private static void CreateInputParam(ref int nextState, ref int exitCode, ref int resumeState, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int registered, ref int index, ref Type paramType, ref IGH_Param existing, ref IGH_Param created, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param createdOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // Activator.CreateInstance needs paramType to have a public parameterless constructor,
            // and it throws otherwise. The new object is then treated as an IGH_Param.
            IGH_Param param = (IGH_Param)Activator.CreateInstance(paramType);
            created = param;

            // Every field is copied from the descriptor at the current index, so index must be
            // below the list's Count when this step runs. Name is also used as the NickName, so
            // the short label on the canvas is the same as the full name.
            created.Name = component.GetMachineStoreForAssemblysetAsUint[index].Name;
            created.NickName = component.GetMachineStoreForAssemblysetAsUint[index].Name;
            created.Description = component.GetMachineStoreForAssemblysetAsUint[index].Description;

            // Access and Optional come from the same descriptor, so the registered input takes on
            // its item/list access and whether it may be left unconnected.
            created.Access = component.GetMachineStoreForAssemblysetAsUint[index].Access;
            created.Optional = component.GetMachineStoreForAssemblysetAsUint[index].IsOptional;

            // Parameters are registered in list order, so the component's input order follows the
            // descriptor list.
            component.Params.RegisterInputParam(created);
            // The registered counter goes up only here, not in SkipInputParam, so it counts only
            // the parameters actually created.
            registered++;
            index++;

            // Loops back to step 205 while entries remain and moves on to 214 afterward. With
            // three descriptors, index 2 becomes 3 here and control goes to 214.
            nextState = index < component.GetMachineStoreForAssemblysetAsUint.Count ? 205 : 214;
        }

        private static string GetScriptFolder(ref int nextState, ref int exitCode, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            // Takes the parent directory of the component's stored script path; for example,
            // "C:\scripts\a.py" gives "C:\scripts". Directory.GetParent returns null for a root
            // path such as "C:\", so this step expects a path that has a parent.
            string folder = Directory.GetParent(component.AssemblyContentTypeEndInvokeCalled).FullName;
            exitCode = 0;
            return folder;
        }

        private static void SkipInputParam(ref int nextState, ref int exitCode, ref int resumeState, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int registered, ref int index, ref Type paramType, ref IGH_Param existing, ref IGH_Param created, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param createdOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // Advances past the current descriptor without registering anything. It uses the same
            // loop test as CreateInputParam, so both paths meet again at step 205 or 214.
            index++;
            nextState = index < component.GetMachineStoreForAssemblysetAsUint.Count ? 205 : 214;
        }

        private static bool DisposeNameEnumerator(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string path, ref object lockObject, ref HashSet<string> names, ref ResolvePerform.DllNotFoundExceptionSoapAction state, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool found, CodeIDEPythonComponent component)
        {
            // The enumerator must be non-null here, which is the same condition
            // CheckNameEnumerator branches on. After it is disposed, the routine ends with exit
            // code 4.
            enumerator.Dispose();
            exitCode = 4;
            return default;
        }

        private static void BeginMessageEnumeration(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // List<T>.Enumerator is a struct, so it is stored through the ref parameter. A copied
            // enumerator would lose its MoveNext position between steps.
            enumerator = component.persistCompMsg.GetEnumerator();
            nextState = 305;
        }

        private static List<UnmanagedMemoryAccessorURL.AppendObjmodel> ParseInputsStart(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object attributes, ref IEnumerator attributeEnumerator, ref object attribute, ref object attributeName, ref string key, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string current, ref string trimmed, ref string name, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeHint, ref string description, ref bool optional, ref string access, ref string defaultValue, ref List<string> names, ref object item, ref object itemName, ref object itemType, ref object itemValue, ref List<string> seen, ref object entry, ref object entryName, ref IEnumerator entryEnumerator, ref object entryValue, ref int count, ref string text, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // Only sends control to step 189; none of the many shared variables are touched.
            nextState = 189;
            return default;
        }

        private static bool CheckPathNotEmpty(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref StringComparison comparison, ref bool same, string basePath, string path)
        {
            // A null, empty or whitespace-only path goes to step 748, and anything else to 749.
            // For example, "  " takes 748. basePath is not checked here.
            nextState = string.IsNullOrWhiteSpace(path) ? 748 : 749;
            return default;
        }

        private static setActivityOptionsNullReferenceExceptionOnAV CreateRuntimeStatus(ref int nextState, ref int exitCode, ref int resumeState, ref CustomAttributeFormatExceptionsetDemanded closure, ref List<PyRuntimeInfo> runtimes, ref object lockObject, ref PyRuntimeInfo match, ref PyRuntimeInfo selected, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler handler, ref string message, ref DefaultInterpolatedStringHandler messageHandler, ArgRegSetStrArrNullgetPrimitiveValue options, CodeIDEPythonComponent component)
        {
            // Wraps the selected runtime with a null second constructor argument and ends with
            // exit code 0, returning the new object.
            var status = new setActivityOptionsNullReferenceExceptionOnAV(selected, null);
            exitCode = 0;
            return status;
        }

        private static void EndSolve(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Ends the routine with exit code 0 without changing any shared state.
            exitCode = 0;
        }

        private static List<string> EndPathCollection(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string root, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string path, ref string name)
        {
            // Ends with exit code 3 and records step 689 in resumeState. The returned list is
            // default, so any collected paths stay only in the paths variable.
            exitCode = 3;
            resumeState = 689;
            return default;
        }

        private static void CheckPythonModule(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // The branch depends only on the static PadLeftWeakReference: step 234 when it is
            // null, 239 otherwise.
            nextState = PadLeftWeakReference == null ? 234 : 239;
        }

        private static void CheckResultIndex(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Loop test over the result items. With resultCount 2, indices 0 and 1 go to step 278
            // and index 2 goes to 285. A count of zero goes straight to 285.
            nextState = resultIndex < resultCount ? 278 : 285;
        }

        private static void FinishMessages(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Calls AfterSolveInstance on the component before ending the routine with exit code
            // 0.
            component.AfterSolveInstance();
            exitCode = 0;
        }

        private static void ResolveRuntime(ref int nextState, ref int exitCode, ref int resumeState, ref setActivityOptionsNullReferenceExceptionOnAV status, ref object lockObject, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // The result is written to the ref status, so later steps can read both its Runtime
            // and its Message.
            status = component.AddGroupgetControlPrincipal(component.SaveEvidenceBase);
            // pyRuntimeInfo is not a parameter, so this assignment changes state shared outside
            // this routine.
            pyRuntimeInfo = status.Runtime;
            // A non-null Message goes to step 502 and a null one to 503.
            nextState = status.Message != null ? 502 : 503;
        }

        private static bool ParsePythonVersion(ref int nextState, ref int exitCode, ref int resumeState, ref object lockObject, ref Version pythonVersion, ref Version openSslVersion, ref string versionText, PyRuntimeInfo info)
        {
            // Version.TryParse needs at least major and minor parts. "3.11.4" and "3.11" parse and
            // go to step 731, while "3", "3.11.4rc1" or null fail and go to 733.
            nextState = Version.TryParse(info.PythonVersion, out pythonVersion) ? 731 : 733;
            return default;
        }

        private static bool CheckNameEnumerator(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string path, ref object lockObject, ref HashSet<string> names, ref ResolvePerform.DllNotFoundExceptionSoapAction state, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool found, CodeIDEPythonComponent component)
        {
            // A non-null enumerator goes to step 473 and a null one to 474.
            nextState = enumerator != null ? 473 : 474;
            return default;
        }

        private static List<UnmanagedMemoryAccessorURL.AppendObjmodel> CheckParserCache(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object attributes, ref IEnumerator attributeEnumerator, ref object attribute, ref object attributeName, ref string key, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string current, ref string trimmed, ref string name, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeHint, ref string description, ref bool optional, ref string access, ref string defaultValue, ref List<string> names, ref object item, ref object itemName, ref object itemType, ref object itemValue, ref List<string> seen, ref object entry, ref object entryName, ref IEnumerator entryEnumerator, ref object entryValue, ref int count, ref string text, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // The branch tests a static member of a nested member of this class: step 126 when it
            // is null, 127 otherwise.
            nextState = CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.GetStringArrayTypedByRef == null ? 126 : 127;
            return default;
        }

        private static bool ReturnNotSamePath(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref StringComparison comparison, ref bool same, string basePath, string path)
        {
            // Always returns false with exit code 0, whatever the two paths are.
            exitCode = 0;
            return false;
        }

        private static void FindPythonExecutable(ref int nextState, ref int exitCode, ref int resumeState, ref string pythonExe, bool quiet, PyRuntimeInfo info)
        {
            // The static helper supplies the executable path. A null or empty result goes to step
            // 549, and any other value to 550.
            pythonExe = getIsJITOptimizerDisabledTryRemoveClaim();
            nextState = string.IsNullOrEmpty(pythonExe) ? 549 : 550;
        }

        private static List<UnmanagedMemoryAccessorURL.AppendObjmodel> ParseInputsEnd(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object attributes, ref IEnumerator attributeEnumerator, ref object attribute, ref object attributeName, ref string key, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string current, ref string trimmed, ref string name, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeHint, ref string description, ref bool optional, ref string access, ref string defaultValue, ref List<string> names, ref object item, ref object itemName, ref object itemType, ref object itemValue, ref List<string> seen, ref object entry, ref object entryName, ref IEnumerator entryEnumerator, ref object entryValue, ref int count, ref string text, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // Ends input parsing with exit code 1. The returned list is default, so parsed entries
            // are not returned from this step.
            exitCode = 1;
            return default;
        }

        private static void EndPythonInit(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // Ends with exit code 3 and leaves the task, awaiter and GIL variables as they are.
            exitCode = 3;
        }

        private static void SetDictionaryEntry(ref int nextState, ref int exitCode, ref int resumeState, string value, Dictionary<string, object> values, string key)
        {
            // The indexer adds the key or overwrites an existing entry. A duplicate key replaces
            // the earlier value instead of throwing, but a null key still throws
            // ArgumentNullException.
            values[key] = value;
            exitCode = 0;
        }

        private static List<string> AddPathAndReturn(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string root, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string path, ref string name)
        {
            // The path is appended without any duplicate check. The same list instance is then
            // returned, not a copy.
            paths.Add(path);
            List<string> result = paths;
            exitCode = 0;
            return result;
        }

        private static bool ComparePaths(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref StringComparison comparison, ref bool same, string basePath, string path)
        {
            comparison = StringComparison.Ordinal;
            // Both paths are made absolute first, so relative parts resolve: "a\..\b" and "b"
            // compare as the same. The Ordinal comparison is case-sensitive, so paths that differ
            // only in letter case compare as different.
            same = string.Equals(Path.GetFullPath(basePath), Path.GetFullPath(path), comparison);
            // The comparison result is passed back through the ref same rather than the return
            // value. Exit code 4 is paired with resume step 754.
            exitCode = 4;
            resumeState = 754;
            return default;
        }

        private static setActivityOptionsNullReferenceExceptionOnAV FindMatchingRuntime(ref int nextState, ref int exitCode, ref int resumeState, ref CustomAttributeFormatExceptionsetDemanded closure, ref List<PyRuntimeInfo> runtimes, ref object lockObject, ref PyRuntimeInfo match, ref PyRuntimeInfo selected, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler handler, ref string message, ref DefaultInterpolatedStringHandler messageHandler, ArgRegSetStrArrNullgetPrimitiveValue options, CodeIDEPythonComponent component)
        {
            // FirstOrDefault returns the first runtime in list order that satisfies the closure's
            // predicate. It returns null when none does, including when the list is empty.
            match = runtimes.FirstOrDefault(closure.TaskCompletedSetObserved);
            // A match found goes to step 538; null goes to 539.
            nextState = match != null ? 538 : 539;
            return default;
        }

        private static void CheckOutputs(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Any outputs go to step 287, and an empty output list goes to 288.
            nextState = outputs.Count > 0 ? 287 : 288;
        }

        private static Task ReturnTask(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // Returns the task stored in the shared variable as it is and ends with exit code 0.
            Task result = task;
            exitCode = 0;
            return result;
        }

        private static string GetScriptPath(ref int nextState, ref int exitCode, ref int resumeState, ref object lockObject, ref string path, CodeIDEPythonComponent component)
        {
            // Returns the same stored path that GetScriptFolder takes the parent of. It is not
            // changed or checked here.
            var scriptPath = component.AssemblyContentTypeEndInvokeCalled;
            exitCode = 0;
            return scriptPath;
        }

        private static List<UnmanagedMemoryAccessorURL.AppendObjmodel> GetLineEnumeratorDisposable(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object attributes, ref IEnumerator attributeEnumerator, ref object attribute, ref object attributeName, ref string key, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator lineEnumerator, ref string current, ref string trimmed, ref string name, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedHints, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object value, ref string typeHint, ref string description, ref bool optional, ref string access, ref string defaultValue, ref List<string> names, ref object item, ref object itemName, ref object itemType, ref object itemValue, ref List<string> seen, ref object entry, ref object entryName, ref IEnumerator entryEnumerator, ref object entryValue, ref int count, ref string text, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // The non-generic IEnumerator does not implement IDisposable, so the as-cast checks at
            // run time whether this enumerator needs disposing. A null lineEnumerator also gives
            // null and goes to step 182; a disposable one goes to 181.
            disposable = lineEnumerator as IDisposable;
            nextState = disposable != null ? 181 : 182;
            return default;
        }

        private static Task CheckTaskStarted(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // A started task goes to step 497, and a task not yet started goes to 498.
            nextState = started ? 497 : 498;
            return default;
        }

        private static bool EndImportScan(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref string source, ref string line, ref HashSet<string> modules, ref Py.GILState gil, ref object scope, ref object module, ref object attributes, ref object attribute, ref IEnumerator lineEnumerator, ref object entry, ref IEnumerator entryEnumerator, ref object entryValue, ref string name, ref IDisposable disposable, ref int index, ref string trimmed, ref bool found, ref string moduleName, CodeIDEPythonComponent component)
        {
            // Ends the import scan with exit code 3. The returned default is false.
            exitCode = 3;
            return default;
        }

        private static void TrimLineToComment(ref int nextState, ref int exitCode, ref int resumeState, ref int commentIndex, ref string line, HashSet<string> modules)
        {
            // Keeps only the text before the comment marker, so commentIndex must lie between 0
            // and the line's length. For "import os  # x", index 11 leaves "import os  ", which
            // goes to step 333. For "# only", index 0 leaves "", which goes to 334.
            line = line.Substring(0, commentIndex);
            nextState = string.IsNullOrWhiteSpace(line) ? 334 : 333;
        }

        private static List<PyRuntimeInfo> AddRuntimeAndAdvance(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string current, ref string output, ref PyRuntimeInfo info, ref string kind, CodeIDEPythonComponent component)
        {
            // The runtime info is added before advancing, so the current item is kept even if it
            // matches one already in the list.
            runtimes.Add(info);
            // The struct enumerator is advanced through its ref, so its position carries over
            // between steps. More items go to step 526, and the end of the list goes to 530.
            nextState = enumerator.MoveNext() ? 526 : 530;
            return default;
        }

        private static void ReleaseGil(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Disposing the Py.GILState releases the Python global interpreter lock taken with
            // Py.GIL(). Until it is released, other threads cannot run Python code.
            gil.Dispose();
            // Exit code 1 follows the release, so the routine ends after the lock is given back.
            exitCode = 1;
        }

        private static PyRuntimeInfo CheckPythonVersionText(ref int nextState, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo result, ref string versionText, ref string pythonVersionText, ref Exception caught, ref string dllPath, string pythonExe, bool useCache, bool quiet)
        {
            // Only null goes to step 721. An empty version string still counts as present and goes
            // to 719.
            nextState = pythonVersionText != null ? 719 : 721;
            return default;
        }

        private static void CheckUseDefaultFolder(ref int nextState, ref int exitCode, ref int resumeState, ref string folder, ref bool useDefault, ref string path, CodeIDEPythonComponent component)
        {
            // A true useDefault goes to step 418, and false goes to 419. The folder and path
            // variables are not read here.
            nextState = useDefault ? 418 : 419;
        }
    }
}
