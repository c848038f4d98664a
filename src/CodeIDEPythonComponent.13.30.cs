/*
 * Holds single-step helpers that the Python script component uses to find a Python runtime, read a
 * script's inputs and outputs, keep the Grasshopper parameters in line with them, run the script
 * and write its results. Each helper gets the working variables of its phase by reference, plus
 * the component, and does one small action. It then writes a step number into state, or sets
 * cleanupCode and nextState to record pending cleanup and where to resume. Most helpers return a
 * default placeholder. Only the final steps return a real result and reset cleanupCode to 0. Steps
 * share static data such as pyRuntimeInfo, rhinoPyPath, pythonReadyThisSolve and
 * Cache.ElementSelector, so a change made in one solve is seen by every component instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using GhostWriter.src.Parsing;
using GhostWriter.src.Platform;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the input-matching pass. It disposes the enumerator's disposable and marks
        /// cleanupCode 3. The null List&lt;Element&gt; it returns is only a placeholder, because
        /// the element list itself is handed back by ReturnElements.
        /// </summary>
        private static List<Element> DisposeInputMatches(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<Element> elements, ref string code, ref string[] lines, ref object moduleObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object parser, ref object parseResult, ref IEnumerator items, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string paramName, ref string typeHint, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDefault, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int depth, ref int start, ref int end, ref object node, ref string name, ref string description, ref bool isList, ref string access, ref string typeName, ref List<string> inputNames, ref object inputNode, ref object targets, ref object target, ref object value, ref List<string> outputNames, ref object outputNode, ref object outputTarget, ref IEnumerator outputs, ref object output, ref int index, ref string outputName, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // Dispose is called without a null check, so disposable must already hold a non-null
            // value here. A null value throws NullReferenceException.
            disposable.Dispose();
            // Code 3 is the same marker that SetParseCleanup sets without disposing anything, so
            // both ways out of the parse phase leave the same pending-cleanup value.
            cleanupCode = 3;
            return default(List<Element>);
        }

        /// <summary>
        /// Records cleanup code 4 and resume step 551 without touching the process. KillProcess
        /// records the same pair after killing it, so both routes lead to step 551.
        /// </summary>
        private static void SetProcessCleanup(ref int state, ref int cleanupCode, ref int nextState, Exception exception, Process process)
        {
            cleanupCode = 4;
            nextState = 551;
        }

        /// <summary>
        /// Final step of the path search. It returns the path held in foundPath and clears
        /// cleanupCode to 0 so no cleanup is left pending. The result is null if no earlier step
        /// assigned foundPath.
        /// </summary>
        private static string ReturnFoundPath(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<string> candidates, ref string basePath, ref string path, ref object lockObj, ref string dir, ref List<string>.Enumerator candidateEnumerator, ref string version, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> files, ref string pythonBinPath, ref IEnumerator<string> dirs, ref string pythonDllPath, ref string foundPath)
        {
            string result = foundPath;
            cleanupCode = 0;
            return result;
        }

        /// <summary>
        /// Final step of script parsing. It returns the accumulated elements list and sets
        /// cleanupCode to 0.
        /// </summary>
        private static List<Element> ReturnElements(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<Element> elements, ref string code, ref string[] lines, ref object moduleObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object parser, ref object parseResult, ref IEnumerator items, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string paramName, ref string typeHint, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDefault, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int depth, ref int start, ref int end, ref object node, ref string name, ref string description, ref bool isList, ref string access, ref string typeName, ref List<string> inputNames, ref object inputNode, ref object targets, ref object target, ref object value, ref List<string> outputNames, ref object outputNode, ref object outputTarget, ref IEnumerator outputs, ref object output, ref int index, ref string outputName, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            List<Element> result = elements;
            cleanupCode = 0;
            return result;
        }

        /// <summary>
        /// Reads the paths enumerator as IDisposable so a later step can release it. A plain
        /// IEnumerator has no Dispose method, so the cast yields null unless the concrete
        /// enumerator implements IDisposable.
        /// </summary>
        private static bool GetPathEnumeratorDisposable(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref string basePath, ref string candidatePath, ref HashSet<string> potentialPaths, ref Py.GILState gil, ref object sys, ref object sysPath, ref object version, ref object executable, ref IEnumerator paths, ref object path, ref IEnumerator entries, ref object entry, ref string pythonDllPath, ref IDisposable disposable, ref int attempts, ref string message, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            IDisposable pathsDisposable = paths as IDisposable;
            disposable = pathsDisposable;
            // The null test picks the next step: a null disposable gives 1*1+599 = 600, and a
            // non-null one gives 0*1+599 = 599.
            int next = ((disposable == null) ? 1 : 0) * 1 + 599;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Sets cleanup code 3 without disposing anything, matching the code that the disposing
        /// exits of this phase leave behind.
        /// </summary>
        private static List<Element> SetParseCleanup(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<Element> elements, ref string code, ref string[] lines, ref object moduleObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object parser, ref object parseResult, ref IEnumerator items, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string paramName, ref string typeHint, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDefault, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int depth, ref int start, ref int end, ref object node, ref string name, ref string description, ref bool isList, ref string access, ref string typeName, ref List<string> inputNames, ref object inputNode, ref object targets, ref object target, ref object value, ref List<string> outputNames, ref object outputNode, ref object outputTarget, ref IEnumerator outputs, ref object output, ref int index, ref string outputName, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            cleanupCode = 3;
            return default(List<Element>);
        }

        /// <summary>
        /// Starts the walk over output names at index 0, then moves to step 178.
        /// </summary>
        private static List<Element> ResetOutputIndex(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<Element> elements, ref string code, ref string[] lines, ref object moduleObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object parser, ref object parseResult, ref IEnumerator items, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string paramName, ref string typeHint, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDefault, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int depth, ref int start, ref int end, ref object node, ref string name, ref string description, ref bool isList, ref string access, ref string typeName, ref List<string> inputNames, ref object inputNode, ref object targets, ref object target, ref object value, ref List<string> outputNames, ref object outputNode, ref object outputTarget, ref IEnumerator outputs, ref object output, ref int index, ref string outputName, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            int start0 = 0;
            index = start0;
            state = 178;
            return default(List<Element>);
        }

        /// <summary>
        /// Loop test over the items of the Python output tuple. With outputCount 3, positions 0 to
        /// 2 give 1*-7+273 = 266 and stay in the loop. Position 3 gives 273 and leaves it.
        /// </summary>
        private static void CheckOutputLoop(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref object code, ref List<Element> inputs, ref List<Element> outputs, ref object[] args, ref int inputIndex, ref int itemIndex, ref object value, ref System.Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo genericMethod, ref object listValue, ref System.Type targetType, ref object targetValue, ref MethodInfo toListMethod, ref object[] toListArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int outputIndex, ref bool hasError, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int position, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int next = ((position < outputCount) ? 1 : 0) * -7 + 273;
            state = next;
        }

        /// <summary>
        /// Publishes the converted list, not the raw values list, to the output slot and ends the
        /// phase with cleanupCode 0.
        /// </summary>
        private static void SetOutputList(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<PyObject> pyItems, ref List<object> values, ref System.Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object convertedValue, PyObject pyObject, IGH_DataAccess dataAccess, int outputIndex)
        {
            // SetDataList addresses the output by position, so outputIndex must follow the order
            // of the component's output parameters.
            dataAccess.SetDataList(outputIndex, converted);
            cleanupCode = 0;
        }

        /// <summary>
        /// Branches on the access mode of the current input descriptor. inputIndex must be a valid
        /// index into PyInputNames.
        /// </summary>
        private static void CheckInputIsTree(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref object code, ref List<Element> inputs, ref List<Element> outputs, ref object[] args, ref int inputIndex, ref int itemIndex, ref object value, ref System.Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo genericMethod, ref object listValue, ref System.Type targetType, ref object targetValue, ref MethodInfo toListMethod, ref object[] toListArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int outputIndex, ref bool hasError, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int position, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // For tree access, ((1)+-1)*-1+246 gives 246. For any other access, (0-1)*-1+246 gives
            // 247.
            int next = (((component.PyInputNames[inputIndex].Access == GH_ParamAccess.tree) ? 1 : 0) + -1) * -1 * 1 + 246;
            state = next;
        }

        /// <summary>
        /// Unconditional jump to step 580.
        /// </summary>
        private static bool GoToPathCheck(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref string basePath, ref string candidatePath, ref HashSet<string> potentialPaths, ref Py.GILState gil, ref object sys, ref object sysPath, ref object version, ref object executable, ref IEnumerator paths, ref object path, ref IEnumerator entries, ref object entry, ref string pythonDllPath, ref IDisposable disposable, ref int attempts, ref string message, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            state = 580;
            return default(bool);
        }

        /// <summary>
        /// Branches on the static pythonReadyThisSolve flag. A ready runtime gives 1+236 = 237 and
        /// an unready one gives 236. The flag is static, so one component's setting is seen by the
        /// others.
        /// </summary>
        private static void CheckPythonReady(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref object code, ref List<Element> inputs, ref List<Element> outputs, ref object[] args, ref int inputIndex, ref int itemIndex, ref object value, ref System.Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo genericMethod, ref object listValue, ref System.Type targetType, ref object targetValue, ref MethodInfo toListMethod, ref object[] toListArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int outputIndex, ref bool hasError, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int position, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int next = (pythonReadyThisSolve ? 1 : 0) * 1 + 236;
            state = next;
        }

        /// <summary>
        /// Advances the regex match enumerator. A further match gives 1*-4+128 = 124, where it is
        /// processed. An exhausted enumerator gives 128.
        /// </summary>
        private static List<Element> AdvanceMatches(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<Element> elements, ref string code, ref string[] lines, ref object moduleObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object parser, ref object parseResult, ref IEnumerator items, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string paramName, ref string typeHint, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDefault, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int depth, ref int start, ref int end, ref object node, ref string name, ref string description, ref bool isList, ref string access, ref string typeName, ref List<string> inputNames, ref object inputNode, ref object targets, ref object target, ref object value, ref List<string> outputNames, ref object outputNode, ref object outputTarget, ref IEnumerator outputs, ref object output, ref int index, ref string outputName, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            int next = ((matches.MoveNext()) ? 1 : 0) * -4 + 128;
            state = next;
            return default(List<Element>);
        }

        /// <summary>
        /// Clears cleanupCode to 0 for the version-reading phase so nothing stays pending when it
        /// finishes.
        /// </summary>
        private static void ClearVersionCleanup(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref object lockObj, ref string versions, ref string buildName, ref Exception error, CodeIDEPythonComponent component)
        {
            cleanupCode = 0;
        }

        /// <summary>
        /// Removes one surplus output parameter per visit and loops back while the component still
        /// has more outputs than parsed output elements.
        /// </summary>
        private static void RemoveLastOutput(ref int state, ref int cleanupCode, ref int nextState, ref List<Element> inputs, ref List<Element> outputs, ref int paramIndex, ref int nameIndex, ref System.Type paramType, ref IGH_Param param, ref IGH_Param newParam, ref int outputParamIndex, ref int outputNameIndex, ref System.Type outputParamType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockObj, CodeIDEPythonComponent component)
        {
            // The last parameter is always the one removed, so the surviving parameters keep their
            // indices, and those still line up with the outputs list.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // Example: with 5 parameters and 3 outputs, removing one leaves 4 > 3, which gives
            // 1*-2+194 = 192 and repeats. The next removal leaves 3, which gives 194 and leaves
            // the loop.
            var next = ((component.Params.Output.Count > outputs.Count) ? 1 : 0) * -2 + 194;
            state = next;
        }

        /// <summary>
        /// Marks cleanup code 3 for the path-search phase. The bool returned is only a placeholder.
        /// </summary>
        private static bool SetPathSearchCleanup(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref string basePath, ref string candidatePath, ref HashSet<string> potentialPaths, ref Py.GILState gil, ref object sys, ref object sysPath, ref object version, ref object executable, ref IEnumerator paths, ref object path, ref IEnumerator entries, ref object entry, ref string pythonDllPath, ref IDisposable disposable, ref int attempts, ref string message, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            cleanupCode = 3;
            return default(bool);
        }

        /// <summary>
        /// Records a registry-based match. The success flag travels in the found reference and the
        /// returned false is only a placeholder. Cleanup code 5 and resume step 689 are recorded.
        /// </summary>
        private static bool MarkRegistryPathFound(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref string basePath, ref object lockObj, ref HashSet<string> potentialPaths, ref RegistryKeyReader registryKey, ref IEnumerator<string> subKeyNames, ref string pythonBinPath, ref string pythonDllPath, ref bool found, CodeIDEPythonComponent component)
        {
            var result = true;
            found = result;
            cleanupCode = 5;
            nextState = 689;
            return default(bool);
        }

        /// <summary>
        /// Records cleanup code 4 and resume step 423 for the candidate-list search. The returned
        /// string is only a placeholder.
        /// </summary>
        private static string SetPathListCleanup(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<string> candidates, ref string basePath, ref string path, ref object lockObj, ref string dir, ref List<string>.Enumerator candidateEnumerator, ref string version, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> files, ref string pythonBinPath, ref IEnumerator<string> dirs, ref string pythonDllPath, ref string foundPath)
        {
            cleanupCode = 4;
            nextState = 423;
            return default(string);
        }

        /// <summary>
        /// Accepts the installed runtime outright. It returns true and clears cleanupCode, and this
        /// step does not compare version against minimumVersion.
        /// </summary>
        private static bool AcceptInstalledVersion(ref int state, ref int cleanupCode, ref int nextState, ref object output, ref Version version, ref Version minimumVersion, ref string versionText, PyRuntimeInfo info)
        {
            bool result = true;
            cleanupCode = 0;
            return result;
        }

        /// <summary>
        /// Ends the output-matching pass in the same way as the input pass. It disposes the
        /// enumerator's disposable, which must be non-null, and sets cleanupCode to 3.
        /// </summary>
        private static List<Element> DisposeOutputMatches(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<Element> elements, ref string code, ref string[] lines, ref object moduleObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object parser, ref object parseResult, ref IEnumerator items, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string paramName, ref string typeHint, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDefault, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int depth, ref int start, ref int end, ref object node, ref string name, ref string description, ref bool isList, ref string access, ref string typeName, ref List<string> inputNames, ref object inputNode, ref object targets, ref object target, ref object value, ref List<string> outputNames, ref object outputNode, ref object outputTarget, ref IEnumerator outputs, ref object output, ref int index, ref string outputName, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            cleanupCode = 3;
            return default(List<Element>);
        }

        /// <summary>
        /// Takes the regex match enumerator as IDisposable so that it can be released after the
        /// scan.
        /// </summary>
        private static string GetMatchDisposable(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref Process process, ref object lockObj, ref Regex regex, ref IEnumerator enumerator, ref string pythonHome, ref string text, ref string path, ref IDisposable disposable)
        {
            disposable = (enumerator as IDisposable);
            // A non-null disposable gives 0*1+375 = 375, and a null one gives 376.
            var next = ((disposable != null) ? 0 : 1) * 1 + 375;
            state = next;
            return default(string);
        }

        /// <summary>
        /// Branches on where the runtime comes from. RuntimeKind.Bundled gives 1*5+327 = 332, and
        /// any other kind gives 327.
        /// </summary>
        private static void CheckRuntimeSource(ref int state, ref int cleanupCode, ref int nextState, ref object lockObj, ref string message, ref RuntimeKind source, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            int next = ((source == RuntimeKind.Bundled) ? 1 : 0) * 5 + 327;
            state = next;
        }

        /// <summary>
        /// Checks the PythonHome of the static pyRuntimeInfo. Both null and an empty string give
        /// 341, and any other value gives 340.
        /// </summary>
        private static void CheckPythonHome(ref int state, ref int cleanupCode, ref int nextState, ref object lockObj, ref string message, ref RuntimeKind source, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            int next = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 340;
            state = next;
        }

        /// <summary>
        /// Advances the string enumerator. A further element gives 1*-5+465 = 460 and an exhausted
        /// one gives 465.
        /// </summary>
        private static List<string> AdvanceItems(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<string> items, ref object lockObj, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, string item)
        {
            int next = ((enumerator.MoveNext()) ? 1 : 0) * -5 + 465;
            state = next;
            return default(List<string>);
        }

        /// <summary>
        /// Clears cleanupCode to 0 for the dictionary-entry phase so nothing stays pending on exit.
        /// </summary>
        private static void ClearEntryCleanup(ref int state, ref int cleanupCode, ref int nextState, string item, Dictionary<string, object> entries, string key)
        {
            cleanupCode = 0;
        }

        /// <summary>
        /// Clears cleanupCode to 0 for the candidate-counting phase.
        /// </summary>
        private static void ClearCandidateCleanup(ref int state, ref int cleanupCode, ref int nextState, ref int count, ref string path, HashSet<string> potentialPaths)
        {
            cleanupCode = 0;
        }

        /// <summary>
        /// Kills the process and then records the same cleanup code 4 and resume step 551 as
        /// SetProcessCleanup.
        /// </summary>
        private static void KillProcess(ref int state, ref int cleanupCode, ref int nextState, Exception exception, Process process)
        {
            process.Kill();
            cleanupCode = 4;
            nextState = 551;
        }

        /// <summary>
        /// Returns the folder that contains the component's script and clears cleanupCode. For
        /// example, a scriptPath of C:\scripts\tool.py yields C:\scripts.
        /// </summary>
        private static string GetScriptDirectory(ref int state, ref int cleanupCode, ref int nextState, ref object lockObj, CodeIDEPythonComponent component)
        {
            // Directory.GetParent returns null for a root path, so .FullName would throw there. An
            // empty scriptPath makes GetParent throw ArgumentException.
            string fullName = Directory.GetParent(component.scriptPath).FullName;
            cleanupCode = 0;
            return fullName;
        }

        /// <summary>
        /// Moves to the next input descriptor. With 2 inputs, going from 0 to 1 gives 1*-12+250 =
        /// 238 and continues. Going from 1 to 2 gives 250 and ends the input loop.
        /// </summary>
        private static void NextInput(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref object code, ref List<Element> inputs, ref List<Element> outputs, ref object[] args, ref int inputIndex, ref int itemIndex, ref object value, ref System.Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo genericMethod, ref object listValue, ref System.Type targetType, ref object targetValue, ref MethodInfo toListMethod, ref object[] toListArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int outputIndex, ref bool hasError, ref PyTuple resultTuple, ref PyObject result, ref PyTuple outputTuple, ref int outputCount, ref int position, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            inputIndex = inputIndex + 1;
            state = ((inputIndex < component.PyInputNames.Count) ? 1 : 0) * -12 + 250;
        }

        /// <summary>
        /// Reads the current script text into text so that later steps can use it without reading
        /// again. It then compares that text with the last script seen.
        /// </summary>
        private static void CheckScriptChanged(ref int state, ref int cleanupCode, ref int nextState, ref string previousText, ref bool changed, ref string text, CodeIDEPythonComponent component)
        {
            text = component.GetCurrentScript();
            // The ordinal comparison is case-sensitive and character-exact, so even whitespace
            // edits count as a change. A changed script gives 645 and an unchanged one gives 644.
            state = ((!string.Equals(text, component.lastScript, StringComparison.Ordinal)) ? 1 : 0) * 1 + 644;
        }

        /// <summary>
        /// Screens a candidate path. A null, empty or whitespace-only path gives 558 and is treated
        /// apart from real paths. Any other path gives 557.
        /// </summary>
        private static void CheckCandidatePath(ref int state, ref int cleanupCode, ref int nextState, ref int count, ref string path, HashSet<string> potentialPaths)
        {
            int next = (string.IsNullOrWhiteSpace(path) ? 1 : 0) * 1 + 557;
            state = next;
        }

        /// <summary>
        /// Accepts the bundled runtime outright. It returns true, clears cleanupCode and makes no
        /// version comparison in this step.
        /// </summary>
        private static bool AcceptBundledVersion(ref int state, ref int cleanupCode, ref int nextState, ref object output, ref Version version, ref Version minimumVersion, ref string versionText, PyRuntimeInfo info)
        {
            bool result = true;
            cleanupCode = 0;
            return result;
        }

        /// <summary>
        /// Checks the static element selector cache shared by all instances. A non-null selector
        /// gives 97 and a null one gives 96.
        /// </summary>
        private static List<Element> CheckSelectorCache(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<Element> elements, ref string code, ref string[] lines, ref object moduleObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object parser, ref object parseResult, ref IEnumerator items, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matches, ref string matchText, ref string paramName, ref string typeHint, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool hasDefault, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int depth, ref int start, ref int end, ref object node, ref string name, ref string description, ref bool isList, ref string access, ref string typeName, ref List<string> inputNames, ref object inputNode, ref object targets, ref object target, ref object value, ref List<string> outputNames, ref object outputNode, ref object outputTarget, ref IEnumerator outputs, ref object output, ref int index, ref string outputName, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            int next = ((CodeIDEPythonComponent.Cache.ElementSelector != null) ? 1 : 0) * 1 + 96;
            state = next;
            return default(List<Element>);
        }

        /// <summary>
        /// Final step of the sys.path probe. It returns whatever earlier steps stored in found and
        /// clears cleanupCode.
        /// </summary>
        private static bool ReturnFound(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref string basePath, ref string candidatePath, ref HashSet<string> potentialPaths, ref Py.GILState gil, ref object sys, ref object sysPath, ref object version, ref object executable, ref IEnumerator paths, ref object path, ref IEnumerator entries, ref object entry, ref string pythonDllPath, ref IDisposable disposable, ref int attempts, ref string message, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            bool result = found;
            cleanupCode = 0;
            return result;
        }

        /// <summary>
        /// Unconditional jump to step 683 to go on with the next registry subkey.
        /// </summary>
        private static bool GoToNextRegistryKey(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref string basePath, ref object lockObj, ref HashSet<string> potentialPaths, ref RegistryKeyReader registryKey, ref IEnumerator<string> subKeyNames, ref string pythonBinPath, ref string pythonDllPath, ref bool found, CodeIDEPythonComponent component)
        {
            state = 683;
            return default(bool);
        }

        /// <summary>
        /// Advances the paths enumerator. A further entry gives 1*-27+597 = 570, where that entry
        /// is examined. An exhausted one gives 597.
        /// </summary>
        private static bool AdvancePaths(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref string basePath, ref string candidatePath, ref HashSet<string> potentialPaths, ref Py.GILState gil, ref object sys, ref object sysPath, ref object version, ref object executable, ref IEnumerator paths, ref object path, ref IEnumerator entries, ref object entry, ref string pythonDllPath, ref IDisposable disposable, ref int attempts, ref string message, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            var next = ((paths.MoveNext() ? 1 : 0) * -27 + 597);
            state = next;
            return default(bool);
        }

        /// <summary>
        /// A non-null file enumerator gives 0*1+501 = 501, and a null one gives 502.
        /// </summary>
        private static PyRuntimeInfo CheckFileEnumerator(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref bool found, ref List<string> candidates, ref string path, ref object lockObj, ref string[] parts, ref int index, ref string part, ref string dir, ref List<string> dirs, ref List<string> files, ref IEnumerator<string> fileEnumerator, ref string file, ref string version, ref PyRuntimeInfo info, ref string home, ref PyRuntimeInfo result, string rootPath, CodeIDEPythonComponent component)
        {
            int next = ((fileEnumerator != null) ? 0 : 1) * 1 + 501;
            state = next;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Fills the static pyRuntimeInfo from rhinoPyPath and moves to step 333. The field is
        /// static, so the result is shared by every component instance until it is replaced.
        /// </summary>
        private static void LoadRuntimeInfo(ref int state, ref int cleanupCode, ref int nextState, ref object lockObj, ref string message, ref RuntimeKind source, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.pyRuntimeInfo = component.GetPythonRuntimeInfo(CodeIDEPythonComponent.rhinoPyPath);
            state = 333;
        }

        /// <summary>
        /// Clears cleanupCode and returns null, which ends this buffer-reading phase without a
        /// value.
        /// </summary>
        private static string ClearBufferCleanup(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref uint bufferSize, ref uint length, ref nint buffer, ref string value, ref string result, ref object lockObj, ref string format)
        {
            cleanupCode = 0;
            return null;
        }

        /// <summary>
        /// Appends the item parameter, not current or trimmed, to items and then jumps to step 454.
        /// </summary>
        private static List<string> AddItem(ref int state, ref int cleanupCode, ref int nextState, Exception exception, ref List<string> items, ref object lockObj, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, string item)
        {
            items.Add(item);
            state = 454;
            return default(List<string>);
        }

        /// <summary>
        /// Copies one parsed input descriptor, PyInputNames[nameIndex], onto the input parameter at
        /// paramIndex. Both Name and NickName take the descriptor's Name, and Description is copied
        /// as well. The step expects both indices to be in range.
        /// </summary>
        private static void ApplyInputDefinition(ref int state, ref int cleanupCode, ref int nextState, ref List<Element> inputs, ref List<Element> outputs, ref int paramIndex, ref int nameIndex, ref System.Type paramType, ref IGH_Param param, ref IGH_Param newParam, ref int outputParamIndex, ref int outputNameIndex, ref System.Type outputParamType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockObj, CodeIDEPythonComponent component)
        {
            (component.Params.Input[paramIndex] as IGH_InstanceDescription).Name = component.PyInputNames[nameIndex].Name;
            (component.Params.Input[paramIndex] as IGH_InstanceDescription).NickName = component.PyInputNames[nameIndex].Name;
            (component.Params.Input[paramIndex] as IGH_InstanceDescription).Description = component.PyInputNames[nameIndex].Description;
            // Access decides whether Grasshopper hands the script a single item, a list or a tree.
            // The tree case is the one CheckInputIsTree branches on.
            component.Params.Input[paramIndex].Access = component.PyInputNames[nameIndex].Access;
            // Marks the parameter optional when the descriptor says so, so an unconnected input
            // then does not block the solve.
            component.Params.Input[paramIndex].Optional = component.PyInputNames[nameIndex].IsOptional;
            // Unconditional jump to step 201.
            state = 201;
        }
    }
}
