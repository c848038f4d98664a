/*
 * Holds single steps of larger routines of the Python component. Most static methods here take
 * that routine's locals by ref, do one small piece of work, and write the number of the following
 * step into nextState. That work is things like advancing an index, reading an enumerator, testing
 * for null or emptiness, setting the Python DLL path or waiting on a process. A branch turns its
 * condition into 1 or 0, multiplies it by an offset and adds a base, so a branching step picks one
 * of exactly two successor numbers. Some steps instead set exitKind, and sometimes resumeState,
 * and leave nextState alone. Steps share data only through the ref parameters, the component and
 * static members such as pyRuntimeInfo and pyExePath, so one routine must pass the same variables
 * to every step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Runs one pass of a package-collection loop: clears entry, passes names and the now-empty
        /// entry to getIsAsyncXmlSyntaxException, then advances itemEnumerator. The bool returned
        /// is always false and carries no result; only nextState matters.
        /// </summary>
        private static bool CollectPackagesStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref string name, ref HashSet<string> names, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyKey, ref IEnumerator keyEnumerator, ref object pyValue, ref string keyName, ref IDisposable enumeratorDisposable, ref int index, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            string empty = string.Empty;
            // entry is reset to string.Empty before the call, so the helper never sees a value
            // left over from the previous item.
            entry = empty;
            getIsAsyncXmlSyntaxException(names, entry);
            // MoveNext runs after the helper, so the helper also runs on the pass that finds the
            // enumerator exhausted. Another item gives 1*-27+373 = 346; no more items gives 373.
            int state = (itemEnumerator.MoveNext() ? 1 : 0) * -27 + 373;
            nextState = state;
            bool value = default(bool);
            return value;
        }
        /// <summary>
        /// Tests whether path is null or empty and picks the following step. It does no other work
        /// and returns null.
        /// </summary>
        private static string CheckPathEmptyStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string folder, ref string path, ref object syncRoot, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // Null or empty gives 1*1+590 = 591; any other text gives 590.
            int state = (string.IsNullOrEmpty(path) ? 1 : 0) * 1 + 590;
            nextState = state;
            string value = default(string);
            return value;
        }
        /// <summary>
        /// Moves to the next source line and tests whether the loop over lines goes on. The list
        /// returned is null; only nextState matters.
        /// </summary>
        private static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> AdvanceLineIndexStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyDir, ref object pyNames, ref IEnumerator nameEnumerator, ref object pyName, ref object pyAttr, ref string attrName, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable enumeratorDisposable, ref Dictionary<string, ValueTuple<string, string>> docs, ref bool hasDocs, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int offset, ref object pyMember, ref string signature, ref string docText, ref bool isCallable, ref string typeName, ref string displayName, ref List<string> parameters, ref object pyParams, ref object pyMemberItem, ref object pyParam, ref object pyDefault, ref List<string> paramNames, ref object pyAnnotation, ref object pyInspect, ref IEnumerator paramEnumerator, ref object pyParamItem, ref int paramIndex, ref string paramName, ref bool isOptional, ref string description, CodeIDEPythonComponent component)
        {
            // The increment comes before the bounds check, so a lineIndex of lines.Length-1
            // becomes lines.Length and ends the loop.
            int next = lineIndex + 1;
            lineIndex = next;
            // An index in range gives 1*-7+87 = 80. An index out of range, including any index
            // into an empty lines array, gives 87.
            int state = (lineIndex < lines.Length ? 1 : 0) * -7 + 87;
            nextState = state;
            List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> value = default(List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
            return value;
        }
        /// <summary>
        /// Advances paramIndex and checks it against inputs.Count. CheckParamIndexStep makes the
        /// same test without incrementing.
        /// </summary>
        private static void AdvanceParamIndexStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type dataAccessType, ref object boxed, ref MethodInfo getDataMethod, ref object[] getArgs, ref MethodInfo setDataMethod, ref object target, ref Type targetType, ref object data, ref MethodInfo genericMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int paramIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int next = paramIndex + 1;
            paramIndex = next;
            // With 3 inputs, going from 1 to 2 passes the test and gives 272-6 = 266; going from 2
            // to 3 fails it and gives 272.
            int state = (paramIndex < inputs.Count ? 1 : 0) * -6 + 272;
            nextState = state;
        }
        /// <summary>
        /// Ends the runtime-menu building path by recording exit kind 1 and resume state 49.
        /// nextState is left as it was.
        /// </summary>
        private static void ExitMenuBuildStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem noneItem, ref System.Windows.Forms.ToolStripMenuItem runtimeItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.IsByValueNonGenericToGenericEnumerator closure, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown menu)
        {
            exitKind = 1;
            resumeState = 49;
        }
        /// <summary>
        /// Chooses the following step by whether the Python call produced a result object.
        /// </summary>
        private static void CheckPyResultStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type dataAccessType, ref object boxed, ref MethodInfo getDataMethod, ref object[] getArgs, ref MethodInfo setDataMethod, ref object target, ref Type targetType, ref object data, ref MethodInfo genericMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int paramIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int isNull;
            // The cast to object makes this a plain reference comparison, bypassing any equality
            // operator PyObject may define.
            if ((object)pyResult != null)
                isNull = 0;
            else
            {
                isNull = 1;
            }
            // A null pyResult gives 1*1+281 = 282; a non-null one gives 281.
            int state = isNull * 1 + 281;
            nextState = state;
        }
        /// <summary>
        /// Checks whether an inspect module object was obtained. The returned list is null.
        /// </summary>
        private static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> CheckInspectNullStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyDir, ref object pyNames, ref IEnumerator nameEnumerator, ref object pyName, ref object pyAttr, ref string attrName, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable enumeratorDisposable, ref Dictionary<string, ValueTuple<string, string>> docs, ref bool hasDocs, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int offset, ref object pyMember, ref string signature, ref string docText, ref bool isCallable, ref string typeName, ref string displayName, ref List<string> parameters, ref object pyParams, ref object pyMemberItem, ref object pyParam, ref object pyDefault, ref List<string> paramNames, ref object pyAnnotation, ref object pyInspect, ref IEnumerator paramEnumerator, ref object pyParamItem, ref int paramIndex, ref string paramName, ref bool isOptional, ref string description, CodeIDEPythonComponent component)
        {
            // The dynamic cast defers the comparison to run time. A null pyInspect gives 1*18+160
            // = 178; anything else gives 160.
            int state = ((dynamic)pyInspect == null ? 1 : 0) * 18 + 160;
            nextState = state;
            List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> value = default(List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
            return value;
        }
        /// <summary>
        /// Stores the member enumerator's current element in pyMemberItem and always continues at
        /// state 115. MoveNext must already have returned true, since Current is undefined
        /// otherwise.
        /// </summary>
        private static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> ReadCurrentMemberStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyDir, ref object pyNames, ref IEnumerator nameEnumerator, ref object pyName, ref object pyAttr, ref string attrName, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable enumeratorDisposable, ref Dictionary<string, ValueTuple<string, string>> docs, ref bool hasDocs, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int offset, ref object pyMember, ref string signature, ref string docText, ref bool isCallable, ref string typeName, ref string displayName, ref List<string> parameters, ref object pyParams, ref object pyMemberItem, ref object pyParam, ref object pyDefault, ref List<string> paramNames, ref object pyAnnotation, ref object pyInspect, ref IEnumerator paramEnumerator, ref object pyParamItem, ref int paramIndex, ref string paramName, ref bool isOptional, ref string description, CodeIDEPythonComponent component)
        {
            object current = memberEnumerator.Current;
            pyMemberItem = current;
            nextState = 115;
            List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> value = default(List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
            return value;
        }
        /// <summary>
        /// Blocks until the external process exits or 60000 milliseconds (one minute) pass.
        /// </summary>
        private static string WaitForProcessStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string arguments, ref Process process, ref Process processCopy, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // Exit within the timeout gives 394. A timeout gives 393 and leaves the process
            // running for whatever step follows.
            int state = (process.WaitForExit(60000) ? 1 : 0) * 1 + 393;
            nextState = state;
            string value = default(string);
            return value;
        }
        /// <summary>
        /// Finishes the runtime path with exit kind 0, the value GetIconStep and ReturnNotEqualStep
        /// also set when they return.
        /// </summary>
        private static void ReturnFromRuntimeStep(ref int nextState, ref int exitKind, ref int resumeState, ref LeftToRightIsolateStateMachineAttribute stateMachine, ref object awaiter, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Branches on whether any Python runtimes were found for the menu.
        /// </summary>
        private static void CheckRuntimesEmptyStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem noneItem, ref System.Windows.Forms.ToolStripMenuItem runtimeItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.IsByValueNonGenericToGenericEnumerator closure, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown menu)
        {
            int isEmpty;
            // An empty list gives isEmpty 0 and state 42. A non-empty list gives 1 and state 43,
            // so the flag is 1 exactly when the list has items.
            if (runtimes.Count == 0)
                isEmpty = 0;
            else
            {
                isEmpty = 1;
            }
            int state = isEmpty * 1 + 42;
            nextState = state;
        }
        /// <summary>
        /// Tests paramIndex against inputs.Count without changing paramIndex, unlike
        /// AdvanceParamIndexStep.
        /// </summary>
        private static void CheckParamIndexStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type dataAccessType, ref object boxed, ref MethodInfo getDataMethod, ref object[] getArgs, ref MethodInfo setDataMethod, ref object target, ref Type targetType, ref object data, ref MethodInfo genericMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int paramIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // An index below inputs.Count gives 266; otherwise 272, so an empty inputs list goes
            // straight to 272.
            int state = (paramIndex < inputs.Count ? 1 : 0) * -6 + 272;
            nextState = state;
        }
        /// <summary>
        /// Reads members of the static pyRuntimeInfo, so it must be non-null when this runs.
        /// CheckRuntimeInfoStep is the step that tests for null.
        /// </summary>
        private static void CheckEmbeddedRuntimeStep(ref int nextState, ref int exitKind, ref int resumeState, ref LeftToRightIsolateStateMachineAttribute stateMachine, ref object awaiter, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            int isEmbedded;
            if (pyRuntimeInfo.IsEmbedded)
                isEmbedded = 0;
            else
            {
                isEmbedded = 1;
            }
            // An embedded runtime gives 521; any other gives 522.
            int state = isEmbedded * 1 + 521;
            nextState = state;
        }
        /// <summary>
        /// Takes the file name of one loaded module path and tests it against pattern.
        /// </summary>
        private static string MatchModuleFileStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string result, ref IDisposable enumeratorDisposable)
        {
            // Path.GetFileName strips the directories, so the pattern sees only the name. A path
            // ending in a separator yields an empty name.
            string name = Path.GetFileName(modulePath);
            fileName = name;
            int isMatch;
            if (pattern.IsMatch(fileName))
                isMatch = 0;
            else
            {
                isMatch = 1;
            }
            // A match gives 572; no match gives 573.
            int state = isMatch * 1 + 572;
            nextState = state;
            string value = default(string);
            return value;
        }
        /// <summary>
        /// Prepares disposal of the module enumerator.
        /// </summary>
        private static string DisposeModuleEnumeratorStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string result, ref IDisposable enumeratorDisposable)
        {
            // The as cast yields null when the enumerator does not implement IDisposable, in which
            // case there is nothing to dispose.
            IDisposable disposable = moduleEnumerator as IDisposable;
            enumeratorDisposable = disposable;
            int hasDisposable;
            if (enumeratorDisposable != null)
                hasDisposable = 0;
            else
            {
                hasDisposable = 1;
            }
            // A disposable enumerator gives 576; otherwise 577.
            int state = hasDisposable * 1 + 576;
            nextState = state;
            string value = default(string);
            return value;
        }
        /// <summary>
        /// Null check on fileEnumerator; the bool returned is the default false.
        /// </summary>
        private static bool CheckFileEnumeratorStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string folder, ref object syncRoot, ref HashSet<string> packages, ref getSHADateTimeOffsetMarshaler.SafeLibraryHandlegetAssemblyQualifiedName closure, ref IEnumerator<string> fileEnumerator, ref string file, ref string packageName, ref bool changed, CodeIDEPythonComponent component)
        {
            int hasEnumerator;
            if (fileEnumerator != null)
                hasEnumerator = 0;
            else
            {
                hasEnumerator = 1;
            }
            // A non-null enumerator gives 473; null gives 474.
            int state = hasEnumerator * 1 + 473;
            nextState = state;
            bool value = default(bool);
            return value;
        }
        /// <summary>
        /// Makes the same test as AdvanceLineIndexStep without changing lineIndex, so it can check
        /// an index that is already set.
        /// </summary>
        private static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> CheckLineIndexStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> results, ref string source, ref string[] sourceLines, ref object syncRoot, ref string moduleName, ref Py.GILState gil, ref object pyModule, ref object pyDir, ref object pyNames, ref IEnumerator nameEnumerator, ref object pyName, ref object pyAttr, ref string attrName, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberKind, ref string memberDoc, ref IDisposable enumeratorDisposable, ref Dictionary<string, ValueTuple<string, string>> docs, ref bool hasDocs, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int offset, ref object pyMember, ref string signature, ref string docText, ref bool isCallable, ref string typeName, ref string displayName, ref List<string> parameters, ref object pyParams, ref object pyMemberItem, ref object pyParam, ref object pyDefault, ref List<string> paramNames, ref object pyAnnotation, ref object pyInspect, ref IEnumerator paramEnumerator, ref object pyParamItem, ref int paramIndex, ref string paramName, ref bool isOptional, ref string description, CodeIDEPythonComponent component)
        {
            // lineIndex below lines.Length gives 80; otherwise 87.
            int state = (lineIndex < lines.Length ? 1 : 0) * -7 + 87;
            nextState = state;
            List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> value = default(List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
            return value;
        }
        /// <summary>
        /// Decides whether the component's current script differs from previousCode.
        /// </summary>
        private static void CompareScriptCodeStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref string previousCode, ref Py.GILState gil, ref object scope, ref object globals, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component)
        {
            int isSame;
            // Equals is called on component.ScriptCode, so that property must not be null. A null
            // previousCode simply counts as different.
            if (component.ScriptCode.Equals(previousCode))
                isSame = 0;
            else
            {
                isSame = 1;
            }
            // The same code gives 426 and different code gives 428, skipping 427.
            int state = isSame * 2 + 426;
            nextState = state;
        }
        /// <summary>
        /// Ends its routine at once, returning the PythonCartoon2 bitmap from the project resources
        /// with exit kind 0.
        /// </summary>
        private static Bitmap GetIconStep(ref int nextState, ref int exitKind, ref int resumeState)
        {
            Bitmap icon = Properties.Resources.PythonCartoon2;
            exitKind = 0;
            return icon;
        }
        /// <summary>
        /// Asks the component for the script path through an out parameter and records success in
        /// found.
        /// </summary>
        private static void ResolveScriptPathStep(ref int nextState, ref int exitKind, ref int resumeState, ref string scriptPath, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            bool resolved = component.NullableResourceTableMappingEntryFieldId(out scriptPath);
            found = resolved;
            int isFound;
            if (found)
                isFound = 0;
            else
            {
                isFound = 1;
            }
            // Success gives 415 and failure gives 417. scriptPath is assigned by the out call in
            // both cases.
            int state = isFound * 2 + 415;
            nextState = state;
        }
        /// <summary>
        /// Obtains a native handle for processId through SerializedCertsetSelfAffectingProcessMgmt
        /// and branches on it.
        /// </summary>
        private static string OpenProcessStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref uint bufferSize, ref uint processId, ref nint processHandle, ref string path, ref string result, ref object syncRoot, ref string text)
        {
            nint handle = SerializedCertsetSelfAffectingProcessMgmt(processId);
            processHandle = handle;
            // IntPtr.Zero, the usual failure value for a native handle, gives 8+553 = 561; any
            // other handle gives 553.
            int state = (processHandle == IntPtr.Zero ? 1 : 0) * 8 + 553;
            nextState = state;
            string value = default(string);
            return value;
        }
        /// <summary>
        /// Releases the Python argument tuple and ends with exit kind 4.
        /// </summary>
        private static void DisposeArgTupleStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type dataAccessType, ref object boxed, ref MethodInfo getDataMethod, ref object[] getArgs, ref MethodInfo setDataMethod, ref object target, ref Type targetType, ref object data, ref MethodInfo genericMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int paramIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Dispose gives up this object's reference into the Python runtime, so argTuple must
            // not be used afterwards.
            argTuple.Dispose();
            exitKind = 4;
        }
        /// <summary>
        /// Loop test over the values returned from Python.
        /// </summary>
        private static void CheckResultIndexStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type dataAccessType, ref object boxed, ref MethodInfo getDataMethod, ref object[] getArgs, ref MethodInfo setDataMethod, ref object target, ref Type targetType, ref object data, ref MethodInfo genericMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int paramIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // resultIndex below resultCount gives 285-7 = 278; otherwise 285, so a resultCount of
            // 0 skips the loop body.
            int state = (resultIndex < resultCount ? 1 : 0) * -7 + 285;
            nextState = state;
        }
        /// <summary>
        /// Tests the static pyRuntimeInfo for null, since later steps such as ApplyRuntimeInfoStep
        /// dereference it.
        /// </summary>
        private static void CheckRuntimeInfoStep(ref int nextState, ref int exitKind, ref int resumeState, ref LeftToRightIsolateStateMachineAttribute stateMachine, ref object awaiter, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            int hasInfo;
            if (pyRuntimeInfo != null)
                hasInfo = 0;
            else
            {
                hasInfo = 1;
            }
            // Runtime info present gives 504; missing gives 505.
            int state = hasInfo * 1 + 504;
            nextState = state;
        }
        /// <summary>
        /// Ends the package check with exit kind 6 and resume state 475, leaving nextState
        /// unchanged. The false returned is only the default.
        /// </summary>
        private static bool ExitPackageCheckStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string folder, ref object syncRoot, ref HashSet<string> packages, ref getSHADateTimeOffsetMarshaler.SafeLibraryHandlegetAssemblyQualifiedName closure, ref IEnumerator<string> fileEnumerator, ref string file, ref string packageName, ref bool changed, CodeIDEPythonComponent component)
        {
            exitKind = 6;
            resumeState = 475;
            bool value = default(bool);
            return value;
        }
        /// <summary>
        /// Points pythonnet at the chosen runtime's DLL and records that runtime's interpreter path
        /// in pyExePath.
        /// </summary>
        private static void ApplyRuntimeInfoStep(ref int nextState, ref int exitKind, ref int resumeState, ref LeftToRightIsolateStateMachineAttribute stateMachine, ref object awaiter, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            // pythonnet reads Runtime.PythonDLL when the engine initializes, so this assignment
            // only takes effect if it comes before initialization.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime gives 517; other runtimes give 513.
            int state = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 513;
            nextState = state;
        }
        /// <summary>
        /// Loop test over the parts array.
        /// </summary>
        private static string CheckPartIndexStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string folder, ref string path, ref object syncRoot, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> fileEnumerator, ref string file, ref string result)
        {
            // partIndex below parts.Length gives 619-21 = 598; otherwise 619, so an empty parts
            // array gives 619 at once.
            int state = (partIndex < parts.Length ? 1 : 0) * -21 + 619;
            nextState = state;
            string value = default(string);
            return value;
        }
        /// <summary>
        /// Ends a comparison routine by returning false with exit kind 0, without reading left,
        /// right or comparison.
        /// </summary>
        private static bool ReturnNotEqualStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            bool value = false;
            exitKind = 0;
            return value;
        }
        /// <summary>
        /// Branches on whether the component's script folder exists.
        /// </summary>
        private static bool CheckScriptFolderStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string folder, ref object syncRoot, ref HashSet<string> packages, ref getSHADateTimeOffsetMarshaler.SafeLibraryHandlegetAssemblyQualifiedName closure, ref IEnumerator<string> fileEnumerator, ref string file, ref string packageName, ref bool changed, CodeIDEPythonComponent component)
        {
            // An existing folder gives 465; a missing folder gives 464.
            int state = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 464;
            nextState = state;
            bool value = default(bool);
            return value;
        }
        /// <summary>
        /// Advances inputIndex and tests it against the count of component.IsCanceledMachine, not
        /// against the inputs list passed in.
        /// </summary>
        private static void AdvanceInputIndexStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type dataAccessType, ref object boxed, ref MethodInfo getDataMethod, ref object[] getArgs, ref MethodInfo setDataMethod, ref object target, ref Type targetType, ref object data, ref MethodInfo genericMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int paramIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int next = inputIndex + 1;
            inputIndex = next;
            // With a count of 4, going from 2 to 3 gives 262-12 = 250; going from 3 to 4 gives
            // 262.
            int state = (inputIndex < component.IsCanceledMachine.Count ? 1 : 0) * -12 + 262;
            nextState = state;
        }
        /// <summary>
        /// Stores one converted input value into the argument array and always continues at 259.
        /// </summary>
        private static void ConvertArgumentStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type dataAccessType, ref object boxed, ref MethodInfo getDataMethod, ref object[] getArgs, ref MethodInfo setDataMethod, ref object target, ref Type targetType, ref object data, ref MethodInfo genericMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int paramIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // argIndex must lie within args, or the assignment throws IndexOutOfRangeException.
            args[argIndex] = getSHADateTimeOffsetMarshaler.IsMethodSpecGetTypeFromCLSID.VTIDirectoryObjectSecurity(value);
            nextState = 259;
        }
        /// <summary>
        /// Computes the missing packages from the requirements text and branches on whether any
        /// remain. The bool returned is the default false.
        /// </summary>
        private static bool FindMissingPackagesStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> missing, ref object syncRoot, ref string message, ref bool installed, ref Exception error, string requirements, CodeIDEPythonComponent component)
        {
            // The list is kept in the ref variable missing, where the following steps can read it.
            List<string> packages = GetDayOfYearCompletionActionInvoker(requirements);
            missing = packages;
            int isEmpty;
            if (missing.Count == 0)
                isEmpty = 0;
            else
            {
                isEmpty = 1;
            }
            // No missing packages gives 407; one or more gives 408.
            int state = isEmpty * 1 + 407;
            nextState = state;
            bool value = default(bool);
            return value;
        }
        /// <summary>
        /// Reads the file path of the process module the enumerator is positioned on.
        /// </summary>
        private static string ReadModuleFileNameStep(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string fileName, ref string directory, ref string dllPath, ref string exePath, ref string result, ref IDisposable enumeratorDisposable)
        {
            // The cast to ProcessModule throws InvalidCastException if the enumerator yields
            // anything else. The enumerator must already have been advanced.
            string path = ((ProcessModule)moduleEnumerator.Current).FileName;
            modulePath = path;
            // A null or empty path gives 6+630 = 636; otherwise 630.
            int state = (string.IsNullOrEmpty(modulePath) ? 1 : 0) * 6 + 630;
            nextState = state;
            string value = default(string);
            return value;
        }
        /// <summary>
        /// Tests one line for blankness; packages and index are not touched here.
        /// </summary>
        private static void CheckBlankLineStep(ref int nextState, ref int exitKind, ref int resumeState, ref int index, ref string line, HashSet<string> packages)
        {
            int isBlank;
            if (string.IsNullOrWhiteSpace(line))
                isBlank = 0;
            else
            {
                isBlank = 1;
            }
            // Null, empty or whitespace-only text gives 329; any other text gives 330.
            int state = isBlank * 1 + 329;
            nextState = state;
        }
    }
}
