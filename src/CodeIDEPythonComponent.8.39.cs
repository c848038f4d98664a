/*
 * Breaks the Python script component's work into single steps of a state machine, where each
 * static method performs one small action and writes the number of the next step into the shared
 * state variable. A caller passes every local of the routine by ref, and each step stores its
 * results into those slots, so the same variables must be passed to every step. The steps cover
 * reading the script and taking the Python GIL, splitting parsed parameters into inputs and
 * outputs, calling the script's Python callable and converting its result, and probing the
 * interpreter's version, paths and process output. Branches are encoded as arithmetic on a 0/1
 * flag rather than as if statements. A step that finishes or jumps sets exitMode, and sometimes
 * resumeState, for the caller; static fields such as pyRuntimeInfo, pythonReadyThisSolve and
 * lazily cached call sites and delegates are shared across steps and across calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Python.Runtime;
using GhostWriter.Properties;
using Microsoft.CSharp.RuntimeBinder;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step that loads the script text and takes the Python GIL before parsing begins. Its
        /// return value is always the default (null) list, because the step only fills the ref
        /// slots scriptLines, charBuffer, scriptText and gil and then moves state to 45.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ReadScriptAndAcquireGil(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> scriptParams, ref string scriptPath, ref string[] scriptLines, ref object charBuffer, ref string scriptText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator statementEnumerator, ref object statement, ref object target, ref string targetName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref IEnumerator bodyEnumerator, ref string line, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> paramTypes, ref bool flag, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object item, ref string name, ref string typeName, ref bool hasDefault, ref string access, ref string description, ref List<string> names, ref object node1, ref object node2, ref object node3, ref object node4, ref List<string> paramNames, ref object value4, ref object value5, ref IEnumerator nodeEnumerator, ref object node, ref int nameIndex, ref string currentName, ref bool found, ref string hintText, CodeIDEPythonComponent component)
        {
            // File.ReadAllLines throws if scriptPath is null, empty or names a missing file, so
            // the step never reaches the GIL acquisition in that case and no lock is left held.
            string[] fileLines = File.ReadAllLines(scriptPath);
            scriptLines = fileLines;
            // The single separator character is built from an XOR expression and reused to join
            // the lines back into one string.
            char[] separator = new char[] {
                ((char)(212 ^ 222)) };
            // The same char array is also stored in the charBuffer slot, so later steps that
            // receive charBuffer by ref see this array.
            object separatorBuffer = separator;
            charBuffer = separatorBuffer;
            ((char[])(charBuffer))[0] = ((char)(212 ^ 222));
            // Rejoining yields one text in which every original line is separated by exactly one
            // separator character; for example lines "a" and "b" become "a", separator, "b", with
            // no trailing separator.
            string joined = String.Join(new string(separator), scriptLines);
            scriptText = joined;
            // Py.GIL() blocks until this thread holds Python's global interpreter lock and returns
            // a disposable state object; storing it in gil lets a later step release the lock by
            // disposing it.
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            // State 45 is fixed here because the read and the lock acquisition have no branch.
            state = 45;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result = default(List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
            return result;
        }
        /// <summary>
        /// Branch step that compares the filled length with the capacity of a buffer and returns
        /// the default (null) string without touching the buffer itself.
        /// </summary>
        private static string CompareBufferSizes(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref uint capacity, ref uint length, ref IntPtr buffer, ref string path1, ref string path2, ref object charBuffer, ref string result)
        {
            // length below capacity gives 1 * -11 + 362 = 351; length equal to or above capacity
            // gives 0 * -11 + 362 = 362. The comparison is unsigned, so a length of 0 with any
            // nonzero capacity takes the 351 branch.
            int nextState = (length < capacity ? 1 : 0) * -11 + 362;
            state = nextState;
            string value = default(string );
            return value;
        }
        /// <summary>
        /// Branch step that checks whether a GIL state is currently stored in the gil slot.
        /// </summary>
        private static void CheckGilAcquired(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref Task initTask, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // A stored GIL state gives 0 * 1 + 225 = 225; a null slot gives 1 * 1 + 225 = 226, so
            // the two paths differ only by one.
            int nextState = ((gil != null ? 0 : 1) * 1 + 225);
            state = nextState;
        }
        /// <summary>
        /// Loop step over module entries: clears the current name, passes it with the installed set
        /// to a helper, then advances moduleEnumerator.
        /// </summary>
        private static bool ResetModuleNameAndAdvance(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string moduleName, ref string packageName, ref HashSet<string> installed, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator moduleEnumerator, ref object module, ref IEnumerator innerEnumerator, ref object item, ref string itemName, ref IDisposable disposable, ref int index, ref string currentName, ref bool succeeded, ref string message, CodeIDEPythonComponent component)
        {
            // currentName is reset to the empty string before each advance so a name from the
            // previous element cannot carry over into the helper call below.
            string empty = string.Empty;
            currentName = empty;
            ExclusiveGetCustomAttributeProps(installed, currentName);
            // MoveNext returning true gives 1 * -27 + 597 = 570, the loop body; false gives 597,
            // the step after the loop. An enumerator over an empty sequence goes straight to 597.
            int nextState = ((moduleEnumerator.MoveNext() ? 1 : 0) * -27 + 597);
            state = nextState;
            bool result = default(bool );
            return result;
        }
        /// <summary>
        /// Step that extracts the requirement list from the script text and branches on whether it
        /// is empty.
        /// </summary>
        private static bool LoadRequirements(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<string> requirements, ref object boxed, ref string requirement, ref bool allInstalled, ref Exception error, string scriptText, CodeIDEPythonComponent component)
        {
            // The list returned by the helper is stored in the requirements slot so later steps
            // can iterate it; Count is read on the next line, so a null return would throw there.
            List<string> found = FormatFullInstFormatDecimal(scriptText);
            requirements = found;
            // An empty list gives 0 * 1 + 631 = 631; any entries give 632.
            int nextState = ((requirements.Count == 0 ? 0 : 1) * 1 + 631);
            state = nextState;
            bool result = default(bool );
            return result;
        }
        /// <summary>
        /// Step that parses the interpreter's reported version string and branches on whether it
        /// parsed.
        /// </summary>
        private static bool ParsePythonVersion(ref int state, ref int exitMode, ref int resumeState, ref object boxed, ref Version version, ref Version minimumVersion, ref string message, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // Version.TryParse needs at least major.minor, so "3.9" or "3.9.7" parse and go to
            // 531, while "3" or a null string fail, leave version null and go to 1 * 2 + 533 =
            // 533.
            int nextState = ((Version.TryParse(info.PythonVersion, out version) ? 0 : 1) * 2 + 531);
            state = nextState;
            bool result = default(bool );
            return result;
        }
        /// <summary>
        /// Step that asks the component to parse its script parameters and divides the result into
        /// the inputParams and outputParams slots before moving to state 190.
        /// </summary>
        private static void SplitScriptParams(ref int state, ref int exitMode, ref int resumeState, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParams, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParams, ref int inputCount, ref int index, ref Type paramType, ref IGH_Param existingParam, ref IGH_Param newParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // The parsed list is kept on the component in DestroyStructureN, which later steps
            // index by position, so it must be set before those steps run.
            component.DestroyStructureN = component.ParseScriptParams();
            // Each predicate delegate is created on first use and kept in a static field, so later
            // calls reuse the same instance; ToList makes inputParams a separate list, so later
            // changes to DestroyStructureN do not change it.
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs = (component.DestroyStructureN.Where<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>((CodeIDEPythonComponent.PrepareConstrainedRegionsNoAsyncCurrentCulture.LegalBlockSizesgetTypeLibrary ?? (CodeIDEPythonComponent.PrepareConstrainedRegionsNoAsyncCurrentCulture.LegalBlockSizesgetTypeLibrary = new Func<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap, bool>(CodeIDEPythonComponent.PrepareConstrainedRegionsNoAsyncCurrentCulture.NativeMethodsCallElement.UseDllDirectoryForDependenciesIsProperty)))).ToList<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>());
            inputParams = inputs;
            // The second filter uses its own cached predicate and also copies into a new list; an
            // element can appear in both lists, in one, or in neither, depending on the two
            // predicates.
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs = (component.DestroyStructureN.Where<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>((CodeIDEPythonComponent.PrepareConstrainedRegionsNoAsyncCurrentCulture.GetPublicKeyStringIV ?? (CodeIDEPythonComponent.PrepareConstrainedRegionsNoAsyncCurrentCulture.GetPublicKeyStringIV = new Func<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap, bool>(CodeIDEPythonComponent.PrepareConstrainedRegionsNoAsyncCurrentCulture.NativeMethodsCallElement.ProviderTypeGetDeclaredProperty)))).ToList<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>());
            outputParams = outputs;
            state = 190;
        }
        /// <summary>
        /// Terminal step that ends the routine with false.
        /// </summary>
        private static bool FinishWithFalse(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string packageName, ref object boxed, ref HashSet<string> installed, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute enumeratorState, ref IEnumerator<string> nameEnumerator, ref string name, ref string normalized, ref bool result, CodeIDEPythonComponent component)
        {
            bool value = false;
            // exitMode 0 is set together with the returned value, so the caller takes false as the
            // final result.
            exitMode = 0;
            return value;
        }
        /// <summary>
        /// Step that leaves the parse loop by setting exitMode to 3 and returning the default
        /// (null) list.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> LeaveParseLoop(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> scriptParams, ref string scriptPath, ref string[] scriptLines, ref object charBuffer, ref string scriptText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator statementEnumerator, ref object statement, ref object target, ref string targetName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref IEnumerator bodyEnumerator, ref string line, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> paramTypes, ref bool flag, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object item, ref string name, ref string typeName, ref bool hasDefault, ref string access, ref string description, ref List<string> names, ref object node1, ref object node2, ref object node3, ref object node4, ref List<string> paramNames, ref object value4, ref object value5, ref IEnumerator nodeEnumerator, ref object node, ref int nameIndex, ref string currentName, ref bool found, ref string hintText, CodeIDEPythonComponent component)
        {
            exitMode = 3;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result = default(List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
            return result;
        }
        /// <summary>
        /// Loop-bound step for scanning output lines by index.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckLineIndex(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref bool found, ref List<string> candidates, ref string output, ref object boxed, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string> paths, ref List<string> searchPaths, ref IEnumerator<string> pathEnumerator, ref string path, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo result, string pythonExe, CodeIDEPythonComponent component)
        {
            // An index still inside the array gives 1 * -4 + 488 = 484, the loop body; for example
            // lineIndex 2 with 5 lines goes to 484, and lineIndex 5 goes to 488. An empty array
            // goes to 488 at once.
            int nextState = ((lineIndex < lines.Length ? 1 : 0) * -4 + 488);
            state = nextState;
            CodeIDEPythonComponent.PyRuntimeInfo value = default(CodeIDEPythonComponent.PyRuntimeInfo );
            return value;
        }
        /// <summary>
        /// Step that derives the directory containing the interpreter executable and branches on
        /// whether one exists.
        /// </summary>
        private static string GetExecutableDirectory(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator matchEnumerator, ref string executablePath, ref string output, ref string directory, ref string version, ref string libPath, ref string dllName, ref IDisposable disposable)
        {
            // Path.GetDirectoryName returns null for a null path or a root such as "C:\", and an
            // empty string for a bare file name such as "python.exe".
            string parent = Path.GetDirectoryName(executablePath);
            directory = parent;
            // A non-null directory gives 431; null gives 1 * 4 + 431 = 435. An empty string is not
            // null, so a bare file name still takes the 431 branch.
            int nextState = ((directory != null ? 0 : 1) * 4 + 431);
            state = nextState;
            string result = default(string );
            return result;
        }
        /// <summary>
        /// Step that builds the full path of the runtime library from the runtime info and branches
        /// on whether a candidate file exists.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CombineRuntimeDllPath(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo cached, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllCandidate, ref string combinedDllPath, ref string pythonHome, ref Exception error, ref string message, string pythonExe, bool force)
        {
            // Path.Combine returns VersionDll alone when it is already a rooted path, and
            // otherwise joins it under PythonLib; both fields must be non-null or Combine throws.
            string combined = Path.Combine(info.PythonLib, info.VersionDll);
            combinedDllPath = combined;
            // The existence check reads the dllCandidate slot, not the path just combined: an
            // existing file gives 515 and a missing one gives 516.
            int nextState = (File.Exists(dllCandidate) ? 0 : 1) * 1 + 515;
            state = nextState;
            CodeIDEPythonComponent.PyRuntimeInfo result = default(CodeIDEPythonComponent.PyRuntimeInfo );
            return result;
        }
        /// <summary>
        /// Branch step on whether the cached runtime info carries a sys.path value.
        /// </summary>
        private static void CheckSysPath(ref int state, ref int exitMode, ref int resumeState, ref object boxed, ref string sysPath, ref CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection closure, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // A null or empty SysPath gives 1 * 1 + 342 = 343; any text gives 342. A null
            // pyRuntimeInfo itself would throw here, so earlier steps must have filled it.
            int nextState = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 342);
            state = nextState;
        }
        /// <summary>
        /// Step that sets exitMode to 4 with resumeState 173, so the caller has a recorded step to
        /// continue at rather than the one in state.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ResumeAfterParse(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> scriptParams, ref string scriptPath, ref string[] scriptLines, ref object charBuffer, ref string scriptText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator statementEnumerator, ref object statement, ref object target, ref string targetName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref IEnumerator bodyEnumerator, ref string line, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> paramTypes, ref bool flag, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object item, ref string name, ref string typeName, ref bool hasDefault, ref string access, ref string description, ref List<string> names, ref object node1, ref object node2, ref object node3, ref object node4, ref List<string> paramNames, ref object value4, ref object value5, ref IEnumerator nodeEnumerator, ref object node, ref int nameIndex, ref string currentName, ref bool found, ref string hintText, CodeIDEPythonComponent component)
        {
            exitMode = 4;
            resumeState = 173;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result = default(List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
            return result;
        }
        /// <summary>
        /// Step that checks whether the parameter name at nameIndex already has an entry in
        /// paramTypes.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> CheckKnownParamName(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> scriptParams, ref string scriptPath, ref string[] scriptLines, ref object charBuffer, ref string scriptText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator statementEnumerator, ref object statement, ref object target, ref string targetName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref IEnumerator bodyEnumerator, ref string line, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> paramTypes, ref bool flag, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object item, ref string name, ref string typeName, ref bool hasDefault, ref string access, ref string description, ref List<string> names, ref object node1, ref object node2, ref object node3, ref object node4, ref List<string> paramNames, ref object value4, ref object value5, ref IEnumerator nodeEnumerator, ref object node, ref int nameIndex, ref string currentName, ref bool found, ref string hintText, CodeIDEPythonComponent component)
        {
            // A known name gives 176 and an unknown one gives 177. paramNames[nameIndex] throws if
            // nameIndex is outside the list, so the index must be checked before this step.
            int nextState = ((paramTypes.ContainsKey(paramNames[nameIndex]) ? 0 : 1) * 1 + 176);
            state = nextState;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result = default(List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
            return result;
        }
        /// <summary>
        /// Step that branches on whether the parameter at index in the component's parsed list is
        /// an output.
        /// </summary>
        private static void CheckParamIsOutput(ref int state, ref int exitMode, ref int resumeState, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParams, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParams, ref int inputCount, ref int index, ref Type paramType, ref IGH_Param existingParam, ref IGH_Param newParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object boxed, CodeIDEPythonComponent component)
        {
            // An output gives 1 * 6 + 196 = 202; an input gives 196. The index refers to
            // DestroyStructureN, so it must be set by the parsing step first.
            int nextState = ((component.DestroyStructureN[index].IsOutput ? 1 : 0) * 6 + 196);
            state = nextState;
        }
        /// <summary>
        /// Terminal step that returns the succeeded flag accumulated by earlier steps.
        /// </summary>
        private static bool ReturnSucceeded(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string moduleName, ref string packageName, ref HashSet<string> installed, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator moduleEnumerator, ref object module, ref IEnumerator innerEnumerator, ref object item, ref string itemName, ref IDisposable disposable, ref int index, ref string currentName, ref bool succeeded, ref string message, CodeIDEPythonComponent component)
        {
            bool result = succeeded;
            // exitMode 0 marks the returned flag as the final result.
            exitMode = 0;
            return result;
        }
        /// <summary>
        /// Step that refreshes the component's cached script object and calls it as a Python
        /// callable with the prepared positional tuple and keyword dictionary.
        /// </summary>
        private static void InvokeScriptFunction(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object boxed, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParams, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParams, ref object[] args, ref int argIndex, ref int paramIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericMethod, ref object tree, ref Type treeType, ref object treeValue, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int kwIndex, ref bool hasArgs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The cache is refreshed before the field is read on the next line, so the call uses
            // the object produced by that refresh.
            component.UpdateCacheScriptObject();
            // PyObject.Invoke passes argTuple as positional arguments and kwargs as keyword
            // arguments; a Python exception raised by the script surfaces as a PythonException
            // here.
            PyObject invoked = ((PyObject)component.FormKDStringIdsSize).Invoke(argTuple, kwargs);
            result = invoked;
            // More than one output gives (1 - 1) * -1 * 10 + 264 = 264, the path for several
            // results; zero or one output gives (0 - 1) * -1 * 10 + 264 = 274.
            int nextState = (((outputParams.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 264);
            state = nextState;
        }
        /// <summary>
        /// Step that waits for the initialization task, marks Python as ready for this solve, and
        /// branches on a cached Python object.
        /// </summary>
        private static void CompleteInitialization(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref Task initTask, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // GetAwaiter().GetResult() blocks until initTask completes and rethrows its original
            // exception directly rather than wrapped in an AggregateException.
            TaskAwaiter taskAwaiter = initTask.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            // The ready flag is set only after GetResult returns, so a failed initialization
            // leaves it unchanged.
            pythonReadyThisSolve = true;
            // A null cached object gives 1 * 1 + 221 = 222; a present one gives 221.
            int nextState = (((removeProgressChangedsetShortTimePattern == (PyObject)null ? 1 : 0) * 1) + 221);
            state = nextState;
        }
        /// <summary>
        /// Branch step on whether runtime information has already been gathered.
        /// </summary>
        private static string CheckRuntimeInfoAvailable(ref int state, ref int exitMode, ref int resumeState, ref object boxed, ref string pythonExe, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            // Existing info gives 609; a null pyRuntimeInfo gives 610.
            int nextState = ((pyRuntimeInfo != null ? 0 : 1) * 1 + 609);
            state = nextState;
            string result = default(string );
            return result;
        }
        /// <summary>
        /// Step that sets exitMode to 4 with resumeState 298, so the caller continues at the
        /// recorded step after the message loop.
        /// </summary>
        private static void ResumeAfterMessages(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            exitMode = 4;
            resumeState = 298;
        }
        /// <summary>
        /// Step that leaves the parse loop by setting exitMode to 3 and returning the default
        /// (null) list.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ExitParseLoop(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> scriptParams, ref string scriptPath, ref string[] scriptLines, ref object charBuffer, ref string scriptText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator statementEnumerator, ref object statement, ref object target, ref string targetName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref IEnumerator bodyEnumerator, ref string line, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> paramTypes, ref bool flag, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object item, ref string name, ref string typeName, ref bool hasDefault, ref string access, ref string description, ref List<string> names, ref object node1, ref object node2, ref object node3, ref object node4, ref List<string> paramNames, ref object value4, ref object value5, ref IEnumerator nodeEnumerator, ref object node, ref int nameIndex, ref string currentName, ref bool found, ref string hintText, CodeIDEPythonComponent component)
        {
            exitMode = 3;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result = default(List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
            return result;
        }
        /// <summary>
        /// Step that runs the base class's pre-solve work and then branches on whether runtime info
        /// exists.
        /// </summary>
        private static void RunBaseBeforeSolve(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref Task initTask, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).BeforeSolveInstance();
            // Existing info gives 233; a null pyRuntimeInfo gives 234.
            int nextState = ((pyRuntimeInfo != null ? 0 : 1) * 1 + 233);
            state = nextState;
        }
        /// <summary>
        /// Branch step on whether a file search enumerator was created.
        /// </summary>
        private static string CheckSearchEnumerator(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<string> candidates, ref string path, ref string output, ref object boxed, ref string pathVariable, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] directories, ref int directoryIndex, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> searchEnumerator, ref string fullPath, ref string result)
        {
            // A non-null searchEnumerator gives 409; null gives 410.
            int nextState = ((searchEnumerator != null ? 0 : 1) * 1 + 409);
            state = nextState;
            string value = default(string );
            return value;
        }
        /// <summary>
        /// Step that writes one Python value to a single output of the component.
        /// </summary>
        private static void SetSingleOutput(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
        {
            // AsManagedObject with typeof(object) asks the Python bridge for a CLR object of any
            // type, so the stored value keeps whatever CLR type the conversion produces.
            object managed = pyValue.AsManagedObject(typeof(object));
            value = managed;
            // SetData stores the converted value at outputIndex of the data access object, and
            // exitMode 0 then ends the routine.
            dataAccess.SetData(outputIndex, value);
            exitMode = 0;
        }
        /// <summary>
        /// Step that reads a member of the current statement through a dynamic call site, treats
        /// the result as an IEnumerable, and keeps its enumerator in bodyEnumerator before moving
        /// to state 141.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> EnumerateStatementBody(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> scriptParams, ref string scriptPath, ref string[] scriptLines, ref object charBuffer, ref string scriptText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator statementEnumerator, ref object statement, ref object target, ref string targetName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref IEnumerator bodyEnumerator, ref string line, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> paramTypes, ref bool flag, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object item, ref string name, ref string typeName, ref bool hasDefault, ref string access, ref string description, ref List<string> names, ref object node1, ref object node2, ref object node3, ref object node4, ref List<string> paramNames, ref object value4, ref object value5, ref IEnumerator nodeEnumerator, ref object node, ref int nameIndex, ref string currentName, ref bool found, ref string hintText, CodeIDEPythonComponent component)
        {
            // The conversion call site and its target delegate are read from a static cache, so
            // every call reuses one binder.
            Func<CallSite, object, IEnumerable> convertTarget = CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.SetAuditRuleCommonPrograms.Target;
            CallSite<Func<CallSite, object, IEnumerable>> convertSite = CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.SetAuditRuleCommonPrograms;
            object memberBuffer;
            // The member-read call site is built only on the first call; later calls find the
            // static field set and skip the block.
            if (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.QUOTALIMITSGac == null)
            {
                // Zero flags means the binder uses no special binding options.
                int flags = 0;
                // The member name is assembled from XOR expressions and passed unchanged to the
                // binder.
                char[] memberName = new char[] {
                    ((char)(85 ^ 55)),
                    ((char)(192 ^ 175)),
                    ((char)(50 ^ 86)),
                    ((char)(31 ^ 102)) 
                };
                // The same array is also stored in the charBuffer slot, so other steps see it
                // through that ref.
                memberBuffer = memberName;
                charBuffer = memberBuffer;
                ((char[])(charBuffer))[0] = ((char)(85 ^ 55));
                ((char[])(charBuffer))[1] = ((char)(192 ^ 175));
                ((char[])(charBuffer))[2] = ((char)(50 ^ 86));
                ((char[])(charBuffer))[3] = ((char)(31 ^ 102));
                // Binder.GetMember builds a call site that reads the named member from one
                // argument at run time, with CodeIDEPythonComponent as the access context.
                CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.QUOTALIMITSGac = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember((CSharpBinderFlags)flags, new string(memberName), typeof(CodeIDEPythonComponent), (IEnumerable<CSharpArgumentInfo>)new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, (string)null) }));
            }
            // The member is read from statement through the cached site, converted to IEnumerable
            // by the second site, and enumerated; a missing member or a non-enumerable value
            // throws a RuntimeBinderException here.
            IEnumerator enumerator = convertTarget((CallSite)convertSite, CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.QUOTALIMITSGac.Target((CallSite)CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.QUOTALIMITSGac, statement)).GetEnumerator();
            bodyEnumerator = enumerator;
            state = 141;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result = default(List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
            return result;
        }
        /// <summary>
        /// Step that branches on the exit code of the finished interpreter process.
        /// </summary>
        private static string CheckProcessExitCode(ref int state, ref int exitMode, ref int resumeState, ref object boxed, ref string pythonExe, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            // A nonzero exit code gives 623 and exit code 0 gives 624. Process.ExitCode throws
            // InvalidOperationException if the process has not exited, so an earlier step must
            // wait for it.
            int nextState = ((runningProcess.ExitCode != 0 ? 0 : 1) * 1 + 623);
            state = nextState;
            string result = default(string );
            return result;
        }
        /// <summary>
        /// Loop step that advances the node enumerator.
        /// </summary>
        private static List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> AdvanceNodeEnumerator(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> scriptParams, ref string scriptPath, ref string[] scriptLines, ref object charBuffer, ref string scriptText, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator statementEnumerator, ref object statement, ref object target, ref string targetName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref IEnumerator bodyEnumerator, ref string line, ref string hintName, ref string hintType, ref IDisposable disposable, ref Dictionary<string, (string, string)> paramTypes, ref bool flag, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count1, ref int count2, ref int count3, ref int count4, ref object item, ref string name, ref string typeName, ref bool hasDefault, ref string access, ref string description, ref List<string> names, ref object node1, ref object node2, ref object node3, ref object node4, ref List<string> paramNames, ref object value4, ref object value5, ref IEnumerator nodeEnumerator, ref object node, ref int nameIndex, ref string currentName, ref bool found, ref string hintText, CodeIDEPythonComponent component)
        {
            // MoveNext returning true gives 1 * -4 + 161 = 157, the loop body; false gives 161,
            // the step after the loop.
            int nextState = ((nodeEnumerator.MoveNext() ? 1 : 0) * -4 + 161);
            state = nextState;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result = default(List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
            return result;
        }
        /// <summary>
        /// Terminal step that ends the path search with no result.
        /// </summary>
        private static string ReturnNoPath(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<string> candidates, ref string path, ref string output, ref object boxed, ref string pathVariable, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] directories, ref int directoryIndex, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> searchEnumerator, ref string fullPath, ref string result)
        {
            // exitMode 0 together with a null return tells the caller that no path was found.
            exitMode = 0;
            return null;
        }
    }
}
