/*
 * Holds single-step pieces of several routines on the Python component: searching for a Python
 * runtime and its executables, picking the interpreter source, starting the engine under a lock,
 * parsing script parameters, checking imports, waiting on processes, reporting messages and
 * writing Grasshopper outputs. Each step takes its routine's working variables by ref, so a value
 * written in one step is what the next step reads. Most steps return only a default placeholder of
 * the routine's return type, and the real result sits in a ref variable. Control moves by a number
 * written to nextState, mostly computed as a 0/1 flag times an offset plus a base, so each test
 * picks one of two state numbers. Steps that finish a path write exitKind, and at times
 * resumeState, instead of a next state.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.Geometry;
using System.IO;
using System.Windows.Forms;
using Python.Runtime;
using ParameterDefinition = GhostWriter.src.ScriptAnalysis.ScriptParameters.ParameterDefinition;
using ModuleReport = GhostWriter.src.ScriptAnalysis.ScriptParameters.ModuleReport;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Unconditional step of the parameter-parsing routine that sends control to state 179. The
        /// long ref list is the routine's whole set of working variables, and the parsing steps
        /// share it. The returned list is a default placeholder, not the parsed parameters.
        /// </summary>
        static List<ParameterDefinition> ParseParametersJumpToLoopEnd(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ParameterDefinition> parameters, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> annotations, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable gilScope, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintParts, ref int partIndex, ref string part, ref Match partMatch, ref int inputCount, ref int outputCount, ref int inputIndex, ref int outputIndex, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object returns, ref object returnNode, ref object returnValue, ref List<string> outputNames, ref object element, ref object elementName, ref IEnumerator elementEnumerator, ref object elementItem, ref int position, ref string name, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            nextState = 179;
            List<ParameterDefinition> result = default;
            return result;
        }
        /// <summary>
        /// Runtime-search step that tests whether any executable candidates were gathered. The
        /// returned PyRuntimeInfo is a default placeholder, because the search result is carried in
        /// the ref variable result.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo FindRuntimeCheckCandidates(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool lockTaken, ref List<string> candidates, ref string firstCandidate, ref object syncRoot, ref string[] entries, ref int index, ref string entry, ref string trimmedEntry, ref List<string> entryMatches, ref List<string> sortedCandidates, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string versionText, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string executablePath, ref CodeIDEPythonComponent.PyRuntimeInfo result, string searchDirectory, CodeIDEPythonComponent component)
        {
            int isEmpty;
            if (candidates.Count != 0)
            {
                isEmpty = 0;
            }
            else
            {
                isEmpty = 1;
            }
            // A non-empty list gives 0*1+489 = 489 and an empty list 1*1+489 = 490.
            // FindRuntimeCheckFirstCandidate also yields 490 when the first entry is null, so an
            // empty list and a null head lead to the same state.
            int next = isEmpty * 1 + 489;
            nextState = next;
            CodeIDEPythonComponent.PyRuntimeInfo value = default;
            return value;
        }
        /// <summary>
        /// Tests the directory to be searched before it is scanned. Directory.Exists returns false
        /// for a null, empty or inaccessible path as well as a missing one, so all of these take
        /// the missing branch.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo FindRuntimeCheckDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool lockTaken, ref List<string> candidates, ref string firstCandidate, ref object syncRoot, ref string[] entries, ref int index, ref string entry, ref string trimmedEntry, ref List<string> entryMatches, ref List<string> sortedCandidates, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string versionText, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string executablePath, ref CodeIDEPythonComponent.PyRuntimeInfo result, string searchDirectory, CodeIDEPythonComponent component)
        {
            int isMissing;
            if (Directory.Exists(searchDirectory))
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            // An existing directory gives 0+477 = 477 and a missing one gives 478.
            int next = isMissing * 1 + 477;
            nextState = next;
            CodeIDEPythonComponent.PyRuntimeInfo value = default;
            return value;
        }
        static bool ImportCheckJumpToEnd(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string moduleName, ref string scriptText, ref HashSet<string> missingModules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object importLib, ref object spec, ref IEnumerator importEnumerator, ref object importItem, ref IEnumerator nameEnumerator, ref object nameItem, ref string rootName, ref IDisposable gilScope, ref int dotIndex, ref string message, ref bool isAvailable, ref string moduleList, CodeIDEPythonComponent component)
        {
            nextState = 580;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Tests whether the static ParameterSites.ConvertSite has been set. Because the field is
        /// static, every component instance sees the same value, and the null branch is taken only
        /// while it is still unset.
        /// </summary>
        static List<ParameterDefinition> ParseParametersCheckConvertSite(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ParameterDefinition> parameters, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> annotations, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable gilScope, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintParts, ref int partIndex, ref string part, ref Match partMatch, ref int inputCount, ref int outputCount, ref int inputIndex, ref int outputIndex, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object returns, ref object returnNode, ref object returnValue, ref List<string> outputNames, ref object element, ref object elementName, ref IEnumerator elementEnumerator, ref object elementItem, ref int position, ref string name, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            int isCreated;
            if (CodeIDEPythonComponent.ParameterSites.ConvertSite == null)
            {
                isCreated = 0;
            }
            else
            {
                isCreated = 1;
            }
            // A null site gives 0+101 = 101 and an existing one gives 102.
            int next = isCreated * 1 + 101;
            nextState = next;
            List<ParameterDefinition> result = default;
            return result;
        }
        /// <summary>
        /// Loop test of the solve routine over the output definitions, with outputIndex used as a
        /// cursor into outputs. This step only reads outputIndex and does not advance it.
        /// </summary>
        static void SolveCheckOutputIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object syncRoot, ref List<ParameterDefinition> outputs, ref List<ParameterDefinition> inputs, ref object[] values, ref int inputIndex, ref int valueCount, ref object converter, ref Type converterType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref System.Reflection.MethodInfo fallbackMethod, ref object fallbackValue, ref Type listType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool succeeded, ref PyTuple resultTuple, ref PyObject resultItem, ref PyTuple argsTuple, ref int itemCount, ref int itemIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int hasMore;
            if (outputIndex < outputs.Count)
            {
                hasMore = 1;
            }
            else
            {
                hasMore = 0;
            }
            // The negative multiplier sends the loop branch to a lower state. With outputIndex 2
            // and three outputs, hasMore is 1 and next is 260-6 = 254. Once outputIndex reaches
            // outputs.Count, next is 260, and an empty output list goes straight to 260.
            int next = hasMore * -6 + 260;
            nextState = next;
        }
        /// <summary>
        /// Writes exit code 3 and leaves nextState unchanged. The default PyRuntimeInfo returned
        /// here is a placeholder, because the search result is held in the ref variable result.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo FindRuntimeLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool lockTaken, ref List<string> candidates, ref string firstCandidate, ref object syncRoot, ref string[] entries, ref int index, ref string entry, ref string trimmedEntry, ref List<string> entryMatches, ref List<string> sortedCandidates, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string versionText, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string executablePath, ref CodeIDEPythonComponent.PyRuntimeInfo result, string searchDirectory, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            CodeIDEPythonComponent.PyRuntimeInfo value = default;
            return value;
        }
        /// <summary>
        /// Copies the static PreferredSource into the ref variable source. Later steps then read
        /// this copy rather than the static value.
        /// </summary>
        static void ResolveInterpreterReadSource(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, ref CodeIDEPythonComponent.InterpreterSource source, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.InterpreterSource preferred = PreferredSource;
            source = preferred;
            int isBundled;
            if (source == CodeIDEPythonComponent.InterpreterSource.Bundled)
            {
                isBundled = 1;
            }
            else
            {
                isBundled = 0;
            }
            // Bundled gives 1*2+326 = 328 and any other source gives 326, so the two paths are two
            // states apart.
            int next = isBundled * 2 + 326;
            nextState = next;
        }
        /// <summary>
        /// Tests whether the file at executablePath in the shared variables exists. File.Exists
        /// returns false for a null, empty, directory or inaccessible path, so each of those is
        /// treated like a missing file.
        /// </summary>
        static void ResolveInterpreterCheckPath(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string pythonHome, ref string executableName, ref string executablePath, ref string libDirectory, ref string includeDirectory, ref string sitePackages, ref string scriptsDirectory, ref string versionText, ref string majorText, ref string minorText, ref string dllName, ref string dllPath, ref string homeFromEnvironment, ref string pathFromEnvironment, ref DefaultInterpolatedStringHandler builder, ref string resolvedPath, ref string resolvedHome, ref string resolvedDll, ref string resolvedVersion, string requestedPath, string fallbackPath, CodeIDEPythonComponent component)
        {
            int exists;
            if (File.Exists(executablePath))
            {
                exists = 1;
            }
            else
            {
                exists = 0;
            }
            // An existing file gives 1+24 = 25 and a missing one gives 24.
            int next = exists * 1 + 24;
            nextState = next;
        }
        /// <summary>
        /// Runs the same test as the convert-site step, but on the static
        /// ParameterSites.MemberSite. A null site gives 136 and an existing one gives 137.
        /// </summary>
        static List<ParameterDefinition> ParseParametersCheckMemberSite(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ParameterDefinition> parameters, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> annotations, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable gilScope, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintParts, ref int partIndex, ref string part, ref Match partMatch, ref int inputCount, ref int outputCount, ref int inputIndex, ref int outputIndex, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object returns, ref object returnNode, ref object returnValue, ref List<string> outputNames, ref object element, ref object elementName, ref IEnumerator elementEnumerator, ref object elementItem, ref int position, ref string name, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            int isCreated;
            if (CodeIDEPythonComponent.ParameterSites.MemberSite == null)
            {
                isCreated = 0;
            }
            else
            {
                isCreated = 1;
            }
            int next = isCreated * 1 + 136;
            nextState = next;
            List<ParameterDefinition> result = default;
            return result;
        }
        /// <summary>
        /// Loop body over the entries. It trims the entry held in the shared variables, finds its
        /// Python executables with FindPythonExecutables, appends them to candidates and moves
        /// index on. It reads the entry variable, not entries[index], so entry must already hold
        /// the current item.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo FindRuntimeCollectEntry(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool lockTaken, ref List<string> candidates, ref string firstCandidate, ref object syncRoot, ref string[] entries, ref int index, ref string entry, ref string trimmedEntry, ref List<string> entryMatches, ref List<string> sortedCandidates, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string versionText, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string executablePath, ref CodeIDEPythonComponent.PyRuntimeInfo result, string searchDirectory, CodeIDEPythonComponent component)
        {
            string trimmed = entry.Trim();
            trimmedEntry = trimmed;
            List<string> matches = component.FindPythonExecutables(trimmedEntry);
            entryMatches = matches;
            // AddRange keeps duplicates, and matches from earlier entries stay ahead of later ones
            // in candidates.
            candidates.AddRange(entryMatches);
            int nextIndex = index + 1;
            index = nextIndex;
            int hasMore;
            if (index < entries.Length)
            {
                hasMore = 1;
            }
            else
            {
                hasMore = 0;
            }
            // With three entries, index moving from 1 to 2 leaves hasMore at 1, so next is 488-4 =
            // 484. After the last entry, index equals entries.Length and next is 488.
            int next = hasMore * -4 + 488;
            nextState = next;
            CodeIDEPythonComponent.PyRuntimeInfo value = default;
            return value;
        }
        /// <summary>
        /// Tests the static pyRuntimeInfo, which ResolveInterpreterQueryRuntime also writes. A null
        /// value gives 314, the same state EnsureEngineEnterLock picks for an engine that is not
        /// initialized, and a known runtime gives 313.
        /// </summary>
        static Task EnsureEngineCheckRuntime(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object syncRoot, ref bool lockTaken, ref Task initialization, CodeIDEPythonComponent component)
        {
            int isMissing;
            if (pyRuntimeInfo != null)
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            int next = isMissing * 1 + 313;
            nextState = next;
            Task result = default;
            return result;
        }
        /// <summary>
        /// Checks the passed process once. An exited process gives 549 and a running one gives 548.
        /// Process.HasExited throws if the Process object has no associated process.
        /// </summary>
        static void WaitProcessCheckExited(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, Process process)
        {
            int hasExited;
            if (process.HasExited)
            {
                hasExited = 1;
            }
            else
            {
                hasExited = 0;
            }
            int next = hasExited * 1 + 548;
            nextState = next;
        }
        /// <summary>
        /// Single-value path for a Python result. pyValue is converted with AsManagedObject to a
        /// plain object, stored at outputIndex through SetData, and then exit code 0 is written.
        /// </summary>
        static void SetOutputFromPyObject(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<PyObject> pyItems, ref List<object> items, ref Type itemType, ref List<object> convertedItems, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object managedValue, PyObject pyValue, IGH_DataAccess access, int outputIndex)
        {
            object converted = pyValue.AsManagedObject(typeof(object));
            managedValue = converted;
            access.SetData(outputIndex, managedValue);
            exitKind = 0;
        }
        /// <summary>
        /// Terminal step that writes exit code 0.
        /// </summary>
        static void StoreVariableReturn(ref int nextState, ref int exitKind, ref int resumeState, string name, Dictionary<string, object> variables, string value)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Branches on PythonEngine.IsInitialized during the import check. An initialized engine
        /// gives 562 and an uninitialized one gives 561.
        /// </summary>
        static bool ImportCheckEngineState(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string moduleName, ref string scriptText, ref HashSet<string> missingModules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object importLib, ref object spec, ref IEnumerator importEnumerator, ref object importItem, ref IEnumerator nameEnumerator, ref object nameItem, ref string rootName, ref IDisposable gilScope, ref int dotIndex, ref string message, ref bool isAvailable, ref string moduleList, CodeIDEPythonComponent component)
        {
            int isInitialized;
            if (PythonEngine.IsInitialized)
            {
                isInitialized = 1;
            }
            else
            {
                isInitialized = 0;
            }
            int next = isInitialized * 1 + 561;
            nextState = next;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Reads candidates[0], so the list must hold at least one item when this step runs,
        /// because List indexing throws ArgumentOutOfRangeException otherwise. A null head gives
        /// 490 and a non-null one gives 491.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo FindRuntimeCheckFirstCandidate(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool lockTaken, ref List<string> candidates, ref string firstCandidate, ref object syncRoot, ref string[] entries, ref int index, ref string entry, ref string trimmedEntry, ref List<string> entryMatches, ref List<string> sortedCandidates, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string versionText, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string executablePath, ref CodeIDEPythonComponent.PyRuntimeInfo result, string searchDirectory, CodeIDEPythonComponent component)
        {
            int hasFirst;
            if (candidates[0] == null)
            {
                hasFirst = 0;
            }
            else
            {
                hasFirst = 1;
            }
            int next = hasFirst * 1 + 490;
            nextState = next;
            CodeIDEPythonComponent.PyRuntimeInfo value = default;
            return value;
        }
        /// <summary>
        /// Step of the executable scan that writes exit code 5 instead of a next state. The
        /// returned list is a placeholder, because the collected paths are held in the ref list
        /// found.
        /// </summary>
        static List<string> FindExecutablesLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> found, ref object syncRoot, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileName, string directory)
        {
            exitKind = 5;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Advances elementEnumerator. Another element gives 161-4 = 157 and the end of the
        /// sequence gives 161. Current is valid only on the 157 path.
        /// </summary>
        static List<ParameterDefinition> ParseParametersMoveNextElement(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ParameterDefinition> parameters, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> annotations, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable gilScope, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintParts, ref int partIndex, ref string part, ref Match partMatch, ref int inputCount, ref int outputCount, ref int inputIndex, ref int outputIndex, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object returns, ref object returnNode, ref object returnValue, ref List<string> outputNames, ref object element, ref object elementName, ref IEnumerator elementEnumerator, ref object elementItem, ref int position, ref string name, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            int hasMore;
            if (elementEnumerator.MoveNext())
            {
                hasMore = 1;
            }
            else
            {
                hasMore = 0;
            }
            int next = hasMore * -4 + 161;
            nextState = next;
            List<ParameterDefinition> result = default;
            return result;
        }
        /// <summary>
        /// Matches only the file name of the module path against dllPattern. Path.GetFileName drops
        /// the directory part, so folder names never affect the match.
        /// </summary>
        static string FindLoadedDllCheckModule(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object syncRoot, ref Regex dllPattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string result, ref IDisposable enumeratorScope)
        {
            string fileName = Path.GetFileName(modulePath);
            moduleFileName = fileName;
            int isOther;
            if (dllPattern.IsMatch(moduleFileName))
            {
                isOther = 0;
            }
            else
            {
                isOther = 1;
            }
            // A matching module gives 0+371 = 371 and any other module gives 372.
            int next = isOther * 1 + 371;
            nextState = next;
            string value = default;
            return value;
        }
        /// <summary>
        /// Calls GetPythonRuntimeInfo on the component and stores the answer in the static
        /// pyRuntimeInfo, which EnsureEngineCheckRuntime also reads. The shared syncRoot variable
        /// is overwritten with the character array created here.
        /// </summary>
        static void ResolveInterpreterQueryRuntime(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, ref CodeIDEPythonComponent.InterpreterSource source, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent self = component;
            char[] emptyChars = new char[0];
            object chars = emptyChars;
            syncRoot = chars;
            pyRuntimeInfo = self.GetPythonRuntimeInfo(new string(emptyChars));
            int isFound;
            if (pyRuntimeInfo == null)
            {
                isFound = 0;
            }
            else
            {
                isFound = 1;
            }
            // A found runtime gives 335 and a null result gives 334.
            int next = isFound * 1 + 334;
            nextState = next;
        }
        /// <summary>
        /// Returns the component's InterpreterPath with exit code 0. Unlike most steps, this one's
        /// return value is the real result.
        /// </summary>
        static string GetInterpreterPathValue(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, CodeIDEPythonComponent component)
        {
            string path = component.InterpreterPath;
            exitKind = 0;
            return path;
        }
        /// <summary>
        /// Tests the static rhinoPyPath. A null or empty value gives 330 and any other text gives
        /// 329. A string of only spaces counts as set, because IsNullOrEmpty does not trim.
        /// </summary>
        static void ResolveInterpreterCheckRhinoPath(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string message, ref CodeIDEPythonComponent.InterpreterSource source, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            int isEmpty;
            if (string.IsNullOrEmpty(rhinoPyPath))
            {
                isEmpty = 1;
            }
            else
            {
                isEmpty = 0;
            }
            int next = isEmpty * 1 + 329;
            nextState = next;
        }
        /// <summary>
        /// Waits for the process for up to 60000 ms, which is one minute. An exit within that time
        /// gives 618 and a timeout gives 617. WaitForExit with a timeout returns false without
        /// ending the process, so the process may still be running on the 617 path.
        /// </summary>
        static string RunProcessWaitForExit(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            int hasExited;
            if (process.WaitForExit(60000))
            {
                hasExited = 1;
            }
            else
            {
                hasExited = 0;
            }
            int next = hasExited * 1 + 617;
            nextState = next;
            string value = default;
            return value;
        }
        /// <summary>
        /// Sets position to 0 and goes to state 178 unconditionally, so the position count starts
        /// again from zero each time this step runs.
        /// </summary>
        static List<ParameterDefinition> ParseParametersResetPosition(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ParameterDefinition> parameters, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> annotations, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable gilScope, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintParts, ref int partIndex, ref string part, ref Match partMatch, ref int inputCount, ref int outputCount, ref int inputIndex, ref int outputIndex, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object returns, ref object returnNode, ref object returnValue, ref List<string> outputNames, ref object element, ref object elementName, ref IEnumerator elementEnumerator, ref object elementItem, ref int position, ref string name, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            int start = 0;
            position = start;
            nextState = 178;
            List<ParameterDefinition> result = default;
            return result;
        }
        /// <summary>
        /// Advances nodeEnumerator over the nodes. Another node gives 180-129 = 51 and the end
        /// gives 180. Current may be read only on the 51 path.
        /// </summary>
        static List<ParameterDefinition> ParseParametersMoveNextNode(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ParameterDefinition> parameters, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> annotations, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable gilScope, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintParts, ref int partIndex, ref string part, ref Match partMatch, ref int inputCount, ref int outputCount, ref int inputIndex, ref int outputIndex, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object returns, ref object returnNode, ref object returnValue, ref List<string> outputNames, ref object element, ref object elementName, ref IEnumerator elementEnumerator, ref object elementItem, ref int position, ref string name, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            int hasMore;
            if (nodeEnumerator.MoveNext())
            {
                hasMore = 1;
            }
            else
            {
                hasMore = 0;
            }
            int next = hasMore * -129 + 180;
            nextState = next;
            List<ParameterDefinition> result = default;
            return result;
        }
        /// <summary>
        /// Disposes the import-name enumerator before writing exit code 4, so it is released on
        /// this exit path. It must not be advanced after Dispose.
        /// </summary>
        static bool CheckModulesDisposeEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string scriptText, ref object syncRoot, ref HashSet<string> imports, ref ModuleReport report, ref IEnumerator<string> importEnumerator, ref string importName, ref string message, ref bool allAvailable, CodeIDEPythonComponent component)
        {
            importEnumerator.Dispose();
            exitKind = 4;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Takes the monitor on syncRoot with the lockTaken form of Monitor.Enter, which sets
        /// lockTaken to true only once the lock is held. Nothing in this step releases the lock, so
        /// it is still held when the step returns.
        /// </summary>
        static Task EnsureEngineEnterLock(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object syncRoot, ref bool lockTaken, ref Task initialization, CodeIDEPythonComponent component)
        {
            Monitor.Enter(syncRoot, ref lockTaken);
            int isNotInitialized;
            if (PythonEngine.IsInitialized)
            {
                isNotInitialized = 0;
            }
            else
            {
                isNotInitialized = 1;
            }
            // An already initialized engine gives 312 and an uninitialized one gives 2+312 = 314.
            // IsInitialized is tested while the lock is held, so a change made by another holder
            // of the same lock is seen before any start-up path is chosen.
            int next = isNotInitialized * 2 + 312;
            nextState = next;
            Task result = default;
            return result;
        }
        /// <summary>
        /// Reads a null-terminated ANSI string at namePointer. Marshal.PtrToStringAnsi returns null
        /// for a zero pointer.
        /// </summary>
        static string ReadModuleNameFromPointer(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref uint bufferSize, ref uint length, ref nint namePointer, ref string moduleName, ref string result, ref object syncRoot, ref string fallback)
        {
            string name = Marshal.PtrToStringAnsi(namePointer);
            moduleName = name;
            int isEmpty;
            if (string.IsNullOrEmpty(moduleName))
            {
                isEmpty = 1;
            }
            else
            {
                isEmpty = 0;
            }
            // A null or empty name gives 1*7+353 = 360 and a non-empty name gives 353.
            int next = isEmpty * 7 + 353;
            nextState = next;
            string value = default;
            return value;
        }
        /// <summary>
        /// Stores the current process in the shared process variable and moves to 367
        /// unconditionally.
        /// </summary>
        static string FindLoadedDllGetProcess(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object syncRoot, ref Regex dllPattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string result, ref IDisposable enumeratorScope)
        {
            Process current = Process.GetCurrentProcess();
            process = current;
            nextState = 367;
            string value = default;
            return value;
        }
        /// <summary>
        /// Disposes the object in gilScope first and then writes exit code 2, so the scope is
        /// released on this exit path.
        /// </summary>
        static List<ParameterDefinition> ParseParametersDisposeScope(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ParameterDefinition> parameters, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> annotations, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable gilScope, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintParts, ref int partIndex, ref string part, ref Match partMatch, ref int inputCount, ref int outputCount, ref int inputIndex, ref int outputIndex, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object returns, ref object returnNode, ref object returnValue, ref List<string> outputNames, ref object element, ref object elementName, ref IEnumerator elementEnumerator, ref object elementItem, ref int position, ref string name, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            gilScope.Dispose();
            exitKind = 2;
            List<ParameterDefinition> result = default;
            return result;
        }
        /// <summary>
        /// Resets the component's Description to DefaultDescription and writes exit code 0. The
        /// parameter lists passed in are not changed here.
        /// </summary>
        static void UpdateParamsSetDescription(ref int nextState, ref int exitKind, ref int resumeState, ref List<ParameterDefinition> inputs, ref List<ParameterDefinition> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            component.Description = component.DefaultDescription;
            exitKind = 0;
        }
        /// <summary>
        /// Passes one queued (level, text) pair to AddRuntimeMessage and then advances the
        /// enumerator. Current is read before MoveNext, so the enumerator must already be on a
        /// valid item. On a fresh List enumerator Current is null and message.Item1 would throw.
        /// </summary>
        static void ReportNextRuntimeMessage(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            Tuple<GH_RuntimeMessageLevel, string> current = messageEnumerator.Current;
            message = current;
            component.AddRuntimeMessage(message.Item1, message.Item2);
            int hasMore;
            if (messageEnumerator.MoveNext())
            {
                hasMore = 1;
            }
            else
            {
                hasMore = 0;
            }
            // Another message gives 296-2 = 294 and the end gives 296. With two queued messages,
            // the first pass reports one and returns 294, and the second reports the other and
            // returns 296.
            int next = hasMore * -2 + 296;
            nextState = next;
        }
        /// <summary>
        /// Writes exit code 5 and stores 173 in resumeState, so the state to continue at travels
        /// with the exit code.
        /// </summary>
        static List<ParameterDefinition> ParseParametersLeaveToFinally(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<ParameterDefinition> parameters, ref string scriptText, ref string[] lines, ref object syncRoot, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref Dictionary<string, (string, string)> annotations, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable gilScope, ref Dictionary<string, (string, string)> hints, ref bool hasHints, ref string[] hintParts, ref int partIndex, ref string part, ref Match partMatch, ref int inputCount, ref int outputCount, ref int inputIndex, ref int outputIndex, ref object defaultValue, ref string paramName, ref string paramType, ref bool isOutput, ref string access, ref string description, ref List<string> inputNames, ref object args, ref object returns, ref object returnNode, ref object returnValue, ref List<string> outputNames, ref object element, ref object elementName, ref IEnumerator elementEnumerator, ref object elementItem, ref int position, ref string name, ref bool isList, ref string typeName, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            resumeState = 173;
            List<ParameterDefinition> result = default;
            return result;
        }
        /// <summary>
        /// Sets version to null first, so a path that never assigns it leaves null behind rather
        /// than a value from an earlier call.
        /// </summary>
        static bool ParseVersionCheckInput(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref Match versionMatch, ref Version version, string versionText)
        {
            version = null;
            int hasText;
            if (string.IsNullOrWhiteSpace(versionText))
            {
                hasText = 0;
            }
            else
            {
                hasText = 1;
            }
            // Null, empty or whitespace-only text gives 0+542 = 542 and any other text gives 543.
            int next = hasText * 1 + 542;
            nextState = next;
            bool value = default;
            return value;
        }
    }
}
