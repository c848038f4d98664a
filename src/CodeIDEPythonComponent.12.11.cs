/*
 * Static step functions used by the Python script component, each taking a flow's locals by
 * reference, doing one small action or test, and then recording where the flow goes next. Most
 * steps write the next step number into state. Steps that leave a flow set exitState instead, and
 * some also set resumeState. Steps in the same flow share one long ref parameter list, so a value
 * one step writes is read by a later step: parsing type hints and inputs, running the script and
 * writing outputs, scanning a process's output, preview and bounding-box calls, and locating the
 * Python runtime. Two-way branches turn a condition into 0 or 1, then scale and offset it into one
 * of two step numbers. Most steps return default, so their effect reaches the caller only through
 * the ref arguments.
 */
using Grasshopper.Kernel;
using System;
using System.Reflection;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections;
using Rhino.Geometry;


using Python.Runtime;

using GhostWriter.UI;

using GhostWriter.component_utils;

using GhostWriter.src.eventMessageControlCHooker;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests the dynamic value dynamicValue against null through dynamic-binder call sites
        /// cached in static fields. On first use, the Equal site is created with its second
        /// argument marked as a constant, matching the literal null passed below. Later calls reuse
        /// the cached site. The flow's other ref locals are passed through untouched, and the
        /// returned list is always default.
        /// </summary>
        private static  List<NumberNegativePatternObjectCloneHelper> CheckDynamicValueIsNull( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref List<NumberNegativePatternObjectCloneHelper> helpers,  ref string code,  ref string[] codeLines,  ref object inputValue,  ref string inputName,  ref Py.GILState gil,  ref object pyValue,  ref object pyResult,  ref object pyItem,  ref IEnumerator inputEnumerator,  ref object currentInput,  ref object convertedInput,  ref string typeName,  ref Dictionary<string, (string, string)> typeHints,  ref Regex hintRegex,  ref IEnumerator matchEnumerator,  ref string hintKey,  ref string hintVarName,  ref string hintType,  ref IDisposable disposable,  ref Dictionary<string, (string VarName, string TypeHint)> namedHints,  ref bool hasHints,  ref string[] hintLines,  ref int lineCount,  ref string line,  ref Match lineMatch,  ref int start,  ref int end,  ref int count,  ref int position,  ref object value,  ref string prefix,  ref string suffix,  ref bool isList,  ref string accessName,  ref string declaration,  ref List<string> declarations,  ref object first,  ref object second,  ref object third,  ref object fourth,  ref List<string> names,  ref object matchValue,  ref object dynamicValue,  ref IEnumerator itemEnumerator,  ref object item,  ref int itemIndex,  ref string itemText,  ref bool isValid,  ref string message, CodeIDEPythonComponent component)
        {if (CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.getCurrentlyExecutingTaskCountSoapAction is null) CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.getCurrentlyExecutingTaskCountSoapAction = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, System.Linq.Expressions.ExpressionType.Equal, typeof(CodeIDEPythonComponent), new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null), Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, null) }));
