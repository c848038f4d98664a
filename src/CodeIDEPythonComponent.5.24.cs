/*
 * Runs a Grasshopper component's embedded CPython work as a chain of small static step methods.
 * Each step reads and writes caller-owned variables passed by ref, does one action or one test,
 * and then either writes the number of the next step into state or sets flow (sometimes with
 * resume). The steps cover several jobs: detecting edits to the script text, locating a Python
 * install and reading its runtime details, parsing script parameters and type-hint lines,
 * collecting imports under the GIL, calling the preview function, writing results to Grasshopper
 * outputs, and releasing cached Python function handles. State shared between calls lives in those
 * ref variables and in component members such as LastScriptText, ScriptModule, CachedModule and
 * the three function handles.
 */
using Grasshopper.Kernel;
using System;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Python.Runtime;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares the editor's current script text with the last text the component recorded, and
        /// routes to one of two steps.
        /// </summary>
        private static void CheckScriptChanged(ref int state, ref int flow, ref int resume, ref string code, ref bool changed, ref string currentText, CodeIDEPythonComponent component)
        {
            string text;
            text = component.GetScriptText();
            currentText = text;
            int branch;
            // Ordinal comparison means any difference in case, whitespace or culture-equivalent
            // characters counts as a change; a null on both sides also compares equal.
            if (string.Equals(currentText, component.LastScriptText, System.StringComparison.Ordinal)) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // Identical text gives branch 0 and state 420; changed text gives branch 1 and state
            // 421. currentText is stored before routing, so the next step can use the text without
            // reading the editor again.
            next = branch * 1 + 420;
            state = next;
        }
        /// <summary>
        /// Releases the Python argument object built for the preview call, and signals the outcome
        /// through flow alone. The bool returned is always default.
        /// </summary>
        private static bool DisposePreviewArgument(ref int state, ref int flow, ref int resume, System.Exception error, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyArgs, ref Python.Runtime.PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, Python.Runtime.PyObject previewFunction, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // pyArgs must already be non-null here. Disposing it after InvokePreviewFunction has
            // used it releases the reference to the Python object.
            pyArgs.Dispose();
            flow = 3;
            bool result=default;
            return result;
        }
        /// <summary>
        /// Disposes the enumerator's IDisposable captured during the import walk, then sets flow to
        /// 3 and returns default.
        /// </summary>
        private static bool DisposeImportEnumerator(ref int state, ref int flow, ref int resume, System.Exception error, ref string path, ref string text, ref HashSet<string> imports, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            // disposable is expected to have been assigned by an earlier step; this step does not
            // check it for null.
            disposable.Dispose();
            flow = 3;
            bool result=default;
            return result;
        }
        /// <summary>
        /// Chooses the next step depending on whether the component reports that the Python engine
        /// is already initialized.
        /// </summary>
        private static void BranchOnPythonInitialized(ref int state, ref int flow, ref int resume, ref object syncRoot, CodeIDEPythonComponent component)
        {
            int next;
            // Initialized gives 1*1+36 = 37; not initialized gives 0*1+36 = 36.
            next = (component.IsPythonInitialized ? 1 : 0) * 1 + 36;
            state = next;
        }
        /// <summary>
        /// Does not change state. It records 681 in resume and sets flow to 4, so control continues
        /// at step 681 through the flow/resume pair rather than through state. The string returned
        /// is default.
        /// </summary>
        private static string ResumeFindPythonHome(ref int state, ref int flow, ref int resume, System.Exception error, ref List<string> candidates, ref string pythonExe, ref string pythonHome, ref object syncRoot, ref string envPath, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int partIndex, ref string pathPart, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string found)
        {
            flow = 4;
            resume = 681;
            string result=default;
            return result;
        }
        /// <summary>
        /// Routes on whether any packages are still waiting in PendingPackages.
        /// </summary>
        private static void BranchOnPendingPackages(ref int state, ref int flow, ref int resume, ref object syncRoot, CodeIDEPythonComponent component)
        {
            int next;
            // The arithmetic inverts the test. With three pending packages, (1-1)*-1*2+35 = 35.
            // With none, (0-1)*-1*2+35 = 37. Pending work therefore goes to 35 and an empty list
            // goes to 37.
            next = ((component.PendingPackages.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 35;
            state = next;
        }
        /// <summary>
        /// Drops the component's reference to its cached module and ends the step with flow 0.
        /// </summary>
        private static void ClearCachedModule(ref int state, ref int flow, ref int resume, CodeIDEPythonComponent component)
        {
            // Only the reference is cleared here. Nothing is disposed, so any Python-side cleanup
            // of the module has to happen elsewhere.
            component.CachedModule = null;
            flow = 0;
        }
        /// <summary>
        /// Checks whether the argument enumerator from the parameter parse also implements
        /// IDisposable, and keeps that reference so a later step can release it.
        /// </summary>
        private static List<ScriptParameterParser.ParameterSpec> CaptureArgumentEnumeratorDisposable(ref int state, ref int flow, ref int resume, System.Exception error, ref List<ScriptParameterParser.ParameterSpec> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string text, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string argumentAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object defaultValue, ref string description, ref string typeHint, ref bool isList, ref string accessName, ref string nickname, ref List<string> outputNames, ref object dynamicValue, ref object dynamicTarget, ref object dynamicResult, ref object dynamicItem, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int count, ref string outputName, ref bool found, ref string label, CodeIDEPythonComponent component)
        {
            IDisposable candidate;
            // The as cast yields null rather than throwing when the enumerator does not implement
            // IDisposable.
            candidate = argumentEnumerator as IDisposable;
            disposable = candidate;
            int branch;
            if (disposable != null) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // A disposable enumerator gives branch 0 and state 77. A non-disposable one gives
            // branch 1 and state 78, skipping the dispose step.
            next =  branch * 1 + 77;
            state = next;
            List<ScriptParameterParser.ParameterSpec> result=default;
            return result;
        }
        /// <summary>
        /// Routes the parameter parse on whether any type hints were found in the script.
        /// </summary>
        private static List<ScriptParameterParser.ParameterSpec> BranchOnHasHints(ref int state, ref int flow, ref int resume, System.Exception error, ref List<ScriptParameterParser.ParameterSpec> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string text, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string argumentAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object defaultValue, ref string description, ref string typeHint, ref bool isList, ref string accessName, ref string nickname, ref List<string> outputNames, ref object dynamicValue, ref object dynamicTarget, ref object dynamicResult, ref object dynamicItem, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int count, ref string outputName, ref bool found, ref string label, CodeIDEPythonComponent component)
        {
            int branch;
            if (hasHints) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // Hints present give 0*2+83 = 83; no hints give 1*2+83 = 85. Step 85 is also where
            // MatchHintLine sends a non-matching line.
            next =  branch * 2 + 83;
            state = next;
            List<ScriptParameterParser.ParameterSpec> result=default;
            return result;
        }
        /// <summary>
        /// Sets flow to 3 and returns default. The parameter list is passed by ref, so it is left
        /// where the caller already holds it rather than being returned.
        /// </summary>
        private static List<ScriptParameterParser.ParameterSpec> LeaveParseParameters(ref int state, ref int flow, ref int resume, System.Exception error, ref List<ScriptParameterParser.ParameterSpec> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string text, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string argumentAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object defaultValue, ref string description, ref string typeHint, ref bool isList, ref string accessName, ref string nickname, ref List<string> outputNames, ref object dynamicValue, ref object dynamicTarget, ref object dynamicResult, ref object dynamicItem, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int count, ref string outputName, ref bool found, ref string label, CodeIDEPythonComponent component)
        {
            flow = 3;
            List<ScriptParameterParser.ParameterSpec> result=default;
            return result;
        }
        /// <summary>
        /// Ends the closure step by setting flow to 0. It does not touch the closure, syncRoot or
        /// builder arguments.
        /// </summary>
        private static void FinishClosureStep(ref int state, ref int flow, ref int resume, ref CodeIDEPythonComponent.ClosureState closure, ref object syncRoot, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            flow = 0;
        }
        /// <summary>
        /// Hands the accumulated path list back as the method's result and sets flow to 0. It is
        /// one of the few steps that returns a real value.
        /// </summary>
        private static List<string> ReturnCandidatePaths(ref int state, ref int flow, ref int resume, System.Exception error, ref List<string> paths, ref bool includeDefaults, ref string root, ref object syncRoot, ref IEnumerator<string> entryEnumerator, ref string entry, ref string sitePackages, ref string libraryPath)
        {
            List<string> result;
            // The same list instance is returned, not a copy, so later changes by the caller to
            // paths are visible through the result.
            result = paths;
            flow = 0;
            return result;
        }
        /// <summary>
        /// Reports that no bounding box could be produced: it returns false with flow 0 and leaves
        /// box unchanged.
        /// </summary>
        private static bool ReturnNoBoundingBox(ref int state, ref int flow, ref int resume, System.Exception error, ref Python.Runtime.PyObject pyBox, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyResult, ref object managed, ref BoundingBox box, ref object item, ref bool found, ref BoundingBox itemBox, CodeIDEPythonComponent component)
        {
            bool result;
            result = false;
            flow = 0;
            return result;
        }
        /// <summary>
        /// Routes on whether the component already holds a loaded script module.
        /// </summary>
        private static void BranchOnScriptModule(ref int state, ref int flow, ref int resume, System.Exception error, ref string code, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object syncRoot, ref object lockObject, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject entry, ref System.Exception failure, CodeIDEPythonComponent component)
        {
            int branch;
            if (component.ScriptModule != null) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // An existing module gives branch 0 and state 484; a null module gives branch 1 and
            // state 485.
            next = branch * 1 + 484;
            state = next;
        }
        /// <summary>
        /// Tests whether the object fetched from the scope by name can be called, and returns
        /// default whichever way it goes.
        /// </summary>
        private static Python.Runtime.PyObject BranchOnCallable(ref int state, ref int flow, ref int resume, ref Python.Runtime.PyObject function, Python.Runtime.PyModule scope, string name)
        {
            int branch;
            if (function.IsCallable())branch = 0;
            else {
                branch = 1;
            };
            int next;
            // Callable objects give 465; anything else, such as a plain variable with the same
            // name, gives 466.
            next = branch * 1 + 465;
            state = next;
            Python.Runtime.PyObject result=default;
            return result;
        }
        /// <summary>
        /// Writes the converted list to the Grasshopper output at index, then sets flow to 0.
        /// </summary>
        private static void SetOutputList(ref int state, ref int flow, ref int resume, System.Exception error, ref List<Python.Runtime.PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object item, ref object value, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess access, int index)
        {
            // converted must already hold the managed values. SetDataList takes the whole list at
            // once, so the output receives every element in order.
            access.SetDataList(index, converted);
            flow = 0;
        }
        /// <summary>
        /// Calls the script's preview function with the prepared argument object and stores what it
        /// returns.
        /// </summary>
        private static bool InvokePreviewFunction(ref int state, ref int flow, ref int resume, System.Exception error, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyArgs, ref Python.Runtime.PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, Python.Runtime.PyObject previewFunction, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            Python.Runtime.PyObject invoked;
            // pyArgs is passed as one positional argument. A Python exception raised inside the
            // function surfaces here as a PythonException.
            invoked = previewFunction.Invoke(pyArgs);
            pyResult = invoked;
            state = 449;
            bool result=default;
            return result;
        }
        /// <summary>
        /// Converts one Python value to a managed object and writes it as a single item to the
        /// output at index.
        /// </summary>
        private static void SetOutputItem(ref int state, ref int flow, ref int resume, System.Exception error, ref List<Python.Runtime.PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object item, ref object value, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess access, int index)
        {
            Object managed;
            // Asking pythonnet for typeof(object) lets it choose the CLR type itself. For example,
            // a Python float comes back as a double and a wrapped .NET object comes back
            // unwrapped.
            managed = pyValue.AsManagedObject(typeof(object));
            value = managed;
            access.SetData(index, value);
            flow = 0;
        }
        /// <summary>
        /// Tests one line of text against the hint regular expression and keeps the Match for the
        /// following step.
        /// </summary>
        private static List<ScriptParameterParser.ParameterSpec> MatchHintLine(ref int state, ref int flow, ref int resume, System.Exception error, ref List<ScriptParameterParser.ParameterSpec> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string text, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string argumentAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object defaultValue, ref string description, ref string typeHint, ref bool isList, ref string accessName, ref string nickname, ref List<string> outputNames, ref object dynamicValue, ref object dynamicTarget, ref object dynamicResult, ref object dynamicItem, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int count, ref string outputName, ref bool found, ref string label, CodeIDEPythonComponent component)
        {
            Match lineMatch;
            // hintPattern and line must both be non-null here; Match on a null input throws
            // ArgumentNullException.
            lineMatch = hintPattern.Match(line);
            match = lineMatch;
            int branch;
            if (match.Success) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // A matching line gives 84, where its groups can be read. A non-matching line gives
            // 85.
            next =  branch * 1 + 84;
            state = next;
            List<ScriptParameterParser.ParameterSpec> result=default;
            return result;
        }
        /// <summary>
        /// Ends the import collection with flow 0. It does not touch the imports set, index or
        /// name.
        /// </summary>
        private static void FinishCollectImports(ref int state, ref int flow, ref int resume, ref int index, ref string name, HashSet<string> imports)
        {
            flow = 0;
        }
        /// <summary>
        /// Ends the global-setting step with flow 0 without changing globals.
        /// </summary>
        private static void FinishSetGlobal(ref int state, ref int flow, ref int resume, string name, Dictionary<string, object> globals, string value)
        {
            flow = 0;
        }
        /// <summary>
        /// Does not change state. It sets flow to 5 and resume to 183, so the parse continues at
        /// step 183 after whatever flow 5 triggers.
        /// </summary>
        private static List<ScriptParameterParser.ParameterSpec> ResumeParseParameters(ref int state, ref int flow, ref int resume, System.Exception error, ref List<ScriptParameterParser.ParameterSpec> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string text, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string argumentAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object defaultValue, ref string description, ref string typeHint, ref bool isList, ref string accessName, ref string nickname, ref List<string> outputNames, ref object dynamicValue, ref object dynamicTarget, ref object dynamicResult, ref object dynamicItem, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int count, ref string outputName, ref bool found, ref string label, CodeIDEPythonComponent component)
        {
            flow = 5;
            resume = 183;
            List<ScriptParameterParser.ParameterSpec> result=default;
            return result;
        }
        /// <summary>
        /// Disposes the component's cached run, preview and bounding-box function handles in that
        /// order, then clears the properties.
        /// </summary>
        private static void ReleasePythonFunctions(ref int state, ref int flow, ref int resume, CodeIDEPythonComponent component)
        {
            Python.Runtime.PyObject runFunction;
            runFunction = component.RunFunction;
            // A missing run function sends control to step 476 at once, so the preview and
            // bounding-box handles are not released in this call.
            if (runFunction is null)
            {
                state = 476;
                return;
            };
            runFunction.Dispose();
            Python.Runtime.PyObject previewFunction;
            previewFunction = component.PreviewFunction;
            // Likewise, a missing preview function exits to 477, and a missing bounding-box
            // function exits to 478 just below.
            if (previewFunction is null)
            {
                state = 477;
                return;
            };
            previewFunction.Dispose();
            component.PreviewFunction = null;
            Python.Runtime.PyObject boundingBoxFunction;
            boundingBoxFunction = component.BoundingBoxFunction;
            if (boundingBoxFunction is null)
            {
                state = 478;
                return;
            };
            // The properties are nulled only after every Dispose has succeeded. If any Dispose
            // throws, the stale references stay on the component.
            boundingBoxFunction.Dispose();
            component.RunFunction = null;
            component.PreviewFunction = null;
            component.BoundingBoxFunction = null;
            flow = 0;
        }
        /// <summary>
        /// Routes on whether the Python DLL path recorded in the runtime info exists on disk.
        /// </summary>
        private static bool BranchOnPythonDllExists(ref int state, ref int flow, ref int resume, ref object syncRoot, ref Version minimum, ref Version actual, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            int next;
            // An existing file gives 1*1+796 = 797; a missing one gives 796. A null or empty path
            // makes File.Exists return false, so it also goes to 796.
            next = (File.Exists(info.PythonDllPath) ? 1 : 0) * 1 + 796;
            state = next;
            bool result=default;
            return result;
        }
        /// <summary>
        /// Builds a three-part Version from a regex match that has already succeeded, and returns
        /// true with flow 0.
        /// </summary>
        private static bool ParseVersionMatch(ref int state, ref int flow, ref int resume, ref object syncRoot, ref Match match, ref Version version, string text)
        {
            // Groups 1 to 3 must hold digit strings. For example, groups "3", "11" and "4" give
            // Version 3.11.4. A value too large for int makes int.Parse throw OverflowException.
            version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            bool result;
            result = true;
            flow = 0;
            return result;
        }
        /// <summary>
        /// Leaves state alone and sets resume to 743 with flow 4, so candidate path collection
        /// continues at 743.
        /// </summary>
        private static List<string> ResumeCandidatePaths(ref int state, ref int flow, ref int resume, System.Exception error, ref List<string> paths, ref bool includeDefaults, ref string root, ref object syncRoot, ref IEnumerator<string> entryEnumerator, ref string entry, ref string sitePackages, ref string libraryPath)
        {
            flow = 4;
            resume = 743;
            List<string> result=default;
            return result;
        }
        /// <summary>
        /// Entry point for building the search path list; it only sets state to 755.
        /// </summary>
        private static List<string> EnterSearchPaths(ref int state, ref int flow, ref int resume, System.Exception error, ref object syncRoot, ref string pathValue, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component)
        {
            state = 755;
            List<string> result=default;
            return result;
        }
        /// <summary>
        /// Disposes the file enumerator used while scanning a candidate directory, then signals
        /// flow 2.
        /// </summary>
        private static string DisposeFileEnumerator(ref int state, ref int flow, ref int resume, System.Exception error, ref List<string> candidates, ref string pythonExe, ref string pythonHome, ref object syncRoot, ref string envPath, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int partIndex, ref string pathPart, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string found)
        {
            fileEnumerator.Dispose();
            flow = 2;
            string result=default;
            return result;
        }
        /// <summary>
        /// Fills a runtime info record from the separated fields of the Python process output, then
        /// routes on whether a DLL path was reported.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo BuildRuntimeInfo(ref int state, ref int flow, ref int resume, System.Exception error, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo cached, ref string[] fields, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string libraryPath, ref System.Exception failure, ref string message, string pythonExe, bool useCache, bool verbose)
        {
            CodeIDEPythonComponent.PyRuntimeInfo created;
            // fields needs at least nine entries, or indexing throws IndexOutOfRangeException.
            // Each value is trimmed so a trailing carriage return or space does not become part of
            // a path or version.
            created = new CodeIDEPythonComponent.PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = fields[0].Trim(),
                PythonLib = fields[2].Trim(),
                PythonDllPath = fields[3].Trim(),
                PythonVersion = fields[4].Trim(),
                VersionDll = fields[5].Trim(),
                SysPath = fields[6].Trim(),
                Architecture = fields[7].Trim(),
                OpenSslVersion = fields[8].Trim()
            };
            info = created;
            int branch;
            if (string.IsNullOrEmpty(info.PythonDllPath)) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // An empty or null DLL path gives 0*8+770 = 770; a reported path gives 778.
            next = branch * 8 + 770;
            state = next;
            CodeIDEPythonComponent.PyRuntimeInfo result=default;
            return result;
        }
        /// <summary>
        /// Routes the parameter loop on whether the parameter at parameterIndex is an output.
        /// </summary>
        private static void BranchOnOutputParameter(ref int state, ref int flow, ref int resume, System.Exception error, ref object syncRoot, ref List<ScriptParameterParser.ParameterSpec> inputs, ref List<ScriptParameterParser.ParameterSpec> outputs, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object inputValue, ref Type listType, ref object list, ref System.Reflection.MethodInfo addMethod, ref object[] addArguments, ref System.Reflection.MethodInfo getMethod, ref object item, ref Type itemType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArguments, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int outputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argumentTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonError, ref System.Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            int next;
            // An output parameter gives 1*9+251 = 260; an input gives 251. parameterIndex must be
            // inside ScriptParameters, or the indexer throws.
            next = (component.ScriptParameters[parameterIndex].IsOutput ? 1 : 0) * 9 + 251;
            state = next;
        }
        /// <summary>
        /// Clears libraryPath first, then checks whether the DLL path combined in
        /// ResolveVersionDllPath exists.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo BranchOnVersionDllExists(ref int state, ref int flow, ref int resume, System.Exception error, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo cached, ref string[] fields, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string libraryPath, ref System.Exception failure, ref string message, string pythonExe, bool useCache, bool verbose)
        {
            string cleared;
            // libraryPath is reset to null on both branches, so a value left from an earlier pass
            // cannot leak into the result.
            cleared = null;
            libraryPath = cleared;
            int branch;
            if (File.Exists(dllPath)) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // An existing DLL gives 774; a missing one gives 775.
            next = branch * 1 + 774;
            state = next;
            CodeIDEPythonComponent.PyRuntimeInfo result=default;
            return result;
        }
        /// <summary>
        /// Builds the DLL path from the home directory and DLL name, then routes on whether the
        /// library directory field was empty.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ResolveVersionDllPath(ref int state, ref int flow, ref int resume, System.Exception error, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo cached, ref string[] fields, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string libraryPath, ref System.Exception failure, ref string message, string pythonExe, bool useCache, bool verbose)
        {
            string combined;
            // Path.Combine returns VersionDll unchanged when it is already an absolute path. For
            // example, a home of C:\Py and a name of python311.dll give C:\Py\python311.dll.
            combined = Path.Combine(info.PythonHome, info.VersionDll);
            dllPath = combined;
            int branch;
            if (string.IsNullOrEmpty(info.PythonLib)) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // An empty PythonLib gives 772; a non-empty one gives 773.
            next = branch * 1 + 772;
            state = next;
            CodeIDEPythonComponent.PyRuntimeInfo result=default;
            return result;
        }
        /// <summary>
        /// Releases the argument enumerator captured by CaptureArgumentEnumeratorDisposable, then
        /// sets flow 3.
        /// </summary>
        private static List<ScriptParameterParser.ParameterSpec> DisposeArgumentEnumerator(ref int state, ref int flow, ref int resume, System.Exception error, ref List<ScriptParameterParser.ParameterSpec> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string text, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string argumentAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object defaultValue, ref string description, ref string typeHint, ref bool isList, ref string accessName, ref string nickname, ref List<string> outputNames, ref object dynamicValue, ref object dynamicTarget, ref object dynamicResult, ref object dynamicItem, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int count, ref string outputName, ref bool found, ref string label, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            flow = 3;
            List<ScriptParameterParser.ParameterSpec> result=default;
            return result;
        }
        /// <summary>
        /// Reads the script file, prepares an ordinal set for import names, and takes the Python
        /// GIL before moving to step 340.
        /// </summary>
        private static bool BeginReadScript(ref int state, ref int flow, ref int resume, System.Exception error, ref string path, ref string text, ref HashSet<string> imports, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            string content;
            // ReadAllText loads the whole file at once and throws if the path is missing or
            // unreadable. The GIL is only taken after the read succeeds.
            content = File.ReadAllText(path);
            text = content;
            HashSet<string> names;
            // Ordinal comparison keeps import names case-sensitive, as Python module names are, so
            // numpy and NumPy stay separate entries.
            names = new HashSet<string>(StringComparer.Ordinal);
            imports = names;
            Python.Runtime.Py.GILState acquired;
            // The GILState is kept in the shared gil variable rather than a using block, so the
            // lock stays held after this method returns until that state is disposed.
            acquired = Python.Runtime.Py.GIL();
            gil = acquired;
            state = 340;
            bool result=default;
            return result;
        }
        /// <summary>
        /// Routes candidate path collection on whether the default locations should be added.
        /// </summary>
        private static List<string> BranchOnIncludeDefaults(ref int state, ref int flow, ref int resume, System.Exception error, ref List<string> paths, ref bool includeDefaults, ref string root, ref object syncRoot, ref IEnumerator<string> entryEnumerator, ref string entry, ref string sitePackages, ref string libraryPath)
        {
            int branch;
            if (includeDefaults) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // includeDefaults true gives 724; false gives 1*4+724 = 728, skipping the steps in
            // between.
            next = branch * 4 + 724;
            state = next;
            List<string> result=default;
            return result;
        }
        /// <summary>
        /// Releases the argument enumerator on the exit path as well, with the same flow 3 result
        /// as the normal dispose step.
        /// </summary>
        private static List<ScriptParameterParser.ParameterSpec> DisposeArgumentEnumeratorOnExit(ref int state, ref int flow, ref int resume, System.Exception error, ref List<ScriptParameterParser.ParameterSpec> parameters, ref string code, ref string[] codeLines, ref object syncRoot, ref string text, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex hintPattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string argumentType, ref string argumentAccess, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintsCopy, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object defaultValue, ref string description, ref string typeHint, ref bool isList, ref string accessName, ref string nickname, ref List<string> outputNames, ref object dynamicValue, ref object dynamicTarget, ref object dynamicResult, ref object dynamicItem, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref IEnumerator returnEnumerator, ref object returnItem, ref int count, ref string outputName, ref bool found, ref string label, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            flow = 3;
            List<ScriptParameterParser.ParameterSpec> result=default;
            return result;
        }
        /// <summary>
        /// Takes the current candidate from the list enumerator and routes on whether it is an
        /// existing directory.
        /// </summary>
        private static string BranchOnCandidateDirectory(ref int state, ref int flow, ref int resume, System.Exception error, ref List<string> candidates, ref string pythonExe, ref string pythonHome, ref object syncRoot, ref string envPath, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int partIndex, ref string pathPart, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string found)
        {
            string current;
            // Reading Current is only meaningful after a MoveNext that returned true, so the step
            // that advances the enumerator has to run first.
            current = candidateEnumerator.Current;
            candidate = current;
            int branch;
            if (Directory.Exists(candidate)) branch = 0;
            else
            {
                branch = 1;
            };
            int next;
            // An existing directory gives 654 to scan it; a missing one gives 1*22+654 = 676.
            next = branch * 22 + 654;
            state = next;
            string result=default;
            return result;
        }
    }
}
