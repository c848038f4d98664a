/*
 * Each static method here is one step of the component's explicit state machines: it does one
 * small action on locals passed by reference, then writes the next step number into state, or sets
 * exitKind (and sometimes exitState) to leave a region or return. Methods that share a parameter
 * list form one family: the input and solve pass, the import scan, the loaded-module check, the
 * runtime probe, output conversion, resource scanning, and path comparison. A driver calls a
 * family's steps with the same arguments and uses the written state to choose the next step, so
 * every local lives in the caller and survives between steps. Steps that take the Python GIL, a
 * Monitor lock or an enumerator have separate steps that release or dispose them. Steps that set
 * exitKind to 0 hand back the final value of their family.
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
using System.Threading;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Appends one Python object to pyInputs for the current input slot, then continues at 246. The
    /// list grows by exactly one entry per call whether or not a value was present, so each later
    /// entry stays at its slot index.
    /// </summary>
    private static void AddInputValueStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref object lockObject, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfosCopy, ref object[] inputs, ref int paramIndex, ref int dataIndex, ref object inputValue, ref Type valueType, ref object converterTarget, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object genericTarget, ref Type elementType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasInput, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
      // The ternary reads inputs[inputIndex] only when hasInput is true. When it is false the
      // array is not indexed at all and Python None is added, so an absent value cannot cause an
      // index error here.
      pyInputs.Add(hasInput ? inputs[inputIndex].ToPython() : PyObject.None);
      state = 246;
    }

    /// <summary>
    /// Leaves the import-scan region by setting exitKind 4 with 185 as the target in exitState
    /// rather than in state, so the driver leaves through that exit instead of stepping straight
    /// on. The null return carries no result.
    /// </summary>
    private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> LeaveImportScanStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string source, ref string[] lines, ref object lockObject, ref string modulePath, ref Py.GILState gil, ref object sys, ref object modules, ref object pathList, ref IEnumerator pathEnumerator, ref object pathEntry, ref object moduleEntry, ref string moduleName, ref Dictionary<string, (string, string)> importMap, ref Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string alias, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] parts, ref int partIndex, ref string currentLine, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string name, ref string fullName, ref bool isPackage, ref string packageName, ref string relativeName, ref List<string> names, ref object moduleObject, ref object attributeObject, ref object typeObject, ref object memberObject, ref List<string> symbols, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isBuiltIn, ref string entryPath, CodeIDEPythonComponent component)
    {
      exitKind = 4;
      exitState = 185;
      return null;
    }

    /// <summary>
    /// Loop tail over component.CopyToAsyncInternaldTypeLibTypeAttribute: it increments paramIndex
    /// and goes back to 226 while the index is still in range, otherwise 238.
    /// </summary>
    private static void AdvanceParamIndexStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref object lockObject, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfosCopy, ref object[] inputs, ref int paramIndex, ref int dataIndex, ref object inputValue, ref Type valueType, ref object converterTarget, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object genericTarget, ref Type elementType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasInput, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
      paramIndex = paramIndex + 1;
      // Example with a count of 3: paramIndex 1 becomes 2 and 2 < 3 goes to 226; then 2 becomes 3
      // and 3 < 3 fails, going to 238. With a count of 0 the first increment leaves the loop. This
      // bound test is what keeps later indexing by paramIndex in range.
      state = paramIndex < component.CopyToAsyncInternaldTypeLibTypeAttribute.Count ? 226 : 238;
    }

    /// <summary>
    /// Final step of the runtime probe. exitKind 0 makes runtimeInfo, whatever earlier steps left
    /// in it, the result of the whole machine.
    /// </summary>
    private static PyRuntimeInfo ReturnRuntimeInfoStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo runtimeInfo, ref string[] lines, ref PyRuntimeInfo parsedInfo, ref string exePath, ref string versionText, ref Exception error, ref string message, string pythonVersion, bool isWindows, bool forceReturn)
    {
      PyRuntimeInfo result = runtimeInfo;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Disposing the Py.GILState releases the Python global interpreter lock before the preview
    /// path leaves with exitKind 5, so other threads can enter Python again. Reports false to the
    /// caller.
    /// </summary>
    private static bool ReleasePreviewLockStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref Py.GILState gil, ref PyObject drawable, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
    {
      gil.Dispose();
      exitKind = 5;
      return false;
    }

    /// <summary>
    /// Resolves both paths to absolute form before comparing, so relative segments and the current
    /// directory are taken into account. The result is written to the ref parameter result, and the
    /// step leaves through exitKind 4 with target 789.
    /// </summary>
    private static bool ComparePathsStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref StringComparison comparison, ref bool result, string firstPath, string secondPath)
    {
      comparison = StringComparison.Ordinal;
      // Example: "dir/../file.txt" and "file.txt" both resolve against the same current directory
      // to one full path, so result is true. Because the comparison is Ordinal, paths that differ
      // only in letter case compare unequal, even on file systems that ignore case.
      result = string.Equals(Path.GetFullPath(firstPath), Path.GetFullPath(secondPath), comparison);
      exitKind = 4;
      exitState = 789;
      return false;
    }

    /// <summary>
    /// Loads the whole script file named by component.GetScriptFilePath into scriptText.
    /// File.ReadAllText throws out of this step if the file is missing or unreadable.
    /// </summary>
    private static void ReadScriptFileStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object lockObject, ref object scopeLock, ref PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
    {
      scriptPath = component.GetScriptFilePath();
      scriptText = File.ReadAllText(scriptPath);
      // The branch depends on component.ScriptCode, not on the text just read: 458 when ScriptCode
      // is set, 461 when it is null.
      state = component.ScriptCode != null ? 458 : 461;
    }

    /// <summary>
    /// Entry step of output conversion; it does no work and only moves on to 293.
    /// </summary>
    private static void EnterOutputConversionStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> convertedValues, ref List<PyObject>.Enumerator enumerator, ref object current, ref object convertedValue, PyObject pyList, IGH_DataAccess DA, int outputIndex)
    {
      state = 293;
    }

    /// <summary>
    /// Chooses 326 while the static field
    /// IsPermissionElementStringSerializer.setTaskSchedulersetTwoDigitYearMax is still null and 327
    /// once it holds a value.
    /// </summary>
    private static bool CheckLoadedModulesStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref string moduleName, ref string modulePath, ref HashSet<string> loadedNames, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object keyItem, ref IEnumerator moduleEnumerator, ref object moduleItem, ref string name, ref IDisposable disposable, ref int count, ref string prefix, ref bool isLoaded, ref string fileName, CodeIDEPythonComponent component)
    {
      state = CodeIDEPythonComponent.IsPermissionElementStringSerializer.setTaskSchedulersetTwoDigitYearMax == null ? 326 : 327;
      return false;
    }

    /// <summary>
    /// Grasshopper parameters use item, list or tree access. Only item access goes to 228; list and
    /// tree access both go to 231. paramIndex must already be in range, which the loop test in
    /// AdvanceParamIndexStep enforces.
    /// </summary>
    private static void CheckParamAccessStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref object lockObject, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfosCopy, ref object[] inputs, ref int paramIndex, ref int dataIndex, ref object inputValue, ref Type valueType, ref object converterTarget, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object genericTarget, ref Type elementType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasInput, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
      state = component.CopyToAsyncInternaldTypeLibTypeAttribute[paramIndex].Access == GH_ParamAccess.item ? 228 : 231;
    }

    /// <summary>
    /// Checks whether the Python.NET engine has been started: initialized goes to 445, not
    /// initialized to 444.
    /// </summary>
    private static void CheckEngineStateStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref Py.GILState gil, CodeIDEPythonComponent component)
    {
      state = PythonEngine.IsInitialized ? 445 : 444;
    }

    /// <summary>
    /// Same engine check at the start of the solve path: an initialized engine goes to 553,
    /// otherwise 547.
    /// </summary>
    private static void CheckEngineBeforeSolveStep(ref int state, ref int exitKind, ref int exitState, ref EnumFilesTypeLoadExceptionHolder result, ref object lockObject, CodeIDEPythonComponent component)
    {
      state = PythonEngine.IsInitialized ? 553 : 547;
    }

    /// <summary>
    /// Ends the script-run machine normally with exitKind 0. Nothing is returned because the method
    /// is void.
    /// </summary>
    private static void LeaveScriptRunStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object lockObject, ref object scopeLock, ref PyModule scope, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Computes a fresh value and compares it with the one stored on the component, to choose
    /// between 396 (equal) and 397 (changed).
    /// </summary>
    private static void CompareScriptHashStep(ref int state, ref int exitKind, ref int exitState, ref string currentHash, ref bool identical, ref string newHash, CodeIDEPythonComponent component)
    {
      newHash = component.DynamicSecurityMethodAttributegetHasEmbeddedSource();
      // string.Equals with Ordinal is exact and case-sensitive. Two nulls count as equal and go to
      // 396; one null against a string counts as different.
      state = string.Equals(newHash, component.getCopyrightGetManifestResourceStream, StringComparison.Ordinal) ? 396 : 397;
    }

    /// <summary>
    /// Leaves the process-handling region through exitKind 3 with 303 as the target.
    /// </summary>
    private static void LeaveProcessStep(ref int state, ref int exitKind, ref int exitState, Exception pending, Process process)
    {
      exitKind = 3;
      exitState = 303;
    }

    /// <summary>
    /// Returns the entire content of outputPath as the machine's result with exitKind 0.
    /// File.ReadAllText throws if the file was never written.
    /// </summary>
    private static string ReadOutputFileStep(ref int state, ref int exitKind, ref int exitState, ref object lockObject, ref string arguments, ref Process process, ref Process runningProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string outputPath, CodeIDEPythonComponent component)
    {
      string text = File.ReadAllText(outputPath);
      exitKind = 0;
      return text;
    }

    /// <summary>
    /// Calls TryStealgetIsByRef with pyRuntimeInfo and a flag telling whether the process runs on
    /// Windows. The null test on pyRuntimeInfo comes after the call: null goes to 541, a value to
    /// 542.
    /// </summary>
    private static void ResolveRuntimeStep(ref int state, ref int exitKind, ref int exitState, ref EnumFilesTypeLoadExceptionHolder result, ref object lockObject, CodeIDEPythonComponent component)
    {
      TryStealgetIsByRef(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
      state = pyRuntimeInfo == null ? 541 : 542;
    }

    /// <summary>
    /// Chooses 555 when component.FrameworkDisplayNameCpblk is set and 557 when it is null.
    /// </summary>
    private static void CheckCompiledScriptStep(ref int state, ref int exitKind, ref int exitState, ref EnumFilesTypeLoadExceptionHolder result, ref object lockObject, CodeIDEPythonComponent component)
    {
      state = component.FrameworkDisplayNameCpblk != null ? 555 : 557;
    }

    /// <summary>
    /// Reads the input at dataIndex as a plain object, then branches on whether it is a Grasshopper
    /// goo wrapper.
    /// </summary>
    private static void ReadInputDataStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref object lockObject, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfosCopy, ref object[] inputs, ref int paramIndex, ref int dataIndex, ref object inputValue, ref Type valueType, ref object converterTarget, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object genericTarget, ref Type elementType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasInput, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
      // Clearing inputValue first means a value left over from the previous parameter cannot
      // survive if GetData does not assign it. The bool result of GetData is not checked.
      inputValue = null;
      DA.GetData<object>(dataIndex, ref inputValue);
      // IGH_Goo values go to 229 and every other value, null included, goes to 230.
      state = inputValue is IGH_Goo ? 229 : 230;
    }

    /// <summary>
    /// Splits the probe process output into lines, passes each one through the static delegate, and
    /// requires at least 9 lines before continuing.
    /// </summary>
    private static PyRuntimeInfo SplitProcessOutputStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo runtimeInfo, ref string[] lines, ref PyRuntimeInfo parsedInfo, ref string exePath, ref string versionText, ref Exception error, ref string message, string pythonVersion, bool isWindows, bool forceReturn)
    {
      // Splitting on '\n' alone leaves any '\r' of a CRLF line ending at the end of each piece for
      // the delegate to handle. A trailing newline yields an empty last element, so 8 lines that
      // each end in '\n' count as 9. A null output throws NullReferenceException here.
      lines = output.Split(new[] { '\n' })
        .Select<string, string>(CodeIDEPythonComponent.GetDoubleKeyContainerPermissionAccessEntryCollection.QueryChangeIDCreateActContextParametersSource.DefineSafeArrayAreDefinitionsEqual)
        .ToArray();
      // Fewer than 9 lines goes to 746 and 9 or more goes to 747. For example, "a\nb" gives 2
      // lines and goes to 746.
      state = lines.Length < 9 ? 746 : 747;
      return null;
    }

    /// <summary>
    /// Leaves output conversion through exitKind 4 with 296 as the target.
    /// </summary>
    private static void LeaveOutputConversionStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> convertedValues, ref List<PyObject>.Enumerator enumerator, ref object current, ref object convertedValue, PyObject pyList, IGH_DataAccess DA, int outputIndex)
    {
      exitKind = 4;
      exitState = 296;
    }

    /// <summary>
    /// A non-generic IEnumerator need not implement IDisposable, so the entry enumerator is tested
    /// with as. Disposable enumerators go to 175 to be disposed; all others, and a null enumerator,
    /// go to 176.
    /// </summary>
    private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> DisposeEntryEnumeratorStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string source, ref string[] lines, ref object lockObject, ref string modulePath, ref Py.GILState gil, ref object sys, ref object modules, ref object pathList, ref IEnumerator pathEnumerator, ref object pathEntry, ref object moduleEntry, ref string moduleName, ref Dictionary<string, (string, string)> importMap, ref Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string alias, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] parts, ref int partIndex, ref string currentLine, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string name, ref string fullName, ref bool isPackage, ref string packageName, ref string relativeName, ref List<string> names, ref object moduleObject, ref object attributeObject, ref object typeObject, ref object memberObject, ref List<string> symbols, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isBuiltIn, ref string entryPath, CodeIDEPythonComponent component)
    {
      disposable = entryEnumerator as IDisposable;
      state = disposable != null ? 175 : 176;
      return null;
    }

    /// <summary>
    /// Final step of the path search: exitKind 0 returns the accumulated paths list as the result.
    /// </summary>
    private static List<string> ReturnPathListStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref List<string> paths, ref bool includeSubfolders, ref string folder, ref object lockObject, ref IEnumerator<string> enumerator, ref string path, ref string name, ref string extension)
    {
      List<string> result = paths;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Ends the solve machine normally with exitKind 0.
    /// </summary>
    private static void LeaveSolveStep(ref int state, ref int exitKind, ref int exitState, ref EnumFilesTypeLoadExceptionHolder result, ref object lockObject, CodeIDEPythonComponent component)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Loop tail over the outputs. outputIndex is incremented and compared with outputCount, which
    /// was set earlier.
    /// </summary>
    private static void AdvanceOutputIndexStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref object lockObject, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfos, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> paramInfosCopy, ref object[] inputs, ref int paramIndex, ref int dataIndex, ref object inputValue, ref Type valueType, ref object converterTarget, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo genericMethod, ref object genericTarget, ref Type elementType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int inputIndex, ref bool hasInput, ref PyTuple argsTuple, ref PyObject function, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
      outputIndex = outputIndex + 1;
      // Example with outputCount 2: index 0 becomes 1 and goes back to 254, then 1 becomes 2 and
      // goes to 261. With outputCount 0 the first increment leaves at once.
      state = outputIndex < outputCount ? 254 : 261;
    }

    /// <summary>
    /// Entry step of the resource scan; it only moves to 505 and returns false.
    /// </summary>
    private static bool EnterResourceScanStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref string resourceName, ref object lockObject, ref HashSet<string> names, ref Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser resources, ref IEnumerator<string> enumerator, ref string entry, ref string fileName, ref bool exists, CodeIDEPythonComponent component)
    {
      state = 505;
      return false;
    }

    /// <summary>
    /// Runs importPattern against the current line: a match goes to 86, no match to 87. Regex.Match
    /// throws ArgumentNullException if currentLine is null.
    /// </summary>
    private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> MatchImportLineStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string source, ref string[] lines, ref object lockObject, ref string modulePath, ref Py.GILState gil, ref object sys, ref object modules, ref object pathList, ref IEnumerator pathEnumerator, ref object pathEntry, ref object moduleEntry, ref string moduleName, ref Dictionary<string, (string, string)> importMap, ref Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string alias, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] parts, ref int partIndex, ref string currentLine, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string name, ref string fullName, ref bool isPackage, ref string packageName, ref string relativeName, ref List<string> names, ref object moduleObject, ref object attributeObject, ref object typeObject, ref object memberObject, ref List<string> symbols, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isBuiltIn, ref string entryPath, CodeIDEPythonComponent component)
    {
      match = importPattern.Match(currentLine);
      state = match.Success ? 86 : 87;
      return null;
    }

    /// <summary>
    /// Takes the current element of the line enumerator into entry. MoveNext must already have
    /// returned true, or Current is undefined.
    /// </summary>
    private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ReadLineEntryStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string source, ref string[] lines, ref object lockObject, ref string modulePath, ref Py.GILState gil, ref object sys, ref object modules, ref object pathList, ref IEnumerator pathEnumerator, ref object pathEntry, ref object moduleEntry, ref string moduleName, ref Dictionary<string, (string, string)> importMap, ref Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string alias, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] parts, ref int partIndex, ref string currentLine, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string name, ref string fullName, ref bool isPackage, ref string packageName, ref string relativeName, ref List<string> names, ref object moduleObject, ref object attributeObject, ref object typeObject, ref object memberObject, ref List<string> symbols, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isBuiltIn, ref string entryPath, CodeIDEPythonComponent component)
    {
      entry = lineEnumerator.Current;
      // Chooses 155 while the static field getURLProviderName.LoadedAssemblysetWindowLeft is null
      // and 156 once it is set.
      state = CodeIDEPythonComponent.getURLProviderName.LoadedAssemblysetWindowLeft == null ? 155 : 156;
      return null;
    }

    /// <summary>
    /// Monitor.Exit must run on the thread that holds lockObject, or it throws
    /// SynchronizationLockException. lockTaken is not checked here. The step then leaves with
    /// exitKind 1.
    /// </summary>
    private static Task ReleaseLockStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
    {
      Monitor.Exit(lockObject);
      exitKind = 1;
      return null;
    }

    /// <summary>
    /// Same optional-dispose check as for the entry enumerator, applied to the line enumerator:
    /// disposable goes to 79, otherwise 80.
    /// </summary>
    private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> DisposeLineEnumeratorStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string source, ref string[] lines, ref object lockObject, ref string modulePath, ref Py.GILState gil, ref object sys, ref object modules, ref object pathList, ref IEnumerator pathEnumerator, ref object pathEntry, ref object moduleEntry, ref string moduleName, ref Dictionary<string, (string, string)> importMap, ref Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmedLine, ref string alias, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] parts, ref int partIndex, ref string currentLine, ref Match match, ref int lineNumber, ref int column, ref int start, ref int length, ref object item, ref string name, ref string fullName, ref bool isPackage, ref string packageName, ref string relativeName, ref List<string> names, ref object moduleObject, ref object attributeObject, ref object typeObject, ref object memberObject, ref List<string> symbols, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryItem, ref int entryIndex, ref string entryName, ref bool isBuiltIn, ref string entryPath, CodeIDEPythonComponent component)
    {
      disposable = lineEnumerator as IDisposable;
      state = disposable != null ? 79 : 80;
      return null;
    }

    /// <summary>
    /// Ends the solve-instance machine normally with exitKind 0.
    /// </summary>
    private static void LeaveSolveInstanceStep(ref int state, ref int exitKind, ref int exitState, ref EnumFilesTypeLoadExceptionHolder result, ref object lockObject, CodeIDEPythonComponent component)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Reads the current key into keyItem. The branch then tests the static field
    /// IsPermissionElementStringSerializer.ReadToEndAsyncBindToField: null goes to 323, set goes to
    /// 324.
    /// </summary>
    private static bool ReadKeyEntryStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref string moduleName, ref string modulePath, ref HashSet<string> loadedNames, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object keyItem, ref IEnumerator moduleEnumerator, ref object moduleItem, ref string name, ref IDisposable disposable, ref int count, ref string prefix, ref bool isLoaded, ref string fileName, CodeIDEPythonComponent component)
    {
      keyItem = keyEnumerator.Current;
      state = CodeIDEPythonComponent.IsPermissionElementStringSerializer.ReadToEndAsyncBindToField == null ? 323 : 324;
      return false;
    }

    /// <summary>
    /// Advances the module enumerator: another element goes to 329, and the end of the sequence
    /// goes to 333. The element is not read here.
    /// </summary>
    private static bool MoveNextModuleStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref string moduleName, ref string modulePath, ref HashSet<string> loadedNames, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object keyItem, ref IEnumerator moduleEnumerator, ref object moduleItem, ref string name, ref IDisposable disposable, ref int count, ref string prefix, ref bool isLoaded, ref string fileName, CodeIDEPythonComponent component)
    {
      state = moduleEnumerator.MoveNext() ? 329 : 333;
      return false;
    }

    /// <summary>
    /// Ends the lookup with exitKind 0 and returns null instead of value, so this path always
    /// yields null.
    /// </summary>
    private static PyObject ReturnMissingVariableStep(ref int state, ref int exitKind, ref int exitState, ref PyObject value, PyModule scope, string name)
    {
      exitKind = 0;
      return null;
    }

    /// <summary>
    /// Leaves the version query through exitKind 5 with 619 as the target, returning null.
    /// </summary>
    private static string LeaveVersionQueryStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref Process process, ref object lockObject, ref Regex versionPattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref IDisposable disposable)
    {
      exitKind = 5;
      exitState = 619;
      return null;
    }

    /// <summary>
    /// Parses the PythonVersion text held in the closure and stores the parsed Version in a closure
    /// field. Success goes to 578 and failure to 577.
    /// </summary>
    private static EnumFilesTypeLoadExceptionHolder ParseVersionStep(ref int state, ref int exitKind, ref int exitState, ref getIsVisibleAddIdentity closure, ref List<PyRuntimeInfo> runtimeInfos, ref object lockObject, ref PyRuntimeInfo matchingInfo, ref PyRuntimeInfo defaultInfo, ref PyRuntimeInfo resolvedInfo, ref string infoPath, DISPPARAMSSpaceSeparator settings, CodeIDEPythonComponent component)
    {
      // System.Version needs at least a major and a minor part. "3.11" and "3.11.4" parse, but
      // "3", "", null and text such as "3.11rc1" fail and go to 577.
      state = Version.TryParse(closure.getCursorTopGetProxiedType.PythonVersion, out closure.getAllowUnassignedCLAIMSECURITYATTRIBUTEFQBNVALUE) ? 578 : 577;
      return default(EnumFilesTypeLoadExceptionHolder);
    }

    /// <summary>
    /// A null, empty or whitespace-only second path goes to 783, and any other value to 784.
    /// Path.GetFullPath throws for null or empty input, so blank paths are sent elsewhere at this
    /// point.
    /// </summary>
    private static bool CheckSecondPathStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref StringComparison comparison, ref bool result, string firstPath, string secondPath)
    {
      state = string.IsNullOrWhiteSpace(secondPath) ? 783 : 784;
      return false;
    }

    /// <summary>
    /// Picks the first runtime entry that satisfies the closure's predicate, so when several match,
    /// list order decides.
    /// </summary>
    private static EnumFilesTypeLoadExceptionHolder FindRuntimeInfoStep(ref int state, ref int exitKind, ref int exitState, ref getIsVisibleAddIdentity closure, ref List<PyRuntimeInfo> runtimeInfos, ref object lockObject, ref PyRuntimeInfo matchingInfo, ref PyRuntimeInfo defaultInfo, ref PyRuntimeInfo resolvedInfo, ref string infoPath, DISPPARAMSSpaceSeparator settings, CodeIDEPythonComponent component)
    {
      matchingInfo = runtimeInfos.FirstOrDefault(closure.ReadBooleantpwItems);
      // With no match FirstOrDefault gives null and the step goes to 574; a match goes to 573. A
      // null runtimeInfos throws ArgumentNullException.
      state = matchingInfo != null ? 573 : 574;
      return default(EnumFilesTypeLoadExceptionHolder);
    }

    /// <summary>
    /// List&lt;T&gt;.Enumerator is a struct. Passing it by ref means Dispose acts on the caller's
    /// own instance rather than on a copy. The step then leaves with exitKind 3.
    /// </summary>
    private static void DisposeOutputEnumeratorStep(ref int state, ref int exitKind, ref int exitState, Exception pending, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> convertedValues, ref List<PyObject>.Enumerator enumerator, ref object current, ref object convertedValue, PyObject pyList, IGH_DataAccess DA, int outputIndex)
    {
      enumerator.Dispose();
      exitKind = 3;
    }
  }
}