// A second cached site turns the dynamic comparison result into the condition for the ternary. If
// dynamicValue equals null, this gives 1*18+162 = 180. Otherwise it gives 0*18+162 = 162. The
// result goes into state, not into the return value.
state=(CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDCalculateDelimiterOfDeploymentsBasedOnQuota.Target(CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDCalculateDelimiterOfDeploymentsBasedOnQuota, CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.getCurrentlyExecutingTaskCountSoapAction.Target(CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.getCurrentlyExecutingTaskCountSoapAction, dynamicValue,
null)) ? 1 : 0) * 18 + 162;return default;}

        /// <summary>
        /// Unconditional jump in the module-import flow. It changes only state and returns the
        /// default false, so moduleName, found and result keep whatever earlier steps stored.
        /// </summary>
        private  static bool SkipToImportCheck( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref string moduleName,  ref string code,  ref HashSet<string> importedModules,  ref Py.GILState gil,  ref object sysModules,  ref object pyModules,  ref object moduleKeys,  ref object moduleKey,  ref IEnumerator keyEnumerator,  ref object entry,  ref IEnumerator entryEnumerator,  ref object entryValue,  ref string entryName,  ref IDisposable disposable,  ref int index,  ref string name,  ref bool found,  ref string result, CodeIDEPythonComponent component)
        {
// Fixed next step 332, with no test.
state=332;
return default;
        }

        /// <summary>
        /// Copies the executable path from the cached runtime description into the static
        /// pyExePath, then ends the flow with exitState 0. It never writes state.
        /// </summary>
        private static void AssignPythonExePath( ref int state,  ref int exitState,  ref int resumeState,  ref getDeltaIsAutoLayout context,  ref object source,  ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
// pyRuntimeInfo must already be set, because reading PythonExe from a null reference throws
// NullReferenceException. CheckRuntimeInfo below branches on that same field.
pyExePath = pyRuntimeInfo.PythonExe;exitState=0;
        }

        /// <summary>
        /// Branches on whether a Process object was obtained, before any of its output is read.
        /// </summary>
        private  static string CheckProcessStarted( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref Process process,  ref object output,  ref Regex versionRegex,  ref IEnumerator matchEnumerator,  ref string standardOutput,  ref string standardError,  ref string combinedOutput,  ref string versionText,  ref string result,  ref string candidate,  ref IDisposable disposable)
        {
// A non-null process gives 1*1+678 = 679. A null one gives 678. A null process therefore never
// reaches the steps that read standardOutput or standardError.
state=(process!=null?0:1)*1+678;
return default;
        }

        /// <summary>
        /// Releases the Python dictionary that held the script's locals and ends the block with
        /// exitState 3. The locals variable still refers to the disposed PyDict afterwards, so no
        /// later step may read from it. A null locals throws NullReferenceException here, which
        /// CheckLocalsCreated guards against elsewhere in this flow.
        /// </summary>
        private  static void DisposeLocals( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref object input,  ref List<NumberNegativePatternObjectCloneHelper> inputs,  ref List<NumberNegativePatternObjectCloneHelper> outputs,  ref object[] arguments,  ref int argumentCount,  ref int argumentIndex,  ref object argument,  ref Type argumentType,  ref object converter,  ref MethodInfo convertMethod,  ref object[] convertArguments,  ref MethodInfo getMethod,  ref object getResult,  ref Type valueType,  ref object convertedValue,  ref MethodInfo setMethod,  ref object[] setArguments,  ref Py.GILState gil,  ref List<PyObject> pyOutputs,  ref PyDict locals,  ref int localCount,  ref bool hasOutputs,  ref PyTuple argsTuple,  ref PyObject callResult,  ref PyTuple resultTuple,  ref int outputCount,  ref int outputIndex,  ref PyObject outputValue,  ref PythonException pythonError,  ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {locals.Dispose();exitState=3;
        }

        /// <summary>
        /// Takes the current candidate as the final result of the output scan. It replaces any
        /// earlier value of result, so when several candidates are visited, the last one copied
        /// wins.
        /// </summary>
        private  static string CopyOutputText( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref Process process,  ref object output,  ref Regex versionRegex,  ref IEnumerator matchEnumerator,  ref string standardOutput,  ref string standardError,  ref string combinedOutput,  ref string versionText,  ref string result,  ref string candidate,  ref IDisposable disposable)
        {result = candidate;
// Leaves through exitState 4 rather than through a new state. resumeState is recorded alongside it
// as 683.
exitState=4;
resumeState=683;
return default;
        }

        /// <summary>
        /// Checks whether the cached call site WinSAtNmTokens already exists. A missing site gives
        /// 0*1+178 = 178, so the step that creates it runs first. An existing site gives 179, which
        /// skips creation. Static call sites are then created only once and shared by every later
        /// call.
        /// </summary>
        private  static  List<NumberNegativePatternObjectCloneHelper> CheckNumberSiteCreated( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref List<NumberNegativePatternObjectCloneHelper> helpers,  ref string code,  ref string[] codeLines,  ref object inputValue,  ref string inputName,  ref Py.GILState gil,  ref object pyValue,  ref object pyResult,  ref object pyItem,  ref IEnumerator inputEnumerator,  ref object currentInput,  ref object convertedInput,  ref string typeName,  ref Dictionary<string, (string, string)> typeHints,  ref Regex hintRegex,  ref IEnumerator matchEnumerator,  ref string hintKey,  ref string hintVarName,  ref string hintType,  ref IDisposable disposable,  ref Dictionary<string, (string VarName, string TypeHint)> namedHints,  ref bool hasHints,  ref string[] hintLines,  ref int lineCount,  ref string line,  ref Match lineMatch,  ref int start,  ref int end,  ref int count,  ref int position,  ref object value,  ref string prefix,  ref string suffix,  ref bool isList,  ref string accessName,  ref string declaration,  ref List<string> declarations,  ref object first,  ref object second,  ref object third,  ref object fourth,  ref List<string> names,  ref object matchValue,  ref object dynamicValue,  ref IEnumerator itemEnumerator,  ref object item,  ref int itemIndex,  ref string itemText,  ref bool isValid,  ref string message, CodeIDEPythonComponent component)
{state=(CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.WinSAtNmTokens is null?0:1)*1+178;return default;}

        /// <summary>
        /// One pass of the loop that converts items of a Python list into managed objects of
        /// targetType. Each converted item is appended to converted, in the same order as pyItems.
        /// </summary>
        private  static void ConvertNextPyItem( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref List<PyObject> pyItems,  ref List<object> values,  ref Type targetType,  ref List<object> converted,  ref List<PyObject>.Enumerator itemEnumerator,  ref object current,  ref object result, PyObject pyList, IGH_DataAccess dataAccess, int outputIndex)
        {
// itemEnumerator must already sit on an item through an earlier MoveNext that returned true.
// Before that, Current is null and calling AsManagedObject on it throws.
object currentValue=itemEnumerator.Current.AsManagedObject(targetType);current=currentValue;converted.Add(current);
// The loop test comes after the conversion. A further item gives 1*-2+294 = 292. The end of the
// list gives 294.
state=(itemEnumerator.MoveNext()?1:0)*-2+294;
        }

        /// <summary>
        /// Advances the enumerator over the collected names without reading the name itself. That
        /// is left to the step selected next.
        /// </summary>
        private  static List<string> AdvanceNameEnumerator( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref object source,  ref string code,  ref List<string> names,  ref HashSet<string> seen,  ref string[] parts,  ref int partIndex,  ref string part,  ref  List<string>.Enumerator nameEnumerator,  ref string name, CodeIDEPythonComponent component)
        {
// Another name gives 1*-3+734 = 731. An exhausted enumerator gives 734, and ReturnNames can then
// hand back the list.
state=(nameEnumerator.MoveNext()?1:0)*-3+734;
return default;
        }

        /// <summary>
        /// Ends the preview-drawing flow with exitState 5. It leaves state, handled and drawResult
        /// as they are and returns the default false.
        /// </summary>
        private  static bool ExitPreview( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref Py.GILState gil,  ref PyObject drawFunction,  ref PyObject drawResult,  ref bool handled, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs previewArgs)
{exitState=5;
return default;
        }
#pragma warning disable MA0051, CA1502
        /// <summary>
        /// Checks whether the cached site on CpobjCaselessMatching exists before it is used in the
        /// import check. A null site gives 338, so it gets created first. An existing one gives
        /// 339.
        /// </summary>
        private  static bool CheckModuleSiteCreated( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref string moduleName,  ref string code,  ref HashSet<string> importedModules,  ref Py.GILState gil,  ref object sysModules,  ref object pyModules,  ref object moduleKeys,  ref object moduleKey,  ref IEnumerator keyEnumerator,  ref object entry,  ref IEnumerator entryEnumerator,  ref object entryValue,  ref string entryName,  ref IDisposable disposable,  ref int index,  ref string name,  ref bool found,  ref string result, CodeIDEPythonComponent component)
        {state=(CodeIDEPythonComponent.CpobjCaselessMatching.getPrimaryIdentitySelectorInvalidOperationEnumFailedVersion is null ? 0 : 1) * 1 + 338;return default;
        }

        /// <summary>
        /// Drops the reference to the previous Python exec result, then branches on it in the
        /// bounding-box flow.
        /// </summary>
        private  static bool ClearExecResult( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref PyObject execResult,  ref Py.GILState gil,  ref PyObject boxFunction,  ref object boxObject,  ref BoundingBox box,  ref object boxValue,  ref bool hasBox,  ref BoundingBox resultBox, CodeIDEPythonComponent component)
        {
PyObject emptyResult=null;execResult=emptyResult;
// execResult was set to null on the line before, so the test always gives 0*1+402 = 402. The 403
// branch cannot be taken from this step.
state=(execResult==null?0:1)*1+402;return default;
        }
#pragma warning restore MA0051, CA1502
        /// <summary>
        /// Same exit as ExitPreview, used by the wire-preview flow. It sets exitState 5, leaves
        /// state unchanged and returns false.
        /// </summary>
        private  static bool ExitPreviewWires( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref Py.GILState gil,  ref PyObject drawFunction,  ref PyObject drawResult,  ref bool handled, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs previewArgs)
{exitState=5;
return default;
        }

        /// <summary>
        /// Steps through the regex matches found in the process's combined output.
        /// </summary>
        private  static string AdvanceOutputMatches( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref Process process,  ref object output,  ref Regex versionRegex,  ref IEnumerator matchEnumerator,  ref string standardOutput,  ref string standardError,  ref string combinedOutput,  ref IDisposable disposable)
        {
// A further match gives 1*-4+609 = 605. No more matches gives 609. When the output contains no
// matches at all, the flow goes straight to 609.
state=(matchEnumerator.MoveNext()?1:0)*-4+609;
return default;
        }

        /// <summary>
        /// Returns the item-conversion loop to step 293, the step that follows ConvertNextPyItem's
        /// exits, without converting anything itself.
        /// </summary>
        private  static void RestartPyItemLoop( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref List<PyObject> pyItems,  ref List<object> values,  ref Type targetType,  ref List<object> converted,  ref List<PyObject>.Enumerator itemEnumerator,  ref object current,  ref object result, PyObject pyList, IGH_DataAccess dataAccess, int outputIndex)
        {
state=293;
        }

        /// <summary>
        /// Cuts line down to its first length characters, then skips blank results. Substring
        /// throws ArgumentOutOfRangeException when length is negative or longer than the line. For
        /// example, "abc  " with length 3 becomes "abc", which is not blank, so state is 309. A
        /// length of 0 gives an empty string, so state is 310.
        /// </summary>
        private  static void TrimLine( ref int state,  ref int exitState,  ref int resumeState, ref int length,  ref string line, HashSet<string> seen)
        {line=line.Substring(0,length);state=(string.IsNullOrWhiteSpace(line)?1:0)*1+309;
        }

        /// <summary>
        /// Decides whether the script's results need to be written to outputs. hasOutputs true
        /// gives 245. False gives 246.
        /// </summary>
        private  static void CheckHasOutputs( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref object input,  ref List<NumberNegativePatternObjectCloneHelper> inputs,  ref List<NumberNegativePatternObjectCloneHelper> outputs,  ref object[] arguments,  ref int argumentCount,  ref int argumentIndex,  ref object argument,  ref Type argumentType,  ref object converter,  ref MethodInfo convertMethod,  ref object[] convertArguments,  ref MethodInfo getMethod,  ref object getResult,  ref Type valueType,  ref object convertedValue,  ref MethodInfo setMethod,  ref object[] setArguments,  ref Py.GILState gil,  ref List<PyObject> pyOutputs,  ref PyDict locals,  ref int localCount,  ref bool hasOutputs,  ref PyTuple argsTuple,  ref PyObject callResult,  ref PyTuple resultTuple,  ref int outputCount,  ref int outputIndex,  ref PyObject outputValue,  ref PythonException pythonError,  ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
state=(hasOutputs?0:1)*1+245;
        }

        /// <summary>
        /// Error path for the runtime probe. It keeps the caught exception in error and its text in
        /// errorMessage, and clears info to null so that no half-built runtime description is
        /// returned. It then leaves with exitState 5 and resumeState 760. exception must be
        /// non-null, because reading Message on null throws.
        /// </summary>
        private  static PyRuntimeInfo HandleRuntimeProbeError( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref object source,  ref Process process,  ref string output,  ref string executable,  ref DefaultInterpolatedStringHandler message,  ref PyRuntimeInfo info,  ref string[] lines,  ref PyRuntimeInfo candidate,  ref string pythonHome,  ref string dllPath,  ref Exception error,  ref string errorMessage, string requestedPath, bool preferVenv, bool verbose)
{Exception caught = exception;error = caught;
errorMessage = error.Message;PyRuntimeInfo noInfo = null;info = noInfo;
exitState=5;
resumeState=760;return default;}

        /// <summary>
        /// Leaves the input and type-hint scan with exitState 5 and resumeState 185. The helpers
        /// list it returns is null, so any result has to come from the ref locals.
        /// </summary>
        private  static  List<NumberNegativePatternObjectCloneHelper> ExitParameterScan( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref List<NumberNegativePatternObjectCloneHelper> helpers,  ref string code,  ref string[] codeLines,  ref object inputValue,  ref string inputName,  ref Py.GILState gil,  ref object pyValue,  ref object pyResult,  ref object pyItem,  ref IEnumerator inputEnumerator,  ref object currentInput,  ref object convertedInput,  ref string typeName,  ref Dictionary<string, (string, string)> typeHints,  ref Regex hintRegex,  ref IEnumerator matchEnumerator,  ref string hintKey,  ref string hintVarName,  ref string hintType,  ref IDisposable disposable,  ref Dictionary<string, (string VarName, string TypeHint)> namedHints,  ref bool hasHints,  ref string[] hintLines,  ref int lineCount,  ref string line,  ref Match lineMatch,  ref int start,  ref int end,  ref int count,  ref int position,  ref object value,  ref string prefix,  ref string suffix,  ref bool isList,  ref string accessName,  ref string declaration,  ref List<string> declarations,  ref object first,  ref object second,  ref object third,  ref object fourth,  ref List<string> names,  ref object matchValue,  ref object dynamicValue,  ref IEnumerator itemEnumerator,  ref object item,  ref int itemIndex,  ref string itemText,  ref bool isValid,  ref string message, CodeIDEPythonComponent component)
{exitState=5;
resumeState=185;return default;}

        /// <summary>
        /// Picks the next step by whether the computed Python DLL path exists on disk.
        /// </summary>
        private static void CheckPythonDllExists( ref int state,  ref int exitState,  ref int resumeState,  ref object source,  ref string home,  ref string version,  ref string versionTag,  ref string libDir,  ref string dllName,  ref string dllDir,  ref string dllPath,  ref string exePath,  ref string sitePackages,  ref string libPath,  ref string scriptsDir,  ref string venvDir,  ref string venvExe,  ref string venvDll,  ref DefaultInterpolatedStringHandler message,  ref string candidate,  ref string fallback,  ref string result,  string pythonHome,  string pythonVersion, CodeIDEPythonComponent component)
        {
// An existing file gives 31, and a missing one gives 30. File.Exists returns false rather than
// throwing for a null, empty or malformed path, or one the process cannot access. All of these
// therefore take the 30 branch.
state=(File.Exists(dllPath)?1:0)*1+30;
        }

        /// <summary>
        /// Returns a new string containing the text "error" and ends the flow with exitState 0. The
        /// same character array is also stored in boxedChars. The text parameter is not assigned
        /// here.
        /// </summary>
        private  static string CreateEmptyText( ref int state,  ref int exitState,  ref int resumeState,  ref object boxedChars,  ref string text)
{char[] chars="error".ToCharArray();boxedChars=chars;
exitState=0;return new string(chars);
        }

        /// <summary>
        /// Loop test over the script's outputs. With outputCount 3, an outputIndex of 0, 1 or 2
        /// gives 1*-7+261 = 254, and an outputIndex of 3 gives 261. A count of 0 leaves the loop at
        /// once.
        /// </summary>
        private  static void CheckOutputIndex( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref object input,  ref List<NumberNegativePatternObjectCloneHelper> inputs,  ref List<NumberNegativePatternObjectCloneHelper> outputs,  ref object[] arguments,  ref int argumentCount,  ref int argumentIndex,  ref object argument,  ref Type argumentType,  ref object converter,  ref MethodInfo convertMethod,  ref object[] convertArguments,  ref MethodInfo getMethod,  ref object getResult,  ref Type valueType,  ref object convertedValue,  ref MethodInfo setMethod,  ref object[] setArguments,  ref Py.GILState gil,  ref List<PyObject> pyOutputs,  ref PyDict locals,  ref int localCount,  ref bool hasOutputs,  ref PyTuple argsTuple,  ref PyObject callResult,  ref PyTuple resultTuple,  ref int outputCount,  ref int outputIndex,  ref PyObject outputValue,  ref PythonException pythonError,  ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{state=(outputIndex<outputCount?1:0)*-7+261;}

        /// <summary>
        /// Guards the locals dictionary before it is used or disposed. A non-null value gives 270,
        /// and null gives 271. DisposeLocals depends on this check because it calls Dispose without
        /// testing for null.
        /// </summary>
        private  static void CheckLocalsCreated( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref object input,  ref List<NumberNegativePatternObjectCloneHelper> inputs,  ref List<NumberNegativePatternObjectCloneHelper> outputs,  ref object[] arguments,  ref int argumentCount,  ref int argumentIndex,  ref object argument,  ref Type argumentType,  ref object converter,  ref MethodInfo convertMethod,  ref object[] convertArguments,  ref MethodInfo getMethod,  ref object getResult,  ref Type valueType,  ref object convertedValue,  ref MethodInfo setMethod,  ref object[] setArguments,  ref Py.GILState gil,  ref List<PyObject> pyOutputs,  ref PyDict locals,  ref int localCount,  ref bool hasOutputs,  ref PyTuple argsTuple,  ref PyObject callResult,  ref PyTuple resultTuple,  ref int outputCount,  ref int outputIndex,  ref PyObject outputValue,  ref PythonException pythonError,  ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
state=(locals is not null?0:1)*1+270;
        }


        /// <summary>
        /// Unconditional jump to 642 in the line-joining flow. It does not advance lineEnumerator,
        /// so the step at 642 has to do that.
        /// </summary>
        private   static string GotoNextLine( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref  List<string> lines,  ref string code,  ref string result,  ref object source,  ref string line,  ref  List<string>.Enumerator lineEnumerator,  ref string trimmed,  ref string[] parts,  ref int partIndex,  ref string part,  ref IEnumerator<string> firstEnumerator,  ref string first,  ref IEnumerator<string> secondEnumerator,  ref string second,  ref string joined)
{state=642;
return default;
        }

        /// <summary>
        /// Checks whether a GIL state object is held before the bounding-box call. Non-null gives
        /// 413 and null gives 414, so the path that would release the lock is only taken when a
        /// lock exists.
        /// </summary>
        private  static bool CheckGilState( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref PyObject execResult,  ref Py.GILState gil,  ref PyObject boxFunction,  ref object boxObject,  ref BoundingBox box,  ref object boxValue,  ref bool hasBox,  ref BoundingBox resultBox, CodeIDEPythonComponent component)
{state=(gil!=null?0:1)*1+413;return default;}

        /// <summary>
        /// Reads one regex match from the type-hint scan. Group 1 is the key, group 2 the variable
        /// name and group 3 the type text. The pair (name, type) is stored in typeHints under the
        /// key. Because this uses the indexer, a later match with the same key replaces an earlier
        /// one rather than throwing.
        /// </summary>
        private  static  List<NumberNegativePatternObjectCloneHelper> StoreTypeHint( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref List<NumberNegativePatternObjectCloneHelper> helpers,  ref string code,  ref string[] codeLines,  ref object inputValue,  ref string inputName,  ref Py.GILState gil,  ref object pyValue,  ref object pyResult,  ref object pyItem,  ref IEnumerator inputEnumerator,  ref object currentInput,  ref object convertedInput,  ref string typeName,  ref Dictionary<string, (string, string)> typeHints,  ref Regex hintRegex,  ref IEnumerator matchEnumerator,  ref string hintKey,  ref string hintVarName,  ref string hintType,  ref IDisposable disposable,  ref Dictionary<string, (string VarName, string TypeHint)> namedHints,  ref bool hasHints,  ref string[] hintLines,  ref int lineCount,  ref string line,  ref Match lineMatch,  ref int start,  ref int end,  ref int count,  ref int position,  ref object value,  ref string prefix,  ref string suffix,  ref bool isList,  ref string accessName,  ref string declaration,  ref List<string> declarations,  ref object first,  ref object second,  ref object third,  ref object fourth,  ref List<string> names,  ref object matchValue,  ref object dynamicValue,  ref IEnumerator itemEnumerator,  ref object item,  ref int itemIndex,  ref string itemText,  ref bool isValid,  ref string message, CodeIDEPythonComponent component)
{Match hintMatch=(Match)matchEnumerator.Current;hintKey=hintMatch.Groups[1].Value;hintVarName=hintMatch.Groups[2].Value;hintType=hintMatch.Groups[3].Value;typeHints[hintKey]=(hintVarName,hintType);
// A further match gives 75, and no more matches gives 77. The enumerator must already be on a
// match, because Current is cast to Match without a check.
state=(matchEnumerator.MoveNext()?1:0)*-2+77;
return default;
        }

        /// <summary>
        /// Takes the input the enumerator currently points at. It then checks whether the call site
        /// ConnectDecimalTypeInfo exists: null gives 64 so it can be created, otherwise 65.
        /// </summary>
        private  static  List<NumberNegativePatternObjectCloneHelper> ReadNextInput( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref  List<NumberNegativePatternObjectCloneHelper> helpers,  ref string code,  ref string[] codeLines,  ref object inputValue,  ref string inputName,  ref Py.GILState gil,  ref object pyValue,  ref object pyResult,  ref object pyItem,  ref IEnumerator inputEnumerator,  ref object currentInput,  ref object convertedInput,  ref string typeName,  ref Dictionary<string, (string, string)> typeHints,  ref Regex hintRegex,  ref IEnumerator matchEnumerator,  ref string hintKey,  ref string hintVarName,  ref string hintType,  ref IDisposable disposable,  ref Dictionary<string, (string VarName, string TypeHint)> namedHints,  ref bool hasHints,  ref string[] hintLines,  ref int lineCount,  ref string line,  ref Match lineMatch,  ref int start,  ref int end,  ref int count,  ref int position,  ref object value,  ref string prefix,  ref string suffix,  ref bool isList,  ref string accessName,  ref string declaration,  ref List<string> declarations,  ref object first,  ref object second,  ref object third,  ref object fourth,  ref List<string> names,  ref object matchValue,  ref object dynamicValue,  ref IEnumerator itemEnumerator,  ref object item,  ref int itemIndex,  ref string itemText,  ref bool isValid,  ref string message, CodeIDEPythonComponent component)
{object nextInput=inputEnumerator.Current;currentInput=nextInput;
// currentInput is written before the site check, so both branches see the same input.
state=(CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.ConnectDecimalTypeInfo is null?0:1)*1+64;return default;}

        /// <summary>
        /// Starts a fresh, empty names list, replacing any list an earlier pass stored in names. It
        /// then checks whether the site ResultConvertTime exists: null gives 151, otherwise 152.
        /// </summary>
        private  static  List<NumberNegativePatternObjectCloneHelper> CreateNameList( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref  List<NumberNegativePatternObjectCloneHelper> helpers,  ref string code,  ref string[] codeLines,  ref object inputValue,  ref string inputName,  ref Py.GILState gil,  ref object pyValue,  ref object pyResult,  ref object pyItem,  ref IEnumerator inputEnumerator,  ref object currentInput,  ref object convertedInput,  ref string typeName,  ref Dictionary<string, (string, string)> typeHints,  ref Regex hintRegex,  ref IEnumerator matchEnumerator,  ref string hintKey,  ref string hintVarName,  ref string hintType,  ref IDisposable disposable,  ref Dictionary<string, (string VarName, string TypeHint)> namedHints,  ref bool hasHints,  ref string[] hintLines,  ref int lineCount,  ref string line,  ref Match lineMatch,  ref int start,  ref int end,  ref int count,  ref int position,  ref object value,  ref string prefix,  ref string suffix,  ref bool isList,  ref string accessName,  ref string declaration,  ref List<string> declarations,  ref object first,  ref object second,  ref object third,  ref object fourth,  ref List<string> names,  ref object matchValue,  ref object dynamicValue,  ref IEnumerator itemEnumerator,  ref object item,  ref int itemIndex,  ref string itemText,  ref bool isValid,  ref string message, CodeIDEPythonComponent component)
{names=new List<string>();
state=(CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.ResultConvertTime is null?0:1)*1+151;return default;}



        /// <summary>
        /// Final step of the name-collecting flow. It sets exitState 0 and returns the names list
        /// itself, not a copy, so later changes by the caller are visible through the same
        /// reference. Unlike AdvanceNameEnumerator, it returns a real value instead of default.
        /// </summary>
        private  static  List<string> ReturnNames( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref object source,  ref string code,  ref  List<string> names,  ref HashSet<string> seen,  ref string[] parts,  ref int partIndex,  ref string part,  ref  List<string>.Enumerator nameEnumerator,  ref string name, CodeIDEPythonComponent component)
{exitState=0;return names;}

        /// <summary>
        /// Branches on whether the static runtime description has already been found. Set gives 361
        /// and unset gives 362. AssignPythonExePath reads the same field, so it belongs only on the
        /// path where this field is non-null.
        /// </summary>
        private  static string CheckRuntimeInfo( ref int state,  ref int exitState,  ref int resumeState,  ref object source,  ref string arguments,  ref Process process,  ref Process startedProcess,  ref Task<string> outputTask,  ref Task<string> errorTask,  ref string output,  ref string error, CodeIDEPythonComponent component)
{state=(pyRuntimeInfo!=null?0:1)*1+361;return default;}

        /// <summary>
        /// Leaves the name-filter flow with exitState 4 and returns null. The filtered names are
        /// not returned from this step.
        /// </summary>
        private  static  List<string> ExitNameFilter( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref  List<string> names,  ref bool includeAll,  ref string filter,  ref object source,  ref IEnumerator<string> nameEnumerator,  ref string name,  ref string trimmed,  ref string result)
{exitState=4;return default;}

        /// <summary>
        /// Places the converted argument at its slot in the arguments array and continues at 235.
        /// argumentIndex must lie between 0 and arguments.Length - 1, or the store throws
        /// IndexOutOfRangeException. An earlier value at that index is overwritten.
        /// </summary>
        private  static void StoreArgument( ref int state,  ref int exitState,  ref int resumeState, Exception exception,  ref object input,  ref List<NumberNegativePatternObjectCloneHelper> inputs,  ref List<NumberNegativePatternObjectCloneHelper> outputs,  ref object[] arguments,  ref int argumentCount,  ref int argumentIndex,  ref object argument,  ref Type argumentType,  ref object converter,  ref MethodInfo convertMethod,  ref object[] convertArguments,  ref MethodInfo getMethod,  ref object getResult,  ref Type valueType,  ref object convertedValue,  ref MethodInfo setMethod,  ref object[] setArguments,  ref Py.GILState gil,  ref List<PyObject> pyOutputs,  ref PyDict locals,  ref int localCount,  ref bool hasOutputs,  ref PyTuple argsTuple,  ref PyObject callResult,  ref PyTuple resultTuple,  ref int outputCount,  ref int outputIndex,  ref PyObject outputValue,  ref PythonException pythonError,  ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
{arguments[argumentIndex]=argument;
state=235;
        }
    }
}
