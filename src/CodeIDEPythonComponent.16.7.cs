/*
 * Runs the Python scripting component as many small static step functions that share the caller's
 * locals through ref parameters. Each step takes the same state, exitCode and exitTarget slots
 * first, does one piece of work, and picks what runs next by writing a numeric code into state.
 * The steps cover several tasks: matching component parameters to parsed definitions, turning
 * input values into Python arguments, running preview drawing, scanning code lines with a regex,
 * reading a process's output, searching paths, and setting up the embedded interpreter. A step
 * depends on the ref locals filled in by the steps before it, so steps must run in the order the
 * state codes give.
 */
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Reflection;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Grasshopper;
using Rhino;
using System;
using Eto.Drawing;
using Eto.Forms;
using Python.Runtime;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Diagnostics;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Security.Policy;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Advances the line enumerator of the process-output loop and routes on whether another line
    /// exists; this step reads no line text itself.
    /// </summary>
    static string ProcessOutputMoveNext(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref System.Diagnostics.Process process,
      ref object boxed,
      ref Regex pattern,
      ref IEnumerator lines,
      ref string line,
      ref string output,
      ref string result,
      ref IDisposable disposable
    )
    {
      // With another line the code is 1 * -4 + 631 = 627; once the enumerator is exhausted it is 0
      // * -4 + 631 = 631, so 627 continues the loop and 631 leaves it.
      var next = (lines.MoveNext() ? 1 : 0) * -4 + 631;
      state = next;
      // The string returned here is null; the step's real outcome is the new state.
      string value = default(string);
      return value;
    }
    /// <summary>
    /// Copies the located path into the shared result slot and ends this stage through exitCode and
    /// exitTarget rather than through the return value.
    /// </summary>
    static string ProcessPathAssignResult(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref uint processId,
      ref uint parentId,
      ref IntPtr handle,
      ref string path,
      ref string name,
      ref object boxed,
      ref string result
    )
    {
      // The result goes into the ref result argument, so it survives after this step returns a
      // null string.
      var current = path;
      result = current;
      // Exit code 4 with target 623 leaves the jump to the caller; this step does not move state
      // itself.
      exitCode = 4;
      exitTarget = 623;
      string value = default(string);
      return value;
    }
    /// <summary>
    /// Adds one Python argument for the input at index to the list later passed to the script, then
    /// moves on to state 270.
    /// </summary>
    static void AddInputArgument(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref object boxed,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputDefinitions,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputDefinitions,
      ref object[] inputValues,
      ref int inputIndex,
      ref int outputIndex,
      ref object value,
      ref Type valueType,
      ref object instance,
      ref MethodInfo firstMethod,
      ref object[] methodArguments,
      ref MethodInfo secondMethod,
      ref object secondValue,
      ref Type secondValueType,
      ref object secondInstance,
      ref MethodInfo thirdMethod,
      ref object[] secondMethodArguments,
      ref Py.GILState gil,
      ref List<PyObject> arguments,
      ref PyDict globals,
      ref int index,
      ref bool hasValue,
      ref PyTuple argumentTuple,
      ref PyObject result,
      ref PyTuple resultTuple,
      ref int resultIndex,
      ref int resultCount,
      ref PyObject item,
      ref PythonException pythonException,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess access
    )
    {
      // When hasValue is false, inputValues is never read and the script sees Python None in that
      // position. When it is true, index must be within inputValues. Python.NET needs the GIL held
      // while ToPython builds the object.
      arguments.Add(hasValue ? inputValues[index].ToPython() : PyObject.None);
      // This step does not branch: it moves on to 270 whether or not a value was present.
      state = 270;
    }
    /// <summary>
    /// Gets a handle for parentId and routes on whether that call gave back a zero pointer.
    /// </summary>
    static string ProcessPathOpenHandle(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref uint processId,
      ref uint parentId,
      ref IntPtr handle,
      ref string path,
      ref string name,
      ref object boxed,
      ref string result
    )
    {
      // Only the returned pointer is used; its meaning comes from
      // RSAPKCSSignatureDescriptionXmlSyntaxException, which is not defined here.
      var opened = RSAPKCSSignatureDescriptionXmlSyntaxException(parentId);
      handle = opened;
      // A zero handle gives 1 * 8 + 610 = 618; any other handle gives 610, so 618 is the failure
      // branch and 610 goes on with the open handle.
      var next = (handle == IntPtr.Zero ? 1 : 0) * 8 + 610;
      state = next;
      string value = default(string);
      return value;
    }
    /// <summary>
    /// Ends the module-scan stage without touching the module or path collections it receives.
    /// </summary>
    static bool ModuleScanLeave(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref string folder,
      ref string moduleName,
      ref HashSet<string> seen,
      ref Py.GILState gil,
      ref object sys,
      ref object sysPath,
      ref object modules,
      ref object keys,
      ref IEnumerator moduleEnumerator,
      ref object moduleKey,
      ref IEnumerator pathEnumerator,
      ref object pathItem,
      ref string pathText,
      ref IDisposable disposable,
      ref int count,
      ref string name,
      ref bool removed,
      ref string prefix,
      CodeIDEPythonComponent component
    )
    {
      // Exit code 4 with target 381 hands control back to the caller. The returned false carries
      // no scan result.
      exitCode = 4;
      exitTarget = 381;
      bool value = default(bool);
      return value;
    }
    /// <summary>
    /// Ends a child process and records exit code 3 with target 327 for the caller.
    /// </summary>
    static void KillProcess(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      System.Diagnostics.Process process
    )
    {
      // Kill dereferences process directly, so process must not be null when this step runs.
      process.Kill();
      exitCode = 3;
      exitTarget = 327;
    }
    /// <summary>
    /// Compares how many input parameters the component has with how many input definitions were
    /// parsed, choosing the next step in parameter syncing.
    /// </summary>
    static void ParamSyncCompareInputCount(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputDefinitions,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputDefinitions,
      ref int inputIndex,
      ref int inputDefinitionIndex,
      ref Type inputType,
      ref IGH_Param inputParam,
      ref IGH_Param newInputParam,
      ref int outputIndex,
      ref int outputDefinitionIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param newOutputParam,
      ref object boxed,
      CodeIDEPythonComponent component
    )
    {
      // With more inputs on the component than definitions, the code is 1 * -2 + 201 = 199. With
      // the same number or fewer it is 201. For example, 4 inputs against 3 definitions selects
      // 199.
      var next = (component.Params.Input.Count > inputDefinitions.Count ? 1 : 0) * -2 + 201;
      state = next;
    }
    /// <summary>
    /// Resolves the CLR type for the definition at inputDefinitionIndex, then checks whether the
    /// component already has an input at inputIndex.
    /// </summary>
    static void ParamSyncResolveInputType(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputDefinitions,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputDefinitions,
      ref int inputIndex,
      ref int inputDefinitionIndex,
      ref Type inputType,
      ref IGH_Param inputParam,
      ref IGH_Param newInputParam,
      ref int outputIndex,
      ref int outputDefinitionIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param newOutputParam,
      ref object boxed,
      CodeIDEPythonComponent component
    )
    {
      // The definition is read from component.ConnectorPunctuationReflectionOnlyLoad, not from the
      // inputDefinitions argument, so inputDefinitionIndex must be in range for that list.
      var resolved = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.FormatUIntIsHighSurrogate.ReadSubTreeSustainedLowLatency(
        component.ConnectorPunctuationReflectionOnlyLoad[inputDefinitionIndex].Type
      );
      inputType = resolved;
      // If inputIndex is below Input.Count, then (1 - 1) * -1 * 3 = 0 and the code is 207. If not,
      // (0 - 1) * -1 * 3 = 3 and the code is 210. For example, inputIndex 2 with 2 inputs gives
      // 210, the case with no existing parameter at that slot.
      var next = ((inputIndex < component.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 207;
      state = next;
    }
    /// <summary>
    /// Steps to the next input definition and decides whether the definition loop keeps going.
    /// </summary>
    static void ParamSyncNextDefinition(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputDefinitions,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputDefinitions,
      ref int inputIndex,
      ref int inputDefinitionIndex,
      ref Type inputType,
      ref IGH_Param inputParam,
      ref IGH_Param newInputParam,
      ref int outputIndex,
      ref int outputDefinitionIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param newOutputParam,
      ref object boxed,
      CodeIDEPythonComponent component
    )
    {
      // The index is bumped before the bound check, so the check below sees the position that will
      // be processed next.
      var incremented = inputDefinitionIndex + 1;
      inputDefinitionIndex = incremented;
      // While the new index is below the list's Count the code is 1 * -9 + 214 = 205; once it
      // reaches Count the code is 214. With 3 definitions, index 1 and 2 go to 205 and index 3
      // ends at 214.
      var next = (inputDefinitionIndex < component.ConnectorPunctuationReflectionOnlyLoad.Count ? 1 : 0) * -9 + 214;
      state = next;
    }
    /// <summary>
    /// Checks whether the environment-derived value for the path search is missing before any
    /// splitting into parts is attempted.
    /// </summary>
    static string SearchPathCheckEmpty(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<string> paths,
      ref string variable,
      ref string variableValue,
      ref object boxed,
      ref string path,
      ref List<string>.Enumerator pathEnumerator,
      ref string current,
      ref string[] parts,
      ref int partIndex,
      ref string part,
      ref IEnumerator<string> candidates,
      ref string candidate,
      ref IEnumerator<string> moreCandidates,
      ref string fullPath,
      ref string result
    )
    {
      // A null or empty variableValue gives 1 * 2 + 649 = 651; any other text gives 649. Both null
      // and "" take the 651 branch.
      var next = (string.IsNullOrEmpty(variableValue) ? 1 : 0) * 2 + 649;
      state = next;
      string value = default(string);
      return value;
    }
    /// <summary>
    /// Routes the preview flow on whether the Python draw call produced a result object.
    /// </summary>
    static bool PreviewCheckResult(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref Py.GILState gil,
      ref PyObject function,
      ref PyObject result,
      ref bool handled,
      CodeIDEPythonComponent component,
      PyObject drawFunction,
      Grasshopper.Kernel.IGH_PreviewArgs args
    )
    {
      // A null result gives 452; a non-null result gives 451. The check uses "is null", so it
      // tests the CLR reference, not Python None.
      var next = (result is null ? 1 : 0) * 1 + 451;
      state = next;
      bool value = default(bool);
      return value;
    }
    /// <summary>
    /// Finishes the preview flow by returning the handled flag that earlier steps set. This is one
    /// of the few steps whose return value is meaningful.
    /// </summary>
    static bool PreviewReturnResult(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref Py.GILState gil,
      ref PyObject function,
      ref PyObject result,
      ref bool handled,
      CodeIDEPythonComponent component,
      PyObject drawFunction,
      Grasshopper.Kernel.IGH_PreviewArgs args
    )
    {
      // Exit code 0 goes with a real return value here, unlike the steps that set a non-zero
      // exitCode and return a default.
      var value = handled;
      exitCode = 0;
      return value;
    }
    /// <summary>
    /// Starts version parsing. It clears the output version first, so every path that leaves early
    /// reports null.
    /// </summary>
    static bool ParseVersionCheckInput(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      ref object boxed,
      ref Match match,
      ref Version version,
      string text
    )
    {
      // Clearing the output up front means blank input gives version == null with no later step
      // needed.
      version = null;
      // Null, empty or whitespace-only text gives 799; any other text gives 800 and goes on to
      // matching. For example, "  " gives 799.
      var next = (string.IsNullOrWhiteSpace(text) ? 0 : 1) * 1 + 799;
      state = next;
      bool value = default(bool);
      return value;
    }
    /// <summary>
    /// Resolves the type for the output definition at outputDefinitionIndex, then checks whether
    /// the component already has an output parameter at outputIndex.
    /// </summary>
    static void ParamSyncResolveOutputType(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputDefinitions,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputDefinitions,
      ref int inputIndex,
      ref int inputDefinitionIndex,
      ref Type inputType,
      ref IGH_Param inputParam,
      ref IGH_Param newInputParam,
      ref int outputIndex,
      ref int outputDefinitionIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param newOutputParam,
      ref object boxed,
      CodeIDEPythonComponent component
    )
    {
      // The output type is resolved with outputDefinitionIndex into the output definition list,
      // so that index must be valid for that list.
      var resolved = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.FormatUIntIsHighSurrogate.ReadSubTreeSustainedLowLatency(
        outputDefinitions[outputDefinitionIndex].Type
      );
      outputType = resolved;
      // If outputIndex is below Output.Count, the code is 217. If not, the expression becomes 1 *
      // 3 + 217 = 220. For example, outputIndex 0 with no outputs gives 220.
      var next = ((outputIndex < component.Params.Output.Count ? 1 : 0) + -1) * -1 * 3 + 217;
      state = next;
    }
    /// <summary>
    /// Ends the script-setup stage by setting exit code 0. It does not touch the compiled code,
    /// scope or document arguments.
    /// </summary>
    static void ScriptSetupReturn(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref string code,
      ref string fileName,
      ref Py.GILState gil,
      ref object scope,
      ref object locals,
      ref PyModule module,
      ref RhinoDoc rhinoDocument,
      ref GH_Document ghDocument,
      ref PyObject compiled,
      ref Exception error,
      CodeIDEPythonComponent component
    )
    {
      exitCode = 0;
    }
    /// <summary>
    /// Guards the process-output stage against a process that was never obtained.
    /// </summary>
    static string ProcessOutputCheckProcess(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref System.Diagnostics.Process process,
      ref object boxed,
      ref Regex pattern,
      ref IEnumerator lines,
      ref string line,
      ref string output,
      ref string result,
      ref IDisposable disposable
    )
    {
      // A null process gives 638 and skips reading. A live process gives 637.
      var next = (process == null ? 1 : 0) * 1 + 637;
      state = next;
      string value = default(string);
      return value;
    }
    /// <summary>
    /// Checks whether the shared runtime info supplies a Python home before interpreter setup
    /// applies it.
    /// </summary>
    static void InitCheckPythonHome(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      ref ModifierSymbolInvalidComObjectException closure,
      ref object boxed,
      ref DefaultInterpolatedStringHandler message,
      CodeIDEPythonComponent component
    )
    {
      // An empty or null PythonHome gives 572. A set value gives 571, which leads on to applying
      // it.
      var next = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 571;
      state = next;
    }
    /// <summary>
    /// Returns the gathered path list as the result of the path-collection stage.
    /// </summary>
    static List<string> CollectPathsReturn(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<string> paths,
      ref bool found,
      ref string root,
      ref object boxed,
      ref IEnumerator<string> entries,
      ref string entry,
      ref string name,
      ref string fullPath
    )
    {
      // The list is returned as the same reference, so the caller and any earlier step that filled
      // it share one instance.
      var result = paths;
      exitCode = 0;
      return result;
    }
    /// <summary>
    /// Takes the candidate line found in the process output as the result and leaves the stage
    /// through exit code 4 and target 705.
    /// </summary>
    static string ProcessOutputStoreResult(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref System.Diagnostics.Process process,
      ref object boxed,
      ref Regex pattern,
      ref IEnumerator lines,
      ref string line,
      ref string output,
      ref string trimmed,
      ref string candidate,
      ref string result,
      ref string text,
      ref IDisposable disposable
    )
    {
      // The candidate is written to the ref result, not returned, so the null string returned
      // below carries nothing.
      var current = candidate;
      result = current;
      exitCode = 4;
      exitTarget = 705;
      string value = default(string);
      return value;
    }
    /// <summary>
    /// Advances through the Python items collected for one output and chooses whether to convert
    /// another item.
    /// </summary>
    static void OutputItemsMoveNext(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<PyObject> items,
      ref List<object> values,
      ref Type itemType,
      ref List<object> converted,
      ref List<PyObject>.Enumerator itemEnumerator,
      ref object value,
      ref object convertedValue,
      PyObject result,
      IGH_DataAccess access,
      int outputIndex
    )
    {
      // If another item exists the code is 1 * -2 + 318 = 316; when the list is exhausted it is
      // 318.
      var next = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 318;
      state = next;
    }
    /// <summary>
    /// Sends definition parsing to state 137 without reading any of the parse locals it receives.
    /// </summary>
    static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ParseDefinitionsContinue(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> definitions,
      ref string code,
      ref string[] lines,
      ref object boxed,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object tree,
      ref object body,
      ref IEnumerator nodes,
      ref object node,
      ref object nodeValue,
      ref string nodeName,
      ref Dictionary<string, (string, string)> annotations,
      ref Regex pattern,
      ref IEnumerator lineEnumerator,
      ref string lineText,
      ref string key,
      ref string hint,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> defaults,
      ref bool isInput,
      ref string[] tokens,
      ref int tokenIndex,
      ref string token,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int position,
      ref object value,
      ref string parameterName,
      ref string typeName,
      ref bool isList,
      ref string description,
      ref string defaultValue,
      ref List<string> inputNames,
      ref object targets,
      ref object target,
      ref object targetName,
      ref object annotation,
      ref List<string> outputNames,
      ref object returnNode,
      ref object returnValue,
      ref IEnumerator returnItems,
      ref object returnItem,
      ref int count,
      ref string name,
      ref bool added,
      ref string label,
      CodeIDEPythonComponent component
    )
    {
      // Moves to state 137 directly, with no condition.
      state = 137;
      List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result = default(List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>);
      return result;
    }
    /// <summary>
    /// Ends the solve flow with exit code 0. The component's outputs must already be set by earlier
    /// steps.
    /// </summary>
    static void SolveReturn(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref object boxed,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputDefinitions,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputDefinitions,
      ref object[] inputValues,
      ref int inputIndex,
      ref int outputIndex,
      ref object value,
      ref Type valueType,
      ref object instance,
      ref MethodInfo firstMethod,
      ref object[] methodArguments,
      ref MethodInfo secondMethod,
      ref object secondValue,
      ref Type secondValueType,
      ref object secondInstance,
      ref MethodInfo thirdMethod,
      ref object[] secondMethodArguments,
      ref Py.GILState gil,
      ref List<PyObject> arguments,
      ref PyDict globals,
      ref int index,
      ref bool hasValue,
      ref PyTuple argumentTuple,
      ref PyObject result,
      ref PyTuple resultTuple,
      ref int resultIndex,
      ref int resultCount,
      ref PyObject item,
      ref PythonException pythonException,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess access
    )
    {
      exitCode = 0;
    }
    /// <summary>
    /// Releases the process used for reading output and leaves with exit code 3. Any later step
    /// must not use process again.
    /// </summary>
    static string ProcessOutputDisposeProcess(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref System.Diagnostics.Process process,
      ref object boxed,
      ref Regex pattern,
      ref IEnumerator lines,
      ref string line,
      ref string output,
      ref string trimmed,
      ref string candidate,
      ref string result,
      ref string text,
      ref IDisposable disposable
    )
    {
      // Dispose dereferences process, so this step must only be reached with a non-null process.
      process.Dispose();
      exitCode = 3;
      string value = default(string);
      return value;
    }
    /// <summary>
    /// Tells whether the component's recorded Python version equals the version in the given
    /// runtime info, ignoring letter case.
    /// </summary>
    static bool MatchesCurrentPythonVersion(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      CodeIDEPythonComponent component,
      PyRuntimeInfo runtimeInfo
    )
    {
      // OrdinalIgnoreCase compares characters without culture rules. Two null versions count as
      // equal, and null against any text does not. component.TraceSynchronousWorkPause must be
      // non-null, or this line throws.
      var matches = string.Equals(component.TraceSynchronousWorkPause.PythonVersion, runtimeInfo.PythonVersion, StringComparison.OrdinalIgnoreCase);
      exitCode = 0;
      return matches;
    }
    /// <summary>
    /// Leaves definition parsing through exit code 2 and target 197. The list returned here is
    /// null.
    /// </summary>
    static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ParseDefinitionsLeave(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> definitions,
      ref string code,
      ref string[] lines,
      ref object boxed,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object tree,
      ref object body,
      ref IEnumerator nodes,
      ref object node,
      ref object nodeValue,
      ref string nodeName,
      ref Dictionary<string, (string, string)> annotations,
      ref Regex pattern,
      ref IEnumerator lineEnumerator,
      ref string lineText,
      ref string key,
      ref string hint,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> defaults,
      ref bool isInput,
      ref string[] tokens,
      ref int tokenIndex,
      ref string token,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int position,
      ref object value,
      ref string parameterName,
      ref string typeName,
      ref bool isList,
      ref string description,
      ref string defaultValue,
      ref List<string> inputNames,
      ref object targets,
      ref object target,
      ref object targetName,
      ref object annotation,
      ref List<string> outputNames,
      ref object returnNode,
      ref object returnValue,
      ref IEnumerator returnItems,
      ref object returnItem,
      ref int count,
      ref string name,
      ref bool added,
      ref string label,
      CodeIDEPythonComponent component
    )
    {
      // Unlike the plain return steps, this records both a code and a target for the caller to act
      // on.
      exitCode = 2;
      exitTarget = 197;
      List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result = default(List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>);
      return result;
    }
    /// <summary>
    /// Tests the current token against the parsing regex and routes on whether it matched.
    /// </summary>
    static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ParseDefinitionsMatchLine(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> definitions,
      ref string code,
      ref string[] lines,
      ref object boxed,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object tree,
      ref object body,
      ref IEnumerator nodes,
      ref object node,
      ref object nodeValue,
      ref string nodeName,
      ref Dictionary<string, (string, string)> annotations,
      ref Regex pattern,
      ref IEnumerator lineEnumerator,
      ref string lineText,
      ref string key,
      ref string hint,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> defaults,
      ref bool isInput,
      ref string[] tokens,
      ref int tokenIndex,
      ref string token,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int position,
      ref object value,
      ref string parameterName,
      ref string typeName,
      ref bool isList,
      ref string description,
      ref string defaultValue,
      ref List<string> inputNames,
      ref object targets,
      ref object target,
      ref object targetName,
      ref object annotation,
      ref List<string> outputNames,
      ref object returnNode,
      ref object returnValue,
      ref IEnumerator returnItems,
      ref object returnItem,
      ref int count,
      ref string name,
      ref bool added,
      ref string label,
      CodeIDEPythonComponent component
    )
    {
      // Regex.Match gives back a Match object even when nothing matches, so match is set in both
      // cases. pattern and token must both be non-null here.
      var found = pattern.Match(token);
      match = found;
      // A successful match gives 84. A failed match gives 85, so tokens that do not fit the
      // pattern skip the capture steps.
      var next = (match.Success ? 0 : 1) * 1 + 84;
      state = next;
      List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result = default(List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>);
      return result;
    }
    /// <summary>
    /// Loads the current syntax-tree node into node and routes on a static value defined outside
    /// this file.
    /// </summary>
    static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ParseDefinitionsTakeCurrent(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> definitions,
      ref string code,
      ref string[] lines,
      ref object boxed,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object tree,
      ref object body,
      ref IEnumerator nodes,
      ref object node,
      ref object nodeValue,
      ref string nodeName,
      ref Dictionary<string, (string, string)> annotations,
      ref Regex pattern,
      ref IEnumerator lineEnumerator,
      ref string lineText,
      ref string key,
      ref string hint,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> defaults,
      ref bool isInput,
      ref string[] tokens,
      ref int tokenIndex,
      ref string token,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int position,
      ref object value,
      ref string parameterName,
      ref string typeName,
      ref bool isList,
      ref string description,
      ref string defaultValue,
      ref List<string> inputNames,
      ref object targets,
      ref object target,
      ref object targetName,
      ref object annotation,
      ref List<string> outputNames,
      ref object returnNode,
      ref object returnValue,
      ref IEnumerator returnItems,
      ref object returnItem,
      ref int count,
      ref string name,
      ref bool added,
      ref string label,
      CodeIDEPythonComponent component
    )
    {
      // Current is read without calling MoveNext here, so an earlier step must already have
      // advanced nodes onto a valid element.
      var current = nodes.Current;
      node = current;
      // If ErrorCodesetEventHandleIntPtr is null the code is 62; otherwise it is 63.
      var next = (getValueTypeGetMethod.ErrorCodesetEventHandleIntPtr == null ? 0 : 1) * 1 + 62;
      state = next;
      List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result = default(List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>);
      return result;
    }
    /// <summary>
    /// Ends the path search through exit code 4 and target 679, leaving any found path in the ref
    /// result.
    /// </summary>
    static string SearchPathLeave(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<string> paths,
      ref string variable,
      ref string variableValue,
      ref object boxed,
      ref string path,
      ref List<string>.Enumerator pathEnumerator,
      ref string current,
      ref string[] parts,
      ref int partIndex,
      ref string part,
      ref IEnumerator<string> candidates,
      ref string candidate,
      ref IEnumerator<string> moreCandidates,
      ref string fullPath,
      ref string result
    )
    {
      exitCode = 4;
      exitTarget = 679;
      string value = default(string);
      return value;
    }
    /// <summary>
    /// Moves the version comparison to state 807 without changing comparison or result.
    /// </summary>
    static bool CompareVersionsContinue(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref StringComparison comparison,
      ref bool result,
      string left,
      string right
    )
    {
      state = 807;
      bool value = default(bool);
      return value;
    }
    /// <summary>
    /// Routes the solve flow on whether the component has a GetParamCustDatasetAlgorithm value set.
    /// </summary>
    static void SolveCheckHandler(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref object boxed,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputDefinitions,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputDefinitions,
      ref object[] inputValues,
      ref int inputIndex,
      ref int outputIndex,
      ref object value,
      ref Type valueType,
      ref object instance,
      ref MethodInfo firstMethod,
      ref object[] methodArguments,
      ref MethodInfo secondMethod,
      ref object secondValue,
      ref Type secondValueType,
      ref object secondInstance,
      ref MethodInfo thirdMethod,
      ref object[] secondMethodArguments,
      ref Py.GILState gil,
      ref List<PyObject> arguments,
      ref PyDict globals,
      ref int index,
      ref bool hasValue,
      ref PyTuple argumentTuple,
      ref PyObject result,
      ref PyTuple resultTuple,
      ref int resultIndex,
      ref int resultCount,
      ref PyObject item,
      ref PythonException pythonException,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess access
    )
    {
      // A null value gives 274; a non-null value gives 275.
      var next = (component.GetParamCustDatasetAlgorithm == null ? 0 : 1) * 1 + 274;
      state = next;
    }
    /// <summary>
    /// Leaves definition parsing with exit code 5 and no target, returning a null list.
    /// </summary>
    static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ParseDefinitionsExit(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> definitions,
      ref string code,
      ref string[] lines,
      ref object boxed,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object tree,
      ref object body,
      ref IEnumerator nodes,
      ref object node,
      ref object nodeValue,
      ref string nodeName,
      ref Dictionary<string, (string, string)> annotations,
      ref Regex pattern,
      ref IEnumerator lineEnumerator,
      ref string lineText,
      ref string key,
      ref string hint,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> defaults,
      ref bool isInput,
      ref string[] tokens,
      ref int tokenIndex,
      ref string token,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int position,
      ref object value,
      ref string parameterName,
      ref string typeName,
      ref bool isList,
      ref string description,
      ref string defaultValue,
      ref List<string> inputNames,
      ref object targets,
      ref object target,
      ref object targetName,
      ref object annotation,
      ref List<string> outputNames,
      ref object returnNode,
      ref object returnValue,
      ref IEnumerator returnItems,
      ref object returnItem,
      ref int count,
      ref string name,
      ref bool added,
      ref string label,
      CodeIDEPythonComponent component
    )
    {
      exitCode = 5;
      List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result = default(List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>);
      return result;
    }
    /// <summary>
    /// Copies the shared Python home into the engine, then checks whether a sys.path value is
    /// available.
    /// </summary>
    static void InitApplyPythonHome(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      ref ModifierSymbolInvalidComObjectException closure,
      ref object boxed,
      ref DefaultInterpolatedStringHandler message,
      CodeIDEPythonComponent component
    )
    {
      // Python.NET reads PythonHome when the engine starts, so this assignment has effect only if
      // it runs before initialization.
      PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
      // An empty or null SysPath gives 574; a set value gives 573.
      var next = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 573;
      state = next;
    }
    /// <summary>
    /// Prepares the line enumerator for clean-up by checking whether it implements IDisposable.
    /// </summary>
    static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ParseDefinitionsGetDisposable(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> definitions,
      ref string code,
      ref string[] lines,
      ref object boxed,
      ref string line,
      ref Py.GILState gil,
      ref object module,
      ref object tree,
      ref object body,
      ref IEnumerator nodes,
      ref object node,
      ref object nodeValue,
      ref string nodeName,
      ref Dictionary<string, (string, string)> annotations,
      ref Regex pattern,
      ref IEnumerator lineEnumerator,
      ref string lineText,
      ref string key,
      ref string hint,
      ref IDisposable disposable,
      ref Dictionary<string, (string, string)> defaults,
      ref bool isInput,
      ref string[] tokens,
      ref int tokenIndex,
      ref string token,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int position,
      ref object value,
      ref string parameterName,
      ref string typeName,
      ref bool isList,
      ref string description,
      ref string defaultValue,
      ref List<string> inputNames,
      ref object targets,
      ref object target,
      ref object targetName,
      ref object annotation,
      ref List<string> outputNames,
      ref object returnNode,
      ref object returnValue,
      ref IEnumerator returnItems,
      ref object returnItem,
      ref int count,
      ref string name,
      ref bool added,
      ref string label,
      CodeIDEPythonComponent component
    )
    {
      // The "as" cast yields null for an enumerator that does not implement IDisposable, and it
      // does not throw.
      var asDisposable = lineEnumerator as IDisposable;
      disposable = asDisposable;
      // A disposable enumerator gives 181, so a later step can dispose it. Otherwise the code is
      // 182 and disposal is skipped.
      var next = (disposable != null ? 0 : 1) * 1 + 181;
      state = next;
      List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result = default(List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>);
      return result;
    }
    /// <summary>
    /// Leaves the read stage with exit code 1 and target 516. The returned false does not tell
    /// whether reading succeeded.
    /// </summary>
    static bool ReadLeave(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref object boxed,
      ref byte[] data,
      ref AtFixedrgvarg settings,
      ref Version version,
      ref int chunkIndex,
      ref Task task,
      ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
      ref Py.GILState gil,
      ref PyModule module,
      ref RhinoDoc rhinoDocument,
      ref GH_Document ghDocument,
      ref PyObject compiled,
      ref Exception error,
      CodeIDEPythonComponent component,
      GH_IReader reader
    )
    {
      exitCode = 1;
      exitTarget = 516;
      bool value = default(bool);
      return value;
    }
    /// <summary>
    /// Leaves the reset stage through exit code 4 and target 244 without looking at the error or
    /// message slots.
    /// </summary>
    static void ResetLeave(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref Task task,
      ref object boxed,
      ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
      ref Py.GILState gil,
      ref Exception error,
      ref Exception innerError,
      ref string message,
      CodeIDEPythonComponent component
    )
    {
      exitCode = 4;
      exitTarget = 244;
    }
    /// <summary>
    /// Routes the restart flow on the restart flag, without starting any task.
    /// </summary>
    static Task RestartCheckFlag(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      Exception exception,
      ref object boxed,
      ref bool restart,
      ref Task task,
      CodeIDEPythonComponent component
    )
    {
      // A set flag gives 554; a cleared flag gives 555.
      var next = (restart ? 0 : 1) * 1 + 554;
      state = next;
      Task result = default(Task);
      return result;
    }
    /// <summary>
    /// Tries to get a path from the component and routes on whether that lookup reported success.
    /// </summary>
    static void ResolvePathTry(
      ref int state,
      ref int exitCode,
      ref int exitTarget,
      ref string path,
      ref bool found,
      ref string result,
      CodeIDEPythonComponent component
    )
    {
      // path is an out argument, so it is overwritten even when the call reports failure.
      var success = component.HopToThreadPoolAwaitableIgnoreSymbols(out path);
      found = success;
      // Success gives 415. Failure gives 0 * 2 + 415 + 2 = 417, which skips the steps that use the
      // path.
      var next = (found ? 0 : 1) * 2 + 415;
      state = next;
    }
  }
}
