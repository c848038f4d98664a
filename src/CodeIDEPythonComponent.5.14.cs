/*
 * Implements individual steps of the Python script component's longer routines: preparing and
 * loading the script, parsing its parameters, locating a Python runtime, scanning packages and
 * requirements, building the runtime menu, and solving. Each method takes the routine's working
 * variables by reference, does one action or test, and writes its outcome back instead of
 * returning it. The outcome goes into nextState, the number of the step to run next; exitKind,
 * which leaves the routine with a kind code; or resumeState, the step to continue at later.
 * Several step families repeat the same long parameter list so that all of their steps read and
 * write the same shared locals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using GhostWriter.src;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the requirement-name enumerator one element and picks the next step; its bool
        /// return is always the default false and carries nothing, as with the other non-void steps
        /// here.
        /// </summary>
        private static bool AdvanceRequirementEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref string name, ref object boxed, ref HashSet<string> seen, ref PackageRequirements.RequirementState requirement, ref IEnumerator<string> names, ref string current, ref string path, ref bool result, CodeIDEPythonComponent owner)
        {
            int num;
            // MoveNext true gives 1 * -4 + 506 = 502, the step that handles the new name; false
            // gives 506, the step after the loop. The enumerator's position is shared through the
            // ref, so each call consumes one name.
            nextState = num = (names.MoveNext() ? 1 : 0) * -4 + 506;
            return default;
        }
        /// <summary>
        /// Final step of output conversion: publishes the collected values to one output parameter
        /// as a list.
        /// </summary>
        private static void SetOutputList(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> pyItems, ref List<object> converted, ref Type targetType, ref List<object> values, ref List<PyObject>.Enumerator pyEnumerator, ref object item, ref object convertedItem, PyObject pyValue, IGH_DataAccess access, int index)
        {
            // Only values is sent, cast to the non-generic IEnumerable that SetDataList takes;
            // pyItems, converted and the enumerator are not read here, and index selects which
            // output receives the list.
            access.SetDataList(index, (IEnumerable)values);
            // exitKind 0 ends the conversion routine after the list is set.
            exitKind = 0;
        }
        /// <summary>
        /// Advances the line enumerator used while splitting source text into lines and parts.
        /// </summary>
        private static string AdvanceLineEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref string text, ref string source, ref object boxed, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string value)
        {
            int num;
            // A new line gives 1 * -24 + 655 = 631, the per-line body; an exhausted enumerator
            // gives 655. Because List<string>.Enumerator is a struct, it is passed by ref so the
            // advance sticks for the next call.
            nextState = num = (lineEnumerator.MoveNext() ? 1 : 0) * -24 + 655;
            return default;
        }
        /// <summary>
        /// Exit step of the version query: sets only exitKind to 4, leaving nextState and the
        /// process and match variables as they are.
        /// </summary>
        private static string LeaveVersionQuery(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matches, ref string output, ref string match, ref string version, ref IDisposable disposable)
        {
            exitKind = 4;
            return default;
        }
        /// <summary>
        /// Closing step of script loading; exitKind 0 ends the routine without touching the scope,
        /// compiled code or GIL variables.
        /// </summary>
        private static void FinishScriptLoad(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptSource, ref Py.GILState gil, ref object boxed, ref object locked, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject compiled, ref Exception error, CodeIDEPythonComponent owner)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Branch after the script call: success selects 246, failure selects 245, so an
        /// unsuccessful run takes its own path before outputs are written.
        /// </summary>
        private static void CheckRunSucceeded(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref List<ScriptParamParser.ScriptParam> inputParams, ref List<ScriptParamParser.ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataListMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int resultIndex, ref int resultCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            int num;
            nextState = 245 + 1 * (int)(num = (success ? 1 : 0));
        }
        /// <summary>
        /// Decides whether the component's script file is already on disk; scriptPath must already
        /// be built by earlier steps.
        /// </summary>
        private static void CheckScriptFileExists(ref int nextState, ref int exitKind, ref int resumeState, ref object boxed, ref string folder, ref string name, ref string guid, ref string baseFolder, ref string scriptFolder, ref string fileName, ref string scriptPath, ref string template, ref string header, ref string body, ref string footer, ref string paramsBlock, ref string inputsBlock, ref string outputsBlock, ref DefaultInterpolatedStringHandler builder, ref string content, ref string oldContent, ref string newContent, string componentName, string defaultSource, CodeIDEPythonComponent owner)
        {
            int num;
            // An existing file gives 31, a missing one 30, so the template and header work only
            // happens on the branch that needs it. File.Exists also returns false for a null path,
            // so an unset scriptPath takes the missing-file branch.
            nextState = 30 + 1 * (int)(num = (File.Exists(scriptPath) ? 1 : 0));
        }
        /// <summary>
        /// Advances over the parsed module's body nodes during parameter extraction.
        /// </summary>
        private static List<ScriptParamParser.ScriptParam> AdvanceNodeEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptParamParser.ScriptParam> result, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintText, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeHints, ref bool hasHints, ref string[] hintLines, ref int hintLineIndex, ref string hintLine, ref Match hintMatch, ref int lineCount, ref int lineIndex, ref int startIndex, ref int endIndex, ref object decorator, ref string paramName, ref string paramType, ref bool isOutput, ref string description, ref string access, ref List<string> inputNames, ref object args, ref object argList, ref object arg, ref object argName, ref List<string> outputNames, ref object returns, ref object returnValue, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isTuple, ref string defaultName, CodeIDEPythonComponent owner)
        {
            int num;
            // The factor is -129, so a new node gives 192 - 129 = 63, the per-node step, and
            // running out of nodes gives 192. The non-generic IEnumerator yields nodes as object,
            // so later steps work on them without a static type.
            nextState = 192 + (int)(num = (nodeEnumerator.MoveNext() ? 1 : 0)) * -129;
            return default;
        }
        /// <summary>
        /// Tests whether the Python library file derived for a runtime exists, choosing between
        /// accepting and rejecting that runtime.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckRuntimeLibrary(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref Process process, ref string output, ref string pythonExe, ref DefaultInterpolatedStringHandler message, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string home, ref string dllPath, ref Exception error, ref string version, string executable, bool quiet, bool strict)
        {
            int num;
            // dllPath present gives 756, absent gives 755; a null dllPath is treated as absent by
            // File.Exists.
            nextState = 755 + 1 * (int)(num = (File.Exists(dllPath) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Chooses how an input's data is fetched according to the parameter's declared access.
        /// </summary>
        private static void CheckItemAccess(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref List<ScriptParamParser.ScriptParam> inputParams, ref List<ScriptParamParser.ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataListMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int resultIndex, ref int resultCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            int num;
            // Item access gives 228 + 3 = 231; any other access (list or tree) gives 228.
            // paramIndex must be a valid index into owner.ScriptParams, or the indexer throws
            // ArgumentOutOfRangeException.
            nextState = 228 + 3 * (int)(num = ((owner.ScriptParams[paramIndex].Access == GH_ParamAccess.item) ? 1 : 0));
        }
        /// <summary>
        /// Part of a name comparison; only right is tested here, and left and comparison are left
        /// for later steps.
        /// </summary>
        private static bool CheckNameBlank(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool result, string left, string right)
        {
            int num;
            // A null, empty or whitespace-only right gives 784, otherwise 783, so "  " counts as
            // blank just like null.
            nextState = 783 + 1 * (int)(num = (string.IsNullOrWhiteSpace(right) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Ends the solve routine with exitKind 3; no state number is written.
        /// </summary>
        private static void LeaveSolve(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref List<ScriptParamParser.ScriptParam> inputParams, ref List<ScriptParamParser.ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataListMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int resultIndex, ref int resultCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            exitKind = 3;
        }
        /// <summary>
        /// Tests whether the scanned line window has reached the end of the source lines.
        /// </summary>
        private static List<ScriptParamParser.ScriptParam> CheckLineRange(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptParamParser.ScriptParam> result, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintText, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeHints, ref bool hasHints, ref string[] hintLines, ref int hintLineIndex, ref string hintLine, ref Match hintMatch, ref int lineCount, ref int lineIndex, ref int startIndex, ref int endIndex, ref object decorator, ref string paramName, ref string paramType, ref bool isOutput, ref string description, ref string access, ref List<string> inputNames, ref object args, ref object argList, ref object arg, ref object argName, ref List<string> outputNames, ref object returns, ref object returnValue, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isTuple, ref string defaultName, CodeIDEPythonComponent owner)
        {
            int num;
            // endIndex at or beyond lineCount gives 104 + 6 = 110, otherwise 104. For lineCount
            // 10, endIndex 9 stays at 104 while 10 or more moves to 110.
            nextState = 104 + 6 * (int)(num = ((endIndex >= lineCount) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Steps through folder entries when listing scripts.
        /// </summary>
        private static List<string> AdvanceFolderIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref string folder, ref List<string> result, ref HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator resultEnumerator, ref string current, CodeIDEPythonComponent owner)
        {
            // entryIndex is incremented before the comparison and the new value is stored back.
            // With 3 entries and entryIndex 1 it becomes 2, which is less than 3, giving 738; the
            // next call makes it 3, giving 739. An empty array moves to 739 on the first call.
            nextState = 738 + 1 * (int)((entryIndex = entryIndex + 1) >= entries.Length ? 1 : 0);
            return default;
        }
        /// <summary>
        /// Cleanup step for the regex match enumerator used in runtime detection.
        /// </summary>
        private static string DisposeRuntimeMatchEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matches, ref string output, ref string text, ref string match, ref string version, ref string home, ref string executable, ref IDisposable disposable)
        {
            int num;
            // Saves the enumerator cast to IDisposable in disposable; if that cast yields null
            // there is nothing to dispose and 675 is chosen, otherwise 674 goes on to dispose it.
            nextState = 674 + 1 * (int)(num = (((disposable = matches as IDisposable) == null) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Checks whether a preview callback is registered before calling into Python to draw.
        /// </summary>
        private static bool CheckPreviewCallback(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, ref PyObject previewResult, ref PyObject previewArgs, ref bool result, CodeIDEPythonComponent owner, PyObject value, IGH_PreviewArgs args)
        {
            int num;
            // A null PreviewCallback gives 419 + 2 = 421, skipping the call and GIL work; a set
            // one gives 419.
            nextState = 419 + 2 * (int)(num = ((owner.PreviewCallback == null) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Exit step of the requirement check with exitKind 3.
        /// </summary>
        private static bool LeaveRequirementCheck(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref string name, ref object boxed, ref HashSet<string> seen, ref PackageRequirements.RequirementState requirement, ref IEnumerator<string> names, ref string current, ref string path, ref bool result, CodeIDEPythonComponent owner)
        {
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Exit step of parameter parsing with exitKind 3; the result list travels by ref, not
        /// through the return value, which stays null.
        /// </summary>
        private static List<ScriptParamParser.ScriptParam> LeaveParamParse(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptParamParser.ScriptParam> result, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintText, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeHints, ref bool hasHints, ref string[] hintLines, ref int hintLineIndex, ref string hintLine, ref Match hintMatch, ref int lineCount, ref int lineIndex, ref int startIndex, ref int endIndex, ref object decorator, ref string paramName, ref string paramType, ref bool isOutput, ref string description, ref string access, ref List<string> inputNames, ref object args, ref object argList, ref object arg, ref object argName, ref List<string> outputNames, ref object returns, ref object returnValue, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isTuple, ref string defaultName, CodeIDEPythonComponent owner)
        {
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Writes one setting once the value has passed the blank test.
        /// </summary>
        private static void StoreSetting(ref int nextState, ref int exitKind, ref int resumeState, string value, Dictionary<string, object> settings, string key)
        {
            // The indexer adds the key or overwrites an existing entry, so repeated keys keep only
            // the last value.
            settings[key] = value;
            exitKind = 0;
        }
        /// <summary>
        /// Starts Python initialization and decides whether to wait for it.
        /// </summary>
        private static void StartPythonInitialization(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception inner, ref string message, CodeIDEPythonComponent owner)
        {
            // InitializePythonAsync runs on every call to this step and its task is stored through
            // the ref. An already completed task gives 206, continuing at once; an unfinished one
            // gives 205, the waiting path.
            nextState = 205 + 1 * (int)(((task = owner.InitializePythonAsync()).IsCompleted ? 1 : 0));
        }
        /// <summary>
        /// Entry of the installed-package scan: always moves to 332 without reading any inputs.
        /// </summary>
        private static bool EnterPackageScan(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref string moduleName, ref string packageName, ref HashSet<string> installed, ref Py.GILState gil, ref object importlib, ref object metadata, ref object distributions, ref object distribution, ref IEnumerator distributionEnumerator, ref object files, ref IEnumerator fileEnumerator, ref object file, ref string fileName, ref IDisposable disposable, ref int separatorIndex, ref string topLevel, ref bool result, ref string normalized, CodeIDEPythonComponent owner)
        {
            nextState = 332;
            return default;
        }
        /// <summary>
        /// Requirement check branch on whether the component's script folder exists.
        /// </summary>
        private static bool CheckScriptFolder(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref string name, ref object boxed, ref HashSet<string> seen, ref PackageRequirements.RequirementState requirement, ref IEnumerator<string> names, ref string current, ref string path, ref bool result, CodeIDEPythonComponent owner)
        {
            int num;
            // ScriptFolderPathExist true gives 500, false gives 499.
            nextState = 499 + 1 * (int)(num = (owner.ScriptFolderPathExist() ? 1 : 0));
            return default;
        }
        /// <summary>
        /// First step of loading: makes sure script files are in place, reparses the parameters,
        /// then branches on engine state.
        /// </summary>
        private static void PrepareScript(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptSource, ref Py.GILState gil, ref object boxed, ref object locked, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject compiled, ref Exception error, CodeIDEPythonComponent owner)
        {
            // Runs before parsing, so ParseScriptParams is called only after EnsureScriptFiles has
            // completed.
            owner.EnsureScriptFiles();
            // ScriptParams is replaced by a new list on each load, not merged with the old one.
            owner.ScriptParams = owner.ParseScriptParams();
            int num;
            // An initialized PythonEngine gives 457, an uninitialized one 456, which leads to the
            // initialization steps.
            nextState = 456 + 1 * (int)(num = (PythonEngine.IsInitialized ? 1 : 0));
        }
        /// <summary>
        /// Disposes the compiled code, main function and globals objects held by the component,
        /// stopping at the first one that is null.
        /// </summary>
        private static void ReleasePythonObjects(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent owner)
        {
            PyObject pyObject = owner.CompiledCode;
            // A null CompiledCode goes to 452 and returns at once, so MainFunction and
            // ScriptGlobals are neither disposed nor cleared in this call.
            if (pyObject == null)
            {
                nextState = 452;
                return;
            }
            // Dispose on a PyObject drops its reference to the Python object; the field still
            // holds the disposed wrapper until it is cleared below.
            pyObject.Dispose();
            PyObject pyObject2 = owner.MainFunction;
            if (pyObject2 == null)
            {
                nextState = 453;
                return;
            }
            pyObject2.Dispose();
            // MainFunction is cleared right after disposal, so if ScriptGlobals turns out to be
            // null and the step leaves for 454, MainFunction is already null.
            owner.MainFunction = null;
            PyObject pyObject3 = owner.ScriptGlobals;
            if (pyObject3 == null)
            {
                nextState = 454;
                return;
            }
            pyObject3.Dispose();
            // The remaining fields are cleared here only after all three have been disposed.
            owner.CompiledCode = null;
            owner.MainFunction = null;
            owner.ScriptGlobals = null;

            // exitKind 0 is reached only when all three objects were non-null.
            exitKind = 0;
        }
        /// <summary>
        /// Guards the line-splitting routine against missing source text.
        /// </summary>
        private static string CheckSourceEmpty(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref string text, ref string source, ref object boxed, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string value)
        {
            int num;
            // Null or empty source gives 627 + 2 = 629; any other text, including whitespace only,
            // gives 627.
            nextState = 627 + 2 * (int)(num = (string.IsNullOrEmpty(source) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Checks whether the cached dynamic conversion call site has been created yet.
        /// </summary>
        private static List<ScriptParamParser.ScriptParam> CheckConvertSite(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptParamParser.ScriptParam> result, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintText, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeHints, ref bool hasHints, ref string[] hintLines, ref int hintLineIndex, ref string hintLine, ref Match hintMatch, ref int lineCount, ref int lineIndex, ref int startIndex, ref int endIndex, ref object decorator, ref string paramName, ref string paramType, ref bool isOutput, ref string description, ref string access, ref List<string> inputNames, ref object args, ref object argList, ref object arg, ref object argName, ref List<string> outputNames, ref object returns, ref object returnValue, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isTuple, ref string defaultName, CodeIDEPythonComponent owner)
        {
            int num;
            // A null ConvertSite gives 114, where it can be created; an existing one gives 113 and
            // is reused.
            nextState = 113 + (int)(num = ((DynamicSites.ConvertSite == null) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Exit step used while reading saved state: releases the Python GIL and leaves with
        /// exitKind 4.
        /// </summary>
        private static bool ReleaseReadLock(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref byte[] data, ref SavedState state, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string source, ref PyObject compiled, ref Exception error, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // Disposing the GIL state releases the interpreter lock taken earlier in the read; it
            // must happen before leaving, or other threads stay blocked from Python.
            gil.Dispose();
            exitKind = 4;
            return default;
        }
        /// <summary>
        /// Tests a setting value before StoreSetting writes it.
        /// </summary>
        private static void CheckSettingBlank(ref int nextState, ref int exitKind, ref int resumeState, string value, Dictionary<string, object> settings, string key)
        {
            int num;
            // Null, empty or whitespace-only value gives 12, otherwise 11; "  " takes the blank
            // branch.
            nextState = 11 + 1 * (int)(num = (string.IsNullOrWhiteSpace(value) ? 1 : 0));
        }
        /// <summary>
        /// Leaves the runtime menu routine with exitKind 4 and records 51 as the step to continue
        /// at afterwards.
        /// </summary>
        private static void LeaveRuntimeMenu(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem item, ref ToolStripMenuItem browseItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref MenuContext context, CodeIDEPythonComponent owner, ToolStripDropDown menu)
        {
            exitKind = 4;
            resumeState = 51;
        }
        /// <summary>
        /// Same disposal test as DisposeRuntimeMatchEnumerator, for the version query: a
        /// non-disposable enumerator gives 612, a disposable one 611.
        /// </summary>
        private static string DisposeMatchEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matches, ref string output, ref string match, ref string version, ref IDisposable disposable)
        {
            int num;
            nextState = 611 + 1 * (int)(num = (((disposable = matches as IDisposable) == null) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Chooses how a runtime's menu label is built, based on whether it is the active runtime.
        /// </summary>
        private static void CheckRuntimeActive(ref int nextState, ref int exitKind, ref int resumeState, ref string label, bool isActive, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            int num;
            // Active gives 583, inactive 582.
            nextState = 582 + 1 * (int)(num = (isActive ? 1 : 0));
        }
        /// <summary>
        /// Sorts the parameter at paramIndex into outputs or inputs while building the argument
        /// list.
        /// </summary>
        private static void CheckOutputParam(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref List<ScriptParamParser.ScriptParam> inputParams, ref List<ScriptParamParser.ScriptParam> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object item, ref Type listType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataListMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int resultIndex, ref int resultCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            int num;
            // IsOutput true gives 227 + 9 = 236, false gives 227; paramIndex must be inside
            // ScriptParams.
            nextState = 227 + 9 * (int)(num = ((owner.ScriptParams[paramIndex].IsOutput ? 1 : 0)));
        }
        /// <summary>
        /// Checks the target folder before starting the external process that uses it.
        /// </summary>
        private static string CheckFolderExists(ref int nextState, ref int exitKind, ref int resumeState, ref object boxed, ref string folder, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent owner)
        {
            int num;
            // An existing folder gives 366, a missing one 365; Directory.Exists returns false for
            // a null folder, so null takes the missing branch.
            nextState = 365 + 1 * (int)(num = (Directory.Exists(folder) ? 1 : 0));
            return default;
        }
        /// <summary>
        /// Exit step of the package scan with exitKind 3; result goes back by ref while the return
        /// is false.
        /// </summary>
        private static bool LeavePackageScan(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref string moduleName, ref string packageName, ref HashSet<string> installed, ref Py.GILState gil, ref object importlib, ref object metadata, ref object distributions, ref object distribution, ref IEnumerator distributionEnumerator, ref object files, ref IEnumerator fileEnumerator, ref object file, ref string fileName, ref IDisposable disposable, ref int separatorIndex, ref string topLevel, ref bool result, ref string normalized, CodeIDEPythonComponent owner)
        {
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Branch on whether the selected runtime has a Python home set.
        /// </summary>
        private static void CheckPythonHome(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.RuntimeContext context, ref object boxed, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent owner)
        {
            int num;
            // A null or empty PythonHome gives 550, any other value 549; unlike the setting
            // checks, whitespace counts as set here.
            nextState = 549 + 1 * (int)(num = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0));
        }
        /// <summary>
        /// Suspends the routine on the component's stored initialization task.
        /// </summary>
        private static Task AwaitPythonInitialization(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref bool locked, ref Task task, CodeIDEPythonComponent owner)
        {
            Task num;
            // The task comes from owner.PythonInitTask, not a new call, so callers wait on one
            // shared initialization.
            task = num = owner.PythonInitTask;
            exitKind = 5;
            // exitKind 5 with resumeState 534 marks a wait: the routine stops here and carries on
            // at 534 once the task is finished.
            resumeState = 534;
            return default;
        }
        /// <summary>
        /// Tests whether a return value from the parsed tree is null, using dynamic binding since
        /// the value is an untyped object.
        /// </summary>
        private static List<ScriptParamParser.ScriptParam> CheckReturnValueNull(ref int nextState, ref int exitKind, ref int resumeState, Exception exception, ref List<ScriptParamParser.ScriptParam> result, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintText, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> typeHints, ref bool hasHints, ref string[] hintLines, ref int hintLineIndex, ref string hintLine, ref Match hintMatch, ref int lineCount, ref int lineIndex, ref int startIndex, ref int endIndex, ref object decorator, ref string paramName, ref string paramType, ref bool isOutput, ref string description, ref string access, ref List<string> inputNames, ref object args, ref object argList, ref object arg, ref object argName, ref List<string> outputNames, ref object returns, ref object returnValue, ref IEnumerator returnEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isTuple, ref string defaultName, CodeIDEPythonComponent owner)
        {
            // The equality call site is created on first use and cached in
            // DynamicSites.EqualsNullSite, then IsTrueSite turns the dynamic result into a bool. A
            // null returnValue gives 1 * 18 + 162 = 180; any other value gives 162. The comparison
            // is bound at run time against returnValue's actual type.
            nextState = (DynamicSites.IsTrueSite.Target(DynamicSites.IsTrueSite, (DynamicSites.EqualsNullSite ?? (DynamicSites.EqualsNullSite = CallSite<Func<CallSite, object, object, object>>.Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new[]
            {
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
            })))).Target(DynamicSites.EqualsNullSite, returnValue, null)) ? 1 : 0) * 18 + 162;
            return default;
        }
    }
}
