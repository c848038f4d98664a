/*
 * Steps of a flattened state machine for a Grasshopper component that runs Python code through
 * Python.NET. Each static method does one small action on locals passed by reference, then writes
 * the number of the next step into `state`. Where there are two successors, it picks one by
 * turning a boolean into 0 or 1 and scaling that into an offset from a base number. The steps
 * convert Python results to managed objects, locate a Python runtime and read its probe output,
 * rebuild output parameters from component.getReferencedAssemblyLastEvent, read annotations and
 * argument names, and call the Python object held in component.PurgecParams. A step sees only what
 * earlier steps stored in the shared ref locals, so the order in which states run matters; `exit`
 * and `resume` report when a run stops or where it picks up again.
 */
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Microsoft.Win32;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ParamInfo = System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure;
using SearchContext = System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Converts the Python item under itemEnumerator to targetType, appends it to converted,
        /// and advances the enumerator. The enumerator must already sit on a valid item when this
        /// step is entered, because Current is read before MoveNext.
        /// </summary>
        private static void ConvertNextOutputItem(ref int state, ref int exit, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<object> results, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref dynamic current, ref dynamic scratch, PyObject pyResult, IGH_DataAccess access, int outputIndex)
        {
           dynamic value;
           // AsManagedObject performs the Python.NET conversion to targetType; a value that cannot
           // be converted raises there and no item is added.
           value = itemEnumerator.Current.AsManagedObject(targetType);
           // The value also stays in `current`, so later steps can still see the last converted
           // item.
           current = value;
           converted.Add(current);
           bool hasNext;
           // MoveNext here decides whether the loop continues. Reading Current before this call
           // keeps the first item from being skipped.
           hasNext = itemEnumerator.MoveNext();
           int flag;
           flag = hasNext ? 1 : 0;
           int step;
           // hasNext true gives step -2, so next is 304 and the loop goes on; false gives step 0,
           // so next is 306 and the loop ends.
           step = flag * -2;
           int next;
           next = 306 + step;
           state = next; return; 
        }

        /// <summary>
        /// Ends the runtime search with exit code 1 and returns the type's default value without
        /// touching `state` or any of the search locals.
        /// </summary>
        private static PyRuntimeInfo ExitRuntimeSearch(ref int state, ref int exit, ref int resume, Exception error, ref bool found, ref List<string> candidates, ref string path, ref dynamic scratch, ref string[] entries, ref int entryIndex, ref string entry, ref string candidate, ref List<string> searchDirs, ref List<string> exePaths, ref IEnumerator<string> dirEnumerator, ref string dir, ref string exePath, ref PyRuntimeInfo info, ref string message, ref PyRuntimeInfo result, string preferredPath, CodeIDEPythonComponent component) { exit = 1; return default; }

        /// <summary>
        /// Copies the resolved DLL path into info, then branches on resolveDll: true gives 520 + 1
        /// = 521, false gives 520.
        /// </summary>
        private static PyRuntimeInfo ApplyResolvedDllPath(ref int state, ref int exit, ref int resume, Exception error, ref dynamic buffer, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo cached, ref string[] lines, ref PyRuntimeInfo info, ref string dllName, ref string dllPath, ref string libDir, ref Exception failure, ref string text, string pythonExe, bool resolveDll)
        {
           // Keeps dllPath in info even when the flag sends control down the 520 branch, so both
           // successors see the same path.
           info.PythonDllPath = dllPath;
           int flag;
           flag = resolveDll ? 1 : 0;
           int step;
           step = flag * 1;
           int next;
           next = 520 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Swaps the output parameter at outputPosition for a new instance of outputType, built
        /// from the definition at definitionIndex, and keeps the slot index unchanged.
        /// </summary>
        private static void ReplaceOutputParam(ref int state, ref int exit, ref int resume, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param oldInput, ref int outputPosition, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param oldOutput, ref dynamic scratch, CodeIDEPythonComponent component)
        {
           // The old parameter is unregistered before the new one is registered, so the slot is
           // free and RegisterOutputParam can insert at the same position without shifting the
           // other outputs.
           component.Params.UnregisterOutputParameter(component.Params.Output[outputPosition], true);
           dynamic created;
           // Activator.CreateInstance needs outputType to have a public parameterless constructor;
           // the cast on the next line throws InvalidCastException if the type does not implement
           // IGH_Param.
           created = Activator.CreateInstance(outputType);
           outputParam = (IGH_Param)created;
           ((IGH_InstanceDescription)outputParam).Name = component.getReferencedAssemblyLastEvent[definitionIndex].Name;
           ((IGH_InstanceDescription)outputParam).NickName = component.getReferencedAssemblyLastEvent[definitionIndex].Name;
           ((IGH_InstanceDescription)outputParam).Description = component.getReferencedAssemblyLastEvent[definitionIndex].Description;
           // The definition's Name is used for both Name and NickName on the lines above, so the
           // canvas label and full name match. Access carries over the item, list or tree setting.
           outputParam.Access = component.getReferencedAssemblyLastEvent[definitionIndex].Access;
           // Registering at outputPosition puts the new parameter back where the old one was, so
           // wires and indices by position stay aligned.
           component.Params.RegisterOutputParam(outputParam, outputPosition);
           // Always continues at 211, whatever the outcome of the swap.
           state = 211; return; 
        }

        /// <summary>
        /// The dictionary indexer adds a new key or overwrites an existing one, so storing a
        /// duplicate key keeps only the latest value. The step then ends with exit code 0.
        /// </summary>
        private static void StoreValue(ref int state, ref int exit, ref int resume, string value, Dictionary<string, dynamic> values, string key) { values[key] = value; exit = 0; return; }

        /// <summary>
        /// Checks whether annotationEnumerator needs disposing before the annotation loop is left.
        /// </summary>
        private static List<ParamInfo> PrepareAnnotationDisposal(ref int state, ref int exit, ref int resume, Exception error, ref List<ParamInfo> result, ref string source, ref string[] sourceLines, ref dynamic module, ref string line, ref Py.GILState gil, ref dynamic scope, ref dynamic globals, ref dynamic function, ref IEnumerator memberEnumerator, ref dynamic member, ref dynamic memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref dynamic annotation, ref string annotationName, ref string annotationType, ref bool isList, ref string paramName, ref string paramDescription, ref List<string> argNames, ref dynamic code, ref dynamic varNames, ref dynamic argCount, ref dynamic defaults, ref List<string> returnNames, ref dynamic annotations, ref dynamic annotationItems, ref IEnumerator annotationEnumerator, ref dynamic annotationEntry, ref int argIndex, ref string argName, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
           IDisposable asDisposable;
           // Only some enumerators implement IDisposable, so the `as` cast yields null for the
           // others instead of throwing.
           asDisposable = annotationEnumerator as IDisposable;
           disposable = asDisposable;
           bool isNull;
           isNull = disposable == null;
           int flag;
           flag = isNull ? 1 : 0;
           int step;
           step = flag * 1;
           int next;
           // A null disposable gives 163 + 1 = 164, skipping disposal; a disposable enumerator
           // gives 163.
           next = 163 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Moves `directory` one level up, toward the filesystem root.
        /// </summary>
        private static string MoveToParentDirectory(ref int state, ref int exit, ref int resume, Exception error, ref List<string> candidates, ref string result, ref string directory, ref dynamic scratch, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string envPath, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string subDir, ref string found)
        {
           string parent;
           // Path.GetDirectoryName returns null at a root. For example, "C:\a\b" becomes "C:\a",
           // then "C:\", then null.
           parent = Path.GetDirectoryName(directory);
           directory = parent;
           bool isEmpty;
           isEmpty = string.IsNullOrEmpty(directory);
           int flag;
           flag = isEmpty ? 1 : 0;
           int step;
           step = flag * 1;
           int next;
           // A null or empty parent gives 389 + 1 = 390, ending the upward walk; any real parent
           // gives 389.
           next = 389 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Calls Dispose on the enumerator that PrepareAnnotationDisposal found to be disposable,
        /// then ends with exit code 3. disposable must be non-null here.
        /// </summary>
        private static List<ParamInfo> DisposeAnnotationEnumerator(ref int state, ref int exit, ref int resume, Exception error, ref List<ParamInfo> result, ref string source, ref string[] sourceLines, ref dynamic module, ref string line, ref Py.GILState gil, ref dynamic scope, ref dynamic globals, ref dynamic function, ref IEnumerator memberEnumerator, ref dynamic member, ref dynamic memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref dynamic annotation, ref string annotationName, ref string annotationType, ref bool isList, ref string paramName, ref string paramDescription, ref List<string> argNames, ref dynamic code, ref dynamic varNames, ref dynamic argCount, ref dynamic defaults, ref List<string> returnNames, ref dynamic annotations, ref dynamic annotationItems, ref IEnumerator annotationEnumerator, ref dynamic annotationEntry, ref int argIndex, ref string argName, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component) { disposable.Dispose(); exit = 3; return default; }

        /// <summary>
        /// Resets the probe text to an empty string by building it from a zero-length char array.
        /// buffer holds that array afterward.
        /// </summary>
        private static PyRuntimeInfo ClearProbeText(ref int state, ref int exit, ref int resume, Exception error, ref dynamic buffer, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo cached, ref string[] lines, ref PyRuntimeInfo info, ref string dllName, ref string dllPath, ref string libDir, ref Exception failure, ref string text, string pythonExe, bool resolveDll)
        {
           dynamic chars;
           chars = new char[0];
           buffer = chars;
           // new string on an empty char array yields "", not null, so later IsNullOrEmpty checks
           // treat the text as empty.
           text = new string((char[])buffer);
           state = 506; return default; 
        }

        /// <summary>
        /// Advances through `entries` by index.
        /// </summary>
        private static PyRuntimeInfo AdvanceRuntimeEntry(ref int state, ref int exit, ref int resume, Exception error, ref bool found, ref List<string> candidates, ref string path, ref dynamic scratch, ref string[] entries, ref int entryIndex, ref string entry, ref string candidate, ref List<string> searchDirs, ref List<string> exePaths, ref IEnumerator<string> dirEnumerator, ref string dir, ref string exePath, ref PyRuntimeInfo info, ref string message, ref PyRuntimeInfo result, string preferredPath, CodeIDEPythonComponent component)
        {
           int nextIndex;
           nextIndex = entryIndex + 1;
           entryIndex = nextIndex;
           bool hasMore;
           // Example: with three entries and entryIndex going from 2 to 3, hasMore is false.
           hasMore = entryIndex < entries.Length;
           int flag;
           flag = hasMore ? 1 : 0;
           int step;
           step = flag * -4;
           int next;
           // More entries gives 488 - 4 = 484, which continues the loop; past the end gives 488.
           next = 488 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Ends the run with exit code 0 and returns `result` as it stands.
        /// </summary>
        private static string ReturnResult(ref int state, ref int exit, ref int resume, Exception error, ref uint size, ref uint needed, ref nint buffer, ref string text, ref string fallback, ref dynamic scratch, ref string result) { string value; value = result; exit = 0; return value; }
        /// <summary>
        /// Branches only on whether the named static field is set: non-null gives 593, null gives
        /// 592.
        /// </summary>
        private static bool CheckFirstCallSite(ref int state, ref int exit, ref int resume, Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref dynamic ast, ref dynamic tree, ref dynamic node, ref dynamic nodeName, ref IEnumerator nodeEnumerator, ref dynamic child, ref IEnumerator childEnumerator, ref dynamic alias, ref string aliasName, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string root, CodeIDEPythonComponent component)
        {
           int flag;
           flag = ArgRegKeyDelHiveTypeUnloadedException.setNumberDecimalDigitsPermissionSetXmlSegment == null ? 0 : 1;
           int step;
           step = flag * 1;
           int next;
           next = 592 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Reads a value from `code` through a dynamic call site and stores it in argCount.
        /// </summary>
        private static List<ParamInfo> ReadArgumentCount(ref int state, ref int exit, ref int resume, Exception error, ref List<ParamInfo> result, ref string source, ref string[] sourceLines, ref dynamic module, ref string line, ref Py.GILState gil, ref dynamic scope, ref dynamic globals, ref dynamic function, ref IEnumerator memberEnumerator, ref dynamic member, ref dynamic memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref dynamic annotation, ref string annotationName, ref string annotationType, ref bool isList, ref string paramName, ref string paramDescription, ref List<string> argNames, ref dynamic code, ref dynamic varNames, ref dynamic argCount, ref dynamic defaults, ref List<string> returnNames, ref dynamic annotations, ref dynamic annotationItems, ref IEnumerator annotationEnumerator, ref dynamic annotationEntry, ref int argIndex, ref string argName, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
           dynamic count;
           // A call site's Target delegate takes the site itself as its first argument, which is
           // why the site is passed to its own Target.
           count = FullVersionAlreadyInstalled.setZoneThreadTransfer.Target((CallSite)FullVersionAlreadyInstalled.setZoneThreadTransfer, code);
           argCount = count;
           bool isNull;
           isNull = FullVersionAlreadyInstalled.setPercentPositivePatternInsert == null;
           int flag;
           flag = isNull ? 0 : 1;
           int step;
           step = flag * 1;
           int next;
           // Branches on whether the next call site field is set: non-null gives 119, null gives
           // 118.
           next = 118 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Sends control to 305 unconditionally. List&lt;dynamic&gt; and List&lt;object&gt; are the
        /// same runtime type, so these lists are interchangeable with the ones
        /// ConvertNextOutputItem uses.
        /// </summary>
        private static void ContinueOutputConversion(ref int state, ref int exit, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<dynamic> results, ref Type targetType, ref List<dynamic> converted, ref List<PyObject>.Enumerator itemEnumerator, ref dynamic current, ref dynamic scratch, PyObject pyResult, IGH_DataAccess access, int outputIndex) { state = 305; return; }
        /// <summary>
        /// Ends with exit code 0 without using `process`.
        /// </summary>
        private static void ExitProcessHandler(ref int state, ref int exit, ref int resume, Exception error, Process process) { exit = 0; return; }

        /// <summary>
        /// Calls the Python callable held in component.PurgecParams, then branches on the number of
        /// outputs.
        /// </summary>
        private static void InvokeFunction(ref int state, ref int exit, ref int resume, Exception error, ref dynamic scratch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref dynamic[] values, ref int index, ref int count, ref dynamic value, ref Type valueType, ref dynamic converted, ref MethodInfo method, ref dynamic[] methodArgs, ref MethodInfo genericMethod, ref dynamic list, ref Type elementType, ref dynamic item, ref MethodInfo castMethod, ref dynamic[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasInput, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
           PyObject callResult;
           // Invoke passes argsTuple as positional arguments and kwargs as keyword arguments.
           // Python.NET requires the GIL to be held while calling into Python, and a Python error
           // surfaces as a PythonException.
           callResult = ((PyObject)component.PurgecParams).Invoke(argsTuple, kwargs);
           pyResult = callResult;
           int flag;
           // The raw result is stored before branching, so both successors read it from pyResult.
           flag = outputs.Count > 1 ? 1 : 0;
           int shifted;
           shifted = flag + -1;
           int inverted;
           inverted = shifted * -1;
           int step;
           step = inverted * 10;
           int next;
           // With more than one output, flag 1 becomes shifted 0, inverted 0 and step 0, giving
           // 264. With zero or one output, flag 0 becomes -1, then 1, then 10, giving 274.
           next = 264 + step;
           state = next; return; 
        }

        /// <summary>
        /// Moves to the next output definition in component.getReferencedAssemblyLastEvent.
        /// </summary>
        private static void AdvanceOutputDefinition(ref int state, ref int exit, ref int resume, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param oldInput, ref int outputPosition, ref int definitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param oldOutput, ref dynamic scratch, CodeIDEPythonComponent component)
        {
           int nextIndex;
           nextIndex = definitionIndex + 1;
           definitionIndex = nextIndex;
           bool hasMore;
           // The bound is re-read from the list on every pass, so it tracks the list's current
           // Count.
           hasMore = definitionIndex < component.getReferencedAssemblyLastEvent.Count;
           int flag;
           flag = hasMore ? 1 : 0;
           int step;
           step = flag * -9;
           int next;
           // More definitions gives 214 - 9 = 205, which loops back; past the end gives 214.
           next = 214 + step;
           state = next; return; 
        }

        /// <summary>
        /// Resets `index` to zero before a new pass, then branches on whether the named static
        /// field is set: non-null gives 590, null gives 589.
        /// </summary>
        private static bool ResetIndexAndCheckSite(ref int state, ref int exit, ref int resume, Exception error, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref dynamic ast, ref dynamic tree, ref dynamic node, ref dynamic nodeName, ref IEnumerator nodeEnumerator, ref dynamic child, ref IEnumerator childEnumerator, ref dynamic alias, ref string aliasName, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string root, CodeIDEPythonComponent component)
        {
           int start;
           start = 0;
           index = start;
           int flag;
           flag = ArgRegKeyDelHiveTypeUnloadedException.DateMarshalerResetAbort == null ? 0 : 1;
           int step;
           step = flag * 1;
           int next;
           next = 589 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Checks for a Python callable before any call is made.
        /// </summary>
        private static void CheckFunction(ref int state, ref int exit, ref int resume, Exception error, ref dynamic scratch, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref dynamic[] values, ref int index, ref int count, ref dynamic value, ref Type valueType, ref dynamic converted, ref MethodInfo method, ref dynamic[] methodArgs, ref MethodInfo genericMethod, ref dynamic list, ref Type elementType, ref dynamic item, ref MethodInfo castMethod, ref dynamic[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasInput, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
           int flag;
           flag = component.PurgecParams == null ? 0 : 1;
           int step;
           step = flag * 1;
           int next;
           // A non-null component.PurgecParams gives 263; null gives 262, so the null case has its
           // own successor.
           next = 262 + step;
           state = next; return; 
        }

        /// <summary>
        /// Obtains the annotation items from `annotations` through a dynamic call site and keeps
        /// them in annotationItems.
        /// </summary>
        private static List<ParamInfo> ReadAnnotationItems(ref int state, ref int exit, ref int resume, Exception error, ref List<ParamInfo> result, ref string source, ref string[] sourceLines, ref dynamic module, ref string line, ref Py.GILState gil, ref dynamic scope, ref dynamic globals, ref dynamic function, ref IEnumerator memberEnumerator, ref dynamic member, ref dynamic memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref dynamic annotation, ref string annotationName, ref string annotationType, ref bool isList, ref string paramName, ref string paramDescription, ref List<string> argNames, ref dynamic code, ref dynamic varNames, ref dynamic argCount, ref dynamic defaults, ref List<string> returnNames, ref dynamic annotations, ref dynamic annotationItems, ref IEnumerator annotationEnumerator, ref dynamic annotationEntry, ref int argIndex, ref string argName, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
           dynamic items;
           items = FullVersionAlreadyInstalled.TrimFreeIsAutoClass.Target((CallSite)FullVersionAlreadyInstalled.TrimFreeIsAutoClass, annotations);
           annotationItems = items;
           bool isNull;
           isNull = FullVersionAlreadyInstalled.getDeniedPermissionsgetManagedThreadId == null;
           int flag;
           flag = isNull ? 0 : 1;
           int step;
           step = flag * 1;
           int next;
           // Branches on whether the next call site field is set: non-null gives 149, null gives
           // 148.
           next = 148 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Sets exit to 4 and stores 416 in resume. AwaitPendingTask uses the same pair of writes
        /// with 321, so exit code 4 always comes with a resume point.
        /// </summary>
        private static string SuspendDirectorySearch(ref int state, ref int exit, ref int resume, Exception error, ref List<string> candidates, ref string result, ref string directory, ref dynamic scratch, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string envPath, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string subDir, ref string found) { exit = 4; resume = 416; return default; }

        /// <summary>
        /// Builds runtime information from the probe output lines, picking each field by fixed
        /// index.
        /// </summary>
        private static PyRuntimeInfo ParseRuntimeInfo(ref int state, ref int exit, ref int resume, Exception error, ref dynamic buffer, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo cached, ref string[] lines, ref PyRuntimeInfo info, ref string dllName, ref string dllPath, ref string libDir, ref Exception failure, ref string text, string pythonExe, bool resolveDll)
        {
           PyRuntimeInfo parsed;
           // lines must hold at least nine entries, or indexing throws IndexOutOfRangeException.
           // Trim removes surrounding whitespace, such as a trailing carriage return left after
           // splitting.
           parsed = new PyRuntimeInfo { PythonExe = pythonExe, PythonHome = lines[0].Trim(), PythonLib = lines[2].Trim(), PythonDllPath = lines[3].Trim(), PythonVersion = lines[4].Trim(), VersionDll = lines[5].Trim(), SysPath = lines[6].Trim(), Architecture = lines[7].Trim(), OpenSslVersion = lines[8].Trim() };
           info = parsed;
           bool isEmpty;
           // The DLL path from line index 3 decides the branch.
           isEmpty = string.IsNullOrEmpty(info.PythonDllPath);
           int flag;
           flag = isEmpty ? 0 : 1;
           int step;
           step = flag * 8;
           int next;
           // A non-empty path gives 511 + 8 = 519; a null or empty path gives 511.
           next = 511 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Tests whether `file` has one of the extensions in the set.
        /// </summary>
        private static bool CheckFileExtension(ref int state, ref int exit, ref int resume, Exception error, ref string folder, ref dynamic scratch, ref HashSet<string> extensions, ref SearchContext context, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
           string fileExtension;
           // Path.GetExtension keeps the leading dot: "script.py" gives ".py", and a name with no
           // extension gives "", so the set must store dotted entries.
           fileExtension = Path.GetExtension(file);
           extension = fileExtension;
           bool isKnown;
           isKnown = extensions.Contains(extension);
           int flag;
           flag = isKnown ? 1 : 0;
           int step;
           step = flag * 1;
           int next;
           // A known extension gives 683; anything else gives 682.
           next = 682 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Advances the member enumerator.
        /// </summary>
        private static List<ParamInfo> AdvanceMember(ref int state, ref int exit, ref int resume, Exception error, ref List<ParamInfo> result, ref string source, ref string[] sourceLines, ref dynamic module, ref string line, ref Py.GILState gil, ref dynamic scope, ref dynamic globals, ref dynamic function, ref IEnumerator memberEnumerator, ref dynamic member, ref dynamic memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref dynamic annotation, ref string annotationName, ref string annotationType, ref bool isList, ref string paramName, ref string paramDescription, ref List<string> argNames, ref dynamic code, ref dynamic varNames, ref dynamic argCount, ref dynamic defaults, ref List<string> returnNames, ref dynamic annotations, ref dynamic annotationItems, ref IEnumerator annotationEnumerator, ref dynamic annotationEntry, ref int argIndex, ref string argName, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
           bool hasNext;
           hasNext = memberEnumerator.MoveNext();
           int flag;
           flag = hasNext ? 1 : 0;
           int step;
           step = flag * -129;
           int next;
           // Another member gives 180 - 129 = 51, which re-enters the member loop; an exhausted
           // enumerator gives 180.
           next = 180 + step;
           state = next; return default; 
        }

        /// <summary>
        /// Ends the item loop with exit code 0 and touches none of its arguments.
        /// </summary>
        private static void ExitItemLoop(ref int state, ref int exit, ref int resume, ref int count, ref string item, HashSet<string> items) { exit = 0; return; }
        /// <summary>
        /// Reads a null-terminated ANSI string from the native buffer.
        /// </summary>
        private static string ReadAnsiString(ref int state, ref int exit, ref int resume, Exception error, ref uint size, ref uint needed, ref nint buffer, ref string text, ref string fallback, ref dynamic scratch, ref string result)
        {
           string value;
           // PtrToStringAnsi reads bytes up to the first zero byte and returns null for a zero
           // pointer, so both a zero pointer and an empty string count as empty below.
           value = Marshal.PtrToStringAnsi(buffer);
           text = value;
           bool isEmpty;
           isEmpty = string.IsNullOrEmpty(text);
           int flag;
           flag = isEmpty ? 1 : 0;
           int step;
           step = flag * 7;
           int next;
           // Empty text gives 353 + 7 = 360; readable text gives 353.
           next = 353 + step;
           state = next; return default;
        }

        /// <summary>
        /// List.Add keeps duplicates, so the same path can appear more than once. Control goes to
        /// 454.
        /// </summary>
        private static List<string> AddPath(ref int state, ref int exit, ref int resume, Exception error, ref List<string> paths, ref dynamic scratch, ref IEnumerator<string> pathEnumerator, ref string current, ref string normalized, string path) { paths.Add(path); state = 454; return default; }

        /// <summary>
        /// Takes the argument name at argIndex; argIndex must be below argNames.Count, or the
        /// indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static List<ParamInfo> ReadArgumentName(ref int state, ref int exit, ref int resume, Exception error, ref List<ParamInfo> result, ref string source, ref string[] sourceLines, ref dynamic module, ref string line, ref Py.GILState gil, ref dynamic scope, ref dynamic globals, ref dynamic function, ref IEnumerator memberEnumerator, ref dynamic member, ref dynamic memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref dynamic annotation, ref string annotationName, ref string annotationType, ref bool isList, ref string paramName, ref string paramDescription, ref List<string> argNames, ref dynamic code, ref dynamic varNames, ref dynamic argCount, ref dynamic defaults, ref List<string> returnNames, ref dynamic annotations, ref dynamic annotationItems, ref IEnumerator annotationEnumerator, ref dynamic annotationEntry, ref int argIndex, ref string argName, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
           string name;
           name = argNames[argIndex];
           argName = name;
           int flag;
           flag = outputHints.Count > 0 ? 1 : 0;
           int shifted;
           shifted = flag + -1;
           int inverted;
           inverted = shifted * -1;
           int step;
           step = inverted * 2;
           int next;
           // With output hints present, flag 1 becomes 0, then 0, then 0, giving 175. With no
           // hints, flag 0 becomes -1, then 1, then 2, giving 177.
           next = 175 + step;
           state = next; return default; }

        /// <summary>
        /// A non-null path enumerator gives 467; null gives 468.
        /// </summary>
        private static List<string> CheckPathEnumerator(ref int state, ref int exit, ref int resume, Exception error, ref List<string> paths, ref dynamic scratch, ref IEnumerator<string> pathEnumerator, ref string current, ref string normalized, string path) { int flag; flag = pathEnumerator != null ? 0 : 1; int step; step = flag * 1; int next; next = 467 + step; state = next; return default; }

        /// <summary>
        /// Takes the pending task from ProvideAssemblyEvidenceSpinUntil, keeps it in `task`, and
        /// pauses with exit code 4 and resume point 321.
        /// </summary>
        private static Task AwaitPendingTask(ref int state, ref int exit, ref int resume, Exception error, ref dynamic scratch, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
           Task pending;
           pending = ProvideAssemblyEvidenceSpinUntil;
           task = pending;
           exit = 4;
           resume = 321;
           return default;
        }

        /// <summary>
        /// Checks whether the target script file is already on disk.
        /// </summary>
        private static void CheckScriptFile(ref int state, ref int exit, ref int resume, ref dynamic scratch, ref string folder, ref string fileName, ref string filePath, ref string header, ref string imports, ref string inputsText, ref string outputsText, ref string body, ref string footer, ref string indent, ref string signature, ref string docstring, ref string template, ref string content, ref string backupPath, ref string tempPath, ref string newline, ref string encodingName, string code, string name, CodeIDEPythonComponent component)
        {
           bool exists;
           // File.Exists returns false, rather than throwing, for a null, empty or invalid path or
           // one the process cannot access.
           exists = File.Exists(filePath);
           int flag;
           flag = exists ? 1 : 0;
           int step;
           step = flag * 1;
           int next;
           // An existing file gives 25; a missing one gives 24.
           next = 24 + step;
           state = next; return; 
        }

        /// <summary>
        /// Branches only on whether the named call site field has been created: non-null gives 56,
        /// null gives 55.
        /// </summary>
        private static List<ParamInfo> CheckArgumentCountSite(ref int state, ref int exit, ref int resume, Exception error, ref List<ParamInfo> result, ref string source, ref string[] sourceLines, ref dynamic module, ref string line, ref Py.GILState gil, ref dynamic scope, ref dynamic globals, ref dynamic function, ref IEnumerator memberEnumerator, ref dynamic member, ref dynamic memberValue, ref string memberName, ref Dictionary<string, (string, string)> inputHints, ref Regex hintPattern, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputHints, ref bool hasHints, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref dynamic annotation, ref string annotationName, ref string annotationType, ref bool isList, ref string paramName, ref string paramDescription, ref List<string> argNames, ref dynamic code, ref dynamic varNames, ref dynamic argCount, ref dynamic defaults, ref List<string> returnNames, ref dynamic annotations, ref dynamic annotationItems, ref IEnumerator annotationEnumerator, ref dynamic annotationEntry, ref int argIndex, ref string argName, ref bool isOptional, ref string typeName, CodeIDEPythonComponent component)
        {
           int flag;
           flag = FullVersionAlreadyInstalled.getLCIDsetPersist == null ? 0 : 1;
           int step;
           step = flag * 1;
           int next;
           next = 55 + step;
           state = next; return default; 
        }

    }

}
