/*
 * Breaks the Python script component's work into small static step methods. Each one receives all
 * of its working variables by ref, performs one action, and then does one of two things: it writes
 * the number of the next step into state, or it sets exitCode (sometimes with resumeState) to
 * stop. The steps cover several jobs: parsing parameter definitions and checking imports with
 * Python objects and a GIL handle, solving by gathering inputs into an argument tuple, probing for
 * a Python runtime, reloading the script file from disk, splitting paths and joining text. Every
 * variable lives with the caller and is passed by ref, so a value stored in one step is exactly
 * what the next step sees. This applies to an advanced enumerator, a lock object and a GIL handle
 * alike, so the steps only make sense in the order their state numbers chain them. Most return
 * values are default placeholders, and the real results stay in the by-ref variables; only a few
 * steps return actual data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends a parameter-parsing run with exitCode 3 and resumeState 69, leaving state
        /// unchanged. The returned list is the type's default, which is null, so any parsed
        /// definitions must be taken from the by-ref definitions variable, not from this return
        /// value.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> ParseParamsLeave(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> definitions, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyNames, ref object pyValue, ref IEnumerator outerEnumerator, ref object outerItem, ref object entry, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string label, ref string access, ref bool isList, ref string nameText, ref string typeText, ref List<string> inputNames, ref object inputObject, ref object innerItem, ref object outputObject, ref object argument, ref List<string> outputNames, ref object outputValue, ref object defaultValue, ref IEnumerator argumentEnumerator, ref object argumentItem, ref int count, ref string comment, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            exitCode = 3; resumeState = 69;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Loop test over the split parts: the flag (1 or 0) is multiplied by -21 and added to 418.
        /// An index still inside parts gives 397, and an index equal to parts.Length gives 418.
        /// With three parts, index 2 yields 397 and index 3 yields 418. The parts array must not be
        /// null, since Length is read without a check.
        /// </summary>
        private static string BuildTextCheckIndex(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<string> items, ref string result, ref string text, ref object lockObject, ref string line, ref List<string>.Enumerator itemEnumerator, ref string item, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string first, ref IEnumerator<string> secondEnumerator, ref string second, ref string joined)
        {
            int nextState = (index < parts.Length ? 1 : 0) * -21 + 418; state = nextState;
            string none = default;
            return none;
        }

        /// <summary>
        /// Loop test for the output side of parameter syncing. When outputCounter is below
        /// component.PushpushgetHasInfo.Count, the result is 1*-9+214 = 205; otherwise it is 214.
        /// An empty collection fails the first test, so control moves straight to 214.
        /// </summary>
        private static void SyncParamsCheckOutputIndex(ref int state, ref int exitCode, ref int resumeState, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int inputCount, ref int outputCounter, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockObject, CodeIDEPythonComponent component)
        {
            int nextState = (outputCounter < component.PushpushgetHasInfo.Count ? 1 : 0) * -9 + 214; state = nextState;
        }

        /// <summary>
        /// Stores the inner enumerator's current element in innerItem, then branches on the static
        /// SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.StandardDateAny: null gives 105 and
        /// non-null gives 106. Current is read before any test, so this step is only meaningful
        /// right after a MoveNext that returned true; otherwise a non-generic enumerator's Current
        /// is not defined.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> ParseParamsReadCurrent(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> definitions, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyNames, ref object pyValue, ref IEnumerator outerEnumerator, ref object outerItem, ref object entry, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string label, ref string access, ref bool isList, ref string nameText, ref string typeText, ref List<string> inputNames, ref object inputObject, ref object innerItem, ref object outputObject, ref object argument, ref List<string> outputNames, ref object outputValue, ref object defaultValue, ref IEnumerator argumentEnumerator, ref object argumentItem, ref int count, ref string comment, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            object current = innerEnumerator.Current; innerItem = current;
            int offset; if (CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.StandardDateAny == null) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 105; state = nextState;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Tests component.EventCacheKeyGetKey against a string built from a zero-length char
        /// array. An unequal key gives 0*1+15 = 15, and an equal one gives 16. String inequality
        /// compares by value, so a null key also counts as unequal and takes 15. The boxed
        /// zero-length array is also written to the by-ref emptyChars.
        /// </summary>
        private static string FolderCheckKey(ref int state, ref int exitCode, ref int resumeState, ref object emptyChars, ref string folder, CodeIDEPythonComponent component)
        {
            string key = component.EventCacheKeyGetKey; char[] chars = new char[0]; object boxed = chars; emptyChars = boxed;
            int offset; if (key != new string(chars)) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 15; state = nextState;
            string none = default;
            return none;
        }

        /// <summary>
        /// Branches on ParallelLoopBeginOnDeserializedAttribute.IsFaulted: faulted gives 316 and
        /// not faulted gives 317. RunTaskCheckPending sends a null value to 316 as well, so a
        /// missing value and a faulted one meet at the same step.
        /// </summary>
        private static Task RunTaskCheckFaulted(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object lockObject, ref bool lockTaken, ref Task pending, CodeIDEPythonComponent component)
        {
            int offset; if (ParallelLoopBeginOnDeserializedAttribute.IsFaulted) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 316; state = nextState;
            Task none = default;
            return none;
        }

        /// <summary>
        /// Appends candidate to candidates, then branches on the list size: a count of zero gives
        /// 483 and any other count gives 488. Adding to an empty list leaves a count of 1 and so
        /// gives 488. List.Add does not filter repeats, so the same path can appear more than once.
        /// The list must already exist.
        /// </summary>
        private static PyRuntimeInfo FindRuntimeAddCandidate(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref bool found, ref List<string> candidates, ref string candidate, ref object lockObject, ref string[] paths, ref int index, ref string path, ref string home, ref List<string> searchPaths, ref List<string> libraryPaths, ref IEnumerator<string> enumerator, ref string item, ref string version, ref PyRuntimeInfo detected, ref string dllPath, ref PyRuntimeInfo fallback, string hint, CodeIDEPythonComponent component)
        {
            candidates.Add(candidate);
            int offset; if (candidates.Count == 0) offset = 0; else { offset = 1; }
            int nextState = offset * 5 + 483; state = nextState;
            PyRuntimeInfo none = default;
            return none;
        }

        /// <summary>
        /// Releases the monitor held on lockObject and ends with exitCode 4. Monitor.Exit throws
        /// SynchronizationLockException when the current thread does not own that lock, so this
        /// step belongs only on a path where the lock was entered, and entered exactly once per
        /// exit.
        /// </summary>
        private static Task RunTaskExitLock(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object lockObject, ref bool lockTaken, ref Task pending, CodeIDEPythonComponent component)
        {
            Monitor.Exit(lockObject); exitCode = 4;
            Task none = default;
            return none;
        }

        /// <summary>
        /// Jumps to step 372 without any test. The match enumerator, output and result are left
        /// exactly as the previous step set them.
        /// </summary>
        private static string ReadVersionNext(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            state = 372;
            string none = default;
            return none;
        }

        /// <summary>
        /// Jumps to step 305 without any test. The converted list and item enumerator are not
        /// touched, so their progress carries over to whatever runs next.
        /// </summary>
        private static void SetOutputNext(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object item, PyObject pyValue, IGH_DataAccess dataAccess, int index)
        {
            state = 305;
        }

        /// <summary>
        /// Resets inputIndex and outputIndex to 0, then continues at 203. Both indices are shared
        /// by-ref variables, so without this reset any values already in them would make the later
        /// loop tests start partway through the definition lists.
        /// </summary>
        private static void SyncParamsResetIndices(ref int state, ref int exitCode, ref int resumeState, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int inputCount, ref int outputCounter, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockObject, CodeIDEPythonComponent component)
        {
            int firstInput = 0; inputIndex = firstInput;
            int firstOutput = 0; outputIndex = firstOutput;
            state = 203;
        }

        /// <summary>
        /// Checks text with string.IsNullOrEmpty. A null or empty text gives 1*1+389 = 390, and any
        /// other text gives 389. Null and empty are deliberately treated alike, so a later step
        /// reading text never needs to guard against null on the 389 path.
        /// </summary>
        private static string BuildTextCheckEmpty(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<string> items, ref string result, ref string text, ref object lockObject, ref string line, ref List<string>.Enumerator itemEnumerator, ref string item, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string first, ref IEnumerator<string> secondEnumerator, ref string second, ref string joined)
        {
            int nextState = (string.IsNullOrEmpty(text) ? 1 : 0) * 1 + 389; state = nextState;
            string none = default;
            return none;
        }

        /// <summary>
        /// Stores the inner enumerator's current item in innerItem, then branches on the static
        /// GenericMethodUCOMIStream.getDisplayNameEncodeOID: null gives 578 and non-null gives 579.
        /// As with any enumerator, Current is only valid after a MoveNext that returned true.
        /// </summary>
        private static bool CheckImportsReadCurrent(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref object pyNode, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool missing, ref string alias, CodeIDEPythonComponent component)
        {
            object current = innerEnumerator.Current; innerItem = current;
            int offset; if (CodeIDEPythonComponent.GenericMethodUCOMIStream.getDisplayNameEncodeOID == null) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 578; state = nextState;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Ends with exitCode 4 and resumeState 672, without reading from reader or changing state.
        /// The task, awaiter and GIL variables keep whatever values earlier steps gave them.
        /// </summary>
        private static bool ReadStateLeave(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref int step, ref object lockObject, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyResult, ref System.Exception caught, GH_IReader reader, CodeIDEPythonComponent component)
        {
            exitCode = 4; resumeState = 672;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Prepares disposal of the inner enumerator the same way foreach does for non-generic
        /// enumerators. The as-cast yields null when the enumerator does not implement IDisposable,
        /// and that case goes to 68, where there is nothing to dispose. Otherwise the reference is
        /// kept in disposable and control goes to 67.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> ParseParamsDisposeInner(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> definitions, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyNames, ref object pyValue, ref IEnumerator outerEnumerator, ref object outerItem, ref object entry, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string label, ref string access, ref bool isList, ref string nameText, ref string typeText, ref List<string> inputNames, ref object inputObject, ref object innerItem, ref object outputObject, ref object argument, ref List<string> outputNames, ref object outputValue, ref object defaultValue, ref IEnumerator argumentEnumerator, ref object argumentItem, ref int count, ref string comment, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            IDisposable asDisposable = innerEnumerator as IDisposable; disposable = asDisposable;
            int offset; if (disposable != null) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 67; state = nextState;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Finishes with exitCode 0 and a null result. None of the by-ref size, length, handle or
        /// buffer values are consulted, so a caller gets null here no matter what they hold.
        /// </summary>
        private static string ReadNativeTextNone(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref uint size, ref uint length, ref nint handle, ref string buffer, ref string text, ref object lockObject, ref string result)
        {
            exitCode = 0; return null;
        }

        /// <summary>
        /// Reads the whole file at path and returns its text with exitCode 0. File.ReadAllText
        /// detects a byte order mark and otherwise decodes as UTF-8, and it throws if path is null,
        /// missing or unreadable. The process, task and output variables are not consulted.
        /// </summary>
        private static string RunProcessReadFile(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, ref string arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string path, CodeIDEPythonComponent component)
        {
            string content = System.IO.File.ReadAllText(path); exitCode = 0;
            return content;
        }

        /// <summary>
        /// Advances to the next input, then repeats SolveCheckInput's bound test. With two input
        /// definitions, index 0 becomes 1 and leads to 254, and index 1 becomes 2 and leads to 260.
        /// The increment happens first so the test sees the next definition's index, not the one
        /// just handled.
        /// </summary>
        private static void SolveNextInput(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object lockObject, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions, ref object[] values, ref int valueIndex, ref int valueCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object listResult, ref Type listType, ref object treeResult, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int inputIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int incremented = inputIndex + 1; inputIndex = incremented;
            int nextState = (inputIndex < inputDefinitions.Count ? 1 : 0) * -6 + 260; state = nextState;
        }

        /// <summary>
        /// Disposes the GIL handle and ends parsing with exitCode 4. In pythonnet, disposing a
        /// Py.GILState releases the interpreter lock taken when that handle was created. It
        /// therefore has to follow every use of the Python module and value objects, and it must
        /// run only once for each handle.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> ParseParamsReleaseGil(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> definitions, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyNames, ref object pyValue, ref IEnumerator outerEnumerator, ref object outerItem, ref object entry, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string label, ref string access, ref bool isList, ref string nameText, ref string typeText, ref List<string> inputNames, ref object inputObject, ref object innerItem, ref object outputObject, ref object argument, ref List<string> outputNames, ref object outputValue, ref object defaultValue, ref IEnumerator argumentEnumerator, ref object argumentItem, ref int count, ref string comment, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            gil.Dispose(); exitCode = 4;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Same disposal preparation as for the inner enumerator, applied to the outer enumerator
        /// here. An IDisposable enumerator is kept in disposable and leads to 599; a non-disposable
        /// one leaves null and leads to 600.
        /// </summary>
        private static bool CheckImportsDisposeOuter(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref object pyNode, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool missing, ref string alias, CodeIDEPythonComponent component)
        {
            IDisposable asDisposable = outerEnumerator as IDisposable; disposable = asDisposable;
            int offset; if (disposable != null) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 599; state = nextState;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Branches on whether a version was found: non-null gives 0*2+517 = 517, and null gives
        /// 519, because the factor of 2 skips 518. Only null is tested, so an empty version string
        /// still counts as found.
        /// </summary>
        private static PyRuntimeInfo ProbeRuntimeCheckVersion(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo detected, ref string[] lines, ref PyRuntimeInfo result, ref string home, ref string version, ref string dllPath, ref System.Exception caught, ref string message, string executable, bool verbose)
        {
            int offset; if (version != null) offset = 0; else { offset = 1; }
            int nextState = offset * 2 + 517; state = nextState;
            PyRuntimeInfo none = default;
            return none;
        }

        /// <summary>
        /// Jumps to step 464 without any test. The entries list and the enumerator state are left
        /// as they are.
        /// </summary>
        private static List<string> SplitPathsLeave(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<string> entries, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, string entry)
        {
            state = 464;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Reads the script from component.GetScriptFilePath() into code, then branches: a non-null
        /// component.ScriptCode gives 649, and a null one gives 651. This null branch keeps
        /// ReloadScriptCompare from calling Equals on null. The file is read before the branch, so
        /// a missing or unreadable file throws before any comparison takes place.
        /// </summary>
        private static void ReloadScriptRead(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string path, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyResult, ref System.Exception caught, CodeIDEPythonComponent component)
        {
            string scriptPath = component.GetScriptFilePath(); path = scriptPath;
            string content = File.ReadAllText(path); code = content;
            int offset; if (component.ScriptCode != null) offset = 0; else { offset = 1; }
            int nextState = offset * 2 + 649; state = nextState;
        }
        /// <summary>
        /// Packs the gathered Python arguments into a single PyTuple, keeping the same order as the
        /// pyArguments list, then continues at 261. The tuple is built from an array copy of the
        /// list, so adding to pyArguments afterwards does not change argumentTuple.
        /// </summary>
        private static void SolveBuildArgs(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object lockObject, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions, ref object[] values, ref int valueIndex, ref int valueCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object listResult, ref Type listType, ref object treeResult, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int inputIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            PyTuple tuple = new PyTuple(pyArguments.ToArray()); argumentTuple = tuple;
            state = 261;
        }

        /// <summary>
        /// Loop test before the first input: an inputIndex below inputDefinitions.Count gives 254,
        /// and anything else gives 260. With no input definitions, 0 &lt; 0 is false, so control
        /// goes straight to 260.
        /// </summary>
        private static void SolveCheckInput(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object lockObject, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions, ref object[] values, ref int valueIndex, ref int valueCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object listResult, ref Type listType, ref object treeResult, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int inputIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int nextState = (inputIndex < inputDefinitions.Count ? 1 : 0) * -6 + 260; state = nextState;
        }

        /// <summary>
        /// Prepares disposal of the outer enumerator during parameter parsing. An IDisposable
        /// enumerator is kept in disposable and leads to 182, while a non-disposable one leaves
        /// null and leads to 183.
        /// </summary>
        private static List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> ParseParamsDisposeOuter(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> definitions, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyNames, ref object pyValue, ref IEnumerator outerEnumerator, ref object outerItem, ref object entry, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object annotation, ref string label, ref string access, ref bool isList, ref string nameText, ref string typeText, ref List<string> inputNames, ref object inputObject, ref object innerItem, ref object outputObject, ref object argument, ref List<string> outputNames, ref object outputValue, ref object defaultValue, ref IEnumerator argumentEnumerator, ref object argumentItem, ref int count, ref string comment, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            IDisposable asDisposable = outerEnumerator as IDisposable; disposable = asDisposable;
            int offset; if (disposable != null) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 182; state = nextState;
            List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> none = default;
            return none;
        }

        /// <summary>
        /// Ends runtime initialisation with exitCode 3. Unlike InitRuntimeReleaseGil, this step
        /// does not dispose the GIL handle.
        /// </summary>
        private static void InitRuntimeLeave(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception initError, ref System.Exception caught, ref string message, CodeIDEPythonComponent component)
        {
            exitCode = 3;
        }

        /// <summary>
        /// Ends solving with exitCode 5 and resumeState 291, without changing state or touching any
        /// outputs.
        /// </summary>
        private static void SolveLeave(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object lockObject, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> inputDefinitions, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> outputDefinitions, ref object[] values, ref int valueIndex, ref int valueCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo listMethod, ref object listResult, ref Type listType, ref object treeResult, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int inputIndex, ref bool hasResult, ref PyTuple argumentTuple, ref PyObject pyFunction, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult, ref PythonException pythonError, ref System.Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitCode = 5; resumeState = 291;
        }

        /// <summary>
        /// Ends version reading with exitCode 2 and returns the default null. Any version text
        /// found is left in the by-ref result variable.
        /// </summary>
        private static string ReadVersionLeave(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            exitCode = 2;
            string none = default;
            return none;
        }

        /// <summary>
        /// Ends the reload with exitCode 0. The code read from disk stays in the by-ref code
        /// variable.
        /// </summary>
        private static void ReloadScriptLeave(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string path, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyResult, ref System.Exception caught, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Ends clearing with exitCode 0. The component is not used.
        /// </summary>
        private static void ClearStateLeave(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Null test before IsFaulted is read. A non-null ParallelLoopBeginOnDeserializedAttribute
        /// gives 315, and null gives 316. Reading IsFaulted on null would throw, and here null
        /// lands on 316, the same number RunTaskCheckFaulted uses for a faulted value.
        /// </summary>
        private static Task RunTaskCheckPending(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref object lockObject, ref bool lockTaken, ref Task pending, CodeIDEPythonComponent component)
        {
            int offset; if (ParallelLoopBeginOnDeserializedAttribute != null) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 315; state = nextState;
            Task none = default;
            return none;
        }

        /// <summary>
        /// Returns component.GetScriptFolderPath() with exitCode 0. The lock object is not used.
        /// </summary>
        private static string ScriptFolderLeave(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            string folder = component.GetScriptFolderPath(); exitCode = 0;
            return folder;
        }

        /// <summary>
        /// Advances the item enumerator: an available item gives 1*-24+419 = 395, and the end of
        /// the list gives 419. List&lt;string&gt;.Enumerator is a struct, so it has to be passed by
        /// ref; a copy would advance only locally. Changing the list while it is being enumerated
        /// makes MoveNext throw InvalidOperationException.
        /// </summary>
        private static string BuildTextMoveNext(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<string> items, ref string result, ref string text, ref object lockObject, ref string line, ref List<string>.Enumerator itemEnumerator, ref string item, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string first, ref IEnumerator<string> secondEnumerator, ref string second, ref string joined)
        {
            int nextState = (itemEnumerator.MoveNext() ? 1 : 0) * -24 + 419; state = nextState;
            string none = default;
            return none;
        }

        /// <summary>
        /// Ends name collection with exitCode 0. The names set is not modified here.
        /// </summary>
        private static void CollectNamesLeave(ref int state, ref int exitCode, ref int resumeState, ref int index, ref string name, HashSet<string> names)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Prepares disposal of the inner enumerator while checking imports. An IDisposable
        /// enumerator is kept in disposable and leads to 583, and otherwise null leads to 584.
        /// </summary>
        private static bool CheckImportsDisposeInner(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref object pyNode, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool missing, ref string alias, CodeIDEPythonComponent component)
        {
            IDisposable asDisposable = innerEnumerator as IDisposable; disposable = asDisposable;
            int offset; if (disposable != null) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 583; state = nextState;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Releases the GIL by disposing its handle, then ends initialisation with exitCode 3. A
        /// handle must not be disposed twice, so this step and any other release of the same gil
        /// value are mutually exclusive.
        /// </summary>
        private static void InitRuntimeReleaseGil(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception initError, ref System.Exception caught, ref string message, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitCode = 3;
        }

        /// <summary>
        /// Advances the outer enumerator while checking imports. A further element gives 1*-27+597
        /// = 570, and an exhausted enumerator gives 597.
        /// </summary>
        private static bool CheckImportsMoveNext(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref object pyNode, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool missing, ref string alias, CodeIDEPythonComponent component)
        {
            int nextState = (outerEnumerator.MoveNext() ? 1 : 0) * -27 + 597; state = nextState;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Branches on pyRuntimeInfo.PythonHome using string.IsNullOrEmpty. A null or empty home
        /// gives 341, and a set home gives 340.
        /// </summary>
        private static void DescribeRuntimeCheckHome(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, ref string description, ref SetNumberOfFramesReflectionRestrictedMemberAccess runtime, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            int nextState = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 340; state = nextState;
        }

        /// <summary>
        /// Ends native text reading with exitCode 5 and resumeState 364. The buffer and result
        /// variables keep whatever values earlier steps gave them.
        /// </summary>
        private static string ReadNativeTextLeave(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref uint size, ref uint length, ref nint handle, ref string buffer, ref string text, ref object lockObject, ref string result)
        {
            exitCode = 5; resumeState = 364;
            string none = default;
            return none;
        }

        /// <summary>
        /// Compares the cached component.ScriptCode with the text just read from disk: identical
        /// text gives 650, and any difference gives 651. string.Equals is ordinal, so changes only
        /// in line endings or whitespace still count as different. ReloadScriptRead sends a null
        /// ScriptCode to 651 as well, so missing and changed code share one path.
        /// </summary>
        private static void ReloadScriptCompare(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref string path, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyScope, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyResult, ref System.Exception caught, CodeIDEPythonComponent component)
        {
            int offset; if (component.ScriptCode.Equals(code)) offset = 0; else { offset = 1; }
            int nextState = offset * 1 + 650; state = nextState;
        }

        /// <summary>
        /// Advances the match enumerator. Another element gives 1*-4+373 = 369, and the end gives
        /// 373.
        /// </summary>
        private static string ReadVersionMoveNext(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            int nextState = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 373; state = nextState;
            string none = default;
            return none;
        }

        /// <summary>
        /// Appends the entry parameter to entries and continues at 454. List.Add keeps insertion
        /// order and accepts duplicates and null, so the list reflects each call in sequence.
        /// </summary>
        private static List<string> SplitPathsAdd(ref int state, ref int exitCode, ref int resumeState, System.Exception error, ref List<string> entries, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, string entry)
        {
            entries.Add(entry); state = 454;
            List<string> none = default;
            return none;
        }
    }
}
