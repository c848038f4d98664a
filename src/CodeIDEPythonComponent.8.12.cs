/*
 * Runs Python code for a Grasshopper component through Python.Runtime, with each routine split
 * into small static steps that take all of that routine's locals by ref. A step does one small
 * action, such as taking the GIL, reading the script file, advancing a regex match or line loop,
 * parsing interpreter details, or disposing or killing a process, and then writes the number of
 * the next step into index. Steps that end a routine leave index alone and set state, sometimes
 * with returnValue. Values written by one step are what the next step reads, so steps of the same
 * routine share one parameter list in the same order.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using AssemblyIsPrivateAttribute = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute;
namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Advances the regex match enumerator by one and picks the next step from the result. The
    /// method returns default because its real output is the step number left in index and the
    /// values changed through the ref parameters.
    /// </summary>
    static List<AssemblyIsPrivateAttribute> StepMoveNextMatch(ref int index, ref int state, ref int returnValue,
        Exception error, ref List<AssemblyIsPrivateAttribute> codeLines, ref string codeLine, ref string[] lines,
        ref object code, ref string line, ref Py.GILState gil, ref object getImports, ref object import,
        ref object importAlias, ref IEnumerator enumerator, ref object importName, ref object aliasName,
        ref string asname, ref Dictionary<string, (string module, string alias)> imports, ref Regex regex,
        ref IEnumerator match_enumerator, ref string group1, ref string group2, ref string group3,
        ref IDisposable match_disposable, ref Dictionary<string, (string module, string alias)> explicitImports,
        ref bool importAll, ref string[] previousCode, ref int i, ref string compareLine, ref Match match, ref int item,
        ref int item1, ref int matchCount, ref int num, ref object obj, ref string lineToAdd,
        ref string previousLine, ref bool insideStringBlock, ref string fullLine, ref string lineStripped,
        ref List<string> allLines, ref object pyGroup1, ref object pyGroup2, ref object pyGroup3,
        ref object pyMatch, ref List<string> importLines, ref object moduleObject, ref object aliasObject,
        ref IEnumerator lineEnumerator, ref object lineObject, ref int lineIndex, ref string cleanedLine,
        ref bool lineHandled, ref string resultLine, CodeIDEPythonComponent component)
    {
        // When MoveNext is true this is 1 * -2 + 77 = 75, and when the matches are used up it is 0
        // * -2 + 77 = 77, so the loop body and the loop exit get different step numbers.
        int next = (match_enumerator.MoveNext() ? 1 : 0) * -2 + 77;
        index = next;
        return default;
    }

    /// <summary>
    /// Loop test for the walk over previousCode with counter i. It is the same test
    /// StepAddExplicitImport runs after it increments i, so both places go to the same step.
    /// </summary>
    static List<AssemblyIsPrivateAttribute> StepCheckLineIndex(ref int index, ref int state, ref int returnValue,
        Exception error, ref List<AssemblyIsPrivateAttribute> codeLines, ref string codeLine, ref string[] lines,
        ref object code, ref string line, ref Py.GILState gil, ref object getImports, ref object import,
        ref object importAlias, ref IEnumerator enumerator, ref object importName, ref object aliasName,
        ref string asname, ref Dictionary<string, (string module, string alias)> imports, ref Regex regex,
        ref IEnumerator match_enumerator, ref string group1, ref string group2, ref string group3,
        ref IDisposable match_disposable, ref Dictionary<string, (string module, string alias)> explicitImports,
        ref bool importAll, ref string[] previousCode, ref int i, ref string compareLine, ref Match match, ref int item,
        ref int item1, ref int matchCount, ref int num, ref object obj, ref string lineToAdd,
        ref string previousLine, ref bool insideStringBlock, ref string fullLine, ref string lineStripped,
        ref List<string> allLines, ref object pyGroup1, ref object pyGroup2, ref object pyGroup3,
        ref object pyMatch, ref List<string> importLines, ref object moduleObject, ref object aliasObject,
        ref IEnumerator lineEnumerator, ref object lineObject, ref int lineIndex, ref string cleanedLine,
        ref bool lineHandled, ref string resultLine, CodeIDEPythonComponent component)
    {
        // If i is still inside the array the result is 1 * -7 + 89 = 82; once i reaches
        // previousCode.Length, including at once for an empty array, it is 89.
        int next = (i < previousCode.Length ? 1 : 0) * -7 + 89;
        index = next;
        return default;
    }

    /// <summary>
    /// Ends the process-output routine after the process is no longer needed. Only state changes
    /// here, so index keeps whatever value the earlier step left in it.
    /// </summary>
    static string StepDisposeProcess(ref int index, ref int state, ref int returnValue, Exception error,
        ref Process process, ref object output, ref Regex regex, ref IEnumerator match_enumerator,
        ref string group1, ref string group2, ref string group3, ref string asname, ref string group4,
        ref string group5, ref IDisposable match_disposable)
    {
        // Frees the process handle. After this no step may read the process properties through
        // this instance.
        process.Dispose();
        state = 1;
        return default;
    }

    /// <summary>
    /// Chooses a branch by the interpreter version held in pyVer and writes the step number into
    /// index.
    /// </summary>
    static bool StepCheckPythonVersion(ref int index, ref int state, ref int returnValue, ref object VERSION,
        ref Version pyVer, ref Version VERSION_3_14, ref string sitePackageTxt,
        PyRuntimeInfo pyRuntimeInfo)
    {
        // The comparison uses System.Version ordering, so 3.14 and any later version such as 3.15
        // or 4.0 give 0 and the step 768, while 3.13 or lower gives 1 and the step 769. A null
        // pyVer counts as lower than 3.14 under the Version comparison operators.
        int num3 = pyVer >= new Version(3, 14)
            ? 0
            : 1;
        int num = num3 + 768;
        index = num;
        return default;
    }

    /// <summary>
    /// Ends the clipping-box routine by setting state to 2. No geometry or Python value is touched
    /// here, so box and clippingBox keep the values earlier steps gave them.
    /// </summary>
    static bool StepClippingBoxDone(ref int index, ref int state, ref int returnValue,
        Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject item,
        ref object result, ref BoundingBox box, ref object pyFiles, ref bool activeExternalDocument,
        ref BoundingBox clippingBox, CodeIDEPythonComponent component)
    {
        state = 2;
        return default;
    }

    /// <summary>
    /// Stores the runtime value read during deserialisation on the component and ends the routine
    /// with state 3 and returnValue 482.
    /// </summary>
    static bool StepStoreRuntimeInfo(ref int index, ref int state, ref int returnValue, Exception error,
        ref object task, ref byte[] data, ref getCreateICustomAttributeProvider overwriteRuntime, ref Version version, ref int uintT,
        ref Task task2, ref TaskAwaiter taskAwaiter, ref Py.GILState gil, ref PyModule scope,
        ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref string codeFilePath, ref PyObject script_result,
        ref Exception ex, CodeIDEPythonComponent component, GH_IReader reader)
    {
        // The assignment overwrites what the component held before, so anything set earlier in
        // this instance is replaced rather than merged.
        component.addUnobservedTaskExceptionLoaderExceptions = overwriteRuntime;
        state = 3;
        returnValue = 482;
        return default;
    }

    /// <summary>
    /// Branches on whether a static value has already been set, so later steps can reuse an
    /// existing value instead of building it again.
    /// </summary>
    static List<AssemblyIsPrivateAttribute> StepCheckCachedValue(ref int index, ref int state, ref int returnValue,
        Exception error, ref List<AssemblyIsPrivateAttribute> codeLines, ref string codeLine, ref string[] lines,
        ref object code, ref string line, ref Py.GILState gil, ref object getImports, ref object import,
        ref object importAlias, ref IEnumerator enumerator, ref object importName, ref object aliasName,
        ref string asname, ref Dictionary<string, (string module, string alias)> imports, ref Regex regex,
        ref IEnumerator match_enumerator, ref string group1, ref string group2, ref string group3,
        ref IDisposable match_disposable, ref Dictionary<string, (string module, string alias)> explicitImports,
        ref bool importAll, ref string[] previousCode, ref int i, ref string compareLine, ref Match match, ref int item,
        ref int item1, ref int matchCount, ref int num, ref object obj, ref string lineToAdd,
        ref string previousLine, ref bool insideStringBlock, ref string fullLine, ref string lineStripped,
        ref List<string> allLines, ref object pyGroup1, ref object pyGroup2, ref object pyGroup3,
        ref object pyMatch, ref List<string> importLines, ref object moduleObject, ref object aliasObject,
        ref IEnumerator lineEnumerator, ref object lineObject, ref int lineIndex, ref string cleanedLine,
        ref bool lineHandled, ref string resultLine, CodeIDEPythonComponent component)
    {
        // A non-null value gives 1 and the step 159. A null value gives 0 and the step 158.
        int num2 = ((lptcompgetCanRead.getItemIsHighSurrogate != null)
            ? 1
            : 0);
        int next = num2 + 158;
        index = next;
        return default;
    }

    /// <summary>
    /// Takes the Python global interpreter lock before any Python object is touched, then moves to
    /// step 446.
    /// </summary>
    static void StepAcquireGil(ref int index, ref int state, ref int returnValue, Exception error,
        ref Py.GILState gil, CodeIDEPythonComponent component)
    {
        // Py.GIL blocks until the lock is free. The GILState it returns keeps the lock until it is
        // disposed, so it is stored in gil where a later step can release it on the same thread.
        var previousGil = Py.GIL();
        gil = previousGil;
        index = 446;
    }

    /// <summary>
    /// Error branch of the runtime-info routine. It keeps the caught exception and its message,
    /// clears the result so the caller sees null rather than a half-filled record, and ends with
    /// state 4 and returnValue 760.
    /// </summary>
    static PyRuntimeInfo StepRuntimeInfoError(ref int index, ref int state, ref int returnValue, Exception error,
        ref object pyProcess, ref Process process, ref string quitCommand, ref string
            line, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref PyRuntimeInfo result, ref string[]
            resultEntries,
        ref PyRuntimeInfo info, ref string version, ref string asname, ref Exception ex, ref string message, string pythonPath,
        bool
            assemblyDll, bool includeNoSite)
    {
        // The exception is copied into the shared ex slot so later steps and the caller can still
        // read it after this step returns.
        Exception ex2 = error;
        ex = ex2;
        message = ex.Message;
        PyRuntimeInfo pyRuntimeInfo = null;
        result = pyRuntimeInfo;
        state = 4;
        returnValue = 760;
        return default;
    }

    /// <summary>
    /// Final step of the line-collecting routine. It hands back the gathered list as the routine's
    /// real result and sets state to 0.
    /// </summary>
    static List<string> StepReturnCodeLines(ref int index, ref int state, ref int returnValue, Exception error,
        ref List<string> codeLines, ref bool lockTaken, ref string codeLine,
        ref object lines, ref IEnumerator<string> enumerator, ref string line, ref string compareLine,
        ref string lineToAdd)
    {
        List<string> codeLines2 = codeLines;
        state = 0;
        return codeLines2;
    }

    /// <summary>
    /// Ends the match loop of the process-output routine by setting state to 4. The groups captured
    /// so far stay in their ref slots.
    /// </summary>
    static string StepFinishMatches(ref int index, ref int state, ref int returnValue, Exception error,
        ref Process process, ref object output, ref Regex regex, ref IEnumerator match_enumerator,
        ref string group1, ref string group2, ref string group3, ref IDisposable match_disposable)
    {
        state = 4;
        return default;
    }

    /// <summary>
    /// Ends the import-scanning routine with state 3 and returnValue 185, and returns default in
    /// place of a line list.
    /// </summary>
    static List<AssemblyIsPrivateAttribute> StepReturnAfterImports(ref int index, ref int state, ref int returnValue,
        Exception error, ref List<AssemblyIsPrivateAttribute> codeLines, ref string codeLine, ref string[] lines,
        ref object code, ref string line, ref Py.GILState gil, ref object getImports, ref object import,
        ref object importAlias, ref IEnumerator enumerator, ref object importName, ref object aliasName,
        ref string asname, ref Dictionary<string, (string module, string alias)> imports, ref Regex regex,
        ref IEnumerator match_enumerator, ref string group1, ref string group2, ref string group3,
        ref IDisposable match_disposable, ref Dictionary<string, (string module, string alias)> explicitImports,
        ref bool importAll, ref string[] previousCode, ref int i, ref string compareLine, ref Match match, ref int item,
        ref int item1, ref int matchCount, ref int num, ref object obj, ref string lineToAdd,
        ref string previousLine, ref bool insideStringBlock, ref string fullLine, ref string lineStripped,
        ref List<string> allLines, ref object pyGroup1, ref object pyGroup2, ref object pyGroup3,
        ref object pyMatch, ref List<string> importLines, ref object moduleObject, ref object aliasObject,
        ref IEnumerator lineEnumerator, ref object lineObject, ref int lineIndex, ref string cleanedLine,
        ref bool lineHandled, ref string resultLine, CodeIDEPythonComponent component)
    {
        state = 3;
        returnValue = 185;
        return default;
    }

    /// <summary>
    /// Sets the counter for the second loop over lines back to zero before that loop starts at step
    /// 190.
    /// </summary>
    static List<AssemblyIsPrivateAttribute> StepResetLineIndex(ref int index, ref int state, ref int returnValue,
        Exception error, ref List<AssemblyIsPrivateAttribute> codeLines, ref string codeLine, ref string[] lines,
        ref object code, ref string line, ref Py.GILState gil, ref object getImports, ref object import,
        ref object importAlias, ref IEnumerator enumerator, ref object importName, ref object aliasName,
        ref string asname, ref Dictionary<string, (string module, string alias)> imports, ref Regex regex,
        ref IEnumerator match_enumerator, ref string group1, ref string group2, ref string group3,
        ref IDisposable match_disposable, ref Dictionary<string, (string module, string alias)> explicitImports,
        ref bool importAll, ref string[] previousCode, ref int i, ref string compareLine, ref Match match, ref int item,
        ref int item1, ref int matchCount, ref int num, ref object obj, ref string lineToAdd,
        ref string previousLine, ref bool insideStringBlock, ref string fullLine, ref string lineStripped,
        ref List<string> allLines, ref object pyGroup1, ref object pyGroup2, ref object pyGroup3,
        ref object pyMatch, ref List<string> importLines, ref object moduleObject, ref object aliasObject,
        ref IEnumerator lineEnumerator, ref object lineObject, ref int lineIndex, ref string cleanedLine,
        ref bool lineHandled, ref string resultLine, CodeIDEPythonComponent component)
    {
        // Starting from 0 means the loop handles the first line too. A stale lineIndex from an
        // earlier pass would skip lines.
        int start = 0;
        lineIndex = start;
        index = 190;
        return default;
    }

    /// <summary>
    /// First step of a solve. It splits the component's parameter list into input and output lists,
    /// sizes the array for input values, and zeroes the counters before the per-parameter loop at
    /// step 237.
    /// </summary>
    static void StepSplitInputs(ref int index, ref int state, ref int returnValue, Exception error,
        ref object inputs, ref List<AssemblyIsPrivateAttribute> inputParams, ref List<AssemblyIsPrivateAttribute> outputParams,
        ref object[] inputValues, ref int offset, ref int paramIndex, ref object param, ref Type paramType,
        ref object accessObject, ref MethodInfo accessMethod, ref object[] accessArgs, ref MethodInfo getter,
        ref object getterResult, ref Type listType, ref object listObject, ref MethodInfo listGetter,
        ref object[] getterArgs, ref Py.GILState gil, ref List<PyObject> references,
        ref PyDict globals, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject code, ref PyTuple resultTuple,
        ref int status, ref int line, ref PyObject pyResult, ref PythonException pythonException,
        ref Exception ex, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
        // Both lists are filtered from the same source list, each with its own predicate. A
        // parameter that meets both predicates ends up in both lists, and one that meets neither
        // ends up in none.
        List<AssemblyIsPrivateAttribute> codeLines2 = component.NodeKeyValueEnumeratorConstructorCallMessage.Where(WindowClassEntryMemberAccess.AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY.MethodAccessExceptiongetIsBitOperatingSystem).ToList();
        inputParams = codeLines2;
        List<AssemblyIsPrivateAttribute> filter = component.NodeKeyValueEnumeratorConstructorCallMessage.Where(WindowClassEntryMemberAccess.AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY.SetKeygetInvalidHandle).ToList();
        outputParams = filter;
        // The array holds one slot per input, so three inputs give indices 0 to 2. With no inputs
        // it is empty and the loop that fills it has no work.
        object[] values = new object[inputParams.Count];
        inputValues = values;
        int num2 = 0;
        offset = num2;
        int num = 0;
        paramIndex = num;
        index = 237;
    }

    /// <summary>
    /// Checks whether the Python engine is already up before work that needs it.
    /// </summary>
    static void StepCheckEngineInitialized(ref int index, ref int state, ref int returnValue,
        ref DefineByValArrayIsTerminating exception, ref object output, ref DefaultInterpolatedStringHandler
            defaultInterpolatedStringHandler, CodeIDEPythonComponent component)
    {
        // An initialised engine gives 1 * 6 + 547 = 553. Otherwise the result is 547, which is the
        // branch taken before the engine has been started.
        int num2 = (PythonEngine.IsInitialized ? 1 : 0);
        int num = num2 * 6 + 547;
        index = num;
    }

    /// <summary>
    /// Records an exception message on the component and then branches on whether runtime info is
    /// cached.
    /// </summary>
    static void StepRecordExceptionMessage(ref int index, ref int state, ref int returnValue, ref DefineByValArrayIsTerminating
            exception,
        ref object output,
        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDEPythonComponent
            component)
    {
        // Messages are appended, so every failure in this instance adds another entry to
        // persistCompMsg.
        component.persistCompMsg.Add(exception.Message);
        // With no cached runtime info the next step is 540. With cached info it is 539.
        int num2 = (pyRuntimeInfo != null ? 0 : 1);
        int num = num2 + 539;
        index = num;
    }

    /// <summary>
    /// Empties the output file and ends the routine with an empty string and state 0.
    /// </summary>
    static string StepClearOutputFile(ref int index, ref int state, ref int returnValue,
        ref object pathForPython,
        ref string resolvedPath, ref Process pyProcess, ref Process pyProcess1, ref Task<string> psi, ref Task<string> scriptOutput,
        ref string scriptOutput1, ref string outputFile, CodeIDEPythonComponent component)
    {
        // File.WriteAllText creates the file if it is missing and truncates it otherwise, so
        // output from an earlier run cannot be read back as new output.
        File.WriteAllText(outputFile, string.Empty);
        string codeLine = string.Empty;
        state = 0;
        return codeLine;
    }

    /// <summary>
    /// Clears the cached static runtime state so the next use has to find and set up the
    /// interpreter again.
    /// </summary>
    static void StepResetRuntimeState(ref int index, ref int state, ref int returnValue)
    {
        MaxCharCountIsSemiWeakKey = null;
        pyRuntimeInfo = null;
        IIDIEnumSTORECATEGORYINSTANCESafeFileHandle = null;
        RestrictedSkipVisibilityChecksBeginFinallyBlock = null;
        // This field gets a fresh object rather than null, so code that reads it after the reset
        // still finds a non-null value.
        SetBindOptionsCDRom = new object();
        GetVarDescLaunchMail = null;
        rhinoPyPath = null;
        pyExePath = null;
        // Clearing this flag marks Python as not ready for the current solve.
        pythonReadyThisSolve = false;
        state = 0;
    }

    /// <summary>
    /// Preview-drawing branch. It skips Python work when the engine has not been started.
    /// </summary>
    static bool StepCheckEngineForPreview(ref int index, ref int state, ref int returnValue, Exception error,
        ref Py.GILState gil,
        ref PyObject result, ref PyObject comparison, ref bool flag, CodeIDEPythonComponent
            component, PyObject pyCodeScriptOnly,
        IGH_PreviewArgs previewArgs)
    {
        // An initialised engine gives 1 + 421 = 422, and an uninitialised one gives 421.
        int num2 = (PythonEngine.IsInitialized ? 1 : 0);
        int num = num2 + 421;
        index = num;
        return default;
    }

    /// <summary>
    /// Takes the Python lock for the solve before the globals dictionary, argument tuple and other
    /// Python objects are built, then moves to step 240.
    /// </summary>
    static void StepAcquireGilForSolve(ref int index, ref int state, ref int returnValue, Exception error,
        ref object inputs, ref List<AssemblyIsPrivateAttribute> inputParams, ref List<AssemblyIsPrivateAttribute> outputParams,
        ref object[] inputValues, ref int offset, ref int paramIndex, ref object param, ref Type paramType,
        ref object accessObject, ref MethodInfo accessMethod, ref object[] accessArgs, ref MethodInfo getter,
        ref object getterResult, ref Type listType, ref object listObject, ref MethodInfo listGetter,
        ref object[] getterArgs, ref Py.GILState gil, ref List<PyObject> references,
        ref PyDict globals, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject code, ref PyTuple resultTuple,
        ref int status, ref int line, ref PyObject pyResult, ref PythonException pythonException,
        ref Exception ex, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
        // The GILState kept in gil has to be disposed later on this thread to release the lock.
        Py.GILState gILState = Py.GIL();
        gil = gILState;
        index = 240;
    }

    /// <summary>
    /// Ends the import-reading routine with state 5 and returnValue 348.
    /// </summary>
    static bool StepReturnImportResult(ref int index, ref int state, ref int returnValue, Exception error,
        ref string filePath, ref string scriptCode, ref HashSet<string> importSet, ref Py.GILState gil, ref object obj,
        ref object line, ref object node, ref object result, ref IEnumerator enumerator, ref object
            className,
        ref IEnumerator enumerator2, ref object func, ref string group2, ref IDisposable match_disposable, ref int
            num3,
        ref string pyScript, ref bool flag2, ref string scriptCode2, CodeIDEPythonComponent component)
    {
        state = 5;
        returnValue = 348;
        return default;
    }

    /// <summary>
    /// Reads the script text, prepares an empty set for the import names found in it, and takes the
    /// Python lock before moving to step 316.
    /// </summary>
    static bool StepReadScriptImports(ref int index, ref int state, ref int returnValue, Exception error,
        ref string filePath, ref string scriptCode,
        ref HashSet<string> importSet, ref Py.GILState gil, ref object obj, ref object line, ref object
            node, ref object result,
        ref IEnumerator enumerator, ref object className, ref IEnumerator enumerator2, ref object func, ref string
            group2,
        ref IDisposable match_disposable, ref int num3, ref string pyScript, ref bool flag2, ref string
            scriptCode2, CodeIDEPythonComponent component)
    {
        // File.ReadAllText throws if filePath does not exist or cannot be read, and in that case
        // no set or lock is created.
        string text = File.ReadAllText(filePath);
        scriptCode = text;
        // Ordinal comparison is case-sensitive, so "os" and "OS" are stored as two entries, while
        // a repeated identical name is kept only once.
        HashSet<string> hashSet = new HashSet<string>(StringComparer.Ordinal);
        importSet = hashSet;
        Py.GILState gILState = Py.GIL();
        gil = gILState;
        index = 316;
        return default;
    }

    /// <summary>
    /// Loads the component's script file and branches on whether the component already holds script
    /// code.
    /// </summary>
    static void StepLoadScriptFile(ref int index, ref int state, ref int returnValue, Exception error,
        ref string filePath, ref string scriptCode,
        ref Py.GILState gil, ref object file, ref object codeToRun, ref PyModule scope, ref RhinoDoc doc,
        ref GH_Document ghDoc,
        ref PyObject result, ref Exception ex, CodeIDEPythonComponent component)
    {
        // The path comes from the component, and the whole file is read into scriptCode right
        // away.
        string scriptFilePath = component.GetScriptFilePath();
        filePath = scriptFilePath;
        string text = File.ReadAllText(filePath);
        scriptCode = text;
        // A null ScriptCode gives 1 * 3 + 458 = 461. Existing code gives 458.
        int num2 = (component.ScriptCode != null) ? 0 : 1;
        int num = num2 * 3 + 458;
        index = num;
    }

    static List<AssemblyIsPrivateAttribute> StepAddExplicitImport(ref int index, ref int state, ref int returnValue,
        Exception error, ref List<AssemblyIsPrivateAttribute> codeLines, ref string codeLine, ref string[] lines,
        ref object code, ref string line, ref Py.GILState gil, ref object getImports, ref object import,
        ref object importAlias, ref IEnumerator enumerator, ref object importName, ref object aliasName,
        ref string asname, ref Dictionary<string, (string module, string alias)> imports, ref Regex regex,
        ref IEnumerator match_enumerator, ref string group1, ref string group2, ref string group3,
        ref IDisposable match_disposable, ref Dictionary<string, (string module, string alias)> explicitImports,
        ref bool importAll, ref string[] previousCode, ref int i, ref string compareLine, ref Match match, ref int item,
        ref int item1, ref int matchCount, ref int num, ref object obj, ref string lineToAdd,
        ref string previousLine, ref bool insideStringBlock, ref string fullLine, ref string lineStripped,
        ref List<string> allLines, ref object pyGroup1, ref object pyGroup2, ref object pyGroup3,
        ref object pyMatch, ref List<string> importLines, ref object moduleObject, ref object aliasObject,
        ref IEnumerator lineEnumerator, ref object lineObject, ref int lineIndex, ref string cleanedLine,
        ref bool lineHandled, ref string resultLine, CodeIDEPythonComponent component)
    {
        // Keys are taken from group 1 of the match. A second line that yields the same group 1
        // value overwrites the first entry, so one entry is kept per key.
        explicitImports[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
        // Moves to the next line of previousCode and reruns the loop test. For example, with i at
        // 2 before the increment and three lines, i becomes 3 and the next step is 89, which ends
        // the loop.
        int num2 = i + 1;
        i = num2;
        int next = (i < previousCode.Length ? 1 : 0) * -7 + 89;
        index = next;
        return default;
    }

    /// <summary>
    /// Handles a process that has already exited. It ends the routine with the same state 5 and
    /// returnValue 303 as StepKillProcess, so both paths look the same to the caller.
    /// </summary>
    static void StepProcessExited(ref int index, ref int state, ref int returnValue, Exception
        error,
        Process process)
    {
        state = 5;
        returnValue = 303;
    }

    /// <summary>
    /// Checks whether the match enumerator needs disposing so the loop can clean it up when it
    /// ends.
    /// </summary>
    static List<AssemblyIsPrivateAttribute> StepGetMatchDisposable(ref int index, ref int state, ref int returnValue,
        Exception error, ref List<AssemblyIsPrivateAttribute> codeLines, ref string codeLine, ref string[] lines,
        ref object code, ref string line, ref Py.GILState gil, ref object getImports, ref object import,
        ref object importAlias, ref IEnumerator enumerator, ref object importName, ref object aliasName,
        ref string asname, ref Dictionary<string, (string module, string alias)> imports, ref Regex regex,
        ref IEnumerator match_enumerator, ref string group1, ref string group2, ref string group3,
        ref IDisposable match_disposable, ref Dictionary<string, (string module, string alias)> explicitImports,
        ref bool importAll, ref string[] previousCode, ref int i, ref string compareLine, ref Match match, ref int item,
        ref int item1, ref int matchCount, ref int num, ref object obj, ref string lineToAdd,
        ref string previousLine, ref bool insideStringBlock, ref string fullLine, ref string lineStripped,
        ref List<string> allLines, ref object pyGroup1, ref object pyGroup2, ref object pyGroup3,
        ref object pyMatch, ref List<string> importLines, ref object moduleObject, ref object aliasObject,
        ref IEnumerator lineEnumerator, ref object lineObject, ref int lineIndex, ref string cleanedLine,
        ref bool lineHandled, ref string resultLine, CodeIDEPythonComponent component)
    {
        // The as cast gives null when the enumerator does not implement IDisposable, and it does
        // not throw.
        IDisposable disposable = match_enumerator as IDisposable;
        match_disposable = disposable;
        // A null disposable gives the step 123, which has no disposal to do. A non-null one gives
        // 122.
        int num2 = (match_disposable != null ? 0 : 1);
        int next = num2 + 122;
        index = next;
        return default;
    }

    /// <summary>
    /// Stops a process that is still running, then ends the routine with state 5 and returnValue
    /// 303.
    /// </summary>
    static void StepKillProcess(ref int index, ref int state, ref int returnValue, Exception error, Process process)
    {
        process.Kill();
        state = 5;
        returnValue = 303;
    }

    /// <summary>
    /// Builds the runtime description from the interpreter's output after it has been split into
    /// resultEntries.
    /// </summary>
    static PyRuntimeInfo StepParseRuntimeInfo(ref int index, ref int state, ref int returnValue,
        Exception error, ref object pyProcess, ref Process
            process,
        ref string quitCommand, ref string line, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
        ref PyRuntimeInfo
            result, ref string[] resultEntries, ref PyRuntimeInfo info, ref string version, ref string asname,
        ref Exception ex, ref string message, string pythonExe, bool assemblyDll, bool includeNoSite)
    {
        // Entries 0 and 2 through 8 are read and entry 1 is skipped, so the array needs at least
        // nine entries or an IndexOutOfRangeException is thrown. Each value is trimmed to remove
        // surrounding whitespace and line endings.
        PyRuntimeInfo pyRuntimeInfo = new PyRuntimeInfo
        {
            PythonExe = pythonExe,
            PythonHome = resultEntries[0].Trim(),
            PythonLib = resultEntries[2].Trim(),
            PythonDllPath = resultEntries[3].Trim(),
            PythonVersion = resultEntries[4].Trim(),
            VersionDll = resultEntries[5].Trim(),
            SysPath = resultEntries[6].Trim(),
            Architecture = resultEntries[7].Trim(),
            OpenSslVersion = resultEntries[8].Trim()
        };
        info = pyRuntimeInfo;
        // A DLL path that is empty or null gives 0 * 8 + 748 = 748. A real path gives 756.
        int num = (string.IsNullOrEmpty(info.PythonDllPath) ? 0 : 1);
        int num2 = num * 8 + 748;
        index = num2;
        return default;
    }

    /// <summary>
    /// Hands a component refresh to Rhino's UI thread and sets state to 0. InvokeOnUiThread queues
    /// the call, so the refresh may run after this step returns.
    /// </summary>
    static void StepRefreshOnUiThread(ref int index, ref int state, ref int returnValue, CodeIDEPythonComponent
        component)
    {
        RhinoApp.InvokeOnUiThread(new Action(component.getCodeBaseFileOptions));
        state = 0;
    }
}
