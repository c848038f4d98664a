/*
 * Steps of a table-driven Python scripting component for Grasshopper. Each static method is one
 * state: it receives the caller's loop variables by reference along with the component, does a
 * small piece of work, and writes the number of the next state into nextState, or sets exitKind
 * (sometimes with exitState) to leave the loop. Most branching states compute their target as a
 * 0/1 flag times a step plus a base, and the sign and size of the step decide where a true
 * condition goes. The work covers finding a Python runtime and its search paths, reading the
 * script and its file, and parsing parameter declarations into the SetFaultPtr list. It also
 * rebuilds the component's inputs and outputs from that list, splits specs by access kind, and
 * collects missing modules. Shared state lives partly in the pyRuntimeInfo member and partly in
 * the ref locals, so the caller must pass the same variables to every state of one run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using GhostWriter.Shared;
using GhostWriter.Properties;
using Python.Runtime;

namespace GhostWriter
{
  public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {

    /// <summary>
    /// Public parameterless constructor, which Grasshopper uses to create the component. The
    /// description is assembled at construction and ends with the version of the assembly that
    /// declares this class, read through reflection on the current method.
    /// </summary>
    public CodeIDEPythonComponent()
        : this("Python Scripter", "Python Scripter",
            "Edit your Python code and execute it. \n\rPoor man's PythonWriter 🤣 but not that poor, next gen scripter here\r\n[Alex Moreno redefined scripting flow by adding f(x), f(x,y),f(x,y,z), f(xyz...n) Grasshopper component] version: " + MethodInfo.GetCurrentMethod().DeclaringType.Assembly.GetName().Version,
            "Scripting", "Python")
    { }

    /// <summary>
    /// Forwards the five identity strings unchanged to the base component; being private, it is
    /// reachable only through the public constructor above.
    /// </summary>
    private CodeIDEPythonComponent(string name, string nickname, string description,
    string category, string subCategory) : base(name, nickname, description, category, subCategory) { }

    
    #region declarations
    /// <summary>
    /// Branches on whether the external process has finished: exited selects 549, still running
    /// selects 548. HasExited throws when no process is associated with the object, so process must
    /// already refer to a started process.
    /// </summary>
    private static void CheckProcessExited(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, Process process) { int state = ((process.HasExited ? 1 : 0) * 1 + (548)); nextState = state; }
    /// <summary>
    /// Ensures the script files first, then replaces the SetFaultPtr list with a fresh
    /// ParseScriptParams result, so later states in this run read the newly parsed list. Only then
    /// does it branch on the embedded engine: 648 if PythonEngine is initialized, 647 if not.
    /// </summary>
    private static void PrepareScriptAndCheckEngine(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref string scriptPath, ref string scriptText, ref Py.GILState gilState, ref object scope, ref object result, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref System.Exception runError, CodeIDEPythonComponent component) { component.EnsureScriptFiles(); component.SetFaultPtr = component.ParseScriptParams(); int state = ((Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + (647)); nextState = state; }
    /// <summary>
    /// Requests a new solution with ExpireSolution(true), then ends the run with exitKind 0 without
    /// setting nextState.
    /// </summary>
    private static void ExpireSolutionAndReturn(ref int nextState, ref int exitKind, ref int exitState, CodeIDEPythonComponent component) { component.ExpireSolution(true); exitKind = 0; }
    /// <summary>
    /// Leaves the process scan with exitKind 1 and exitState 446 and no result string, unlike
    /// FinishProcessScan, which leaves with exitKind 0 and no exitState.
    /// </summary>
    private static string LeaveProcessScan(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref Process process, ref Object charBuffer, ref Regex namePattern, ref System.Collections.IEnumerator processEnumerator, ref string filePath, ref string fileName, ref string trimmedName, ref string versionText, ref string outputText, ref string errorText, ref IDisposable processDisposable) { exitKind = 1; exitState = 446; return null; }
    /// <summary>
    /// Both branches return false, so the outcome travels only through nextState. When
    /// CollectionBaseInvocationList succeeds on runtimeInfo.OpenSslVersion the next state is 535;
    /// otherwise it is 536.
    /// </summary>
    private static bool TryParseOpenSslVersion(ref int nextState, ref int exitKind, ref int exitState, ref Object charBuffer, ref Version requiredVersion, ref Version openSslVersion, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo) { if((CollectionBaseInvocationList(runtimeInfo.OpenSslVersion, out openSslVersion))) { int state = (0 * 1 + (535)); nextState = state; return false; }
      else { int state = (1 * 1 + (535)); nextState = state; bool parsed = false; return parsed; }
    }
    /// <summary>
    /// Appends one found path and moves to 454. Duplicates are not filtered here, and the returned
    /// list is always null, so callers must read paths rather than the return value.
    /// </summary>
    private static List<string> AddFoundPath(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<string> paths, ref Object charBuffer, ref IEnumerator<string> pathEnumerator, ref string entry, ref string trimmedEntry, string path) { paths.Add(path); nextState = 454; List<string> result = default; return result; }
    /// <summary>
    /// Queries runtime info with an empty path argument and stores it in the shared pyRuntimeInfo
    /// member rather than a local, so later states such as CheckSysPath read it from there. A null
    /// result selects 334 and any other result selects 335. The empty char array is also left in
    /// charBuffer.
    /// </summary>
    private static void LoadRuntimeInfo(ref int nextState, ref int exitKind, ref int exitState, ref Object charBuffer, ref string message, ref EnsureInitializedMetadataSectionDeploymentData initState, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component) { CodeIDEPythonComponent owner = component; char[] emptyChars = new char[0]; object boxedChars = emptyChars; charBuffer = boxedChars; pyRuntimeInfo = owner.GetPythonRuntimeInfo(new string(emptyChars)); int state = ((pyRuntimeInfo == null ? 0 : 1) * 1 + (334)); nextState = state; }
    /// <summary>
    /// Reads the Python home from GetUnderlyingObjectPinvokeOLE into pythonHome. A null or empty
    /// home selects 482 and a non-empty one selects 481; the returned info is always null at this
    /// step.
    /// </summary>
    private static PyRuntimeInfo CheckPythonHome(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref bool found, ref List<string> searchPaths, ref string pythonHome, ref Object charBuffer, ref string[] pathLines, ref int lineIndex, ref string rawLine, ref string trimmedLine, ref List<string> linePaths, ref List<string> infoLines, ref IEnumerator<string> pathEnumerator, ref string infoKey, ref string candidatePath, ref PyRuntimeInfo runtimeInfo, ref string infoValue, ref PyRuntimeInfo result, string pythonPath, CodeIDEPythonComponent component) { string home = GetUnderlyingObjectPinvokeOLE(); pythonHome = home; int state = ((string.IsNullOrEmpty(pythonHome) ? 1 : 0) * 1 + (481)); nextState = state; return default; }
    private static PyRuntimeInfo AddRuntimeInfoLine(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref bool found, ref List<string> searchPaths, ref string pythonHome, ref Object charBuffer, ref string[] pathLines, ref int lineIndex, ref string rawLine, ref string trimmedLine, ref List<string> linePaths, ref List<string> infoLines, ref IEnumerator<string> pathEnumerator, ref string infoKey, ref string candidatePath, ref PyRuntimeInfo runtimeInfo, ref string infoValue, ref PyRuntimeInfo result, string pythonPath, CodeIDEPythonComponent component)
    {
      // Builds the two-character separator placed between each key and its value; charBuffer keeps
      // a reference to the same array.
      char[] separator = new char[2];
      charBuffer = separator;
      separator[0] = (char)(255u ^ 197u);
      separator[1] = (char)(129u ^ 161u);
      // Each entry is the key, the separator and the value joined together. A null key or value
      // contributes nothing instead of throwing, because string.Concat treats null as empty.
      infoLines.Add(string.Concat(infoKey, new string(separator), infoValue));
      // Always continues at 498, even if the entry repeats an earlier one.
      nextState = 498;
      return default;
    }
    private static PyRuntimeInfo CollectPathsFromLine(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref bool found, ref List<string> searchPaths, ref string pythonHome, ref Object charBuffer, ref string[] pathLines, ref int lineIndex, ref string rawLine, ref string trimmedLine, ref List<string> linePaths, ref List<string> infoLines, ref IEnumerator<string> pathEnumerator, ref string infoKey, ref string candidatePath, ref PyRuntimeInfo runtimeInfo, ref string infoValue, ref PyRuntimeInfo result, string pythonPath, CodeIDEPythonComponent component)
    {
      // Trims the raw line before splitting it into paths, so surrounding whitespace never reaches
      // getCounterSetSectiongetAddMethod. rawLine must be non-null or Trim throws.
      trimmedLine = rawLine.Trim();
      // The split is done by an instance method of the component, and its whole result is kept for
      // this line.
      linePaths = component.getCounterSetSectiongetAddMethod(trimmedLine);
      // AddRange keeps both order and duplicates, so searchPaths lists paths in the order their
      // lines appear.
      searchPaths.AddRange(linePaths);
      lineIndex++;
      // The loop test comes after the increment. With three lines, indexes 0 and 1 return to 484,
      // and index 2 leaves for 488.
      nextState = lineIndex < pathLines.Length ? 484 : 488;
      return default;
    }
    /// <summary>
    /// A null, empty or whitespace-only entry selects 553 and any other entry selects 554. This
    /// mapping is the reverse of CheckPathEntryBlank, where blank gives the higher number.
    /// </summary>
    private static void CheckPathLineBlank(ref int nextState, ref int exitKind, ref int exitState, ref int index, ref string entry, HashSet<string> seen) { int offset; if((string.IsNullOrWhiteSpace(entry))) { offset = 0; }
      else { offset = (1 * 1); }
      int state = (offset + (553)); nextState = state; }
    /// <summary>
    /// Swaps the input at inputIndex for a new parameter of inputType. The old one is unregistered,
    /// and a new instance is created through its parameterless constructor and filled from the spec
    /// at inputSpecIndex. It is then registered back at the same index so input order is kept. The
    /// spec name becomes both Name and NickName. Continues at 201.
    /// </summary>
    private static void ReplaceInputParam(ref int nextState, ref int exitKind, ref int exitState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputSpecs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputSpecs, ref int inputIndex, ref int inputSpecIndex, ref Type inputType, ref IGH_Param newInput, ref IGH_Param oldInput, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref Object charBuffer, CodeIDEPythonComponent component) { component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true); IGH_Param created = (IGH_Param)(System.Activator.CreateInstance(inputType)); newInput = created; newInput.Name = component.SetFaultPtr[inputSpecIndex].Name; newInput.NickName = component.SetFaultPtr[inputSpecIndex].Name; newInput.Description = component.SetFaultPtr[inputSpecIndex].Description; newInput.Access = component.SetFaultPtr[inputSpecIndex].Access; newInput.Optional = component.SetFaultPtr[inputSpecIndex].IsOptional; component.Params.RegisterInputParam(newInput, inputIndex); nextState = 201; }
    /// <summary>
    /// Advances the regex match enumerator. A further match selects 142 (169 minus 27) and the end
    /// of matches selects 169, so a match sends control back to a lower state.
    /// </summary>
    private static List<DarkMagentaArrayWithSize.AsUintOem> NextParamMatch(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<DarkMagentaArrayWithSize.AsUintOem> paramList, ref string scriptText, ref string[] scriptLines,
      ref object charBuffer, ref string currentLine, ref Py.GILState gilState, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref System.Collections.IEnumerator pyIterator, ref object pyItem, ref object pyValue,
      ref string declarationPattern, ref Dictionary<string, System.ValueTuple<string, string>> declarations, ref Regex declarationRegex, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string paramType,
      ref string paramDescription, ref IDisposable matchDisposable, ref Dictionary<string, System.ValueTuple<string, string>> declarationTable, ref bool hasDeclarations, ref string[] declarationLines, ref int declarationIndex, ref string declarationLine,
      ref Match declarationMatch, ref int inputIndex, ref int outputIndex, ref int inputCount, ref int outputCount, ref object accessValue, ref string accessText, ref string optionalText, ref bool isOptional, ref string defaultText, ref string typeText,
      ref List<string> inputNames, ref object typeHint, ref object defaultValue, ref object descriptionValue, ref object nameValue, ref List<string> outputNames, ref object entryValue, ref object entryIterator,
      ref System.Collections.IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isOutput, ref string entryType, CodeIDEPythonComponent component) { int state = ((matchEnumerator.MoveNext() ? 1 : 0) * -27 + (169)); nextState = state; return default; }
    /// <summary>
    /// Advances entryEnumerator: another entry selects 403 (407 minus 4), and exhaustion selects
    /// 407. The returned string is always null.
    /// </summary>
    private static string NextPathEntry(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<string> paths, ref string pythonHome, ref string sitePackages, ref Object charBuffer, ref string entry, ref List<string>.Enumerator listEnumerator, ref string rawLine, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref IEnumerator<string> lineEnumerator, ref string candidate, ref IEnumerator<string> entryEnumerator, ref string currentEntry, ref string result) { int state = ((entryEnumerator.MoveNext() ? 1 : 0) * -4 + (407)); nextState = state; string none = default; return none; }
    /// <summary>
    /// Compares SEPDateTypeUnion with an empty string by value. Any non-empty text selects 15, and
    /// so does null, because null differs from an empty string; only exactly empty text selects 16.
    /// </summary>
    private static string CheckScriptTextEmpty(ref int nextState, ref int exitKind, ref int exitState, ref Object charBuffer, ref string scriptText, CodeIDEPythonComponent component) { string currentText = component.SEPDateTypeUnion; char[] emptyChars = new char[0]; charBuffer = emptyChars; if((currentText != new string(emptyChars))) { int state = (0 * 1 + (15)); nextState = state; string none = default; return none; }
      else { int state = (1 * 1 + (15)); nextState = state; string none = default; return none; }
    }
    /// <summary>
    /// Tries to read the script from its file into fileScript. Success selects 639, while failure
    /// adds two and jumps to 641, skipping the unchanged check.
    /// </summary>
    private static void TryReadScriptFromFile(ref int nextState, ref int exitKind, ref int exitState, ref string fileScript, ref bool readOk, ref string currentScript, CodeIDEPythonComponent component) { bool read = component.PARAMFLAGFHASDEFAULTUtfString(out fileScript); readOk = read; int offset; if((readOk)) { offset = 0; }
      else { offset = (1 * 2); }
      int state = (offset + (639)); nextState = state; }
    private static void CheckScriptUnchanged(ref int nextState, ref int exitKind, ref int exitState, ref string fileScript, ref bool readOk, ref string currentScript, CodeIDEPythonComponent component)
    {
      // Ordinal comparison, so any difference in case counts as a change. Identical text selects
      // 640, and different text joins the failed-read path at 641. Two null strings compare as
      // equal here.
      nextState = string.Equals(fileScript, component.ISOsetWrite, StringComparison.Ordinal) ? 640 : 641;
    }
    /// <summary>
    /// Only scriptPath is examined: an existing file selects 27 and a missing one selects 26. The
    /// folder and name arguments are not read at this step, so scriptPath must already be set.
    /// </summary>
    private static void CheckScriptFileExists(ref int nextState, ref int exitKind, ref int exitState, ref Object charBuffer, ref string scriptFolder, ref string scriptName, ref string pyFileName, ref string jsonFileName, ref string scriptPath, ref string jsonPath, ref string backupFolder, ref string backupPath, ref string header, ref string body, ref string footer, ref string template, ref string content, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string oldText, ref string newText, ref string diffText, ref string logText, string folder, string name, CodeIDEPythonComponent component) { int state = ((File.Exists(scriptPath) ? 1 : 0) * 1 + (26)); nextState = state; }
    /// <summary>
    /// Ends the parameter parsing run with exitKind 4 and exitState 138 and returns null.
    /// </summary>
    private static List<DarkMagentaArrayWithSize.AsUintOem> ParseParamsFinally(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<DarkMagentaArrayWithSize.AsUintOem> paramList, ref string scriptText, ref string[] scriptLines,
      ref object charBuffer, ref string currentLine, ref Py.GILState gilState, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref System.Collections.IEnumerator pyIterator, ref object pyItem, ref object pyValue,
      ref string declarationPattern, ref Dictionary<string, System.ValueTuple<string, string>> declarations, ref Regex declarationRegex, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string paramType,
      ref string paramDescription, ref IDisposable matchDisposable, ref Dictionary<string, System.ValueTuple<string, string>> declarationTable, ref bool hasDeclarations, ref string[] declarationLines, ref int declarationIndex, ref string declarationLine,
      ref Match declarationMatch, ref int inputIndex, ref int outputIndex, ref int inputCount, ref int outputCount, ref object accessValue, ref string accessText, ref string optionalText, ref bool isOptional, ref string defaultText, ref string typeText,
      ref List<string> inputNames, ref object typeHint, ref object defaultValue, ref object descriptionValue, ref object nameValue, ref List<string> outputNames, ref object entryValue, ref object entryIterator,
      ref System.Collections.IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isOutput, ref string entryType, CodeIDEPythonComponent component) { exitKind = 4; exitState = 138; return default; }
    /// <summary>
    /// Selects 678 when ScriptFolderPathExist reports true and 677 otherwise; the bool return is
    /// always false.
    /// </summary>
    private static bool CheckScriptFolder(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref string folder, ref Object charBuffer, ref HashSet<string> files, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound searchOption, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref bool changed, CodeIDEPythonComponent component) { int state = ((component.ScriptFolderPathExist() ? 1 : 0) * 1 + (677)); nextState = state; return default; }
    /// <summary>
    /// Unconditional jump to 563 that returns false and changes nothing else.
    /// </summary>
    private static bool GoToModuleCheck(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref string moduleName, ref string modulePath, ref HashSet<string> missingModules, ref Python.Runtime.Py.GILState gilState, ref Object sysModule, ref Object pathList, ref Object importlib, ref Object specFinder, ref System.Collections.IEnumerator moduleEnumerator, ref Object moduleItem, ref System.Collections.IEnumerator pathEnumerator, ref Object pathItem, ref string pathText, ref IDisposable pathDisposable, ref int count, ref string entry, ref bool isMissing, ref string message, CodeIDEPythonComponent component) { nextState = 563; return default; }
    /// <summary>
    /// The current module is recorded before the enumerator moves on. 570 handles
    /// the next module and 597 ends the loop.
    /// </summary>
    private static bool AddEmptyModuleEntry(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref string moduleName, ref string modulePath, ref HashSet<string> missingModules, ref Python.Runtime.Py.GILState gilState, ref Object sysModule, ref Object pathList, ref Object importlib, ref Object specFinder, ref System.Collections.IEnumerator moduleEnumerator, ref Object moduleItem, ref System.Collections.IEnumerator pathEnumerator, ref Object pathItem, ref string pathText, ref IDisposable pathDisposable, ref int count, ref string entry, ref bool isMissing, ref string message, CodeIDEPythonComponent component)
    {
      // A null Current yields a null entry through the null-conditional call instead of an
      // exception.
      entry = moduleEnumerator.Current?.ToString();
      // ResourceManagerLookupStartedParameterBuilder receives the set and the entry as is,
      // including a null entry.
      ResourceManagerLookupStartedParameterBuilder(missingModules, entry);
      nextState = moduleEnumerator.MoveNext() ? 570 : 597;
      return default;
    }
    /// <summary>
    /// A blank entry selects 558 and any other entry selects 557; index and seen are untouched
    /// here.
    /// </summary>
    private static void CheckPathEntryBlank(ref int nextState, ref int exitKind, ref int exitState, ref int index, ref string entry, HashSet<string> seen) { int state = ((string.IsNullOrWhiteSpace(entry) ? 1 : 0) * 1 + (557)); nextState = state; }
    /// <summary>
    /// Ends the lookup with exitKind 0 and returns null, leaving installPath and the other ref
    /// locals unchanged.
    /// </summary>
    private static string ExitWithNoPath(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref UInt32 valueType, ref UInt32 dataSize, ref IntPtr keyHandle, ref string keyPath, ref string valueName, ref Object value, ref string installPath) { exitKind = 0; return null; }
    /// <summary>
    /// Splits the SetFaultPtr specs by access kind while keeping their order. Tree specs go to
    /// treeSpecs and item specs to itemSpecs, while list-access specs land in neither. treeValues
    /// is sized to the tree count, both cursors start at 0, and control moves to 249. For example,
    /// specs with access item, tree, list, tree give two tree specs, one item spec and a two-slot
    /// array.
    /// </summary>
    private static void SplitParamsByAccess(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref Object inputValue, ref List<DarkMagentaArrayWithSize.AsUintOem> treeSpecs, ref List<DarkMagentaArrayWithSize.AsUintOem> itemSpecs, ref Object[] treeValues, ref int treeIndex, ref int itemIndex, ref Object converter, ref Type valueType, ref Object value, ref System.Reflection.MethodInfo castMethod, ref Object[] castArgs, ref System.Reflection.MethodInfo genericMethod, ref Object castResult, ref Type targetType, ref Object converted, ref System.Reflection.MethodInfo convertMethod, ref Object[] convertArgs, ref Python.Runtime.Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argCount, ref bool success, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { var trees = (from GH_IGH_Param in component.SetFaultPtr
                      where GH_IGH_Param.Access == GH_ParamAccess.tree
                      select GH_IGH_Param).ToList(); treeSpecs = trees; var items = (from GH_IGH_Param in component.SetFaultPtr
                       where GH_IGH_Param.Access == GH_ParamAccess.item
                       select GH_IGH_Param).ToList(); itemSpecs = items; Object[] values = new object[treeSpecs.Count]; treeValues = values; int firstTree = 0; treeIndex = firstTree; int firstItem = 0; itemIndex = firstItem; nextState = 249; }
    /// <summary>
    /// Always reports false and exits with exitKind 0, whatever versionText holds.
    /// </summary>
    private static bool VersionCompareExit(ref int nextState, ref int exitKind, ref int exitState, ref Object charBuffer, ref Match versionMatch, ref Version version, string versionText) { bool newer = false; exitKind = 0; return newer; }
    private static void CheckSurplusOutputs(ref int nextState, ref int exitKind, ref int exitState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputSpecs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputSpecs, ref int inputIndex, ref int inputSpecIndex, ref Type inputType, ref IGH_Param newInput, ref IGH_Param oldInput, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref Object charBuffer, CodeIDEPythonComponent component)
    {
      // More registered outputs than specs selects 192, otherwise 194. Equal counts take the 194
      // path, so only real surplus reaches 192.
      nextState = component.Params.Output.Count > outputSpecs.Count ? 192 : 194;
    }
    private static void CheckSurplusInputs(ref int nextState, ref int exitKind, ref int exitState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputSpecs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputSpecs, ref int inputIndex, ref int inputSpecIndex, ref Type inputType, ref IGH_Param newInput, ref IGH_Param oldInput, ref int outputIndex, ref int outputSpecIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref Object charBuffer, CodeIDEPythonComponent component)
    {
      // The same test for inputs: with 5 inputs and 3 specs, 5 > 3 selects 189; with 3 inputs and
      // 3 specs it selects 191.
      nextState = component.Params.Input.Count > inputSpecs.Count ? 189 : 191;
    }
    /// <summary>
    /// Tests only the file name part of filePath against namePattern, so directory names cannot
    /// produce a match. A match selects 371 and no match selects 372.
    /// </summary>
    private static string MatchExecutableFileName(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref Process process, ref Object charBuffer, ref Regex namePattern, ref System.Collections.IEnumerator processEnumerator, ref string filePath, ref string fileName, ref string trimmedName, ref IDisposable processDisposable) { string name = Path.GetFileName(filePath); fileName = name; if((namePattern.IsMatch(fileName)))
{ int state = (0 * 1 + (371)); nextState = state; string none = default; return none; }
      else { int state = (1 * 1 + (371)); nextState = state; string none = default; return none; }
    }
    private static string FinishProcessScan(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref Process process, ref Object charBuffer, ref Regex namePattern, ref System.Collections.IEnumerator processEnumerator, ref string filePath, ref string fileName, ref string trimmedName, ref IDisposable processDisposable)
    {
      // Normal end of the process scan: exitKind 0, with no exitState and no result.
      exitKind = 0;
      return null;
    }
    private static bool CheckMissingModules(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<string> missingModules, ref Object charBuffer, ref string message, ref bool installed, ref System.Exception installError, string scriptText, CodeIDEPythonComponent component)
    {
      // Fills missingModules from getSubscriptionIdRsaAny(scriptText). An empty list selects 631,
      // and a list with at least one entry selects 632.
      missingModules = getSubscriptionIdRsaAny(scriptText);
      nextState = missingModules.Count == 0 ? 631 : 632;
      return default;
    }
    private static void SkipOutputAssignment(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<PyObject> pyItems, ref List<Object> values, ref Type valueType, ref List<Object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref Object item, ref Object goo, PyObject pyOutput, IGH_DataAccess dataAccess, int outputIndex)
    {
      // Skips assigning this output and jumps to 305, leaving dataAccess untouched for
      // outputIndex.
      nextState = 305;
    }
    /// <summary>
    /// Commits parsedInfo as the result, then exits with exitKind 4 and exitState 525; the return
    /// value itself is null, so the caller must read result.
    /// </summary>
    private static PyRuntimeInfo KeepParsedRuntimeInfo(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref Object charBuffer, ref Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] outputLines, ref PyRuntimeInfo parsedInfo, ref string line, ref string key, ref string value, ref System.Exception processError, ref string arguments, string pythonPath, bool includeSitePackages) { PyRuntimeInfo info = parsedInfo;
      result = info; exitKind = 4; exitState = 525; return default; }
    /// <summary>
    /// Reads pyRuntimeInfo.SysPath directly, so this state must run only after a non-null info was
    /// loaded. A null or empty SysPath selects 343, and otherwise 342.
    /// </summary>
    private static void CheckSysPath(ref int nextState, ref int exitKind, ref int exitState, ref Object charBuffer, ref string message, ref EnsureInitializedMetadataSectionDeploymentData initState, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component) { int state = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + (342)); nextState = state; }
    /// <summary>
    /// Copies ScriptCode to the clipboard and exits with exitKind 0. Clipboard.SetText rejects null
    /// or empty text and needs an STA thread.
    /// </summary>
    private static void CopyScriptToClipboard(ref int nextState, ref int exitKind, ref int exitState, CodeIDEPythonComponent component) { Clipboard.SetText(component.ScriptCode); exitKind = 0; }
    private static List<DarkMagentaArrayWithSize.AsUintOem> AddParamDeclaration(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<DarkMagentaArrayWithSize.AsUintOem> paramList, ref string scriptText, ref string[] scriptLines,
      ref object charBuffer, ref string currentLine, ref Py.GILState gilState, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref System.Collections.IEnumerator pyIterator, ref object pyItem, ref object pyValue,
      ref string declarationPattern, ref Dictionary<string, System.ValueTuple<string, string>> declarations, ref Regex declarationRegex, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string paramType,
      ref string paramDescription, ref IDisposable matchDisposable, ref Dictionary<string, System.ValueTuple<string, string>> declarationTable, ref bool hasDeclarations, ref string[] declarationLines, ref int declarationIndex, ref string declarationLine,
      ref Match declarationMatch, ref int inputIndex, ref int outputIndex, ref int inputCount, ref int outputCount, ref object accessValue, ref string accessText, ref string optionalText, ref bool isOptional, ref string defaultText, ref string typeText,
      ref List<string> inputNames, ref object typeHint, ref object defaultValue, ref object descriptionValue, ref object nameValue, ref List<string> outputNames, ref object entryValue, ref object entryIterator,
      ref System.Collections.IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isOutput, ref string entryType, CodeIDEPythonComponent component)
    {
      // Group 1 is the key, and groups 2 and 3 form the stored pair. Dictionary.Add throws on a
      // repeated name, unlike StoreParamMatch, which overwrites, so a name declared twice in
      // declarationLines fails here.
      declarationTable.Add(declarationMatch.Groups[1].Value, new System.ValueTuple<string, string>(declarationMatch.Groups[2].Value, declarationMatch.Groups[3].Value));
      declarationIndex++;
      // With four lines, indexes 0 to 2 return to 70 and index 3 leaves for 77.
      nextState = declarationIndex < declarationLines.Length ? 70 : 77;
      return default;
    }
    private static List<DarkMagentaArrayWithSize.AsUintOem> StoreParamMatch(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<DarkMagentaArrayWithSize.AsUintOem> paramList, ref string scriptText, ref string[] scriptLines,
      ref object charBuffer, ref string currentLine, ref Py.GILState gilState, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref System.Collections.IEnumerator pyIterator, ref object pyItem, ref object pyValue,
      ref string declarationPattern, ref Dictionary<string, System.ValueTuple<string, string>> declarations, ref Regex declarationRegex, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string paramType,
      ref string paramDescription, ref IDisposable matchDisposable, ref Dictionary<string, System.ValueTuple<string, string>> declarationTable, ref bool hasDeclarations, ref string[] declarationLines, ref int declarationIndex, ref string declarationLine,
      ref Match declarationMatch, ref int inputIndex, ref int outputIndex, ref int inputCount, ref int outputCount, ref object accessValue, ref string accessText, ref string optionalText, ref bool isOptional, ref string defaultText, ref string typeText,
      ref List<string> inputNames, ref object typeHint, ref object defaultValue, ref object descriptionValue, ref object nameValue, ref List<string> outputNames, ref object entryValue, ref object entryIterator,
      ref System.Collections.IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isOutput, ref string entryType, CodeIDEPythonComponent component)
    {
      // The non-generic enumerator yields objects, so the current item is cast back to Match.
      Match match = (Match)matchEnumerator.Current;
      // Groups are read by position. A group number the pattern lacks yields an empty Value rather
      // than an exception.
      paramName = match.Groups[1].Value;
      paramType = match.Groups[2].Value;
      paramDescription = match.Groups[3].Value;
      // The indexer keeps the last declaration of a name: if x is declared twice, its second type
      // and description win.
      declarations[paramName] = new System.ValueTuple<string, string>(paramType, paramDescription);
      // Another match returns to 63, and the end of matches moves to 65.
      nextState = matchEnumerator.MoveNext() ? 63 : 65;
      return default;
    }
    private static List<DarkMagentaArrayWithSize.AsUintOem> DisposeMatchEnumerator(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<DarkMagentaArrayWithSize.AsUintOem> paramList, ref string scriptText, ref string[] scriptLines,
      ref object charBuffer, ref string currentLine, ref Py.GILState gilState, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref System.Collections.IEnumerator pyIterator, ref object pyItem, ref object pyValue,
      ref string declarationPattern, ref Dictionary<string, System.ValueTuple<string, string>> declarations, ref Regex declarationRegex, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string paramType,
      ref string paramDescription, ref IDisposable matchDisposable, ref Dictionary<string, System.ValueTuple<string, string>> declarationTable, ref bool hasDeclarations, ref string[] declarationLines, ref int declarationIndex, ref string declarationLine,
      ref Match declarationMatch, ref int inputIndex, ref int outputIndex, ref int inputCount, ref int outputCount, ref object accessValue, ref string accessText, ref string optionalText, ref bool isOptional, ref string defaultText, ref string typeText,
      ref List<string> inputNames, ref object typeHint, ref object defaultValue, ref object descriptionValue, ref object nameValue, ref List<string> outputNames, ref object entryValue, ref object entryIterator,
      ref System.Collections.IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isOutput, ref string entryType, CodeIDEPythonComponent component)
    {
      // Releases matchDisposable before leaving with exitKind 3; no nextState is set.
      matchDisposable.Dispose();
      exitKind = 3;
      return default;
    }
    #endregion

    /// <summary>
    /// Jumps straight to 64 without touching any variable and returns null.
    /// </summary>
    private static List<DarkMagentaArrayWithSize.AsUintOem> EnterParamMatchLoop(ref int nextState, ref int exitKind, ref int exitState, System.Exception pendingError, ref List<DarkMagentaArrayWithSize.AsUintOem> paramList, ref string scriptText, ref string[] scriptLines, 
      ref object charBuffer, ref string currentLine, ref Py.GILState gilState, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref System.Collections.IEnumerator pyIterator, ref object pyItem, ref object pyValue, 
      ref string declarationPattern, ref Dictionary<string, System.ValueTuple<string, string>> declarations, ref Regex declarationRegex, ref System.Collections.IEnumerator matchEnumerator, ref string paramName, ref string paramType, 
      ref string paramDescription, ref IDisposable matchDisposable, ref Dictionary<string, System.ValueTuple<string, string>> declarationTable, ref bool hasDeclarations, ref string[] declarationLines, ref int declarationIndex, ref string declarationLine, 
      ref Match declarationMatch, ref int inputIndex, ref int outputIndex, ref int inputCount, ref int outputCount, ref object accessValue, ref string accessText, ref string optionalText, ref bool isOptional, ref string defaultText, ref string typeText, 
      ref List<string> inputNames, ref object typeHint, ref object defaultValue, ref object descriptionValue, ref object nameValue, ref List<string> outputNames, ref object entryValue, ref object entryIterator, 
      ref System.Collections.IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isOutput, ref string entryType, CodeIDEPythonComponent component) { nextState = 64;
      return default; 
    }
  }
}
