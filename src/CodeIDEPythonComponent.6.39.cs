/*
 * Static step functions that together carry out a larger routine as a numbered state machine: each
 * takes the routine's working variables by ref, does one small action, and then writes either the
 * number of the next step into state or an exit code into exitMode, sometimes with resumeState.
 * The steps cover several jobs. One group prepares and runs the Python script: it copies inputs
 * into inputValues and spreads the returned tuple over outputParams. Another parses script
 * parameters with line, name and argument enumerators, and others search for a Python runtime,
 * scan loaded modules and match process output. Steps share no state beyond these ref variables
 * and fields of the passed component, so every step of one routine must receive the same variables
 * for values to carry over. Branching steps pick their successor arithmetically, as a condition
 * mapped to 1 or 0 times a stride plus a base.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino;
using Python.Runtime;
using System.IO;
using Rhino.Geometry;
using System.Diagnostics;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes the current value into slot valueIndex of inputValues, then always continues at
        /// step 247. valueIndex must lie inside the array, or the store throws
        /// IndexOutOfRangeException before state changes. Because inputValues is passed by ref, the
        /// stored value is visible to every later step that receives the same array.
        /// </summary>
        private static void StoreInputValue(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref object boxedValue, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParams, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo addMethod, ref object[] invokeArgs, ref System.Reflection.MethodInfo toArrayMethod, ref object converted, ref System.Type elementType, ref object typedList, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict scope, ref int argIndex, ref bool isTuple, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess){inputValues[valueIndex]=value;state=247;}
        /// <summary>
        /// Takes no action on its arguments and only redirects the parameter-parsing routine to
        /// step 160. The returned list is default, which is null, so the real parse result travels
        /// in the ref result variable, not in this return value.
        /// </summary>
        private static List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ParseParamsJump(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string scriptPath, ref string[] lines, ref object tempObject, ref string source, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeHint, ref string access, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string paramName, ref string paramType, ref bool isList, ref string description, ref string hintText, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref object element, ref object elementNode, ref List<string> outputNames, ref object outputNode, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string outputName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component){state=160;return default(List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);}
        /// <summary>
        /// Reads the candidate the list enumerator currently points at and branches on whether that
        /// directory exists: existing gives 0*22+396 = 396, missing gives 1*22+396 = 418. The
        /// enumerator must already have been advanced by MoveNext, since Current is read without a
        /// check.
        /// </summary>
        private static string CheckCandidateDirectory(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<string> candidates, ref string path, ref string directory, ref object tempObject, ref string fileName, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string foundPath){candidate=candidateEnumerator.Current;state=(System.IO.Directory.Exists(candidate)?0:1)*22+396;return default(string);}
        /// <summary>
        /// Converts the native ANSI string at pointer into a managed string, then branches: a null
        /// or empty result gives 1*7+353 = 360, any other text gives 353. Marshal.PtrToStringAnsi
        /// returns null for a zero pointer, so that case also leads to 360.
        /// </summary>
        private static string ReadNativeString(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref uint bufferSize, ref uint length, ref System.IntPtr pointer, ref string text, ref string value, ref object tempObject, ref string resultText){text=System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pointer);state=((System.String.IsNullOrEmpty(text)?1:0)*7)+353;return default(string);}
        /// <summary>
        /// Stores the given text in the component's getProviderTypeParamNames field and ends the
        /// routine at once with exitMode 0, returning true. No step here reports false, so the
        /// returned value only signals that the assignment ran.
        /// </summary>
        private static bool SetScriptSource(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<string> lines, ref object tempObject, ref string text, ref bool success, ref Exception error, string value, CodeIDEPythonComponent component){component.getProviderTypeParamNames=value;bool result=true;exitMode=0;return result;}
        /// <summary>
        /// Leaves the module-scan routine with exitMode 3 and records 601 in resumeState as the
        /// step to continue from. The bool it returns is default (false), so any scan result must
        /// be read from the ref variables, such as installed or count.
        /// </summary>
        private static bool LeaveModuleScan(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref string moduleName, ref string packageName, ref System.Collections.Generic.HashSet<string> installed, ref Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object pkgResources, ref object workingSet, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref System.Collections.IEnumerator distEnumerator, ref object distribution, ref string key, ref System.IDisposable disposable, ref int count, ref string name, ref bool available, ref string version, CodeIDEPythonComponent component){exitMode=3;resumeState=601;return default(bool);}
        /// <summary>
        /// Chooses the next step from whether any output parameters exist. With at least one
        /// output, ((1)-1)*-1+275 = 275; with none, ((0)-1)*-1+275 = 276. Result unpacking is only
        /// useful when there is somewhere to put the values, so the empty case branches away.
        /// </summary>
        private static void CheckHasOutputs(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref object boxedValue, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParams, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo addMethod, ref object[] invokeArgs, ref System.Reflection.MethodInfo toArrayMethod, ref object converted, ref System.Type elementType, ref object typedList, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict scope, ref int argIndex, ref bool isTuple, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess){int next=((outputParams.Count>0?1:0)+-1)*-1*1+275;state=next;}
        /// <summary>
        /// Ends the script-run routine with exitMode 0 and leaves every ref variable as it is. No
        /// state is written, so the current state value is not advanced by this step.
        /// </summary>
        private static void ExitRun(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref string scriptPath, ref string source, ref Python.Runtime.Py.GILState gil, ref object tempObject, ref object moduleObject, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref Python.Runtime.PyObject scope, ref System.Exception error, CodeIDEPythonComponent component){exitMode=0;}
        /// <summary>
        /// Looks up the parsed parameter at paramIndex in the component's DestroyStructureN list
        /// and branches on its IsOutput flag: an output gives 1*9+239 = 248, an input gives 239.
        /// paramIndex must be within that list, and DestroyStructureN must already have been
        /// filled, as PrepareScript does.
        /// </summary>
        private static void CheckParamIsOutput(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref object boxedValue, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParams, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo addMethod, ref object[] invokeArgs, ref System.Reflection.MethodInfo toArrayMethod, ref object converted, ref System.Type elementType, ref object typedList, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict scope, ref int argIndex, ref bool isTuple, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess){state=((component.DestroyStructureN[paramIndex].IsOutput?1:0)*9)+239;}
        /// <summary>
        /// Makes sure the script files exist before parsing, then rebuilds DestroyStructureN from
        /// the script's declared parameters. The order matters, since parsing reads those files. It
        /// then branches on whether the Python engine is already initialized: initialized gives
        /// 648, not yet gives 647, where the engine can be started first.
        /// </summary>
        private static void PrepareScript(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref string scriptPath, ref string source, ref Python.Runtime.Py.GILState gil, ref object tempObject, ref object moduleObject, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref Python.Runtime.PyObject scope, ref System.Exception error, CodeIDEPythonComponent component){component.EnsureScriptFiles();component.DestroyStructureN=component.ParseScriptParams();state=(Python.Runtime.PythonEngine.IsInitialized?1:0)*1+647;}
        /// <summary>
        /// Branches on whether the static CryptoAPITransformThreadContextChanged field of
        /// getDeclaredNestedTypesdTwoLevelFileEnumerator is set: null gives 146 and non-null gives
        /// 147. The returned list is default (null), and the parse result stays in the ref result
        /// variable.
        /// </summary>
        private static List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> CheckRegexCache(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string scriptPath, ref string[] lines, ref object tempObject, ref string source, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeHint, ref string access, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string paramName, ref string paramType, ref bool isList, ref string description, ref string hintText, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref object element, ref object elementNode, ref List<string> outputNames, ref object outputNode, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string outputName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component){state=((getDeclaredNestedTypesdTwoLevelFileEnumerator.CryptoAPITransformThreadContextChanged==null)?0:1)*1+146;return default(List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);}
        /// <summary>
        /// Starts converting a list of Python items. It takes the managed type of the first item as
        /// the element type and falls back to object when that item converts to null. items must
        /// hold at least one entry, because index 0 is read without a check. The enumerator runs
        /// over a fresh copy made by ToList, so changes to items after this point do not disturb
        /// the walk. Step 303 follows.
        /// </summary>
        private static void BeginListConversion(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<Python.Runtime.PyObject> items, ref List<object> values, ref System.Type itemType, ref List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object current, ref object managed, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex){itemType=((object)items[0].AsManagedObject(typeof(object)))?.GetType()??typeof(object);converted=new List<object>();itemEnumerator=System.Linq.Enumerable.ToList(items).GetEnumerator();state=303;}
        /// <summary>
        /// Ends the path search with exitMode 0 and returns foundPath as it stands, which is null
        /// if no earlier step assigned it.
        /// </summary>
        private static string ReturnFoundPath(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<string> candidates, ref string path, ref string directory, ref object tempObject, ref string fileName, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string foundPath){exitMode=0;return foundPath;}
        /// <summary>
        /// Takes the module the enumerator currently points at, then branches on whether the static
        /// getNumberFormatInitializeLifetimeService field of MyDocumentsAttachedToParent is set:
        /// null gives 571, non-null gives 572. MoveNext must have returned true first, since
        /// Current is read directly.
        /// </summary>
        private static bool ReadNextModule(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref string moduleName, ref string packageName, ref System.Collections.Generic.HashSet<string> installed, ref Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object pkgResources, ref object workingSet, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref System.Collections.IEnumerator distEnumerator, ref object distribution, ref string key, ref System.IDisposable disposable, ref int count, ref string name, ref bool available, ref string version, CodeIDEPythonComponent component){module=moduleEnumerator.Current;state=((MyDocumentsAttachedToParent.getNumberFormatInitializeLifetimeService==null)?0:1)*1+571;return default(bool);}
        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the project resources and sets exitMode 0, so
        /// this one-step routine ends at once. Only state and exitMode are taken because no other
        /// variables are needed.
        /// </summary>
        private static System.Drawing.Bitmap GetIcon(ref int state, ref int exitMode, ref int resumeState){exitMode=0;return global::GhostWriter.Properties.Resources.PythonCartoon2;}
        /// <summary>
        /// Loop test over the script's source lines. While lineIndex is below sourceLines.Length,
        /// the state is 1*-7+77 = 70, the loop body. Once all lines are read it is 77. With an
        /// empty array, the first test already gives 77.
        /// </summary>
        private static List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> CheckLineIndex(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string scriptPath, ref string[] lines, ref object tempObject, ref string source, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeHint, ref string access, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string paramName, ref string paramType, ref bool isList, ref string description, ref string hintText, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref object element, ref object elementNode, ref List<string> outputNames, ref object outputNode, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string outputName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component){state=((lineIndex<sourceLines.Length?1:0)*-7)+77;return default(List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);}
        /// <summary>
        /// Branches on whether value is already in result: a duplicate gives 453 and a new value
        /// gives 452. This lets the caller add each distinct string once. List.Contains compares
        /// with the default string equality, which is case-sensitive and ordinal.
        /// </summary>
        private static List<string> CheckContains(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<string> result, ref object tempObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string item, ref string normalized, string value){state=((result.Contains(value)?1:0)*1)+452;return default(List<string>);}
        /// <summary>
        /// Checks that the Python executable at pythonExe is on disk: present gives 518 and absent
        /// gives 519. The returned PyRuntimeInfo is default, so the runtime details are built in
        /// the ref info and result variables by later steps.
        /// </summary>
        private static PyRuntimeInfo CheckExecutableExists(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref object tempObject, ref Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo result, ref string version, ref string pythonExe, ref string home, ref System.Exception exception, ref string message, string path, bool verbose){state=((System.IO.File.Exists(pythonExe)?0:1)*1)+518;return default(PyRuntimeInfo);}
        /// <summary>
        /// Stores the folder part of path in directory and moves on to step 388.
        /// Path.GetDirectoryName returns null for a root path or a null path, so later steps that
        /// use directory must cope with null.
        /// </summary>
        private static string TakeParentDirectory(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<string> candidates, ref string path, ref string directory, ref object tempObject, ref string fileName, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string subDirectory, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string foundPath){directory=System.IO.Path.GetDirectoryName(path);state=388;return default(string);}
        /// <summary>
        /// Disposes the GIL state, which in Python.NET releases the interpreter lock taken earlier
        /// on this thread, then leaves with exitMode 3. The lock must be released on the same
        /// thread that acquired it, so this step has to run where the matching Py.GIL() was taken.
        /// </summary>
        private static List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ReleaseGil(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string scriptPath, ref string[] lines, ref object tempObject, ref string source, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeHint, ref string access, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string paramName, ref string paramType, ref bool isList, ref string description, ref string hintText, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref object element, ref object elementNode, ref List<string> outputNames, ref object outputNode, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string outputName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component){gil.Dispose();exitMode=3;return default(List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);}
        /// <summary>
        /// Asks CommonAclSwallowUnhandledExceptions whether the collected runtime info passes,
        /// which also fills reason through its out parameter. A pass gives 497 and a failure gives
        /// 496, so the reason text is already set when the failure path runs.
        /// </summary>
        private static PyRuntimeInfo CheckRuntimeValid(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref System.Boolean found, ref System.Collections.Generic.List<string> candidates, ref string path, ref System.Object tempObject, ref string[] entries, ref int index, ref string entry, ref string directory, ref System.Collections.Generic.List<string> searchRoots, ref System.Collections.Generic.List<string> executables, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string candidate, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string reason, ref CodeIDEPythonComponent.PyRuntimeInfo result, string hint, CodeIDEPythonComponent component){state=((CommonAclSwallowUnhandledExceptions(info, out reason)?1:0)*1)+496;return default(CodeIDEPythonComponent.PyRuntimeInfo);}
        /// <summary>
        /// Leaves the process-handling routine with exitMode 4 and sets resumeState to 551 as the
        /// continuation point. The process argument is not touched here.
        /// </summary>
        private static void LeaveProcess(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, Process process){exitMode=4;resumeState=551;}
        /// <summary>
        /// Builds a string from a zero-length char array and compares the component's
        /// EmbeddedSurrogateForCyclicalReference field with it by value. A differing value gives
        /// 0*1+12 = 12 and an equal one gives 13. The char array is kept in the ref emptyChars
        /// variable.
        /// </summary>
        private static string CheckCachedSource(ref int state, ref int exitMode, ref int resumeState, ref object emptyChars, CodeIDEPythonComponent component){emptyChars=new char[0];state=((component.EmbeddedSurrogateForCyclicalReference!=new string((char[])emptyChars))?0:1)*1+12;return default(string);}
        /// <summary>
        /// Releases the Python GIL by disposing its state and leaves with exitMode 4, the same exit
        /// code LeaveProcess uses. As in ReleaseGil, this must run on the thread that acquired the
        /// lock.
        /// </summary>
        private static void ReleaseGilAndExit(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref Task task, ref object tempObject, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref string message, CodeIDEPythonComponent component){gil.Dispose();exitMode=4;}
        /// <summary>
        /// Advances the name enumerator. While another name exists, the state is 1*-4+684 = 680,
        /// where the current name is handled. When the sequence is used up it is 684, so an empty
        /// set goes straight to 684.
        /// </summary>
        private static bool MoveNextName(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref string name, ref object tempObject, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute closure, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string key, ref bool result, CodeIDEPythonComponent component){state=((enumerator.MoveNext()?1:0)*-4)+684;return default(bool);}
        /// <summary>
        /// Sets both the input and the output counter to zero before the parameter sync loops start
        /// at step 203. Without this reset, a rerun of the routine would resume from counters left
        /// over by an earlier pass.
        /// </summary>
        private static void ResetParamIndices(ref int state, ref int exitMode, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int inputIndex, ref int outputIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param existingInput, ref int newInputCount, ref int newOutputCount, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, ref object tempObject, CodeIDEPythonComponent component){int firstInput=0;inputIndex=firstInput;int firstOutput=0;outputIndex=firstOutput;state=203;}
        /// <summary>
        /// Loop test over the collected input names. While nameIndex is below inputNames.Count, the
        /// state is 1*-5+179 = 174; at the end it is 179. For example, with two names, indices 0
        /// and 1 go to 174 and index 2 goes to 179.
        /// </summary>
        private static List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> CheckNameIndex(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string scriptPath, ref string[] lines, ref object tempObject, ref string source, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeHint, ref string access, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string paramName, ref string paramType, ref bool isList, ref string description, ref string hintText, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref object element, ref object elementNode, ref List<string> outputNames, ref object outputNode, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string outputName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component){state=((nameIndex<inputNames.Count?1:0)*-5)+179;return default(List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);}
        /// <summary>
        /// Normalises the script's return value into a tuple: a tuple is wrapped as is, and any
        /// other object becomes a one-element tuple. Only as many values as there are output
        /// parameters are used. A 3-tuple with 2 outputs gives resultCount 2, which drops the third
        /// value, and a single value with no outputs gives 0. Unpacking then starts at index 0 in
        /// step 272.
        /// </summary>
        private static void BeginResultUnpack(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref object boxedValue, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParams, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParams, ref object[] inputValues, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type listType, ref object listInstance, ref System.Reflection.MethodInfo addMethod, ref object[] invokeArgs, ref System.Reflection.MethodInfo toArrayMethod, ref object converted, ref System.Type elementType, ref object typedList, ref System.Reflection.MethodInfo castMethod, ref object[] castArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict scope, ref int argIndex, ref bool isTuple, ref Python.Runtime.PyTuple argTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess){resultTuple=PyTuple.IsTupleType(result)?new PyTuple(result):new PyTuple(new PyObject[]{result});resultCount=Math.Min((int)resultTuple.Length(),outputParams.Count);resultIndex=0;state=272;}
        /// <summary>
        /// Tests whether the argument enumerator is disposable, as in the finally part of a
        /// foreach. If it is, the state is 171, where it is disposed; if not, it is 172. The cast
        /// result is kept in disposable for that dispose step.
        /// </summary>
        private static List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> GetEnumeratorDisposable(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string scriptPath, ref string[] lines, ref object tempObject, ref string source, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeHint, ref string access, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string paramName, ref string paramType, ref bool isList, ref string description, ref string hintText, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref object element, ref object elementNode, ref List<string> outputNames, ref object outputNode, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string outputName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component){disposable=argEnumerator as System.IDisposable;state=((disposable!=null)?0:1)*1+171;return default(List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);}
        /// <summary>
        /// Leaves the parameter-parsing routine with exitMode 3, returning default (null). Any list
        /// produced remains in the ref result variable for the caller.
        /// </summary>
        private static List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> LeaveParse(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string scriptPath, ref string[] lines, ref object tempObject, ref string source, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeHint, ref string access, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string paramName, ref string paramType, ref bool isList, ref string description, ref string hintText, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref object element, ref object elementNode, ref System.Collections.Generic.List<string> outputNames, ref object outputNode, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string outputName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component){exitMode=3;return default(List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);}
        /// <summary>
        /// Disposes the enumerator found disposable earlier and leaves with exitMode 3. disposable
        /// must be non-null here, which is why GetEnumeratorDisposable branches around this step
        /// when the cast fails.
        /// </summary>
        private static List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> DisposeEnumerator(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string scriptPath, ref string[] lines, ref object tempObject, ref string source, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object walker, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string typeHint, ref string access, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string paramName, ref string paramType, ref bool isList, ref string description, ref string hintText, ref List<string> inputNames, ref object returnNode, ref object returnValue, ref object element, ref object elementNode, ref List<string> outputNames, ref object outputNode, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string outputName, ref bool hasReturn, ref string returnType, CodeIDEPythonComponent component){disposable.Dispose();exitMode=3;return default(List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);}
        /// <summary>
        /// Advances over the regex matches found in the process output. While another match exists,
        /// the state is 1*-4+373 = 369, where it is read; when none remain it is 373. Output with
        /// no matches therefore goes straight to 373.
        /// </summary>
        private static string MoveNextMatch(ref int state, ref int exitMode, ref int resumeState, System.Exception pendingException, ref Process process, ref object tempObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref IDisposable disposable){state=((matchEnumerator.MoveNext()?1:0)*-4)+373;return default(string);}
    }
}
