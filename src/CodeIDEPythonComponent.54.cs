/*
 * Grasshopper component steps that prepare and run Python through Python.NET: they find the
 * interpreter and its DLL, prepare a shared dictionary, walk enumerators and the component's input
 * and output parameters, and check processes. Each static step takes its working variables by ref,
 * so values set by one step stay in the caller's variables for the next. Most steps return nothing
 * useful; they put a number in stack, usually chosen by one condition with the form flag * k +
 * base. The rest set exp, and sometimes outputType, to fixed values. Shared state lives in the ref
 * lists, dictionaries and enumerators and in members reached through Me or static members such as
 * pyRuntimeInfo.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Python.Runtime;
using Rhino;
using SchemeEntry = System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure;

namespace GhostWriter
{
  public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Disposes the shared PyDict and sets exp to 6. pyDict must hold an object here, which
    /// TypeLibVarAttributeTime provides; a null slot throws a NullReferenceException before exp
    /// changes.
    /// </summary>
    private static void DecoderFullTypeName(ref int stack, ref int exp, ref int outputType, Exception ex, ref object np,
      ref List<SchemeEntry> items, ref List<SchemeEntry> code, ref object[] errorOut, ref int paramIndex, ref int argIndex, ref object expressionElement, ref Type paramType, ref object value,
      ref MethodInfo pathInfo, ref object[] errorParamsHandling, ref MethodInfo nextSink, ref object elements, ref Type properties, ref object yieldVal, ref MethodInfo badValueTarget, ref object[] result,
      ref Py.GILState gilState, ref List<PyObject> disposeList, ref PyDict pyDict, ref int count, ref bool hasNewlines, ref PyTuple key, ref PyObject item, ref PyTuple separator, ref int index,
      ref int total, ref PyObject joinResult, ref PythonException pythonError, ref Exception scriptError, CodeIDEPythonComponent Me, IGH_DataAccess da)
    {
      pyDict.Dispose();
      // exp is set only after the dispose succeeds, so a throwing dispose leaves exp at its
      // earlier value.
      exp = 6;
    }
    /// <summary>
    /// Copies the current element of bindWriteLines into item and sets stack from a static member,
    /// always returning false.
    /// </summary>
    private static bool NativeRVAIsEnabled(ref int stack, ref int exp, ref int outputType, Exception ex, ref string outputCode, ref string run, ref HashSet<string> names, ref Py.GILState gilState, ref object np, ref object onlyCurrentDocument, ref object rs, ref object grasshopperDocument, ref IEnumerator bindWriteLines, ref object item, ref IEnumerator enumerator, ref object res, ref string outputText, ref IDisposable disposable,
      ref int lineCount, ref string prefix, ref bool found, ref string suffix, CodeIDEPythonComponent Me)
    {
      // Current is only meaningful after MoveNext has returned true on the same enumerator, so
      // this step must follow a successful advance.
      item = bindWriteLines.Current;
      var length = CodeIDEPythonComponent.ArgRegKeyDelHiveTypeUnloadedException.EventChannelTypeEntry == null ? 0 : 1;
      // A null static member gives 0 * 1 + 571 = 571; any other value gives 572.
      var length1 = length * 1 + 571;
      stack = length1;
      return false;
    }
    /// <summary>
    /// Reads a string member of the component into the result and sets exp to 0; no check is made,
    /// so a null member is returned as null.
    /// </summary>
    private static string InitialLeaseTimegetCondition(ref int stack, ref int exp, ref int outputType, ref object component, ref string outputCode, CodeIDEPythonComponent Me)
    {
      var text = Me.ServerFaultgetIsSecured;
      exp = 0;
      return text;    
    }
    /// <summary>
    /// Tests whether the line enumerator can be disposed and sets stack from that, always returning
    /// null.
    /// </summary>
    private static string ResetAccessRuleGetMachineStoreForDomain(ref int stack, ref int exp, ref int outputType, Exception ex, ref Process process, ref object np, ref Regex regex, ref IEnumerator bindWriteLines, ref string certificatePath, ref string tempFile, ref
     string text, ref string pfxFile, ref string output, ref string command, ref IDisposable disposable)
    {
      // bindWriteLines is already typed IEnumerator, so this cast only copies the reference; the
      // IDisposable cast below is the real test.
      var enumerator = bindWriteLines as IEnumerator;
      disposable = enumerator as IDisposable;
      // isNull is 1 when the enumerator does not implement IDisposable, so stack becomes 439 in
      // that case and 438 when it does.
      var isNull = disposable != null ? 0 : 1;
      var length = isNull * 1 + 438;
      stack = length;
      return null;
    }
    /// <summary>
    /// Builds a three-part Version from capture groups 1 to 3 of a regex match, sets exp to 0 and
    /// returns true.
    /// </summary>
    private static bool OtherOrganizationSidSetType(ref int stack, ref int exp, ref int outputType, ref object component, ref Match match, ref Version version, string outputCode)
    {
      // For groups "3", "11" and "4" this gives version 3.11.4. A missing group has an empty
      // Value, and int.Parse then throws FormatException; a number outside int range throws
      // OverflowException.
      version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
      exp = 0;
      return true;
    }
    /// <summary>
    /// Chooses stack from whether a static member is null, always returning false.
    /// </summary>
    private static bool NumberGroupSeparatorgetCompletion(ref int stack, ref int exp, ref int outputType, Exception ex, ref string outputCode, ref string run, ref HashSet<string> names, ref Py.GILState gilState, ref object np, ref object onlyCurrentDocument, ref object rs, ref object grasshopperDocument, ref IEnumerator bindWriteLines, ref object item, ref IEnumerator enumerator, ref object res, ref string outputText, ref IDisposable disposable,
      ref int lineCount, ref string prefix, ref bool found, ref string suffix, CodeIDEPythonComponent Me)
    {
      // Null gives 0 * 1 + 574 = 574; non-null gives 575.
      var length = CodeIDEPythonComponent.ArgRegKeyDelHiveTypeUnloadedException.CATEGORYSUBCATEGORYRemotingProfilerEvent == null ? 0 : 1;
      var length1 = length * 1 + 574;
      stack = length1;

      return false;
    }
    /// <summary>
    /// Turns the ref flag into stack: true gives 0 + 642 = 642, false gives 643. exp and outputType
    /// are left alone.
    /// </summary>
    private static void getPackingSizeEras(ref int stack, ref int exp, ref int outputType, ref string outputCode, ref bool flag, ref string embeddedpyGHcs, CodeIDEPythonComponent Me)
    {
      var length = flag ? 0 : 1;
      var length1 = length * 1 + 642;
      stack = length1;
    }
    /// <summary>
    /// Computes attributeType from the Type of the parameter at paramIndex, then sets stack by
    /// comparing len with the output parameter count.
    /// </summary>
    private static void AssemblyRefDaylightBias(ref int stack, ref int exp, ref int outputType, ref List<SchemeEntry> items, ref List<SchemeEntry> code, ref int outputIndex, ref int outputParam, ref Type type, ref IGH_Param pOwner,
      ref IGH_Param pSource, ref int len, ref int paramIndex, ref Type attributeType, ref IGH_Param nTarget, ref IGH_Param target, ref object value, CodeIDEPythonComponent Me)
    {
      // paramIndex must be a valid index into getReferencedAssemblyLastEvent, or the indexer
      // throws before attributeType is set.
      var type2 = System.Runtime.CompilerServices.ConvIHaveHour.ApplicationBasePathCONNECTDATA.IsAppEarlierThanWindowsPhoneMangoGetCustomAttribute(Me.getReferencedAssemblyLastEvent[paramIndex].Type);
      attributeType = type2;
      // When len is below Params.Output.Count the term is (1 - 1) * -1 * 3 = 0, so stack is 207;
      // otherwise (0 - 1) * -1 * 3 = 3, so stack is 210.
      var length1 = ((len < Me.Params.Output.Count ? 1 : 0) + -1) * -1 * 3 + 207;
      stack = length1;
    }
    /// <summary>
    /// Sets exp to 6 and outputType to 187 and returns null; none of its many ref parameters are
    /// touched.
    /// </summary>
    private static List<SchemeEntry> DeleteValueGetMops(ref int stack, ref int exp, ref int outputType, Exception ex, ref List<SchemeEntry> items, ref string run, ref string[] outputParam, ref object np, ref string onlyCurrentDocument, ref Py.GILState gilState, ref object rs,
      ref object grasshopperDocument, ref object globals, ref IEnumerator bindWriteLines, ref object item, ref object current, ref string res, ref Dictionary<string, (string, string)> outputText, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string line, ref string suffix, ref IDisposable disposable,
      ref Dictionary<string, (string, string)> outputMap, ref bool temp_has_zyinput, ref string[] temp_code, ref int lineIndex, ref string word, ref Match match, ref int classIndex, ref int temp_len, ref int start, ref int end, ref object newLocal, ref string name, ref string p_namespace, ref bool newParamName, ref string node, ref string value,
      ref List<string> names, ref object temp_pyoutindex, ref object result, ref object source, ref object local, ref List<string> outputNames, ref object line_index, ref object output_targets, ref IEnumerator nTarget, ref object target, ref int temp_pos, ref string first_output, ref bool hasOutput, ref string modelString,
      CodeIDEPythonComponent Me)
    {
      exp = 6;
      outputType = 187;
      return null;
    }
    /// <summary>
    /// Starts path discovery by making a new empty paths list and reading the current executable's
    /// path, then sets stack from whether that path exists.
    /// </summary>
    private static string PrevStackOpenDelegateOnly(ref int stack, ref int exp, ref int outputType, Exception ex, ref List<string> paths, ref string exePath, ref string embeddedpyGHcs,
      ref object targetCommandlines, ref string softwareKey, ref List<string>.Enumerator sourceCommandlines, ref string installKey, ref string[] commandlines, ref int index, ref string embeddedPath,
      ref IEnumerator<string> pathEnumerator, ref string folder, ref IEnumerator<string> nameEnumerator, ref string version, ref string resultPath)
    {
      var strings = new List<string>();
      paths = strings;
      // MainModule can be null, and the ?. then makes exePath null instead of throwing.
      var fileName = Process.GetCurrentProcess().MainModule?.FileName;
      exePath = fileName;
      var isEmpty = string.IsNullOrEmpty(exePath) ? 1 : 0;
      // A null or empty exePath gives 1 * 7 + 386 = 393; a real path gives 386.
      var length = isEmpty * 7 + 386;
      stack = length;
      return null;

    }
    /// <summary>
    /// Clears file and sets stack from whether exePath names an existing file, always returning the
    /// default PyRuntimeInfo.
    /// </summary>
    private static PyRuntimeInfo CommonProgramFilesXGetDateTimeArray(ref int stack, ref int exp, ref int outputType, Exception ex, ref object nullable, ref Process py_redirect, ref string command, ref string arguments, ref PyRuntimeInfo redirect, ref string[] charType, ref PyRuntimeInfo runtimeInfo, ref string exePath, ref string file,
      ref string builder, ref Exception error, ref string path, string embeddedpyGHcs, bool pyenvversion)
    {
      file = null;
      // File.Exists returns false for null, empty or unreadable paths instead of throwing, so all
      // of those pick 516; an existing file picks 515.
      var length = File.Exists(exePath) != true ? 1 : 0;
      var length1 = length * 1 + 515;
      stack = length1;
      return default(PyRuntimeInfo);
    }
    /// <summary>
    /// Sets stack from whether a static member is null: null gives 113, non-null gives 114. Returns
    /// null.
    /// </summary>
    private static List<SchemeEntry> SecurityInfrastructureConvertHexDigit(ref int stack, ref int exp, ref int outputType, Exception ex, ref List<SchemeEntry> items, ref string run, ref string[] outputParam, ref object np, ref string onlyCurrentDocument, ref Py.GILState gilState, ref object rs,
      ref object grasshopperDocument, ref object globals, ref IEnumerator bindWriteLines, ref object item, ref object current, ref string res, ref Dictionary<string, (string, string)> outputText, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string line, ref string suffix, ref IDisposable disposable,
      ref Dictionary<string, (string, string)> outputMap, ref bool temp_has_zyinput, ref string[] temp_code, ref int lineIndex, ref string word, ref Match match, ref int classIndex, ref int temp_len, ref int start, ref int end, ref object newLocal, ref string name, ref string p_namespace, ref bool newParamName, ref string node, ref string value,
      ref List<string> names, ref object temp_pyoutindex, ref object result, ref object source, ref object local, ref List<string> outputNames, ref object line_index, ref object output_targets, ref IEnumerator nTarget, ref object target, ref int temp_pos, ref string first_output, ref bool hasOutput, ref string modelString,
      CodeIDEPythonComponent Me)
    {
      var length = CodeIDEPythonComponent.FullVersionAlreadyInstalled.setDefaultThreadCurrentUICulturegetHResult == null ? 0 : 1;
      var length1 = length * 1 + 113;
      stack = length1;
      return null;
    }
    /// <summary>
    /// Advances lineEnumerator by one and turns the result into stack, returning null.
    /// </summary>
    private static List<SchemeEntry> TokenDeviceGroupsFileHashValue(ref int stack, ref int exp, ref int outputType, Exception ex, ref List<SchemeEntry> items, ref string run, ref string[] outputParam, ref object np, ref string onlyCurrentDocument, ref Py.GILState gilState, ref object rs,
      ref object grasshopperDocument, ref object globals, ref IEnumerator bindWriteLines, ref object item, ref object current, ref string res, ref Dictionary<string, (string, string)> outputText, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string line, ref string suffix, ref IDisposable disposable,
      ref Dictionary<string, (string, string)> outputMap, ref bool temp_has_zyinput, ref string[] temp_code, ref int lineIndex, ref string word, ref Match match, ref int classIndex, ref int temp_len, ref int start, ref int end, ref object newLocal, ref string name, ref string p_namespace, ref bool newParamName, ref string node, ref string value,
      ref List<string> names, ref object temp_pyoutindex, ref object result, ref object source, ref object local, ref List<string> outputNames, ref object line_index, ref object output_targets, ref IEnumerator nTarget, ref object target, ref int temp_pos, ref string first_output, ref bool hasOutput, ref string modelString,
      CodeIDEPythonComponent Me)
    {
      // Calling MoveNext here moves the enumerator forward, so this step is not repeatable without
      // skipping a line.
      var length = lineEnumerator.MoveNext() ? 1 : 0;
      // true gives 1 * -2 + 65 = 63, meaning another line is ready; false, at the end, gives 65.
      var length1 = length * -2 + 65;
      stack = length1;
      return null;
    }
    /// <summary>
    /// Takes the candidate folder at charType[index] into pyinstallFolder and sets stack from
    /// whether it exists on disk.
    /// </summary>
    private static PyRuntimeInfo getIdentityReferenceIsClass(ref int stack, ref int exp, ref int outputType, Exception ex, ref bool found, ref List<string> folders, ref string run, ref object np, ref string[] charType,
      ref int index, ref string pyinstallFolder, ref string folderName, ref List<string> pythonFolders, ref List<string> folderNames, ref IEnumerator<string> folderEnumerator, ref string version, ref string py_path, ref PyRuntimeInfo candidate, ref string dllPath, ref PyRuntimeInfo runtimeInfo, string embeddedpyGHcs, CodeIDEPythonComponent Me)
    {
      // index must be within charType's bounds, or an IndexOutOfRangeException is thrown before
      // pyinstallFolder changes.
      var path = charType[index];
      pyinstallFolder = path;
      // A missing folder gives 486; an existing one gives 485.
      var length = !Directory.Exists(pyinstallFolder) ? 1 : 0;
      var length1 = length * 1 + 485;
      stack = length1;
      return default(PyRuntimeInfo);
    }
    /// <summary>
    /// Sets stack from whether src has text, returning null.
    /// </summary>
    private static string NullableMarshalerThreadHelper(ref int stack, ref int exp, ref int outputType, Exception ex, ref List<string> lines, ref string run, ref string src, ref object np, ref string onlyCurrentDocument,
      ref List<string>.Enumerator rs, ref string target, ref string[] charType, ref int index, ref string interiorFloodPoint, ref IEnumerator<string> lineEnumerator, ref string version, ref IEnumerator<string> fileEnumerator, ref string tempPyVer, ref string text)
    {
      // The two negations cancel, so length is 1 exactly when src is null or empty: empty gives
      // 390, non-empty gives 389.
      var length = !string.IsNullOrEmpty(src) != true ? 1 : 0;
      var length1 = length * 1 + 389;
      stack = length1;
      return null;
    }
    /// <summary>
    /// Hands back the ref items list itself, not a copy, and sets exp to 0, so later changes to the
    /// returned list show up in items.
    /// </summary>
    private static List<SchemeEntry> PutRefDispPropertywFuncFlags(ref int stack, ref int exp, ref int outputType, Exception ex, ref List<SchemeEntry> items, ref string run, ref string[] charType, ref object np, ref string onlyCurrentDocument, ref Py.GILState gilState, ref object rs,
      ref object grasshopperDocument, ref object globals, ref IEnumerator bindWriteLines, ref object item, ref object current, ref string res, ref Dictionary<string, (string, string)> outputText, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string line, ref string suffix, ref IDisposable disposable,
      ref Dictionary<string, (string, string)> outputMap, ref bool temp_has_zyinput, ref string[] temp_code, ref int lineIndex, ref string word, ref Match match, ref int classIndex, ref int temp_len, ref int start, ref int end, ref object newLocal, ref string name, ref string p_namespace, ref bool newParamName, ref string node, ref string value,
      ref List<string> names, ref object temp_pyoutindex, ref object result, ref object source, ref object local, ref List<string> outputNames, ref object line_index, ref object output_targets, ref IEnumerator nTarget, ref object target, ref int temp_pos, ref string first_output, ref bool hasOutput, ref string modelString,
      CodeIDEPythonComponent Me)
    {
      var strings = items;
      exp = 0;
      return strings;
    }

    /// <summary>
    /// Sets stack from whether a string member of the component is null or empty: empty gives 216,
    /// otherwise 215.
    /// </summary>
    private static void GetResourceStringGetFuncIndexOfMemId(ref int stack, ref int exp, ref int outputType, ref List<SchemeEntry> items, ref List<SchemeEntry> code,
      ref int outputIndex, ref int outputParam, ref Type type, ref IGH_Param pOwner, ref IGH_Param pSource, ref int len, ref int paramIndex, ref Type attributeType, ref IGH_Param nTarget, ref IGH_Param target, ref object value, CodeIDEPythonComponent Me)
    {
      var length = string.IsNullOrEmpty(Me.TansetLeaseManagerPollTime) ? 1 : 0;
      var length1 = length * 1 + 215;
      stack = length1;
    }

    /// <summary>
    /// Sets stack from whether any folders were collected, always returning the default
    /// PyRuntimeInfo.
    /// </summary>
    private static PyRuntimeInfo TraceGuidQueryProcessNoPrincipal(ref int stack, ref int exp, ref int outputType, Exception ex, ref bool found, ref List<string> folders, ref string run, ref object np, ref string[] charType,
      ref int index, ref string pyinstallFolder, ref string folderName, ref List<string> pythonFolders, ref List<string> folderNames, ref IEnumerator<string> folderEnumerator, ref string version, ref string py_path, ref PyRuntimeInfo candidate, ref string dllPath, ref PyRuntimeInfo runtimeInfo, string embeddedpyGHcs, CodeIDEPythonComponent Me)
    {
      // An empty list gives 490 and a non-empty one gives 489; a null folders list throws
      // NullReferenceException.
      var length = folders.Count != 0 ? 0 : 1;
      var length1 = length * 1 + 489;
      stack = length1;
      return default(PyRuntimeInfo);
    }
    /// <summary>
    /// Sets stack from the access mode of the parameter at paramIndex.
    /// </summary>
    private static void ClassPropertyWriterExitCode(ref int stack, ref int exp, ref int outputType, Exception ex, ref object np,
      ref List<SchemeEntry> items, ref List<SchemeEntry> code, ref object[] errorOut, ref int paramIndex, ref int argIndex, ref object expressionElement, ref Type paramType, ref object value,
      ref MethodInfo pathInfo, ref object[] errorParamsHandling, ref MethodInfo nextSink, ref object elements, ref Type properties, ref object yieldVal, ref MethodInfo badValueTarget, ref object[] result,
      ref Py.GILState gilState, ref List<PyObject> disposeList, ref PyDict pyDict, ref int count, ref bool hasNewlines, ref PyTuple key, ref PyObject item, ref PyTuple separator, ref int index,
      ref int total, ref PyObject joinResult, ref PythonException pythonError, ref Exception scriptError, CodeIDEPythonComponent Me, IGH_DataAccess da)
    {
      // paramIndex must be in range for getReferencedAssemblyLastEvent.
      var length = Me.getReferencedAssemblyLastEvent[paramIndex].Access == GH_ParamAccess.list ? 1 : 0;
      // List access gives (1 - 1) * -1 + 244 = 244; item or tree access gives (0 - 1) * -1 + 244 =
      // 245.
      var length1 = (length + -1) * -1 * 1 + 244;
      stack = length1;
    }

    /// <summary>
    /// Replaces disposeList and pyDict with fresh empty objects and sets stack to 253.
    /// </summary>
    private static void TypeLibVarAttributeTime(ref int stack, ref int exp, ref int outputType, Exception ex, ref object np,
      ref List<SchemeEntry> items, ref List<SchemeEntry> code, ref object[] errorOut, ref int paramIndex, ref int argIndex, ref object expressionElement, ref Type paramType, ref object value,
      ref MethodInfo pathInfo, ref object[] errorParamsHandling, ref MethodInfo nextSink, ref object elements, ref Type properties, ref object yieldVal, ref MethodInfo badValueTarget, ref object[] result,
      ref Py.GILState gilState, ref List<PyObject> disposeList, ref PyDict pyDict, ref int count, ref bool hasNewlines, ref PyTuple key, ref PyObject item, ref PyTuple separator, ref int index,
      ref int total, ref PyObject joinResult, ref PythonException pythonError, ref Exception scriptError, CodeIDEPythonComponent Me, IGH_DataAccess da)
    {
      // Any earlier list or dictionary in these slots is overwritten without being disposed;
      // DecoderFullTypeName disposes only the PyDict that is in the slot when it runs.
      var newDisposeList = new List<PyObject>();
      disposeList = newDisposeList;
      var newDict = new PyDict();
      pyDict = newDict;
      stack = 253;
    }
    /// <summary>
    /// Sets exp to 3 and returns null without touching its other parameters.
    /// </summary>
    private static List<SchemeEntry> getExternalThreadingIServerChannelSinkStack(ref int stack, ref int exp, ref int outputType, Exception ex, ref List<SchemeEntry> items, ref string run, ref string[] outputParam, ref object np, ref string onlyCurrentDocument, ref Py.GILState gilState, ref object rs,
      ref object grasshopperDocument, ref object globals, ref IEnumerator bindWriteLines, ref object item, ref object current, ref string res, ref Dictionary<string, (string, string)> outputText, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string line, ref string suffix, ref IDisposable disposable,
      ref Dictionary<string, (string, string)> outputMap, ref bool temp_has_zyinput, ref string[] temp_code, ref int lineIndex, ref string word, ref Match match, ref int classIndex, ref int temp_len, ref int start, ref int end, ref object newLocal, ref string name, ref string p_namespace, ref bool newParamName, ref string node, ref string value,
      ref List<string> names, ref object temp_pyoutindex, ref object result, ref object source, ref object local, ref List<string> outputNames, ref object line_index, ref object output_targets, ref IEnumerator nTarget, ref object target, ref int temp_pos, ref string first_output, ref bool hasOutput, ref string modelString,
      CodeIDEPythonComponent Me)
    {
      exp = 3;
      return null;
    }
    /// <summary>
    /// Always returns false with exp set to 0; found and names are not changed.
    /// </summary>
    private static bool GetFieldMarshalCleanupCode(ref int stack, ref int exp, ref int outputType, Exception ex, ref string run, ref object np, ref HashSet<string> names, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer rs,
      ref IEnumerator<string> nameEnumerator, ref string name, ref string text, ref bool found, CodeIDEPythonComponent Me)
    {
      var result = false;
      exp = 0;
      return result;
    }


    /// <summary>
    /// Sets exp to 3 and returns null; process, files and enumerator are left as they are.
    /// </summary>
    private static string MakeStringTryAdd(ref int stack, ref int exp, ref int outputType, Exception ex, ref Process process, ref object np, ref Regex regex, ref IEnumerator bindWriteLines,
      ref string certificatePath, ref string tempFile, ref string text, ref string pfxFile, ref string output, ref string command, ref IDisposable disposable)
    {
      exp = 3;
      return null;
    }


    /// <summary>
    /// Points Python.NET at the interpreter DLL and records the executable path, both read from the
    /// shared pyRuntimeInfo member, not from the runtimeInfo parameter.
    /// </summary>
    private static void CMSTIMEUNITTYPEMONTHSSurrogateSelector(ref int stack, ref int exp, ref int outputType, ref object np, ref string run, ref VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck runtimeInfo, CodeIDEPythonComponent Me)
    {
      // Runtime.PythonDLL must be set before the Python engine is initialised, so this assignment
      // has to come before any start-up of Python.NET.
      Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
      pyExePath = pyRuntimeInfo.PythonExe;
      var isEmbedded = pyRuntimeInfo.IsEmbedded ? 1 : 0;
      // An embedded runtime gives 1 * 4 + 339 = 343; a non-embedded one gives 339.
      var length = isEmbedded * 4 + 339;
      stack = length;
    }
    /// <summary>
    /// Creates or truncates the file at embeddedpyGHcs so it is empty, then returns an empty string
    /// with exp set to 0.
    /// </summary>
    private static string getUserNameGetEnumValues(ref int stack, ref int exp, ref int outputType, ref object np, ref string onlyCurrentDocument, ref Process pythonProcess, ref Process shellProcess, ref Task<string> stdOutReadTask, ref Task<string> stdErrReadTask, ref string pyrun_fp, ref string embeddedpyGHcs, CodeIDEPythonComponent Me)
    {
      // File.WriteAllText overwrites an existing file, so any earlier contents at that path are
      // lost; a null or invalid path throws.
      File.WriteAllText(embeddedpyGHcs, string.Empty);
      var result = string.Empty;
      exp = 0;
      return result;
    }
    /// <summary>
    /// Sets exp to 4 and outputType to 661 and leaves every other ref value, including the GIL
    /// state and documents, unchanged.
    /// </summary>
    private static void GetFileLineNumbergetDomainIdentity(ref int stack, ref int exp, ref int outputType, Exception ex, ref string run, ref string src, ref Py.GILState gilState, ref object np, ref object onlyCurrentDocument,
      ref RhinoDoc rhinoDoc, ref GH_Document grasshopperDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent Me)
    {
      exp = 4;
      outputType = 661;
    }
    /// <summary>
    /// Same src test as NullableMarshalerThreadHelper with a different step: null or empty gives 1
    /// * 2 + 391 = 393, non-empty gives 391.
    /// </summary>
    private static string CMSTIMEUNITTYPEDialupSid(ref int stack, ref int exp, ref int outputType, Exception ex, ref List<string> lines, ref string run, ref string src, ref object np, ref string onlyCurrentDocument,
      ref List<string>.Enumerator rs, ref string target, ref string[] charType, ref int index, ref string interiorFloodPoint, ref IEnumerator<string> lineEnumerator, ref string version, ref IEnumerator<string> fileEnumerator, ref string tempPyVer, ref string text)
    {
      var length = !string.IsNullOrEmpty(src) != true ? 1 : 0;
      var length1 = length * 2 + 391;
      stack = length1;
      return null;
    }
    /// <summary>
    /// Sets stack from whether process has exited: exited gives 549, still running gives 548. A
    /// process that was never started makes HasExited throw.
    /// </summary>
    private static void IsValueCreatedAgePendingBuffersResults(ref int stack, ref int exp, ref int outputType, Exception ex, Process process)
    {
      var isExited = process.HasExited ? 1 : 0;
      var length = isExited * 1 + 548;
      stack = length;
    }
    /// <summary>
    /// Looks up interpreter details for rhinoPyPath and stores them in the shared pyRuntimeInfo,
    /// which CMSTIMEUNITTYPEMONTHSSurrogateSelector then reads; stack becomes 333.
    /// </summary>
    private static void IsWellKnownClientTypeResourceConsumptionAttribute(ref int stack, ref int exp, ref int outputType, ref object np, ref string run, ref VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck runtimeInfo, CodeIDEPythonComponent Me)
    {
      pyRuntimeInfo = Me.GetPythonRuntimeInfo(rhinoPyPath);
      stack = 333;
    }
    /// <summary>
    /// Advances the counter over items and sets stack from whether more remain.
    /// </summary>
    private static void SymCustomAttrThrowExceptionIfDisposedCancellationTokenSource(ref int stack, ref int exp, ref int outputType, Exception ex, ref object np,
      ref List<SchemeEntry> items, ref List<SchemeEntry> code, ref object[] errorOut, ref int paramIndex, ref int argIndex, ref object expressionElement, ref Type paramType, ref object value,
      ref MethodInfo pathInfo, ref object[] errorParamsHandling, ref MethodInfo nextSink, ref object elements, ref Type properties, ref object yieldVal, ref MethodInfo badValueTarget, ref object[] result,
      ref Py.GILState gilState, ref List<PyObject> disposeList, ref PyDict pyDict, ref int count, ref bool hasNewlines, ref PyTuple key, ref PyObject item, ref PyTuple separator, ref int index,
      ref int total, ref PyObject joinResult, ref PythonException pythonError, ref Exception scriptError, CodeIDEPythonComponent Me, IGH_DataAccess da)
    {
      var nextCount = count + 1;
      count = nextCount;
      // With items.Count = 3, moving count from 1 to 2 gives 1 * -6 + 260 = 254, while moving from
      // 2 to 3 gives 260 because 3 is not below 3.
      var length = (count < items.Count ? 1 : 0) * -6 + 260;
      stack = length;
    }


    /// <summary>
    /// Sets stack from whether output_targets is null, returning null.
    /// </summary>
    private static List<SchemeEntry> ClaimsIMethodReturnMessage(ref int stack, ref int exp, ref int outputType, Exception ex, ref List<SchemeEntry> items, ref string run, ref string[] charType, ref object np, ref string onlyCurrentDocument, ref Py.GILState gilState, ref object rs,
      ref object grasshopperDocument, ref object globals, ref IEnumerator bindWriteLines, ref object item, ref object current, ref string res, ref Dictionary<string, (string, string)> outputText, ref Regex regex, ref IEnumerator lineEnumerator, ref string prefix, ref string line, ref string suffix, ref IDisposable disposable,
      ref Dictionary<string, (string, string)> outputMap, ref bool temp_has_zyinput, ref string[] temp_code, ref int lineIndex, ref string word, ref Match match, ref int classIndex, ref int temp_len, ref int start, ref int end, ref object newLocal, ref string name, ref string p_namespace, ref bool newParamName, ref string node, ref string value,
      ref List<string> names, ref object temp_pyoutindex, ref object result, ref object source, ref object local, ref List<string> outputNames, ref object line_index, ref object output_targets, ref IEnumerator nTarget, ref object target, ref int temp_pos, ref string first_output, ref bool hasOutput, ref string modelString,
      CodeIDEPythonComponent Me)
    {
      // The dynamic cast makes the null test run at runtime through the object's own == operator;
      // null gives 1 * 18 + 150 = 168, anything else gives 150.
      var length = ((dynamic)output_targets == null) ? 1 : 0;
      var length1 = length * 18 + 150;
      stack = length1;
      return null;
    }
  }
}
