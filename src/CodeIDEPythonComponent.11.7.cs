/*
 * Carries out a Python scripting component for Grasshopper as many small static steps. The steps
 * cover finding Python runtimes and search paths, running an external process, copying Grasshopper
 * inputs into Python globals and Python results back into outputs, turning Python errors into
 * diagnostics, and drawing previews. Steps that belong to one operation take the same list of ref
 * locals, so they all read and write one shared set of variables and a value set by one step is
 * seen by the next. Each step writes the number of the step to run next into state, or ends the
 * operation by setting exit, sometimes together with resume. Branches are coded as condition times
 * a factor plus a base, so ((flag?1:0)*1)+582 yields 583 when flag is true and 582 when it is
 * false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using GhostWriter.UI.SidePanel;
using GhostWriter.IDE.Components.CodeIDEBaseComponent;
using GhostWriter.Telemetry;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using Timer = System.Windows.Forms.Timer;
using Rhino.Display;
using GH_IO.Serialization;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {private static string CollectSearchPathsEnter(ref int state,ref int exit,ref int resume,Exception error,ref List<string>paths,ref string root,ref string directory,ref object lockObject,ref string current,ref List<string>.Enumerator pathEnumerator,ref string candidate,ref string[]parts,ref int index,ref string part,ref System.Collections.Generic.IEnumerator<string>outerEnumerator,ref string outerItem,ref System.Collections.Generic.IEnumerator<string>innerEnumerator,ref string innerItem,ref string result){state=642;return default;
}

/// <summary>
/// Branches on flag alone and doesn't look at runtime or versionText: true gives step 583, false
/// gives 582.
/// </summary>
private static void CheckRuntimeFlag(ref int state,ref int exit,ref int resume,ref string versionText,System.Boolean flag,PyRuntimeInfo runtime){int next=((flag?1:0)*(1))+582;state=next;
}

/// <summary>
/// Runs value through the conversion helper and stores the result at values[valueIndex].
/// SolveSetGlobal later reads values by the same index it uses for inputs, so valueIndex must stay
/// lined up with the parameter being read. The next step is always 235, with no branch.
/// </summary>
private static void SolveConvertInput(ref int state,ref int exit,ref int resume,Exception error,ref object lockObject,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>inputs,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>outputs,ref object[]values,ref int paramIndex,ref int valueIndex,ref object value,ref System.Type valueType,ref object target,ref System.Reflection.MethodInfo method,ref object[]arguments,ref System.Reflection.MethodInfo getter,ref object instance,ref System.Type instanceType,ref object converted,ref System.Reflection.MethodInfo converter,ref object[]converterArguments,ref Python.Runtime.Py.GILState gil,ref System.Collections.Generic.List<Python.Runtime.PyObject>results,ref Python.Runtime.PyDict globals,ref int globalIndex,ref bool succeeded,ref Python.Runtime.PyTuple argumentTuple,ref Python.Runtime.PyObject function,ref Python.Runtime.PyTuple resultTuple,ref int outputIndex,ref int outputCount,ref Python.Runtime.PyObject result,ref Python.Runtime.PythonException pythonError,ref Exception caught,CodeIDEPythonComponent component,IGH_DataAccess access){values[valueIndex]=GhostWriter.ReadBytesIsJITOptimizerDisabled.ConsoleStreamNameInfo.CMSASSEMBLYREFERENCEFLAGVISIBLEBaseAddressFilePath(value);state=235;
}

/// <summary>
/// The working directory is the folder of the script file. Path.GetDirectoryName returns null for a
/// root path such as "C:\" and for a null path, and string.IsNullOrWhiteSpace treats null, empty
/// and blank alike. A missing or blank directory gives step 365, any other value gives 364.
/// </summary>
private static string RunProcessGetWorkingDirectory(ref int state,ref int exit,ref int resume,ref object lockObject,ref string workingDirectory,ref System.Diagnostics.Process process,ref System.Diagnostics.Process runningProcess,ref System.Threading.Tasks.Task<string>outputTask,ref System.Threading.Tasks.Task<string>errorTask,ref string output,ref string errorOutput,CodeIDEPythonComponent component){string directory=Path.GetDirectoryName(component.GetScriptFilePath());workingDirectory=directory;int next=((string.IsNullOrWhiteSpace(workingDirectory)?1:0)*(1))+364;state=next;return default;
}

/// <summary>
/// Wraps the Python result in a PyList and copies its elements into a .NET list. This lets the
/// following steps count the items and walk them with a List enumerator instead of calling back
/// into Python for each one.
/// </summary>
private static void SetOutputConvertList(ref int state,ref int exit,ref int resume,Exception error,ref List<Python.Runtime.PyObject>items,ref System.Collections.Generic.List<object>values,ref System.Type itemType,ref System.Collections.Generic.List<object>converted,ref List<Python.Runtime.PyObject>.Enumerator itemEnumerator,ref object item,ref object lockObject,Python.Runtime.PyObject result,Grasshopper.Kernel.IGH_DataAccess access,System.Int32 outputIndex){System.Collections.Generic.List<Python.Runtime.PyObject>list=Enumerable.ToList((System.Collections.Generic.IEnumerable<Python.Runtime.PyObject>)new PyList(result));items=list;
// The factor is inverted on purpose: an empty list gives 0*1+289 = 289, and a list with one or
// more items gives 290. An empty result therefore takes its own path.
int next=((items.Count==0?0:1)*(1))+289;state=next;
}

/// <summary>
/// Ends the process search by returning null. Callers therefore get null whenever this exit step is
/// reached.
/// </summary>
private static string FindPythonProcessExit(ref int state,ref int exit,ref int resume,Exception error,ref System.Diagnostics.Process process,ref object lockObject,ref System.Text.RegularExpressions.Regex pattern,ref System.Collections.IEnumerator modules,ref string fileName,ref string directory,ref string version,ref System.IDisposable disposable){exit=0;return null;
}

/// <summary>
/// Sets boxFunction to null before branching on it. The next step is 403 when boxFunction is
/// non-null and 402 when it is null.
/// </summary>
private static System.Boolean GetClippingBoxInit(ref int state,ref int exit,ref int resume,Exception error,ref Python.Runtime.PyObject boxFunction,ref Python.Runtime.Py.GILState gil,ref Python.Runtime.PyObject boxResult,ref object lockObject,ref Rhino.Geometry.BoundingBox box,ref object boxObject,ref System.Boolean valid,ref Rhino.Geometry.BoundingBox clippingBox,CodeIDEPythonComponent component){Python.Runtime.PyObject none=null;boxFunction=none;int next=((boxFunction!=(Python.Runtime.PyObject)null?1:0)*(1))+402;state=next;return default;
}

/// <summary>
/// Process.ExitCode throws InvalidOperationException if the process hasn't exited yet, so this step
/// must run only after runningProcess has finished. An exit code of 0 gives step 376, and any other
/// code gives 375.
/// </summary>
private static string RunProcessCheckExitCode(ref int state,ref int exit,ref int resume,ref object lockObject,ref string workingDirectory,ref System.Diagnostics.Process process,ref System.Diagnostics.Process runningProcess,ref System.Threading.Tasks.Task<string>outputTask,ref System.Threading.Tasks.Task<string>errorTask,ref string output,ref string errorOutput,CodeIDEPythonComponent component){int next=((runningProcess.ExitCode==0?1:0)*(1))+375;state=next;return default;
}

/// <summary>
/// Loop test over parts. The negative factor sends the true case backwards: while index &lt;
/// parts.Length the next step is 654 - 21 = 633, which goes back into the loop body. Once index
/// reaches parts.Length the next step is 654. An empty parts array goes straight to 654.
/// </summary>
private static string CollectSearchPathsCheckIndex(ref int state,ref int exit,ref int resume,Exception error,ref List<string>paths,ref string root,ref string directory,ref object lockObject,ref string current,ref List<string>.Enumerator pathEnumerator,ref string candidate,ref string[]parts,ref int index,ref string part,ref System.Collections.Generic.IEnumerator<string>outerEnumerator,ref string outerItem,ref System.Collections.Generic.IEnumerator<string>innerEnumerator,ref string innerItem,ref string result){int next=((index<parts.Length?1:0)*-21)+654;state=next;return default;
}

/// <summary>
/// Ends diagnostic parsing with exit 3 and a null list. The list that was built up stays in the
/// diagnostics ref local and isn't returned from here.
/// </summary>
private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>ParseDiagnosticsExit(ref int state,ref int exit,ref int resume,Exception error,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>diagnostics,ref string source,ref string[]lines,ref object lockObject,ref string message,ref Python.Runtime.Py.GILState gil,ref object errorObject,ref object errorType,ref object errorValue,ref System.Collections.IEnumerator errorEnumerator,ref object errorItem,ref object errorText,ref string errorLine,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sections,ref System.Text.RegularExpressions.Regex linePattern,ref System.Collections.IEnumerator lineEnumerator,ref string lineText,ref string fileName,ref string language,ref IDisposable disposable,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sectionMap,ref System.Boolean found,ref string[]lineParts,ref System.Int32 lineIndex,ref string line,ref System.Text.RegularExpressions.Match match,ref int lineNumber,ref int column,ref int endLine,ref int endColumn,ref object traceback,ref string traceText,ref string traceFile,ref System.Boolean isUserCode,ref string severity,ref string description,ref System.Collections.Generic.List<string>notes,ref object frame,ref object frameCode,ref object frameName,ref object frameLine,ref List<string>frameLines,ref object nextFrame,ref object frameItem,ref System.Collections.IEnumerator frameEnumerator,ref object frameObject,ref System.Int32 frameIndex,ref string frameText,ref System.Boolean hasFrame,ref string summary,CodeIDEPythonComponent component){exit=0x3;var none=default(List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);return none;
}

/// <summary>
/// The non-generic IEnumerator doesn't itself implement IDisposable, so the as cast yields null for
/// enumerators that don't support disposal. Whether the cast succeeds decides the next step.
/// </summary>
private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>ParseDiagnosticsGetDisposable(ref int state,ref int exit,ref int resume,Exception error,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>diagnostics,ref string source,ref string[]lines,ref object lockObject,ref string message,ref Python.Runtime.Py.GILState gil,ref object errorObject,ref object errorType,ref object errorValue,ref System.Collections.IEnumerator errorEnumerator,ref object errorItem,ref object errorText,ref string errorLine,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sections,ref System.Text.RegularExpressions.Regex linePattern,ref System.Collections.IEnumerator lineEnumerator,ref string lineText,ref string fileName,ref string language,ref IDisposable disposable,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sectionMap,ref System.Boolean found,ref string[]lineParts,ref System.Int32 lineIndex,ref string line,ref System.Text.RegularExpressions.Match match,ref int lineNumber,ref int column,ref int endLine,ref int endColumn,ref object traceback,ref string traceText,ref string traceFile,ref System.Boolean isUserCode,ref string severity,ref string description,ref System.Collections.Generic.List<string>notes,ref object frame,ref object frameCode,ref object frameName,ref object frameLine,ref List<string>frameLines,ref object nextFrame,ref object frameItem,ref System.Collections.IEnumerator frameEnumerator,ref object frameObject,ref System.Int32 frameIndex,ref string frameText,ref System.Boolean hasFrame,ref string summary,CodeIDEPythonComponent component){IDisposable enumeratorDisposable=lineEnumerator as IDisposable;disposable=enumeratorDisposable;
// A null disposable gives step 123, and a disposable enumerator gives 122. The null case is
// therefore kept away from any step that would call Dispose on it.
int next=((disposable!=null?0:1)*(1))+122;state=next;var none=default(List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
return none;
}

/// <summary>
/// Disposing the GILState releases the Python global interpreter lock taken earlier in Solve.
/// Python requires that release to happen on the same thread that acquired it. The step then ends
/// the operation with exit 3.
/// </summary>
private static void SolveReleaseGil(ref int state,ref int exit,ref int resume,Exception error,ref object lockObject,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>inputs,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>outputs,ref object[]values,ref int paramIndex,ref int valueIndex,ref object value,ref System.Type valueType,ref object target,ref System.Reflection.MethodInfo method,ref object[]arguments,ref System.Reflection.MethodInfo getter,ref object instance,ref System.Type instanceType,ref object converted,ref System.Reflection.MethodInfo converter,ref object[]converterArguments,ref Python.Runtime.Py.GILState gil,ref System.Collections.Generic.List<Python.Runtime.PyObject>results,ref Python.Runtime.PyDict globals,ref int globalIndex,ref bool succeeded,ref Python.Runtime.PyTuple argumentTuple,ref Python.Runtime.PyObject function,ref Python.Runtime.PyTuple resultTuple,ref int outputIndex,ref int outputCount,ref Python.Runtime.PyObject result,ref Python.Runtime.PythonException pythonError,ref Exception caught,CodeIDEPythonComponent component,IGH_DataAccess access){gil.Dispose();exit=3;
}

/// <summary>
/// Branches on whether a GIL state is held: null gives step 491, non-null gives 490.
/// </summary>
private static bool ReadStateCheckGil(ref int state,ref int exit,ref int resume,Exception error,ref object lockObject,ref System.Byte[]data,ref CodeIDEPythonComponent.HasSecuritygetIsNull runtimeState,ref System.Version version,ref int attempt,ref System.Threading.Tasks.Task loadTask,ref System.Runtime.CompilerServices.TaskAwaiter awaiter,ref Python.Runtime.Py.GILState gil,ref Python.Runtime.PyModule module,ref Rhino.RhinoDoc rhinoDocument,ref Grasshopper.Kernel.GH_Document document,ref string code,ref Python.Runtime.PyObject scope,ref Exception caught,CodeIDEPythonComponent component,GH_IReader reader){int next=((gil!=null?0:1)*(1))+490;state=next;return default;
}

/// <summary>
/// Advances the name enumerator. When another name exists, the negative factor gives 506 - 4 = 502,
/// which goes back into the loop body. When the names run out, the next step is 506.
/// </summary>
private static System.Boolean ModuleNamesMoveNext(ref int state,ref int exit,ref int resume,Exception error,ref string name,ref object lockObject,ref System.Collections.Generic.HashSet<string>names,ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription module,ref IEnumerator<string>nameEnumerator,ref string current,ref string prefix,ref System.Boolean added,CodeIDEPythonComponent component){int next=((nameEnumerator.MoveNext()?1:0)*-4)+506;state=next;return default;
}

/// <summary>
/// Checks the result of the earlier existence test on the path. A path that exists gives step 394,
/// and a missing one gives 395.
/// </summary>
private static void CheckPathFlag(ref int state,ref int exit,ref int resume,ref string path,ref System.Boolean exists,ref System.String fullPath,CodeIDEPythonComponent component){int next=((exists?0:1)*(1))+394;state=next;
}

/// <summary>
/// Trims name and finds its first dot. The arithmetic inverts the test: for "numpy.linalg" the dot
/// is at 5, so ((1)-1)*-1 = 0 and the next step is 307. For "os" the index is -1 and for ".hidden"
/// it is 0, so (0-1)*-1 = 1 gives 308. A leading dot is handled like no dot, because no root name
/// comes before it.
/// </summary>
private static void AddModuleNameTrim(ref int state,ref int exit,ref int resume,ref int dotIndex,ref System.String name,System.Collections.Generic.HashSet<string> names){string trimmed=name.Trim();name=trimmed;int index=name.IndexOf('.');dotIndex=index;int next=(((dotIndex>0?1:0)+-1)*-1*(1))+307;state=next;
}

/// <summary>
/// Branches on a flag of the component: true gives step 39, false gives 38. lockObject isn't
/// touched here.
/// </summary>
private static void CheckRuntimeReady(ref int state,ref int exit,ref int resume,ref object lockObject,CodeIDEPythonComponent component){int next=((component.EndGetResponseSetMethodBody?1:0)*(1))+38;state=next;
}

/// <summary>
/// Ends the version check with exit 0 and always returns true, whatever version, minimum or
/// versionText hold.
/// </summary>
private static System.Boolean IsVersionSupportedExit(ref int state,ref int exit,ref int resume,ref object lockObject,ref System.Version version,ref System.Version minimum,ref System.String versionText,PyRuntimeInfo runtime){System.Boolean supported = true;exit=0;return supported;
}

/// <summary>
/// Branches on whether the shared Python object field is already set. The factor is 5, so a
/// non-null field gives step 215 and a null field gives 210.
/// </summary>
private static void InitializeCheckScope(ref int state,ref int exit,ref int resume,Exception error,ref System.Threading.Tasks.Task initTask,ref object lockObject,ref System.Runtime.CompilerServices.TaskAwaiter awaiter,ref Python.Runtime.Py.GILState gil,ref Exception initError,ref Exception caught,ref string message,CodeIDEPythonComponent component){int next=((setContextAttributesGetLowerBound!=(Python.Runtime.PyObject)null?1:0)*(5))+210;state=next;
}

/// <summary>
/// Leaves the message loop with exit 5 and stores 286 in resume. Most other exit steps here leave
/// resume untouched, so this value is what separates this leave from a plain exit.
/// </summary>
private static void ReportMessagesLeave(ref int state,ref int exit,ref int resume,Exception error,ref List<Tuple<GH_RuntimeMessageLevel,System.String>>.Enumerator messageEnumerator,ref Tuple<GH_RuntimeMessageLevel,System.String>message,CodeIDEPythonComponent component){exit=5;resume=286;
}

/// <summary>
/// Starts the copy of input values into Python globals at index 0. Solve can run many times, so
/// without this reset a later run would start where the previous run stopped. The next step is 247.
/// </summary>
private static void SolveResetGlobalIndex(ref int state,ref int exit,ref int resume,Exception error,ref object lockObject,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>inputs,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>outputs,ref object[]values,ref int paramIndex,ref int valueIndex,ref object value,ref System.Type valueType,ref object target,ref System.Reflection.MethodInfo method,ref object[]arguments,ref System.Reflection.MethodInfo getter,ref object instance,ref System.Type instanceType,ref object converted,ref System.Reflection.MethodInfo converter,ref object[]converterArguments,ref Python.Runtime.Py.GILState gil,ref System.Collections.Generic.List<Python.Runtime.PyObject>results,ref Python.Runtime.PyDict globals,ref int globalIndex,ref bool succeeded,ref Python.Runtime.PyTuple argumentTuple,ref Python.Runtime.PyObject function,ref Python.Runtime.PyTuple resultTuple,ref int outputIndex,ref int outputCount,ref Python.Runtime.PyObject result,ref Python.Runtime.PythonException pythonError,ref Exception caught,CodeIDEPythonComponent component,IGH_DataAccess access){int start=0;globalIndex=start;state=247;
}

/// <summary>
/// Binds each input's Name in the Python globals dictionary to its value converted with ToPython.
/// Both inputs and values are indexed by globalIndex, so values must hold at least inputs.Count
/// entries. After the increment, more inputs give 248 - 6 = 242, which goes back for the next
/// binding, and the last one gives 248. Two inputs with the same Name leave the later value in
/// globals.
/// </summary>
private static void SolveSetGlobal(ref int state,ref int exit,ref int resume,Exception error,ref object lockObject,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>inputs,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>outputs,ref object[]values,ref int paramIndex,ref int valueIndex,ref object value,ref System.Type valueType,ref object target,ref System.Reflection.MethodInfo method,ref object[]arguments,ref System.Reflection.MethodInfo getter,ref object instance,ref System.Type instanceType,ref object converted,ref System.Reflection.MethodInfo converter,ref object[]converterArguments,ref Python.Runtime.Py.GILState gil,ref System.Collections.Generic.List<Python.Runtime.PyObject>results,ref Python.Runtime.PyDict globals,ref int globalIndex,ref bool succeeded,ref Python.Runtime.PyTuple argumentTuple,ref Python.Runtime.PyObject function,ref Python.Runtime.PyTuple resultTuple,ref int outputIndex,ref int outputCount,ref Python.Runtime.PyObject result,ref Python.Runtime.PythonException pythonError,ref Exception caught,CodeIDEPythonComponent component,IGH_DataAccess access){globals.SetItem(inputs[globalIndex].Name,Python.Runtime.ConverterExtension.ToPython(values[globalIndex]));int nextIndex=globalIndex+1;globalIndex=nextIndex;int next=((globalIndex<inputs.Count?1:0)*-6)+248;state=next;
}

/// <summary>
/// CreateQualifiedNameSTA both tests the runtime and fills versionText through its out parameter. A
/// true result gives step 563, and false gives 564, so versionText is filled on either path.
/// </summary>
private static List<CodeIDEPythonComponent.PyRuntimeInfo>FindRuntimesCheckVersion(ref int state,ref int exit,ref int resume,Exception error,ref System.Boolean found,ref System.Collections.Generic.List<PyRuntimeInfo>runtimes,ref System.Collections.Generic.List<string>.Enumerator pathEnumerator,ref string path,ref string directory,ref PyRuntimeInfo runtime,ref string versionText,CodeIDEPythonComponent component){int next=((CreateQualifiedNameSTA(runtime,out versionText)?0:1)*(1))+563;state=next;return default;
}

/// <summary>
/// Disposes the line enumerator that ParseDiagnosticsGetDisposable found to be disposable, then
/// ends parsing with exit 3. It must run only when disposable is non-null.
/// </summary>
private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>ParseDiagnosticsDispose(ref int state,ref int exit,ref int resume,Exception error,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>diagnostics,ref string source,ref string[]lines,ref object lockObject,ref string message,ref Python.Runtime.Py.GILState gil,ref object errorObject,ref object errorType,ref object errorValue,ref System.Collections.IEnumerator errorEnumerator,ref object errorItem,ref object errorText,ref string errorLine,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sections,ref System.Text.RegularExpressions.Regex linePattern,ref System.Collections.IEnumerator lineEnumerator,ref string lineText,ref string fileName,ref string language,ref IDisposable disposable,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sectionMap,ref System.Boolean found,ref string[]lineParts,ref System.Int32 lineIndex,ref string line,ref System.Text.RegularExpressions.Match match,ref int lineNumber,ref int column,ref int endLine,ref int endColumn,ref object traceback,ref string traceText,ref string traceFile,ref System.Boolean isUserCode,ref string severity,ref string description,ref System.Collections.Generic.List<string>notes,ref object frame,ref object frameCode,ref object frameName,ref object frameLine,ref List<string>frameLines,ref object nextFrame,ref object frameItem,ref System.Collections.IEnumerator frameEnumerator,ref object frameObject,ref System.Int32 frameIndex,ref string frameText,ref System.Boolean hasFrame,ref string summary,CodeIDEPythonComponent component){disposable.Dispose();exit=0x3;
return default;
}

/// <summary>
/// Ends the add step with exit 0. Nothing is added to names here, so any insertion happens on the
/// steps before it.
/// </summary>
private static void AddModuleNameExit(ref int state,ref int exit,ref int resume,ref int dotIndex,ref System.String name,System.Collections.Generic.HashSet<string> names){exit=0;
}

/// <summary>
/// Moves valueIndex and paramIndex forward together so a value slot stays paired with its
/// parameter. While paramIndex is below the count of the component's list, the next step is 238 -
/// 12 = 226 to read the next parameter. Once the count is reached, it is 238. With three
/// parameters, indices 1 and 2 loop back and index 3 leaves the loop.
/// </summary>
private static void SolveAdvanceParameter(ref int state,ref int exit,ref int resume,Exception error,ref object lockObject,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>inputs,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>outputs,ref object[]values,ref int paramIndex,ref int valueIndex,ref object value,ref System.Type valueType,ref object target,ref System.Reflection.MethodInfo method,ref object[]arguments,ref System.Reflection.MethodInfo getter,ref object instance,ref System.Type instanceType,ref object converted,ref System.Reflection.MethodInfo converter,ref object[]converterArguments,ref Python.Runtime.Py.GILState gil,ref System.Collections.Generic.List<Python.Runtime.PyObject>results,ref Python.Runtime.PyDict globals,ref int globalIndex,ref bool succeeded,ref Python.Runtime.PyTuple argumentTuple,ref Python.Runtime.PyObject function,ref Python.Runtime.PyTuple resultTuple,ref int outputIndex,ref int outputCount,ref Python.Runtime.PyObject result,ref Python.Runtime.PythonException pythonError,ref Exception caught,CodeIDEPythonComponent component,IGH_DataAccess access){int nextValue=valueIndex+1;valueIndex=nextValue;int nextParam=paramIndex+1;paramIndex=nextParam;int next=((paramIndex<component.getCompressedStackEnumApplicationPrivateFiles.Count?1:0)*-12)+238;state=next;
}

/// <summary>
/// Advances the outer enumerator. Another item gives 648 - 12 = 636 to process it, and running out
/// gives 648.
/// </summary>
private static string CollectSearchPathsMoveNext(ref int state,ref int exit,ref int resume,Exception error,ref List<string>paths,ref string root,ref string directory,ref object lockObject,ref string current,ref List<string>.Enumerator pathEnumerator,ref string candidate,ref string[]parts,ref int index,ref string part,ref System.Collections.Generic.IEnumerator<string>outerEnumerator,ref string outerItem,ref System.Collections.Generic.IEnumerator<string>innerEnumerator,ref string innerItem,ref string result){int next=((outerEnumerator.MoveNext()?1:0)*-12)+648;state=next;return default;
}

/// <summary>
/// Tests the component's stored runtime info field and doesn't look at selection. Null gives 554 +
/// 4 = 558, and non-null gives 554.
/// </summary>
private static void SelectRuntimeCheckFound(ref int state,ref int exit,ref int resume,ref CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL selection,ref object lockObject,CodeIDEPythonComponent component){int next=((pyRuntimeInfo!=null?0:1)*(4))+554;state=next;
}

/// <summary>
/// Regex.Match throws ArgumentNullException on a null input, so line must be set before this step.
/// A successful match is kept in match for the steps that read line and column groups, and the next
/// step is 86. A line that doesn't match gives 87.
/// </summary>
private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>ParseDiagnosticsMatchLine(ref int state,ref int exit,ref int resume,Exception error,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>diagnostics,ref string source,ref string[]lines,ref object lockObject,ref string message,ref Python.Runtime.Py.GILState gil,ref object errorObject,ref object errorType,ref object errorValue,ref System.Collections.IEnumerator errorEnumerator,ref object errorItem,ref object errorText,ref string errorLine,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sections,ref System.Text.RegularExpressions.Regex linePattern,ref System.Collections.IEnumerator lineEnumerator,ref string lineText,ref string fileName,ref string language,ref IDisposable disposable,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sectionMap,ref System.Boolean found,ref string[]lineParts,ref System.Int32 lineIndex,ref string line,ref System.Text.RegularExpressions.Match match,ref int lineNumber,ref int column,ref int endLine,ref int endColumn,ref object traceback,ref string traceText,ref string traceFile,ref System.Boolean isUserCode,ref string severity,ref string description,ref System.Collections.Generic.List<string>notes,ref object frame,ref object frameCode,ref object frameName,ref object frameLine,ref List<string>frameLines,ref object nextFrame,ref object frameItem,ref System.Collections.IEnumerator frameEnumerator,ref object frameObject,ref System.Int32 frameIndex,ref string frameText,ref System.Boolean hasFrame,ref string summary,CodeIDEPythonComponent component){System.Text.RegularExpressions.Match lineMatch=linePattern.Match(line);match=lineMatch;
int next=((match.Success?0:1)*(1))+86;state=next;return default;
}

/// <summary>
/// Same disposal test as for the diagnostic lines, here applied to the module enumerator. A null
/// disposable gives step 352, and a disposable one gives 351.
/// </summary>
private static System.Boolean ModuleNamesGetDisposable(ref int state,ref int exit,ref int resume,Exception error,ref string name,ref string prefix,ref System.Collections.Generic.HashSet<string>names,ref Python.Runtime.Py.GILState gil,ref object lockObject,ref object modules,ref object moduleKeys,ref object moduleItem,ref System.Collections.IEnumerator moduleEnumerator,ref object attribute,ref System.Collections.IEnumerator attributeEnumerator,ref object attributeItem,ref string attributeName,ref IDisposable disposable,ref System.Int32 dotIndex,ref string rootName,ref System.Boolean added,ref string fullName,CodeIDEPythonComponent component){IDisposable enumeratorDisposable=moduleEnumerator as IDisposable;disposable=enumeratorDisposable;int next=((disposable!=null?0:1)*(1))+351;state=next;return default;
}

/// <summary>
/// Hands the preview arguments and a component field to a component method and returns its bool as
/// the drawn result. The step ends with exit 0, with no branch.
/// </summary>
private static System.Boolean DrawPreview(ref int state,ref int exit,ref int resume,CodeIDEPythonComponent component,IGH_PreviewArgs args){System.Boolean drawn=component.IsReaderLockHeldHexIntPtrType(component.getDigestValueMetadataSectionEntry,args);exit=0;return drawn;
}

/// <summary>
/// Checks the component's source text field. Null or empty gives step 201, so there is no source to
/// parse, and any text gives 200.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>ParseDiagnosticsCheckSource(ref int state,ref int exit,ref int resume,Exception error,ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>diagnostics,ref string source,ref string[]lines,ref object lockObject,ref string message,ref Python.Runtime.Py.GILState gil,ref object errorObject,ref object errorType,ref object errorValue,ref System.Collections.IEnumerator errorEnumerator,ref object errorItem,ref object errorText,ref string errorLine,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sections,ref System.Text.RegularExpressions.Regex linePattern,ref System.Collections.IEnumerator lineEnumerator,ref string lineText,ref string fileName,ref string language,ref IDisposable disposable,ref System.Collections.Generic.Dictionary<string,(string content,string language)>sectionMap,ref System.Boolean found,ref string[]lineParts,ref System.Int32 lineIndex,ref string line,ref System.Text.RegularExpressions.Match match,ref int lineNumber,ref int column,ref int endLine,ref int endColumn,ref object traceback,ref string traceText,ref string traceFile,ref System.Boolean isUserCode,ref string severity,ref string description,ref System.Collections.Generic.List<string>notes,ref object frame,ref object frameCode,ref object frameName,ref object frameLine,ref List<string>frameLines,ref object nextFrame,ref object frameItem,ref System.Collections.IEnumerator frameEnumerator,ref object frameObject,ref System.Int32 frameIndex,ref string frameText,ref System.Boolean hasFrame,ref string summary,CodeIDEPythonComponent component){int next=((string.IsNullOrEmpty(component.GetInterfaceAssemblyRequestEntryFieldId)?1:0)*(1))+200;state=next;return default;
}

/// <summary>
/// modules.Current is cast to ProcessModule, so the enumerator must already sit on an element after
/// a true MoveNext; otherwise the cast or the Current access fails. A module with no file name
/// gives 665 + 6 = 671, and one with a name gives 665.
/// </summary>
private static string FindPythonProcessReadModule(ref int state,ref int exit,ref int resume,Exception error,ref System.Diagnostics.Process process,ref object lockObject,ref System.Text.RegularExpressions.Regex pattern,ref System.Collections.IEnumerator modules,ref string fileName,ref string directory,ref string version,ref string name,ref string major,ref string minor,ref System.IDisposable disposable){string moduleFile=((ProcessModule)modules.Current).FileName;fileName=moduleFile;int next=((string.IsNullOrEmpty(fileName)?1:0)*(6))+665;state=next;return default;
}

/// <summary>
/// FirstOrDefault returns the first runtime the closure's predicate accepts, in list order. It
/// returns null when no runtime matches or when runtimes is empty. A match gives step 575, and no
/// match gives 576.
/// </summary>
private static CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL SelectRuntimeFindMatch(ref int state,ref int exit,ref int resume,ref CodeIDEPythonComponent.setCreatesetOffsetLow closure,ref List<PyRuntimeInfo>runtimes,ref object lockObject,ref PyRuntimeInfo preferred,ref PyRuntimeInfo matched,ref PyRuntimeInfo fallback,ref string requested,CodeIDEPythonComponent.HasSecuritygetIsNull runtimeState,CodeIDEPythonComponent component){var match=runtimes.FirstOrDefault(closure.ISafeSerializationDataNonBlocking);matched=match;int next=((matched!=null?0:1)*(1))+575;state=next;return default;
}

/// <summary>
/// Returns the stored load task and ends with exit 0. Every caller that reaches this step gets the
/// same Task object and can await it instead of starting another load.
/// </summary>
private static System.Threading.Tasks.Task LoadTaskExit(ref int state,ref int exit,ref int resume,Exception error,ref object lockObject,ref System.Boolean started,ref System.Threading.Tasks.Task loadTask,CodeIDEPythonComponent component){System.Threading.Tasks.Task task = loadTask;exit=0;return task;
}

/// <summary>
/// Disposing drawResult releases the .NET handle on the Python object returned by the draw call, so
/// the result isn't held until finalization. The step then ends with exit 3 and returns default,
/// which is false.
/// </summary>
private static System.Boolean DrawPreviewReleaseResult(ref int state,ref int exit,ref int resume,Exception error,ref Python.Runtime.Py.GILState gil,ref Python.Runtime.PyObject drawFunction,ref Python.Runtime.PyObject drawResult,ref System.Boolean drawn,CodeIDEPythonComponent component,Python.Runtime.PyObject function,IGH_PreviewArgs args){drawResult.Dispose();exit=0x3;return default;
}

/// <summary>
/// Checks a component field to see whether the load has already been set up. Null gives step 529,
/// and non-null gives 528.
/// </summary>
private static System.Threading.Tasks.Task LoadTaskCheckPending(ref int state,ref int exit,ref int resume,Exception error,ref object lockObject,ref System.Boolean started,ref System.Threading.Tasks.Task loadTask,CodeIDEPythonComponent component){int next=((getLegalBlockSizesHashtableDebugView!=null?0:1)*(1))+528;state=next;return default;
}

/// <summary>
/// Walks one directory level up. For "C:\a\b" the steps give "C:\a", then "C:\", and then null,
/// because Path.GetDirectoryName returns null for a root. A null or empty result ends the climb at
/// 626, and any other result continues at 625.
/// </summary>
private static string CollectSearchPathsParentDirectory(ref int state,ref int exit,ref int resume,Exception error,ref System.Collections.Generic.List<string>paths,ref string root,ref string directory,ref object lockObject,ref string current,ref System.Collections.Generic.List<string>.Enumerator pathEnumerator,ref string candidate,ref string[]parts,ref int index,ref string part,ref System.Collections.Generic.IEnumerator<string>outerEnumerator,ref string outerItem,ref System.Collections.Generic.IEnumerator<string>innerEnumerator,ref string innerItem,ref string result){System.String parent=Path.GetDirectoryName(directory);directory=parent;int next=((string.IsNullOrEmpty(directory)?1:0)*(1))+625;state=next;return default;
}
    }
}
