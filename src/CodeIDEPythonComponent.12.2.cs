/*
 * Static step methods that each carry out one piece of a larger routine in the Python component.
 * The routines cover preparing script text, checking the Python engine, scanning source lines and
 * module keys, building the runtime menu, searching directories for a runtime path, calling the
 * script function, reading saved data and drawing previews. Every step gets the routine's locals
 * by reference and does a small piece of work. It then writes the next state number, or an
 * exitMode, sometimes with a returnState. Branches turn a 0-or-1 flag into one of two state
 * numbers by multiplying and adding.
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
using System.Windows.Forms;
using GH_IO.Serialization;
using GhostWriter.src;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Finishes script preparation. It fills component.getCreateSetBindOptions through
        /// TypeNameBuilderGroups, then sets the
        /// getUniversalSortableDateTimePatterngetLargestWindowWidth flag, then sets exitMode 0. The
        /// long list of ref strings, the string handler, code and fileName are not read or written
        /// here. They keep the values the wider routine gave them.
        /// </summary>
        private static void CompleteScriptPreparation(ref int state, ref int exitMode, ref int returnState, ref object lockObject, ref string headerText, ref string importText, ref string setupText, ref string inputText, ref string outputText, ref string bodyText, ref string footerText, ref string indentText, ref string nameText, ref string typeText, ref string accessText, ref string defaultText, ref string descriptionText, ref string templateText, ref DefaultInterpolatedStringHandler builder, ref string lineText, ref string prefixText, ref string suffixText, string code, string fileName, CodeIDEPythonComponent component)
        {
            // The out call runs before the flag is set, so the field already has its new value by
            // the time the flag becomes true.
            component.TypeNameBuilderGroups(out component.getCreateSetBindOptions);
            component.getUniversalSortableDateTimePatterngetLargestWindowWidth = true;
            exitMode = 0;
        }

        /// <summary>
        /// Chooses the next state from whether the pythonnet engine is up. None of the other ref
        /// locals, including runtimeState and the lock object, are used in this step.
        /// </summary>
        private static void BranchOnEngineInitialized(ref int state, ref int exitMode, ref int returnState, ref NativeMethodsremoveProgressChanged runtimeState, ref object lockObject, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            int initialized;
            if (!Python.Runtime.PythonEngine.IsInitialized) initialized = 0; else initialized = 1;
            // Not initialized gives 0*6+547 = 547; initialized gives 1*6+547 = 553. The two
            // targets are six states apart, not adjacent.
            int next = initialized * 6 + 547;
            state = next;
        }

        /// <summary>
        /// Reads the next module name and branches on whether checker.ContextCallbackSyncStack
        /// accepts it against the code text. The returned bool is always false; the outcome leaves
        /// this step only through name and state.
        /// </summary>
        private static bool CheckNextModuleName(ref int state, ref int exitMode, ref int returnState, Exception error, ref string code, ref object lockObject, ref HashSet<string> names, ref XmlStringToSecurityObjectAcquire.TasksTimeSpanParse checker, ref IEnumerator<string> nameEnumerator, ref string name, ref string resultText, ref bool found, CodeIDEPythonComponent component)
        {
            // IEnumerator.Current is defined only after a MoveNext call that returned true, so
            // this step has to follow such a call on the same enumerator.
            string current = nameEnumerator.Current;
            name = current;
            // If the check passes, 1*2+503 = 505; if it fails, 0*2+503 = 503. This parity of the
            // target is the only record of the check that this step keeps.
            int next = (checker.ContextCallbackSyncStack(code, name) ? 1 : 0) * 2 + 503;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Opens the runtime menu build by moving straight to state 48. It reads or writes none of
        /// sender, the menu items, the runtime list, its enumerator or the closure, so they keep
        /// whatever the caller set.
        /// </summary>
        private static void EnterRuntimeMenuBuild(ref int state, ref int exitMode, ref int returnState, Exception error, ref object sender, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem defaultItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref FUNCFLAGFUSESGETLASTERRORFileLoadException closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            state = 48;
        }

        /// <summary>
        /// Moves to the next source line and decides whether the line loop goes on. The detail list
        /// travels in result, so the returned value is always null.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> AdvanceLineIndex(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> result, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object moduleObject, ref object namesObject, ref object itemObject, ref IEnumerator itemEnumerator, ref object itemValue, ref object aliasValue, ref string importName, ref Dictionary<string, (string ModuleVar, string AliasVar)> importMap, ref Regex importPattern, ref IEnumerator outerEnumerator, ref string moduleName, ref string aliasName, ref string variableName, ref IDisposable outerDisposable, ref Dictionary<string, (string ModuleVar, string AliasVar)> aliasMap, ref bool hasMatch, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int groupStart, ref int groupEnd, ref int lineStart, ref int lineEnd, ref object attributeObject, ref string attributeName, ref string memberName, ref bool isCallable, ref string signature, ref string docText, ref List<string> parameterNames, ref object parameterObject, ref object annotationObject, ref object defaultObject, ref object kindValue, ref List<string> memberNames, ref object outerItem, ref object innerObject, ref IEnumerator innerEnumerator, ref object innerItem, ref int itemCounter, ref string displayName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            int hasMore;
            if (lineIndex >= sourceLines.Length) hasMore = 0; else hasMore = 1;
            // With lines left, 1*-7+89 = 82; past the end, 0*-7+89 = 89. For example, with three
            // lines and lineIndex going from 2 to 3, 3 >= 3 gives hasMore 0 and state 89.
            int next = hasMore * -7 + 89;
            state = next;
            List<FaultCodeMachineName.viewgetDetail> details = default;
            return details;
        }

        /// <summary>
        /// Advances the inner enumerator over the items of the current outer entry. Only after a
        /// true result may innerEnumerator.Current be read, as ReadCurrentInnerItem does.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> MoveNextInnerItem(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> result, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object moduleObject, ref object namesObject, ref object itemObject, ref IEnumerator itemEnumerator, ref object itemValue, ref object aliasValue, ref string importName, ref Dictionary<string, (string ModuleVar, string AliasVar)> importMap, ref Regex importPattern, ref IEnumerator outerEnumerator, ref string moduleName, ref string aliasName, ref string variableName, ref IDisposable outerDisposable, ref Dictionary<string, (string ModuleVar, string AliasVar)> aliasMap, ref bool hasMatch, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int groupStart, ref int groupEnd, ref int lineStart, ref int lineEnd, ref object attributeObject, ref string attributeName, ref string memberName, ref bool isCallable, ref string signature, ref string docText, ref List<string> parameterNames, ref object parameterObject, ref object annotationObject, ref object defaultObject, ref object kindValue, ref List<string> memberNames, ref object outerItem, ref object innerObject, ref IEnumerator innerEnumerator, ref object innerItem, ref int itemCounter, ref string displayName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            // An item is available: 1*-4+173 = 169. The enumerator is exhausted: 0*-4+173 = 173.
            // The negative factor puts the continue branch at the lower number.
            int next = (innerEnumerator.MoveNext() ? 1 : 0) * -4 + 173;
            state = next;
            List<FaultCodeMachineName.viewgetDetail> details = default;
            return details;
        }

        /// <summary>
        /// Takes the current outer item for the nested scan, then branches on a static field.
        /// outerItem holds the reference until a later MoveNext replaces it.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> ReadCurrentOuterItem(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> result, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object moduleObject, ref object namesObject, ref object itemObject, ref IEnumerator itemEnumerator, ref object itemValue, ref object aliasValue, ref string importName, ref Dictionary<string, (string ModuleVar, string AliasVar)> importMap, ref Regex importPattern, ref IEnumerator outerEnumerator, ref string moduleName, ref string aliasName, ref string variableName, ref IDisposable outerDisposable, ref Dictionary<string, (string ModuleVar, string AliasVar)> aliasMap, ref bool hasMatch, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int groupStart, ref int groupEnd, ref int lineStart, ref int lineEnd, ref object attributeObject, ref string attributeName, ref string memberName, ref bool isCallable, ref string signature, ref string docText, ref List<string> parameterNames, ref object parameterObject, ref object annotationObject, ref object defaultObject, ref object kindValue, ref List<string> memberNames, ref object outerItem, ref object innerObject, ref IEnumerator innerEnumerator, ref object innerItem, ref int itemCounter, ref string displayName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            object current = outerEnumerator.Current;
            outerItem = current;
            int cached;
            // NotSpecifiedIdentifier.IsFullTypeNameSetExplicitGenericWrite is non-null: 1*1+155 =
            // 156. It is null: 155. The two paths differ only in whether that field has been
            // assigned.
            if (NotSpecifiedIdentifier.IsFullTypeNameSetExplicitGenericWrite != null) cached = 1; else cached = 0;
            int next = cached * 1 + 155;
            state = next;
            List<FaultCodeMachineName.viewgetDetail> details = default;
            return details;
        }

        /// <summary>
        /// Sets itemCounter to 0 and moves to state 190 every time. Any count that starts from this
        /// step starts from zero, however many items earlier passes counted.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> ResetItemCounter(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> result, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object moduleObject, ref object namesObject, ref object itemObject, ref IEnumerator itemEnumerator, ref object itemValue, ref object aliasValue, ref string importName, ref Dictionary<string, (string ModuleVar, string AliasVar)> importMap, ref Regex importPattern, ref IEnumerator outerEnumerator, ref string moduleName, ref string aliasName, ref string variableName, ref IDisposable outerDisposable, ref Dictionary<string, (string ModuleVar, string AliasVar)> aliasMap, ref bool hasMatch, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int groupStart, ref int groupEnd, ref int lineStart, ref int lineEnd, ref object attributeObject, ref string attributeName, ref string memberName, ref bool isCallable, ref string signature, ref string docText, ref List<string> parameterNames, ref object parameterObject, ref object annotationObject, ref object defaultObject, ref object kindValue, ref List<string> memberNames, ref object outerItem, ref object innerObject, ref IEnumerator innerEnumerator, ref object innerItem, ref int itemCounter, ref string displayName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            int initialCount = 0;
            itemCounter = initialCount;
            state = 190;
            List<FaultCodeMachineName.viewgetDetail> details = default;
            return details;
        }

        /// <summary>
        /// Stores the running process's Process object in the process local and moves to state 603.
        /// This step reads no property of the process; later steps work with it through the ref.
        /// </summary>
        private static string CaptureCurrentProcess(ref int state, ref int exitMode, ref int returnState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string matchValue, ref string candidate, ref string result, ref IDisposable disposable)
        {
            Process current = Process.GetCurrentProcess();
            process = current;
            state = 603;
            string text = default;
            return text;
        }

        /// <summary>
        /// Branches on the static field NotSpecifiedIdentifier.TryGetSwitchOverrideMessageId.
        /// Non-null gives 1*1+67 = 68; null gives 67. None of the scan locals change.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> CheckSecondCallSite(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> result, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object moduleObject, ref object namesObject, ref object itemObject, ref IEnumerator itemEnumerator, ref object itemValue, ref object aliasValue, ref string importName, ref Dictionary<string, (string ModuleVar, string AliasVar)> importMap, ref Regex importPattern, ref IEnumerator outerEnumerator, ref string moduleName, ref string aliasName, ref string variableName, ref IDisposable outerDisposable, ref Dictionary<string, (string ModuleVar, string AliasVar)> aliasMap, ref bool hasMatch, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int groupStart, ref int groupEnd, ref int lineStart, ref int lineEnd, ref object attributeObject, ref string attributeName, ref string memberName, ref bool isCallable, ref string signature, ref string docText, ref List<string> parameterNames, ref object parameterObject, ref object annotationObject, ref object defaultObject, ref object kindValue, ref List<string> memberNames, ref object outerItem, ref object innerObject, ref IEnumerator innerEnumerator, ref object innerItem, ref int itemCounter, ref string displayName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            int cached;
            if (NotSpecifiedIdentifier.TryGetSwitchOverrideMessageId != null) cached = 1; else cached = 0;
            int next = cached * 1 + 67;
            state = next;
            List<FaultCodeMachineName.viewgetDetail> details = default;
            return details;
        }

        /// <summary>
        /// Disposes the enumerator over the candidate list and sets exitMode 1.
        /// List&lt;T&gt;.Enumerator is a struct, and it is passed by ref here, so Dispose acts on
        /// the caller's own enumerator, not on a copy.
        /// </summary>
        private static string DisposeCandidateEnumerator(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<string> candidates, ref string result, ref string directory, ref object lockObject, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string matchText)
        {
            candidateEnumerator.Dispose();
            exitMode = 1;
            string text = default;
            return text;
        }

        /// <summary>
        /// Sets exitMode 4 together with returnState 657. result is not touched, so whatever path
        /// earlier steps stored there is still in it.
        /// </summary>
        private static string LeaveToPathResult(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<string> candidates, ref string result, ref string directory, ref object lockObject, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string matchText)
        {
            exitMode = 4;
            returnState = 657;
            string text = default;
            return text;
        }

        /// <summary>
        /// Tests the static pyRuntimeInfo field: assigned gives 1*1+381 = 382, unset gives 381. The
        /// path argument, messages, runtimePath and failure are not used in this step.
        /// </summary>
        private static bool CheckSelectedRuntime(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<string> messages, ref object lockObject, ref string runtimePath, ref bool succeeded, ref Exception failure, string path, CodeIDEPythonComponent component)
        {
            int hasRuntime;
            if (pyRuntimeInfo != null) hasRuntime = 1; else hasRuntime = 0;
            int next = hasRuntime * 1 + 381;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Calls the component's script object with the prepared positional tuple and keyword
        /// dictionary. It keeps the Python result in returnValue and branches on the number of
        /// inputs. Any exception from the call leaves state unchanged.
        /// </summary>
        private static void InvokeScriptFunction(ref int state, ref int exitMode, ref int returnState, Exception error, ref object outputValue, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref List<FaultCodeMachineName.viewgetDetail> inputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo listMethod, ref object listValue, ref Type listType, ref object treeValue, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasMultipleOutputs, ref PyTuple argumentTuple, ref PyObject returnValue, ref PyTuple returnTuple, ref int returnIndex, ref int returnCount, ref PyObject returnItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Runs before the field is read, so the Invoke below sees the script object as it is
            // after UpdateCacheScriptObject.
            component.UpdateCacheScriptObject();
            // The field is stored as object and cast to PyObject. argumentTuple and
            // keywordArguments must already be built by earlier steps. In pythonnet, calling into
            // Python needs the calling thread to hold the GIL, and Python errors come back as
            // PythonException.
            PyObject invoked = ((PyObject)component.ComputeHashPositiveInfinity).Invoke(argumentTuple, keywordArguments);
            returnValue = invoked;
            // More than one input makes the flag 1, so (1-1)*-1*10+252 = 252. Zero or one input
            // makes the flag 0, so (0-1)*-1 = 1, and 1*10+252 = 262.
            int next = ((inputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
            state = next;
        }

        /// <summary>
        /// Ends the unique-name routine with exitMode 0. name and counter stay as earlier steps
        /// left them, and existingNames is not checked in this step.
        /// </summary>
        private static void FinishUniqueName(ref int state, ref int exitMode, ref int returnState, ref int counter, ref string name, HashSet<string> existingNames)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Advances the enumerator over the module keys. A key is available: 1*-27+349 = 322. None
        /// remain: 349. Reading keyEnumerator.Current is valid only on the 322 path.
        /// </summary>
        private static bool MoveNextModuleKey(ref int state, ref int exitMode, ref int returnState, Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object globalsObject, ref object modulesObject, ref object keysObject, ref object keyObject, ref IEnumerator keyEnumerator, ref object currentKey, ref IEnumerator valueEnumerator, ref object currentValue, ref string name, ref IDisposable disposable, ref int index, ref string candidate, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        {
            int next = (keyEnumerator.MoveNext() ? 1 : 0) * -27 + 349;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on the format version that earlier steps took from the reader. Exactly 1 gives
        /// 1*1+480 = 481. Any other value, including 0, 2 or a negative number, gives 480.
        /// </summary>
        private static bool CheckReadFormat(ref int state, ref int exitMode, ref int returnState, Exception error, ref object stateObject, ref byte[] bytes, ref getDependentOSDataSourceFlags readState, ref Version version, ref int formatVersion, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref string code, ref PyObject scriptObject, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader)
        {
            int next = (formatVersion == 1 ? 1 : 0) * 1 + 480;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Moves one level up the directory tree during the upward search. It overwrites directory
        /// in place, so the starting folder is not kept.
        /// </summary>
        private static string StepToParentDirectory(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<string> candidates, ref string result, ref string directory, ref object lockObject, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string matchText)
        {
            // Path.GetDirectoryName returns null for a root such as C:\ and for a null input. That
            // is what lets the upward walk end.
            string parent = Path.GetDirectoryName(directory);
            directory = parent;
            // C:\a\b becomes C:\a, which gives 0*1+625 = 625, and the search goes on. C:\ becomes
            // null, which gives 626.
            int next = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 625;
            state = next;
            string text = default;
            return text;
        }

        /// <summary>
        /// Takes the current module key, which is valid only after MoveNextModuleKey returned true.
        /// It then branches on a static field: non-null
        /// getCompatibleFrameworksSectionIsSystem.getInputBlockSizeGREGORIAN gives 324, null gives
        /// 323.
        /// </summary>
        private static bool ReadCurrentModuleKey(ref int state, ref int exitMode, ref int returnState, Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object globalsObject, ref object modulesObject, ref object keysObject, ref object keyObject, ref IEnumerator keyEnumerator, ref object currentKey, ref IEnumerator valueEnumerator, ref object currentValue, ref string name, ref IDisposable disposable, ref int index, ref string candidate, ref bool found, ref string prefix, CodeIDEPythonComponent component)
        {
            object current = keyEnumerator.Current;
            currentKey = current;
            int cached;
            if (getCompatibleFrameworksSectionIsSystem.getInputBlockSizeGREGORIAN != null) cached = 1; else cached = 0;
            int next = cached * 1 + 323;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Passes component.ReadCharsStrongNameIdentityPermission and the preview arguments to
        /// getIsImpersonatingIAssemblyReferenceEntry and returns that bool as the result. exitMode
        /// is set only after the call returns, so an exception thrown by the call leaves exitMode
        /// unchanged.
        /// </summary>
        private static bool RunPreviewHandler(ref int state, ref int exitMode, ref int returnState, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            bool handled = component.getIsImpersonatingIAssemblyReferenceEntry(component.ReadCharsStrongNameIdentityPermission, args);
            exitMode = 0;
            return handled;
        }

        /// <summary>
        /// Copies the current regex match text into result, then sets exitMode 5 with returnState
        /// 620. The pattern, matchEnumerator, candidate and disposable locals are left as they are.
        /// </summary>
        private static string StoreMatchedValue(ref int state, ref int exitMode, ref int returnState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string matchValue, ref string candidate, ref string result, ref IDisposable disposable)
        {
            string value = matchValue;
            result = value;
            exitMode = 5;
            returnState = 620;
            string text = default;
            return text;
        }

        /// <summary>
        /// Advances the enumerator over runtime paths. A path is available: 1*-4+565 = 561. The
        /// list is exhausted: 565. The runtimes list built so far is carried by ref, and the return
        /// value is always null.
        /// </summary>
        private static List<PyRuntimeInfo> MoveNextRuntimePath(ref int state, ref int exitMode, ref int returnState, Exception error, ref bool includeDefault, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string label, CodeIDEPythonComponent component)
        {
            int next = (pathEnumerator.MoveNext() ? 1 : 0) * -4 + 565;
            state = next;
            List<PyRuntimeInfo> result = default;
            return result;
        }

        /// <summary>
        /// Branches on the static field NotSpecifiedIdentifier.ConfigNodeFileGroup. Non-null gives
        /// 1*1+90 = 91; null gives 90. The pattern matches CheckSecondCallSite but uses its own
        /// field and base.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> CheckFirstCallSite(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> result, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object moduleObject, ref object namesObject, ref object itemObject, ref IEnumerator itemEnumerator, ref object itemValue, ref object aliasValue, ref string importName, ref Dictionary<string, (string ModuleVar, string AliasVar)> importMap, ref Regex importPattern, ref IEnumerator outerEnumerator, ref string moduleName, ref string aliasName, ref string variableName, ref IDisposable outerDisposable, ref Dictionary<string, (string ModuleVar, string AliasVar)> aliasMap, ref bool hasMatch, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int groupStart, ref int groupEnd, ref int lineStart, ref int lineEnd, ref object attributeObject, ref string attributeName, ref string memberName, ref bool isCallable, ref string signature, ref string docText, ref List<string> parameterNames, ref object parameterObject, ref object annotationObject, ref object defaultObject, ref object kindValue, ref List<string> memberNames, ref object outerItem, ref object innerObject, ref IEnumerator innerEnumerator, ref object innerItem, ref int itemCounter, ref string displayName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            int cached;
            if (NotSpecifiedIdentifier.ConfigNodeFileGroup != null) cached = 1; else cached = 0;
            int next = cached * 1 + 90;
            state = next;
            List<FaultCodeMachineName.viewgetDetail> details = default;
            return details;
        }

        /// <summary>
        /// Checks whether the component has a script object to draw from. The function parameter
        /// and args are not looked at; only the field decides.
        /// </summary>
        private static bool CheckScriptObjectMissing(ref int state, ref int exitMode, ref int returnState, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool handled, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
        {
            int missing;
            if (component.ComputeHashPositiveInfinity != null) missing = 0; else missing = 1;
            // Field missing: 1*2+419 = 421. Field present: 0*2+419 = 419. The two outcomes are two
            // states apart.
            int next = missing * 2 + 419;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Takes the current inner item, which is valid only after MoveNextInnerItem returned true.
        /// It then branches on NotSpecifiedIdentifier.getMonthKeyedHashAlgorithm: non-null gives
        /// 171, null gives 170.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> ReadCurrentInnerItem(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> result, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object moduleObject, ref object namesObject, ref object itemObject, ref IEnumerator itemEnumerator, ref object itemValue, ref object aliasValue, ref string importName, ref Dictionary<string, (string ModuleVar, string AliasVar)> importMap, ref Regex importPattern, ref IEnumerator outerEnumerator, ref string moduleName, ref string aliasName, ref string variableName, ref IDisposable outerDisposable, ref Dictionary<string, (string ModuleVar, string AliasVar)> aliasMap, ref bool hasMatch, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int groupStart, ref int groupEnd, ref int lineStart, ref int lineEnd, ref object attributeObject, ref string attributeName, ref string memberName, ref bool isCallable, ref string signature, ref string docText, ref List<string> parameterNames, ref object parameterObject, ref object annotationObject, ref object defaultObject, ref object kindValue, ref List<string> memberNames, ref object outerItem, ref object innerObject, ref IEnumerator innerEnumerator, ref object innerItem, ref int itemCounter, ref string displayName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            object current = innerEnumerator.Current;
            innerItem = current;
            int cached;
            if (NotSpecifiedIdentifier.getMonthKeyedHashAlgorithm != null) cached = 1; else cached = 0;
            int next = cached * 1 + 170;
            state = next;
            List<FaultCodeMachineName.viewgetDetail> details = default;
            return details;
        }

        /// <summary>
        /// Leaves the bounding-box routine with exitMode 5. box, union, hasBox and boxResult keep
        /// whatever earlier steps stored, and the returned bool is always false.
        /// </summary>
        private static bool LeaveBoundingBox(ref int state, ref int exitMode, ref int returnState, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject boxResult, ref object boxObject, ref BoundingBox box, ref object itemObject, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            exitMode = 5;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends the path search with exitMode 0 and a null result. The returned null is the outcome
        /// when no path was found; result is not overwritten here.
        /// </summary>
        private static string ReturnNoPath(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<string> candidates, ref string result, ref string directory, ref object lockObject, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string matchText)
        {
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Gets a runtime path from LevelOleAutBinder and stores it for the caller. showMessage and
        /// runtime are not read in this step.
        /// </summary>
        private static void ResolveRuntimePath(ref int state, ref int exitMode, ref int returnState, ref string runtimePath, bool showMessage, PyRuntimeInfo runtime)
        {
            string path = LevelOleAutBinder();
            runtimePath = path;
            int hasPath;
            // A null or empty string gives hasPath 0 and state 584. Any other text gives 1*1+584 =
            // 585.
            if (string.IsNullOrEmpty(runtimePath)) hasPath = 0; else hasPath = 1;
            int next = hasPath * 1 + 584;
            state = next;
        }

        /// <summary>
        /// Before any Python work for the bounding box, checks the engine. Initialized gives
        /// 1*1+400 = 401; not initialized gives 400. The pythonnet calls that follow need a running
        /// engine.
        /// </summary>
        private static bool CheckEngineForBoundingBox(ref int state, ref int exitMode, ref int returnState, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject boxResult, ref object boxObject, ref BoundingBox box, ref object itemObject, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            int initialized;
            if (PythonEngine.IsInitialized) initialized = 1; else initialized = 0;
            int next = initialized * 1 + 400;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Advances the outer enumerator of the nested scan. An item is available: 1*-4+140 = 136.
        /// It is exhausted: 140. outerItem may be refreshed only on the 136 path.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> MoveNextOuterItem(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> result, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object moduleObject, ref object namesObject, ref object itemObject, ref IEnumerator itemEnumerator, ref object itemValue, ref object aliasValue, ref string importName, ref Dictionary<string, (string ModuleVar, string AliasVar)> importMap, ref Regex importPattern, ref IEnumerator outerEnumerator, ref string moduleName, ref string aliasName, ref string variableName, ref IDisposable outerDisposable, ref Dictionary<string, (string ModuleVar, string AliasVar)> aliasMap, ref bool hasMatch, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int groupStart, ref int groupEnd, ref int lineStart, ref int lineEnd, ref object attributeObject, ref string attributeName, ref string memberName, ref bool isCallable, ref string signature, ref string docText, ref List<string> parameterNames, ref object parameterObject, ref object annotationObject, ref object defaultObject, ref object kindValue, ref List<string> memberNames, ref object outerItem, ref object innerObject, ref IEnumerator innerEnumerator, ref object innerItem, ref int itemCounter, ref string displayName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            int next = (outerEnumerator.MoveNext() ? 1 : 0) * -4 + 140;
            state = next;
            List<FaultCodeMachineName.viewgetDetail> details = default;
            return details;
        }

        /// <summary>
        /// Releases the positional argument tuple and sets exitMode 1. In pythonnet, Dispose drops
        /// the Python reference the PyTuple holds, so argumentTuple must not be passed to Python
        /// again after this step.
        /// </summary>
        private static void DisposeArgumentTuple(ref int state, ref int exitMode, ref int returnState, Exception error, ref object outputValue, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref List<FaultCodeMachineName.viewgetDetail> inputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo listMethod, ref object listValue, ref Type listType, ref object treeValue, ref MethodInfo treeMethod, ref object[] treeArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasMultipleOutputs, ref PyTuple argumentTuple, ref PyObject returnValue, ref PyTuple returnTuple, ref int returnIndex, ref int returnCount, ref PyObject returnItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            argumentTuple.Dispose();
            exitMode = 1;
        }

        /// <summary>
        /// Leaves the detail scan with exitMode 1. The collected details stay in result, which is
        /// passed by ref, so the null this returns is not the result.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> LeaveDetailScan(ref int state, ref int exitMode, ref int returnState, Exception error, ref List<FaultCodeMachineName.viewgetDetail> result, ref string code, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object moduleObject, ref object namesObject, ref object itemObject, ref IEnumerator itemEnumerator, ref object itemValue, ref object aliasValue, ref string importName, ref Dictionary<string, (string ModuleVar, string AliasVar)> importMap, ref Regex importPattern, ref IEnumerator outerEnumerator, ref string moduleName, ref string aliasName, ref string variableName, ref IDisposable outerDisposable, ref Dictionary<string, (string ModuleVar, string AliasVar)> aliasMap, ref bool hasMatch, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref Match match, ref int groupStart, ref int groupEnd, ref int lineStart, ref int lineEnd, ref object attributeObject, ref string attributeName, ref string memberName, ref bool isCallable, ref string signature, ref string docText, ref List<string> parameterNames, ref object parameterObject, ref object annotationObject, ref object defaultObject, ref object kindValue, ref List<string> memberNames, ref object outerItem, ref object innerObject, ref IEnumerator innerEnumerator, ref object innerItem, ref int itemCounter, ref string displayName, ref bool isPrivate, ref string fullName, CodeIDEPythonComponent component)
        {
            exitMode = 1;
            List<FaultCodeMachineName.viewgetDetail> details = default;
            return details;
        }

        /// <summary>
        /// Compares two names using ordinal rules that ignore case. "NumPy" and "numpy" match, and
        /// culture settings play no part. Two nulls count as equal, but null against any text does
        /// not. The answer goes into equal; the returned bool is always false. Then exitMode 3 and
        /// returnState 789 are set. The comparison ref parameter is not used.
        /// </summary>
        private static bool CompareNamesIgnoringCase(ref int state, ref int exitMode, ref int returnState, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            bool same = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            equal = same;
            exitMode = 3;
            returnState = 789;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Gives false for the requested runtime and sets exitMode 0. Neither component nor runtime
        /// is read, so the answer is the same for every runtime passed in.
        /// </summary>
        private static bool RejectRuntimeSwitch(ref int state, ref int exitMode, ref int returnState, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Canvas attributes for the component, built on GHVScodeCSComponentAttribute. Its steps
        /// set Bounds from one of two stored fields and call Render on the same attributes object.
        /// Each step reports how it ends through exitMode, returnState or state.
        /// </summary>
        private sealed class PythonComponentAttributes : GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Sets Bounds from TrackingServicesSetDiscretionaryAclProtection and sets exitMode 7.
            /// error, canvas, graphics and channel are not used here.
            /// </summary>
            private static void UseExpandedBounds(ref int state, ref int exitMode, ref int returnState, Exception error, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.TrackingServicesSetDiscretionaryAclProtection;
                exitMode = 7;
            }

            private static void RenderBase(ref int state, ref int exitMode, ref int returnState, Exception error, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Render is called on the attributes instance passed in, with the same canvas,
                // graphics and channel, so it draws with whatever Bounds the bounds steps set.
                // Afterward exitMode 8 is set together with returnState 5.
                attributes.Render(canvas, graphics, channel);
                exitMode = 8;
                returnState = 5;
            }

            /// <summary>
            /// Ends the render routine with exitMode 0. It does no drawing and makes no change to
            /// Bounds.
            /// </summary>
            private static void FinishRender(ref int state, ref int exitMode, ref int returnState, Exception error, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                exitMode = 0;
            }

            /// <summary>
            /// Sets Bounds from PackForNativegetDriveType. Unlike UseExpandedBounds, it moves on to
            /// state 3 instead of setting an exitMode.
            /// </summary>
            private static void UseCollapsedBounds(ref int state, ref int exitMode, ref int returnState, Exception error, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.PackForNativegetDriveType;
                state = 3;
            }
        }
    }
}
