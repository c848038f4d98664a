/*
 * Implements the Python script component's routines as small static step methods. Each does one
 * action and reports where control goes next through shared ref parameters. A step either writes
 * the number of the next step into step, or sets exitKind (and usually exitStep) to leave the
 * routine. Related steps share identical long ref parameter lists, so locals such as enumerators,
 * indices, GIL handles, output trees and result lists persist from one step to the next. The steps
 * cover locating the host executable, parsing script variables, normalising and de-duplicating
 * search paths, checking Python runtime paths and versions, reading Grasshopper inputs, filling
 * output trees and walking exception chains.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using GhostWriter.src;

namespace GhostWriter
{
    
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Starts template path resolution from the current process's main module file name. It resets
    /// returnVariable to an empty list and always returns null itself, so every result travels
    /// through the ref parameters.
    /// </summary>
    private static string ResolveTemplatePathStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<string> returnVariable, ref string templateFile, ref string zipFilePath, ref object zipFilePathCleanedJSON, ref string varProjToRoot, ref List<string>.Enumerator @enum, ref string hashDir, ref string[] foundTemplates, ref int i, ref string templatePath, ref IEnumerator<string> enum3, ref string dirName, ref IEnumerator<string> enum2, ref string file, ref string dir)
    {
        returnVariable = new List<string>();

        // The null-conditional turns a missing main module into a null path rather than an
        // exception, so the check below can route it.
        string exePath = System.Diagnostics.Process.GetCurrentProcess().MainModule?.FileName;
        templateFile = exePath;

        // A null or empty executable path goes to step 630; any real path continues at step 623
        // with templateFile holding it.
        if (string.IsNullOrEmpty(templateFile))
            { step = 630; return null; }
        else
            { step = 623; return null; }
    }

    /// <summary>
    /// Branches on whether CachedDelegates.VariableLineFilter is still null: step 131 when it is,
    /// step 132 once it holds a delegate. Every ParseVariablesStep method takes this same ref list,
    /// so one set of locals carries across the whole parsing routine.
    /// </summary>
    private static List<GhostWriter.src.ScriptParser.ScriptVariable> ParseVariablesStep1(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<GhostWriter.src.ScriptParser.ScriptVariable> returnVariable, ref string source, ref string[] tempArray, ref object psCommand, ref string prefix, ref Py.GILState postCode, ref object forCode, ref object logoutput, ref object lines, ref IEnumerator fileHandle, ref object psOutfile, ref object serverScriptPath, ref string appFile, ref Dictionary<string, (string, string)> generatedFileEntities, ref Regex rgx, ref IEnumerator enum2, ref string line, ref string fullpath, ref string fullns, ref IDisposable disposable, ref Dictionary<string, (string, string)> generatedFileEntities2, ref bool ideversion, ref string[] items, ref int i, ref string name, ref Match match, ref int b2, ref int k, ref int j, ref int foundTemplate, ref object trimsufixpy, ref string launcher, ref string node, ref bool packagelistName, ref string cancelobj, ref string line10, ref List<string> stack10, ref object targetFolder, ref object aParam, ref object fileData, ref object aParamAsString, ref List<string> mutantAttrValue, ref object py, ref object mcpServerBootstrap, ref object server_started, ref IEnumerator i2, ref object state, ref int flag, ref string customParams, ref bool currentMode, ref string hashPart, CodeIDEPythonComponent component)
    {
        if (CachedDelegates.VariableLineFilter == null) 
            { step = 131; return null; }
        
            { step = 132; return null; }
    }

    #region Base Component Methods
    /// <summary>
    /// Ends the process-handling routine unconditionally with exitKind 4 and exitStep 306; step and
    /// proc are left untouched.
    /// </summary>
    private static void ProcessExitStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, Process proc)
    {
            { exitKind = 4; exitStep = 306; }
    }
    #endregion

    #region Python Execution Methods
    private static void ConvertPythonListStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<PyObject> pyOutput, ref List<object> stdOutput, ref Type typeHint, ref List<object> intputs, ref List<PyObject>.Enumerator @enum, ref object pyVal, ref object compiledCode, PyObject compiledList, IGH_DataAccess DA, int _gh_data)
    {
        // Wraps the compiled Python object as a PyList and copies its items into a .NET
        // List<PyObject>, so later steps can count and enumerate them without going back through
        // Python.
        pyOutput = new PyList(compiledList).ToList();
        // An empty Python list jumps to step 292; a list with at least one item continues at step
        // 293.
        if (pyOutput.Count == 0) { step = 292; return; }
        step = 293;
    }

    /// <summary>
    /// Compares two paths after Path.GetFullPath normalisation, ignoring case. For example,
    /// "C:\A\.\B" and "c:\a\b" both normalise to the same full path and count as equal. The answer
    /// is written to finobj, not returned: the method always returns false and exits with exitKind
    /// 3 and exitStep 790. A null or invalid path makes GetFullPath throw before finobj is set.
    /// </summary>
    private static bool PathsEqualStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref StringComparison comp, ref bool finobj, string compiledCode, string processwins)
    {
        comp = StringComparison.OrdinalIgnoreCase;
        finobj = string.Equals(Path.GetFullPath(compiledCode), Path.GetFullPath(processwins), comp);
        exitKind = 3; exitStep = 790; 
        return false;
    }

    /// <summary>
    /// Branches on found: false leads to step 703, true leads to step 707.
    /// </summary>
    private static List<string> CollectPathsStep1(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<string> result, ref bool found, ref string currentPath, ref object paths, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref string normalizedPath)
    {
        if (!found) 
            { step = 703; return null; }
        
            { step = 707; return null; }
    }

    /// <summary>
    /// Handles one output variable per call. It resolves the variable's declared type hint to a
    /// .NET type and builds an empty GH_Structure of that type. It then asks DA for the tree at
    /// paramIndex and stores what comes back in outputValues. paramIndex and variableIndex advance
    /// together, so output variable n maps to parameter slot n plus the starting offset.
    /// </summary>
    private static void ReadOutputTreeStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref object pyResult, ref List<GhostWriter.src.ScriptParser.ScriptVariable> inputVariables, ref List<GhostWriter.src.ScriptParser.ScriptVariable> outputVariables, ref object[] outputValues, ref int variableIndex, ref int paramIndex, ref object inputValue, ref Type inputType, ref object inputList, ref MethodInfo getListMethod, ref object[] getListArgs, ref MethodInfo getTreeMethod, ref object inputTree, ref Type outputType, ref object outputTree, ref MethodInfo getOutputMethod, ref object[] getOutputArgs, ref Py.GILState gilState, ref List<PyObject> pyOutputs, ref PyDict locals, ref int resultIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject pyValue, ref PyTuple valueTuple, ref int valueCount, ref int valueIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
        // The hint text comes from component.OutputVariables[variableIndex], so variableIndex must
        // be below OutputVariables.Count on entry.
        Type hintType = GhostWriter.src.PythonTypes.TypeHintResolver.ResolveType(component.OutputVariables[variableIndex].Type);
        outputType = hintType;

        // GH_Structure<T> is closed over the resolved type at runtime, because the element type is
        // only known from the script's hint and not at compile time.
        object structure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(outputType));
        outputTree = structure;

        // Reflection is needed for the same reason: the tree accessor on IGH_DataAccess is generic
        // and its type argument is known only at runtime. The IsGetDataTreeMethod filter selects
        // which method is closed over outputType.
        MethodInfo getDataMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(IsGetDataTreeMethod).MakeGenericMethod(outputType);
        getOutputMethod = getDataMethod;

        object[] parameters = new object[] { paramIndex, outputTree };
        getOutputArgs = parameters;

        
        #pragma warning disable CS8602 // Dereference of a possibly null reference.
        // The bool result is discarded; only what DA wrote into the second argument slot matters.
        _ = (bool)getOutputMethod.Invoke(DA, getOutputArgs);
        #pragma warning restore CS8602 // Dereference of a possibly null reference.
        // The tree is read back from the argument array rather than from outputTree, because an
        // out parameter filled through MethodInfo.Invoke is written into the array slot, not into
        // the original variable.
        outputValues[paramIndex] = getOutputArgs[1];

        int nextParam = paramIndex + 1;
        paramIndex = nextParam;

        int nextVariable = variableIndex + 1;
        variableIndex = nextVariable;

        // The loop test is folded into arithmetic. While variables remain (flag 1), step becomes
        // 241 - 12 = 229 to handle the next one. Once variableIndex reaches the count (flag 0), it
        // becomes 241. With 3 outputs, the third pass leaves variableIndex at 3 and step at 241.
        step = (variableIndex < component.OutputVariables.Count ? 1 : 0) * -12 + 241; 
    }

    /// <summary>
    /// Resets the counter i2 to zero, then branches on whether CompileDelegates.OutputDirSelector
    /// is null (step 344) or already set (step 345). The method always returns false; results go
    /// through the ref parameters.
    /// </summary>
    private static bool CompileScriptStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref string pythonFile, ref string pythonCode, ref HashSet<string> compiledPythonOutputDirs, ref Py.GILState pyGilState, ref object pyModule, ref object rhinoDoc, ref object compiledDLLPath, ref object cleanedInput, ref IEnumerator enum2, ref object assignmentStack, ref IEnumerator enum3, ref object prevCompiledDLLPath, ref string outputFile, ref IDisposable pyGilStateAsDisposable, ref int i2, ref string currentMCPServerDir, ref bool isDirectoryReady, ref string outputDirectory, CodeIDEPythonComponent component)
    {
        int i = 0;
        i2 = i;
        if (CompileDelegates.OutputDirSelector == null) 
            { step = 344; return false; }
        
            { step = 345; return false; }
    }

    private static void UnpackTupleStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref object pyResult, ref List<GhostWriter.src.ScriptParser.ScriptVariable> inputVariables, ref List<GhostWriter.src.ScriptParser.ScriptVariable> outputVariables, ref object[] outputValues, ref int variableIndex, ref int paramIndex, ref object inputValue, ref Type inputType, ref object inputList, ref MethodInfo getListMethod, ref object[] getListArgs, ref MethodInfo getTreeMethod, ref object inputTree, ref Type outputType, ref object outputTree, ref MethodInfo getOutputMethod, ref object[] getOutputArgs, ref Py.GILState gilState, ref List<PyObject> pyOutputs, ref PyDict locals, ref int resultIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject pyValue, ref PyTuple valueTuple, ref int valueCount, ref int valueIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
        // A Python tuple is used as-is, while any other single value is wrapped in a one-element
        // tuple. A script returning 5 is therefore handled exactly like one returning (5,).
        PyTuple objectTypes = PyTuple.IsTupleType(pyValue) ? new PyTuple(pyValue) : new PyTuple(new PyObject[] { pyValue });
        valueTuple = objectTypes;
        // Only as many values as both the tuple and the declared outputs allow are taken. A
        // 4-tuple with 2 outputs gives valueCount 2; a 1-tuple with 3 outputs gives 1. Extra tuple
        // items are ignored.
        int count = Math.Min((int)valueTuple.Length(), outputVariables.Count);
        valueCount = count;
        int firstIndex = 0;
        valueIndex = firstIndex;
        // Iteration over valueIndex from zero continues at step 263.
        step = 263; return;
    }

    /// <summary>
    /// Prepares to walk a search-path string. It creates an empty result list and an ordinal,
    /// case-sensitive set for de-duplication, splits eventSource into entries, and resets the index
    /// before jumping to step 738.
    /// </summary>
    private static List<string> SplitSearchPathStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref object pathValue, ref string eventSource, ref List<string> returnVariable, ref HashSet<string> processWhiteList, ref string[] eventSources, ref int i, ref string eventEntry, ref List<string>.Enumerator df, ref string returnValue, CodeIDEPythonComponent component)
    {
        StringComparer comparer = StringComparer.Ordinal;

        returnVariable = new List<string>();

        processWhiteList = new HashSet<string>(comparer);

        // Path.PathSeparator is ';' on Windows. StringSplitOptions.None keeps empty segments, so
        // "a;;b" yields three entries, one of them empty. eventSource must not be null, or Split
        // throws.
        string[] tempArray = eventSource.Split(Path.PathSeparator, StringSplitOptions.None);
        eventSources = tempArray;

        int firstIndex = 0;
        i = firstIndex;
        step = 738; return null;
    }

    private static List<string> CollectPathsStep2(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<string> result, ref bool found, ref string currentPath, ref object paths, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref string normalizedPath)
    {
        // ifTRUE is fixed at 1, so this step always continues at step 698.
        int ifTRUE = 1;
        if (ifTRUE != 0) 
            { step = 698; return null; }
        
            { step = 699; return null; }
    }

    private static List<GhostWriter.src.ScriptParser.ScriptVariable> ParseVariablesStep2(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<GhostWriter.src.ScriptParser.ScriptVariable> returnVariable, ref string source, ref string[] tempArray, ref object psCommand, ref string prefix, ref Py.GILState postCode, ref object forCode, ref object logoutput, ref object lines, ref IEnumerator fileHandle, ref object psOutfile, ref object serverScriptPath, ref string appFile, ref Dictionary<string, (string, string)> generatedFileEntities, ref Regex rgx, ref IEnumerator enum2, ref string line, ref string fullpath, ref string fullns, ref IDisposable disposable, ref Dictionary<string, (string, string)> generatedFileEntities2, ref bool ideversion, ref string[] items, ref int i, ref string name, ref Match match, ref int b2, ref int k, ref int j, ref int foundTemplate, ref object trimsufixpy, ref string launcher, ref string node, ref bool packagelistName, ref string cancelobj, ref string line10, ref List<string> stack10, ref object targetFolder, ref object aParam, ref object fileData, ref object aParamAsString, ref List<string> mutantAttrValue, ref object py, ref object mcpServerBootstrap, ref object server_started, ref IEnumerator i2, ref object state, ref int flag, ref string customParams, ref bool currentMode, ref string hashPart, CodeIDEPythonComponent component)
    {
        // Sets ideversion to true and moves on to step 90, returning null like the other parsing
        // steps.
        bool flag2 = true;
        ideversion = flag2;
        step = 90; 
        return null;
    }

    private static string CheckDirectoryStep(ref int step, ref int exitKind, ref int exitStep, ref object info, ref string chd, ref Process preinfo, ref Process appinfo, ref Task<string> chddao, ref Task<string> chddad, ref string chdpath, ref string appDataPath, CodeIDEPythonComponent component)
    {
        // Step 369 when the directory named by chd exists, 368 when it does not. Directory.Exists
        // returns false for null, empty or inaccessible paths instead of throwing.
        step = (Directory.Exists(chd) ? 1 : 0) * 1 + 368; 
        return null;
    }

    #endregion

    #region Attribute Methods
    private static string ReadAnsiStringStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref uint uintValue, ref uint uintValue2, ref nint nintValue, ref string stringValue, ref string stringValue2, ref object voidHandle, ref string stringValue3)
    {
        // Copies a null-terminated ANSI string from the native pointer in nintValue; a zero
        // pointer yields null.
        string stringValue4 = Marshal.PtrToStringAnsi(nintValue);
        stringValue = stringValue4;
        // A null or empty string goes to step 597 (1 * 7 + 590); a non-empty string goes to step
        // 590.
        step = (string.IsNullOrEmpty(stringValue) ? 1 : 0) * 7 + 590; return null;
    }

    private static string NativeExitStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref uint uintValue, ref uint uintValue2, ref nint nintValue, ref string stringValue, ref string stringValue2, ref object voidHandle, ref string stringValue3)
    {
        // Leaves the native-string routine with exitKind 3 and exitStep 601, returning null.
        exitKind = 3; exitStep = 601; 
        return null;
    }

    private static string NextHashDirStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<string> objectListBuild, ref string currentDir, ref string nextDir, ref object targetPathParts, ref string x, ref List<string>.Enumerator enums2, ref string part, ref string[] items, ref int i, ref string hashPath, ref IEnumerator<string> enums, ref string hashDir, ref IEnumerator<string> enums3, ref string target, ref string newDir)
    {
        // Advances enums3. Another element gives step 640 (644 - 4); exhaustion gives step 644.
        step = (enums3.MoveNext() ? 1 : 0) * -4 + 644; 
        return null;
    }

    private static void UnwrapInnerExceptionStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref Task task, ref object tcs, ref TaskAwaiter awaiter, ref Py.GILState pyGilState, ref Exception exceptionForX2, ref Exception inner, ref string innerMessage, CodeIDEPythonComponent pyInstance)
    {
        // Steps one level down the exception chain, replacing inner with its InnerException. On
        // entry inner must have a non-null InnerException, because the test below dereferences the
        // new value.
        Exception check = inner.InnerException;
        inner = check;
        // If the new inner still wraps another exception, step is 220 (222 - 2) and the descent
        // repeats. Once the chain ends, step is 222 with inner holding the deepest exception.
        step = (inner.InnerException == null ? 0 : 1) * -2 + 222; 
    }

    private static void SetPythonHomeStep(ref int step, ref int exitKind, ref int exitStep, ref PythonPluginInfo plugin, ref object pluginInfo, ref DefaultInterpolatedStringHandler sb, CodeIDEPythonComponent component)
    {
        // Points the embedded Python engine at the PythonHome recorded in pyRuntimeInfo before the
        // search path is handled.
        PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
        // Step 553 when SysPath is null or empty, step 552 when it has a value.
        step = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 552;
    }
    #endregion

    #region Utility Methods
    private static void CopyScriptToClipboard(ref int step, ref int exitKind, ref int exitStep, CodeIDEPythonComponent pyInstance)
    {
        // Puts the component's script text on the Windows clipboard, then finishes with exitKind
        // 0. Clipboard.SetText throws for a null or empty string and needs an STA thread.
        Clipboard.SetText(pyInstance.ScriptCode);
        exitKind = 0;
    }

    private static List<string> AddUniquePathStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref object objectValue, ref string stringValue, ref List<string> objectList, ref HashSet<string> stringHashSet, ref string[] items, ref int i, ref string item, ref List<string>.Enumerator enums2, ref string currentUse, CodeIDEPythonComponent component)
    {
        // Takes the current expanded path from enums2, the enumerator stored by ExpandPathStep.
        string processRef = enums2.Current;
        currentUse = processRef;
        // HashSet.Add returns false for a value already present. A new path gives step 733; an
        // ordinal duplicate gives step 734, so repeated entries take a separate route.
        step = (stringHashSet.Add(currentUse) ? 0 : 1) * 1 + 733; 
        return null;
    }

    private static List<GhostWriter.src.ScriptParser.ScriptVariable> ParseVariablesStep3(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<GhostWriter.src.ScriptParser.ScriptVariable> returnVariable, ref string source, ref string[] tempArray, ref object psCommand, ref string prefix, ref Py.GILState postCode, ref object forCode, ref object logoutput, ref object lines, ref IEnumerator fileHandle, ref object psOutfile, ref object serverScriptPath, ref string appFile, ref Dictionary<string, (string, string)> generatedFileEntities, ref Regex rgx, ref IEnumerator enum2, ref string line, ref string fullpath, ref string fullns, ref IDisposable disposable, ref Dictionary<string, (string, string)> generatedFileEntities2, ref bool ideversion, ref string[] items, ref int i, ref string name, ref Match match, ref int b2, ref int k, ref int j, ref int foundTemplate, ref object trimsufixpy, ref string launcher, ref string node, ref bool packagelistName, ref string cancelobj, ref string line10, ref List<string> stack10, ref object targetFolder, ref object aParam, ref object fileData, ref object aParamAsString, ref List<string> mutantAttrValue, ref object py, ref object mcpServerBootstrap, ref object server_started, ref IEnumerator i2, ref object state, ref int flag, ref string customParams, ref bool currentMode, ref string hashPart, CodeIDEPythonComponent component)
    {
        // Branches on CachedDelegates.VariableNameSelector: null goes to step 116, an existing
        // delegate to step 117.
        if (CachedDelegates.VariableNameSelector == null) 
            { step = 116; return null; }
        
            { step = 117; return null; }
    }

    private static bool ParseVersionStep(ref int step, ref int exitKind, ref int exitStep, ref object intMask, ref Match match, ref Version pythonVersion, string version)
    {
        // Clears pythonVersion first, so it starts as null before any parsing takes place.
        pythonVersion = null;
        // Null, empty or whitespace-only version text gives step 778; anything else gives step
        // 779.
        step = (string.IsNullOrWhiteSpace(version) ? 0 : 1) * 1 + 778; 
        return false;
    }

    private static List<string> CollectPathsStep3(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<string> result, ref bool found, ref string currentPath, ref object paths, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref string normalizedPath)
    {
        // Exits the path-collection routine with exitKind 1 and exitStep 725.
        exitKind = 1; exitStep = 725; return null;
    }

    private static List<GhostWriter.src.ScriptParser.ScriptVariable> ParseVariablesStep4(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<GhostWriter.src.ScriptParser.ScriptVariable> returnVariable, ref string source, ref string[] tempArray, ref object psCommand, ref string prefix, ref Py.GILState postCode, ref object forCode, ref object logoutput, ref object lines, ref IEnumerator fileHandle, ref object psOutfile, ref object serverScriptPath, ref string appFile, ref Dictionary<string, (string, string)> generatedFileEntities, ref Regex rgx, ref IEnumerator enum2, ref string line, ref string fullpath, ref string fullns, ref IDisposable disposable, ref Dictionary<string, (string, string)> generatedFileEntities2, ref bool ideversion, ref string[] items, ref int i, ref string name, ref Match match, ref int b2, ref int k, ref int j, ref int foundTemplate, ref object trimsufixpy, ref string launcher, ref string node, ref bool packagelistName, ref string cancelobj, ref string line10, ref List<string> stack10, ref object targetFolder, ref object aParam, ref object fileData, ref object aParamAsString, ref List<string> mutantAttrValue, ref object py, ref object mcpServerBootstrap, ref object server_started, ref IEnumerator i2, ref object state, ref int flag, ref string customParams, ref bool currentMode, ref string hashPart, CodeIDEPythonComponent component)
    {
        // Unconditionally continues at step 79.
        step = 79; return null;
    }

    private static List<GhostWriter.src.ScriptParser.ScriptVariable> ParseVariablesStep5(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<GhostWriter.src.ScriptParser.ScriptVariable> returnVariable, ref string source, ref string[] tempArray, ref object psCommand, ref string prefix, ref Py.GILState postCode, ref object forCode, ref object logoutput, ref object lines, ref IEnumerator fileHandle, ref object psOutfile, ref object serverScriptPath, ref string appFile, ref Dictionary<string, (string, string)> generatedFileEntities, ref Regex rgx, ref IEnumerator enum2, ref string line, ref string fullpath, ref string fullns, ref IDisposable disposable, ref Dictionary<string, (string, string)> generatedFileEntities2, ref bool ideversion, ref string[] items, ref int i, ref string name, ref Match match, ref int b2, ref int k, ref int j, ref int foundTemplate, ref object trimsufixpy, ref string launcher, ref string node, ref bool packagelistName, ref string cancelobj, ref string line10, ref List<string> stack10, ref object targetFolder, ref object aParam, ref object fileData, ref object aParamAsString, ref List<string> mutantAttrValue, ref object py, ref object mcpServerBootstrap, ref object server_started, ref IEnumerator i2, ref object state, ref int flag, ref string customParams, ref bool currentMode, ref string hashPart, CodeIDEPythonComponent component)
    {
            { exitKind = 3; exitStep = 202; }
            // Leaves with exitKind 3 and exitStep 202; step itself is not changed.
            return null;
    }

    private static bool CheckPythonDllStep(ref int step, ref int exitKind, ref int exitStep, ref object intMask, ref Version pythonVersion, ref Version pythonVersionInfo, ref string filePath, PyRuntimeInfo pyInstance)
    {
        // Checks the Python DLL path recorded in pyInstance: step 776 if the file exists, 775 if
        // not. File.Exists returns false rather than throwing for null or malformed paths.
        step = (File.Exists(pyInstance.PythonDllPath) ? 1 : 0) * 1 + 775; 
        return false;
    }

    private static List<GhostWriter.src.ScriptParser.ScriptVariable> ParseVariablesStep6(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<GhostWriter.src.ScriptParser.ScriptVariable> returnVariable, ref string source, ref string[] tempArray, ref object psCommand, ref string prefix, ref Py.GILState postCode, ref object forCode, ref object logoutput, ref object lines, ref IEnumerator fileHandle, ref object psOutfile, ref object serverScriptPath, ref string appFile, ref Dictionary<string, (string, string)> generatedFileEntities, ref Regex rgx, ref IEnumerator enum2, ref string line, ref string fullpath, ref string fullns, ref IDisposable disposable, ref Dictionary<string, (string, string)> generatedFileEntities2, ref bool ideversion, ref string[] items, ref int i, ref string name, ref Match match, ref int b2, ref int k, ref int j, ref int foundTemplate, ref object trimsufixpy, ref string launcher, ref string node, ref bool packagelistName, ref string cancelobj, ref string line10, ref List<string> stack10, ref object targetFolder, ref object aParam, ref object fileData, ref object aParamAsString, ref List<string> mutantAttrValue, ref object py, ref object mcpServerBootstrap, ref object server_started, ref IEnumerator i2, ref object state, ref int flag, ref string customParams, ref bool currentMode, ref string hashPart, CodeIDEPythonComponent component)
    {
        // Unconditionally continues at step 194.
        step = 194; return null;
    }

    private static string ReadProcessOutputStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref Process proc, ref object input, ref Regex regexHello, ref IEnumerator match, ref string startPos, ref string label, ref string valueVar, ref string substring, ref string searchText, ref string suffix, ref IDisposable startPosSecond)
    {
        // Continues at step 672 without touching the process or any other argument.
        step = 672; 
        return null;
    }

    private static bool ReadBaseStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref object cache, ref byte[] lastModificationTime, ref CachedScriptInfo defFile, ref Version intervalHour, ref int checkCount, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState pyGilState, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pythonCodeVar, ref Exception exceptionForX2, CodeIDEPythonComponent pyInstance, GH_IReader reader)
    {
        // Hands deserialization to the base class through ReadThroughBase and returns its result
        // with exitKind 0.
        bool readResult = pyInstance.ReadThroughBase(reader);
        exitKind = 0; return readResult;
    }

    /// <summary>
    /// A static method cannot call base, so this instance wrapper gives ReadBaseStep access to
    /// CodeIDEBaseComponent.Read, bypassing any override in this class.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
        return base.Read(reader);
    }

    private static List<string> ExpandPathStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref object objectValue, ref string stringValue, ref List<string> objectList, ref HashSet<string> stringHashSet, ref string[] items, ref int i, ref string item, ref List<string>.Enumerator enums2, ref string currentUse, CodeIDEPythonComponent component)
    {
        // Expands one search-path entry into a list of paths and keeps that list's enumerator in
        // enums2 for AddUniquePathStep to walk. List<string>.Enumerator is a struct, so it must
        // live in the ref variable rather than a copy, or MoveNext progress would be lost between
        // steps.
        List<string>.Enumerator expandedPaths = component.ExpandSearchPath(item).GetEnumerator();
        enums2 = expandedPaths;

        // Continues at step 731, where enumeration of the expanded paths proceeds.
        step = 731; return null;
    }

    private static List<GhostWriter.src.ScriptParser.ScriptVariable> ParseVariablesStep7(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref List<GhostWriter.src.ScriptParser.ScriptVariable> returnVariable, ref string source, ref string[] tempArray, ref object psCommand, ref string prefix, ref Py.GILState postCode, ref object forCode, ref object logoutput, ref object lines, ref IEnumerator fileHandle, ref object psOutfile, ref object serverScriptPath, ref string appFile, ref Dictionary<string, (string, string)> generatedFileEntities, ref Regex rgx, ref IEnumerator enum2, ref string line, ref string fullpath, ref string fullns, ref IDisposable disposable, ref Dictionary<string, (string, string)> generatedFileEntities2, ref bool ideversion, ref string[] items, ref int i, ref string name, ref Match match, ref int b2, ref int k, ref int j, ref int foundTemplate, ref object trimsufixpy, ref string launcher, ref string node, ref bool packagelistName, ref string cancelobj, ref string line10, ref List<string> stack10, ref object targetFolder, ref object aParam, ref object fileData, ref object aParamAsString, ref List<string> mutantAttrValue, ref object py, ref object mcpServerBootstrap, ref object server_started, ref IEnumerator i2, ref object state, ref int flag, ref string customParams, ref bool currentMode, ref string hashPart, CodeIDEPythonComponent component)
    {
        // Sets exitKind 4 and returns null; exitStep keeps whatever value it already had.
        exitKind = 4; 
        return null;
    }

    private static void ReadInputStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref object pyResult, ref List<GhostWriter.src.ScriptParser.ScriptVariable> inputVariables, ref List<GhostWriter.src.ScriptParser.ScriptVariable> outputVariables, ref object[] outputValues, ref int variableIndex, ref int paramIndex, ref object inputValue, ref Type inputType, ref object inputList, ref MethodInfo getListMethod, ref object[] getListArgs, ref MethodInfo getTreeMethod, ref object inputTree, ref Type outputType, ref object outputTree, ref MethodInfo getOutputMethod, ref object[] getOutputArgs, ref Py.GILState gilState, ref List<PyObject> pyOutputs, ref PyDict locals, ref int resultIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject pyValue, ref PyTuple valueTuple, ref int valueCount, ref int valueIndex, ref PyObject item, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
        object prev_current = null;
        // Resets inputValue to null first, so nothing from the previously read parameter carries
        // into this one.
        inputValue = prev_current;

        DA.GetData<object>(paramIndex, ref inputValue);
        // Values wrapped in IGH_Goo go to step 232; anything else, including null, goes to step
        // 233.
        step = (inputValue is IGH_Goo ? 0 : 1) * 1 + 232; 
    }

    private static void AcquireGilStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref string pyPath, ref string result, ref Py.GILState gState, ref object value, ref object pystr, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pythonCodeVar, ref Exception exceptionForX2, CodeIDEPythonComponent pyInstance)
    {
        // Acquires the Python global interpreter lock. The GILState is kept in gState so a later
        // step can dispose it and release the lock, which must happen on the same thread that took
        // it.
        Py.GILState gil = Py.GIL();
        gState = gil;
        step = 466; return;
    }

    private static bool PathsEqualExitStep(ref int step, ref int exitKind, ref int exitStep, Exception exceptionForX, ref StringComparison comp, ref bool finobj, string compiledCode, string processwins)
    {
        // Always returns false with exitKind 0, regardless of the compared paths.
        bool packagelistName = false;
        exitKind = 0;
        return packagelistName;
    }
    #endregion
}
}
