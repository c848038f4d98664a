/*
 * Holds single steps of state-machine-style routines for a Python-scripting Grasshopper component:
 * parsing script files, probing a Python runtime, running Python under the GIL, reading saved
 * state and preparing previews. Each static step receives the routine's locals as ref parameters,
 * so values written in one step (an enumerator, a split line array, a GIL handle) are what a later
 * step reads. A step does one action and then either writes the next state number into state,
 * usually chosen by a null, bool or count test, or sets branch and sometimes target. Because steps
 * share these locals, a step that reads an enumerator's Current or indexes an array relies on an
 * earlier step having advanced or filled it. Return values are mostly default; the real results
 * travel through the ref parameters and the component argument.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using Eto.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.IO;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using GH_IO.Serialization;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Geometry;
using NuGet.Versioning;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies the file enumerator's current element into currentFile, so it must follow a
        /// MoveNext on fileEnumerator that returned true; Current has no valid element before the
        /// first MoveNext or after the end. The next state is 117 when
        /// CreateTokenZoom.TranslateBackgroundColor is null and 118 otherwise, and the returned
        /// list is default (null), carrying nothing.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> TakeCurrentScriptEntry(
            ref int state, ref int branch, ref int target, Exception exception,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputTypes,
            ref string detectedIde, ref string[] ideTypes, ref object typesDir, ref string workingDirectory, ref Py.GILState gil,
            ref object temp1, ref object temp2, ref object temp3, ref IEnumerator ideEnumerator, ref object temp4, ref object temp5,
            ref string scriptContent, ref Dictionary<string, (string Path, string Description)> scripts, ref Regex fileRegex, ref IEnumerator fileEnumerator,
            ref string fileName, ref string filePath, ref string cleanFileName, ref IDisposable fileEnumeratorDisposable,
            ref Dictionary<string, (string Path, string Description)> parsedScripts, ref bool found, ref string[] lines, ref int lineIndex, ref string descriptionLine, ref Match nameMatch,
            ref int nameStart, ref int nameEnd, ref int position, ref int index, ref object temp6,
            ref string customComponent, ref string returnType, ref bool isList, ref string paramName, ref string paramType, ref List<string> paramNames,
            ref object temp7, ref object currentFile, ref object temp8, ref object temp9, ref List<string> paramTypes, ref object temp10, ref object temp11,
            ref IEnumerator paramEnumerator, ref object temp12, ref int paramIndex, ref string description, ref bool hasDescription, ref string input,
            CodeIDEPythonComponent component)
        {
            currentFile = fileEnumerator.Current;
            state = CodeIDEPythonComponent.CreateTokenZoom.TranslateBackgroundColor == null ? 117 : 118;
            return default;
        }

        /// <summary>
        /// Clears branch to 0 and leaves state, target and the other refs untouched.
        /// </summary>
        private static void ResetBranch(ref int state, ref int branch, ref int target, ref object temp, CodeIDEPythonComponent component)
        {
            branch = 0;
        }

        /// <summary>
        /// Sets branch to 0 and hands back the text held in the shared ref; whatever earlier steps
        /// left there, including null, is returned as is.
        /// </summary>
        private static string ReturnCollectedText(
            ref int state, ref int branch, ref int target, Exception exception,
            ref List<string> entries, ref string folder, ref string pattern, ref object temp, ref string path,
            ref List<string>.Enumerator entryEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part,
            ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem,
            ref string text)
        {
            branch = 0;
            return text;
        }

        /// <summary>
        /// Starts a fresh, empty paramNames list, replacing any list an earlier step left, so names
        /// from a previous pass are dropped. The next state is 105 when
        /// CreateTokenZoom.CustomAttributeDataAsyncVoidMethodBuilder is null and 106 otherwise.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> CreateParameterList(
            ref int state, ref int branch, ref int target, Exception exception,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputTypes,
            ref string detectedIde, ref string[] ideTypes, ref object typesDir, ref string workingDirectory, ref Py.GILState gil,
            ref object temp1, ref object temp2, ref object temp3, ref IEnumerator ideEnumerator, ref object temp4, ref object temp5,
            ref string scriptContent, ref Dictionary<string, (string Path, string Description)> scripts, ref Regex fileRegex, ref IEnumerator fileEnumerator,
            ref string fileName, ref string filePath, ref string cleanFileName, ref IDisposable fileEnumeratorDisposable,
            ref Dictionary<string, (string Path, string Description)> parsedScripts, ref bool found, ref string[] lines, ref int lineIndex, ref string descriptionLine, ref Match nameMatch,
            ref int nameStart, ref int nameEnd, ref int position, ref int index, ref object temp6,
            ref string customComponent, ref string returnType, ref bool isList, ref string paramName, ref string paramType, ref List<string> paramNames,
            ref object temp7, ref object currentFile, ref object temp8, ref object temp9, ref List<string> paramTypes, ref object temp10, ref object temp11,
            ref IEnumerator paramEnumerator, ref object temp12, ref int paramIndex, ref string description, ref bool hasDescription, ref string input,
            CodeIDEPythonComponent component)
        {
            paramNames = new List<string>();
            state = CodeIDEPythonComponent.CreateTokenZoom.CustomAttributeDataAsyncVoidMethodBuilder == null ? 105 : 106;
            return default;
        }

        private static bool CheckGilAcquired(
            ref int state, ref int branch, ref int target, Exception exception,
            ref string stubPath, ref string stubContent, ref HashSet<string> knownNames, ref Py.GILState gil,
            ref object temp1, ref object temp2, ref object temp3, ref object temp4, ref IEnumerator moduleEnumerator, ref object temp5,
            ref IEnumerator nameEnumerator, ref object temp6, ref string relativePath, ref IDisposable enumeratorDisposable,
            ref int count, ref string docsPath, ref bool written, ref string content, CodeIDEPythonComponent component)
        {
            // Chooses 355 when a GIL handle is held in gil and 356 when it is null; this step
            // neither acquires nor releases the GIL.
            state = gil != null ? 355 : 356;
            return false;
        }

        private static void CreateAttributes(ref int state, ref int branch, ref int target, CodeIDEPythonComponent component)
        {
            // Replaces Grasshopper's attributes field with a new searchOptionModifierSymbol bound
            // to this component, discarding any previous attributes object, before branch is set
            // to 0.
            component.m_attributes = new CodeIDEPythonComponent.searchOptionModifierSymbol(component);
            branch = 0;
        }

        /// <summary>
        /// Of its parameters, only component and reader are read; every other ref passes through
        /// unchanged apart from branch.
        /// </summary>
        private static bool ReadBase(
            ref int state, ref int branch, ref int target, Exception exception,
            ref object temp, ref byte[] data, ref getVariantTypeIBindableIterableOrIIterable settings, ref System.Version version, ref int count,
            ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument,
            ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Saved state is read through the helper, which calls the base class's Read method. Its boolean result is
            // passed on unchanged.
            bool read = component.ReadThroughBase(reader);
            branch = 0;
            return read;
        }

        /// <summary>
        /// A static step can't use the base keyword, so this instance helper exists to reach the
        /// base class's Read with the given reader.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static PyRuntimeInfo BuildRuntimeInfo(
            ref int state, ref int branch, ref int target, Exception exception,
            ref object temp, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler,
            ref PyRuntimeInfo cached, ref string[] outputLines, ref PyRuntimeInfo info, ref string script, ref string scriptPath,
            ref Exception error, ref string message, string pythonExe, bool firstOption, bool secondOption)
        {
            // Builds the runtime description from the probe's output lines, trimming each so stray
            // spaces and a trailing '\r' from CRLF output are dropped, e.g. " abc\r" becomes
            // "abc". Indexes go up to 8, so outputLines needs at least nine entries or an
            // IndexOutOfRangeException is thrown; SplitRuntimeProbeOutput picks its next state by
            // that same count.
            info = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = outputLines[0].Trim(),
                PythonLib = outputLines[2].Trim(),
                PythonDllPath = outputLines[3].Trim(),
                PythonVersion = outputLines[4].Trim(),
                VersionDll = outputLines[5].Trim(),
                SysPath = outputLines[6].Trim(),
                Architecture = outputLines[7].Trim(),
                OpenSslVersion = outputLines[8].Trim()
            };
            // An empty or missing DLL path after trimming sends the run to 748 and any non-empty
            // path goes to 756; this test looks only at the text, while CheckDllExists is the step
            // that asks the file system.
            state = string.IsNullOrEmpty(info.PythonDllPath) ? 748 : 756;
            return default;
        }

        private static string LeaveRuntimeProbe(
            ref int state, ref int branch, ref int target, Exception exception,
            ref Process process, ref object temp, ref Regex regex, ref IEnumerator matchEnumerator,
            ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6,
            ref IDisposable enumeratorDisposable)
        {
            // Exits with branch 7 and target 676; state is left as it was and the return value is
            // default.
            branch = 7;
            target = 676;
            return default;
        }

        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> MarkScriptFound(
            ref int state, ref int branch, ref int target, Exception exception,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputTypes,
            ref string detectedIde, ref string[] ideTypes, ref object typesDir, ref string workingDirectory, ref Py.GILState gil,
            ref object temp1, ref object temp2, ref object temp3, ref IEnumerator ideEnumerator, ref object temp4, ref object temp5,
            ref string scriptContent, ref Dictionary<string, (string Path, string Description)> scripts, ref Regex fileRegex, ref IEnumerator fileEnumerator,
            ref string fileName, ref string filePath, ref string cleanFileName, ref IDisposable fileEnumeratorDisposable,
            ref Dictionary<string, (string Path, string Description)> parsedScripts, ref bool found, ref string[] lines, ref int lineIndex, ref string descriptionLine, ref Match nameMatch,
            ref int nameStart, ref int nameEnd, ref int position, ref int index, ref object temp6,
            ref string customComponent, ref string returnType, ref bool isList, ref string paramName, ref string paramType, ref List<string> paramNames,
            ref object temp7, ref object currentFile, ref object temp8, ref object temp9, ref List<string> paramTypes, ref object temp10, ref object temp11,
            ref IEnumerator paramEnumerator, ref object temp12, ref int paramIndex, ref string description, ref bool hasDescription, ref string input,
            CodeIDEPythonComponent component)
        {
            // Records that a script entry was found and moves to state 87; nothing else in the
            // shared locals changes.
            found = true;
            state = 87;
            return default;
        }

        private static bool LeaveTypeStubScan(
            ref int state, ref int branch, ref int target, Exception exception,
            ref string stubPath, ref string stubContent, ref HashSet<string> knownNames, ref Py.GILState gil,
            ref object temp1, ref object temp2, ref object temp3, ref object temp4, ref IEnumerator moduleEnumerator, ref object temp5,
            ref IEnumerator nameEnumerator, ref object temp6, ref string relativePath, ref IDisposable enumeratorDisposable,
            ref int count, ref string docsPath, ref bool written, ref string content, CodeIDEPythonComponent component)
        {
            // Sets branch 3 and returns false without touching the enumerators;
            // DisposeTypeStubEnumerator uses the same branch code after disposing its enumerator.
            branch = 3;
            return false;
        }

        private static void CreateArgumentTuple(
            ref int state, ref int branch, ref int target, Exception exception,
            ref object temp1,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputTypes,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputTypes,
            ref object[] values, ref int inputIndex, ref int inputCount, ref object temp2, ref Type firstType, ref object temp3,
            ref MethodInfo firstMethod, ref object[] firstArguments, ref MethodInfo secondMethod, ref object temp4, ref Type secondType,
            ref object temp5, ref MethodInfo thirdMethod, ref object[] secondArguments, ref Py.GILState gil, ref List<PyObject> arguments,
            ref PyDict keywords, ref int argumentIndex, ref bool isTuple, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple,
            ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Packs the collected PyObject arguments into a Python tuple, in list order, for a
            // positional call, then moves to 249. Creating Python objects needs the GIL held, so
            // this step belongs after the GIL has been acquired; an empty arguments list gives an
            // empty tuple.
            argumentTuple = new PyTuple(arguments.ToArray());
            state = 249;
        }

        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> BeginScriptHeaderParse(
            ref int state, ref int branch, ref int target, Exception exception,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputTypes,
            ref string detectedIde, ref string[] ideTypes, ref object typesDir, ref string workingDirectory, ref Py.GILState gil,
            ref object temp1, ref object temp2, ref object temp3, ref IEnumerator ideEnumerator, ref object temp4, ref object temp5,
            ref string scriptContent, ref Dictionary<string, (string Path, string Description)> scripts, ref Regex fileRegex, ref IEnumerator fileEnumerator,
            ref string fileName, ref string filePath, ref string cleanFileName, ref IDisposable fileEnumeratorDisposable,
            ref Dictionary<string, (string Path, string Description)> parsedScripts, ref bool found, ref string[] lines, ref int lineIndex, ref string descriptionLine, ref Match nameMatch,
            ref int nameStart, ref int nameEnd, ref int position, ref int index, ref object temp6,
            ref string customComponent, ref string returnType, ref bool isList, ref string paramName, ref string paramType, ref List<string> paramNames,
            ref object temp7, ref object currentFile, ref object temp8, ref object temp9, ref List<string> paramTypes, ref object temp10, ref object temp11,
            ref IEnumerator paramEnumerator, ref object temp12, ref int paramIndex, ref string description, ref bool hasDescription, ref string input,
            CodeIDEPythonComponent component)
        {
            // Prepares the header parse of scriptContent: a fresh parsedScripts dictionary, found
            // reset to false, and the text split into lines starting at index 0. Splitting on '\n'
            // alone with StringSplitOptions.None keeps empty lines and leaves '\r' on CRLF lines,
            // e.g. "a\r\n\r\nb" gives "a\r", "\r", "b", so later matching sees that trailing '\r'.
            // A null scriptContent throws here.
            parsedScripts = new Dictionary<string, (string Path, string Description)>();
            found = false;
            lines = scriptContent.Split('\n', StringSplitOptions.None);
            lineIndex = 0;
            state = 88;
            return default;
        }

        private static void ReleaseGilAfterSolve(
            ref int state, ref int branch, ref int target, Exception exception,
            ref Task initTask, ref object temp, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent component)
        {
            // Disposing the GILState releases the GIL this thread took, letting other threads
            // enter Python, and branch is then set to 3. With gil null the call throws a
            // NullReferenceException.
            gil.Dispose();
            branch = 3;
        }

        private static void SetOutputValue(
            ref int state, ref int branch, ref int target, Exception exception,
            ref object temp1,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputTypes,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputTypes,
            ref object[] values, ref int inputIndex, ref int inputCount, ref object temp2, ref Type firstType, ref object temp3,
            ref MethodInfo firstMethod, ref object[] firstArguments, ref MethodInfo secondMethod, ref object temp4, ref Type secondType,
            ref object temp5, ref MethodInfo thirdMethod, ref object[] secondArguments, ref Py.GILState gil, ref List<PyObject> arguments,
            ref PyDict keywords, ref int argumentIndex, ref bool isTuple, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple,
            ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Passes DA, the current outputIndex and its Python value to
            // CMSENTRYPOINTFLAGHOSTINBROWSERXConstants, then sets branch 4 with target 259.
            component.CMSENTRYPOINTFLAGHOSTINBROWSERXConstants(DA, outputIndex, outputValue);
            branch = 4;
            target = 259;
        }

        private static void AddPendingRuntimeMessage(
            ref int state, ref int branch, ref int target, Exception exception,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Adds the current queued message to the component at its stored level, then advances:
            // 282 when another message follows, 284 when the list is exhausted. Since Current is
            // read before MoveNext, the enumerator must already sit on an element; with two queued
            // messages the first pass adds one and goes to 282, the second adds the other and goes
            // to 284.
            message = messageEnumerator.Current;
            component.AddRuntimeMessage(message.Item1, message.Item2);
            state = messageEnumerator.MoveNext() ? 282 : 284;
        }

        private static void LeaveSolve(
            ref int state, ref int branch, ref int target, Exception exception,
            ref object temp1,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputTypes,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputTypes,
            ref object[] values, ref int inputIndex, ref int inputCount, ref object temp2, ref Type firstType, ref object temp3,
            ref MethodInfo firstMethod, ref object[] firstArguments, ref MethodInfo secondMethod, ref object temp4, ref Type secondType,
            ref object temp5, ref MethodInfo thirdMethod, ref object[] secondArguments, ref Py.GILState gil, ref List<PyObject> arguments,
            ref PyDict keywords, ref int argumentIndex, ref bool isTuple, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple,
            ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Sets branch 3 and changes nothing else; no GIL is released here, unlike
            // ReleaseGilAfterSolve, which uses the same branch code.
            branch = 3;
        }

        private static void CheckResultType(
            ref int state, ref int branch, ref int target, Exception exception,
            ref object temp1,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputTypes,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputTypes,
            ref object[] values, ref int inputIndex, ref int inputCount, ref object temp2, ref Type firstType, ref object temp3,
            ref MethodInfo firstMethod, ref object[] firstArguments, ref MethodInfo secondMethod, ref object temp4, ref Type secondType,
            ref object temp5, ref MethodInfo thirdMethod, ref object[] secondArguments, ref Py.GILState gil, ref List<PyObject> arguments,
            ref PyDict keywords, ref int argumentIndex, ref bool isTuple, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple,
            ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Uses Python isinstance against ProviderNamesIsSerializable to pick 253 on a match
            // and 262 otherwise; result must be non-null, since a null reference throws before the
            // test runs.
            state = result.IsInstance(ProviderNamesIsSerializable) ? 253 : 262;
        }

        private static void CheckItemType(
            ref int state, ref int branch, ref int target, Exception exception,
            ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted,
            ref List<PyObject>.Enumerator itemEnumerator, ref object temp1, ref object temp2,
            PyObject value, IGH_DataAccess DA, int index)
        {
            // Tests value with Python isinstance against getInitializationFlagsEmitCalli: 288 on a
            // match, 297 otherwise. Only state is written; items, values and converted stay as
            // earlier steps set them.
            state = value.IsInstance(getInitializationFlagsEmitCalli) ? 288 : 297;
        }

        private static bool CheckPreviewGil(
            ref int state, ref int branch, ref int target, Exception exception,
            ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool handled,
            CodeIDEPythonComponent component, PyObject previewObject, IGH_PreviewArgs args)
        {
            // Branches on whether a GIL handle is held: 433 with one, 434 when gil is null;
            // previewObject and args are not read yet.
            state = gil != null ? 433 : 434;
            return false;
        }

        private static void ResetState(ref int state, ref int branch, ref int target)
        {
            // Resets branch to 0; state and target keep their values.
            branch = 0;
        }

        private static string ReadProcessOutput(
            ref int state, ref int branch, ref int target, ref object temp, ref string arguments,
            ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask,
            ref string errorText, ref string outputPath, CodeIDEPythonComponent component)
        {
            // Both stream reads begin before the wait, so a child writing more than the pipe
            // buffer holds can't stall on a full pipe while this thread waits for it to exit.
            outputTask = process.StandardOutput.ReadToEndAsync();
            errorTask = process.StandardError.ReadToEndAsync();
            // Waits up to 60000 ms, i.e. 60 seconds; on timeout the process is handed to
            // MethodCallMessageWrappergetViewAndModify before the stream results are taken.
            bool exited = process.WaitForExit(60000);
            if (!exited) MethodCallMessageWrappergetViewAndModify(process);
            // Result blocks until each stream reaches its end; standard output is read to keep its
            // pipe drained but its text is dropped, while the error text is kept in errorText.
            _ = outputTask.Result;
            errorText = errorTask.Result;
            // Timed-out runs go to 373, finished ones to 374.
            state = exited ? 374 : 373;
            return default;
        }

        private static bool StartInitialization(
            ref int state, ref int branch, ref int target, Exception exception,
            ref object temp, ref byte[] data, ref getVariantTypeIBindableIterableOrIIterable settings, ref System.Version version, ref int count,
            ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument,
            ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Starts the task returned by SafeLsaLogonProcessHandleAllocCoTaskMem; if it has
            // already completed, the run continues at 485 without waiting, otherwise at 492.
            initTask = component.SafeLsaLogonProcessHandleAllocCoTaskMem();
            state = initTask.IsCompleted ? 485 : 492;
            return false;
        }

        private static string CopyVersionText(
            ref int state, ref int branch, ref int target, Exception exception,
            ref uint major, ref uint minor, ref nint handle, ref string versionText, ref string fallbackText,
            ref object temp, ref string result)
        {
            // Copies versionText into result and sets branch 6 with target 601; major, minor,
            // handle and fallbackText are not read here.
            result = versionText;
            branch = 6;
            target = 601;
            return default;
        }

        private static string ClearOutputFile(
            ref int state, ref int branch, ref int target, ref object temp, ref string arguments,
            ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask,
            ref string errorText, ref string outputPath, CodeIDEPythonComponent component)
        {
            // Writing an empty string creates the file if needed and truncates an existing one to
            // zero length; a null or invalid outputPath throws. The step then returns string.Empty
            // with branch 0.
            File.WriteAllText(outputPath, string.Empty);
            branch = 0;
            return string.Empty;
        }

        private static bool CheckReadGil(
            ref int state, ref int branch, ref int target, Exception exception,
            ref object temp, ref byte[] data, ref getVariantTypeIBindableIterableOrIIterable settings, ref System.Version version, ref int count,
            ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument,
            ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Picks 490 when gil holds a handle and 491 when it is null.
            state = gil != null ? 490 : 491;
            return false;
        }

        private static bool DisposeTypeStubEnumerator(
            ref int state, ref int branch, ref int target, Exception exception,
            ref string stubPath, ref string stubContent, ref HashSet<string> knownNames, ref Py.GILState gil,
            ref object temp1, ref object temp2, ref object temp3, ref object temp4, ref IEnumerator moduleEnumerator, ref object temp5,
            ref IEnumerator nameEnumerator, ref object temp6, ref string relativePath, ref IDisposable enumeratorDisposable,
            ref int count, ref string docsPath, ref bool written, ref string content, CodeIDEPythonComponent component)
        {
            // Disposes the enumerator's disposable part before setting branch 3; a null
            // enumeratorDisposable throws here.
            enumeratorDisposable.Dispose();
            branch = 3;
            return false;
        }

        private static List<string> LeaveScriptListing(
            ref int state, ref int branch, ref int target, Exception exception,
            ref List<string> entries, ref bool found, ref string folder, ref object temp,
            ref IEnumerator<string> entryEnumerator, ref string entry, ref string name, ref string path)
        {
            // Sets branch 4 with target 721 and leaves the entries list as built; the returned
            // list is default (null), not entries.
            branch = 4;
            target = 721;
            return default;
        }

        private static void CheckEngineInitialized(
            ref int state, ref int branch, ref int target, ref CodeIDEPythonComponent.StaticMethodOnlyLPTStr data,
            ref object temp, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Reads the engine's global initialized flag: 553 when Python is already initialized,
            // 547 when it is not.
            state = PythonEngine.IsInitialized ? 553 : 547;
        }

        private static bool CheckDllExists(
            ref int state, ref int branch, ref int target, ref object temp,
            ref System.Version requiredVersion, ref System.Version foundVersion, ref string message,
            CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // File.Exists yields false for a null, empty or malformed path as well as a missing
            // file, so all of these go to 774; an existing DLL goes to 775.
            state = File.Exists(info.PythonDllPath) ? 775 : 774;
            return false;
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> MoveToNextCandidate(
            ref int state, ref int branch, ref int target, Exception exception,
            ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidateEnumerator,
            ref string candidate, ref string candidatePath, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string message,
            CodeIDEPythonComponent component)
        {
            // Advances to the next candidate: 561 while one remains, 565 once the list is
            // exhausted; runtimes and found are not touched here.
            state = candidateEnumerator.MoveNext() ? 561 : 565;
            return default;
        }

        private static void BeginBeforeSolve(
            ref int state, ref int branch, ref int target, Exception exception,
            ref Task initTask, ref object temp, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent component)
        {
            // Runs the component's BeforeSolveInstance first, then branches on the static
            // pyRuntimeInfo: 221 when a runtime description is already set, 222 when it is null.
            component.BeforeSolveInstance();
            state = pyRuntimeInfo != null ? 221 : 222;
        }

        private static void PrepareScripts(
            ref int state, ref int branch, ref int target, Exception exception,
            ref string scriptPath, ref string code, ref Py.GILState gil, ref object temp1, ref object temp2,
            ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error,
            CodeIDEPythonComponent component)
        {
            // Runs EnsureScriptFiles before ParseScriptParams, so the parse sees whatever files
            // that call leaves in place, and stores the parse result in
            // EmitWriteLineRuntimeReflectionExtensions. The next state is 457 when the Python
            // engine is initialized and 456 when not.
            component.EnsureScriptFiles();
            component.EmitWriteLineRuntimeReflectionExtensions = component.ParseScriptParams();
            state = PythonEngine.IsInitialized ? 457 : 456;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo SplitRuntimeProbeOutput(
            ref int state, ref int branch, ref int target, Exception exception,
            ref object temp, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler,
            ref PyRuntimeInfo cached, ref string[] outputLines, ref PyRuntimeInfo info, ref string script, ref string scriptPath,
            ref Exception error, ref string message, string pythonExe, bool firstOption, bool secondOption)
        {
            // Splits the probe's output on '\n', keeping empty lines so each field stays at its
            // fixed index, and maps every line through
            // HexIntPtrTypeCustomQueryInterfaceResult.DefaultIconJitHelpers.MethodCodeTypeSysInt.
            outputLines = output.Split('\n', StringSplitOptions.None)
                .Select(CodeIDEPythonComponent.HexIntPtrTypeCustomQueryInterfaceResult.DefaultIconJitHelpers.MethodCodeTypeSysInt)
                .ToArray();
            // Fewer than nine lines sends the run to 746 and nine or more to 747, matching
            // BuildRuntimeInfo's highest index of 8; e.g. output holding eight '\n' characters
            // splits into nine entries and passes.
            state = outputLines.Length < 9 ? 746 : 747;
            return default;
        }

        private static string LeaveRegexScan(
            ref int state, ref int branch, ref int target, Exception exception,
            ref Process process, ref object temp, ref Regex regex, ref IEnumerator matchEnumerator,
            ref string text1, ref string text2, ref string text3, ref IDisposable enumeratorDisposable)
        {
            // Leaves the scan with branch 5; unlike LeaveRuntimeProbe it sets no target.
            branch = 5;
            return default;
        }

        private static bool ResetPreviewObject(
            ref int state, ref int branch, ref int target, Exception exception,
            ref PyObject previewObject, ref Py.GILState gil, ref PyObject bounds, ref object temp1,
            ref BoundingBox box, ref object temp2, ref bool valid, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            // Drops the reference to the preview object; the null test that follows then sees the
            // cleared value and selects 402.
            previewObject = null;
            state = previewObject == null ? 402 : 403;
            return false;
        }
    }
}
