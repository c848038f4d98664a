/*
 * Holds single steps of larger routines inside the component, each a static method that takes its
 * routine's locals as ref parameters and writes step numbers into state, nextState and
 * resumeState. Methods with the same parameter list are steps of one routine and share its locals:
 * IWellKnownStringEqualityComparerIBindableIterator reads the current import into currentImport,
 * IsNotSerializedISODecoder turns that into importedModule, and
 * CMSASSEMBLYREFERENCEFLAGFOLLOWConfigNode branches on it. Some steps call into Python through
 * Python.NET, and they take the GIL before doing so. Most steps return default, so their real
 * output is the ref locals and step numbers they leave behind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;
using Grasshopper.Kernel;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Branches on importedModule, which IsNotSerializedISODecoder fills from a dynamic call on
    /// currentImport. The formula is (importedModule == null ? 1 : 0) * 18 + 162, so a null module
    /// leaves state at 180 and a non-null one leaves it at 162. Nothing else is touched, and the
    /// return value is the default null list.
    /// </summary>
    private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>
    CMSASSEMBLYREFERENCEFLAGFOLLOWConfigNode(
        ref int state, ref int nextState, ref int resumeState, Exception error,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string outputJson,
        ref string[] pythonCode, ref dynamic scope, ref string scriptPath, ref Py.GILState gil,
        ref dynamic module, ref dynamic locals, ref dynamic moduleResult, ref IEnumerator outputEnumerator,
        ref dynamic outputName, ref dynamic outputValue, ref string outputText,
        ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator importEnumerator,
        ref string line, ref string aliasName, ref string moduleName, ref IDisposable disposable,
        ref Dictionary<string, (string, string)> decorators, ref bool isScriptFileChanged, ref string[] lines, ref int lineIndex,
        ref string lineText, ref Match match, ref int groupIndex, ref int startIndex, ref int endIndex, ref int length,
        ref dynamic evaluationResult, ref string typeName, ref string valueText, ref bool isList, ref string key,
        ref string description, ref List<string> importNames, ref dynamic imports, ref dynamic installPath,
        ref dynamic codeGen, ref dynamic instance, ref List<string> decoratorNames, ref dynamic currentImport,
        ref dynamic importedModule, ref IEnumerator itemEnumerator, ref dynamic item, ref int decoratorIndex,
        ref string decoratorName, ref bool disable, ref string threadState, CodeIDEPythonComponent component)
    {
      state = (importedModule == null ? 1 : 0) * 18 + 162;
      return default;
    }

    /// <summary>
    /// Marks the operation as successful through the success ref and records 4 in nextState and 435
    /// in resumeState, leaving state unchanged. The bool this method returns is default(bool),
    /// which is false, so the outcome has to be read from success and not from the return value.
    /// </summary>
    private static bool getSupportUrlNetworkShortcuts(ref int state, ref int nextState, ref int resumeState, Exception error,
        ref Py.GILState gil, ref PyObject module, ref PyObject result, ref bool success,
        CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
    {
      success = true;
      nextState = 4;
      resumeState = 435;
      return default;
    }

    /// <summary>
    /// Advances the list enumerator and turns the result into a step number. When MoveNext returns
    /// true, state becomes 1 * -3 + 734 = 731. When the list is exhausted, state becomes 0 * -3 +
    /// 734 = 734. Because enumerator is a List&lt;string&gt;.Enumerator struct passed by ref, the
    /// advance is kept in the caller's variable rather than in a copy. If the list was changed
    /// after the enumerator was created, MoveNext throws InvalidOperationException.
    /// </summary>
    private static List<string>
    MathSymbolBaseChannelSinkWithProperties(
        ref int state,
        ref int nextState,
        ref int resumeState,
        Exception error,
        ref dynamic context,
        ref string searchPath,
        ref List<string> result,
        ref HashSet<string> seen,
        ref string[] paths,
        ref int index,
        ref string path,
        ref List<string>.Enumerator enumerator,
        ref string fullPath,
        CodeIDEPythonComponent component)
    {
      state = (enumerator.MoveNext() ? 1 : 0) * -3 + 734;
      return default;
    }

    /// <summary>
    /// Advances importEnumerator and branches on whether an item is available. If there is one,
    /// state becomes -2 + 77 = 75, and only then is importEnumerator.Current meaningful, which
    /// IWellKnownStringEqualityComparerIBindableIterator reads. If the sequence is exhausted, state
    /// becomes 77.
    /// </summary>
    private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>
      TreatAsSafeDoesTextualDefinitionMatchTextualReference(
        ref int state, ref int nextState, ref int resumeState, Exception error,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string outputJson,
        ref string[] pythonCode, ref dynamic scope, ref string scriptPath, ref Py.GILState gil,
        ref dynamic module, ref dynamic locals, ref dynamic moduleResult, ref IEnumerator outputEnumerator,
        ref dynamic outputName, ref dynamic outputValue, ref string outputText,
        ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator importEnumerator,
        ref string line, ref string aliasName, ref string moduleName, ref IDisposable disposable,
        ref Dictionary<string, (string, string)> decorators, ref bool isScriptFileChanged, ref string[] lines, ref int lineIndex,
        ref string lineText, ref Match match, ref int groupIndex, ref int startIndex, ref int endIndex, ref int length,
        ref dynamic evaluationResult, ref string typeName, ref string valueText, ref bool isList, ref string key,
        ref string description, ref List<string> importNames, ref dynamic imports, ref dynamic installPath,
        ref dynamic codeGen, ref dynamic instance, ref List<string> decoratorNames, ref dynamic currentImport,
        ref dynamic importedModule, ref IEnumerator itemEnumerator, ref dynamic item, ref int decoratorIndex,
        ref string decoratorName, ref bool disable, ref string threadState, CodeIDEPythonComponent component)
    {
      state = (importEnumerator.MoveNext() ? 1 : 0) * -2 + 77;
      return default;
    }

    /// <summary>
    /// Releases the resource held in disposable and records 3 in nextState, leaving state as it
    /// was. The disposable ref must be non-null here, or the call throws NullReferenceException
    /// before nextState is written.
    /// </summary>
    private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> BufferHeightgetEventSource(
        ref int state, ref int nextState, ref int resumeState, Exception error,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string outputJson,
        ref string[] pythonCode, ref dynamic scope, ref string scriptPath, ref Py.GILState gil,
        ref dynamic module, ref dynamic locals, ref dynamic moduleResult, ref IEnumerator outputEnumerator,
        ref dynamic outputName, ref dynamic outputValue, ref string outputText,
        ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator importEnumerator,
        ref string line, ref string aliasName, ref string moduleName, ref IDisposable disposable,
        ref Dictionary<string, (string, string)> decorators, ref bool isScriptFileChanged, ref string[] lines, ref int lineIndex,
        ref string lineText, ref Match match, ref int groupIndex, ref int startIndex, ref int endIndex, ref int length,
        ref dynamic evaluationResult, ref string typeName, ref string valueText, ref bool isList, ref string key,
        ref string description, ref List<string> importNames, ref dynamic imports, ref dynamic installPath,
        ref dynamic codeGen, ref dynamic instance, ref List<string> decoratorNames, ref dynamic currentImport,
        ref dynamic importedModule, ref IEnumerator itemEnumerator, ref dynamic item, ref int decoratorIndex,
        ref string decoratorName, ref bool disable, ref string threadState, CodeIDEPythonComponent component)
    {
      disposable.Dispose();
      nextState = 3;
      return default;
    }

    /// <summary>
    /// Runs the base component's BeforeSolveInstance through an explicit cast to
    /// CodeIDEBaseComponent. This reaches the base class member even if the Python component
    /// declares its own member of that name. It then records 3 in nextState and 222 in resumeState.
    /// The base call comes first, so if it throws, neither step number is written.
    /// </summary>
    private static void SoapServicesToObject(ref int state, ref int nextState, ref int resumeState, Exception error, ref Task task, ref dynamic context, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception lastError, ref Exception exception,
      ref string scriptPath, CodeIDEPythonComponent component)
    {
      ((CodeIDEBaseComponent)component).BeforeSolveInstance();
      nextState = 3;
      resumeState = 222;
    }

    /// <summary>
    /// Does no work of its own. It only records 3 in nextState, leaving state and every shared
    /// local unchanged, and returns the default null list.
    /// </summary>
    private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>
      LeftCtrlPressedGetPrimary(
        ref int state, ref int nextState, ref int resumeState, Exception error,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string outputJson,
        ref string[] pythonCode, ref dynamic scope, ref string scriptPath, ref Py.GILState gil,
        ref dynamic module, ref dynamic locals, ref dynamic moduleResult, ref IEnumerator outputEnumerator,
        ref dynamic outputName, ref dynamic outputValue, ref string outputText,
        ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator importEnumerator,
        ref string line, ref string aliasName, ref string moduleName, ref IDisposable disposable,
        ref Dictionary<string, (string, string)> decorators, ref bool isScriptFileChanged, ref string[] lines, ref int lineIndex,
        ref string lineText, ref Match match, ref int groupIndex, ref int startIndex, ref int endIndex, ref int length,
        ref dynamic evaluationResult, ref string typeName, ref string valueText, ref bool isList, ref string key,
        ref string description, ref List<string> importNames, ref dynamic imports, ref dynamic installPath,
        ref dynamic codeGen, ref dynamic instance, ref List<string> decoratorNames, ref dynamic currentImport,
        ref dynamic importedModule, ref IEnumerator itemEnumerator, ref dynamic item, ref int decoratorIndex,
        ref string decoratorName, ref bool disable, ref string threadState, CodeIDEPythonComponent component)
    {
      nextState = 3;
      return default;
    }

    /// <summary>
    /// Sets up the locals for a search over a path list.
    /// </summary>
    private static List<string>
    ParallelForReplicaTaskClientAsyncReplyTerminatorSink(
        ref int state,
        ref int nextState,
        ref int resumeState,
        Exception error,
        ref dynamic context,
        ref string searchPath,
        ref List<string> result,
        ref HashSet<string> seen,
        ref string[] paths,
        ref int index,
        ref string path,
        ref List<string>.Enumerator enumerator,
        ref string fullPath,
        CodeIDEPythonComponent component)
    {
      // Uses a case-insensitive ordinal comparer for the seen set, so entries that differ only in
      // letter case count as one member. For example, C:\Lib and c:\lib are the same entry.
      StringComparer comparer = StringComparer.OrdinalIgnoreCase;
      result = new List<string>();
      seen = new HashSet<string>(comparer);
      // Splits the search string on the platform's path separator, which is ';' on Windows and ':'
      // on Unix-like systems. Empty segments are kept: "a;;b" gives three entries with an empty
      // one in the middle, and an empty searchPath gives a single empty entry. A null searchPath
      // throws NullReferenceException.
      paths = searchPath.Split(System.IO.Path.PathSeparator);
      // Starts the index at the first split entry and moves to step 737. The result list and the
      // seen set are created fresh on every call, so entries from an earlier search are not
      // carried over.
      index = 0;
      state = 737;
      return default;
    }

    /// <summary>
    /// Records 4 in nextState and leaves every other ref local, including the output list and
    /// enumerators, untouched. The returned string is null.
    /// </summary>
    private static string AgileAsyncWorkerItemGetObject(
        ref int state,
        ref int nextState,
        ref int resumeState,
        Exception error,
        ref List<string> outputCode,
        ref string name,
        ref string aliasName,
        ref dynamic provider,
        ref string fullPath,
        ref List<string>.Enumerator enumerator,
        ref string directory,
        ref string[] parts,
        ref int index,
        ref string text,
        ref IEnumerator<string> fileEnumerator,
        ref string dllPath,
        ref IEnumerator<string> directoryEnumerator,
        ref string fileName,
        ref string resultPath)
    {
      nextState = 4;
      return default;
    }

    /// <summary>
    /// Records 4 in nextState and 600 in resumeState without reading the buffer size, capacity or
    /// handle locals, and returns a null string.
    /// </summary>
    private static string getGroupCheckedOverloaded(ref int state, ref int nextState,
        ref int resumeState, Exception error, ref uint size,
        ref uint capacity, ref IntPtr handle, ref string findPath, ref string padded,
        ref object value, ref string data)
    {
      nextState = 4;
      resumeState = 600;
      return default;
    }

    /// <summary>
    /// Disposes the keyword-argument dictionary built for a Python call, which releases its
    /// reference to the underlying Python object, and then records 3 in nextState. pyKwargs must be
    /// non-null when this runs.
    /// </summary>
    private static void getEnvoySinksImpersonate(ref int state, ref int nextState,
        ref int resumeState, Exception error, ref dynamic instance,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputs,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref dynamic[] arguments, ref int inputIndex, ref int outputIndex, ref dynamic value,
        ref Type valueType, ref dynamic converted, ref MethodInfo getDataMethod, ref dynamic[] getDataArguments, ref MethodInfo setDataMethod,
        ref dynamic outputValue, ref Type outputType, ref dynamic outputData, ref MethodInfo setDataGeneric,
        ref dynamic[] setDataArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex,
        ref bool isScriptFileChanged, ref PyTuple pyArgsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem,
        ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
      ((IDisposable)pyKwargs).Dispose();
      nextState = 3;
    }

    /// <summary>
    /// Invokes a cached dynamic call site on module with scriptPath as its argument and stores the
    /// result in moduleResult. As is usual for DLR call sites, the site itself is passed as the
    /// first argument to its Target delegate.
    /// </summary>
    private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> IDescriptionMetadataEntryTokenUser(
        ref int state, ref int nextState, ref int resumeState, Exception error,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string outputJson,
        ref string[] pythonCode, ref dynamic scope, ref string scriptPath, ref Py.GILState gil,
        ref dynamic module, ref dynamic locals, ref dynamic moduleResult, ref IEnumerator outputEnumerator,
        ref dynamic outputName, ref dynamic outputValue, ref string outputText,
        ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator importEnumerator,
        ref string line, ref string aliasName, ref string moduleName, ref IDisposable disposable,
        ref Dictionary<string, (string, string)> decorators, ref bool isScriptFileChanged, ref string[] lines, ref int lineIndex,
        ref string lineText, ref Match match, ref int groupIndex, ref int startIndex, ref int endIndex, ref int length,
        ref dynamic evaluationResult, ref string typeName, ref string valueText, ref bool isList, ref string key,
        ref string description, ref List<string> importNames, ref dynamic imports, ref dynamic installPath,
        ref dynamic codeGen, ref dynamic instance, ref List<string> decoratorNames, ref dynamic currentImport,
        ref dynamic importedModule, ref IEnumerator itemEnumerator, ref dynamic item, ref int decoratorIndex,
        ref string decoratorName, ref bool disable, ref string threadState, CodeIDEPythonComponent component)
    {
      var site = GetPrimaryInteropAssemblyVisibilityMask.StartingIVectorRaw;
      moduleResult = site.Target(site, module, scriptPath);
      // Branches on whether another cached site field has been created yet: state becomes 60 while
      // it is null and 61 once it is set.
      state = (GetPrimaryInteropAssemblyVisibilityMask.ImpersonationIteratorToEnumeratorAdapter == null ? 0 : 1) * 1 + 60;
      return default;
    }

    /// <summary>
    /// Calls the Python callable function with module as its one positional argument and keeps the
    /// returned object in result. The call goes into the Python runtime, so the GIL is expected to
    /// be held; SoapDateTimegetCodebase acquires it. A Python exception raised by the callable
    /// surfaces as a PythonException, and then result and state are left unchanged.
    /// </summary>
    private static bool GetFieldStrongNameGetPublicKey(ref int state, ref int nextState, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject module, ref PyObject result, ref bool success, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
    {
      PyObject invokeResult = function.Invoke(new PyObject[] { module });
      result = invokeResult;
      state = 425;
      return default;
    }

    /// <summary>
    /// Tests only the file name of filePath, without its directory, against pattern.
    /// </summary>
    private static string StreetAddressGlobalResourceContextBestFitCultureInfo(ref int state, ref int nextState, ref int resumeState, Exception error, ref Process process,
            ref dynamic context, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string fileName, ref string line, ref string scriptPath, ref string args,
          ref string output, ref IDisposable disposable)
    {
      // Path.GetFileName keeps the text after the last directory separator, so
      // "C:\scripts\tool.py" yields "tool.py", and a path ending in a separator yields an empty
      // string. A null filePath gives null, and pattern.IsMatch then throws ArgumentNullException.
      fileName = System.IO.Path.GetFileName(filePath);
      // On a match, state becomes 0 * 5 + 666 = 666. Without a match, it becomes 1 * 5 + 666 =
      // 671.
      state = (pattern.IsMatch(fileName) ? 0 : 1) * 5 + 666;
      return default;
    }

    /// <summary>
    /// Acquires the Python global interpreter lock and keeps the returned GILState in the gil ref,
    /// so that later steps can call into Python. The lock is released only when that GILState is
    /// disposed, so it stays held until some step disposes gil. The step then moves to 423.
    /// </summary>
    private static bool SoapDateTimegetCodebase(ref int state, ref int nextState, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject module, ref PyObject result, ref bool success, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
    {
      gil = Py.GIL();
      state = 423;
      return default;
    }

    /// <summary>
    /// Loop test over the component's input list. While inputIndex is below the list's Count, state
    /// becomes -12 + 238 = 226; at or past the end, it becomes 238. With three inputs, indices 0, 1
    /// and 2 lead to 226 and index 3 leads to 238. An empty list goes straight to 238.
    /// </summary>
    private static void getActivationContextCultureFallbackList(ref int state, ref int nextState,
        ref int resumeState, Exception error, ref dynamic instance,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputs,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref dynamic[] arguments, ref int inputIndex, ref int outputIndex, ref dynamic value,
        ref Type valueType, ref dynamic converted, ref MethodInfo getDataMethod, ref dynamic[] getDataArguments, ref MethodInfo setDataMethod,
        ref dynamic outputValue, ref Type outputType, ref dynamic outputData, ref MethodInfo setDataGeneric,
        ref dynamic[] setDataArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex,
        ref bool isScriptFileChanged, ref PyTuple pyArgsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem,
        ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
      state = (inputIndex < component.MaxStackSizeSoapParameterAttribute.Count ? 1 : 0) * -12 + 238;
    }

    /// <summary>
    /// Passes the cached runtime info and the isNewScript flag to CompleteAddResourceData first,
    /// and only then publishes the same object through runtimeInfo. Any change that call makes to
    /// the object is visible in what runtimeInfo holds. The step then records 5 in nextState and
    /// 760 in resumeState.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo getKeyPairAsyncCausalitySynchronousWork(ref int state, ref int nextState, ref int resumeState, Exception error, ref dynamic builtins, ref Process process,
        ref string pythonPath, ref string output, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string[] outputLines, ref CodeIDEPythonComponent.PyRuntimeInfo cachedInfo, ref string outputLine, ref string home, ref Exception exception,
        ref string path, string version, bool success, bool isNewScript)
    {
      CompleteAddResourceData(cachedInfo, isNewScript);
      CodeIDEPythonComponent.PyRuntimeInfo info = cachedInfo;
      runtimeInfo = info;
      nextState = 5;
      resumeState = 760;
      return default;
    }

    /// <summary>
    /// Disposes the PyObject list enumerator after the items have been walked and records 3 in
    /// nextState. The enumerator is a struct passed by ref, so the caller's own copy is the one
    /// disposed.
    /// </summary>
    private static void getImplementedClsidHostProtectionPermission(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<PyObject> items, ref List<object> values,
      ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object value, PyObject list, IGH_DataAccess DA, int outputIndex)
    {
      enumerator.Dispose();
      nextState = 3;
    }

    /// <summary>
    /// Hands the script text to the component's getIntegerIdsEndNoGCRegionStatus and then sets
    /// nextState to 0. The order matters: if the call throws, nextState keeps its previous value.
    /// </summary>
    private static void RSAPKCSSignatureFormatterEnumerablePartitionerOptions(ref int state, ref int nextState, ref int resumeState, ref string scriptPath,
      ref bool isNewScript, ref string scriptText, CodeIDEPythonComponent component)
    {
      component.getIntegerIdsEndNoGCRegionStatus(scriptText);
      nextState = 0;
    }

    /// <summary>
    /// Changes nothing but nextState, which it sets to 0. The builtins and component arguments are
    /// not read.
    /// </summary>
    private static void getAceFlagsUnpinDeployment(ref int state, ref int nextState, ref int resumeState, ref dynamic builtins,
      CodeIDEPythonComponent component)
    {
      nextState = 0;
    }

    /// <summary>
    /// Part of reading saved settings for the component.
    /// </summary>
    private static bool
    SetAuditGetEnvironmentVariables(
        ref int state,
        ref int nextState,
        ref int resumeState,
        Exception error,
        ref dynamic context,
        ref byte[] settingsBytes,
        ref SetSystemAclProtectionSignatureAlgorithm settings,
        ref Version version,
        ref int index,
        ref Task task,
        ref TaskAwaiter awaiter,
        ref Py.GILState gil,
        ref PyModule scope,
        ref RhinoDoc rhinoDocument,
        ref GH_Document ghDocument,
        ref string scriptText,
        ref PyObject result,
        ref Exception exception,
          CodeIDEPythonComponent component,
          GH_IO.Serialization.GH_IReader reader)
    {
      // Parses settingsBytes as UTF-8 JSON into the settings type. A JSON null literal yields a
      // null settings object, while malformed or empty input throws JsonException instead of
      // returning.
      settings = System.Text.Json.JsonSerializer.Deserialize<SetSystemAclProtectionSignatureAlgorithm>(settingsBytes);
      // A non-null result leads to state 475 and a null result to state 476, so a payload of
      // "null" and a missing settings object take the same path.
      state = (settings != null ? 0 : 1) * 1 + 475;
      return default;
    }

    /// <summary>
    /// Acquires the GIL into gil before any later step touches the Python scope, locals or module,
    /// and moves to 463. The lock is held until gil is disposed.
    /// </summary>
    private static void TrailingNewLinegetDefaultContext(ref int state, ref int nextState, ref int resumeState, Exception error,
      ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref dynamic scope,
      ref dynamic locals, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument,
      ref PyObject result, ref Exception exception, CodeIDEPythonComponent component)
    {
      gil = Py.GIL();
      state = 463;
    }

    /// <summary>
    /// Reads the script file from disk before checking whether the component already has script
    /// code.
    /// </summary>
    private static void EnumPropertiesIsNewCapture(ref int state, ref int nextState, ref int resumeState, Exception error,
      ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref dynamic scope,
      ref dynamic locals, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument,
      ref PyObject result, ref Exception exception, CodeIDEPythonComponent component)
    {
      // The path comes from component.GetScriptFilePath() and the whole file is read as text. The
      // read runs whatever ScriptCode holds, so a missing file throws FileNotFoundException even
      // when ScriptCode is set.
      scriptPath = component.GetScriptFilePath();
      scriptText = System.IO.File.ReadAllText(scriptPath);
      // When ScriptCode is non-null, state becomes 458. When it is null, state becomes 1 * 3 + 458
      // = 461.
      state = (component.ScriptCode != null ? 0 : 1) * 3 + 458;
    }

    /// <summary>
    /// Runs a cached dynamic call site on currentImport and stores the result in importedModule,
    /// which CMSASSEMBLYREFERENCEFLAGFOLLOWConfigNode then checks for null.
    /// </summary>
    private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> IsNotSerializedISODecoder(
        ref int state, ref int nextState, ref int resumeState, Exception error,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string outputJson,
        ref string[] pythonCode, ref dynamic scope, ref string scriptPath, ref Py.GILState gil,
        ref dynamic module, ref dynamic locals, ref dynamic moduleResult, ref IEnumerator outputEnumerator,
        ref dynamic outputName, ref dynamic outputValue, ref string outputText,
        ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator importEnumerator,
        ref string line, ref string aliasName, ref string moduleName, ref IDisposable disposable,
        ref Dictionary<string, (string, string)> decorators, ref bool isScriptFileChanged, ref string[] lines, ref int lineIndex,
        ref string lineText, ref Match match, ref int groupIndex, ref int startIndex, ref int endIndex, ref int length,
        ref dynamic evaluationResult, ref string typeName, ref string valueText, ref bool isList, ref string key,
        ref string description, ref List<string> importNames, ref dynamic imports, ref dynamic installPath,
        ref dynamic codeGen, ref dynamic instance, ref List<string> decoratorNames, ref dynamic currentImport,
        ref dynamic importedModule, ref IEnumerator itemEnumerator, ref dynamic item, ref int decoratorIndex,
        ref string decoratorName, ref bool disable, ref string threadState, CodeIDEPythonComponent component)
    {
      var site = GetPrimaryInteropAssemblyVisibilityMask.HostProtectionPermissionAssemblyIsPrivate;
      importedModule = site.Target(site, currentImport);
      // Moves to 160 while a further cached site field is still null and to 161 once it exists.
      state = (GetPrimaryInteropAssemblyVisibilityMask.FormatExceptionOtherArray == null ? 0 : 1) * 1 + 160;
      return default;
    }

    /// <summary>
    /// Checks whether the decorator name at decoratorIndex is a key of decorators: a known name
    /// gives state 188 and an unknown one gives 189. decoratorIndex must be within decoratorNames,
    /// or the indexer throws ArgumentOutOfRangeException, and a null name there makes ContainsKey
    /// throw ArgumentNullException.
    /// </summary>
    private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> getIsNestedFamANDAssemgetCursorSize(
        ref int state, ref int nextState, ref int resumeState, Exception error,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string outputJson,
        ref string[] pythonCode, ref dynamic scope, ref string scriptPath, ref Py.GILState gil,
        ref dynamic module, ref dynamic locals, ref dynamic moduleResult, ref IEnumerator outputEnumerator,
        ref dynamic outputName, ref dynamic outputValue, ref string outputText,
        ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator importEnumerator,
        ref string line, ref string aliasName, ref string moduleName, ref IDisposable disposable,
        ref Dictionary<string, (string, string)> decorators, ref bool isScriptFileChanged, ref string[] lines, ref int lineIndex,
        ref string lineText, ref Match match, ref int groupIndex, ref int startIndex, ref int endIndex, ref int length,
        ref dynamic evaluationResult, ref string typeName, ref string valueText, ref bool isList, ref string key,
        ref string description, ref List<string> importNames, ref dynamic imports, ref dynamic installPath,
        ref dynamic codeGen, ref dynamic instance, ref List<string> decoratorNames, ref dynamic currentImport,
        ref dynamic importedModule, ref IEnumerator itemEnumerator, ref dynamic item, ref int decoratorIndex,
        ref string decoratorName, ref bool disable, ref string threadState, CodeIDEPythonComponent component)
    {
      state = (decorators.ContainsKey(decoratorNames[decoratorIndex]) ? 0 : 1) * 1 + 188;
      return default;
    }

    /// <summary>
    /// Branches on pyRuntimeInfo, which is used here without an instance and so is a static member
    /// shared by every component instance. The step goes to 539 when runtime info is already
    /// present and to 540 when it is null. The registration and context arguments are not used.
    /// </summary>
    private static void SetMethodSourceRangeMethodImplAttributes(ref int state, ref int nextState, ref int resumeState,
      ref CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized registration, ref dynamic context, CodeIDEPythonComponent component)
    {
      state = (pyRuntimeInfo != null ? 0 : 1) * 1 + 539;
    }

    /// <summary>
    /// Records 4 in nextState and leaves state, the GIL and every other ref local alone. The
    /// returned bool is false.
    /// </summary>
    private static bool getCustomAttributeEncodedArgumentdesc(ref int state, ref int nextState, ref int resumeState, Exception error, ref string scriptPath, ref string scriptText,
      ref HashSet<string> seen, ref Py.GILState gil, ref dynamic evaluationResult, ref dynamic reader, ref dynamic position, ref dynamic value,
      ref IEnumerator pathEnumerator, ref dynamic key, ref IEnumerator memberEnumerator, ref dynamic isCompleted, ref string poolPath,
      ref IDisposable disposable, ref int count, ref string text, ref bool isScriptFileChanged, ref string buttonPath, CodeIDEPythonComponent component)
    {
      nextState = 4;
      return default;
    }

    /// <summary>
    /// Copies the enumerator's current import into currentImport for IsNotSerializedISODecoder to
    /// use. This is valid only after importEnumerator.MoveNext() has returned true, which is the 75
    /// branch of TreatAsSafeDoesTextualDefinitionMatchTextualReference.
    /// </summary>
    private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> IWellKnownStringEqualityComparerIBindableIterator(
        ref int state, ref int nextState, ref int resumeState, Exception error,
        ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string outputJson,
        ref string[] pythonCode, ref dynamic scope, ref string scriptPath, ref Py.GILState gil,
        ref dynamic module, ref dynamic locals, ref dynamic moduleResult, ref IEnumerator outputEnumerator,
        ref dynamic outputName, ref dynamic outputValue, ref string outputText,
        ref Dictionary<string, (string, string)> inputTypes, ref Regex pattern, ref IEnumerator importEnumerator,
        ref string line, ref string aliasName, ref string moduleName, ref IDisposable disposable,
        ref Dictionary<string, (string, string)> decorators, ref bool isScriptFileChanged, ref string[] lines, ref int lineIndex,
        ref string lineText, ref Match match, ref int groupIndex, ref int startIndex, ref int endIndex, ref int length,
        ref dynamic evaluationResult, ref string typeName, ref string valueText, ref bool isList, ref string key,
        ref string description, ref List<string> importNames, ref dynamic imports, ref dynamic installPath,
        ref dynamic codeGen, ref dynamic instance, ref List<string> decoratorNames, ref dynamic currentImport,
        ref dynamic importedModule, ref IEnumerator itemEnumerator, ref dynamic item, ref int decoratorIndex,
        ref string decoratorName, ref bool disable, ref string threadState, CodeIDEPythonComponent component)
    {
      currentImport = importEnumerator.Current;
      // Goes to 155 while the cached site field StsfldMessageEnd is null and to 156 once it has
      // been created.
      state = (GetPrimaryInteropAssemblyVisibilityMask.StsfldMessageEnd == null ? 0 : 1) * 1 + 155;
      return default;
    }

    /// <summary>
    /// Sets nextState to 0 and returns null, without reading userTypes or globalKey. Callers get no
    /// dictionary from this step.
    /// </summary>
    private static Dictionary<string, object> HasLookedForOverrideStartOfUserTypes(ref int state, ref int nextState, ref int resumeState, ref Dictionary<string, object> userTypes, ref dynamic globalKey)
    {
      nextState = 0;
      return null;
    }

    /// <summary>
    /// Records 4 in nextState and 286 in resumeState. The message enumerator and current message
    /// are neither advanced nor read here.
    /// </summary>
    private static void TanRtFieldInfo(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
    {
      nextState = 4;
      resumeState = 286;
    }

    /// <summary>
    /// Records 1 in nextState and 617 in resumeState and returns null. The process, output and
    /// version locals are left as they were.
    /// </summary>
    private static string
    InitializeSharedContextGetAllImplTypeCustData(
        ref int state,
        ref int nextState, ref int resumeState, Exception error,
        ref Process process,
        ref dynamic context, ref Regex versionRegex,
        ref IEnumerator enumerator,
        ref string output, ref string line,
        ref string version,
        ref IDisposable disposable)
    {
      nextState = 1;
      resumeState = 617;
      return default;
    }

    /// <summary>
    /// Records 3 in nextState and returns null. The result list, found flag and directory
    /// enumerator are not changed by this step.
    /// </summary>
    private static List<string> EndEntityAsUint(
        ref int state,
        ref int nextState,
        ref int resumeState,
        Exception error,
        ref List<string> result,
        ref bool found,
        ref string entry,
        ref dynamic context,
        ref IEnumerator<string> enumerator,
        ref string directory,
        ref string name,
        ref string path)
    {
      nextState = 3;
      return default;
    }
  }
}
