/*
 * Holds single-step functions for several resumable routines on CodeIDEPythonComponent. Each
 * static method runs one short step, reads and writes the routine's locals through ref parameters,
 * and then either records the next step number in state or sets flow, and sometimes target, to
 * leave a protected region. The steps cover several jobs: locating the script file, rebuilding
 * input and output params from the component's spec list, branching on a Python call's success,
 * and disposing enumerators and Python dictionaries. Others scan process modules and listed paths
 * for a Python runtime, and compare the script text with a stored copy. All data moves through the
 * ref arguments, the component instance and a few static fields, so each step needs the same
 * variables its routine holds. Return values carry nothing; every method returns null, false,
 * default or void.
 */
using Eto.Forms;
using Eto.Drawing;
using Grasshopper.Kernel;
using Microsoft.CSharp;
using Python.Runtime;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rhino;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Commands;



namespace GhostWriter


{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// First step of the routine that gathers parameter descriptions from the script. It starts
        /// an empty result list and resolves the script path before any other step reads it. Most
        /// ref parameters go unused here; they exist so that every step of this routine shares one
        /// signature and one set of locals.
        /// </summary>
        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> CheckScriptFileExists(ref int state, ref int flow, ref int target, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string content, ref Py.GILState gil, ref object scope, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputSpecs, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string name, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputSpecs, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string key, ref string value, ref bool isOutput, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputItem, ref object outputItem, ref object annotation, ref object annotationValue, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int count, ref string text, ref bool hasChanges, ref string message, CodeIDEPythonComponent component)
        {
            // The list is assigned before the existence check, so whichever branch follows, result
            // already refers to a list and is never left unassigned.
            result = new List<AppIdToBaseTransform.ReadBlockTryUpdate>();
            // The path is stored in the shared scriptPath local, so any later step of the routine
            // sees the same value as this check.
            scriptPath = component.GetScriptFilePath();
            // An existing file leads to state 54 and a missing one to 53. File.Exists also returns
            // false for null, empty, malformed or inaccessible paths, so all of those take the 53
            // branch too.
            state = File.Exists(scriptPath) ? 54 : 53;
            // The returned null holds no data; this step's outcome is the new value of state.
            return null;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> CheckCachedEras(ref int state, ref int flow, ref int target, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string content, ref Py.GILState gil, ref object scope, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputSpecs, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string name, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputSpecs, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string key, ref string value, ref bool isOutput, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputItem, ref object outputItem, ref object annotation, ref object annotationValue, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int count, ref string text, ref bool hasChanges, ref string message, CodeIDEPythonComponent component)
        {
            // The static GetRunningObjectTablegetEras on GetClassLayoutSafePEFileHandle is tested
            // for null. An unset value goes to state 65 and an assigned one to 66.
            state = GetClassLayoutSafePEFileHandle.GetRunningObjectTablegetEras == null ? 65 : 66;
            return null;
        }

        private static bool DisposeNameEnumerator(ref int state, ref int flow, ref int target, Exception error, ref string scriptPath, ref string content, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object item, ref IEnumerator nameEnumerator, ref object name, ref string nameText, ref IDisposable disposable, ref int count, ref string key, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            // Dispose is called with no null check, so this step is only valid once disposable
            // holds an object. Afterwards flow 4 is set and no target is given.
            disposable.Dispose();
            flow = 4;
            return false;
        }

        private static string AdvanceProcessScan(ref int state, ref int flow, ref int target, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string result, ref IDisposable disposable)
        {
            // MoveNext places the enumerator on the next module and reports whether one exists.
            // While modules remain the routine goes to 570, and once they are exhausted it goes to
            // 574. An empty module list goes straight to 574 on the first call.
            state = moduleEnumerator.MoveNext() ? 570 : 574;
            return null;
        }

        private static List<string> LeaveListRead(ref int state, ref int flow, ref int target, Exception error, ref List<string> paths, ref bool exists, ref string listPath, ref object syncRoot, ref IEnumerator<string> lineEnumerator, ref string content, ref string text, ref string line)
        {
            // This exit of the list-reading routine sets flow 3 with target 689.
            // LeaveListReadEarly uses the same flow but target 683, so the two exits differ only
            // in where control resumes.
            flow = 3;
            target = 689;
            return null;
        }

        /// <summary>
        /// Sets flow 5 and target 310 to leave the loop over runtime messages. The message
        /// enumerator is a List&lt;T&gt;.Enumerator, which is a struct, so it is passed by ref: a
        /// copy would advance independently and the routine's own position would not move.
        /// </summary>
        private static void LeaveMessageLoop(ref int state, ref int flow, ref int target, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            flow = 5;
            target = 310;
        }

        private static bool LeaveReadSetup(ref int state, ref int flow, ref int target, Exception error, ref object syncRoot, ref byte[] buffer, ref GetFieldNameReflectedType options, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception failure, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // Sets flow 6 with target 461 to leave the read-setup region. The false return carries
            // no result.
            flow = 6;
            target = 461;
            return false;
        }

        /// <summary>
        /// Appends a new input parameter built from the spec at specIndex, then advances both
        /// counters and loops. The spec list holds both inputs and outputs (BranchOnOutputSpec
        /// tests IsOutput), so specIndex walks the whole list while inputIndex counts only the
        /// component's input slots.
        /// </summary>
        private static void AppendInputParam(ref int state, ref int flow, ref int target, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref int inputIndex, ref int specIndex, ref Type paramType, ref IGH_Param replacement, ref IGH_Param added, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputReplacement, ref IGH_Param outputAdded, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // Activator.CreateInstance needs paramType to have a public parameterless constructor,
            // and the cast needs the type to implement IGH_Param. Otherwise this line throws
            // instead of reaching the state update.
            added = (IGH_Param)Activator.CreateInstance(paramType);
            added.Name = component.getStackTraceIsClrTypeNamespace[specIndex].Name;
            // NickName gets the same text as Name, so the short label shown on the component
            // equals the spec name.
            added.NickName = component.getStackTraceIsClrTypeNamespace[specIndex].Name;
            added.Description = component.getStackTraceIsClrTypeNamespace[specIndex].Description;
            added.Access = component.getStackTraceIsClrTypeNamespace[specIndex].Access;
            added.Optional = component.getStackTraceIsClrTypeNamespace[specIndex].IsOptional;
            // Registering without an index appends the parameter after all existing inputs,
            // whereas ReplaceInputParam inserts at a given position.
            component.Params.RegisterInputParam(added);
            // Both counters move together, so each following spec lines up with the next input
            // slot.
            inputIndex++;
            specIndex++;
            // Loops back to 205 while specs remain and ends at 214. For example, with 3 specs and
            // specIndex 2 before this step, specIndex becomes 3, 3 < 3 is false, and the routine
            // goes to 214.
            state = specIndex < component.getStackTraceIsClrTypeNamespace.Count ? 205 : 214;
        }

        private static void BranchOnSolveResult(ref int state, ref int flow, ref int target, Exception error, ref object syncRoot, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref object[] values, ref int specIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object itemValue, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int outputIndex, ref bool succeeded, ref PyTuple argsTuple, ref PyObject function, ref PyTuple returned, ref int tupleIndex, ref int tupleCount, ref PyObject element, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A successful solve goes to state 269 and a failed one to 270. succeeded must already
            // have been set by an earlier step, because this step only reads it.
            state = succeeded ? 269 : 270;
        }

        private static void BranchOnOutputSpec(ref int state, ref int flow, ref int target, Exception error, ref object syncRoot, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref object[] values, ref int specIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object itemValue, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int outputIndex, ref bool succeeded, ref PyTuple argsTuple, ref PyObject function, ref PyTuple returned, ref int tupleIndex, ref int tupleCount, ref PyObject element, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The spec indexer is read with no bounds check, so specIndex must already be below
            // the list's Count. Output specs go to 260 and input specs to 251.
            state = component.getStackTraceIsClrTypeNamespace[specIndex].IsOutput ? 260 : 251;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> DisposeScanEnumerator(ref int state, ref int flow, ref int target, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string content, ref Py.GILState gil, ref object scope, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputSpecs, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string name, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputSpecs, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string key, ref string value, ref bool isOutput, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputItem, ref object outputItem, ref object annotation, ref object annotationValue, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int count, ref string text, ref bool hasChanges, ref string message, CodeIDEPythonComponent component)
        {
            // Disposes the line enumerator once PrepareLineEnumeratorDisposal has confirmed it
            // implements IDisposable, then sets flow 4.
            disposable.Dispose();
            flow = 4;
            return null;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> PrepareMemberEnumeratorDisposal(ref int state, ref int flow, ref int target, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string content, ref Py.GILState gil, ref object scope, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputSpecs, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string name, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputSpecs, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string key, ref string value, ref bool isOutput, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputItem, ref object outputItem, ref object annotation, ref object annotationValue, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int count, ref string text, ref bool hasChanges, ref string message, CodeIDEPythonComponent component)
        {
            // The as cast yields null for enumerators that do not implement IDisposable, as many
            // non-generic ones do. State 192 therefore disposes the enumerator and 193 skips
            // disposal, which matches how foreach cleans up over a non-generic IEnumerable.
            disposable = memberEnumerator as IDisposable;
            state = disposable != null ? 192 : 193;
            return null;
        }

        private static void BranchOnEmptyEntry(ref int state, ref int flow, ref int target, ref int index, ref string entry, HashSet<string> seen)
        {
            // Null, empty or whitespace-only entries go to state 329 and any other entry goes to
            // 330. The seen set is not consulted in this step.
            state = string.IsNullOrWhiteSpace(entry) ? 329 : 330;
        }

        private static bool BranchOnScriptNames(ref int state, ref int flow, ref int target, Exception error, ref List<string> names, ref object syncRoot, ref string message, ref bool found, ref Exception failure, string scriptPath, CodeIDEPythonComponent component)
        {
            // The names come from DescriptionMetadataPublisherWaitForPendingFinalizers for the
            // given script path. An empty list branches to 407 and a non-empty one to 408.
            names = DescriptionMetadataPublisherWaitForPendingFinalizers(scriptPath);
            state = names.Count == 0 ? 407 : 408;
            return false;
        }

        private static void BranchOnSysPath(ref int state, ref int flow, ref int target, ref AddChannelgetBaseUtcOffset context, ref object syncRoot, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Reads SysPath from the static pyRuntimeInfo. A null or empty value goes to 517 and a
            // present value to 516; note that the higher number is the empty case here.
            state = string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 517 : 516;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> CheckCachedBatch(ref int state, ref int flow, ref int target, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string content, ref Py.GILState gil, ref object scope, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputSpecs, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string name, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputSpecs, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string key, ref string value, ref bool isOutput, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputItem, ref object outputItem, ref object annotation, ref object annotationValue, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int count, ref string text, ref bool hasChanges, ref string message, CodeIDEPythonComponent component)
        {
            // The static AutoLayoutBatchSid on GetClassLayoutSafePEFileHandle is tested for null.
            // An unset value goes to 143 and an assigned one to 144.
            state = GetClassLayoutSafePEFileHandle.AutoLayoutBatchSid == null ? 143 : 144;
            return null;
        }

        private static List<string> LeaveListReadEarly(ref int state, ref int flow, ref int target, Exception error, ref List<string> paths, ref bool exists, ref string listPath, ref object syncRoot, ref IEnumerator<string> lineEnumerator, ref string content, ref string text, ref string line)
        {
            flow = 3;
            // Same flow 3 as LeaveListRead but target 683, which resumes the routine at a
            // different step.
            target = 683;
            return null;
        }

        /// <summary>
        /// Replaces the input at inputIndex with a fresh parameter built from the spec at
        /// specIndex, keeping the slot's position so the other inputs keep their order. Neither
        /// counter is advanced here; the step only moves on to 211.
        /// </summary>
        private static void ReplaceInputParam(ref int state, ref int flow, ref int target, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref int inputIndex, ref int specIndex, ref Type paramType, ref IGH_Param replacement, ref IGH_Param added, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputReplacement, ref IGH_Param outputAdded, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // The old parameter is removed before the new one is registered. In the reverse order,
            // Input[inputIndex] would refer to the newly inserted parameter and the wrong one
            // would be removed.
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
            replacement = (IGH_Param)Activator.CreateInstance(paramType);
            replacement.Name = component.getStackTraceIsClrTypeNamespace[specIndex].Name;
            replacement.NickName = component.getStackTraceIsClrTypeNamespace[specIndex].Name;
            replacement.Description = component.getStackTraceIsClrTypeNamespace[specIndex].Description;
            replacement.Access = component.getStackTraceIsClrTypeNamespace[specIndex].Access;
            replacement.Optional = component.getStackTraceIsClrTypeNamespace[specIndex].IsOptional;
            // Passing inputIndex inserts the replacement into the slot that the removal just
            // vacated.
            component.Params.RegisterInputParam(replacement, inputIndex);
            state = 211;
        }

        private static void SkipOutputSpec(ref int state, ref int flow, ref int target, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref int inputIndex, ref int specIndex, ref Type paramType, ref IGH_Param replacement, ref IGH_Param added, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param outputReplacement, ref IGH_Param outputAdded, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // Skips a spec on the output pass, advancing the output slot and spec counters
            // together. The routine loops to 215 while specs remain and ends at 224.
            outputIndex++;
            outputSpecIndex++;
            state = outputSpecIndex < component.getStackTraceIsClrTypeNamespace.Count ? 215 : 224;
        }

        private static Task CompleteStageTask(ref int state, ref int flow, ref int target, Exception error, ref object syncRoot, ref bool changed, ref Task task, CodeIDEPythonComponent component)
        {
            // Task.CompletedTask is already finished, so awaiting it continues at once without
            // scheduling. The step then sets flow 7 with target 499.
            task = Task.CompletedTask;
            flow = 7;
            target = 499;
            return null;
        }

        private static void CaptureRunError(ref int state, ref int flow, ref int target, Exception error, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception lastError, ref string message, CodeIDEPythonComponent component)
        {
            // error is the exception handed to this step by value. It is kept in both caught and
            // lastError, so the later step at 242 can report it while lastError keeps the same
            // object.
            caught = error;
            lastError = caught;
            state = 242;
        }

        private static void DisposeLocals(ref int state, ref int flow, ref int target, Exception error, ref object syncRoot, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref object[] values, ref int specIndex, ref int valueIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object itemValue, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int outputIndex, ref bool succeeded, ref PyTuple argsTuple, ref PyObject function, ref PyTuple returned, ref int tupleIndex, ref int tupleCount, ref PyObject element, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Disposing the PyDict releases its reference to the Python dictionary. In Python.NET
            // this has to happen while the GIL is held, and the routine's gil local travels in the
            // same signature.
            locals.Dispose();
            // After disposal, flow 4 is set and no target is given.
            flow = 4;
        }

        private static bool LeaveNameScan(ref int state, ref int flow, ref int target, Exception error, ref string scriptPath, ref object syncRoot, ref HashSet<string> names, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject context, ref IEnumerator<string> nameEnumerator, ref string name, ref string key, ref bool added, CodeIDEPythonComponent component)
        {
            // Leaves the name scan with flow 3 and no target. The false return carries no result.
            flow = 3;
            return false;
        }

        private static void LeaveDocumentUpdate(ref int state, ref int flow, ref int target, Exception error, ref string scriptPath, ref string content, ref Py.GILState gil, ref object syncRoot, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception failure, CodeIDEPythonComponent component)
        {
            // Only flow is set here: target keeps whatever value it already held.
            flow = 4;
        }

        private static PyRuntimeInfo StorePythonDllPath(ref int state, ref int flow, ref int target, Exception error, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo candidate, ref string dllPath, ref string sysPath, ref Exception failure, ref string line, string pythonExecutable, bool includeSysPath, bool verbose)
        {
            // Copies the discovered DLL path into the candidate runtime description, then moves on
            // to 721.
            candidate.PythonDllPath = dllPath;
            state = 721;
            return default;
        }

        private static string ReturnCandidatePath(ref int state, ref int flow, ref int target, Exception error, ref uint size, ref uint required, ref nint handle, ref string candidate, ref string buffer, ref object syncRoot, ref string result)
        {
            // The found path is carried out through result rather than the return value, which
            // stays null. flow 4 with target 566 then leaves the lookup.
            result = candidate;
            flow = 4;
            target = 566;
            return null;
        }

        private static string MatchProcessModuleName(ref int state, ref int flow, ref int target, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string result, ref IDisposable disposable)
        {
            // Path.GetFileName removes the directory part, so the pattern is tested against the
            // file name alone; for example a/b/name.dll becomes name.dll. A match goes to 572 and
            // a non-match to 573.
            moduleName = Path.GetFileName(modulePath);
            state = pattern.IsMatch(moduleName) ? 572 : 573;
            return null;
        }

        private static string BranchOnPathEnumerator(ref int state, ref int flow, ref int target, Exception error, ref List<string> lines, ref string root, ref string folder, ref object syncRoot, ref string candidate, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> folderEnumerator, ref string folderPath, ref IEnumerator<string> pathEnumerator, ref string path, ref string result)
        {
            // A present path enumerator goes to 610 and a null one to 611, so the routine never
            // calls MoveNext on null.
            state = pathEnumerator != null ? 610 : 611;
            return null;
        }

        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> PrepareLineEnumeratorDisposal(ref int state, ref int flow, ref int target, Exception error, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string scriptPath, ref string[] lines, ref object syncRoot, ref string content, ref Py.GILState gil, ref object scope, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputSpecs, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string name, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputSpecs, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string key, ref string value, ref bool isOutput, ref string typeName, ref string accessName, ref List<string> inputNames, ref object inputItem, ref object outputItem, ref object annotation, ref object annotationValue, ref List<string> outputNames, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int count, ref string text, ref bool hasChanges, ref string message, CodeIDEPythonComponent component)
        {
            // Uses the same as-cast pattern as PrepareMemberEnumeratorDisposal. Enumerators that
            // implement IDisposable go to 120 for disposal and the others skip to 121.
            disposable = lineEnumerator as IDisposable;
            state = disposable != null ? 120 : 121;
            return null;
        }

        private static string LeaveProcessScan(ref int state, ref int flow, ref int target, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string result, ref IDisposable disposable)
        {
            // Leaves the process-module scan with flow 3 and no target.
            flow = 3;
            return null;
        }

        private static List<string> AddDistinctCandidate(ref int state, ref int flow, ref int target, Exception error, ref object syncRoot, ref string root, ref List<string> results, ref HashSet<string> seen, ref string[] folders, ref int index, ref string folder, ref List<string>.Enumerator candidateEnumerator, ref string candidate, CodeIDEPythonComponent component)
        {
            // The current candidate is read from the struct enumerator passed by ref, so it
            // reflects the routine's real position in the list.
            candidate = candidateEnumerator.Current;
            // HashSet.Add returns false for a value already present. With candidates A, B, A the
            // steps go 697, 697, 698, so only the first occurrence takes the 697 path. Equality
            // follows the comparer that seen was built with.
            state = seen.Add(candidate) ? 697 : 698;
            return null;
        }

        private static AddChannelgetBaseUtcOffset CollectPythonRuntimes(ref int state, ref int flow, ref int target, ref SyncIListAssemblyReferenceEntry context, ref List<PyRuntimeInfo> runtimes, ref object syncRoot, ref PyRuntimeInfo selected, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler handler, ref string message, ref DefaultInterpolatedStringHandler detailHandler, GetFieldNameReflectedType options, CodeIDEPythonComponent component)
        {
            // A new context object is built for each call, and the options are stored on it so
            // later steps can reach them through context.
            context = new SyncIListAssemblyReferenceEntry();
            context.ErrorCallbackIReadOnlyList = options;
            // The runtime list comes from component.EncodingGetDayName(). An empty list goes to
            // 534 and a non-empty one to 535.
            runtimes = component.EncodingGetDayName();
            state = runtimes.Count == 0 ? 534 : 535;
            return default;
        }

        private static void CompareScriptContent(ref int state, ref int flow, ref int target, ref string previous, ref bool changed, ref string current, CodeIDEPythonComponent component)
        {
            // The current text from BaseTypesetBufferWidth is compared with the stored
            // ReturnValueInlineGetLogicalDrives. Ordinal comparison checks character codes
            // exactly, so any case or culture difference counts as a change, and two nulls count
            // as equal. Equal text goes to 420 and changed text to 421.
            current = component.BaseTypesetBufferWidth();
            state = string.Equals(current, component.ReturnValueInlineGetLogicalDrives, StringComparison.Ordinal) ? 420 : 421;
        }

        private static List<string> CheckListedPath(ref int state, ref int flow, ref int target, Exception error, ref List<string> paths, ref bool exists, ref string listPath, ref object syncRoot, ref IEnumerator<string> lineEnumerator, ref string content, ref string text, ref string line)
        {
            // Whitespace is trimmed first and quotes second, so a line such as
            // space-quote-x.dll-quote-space becomes x.dll. Reversing the order would leave the
            // quotes in place, because the leading spaces stop the quote trim. An empty result
            // fails File.Exists. Existing files go to 655 and anything else to 664.
            line = line.Trim().Trim('"');
            state = File.Exists(line) ? 655 : 664;
            return null;
        }

        private static List<string> ContinueListRead(ref int state, ref int flow, ref int target, Exception error, ref List<string> paths, ref bool exists, ref string listPath, ref object syncRoot, ref IEnumerator<string> lineEnumerator, ref string content, ref string text, ref string line)
        {
            // Moves on to 662 with no condition.
            state = 662;
            return null;
        }
    }
}
