/*
 * Step routines for the Python script component. Each private static method performs one small
 * step of a larger routine: probing or locating a Python interpreter, scanning PATH entries,
 * reading the script's parameters, converting inputs into Python arguments, calling preview
 * functions, or dropping Python function handles. It then writes the number of the next step into
 * state, or sets action (sometimes with resumeState) to end or redirect the routine. Most methods
 * receive that routine's locals by reference, so one step's result reaches the next through those
 * shared variables and through fields of the component passed in. Two-way branches compute the
 * next state as a 0-or-1 flag times a multiplier plus a base, so each outcome lands on one fixed
 * code.
 */
using System;
using System.IO;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Rhino.Geometry;
using System.Text.RegularExpressions;
using System.Reflection;
using Grasshopper.GUI.Script;
using Rhino;
using GH_IO.Serialization;
using Python.Runtime;
using System.Text.Json;
using Grasshopper.GUI.Gradient;
using GhostWriter.Properties;
using Path = System.IO.Path;
using Button = Eto.Forms.Button;
using MessageBox = System.Windows.Forms.MessageBox;
using TextArea = Eto.Forms.TextArea;
using TextBox = Eto.Forms.TextBox;
using ScriptParameter = GhostWriter.Properties.ScriptParameterParser.ScriptParameter;
using Microsoft.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using NuGet.Versioning;
using System.Collections.Concurrent;
using Grasshopper.Kernel.Parameters;
using Rhino.Render;
using System.Runtime.CompilerServices;
using System.Security;


namespace GhostWriter
{
    /// <summary>
    /// A Python Tool for the GhostWriter framework.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
/// <summary>
/// Tests whether exePath names an existing file and branches on the answer. It reads exePath, not
/// requestedExe. The returned PyRuntimeInfo is the default (null); this step only chooses the next
/// state.
/// </summary>
private static PyRuntimeInfo ProbePythonRuntime(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref Process process, ref string output, ref string line, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo candidate, ref string version, ref string exePath, ref Exception failure, ref string home, string requestedExe, bool useCache, bool verbose)
{
if(File.Exists(exePath))
{
state=0;
}
else
{
state=1;
}
// Multiplier 1 keeps the two outcomes adjacent: an existing file gives 0*1+755 = 755, a missing
// one gives 1*1+755 = 756.
state=state*1+755;

return default;

}
/// <summary>
/// Starts the search for a Python interpreter near the host application by creating an empty
/// candidate list and reading the running process's executable path.
/// </summary>
private static string LocateHostPythonBegin(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> candidates, ref string hostExe, ref string hostDir, ref object boxed, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> dirEnumerator, ref string dir, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
{
candidates=new List<string>();
// The null-conditional chain yields null instead of throwing when MainModule is unavailable, and
// the IsNullOrEmpty test below handles that case.
hostExe=Process.GetCurrentProcess()?.MainModule?.FileName;
if(string.IsNullOrEmpty(hostExe))
{
state=1;
}
else
{
state=0;
}
// A known host path gives 0*7+622 = 622. A null or empty one gives 1*7+622 = 629.
state=state*7+622;

return default;

}
/// <summary>
/// Starts parameter parsing with a fresh, empty parameter list and the component's script file
/// path. It then branches on whether that file exists on disk.
/// </summary>
private static List<ScriptParameter> ParseScriptParametersBegin(ref int state, ref int action, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] scriptLines, ref object boxed, ref string scriptText, ref Python.Runtime.Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref IEnumerator bodyEnumerator, ref object pyNode, ref object pyTarget, ref string targetName, ref Dictionary<string, (string,string)> hintMap, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string,string)> commentHints, ref bool inHeader, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int column, ref int depth, ref object pyArgs, ref string argName, ref string argType, ref bool isOutput, ref string defaultText, ref string description, ref List<string> inputNames, ref object pyReturn, ref object pyValue, ref object pyElements, ref object pyElement, ref List<string> outputNames, ref object pyKeywords, ref object pyKeyword, ref IEnumerator keywordEnumerator, ref object pyKeywordValue, ref int position, ref string access, ref bool optional, ref string typeHint, CodeIDEPythonComponent component)
{
parameters=new List<ScriptParameter>();
scriptPath=component.GetScriptFilePath();
// File.Exists returns false rather than throwing for a null or empty path, so a component without
// a script path takes the missing-file branch.
if(File.Exists(scriptPath))
{
state=1;
}
else
{
state=0;
}
// An existing file gives 1*1+55 = 56, a missing one gives 55.
state=state*1+55;

return default;

}
/// <summary>
/// Converts the raw Grasshopper input at valueIndex into a plain object and stores it in the
/// matching slot of values, then moves on to state 235. values must already be allocated with an
/// entry for valueIndex, or the indexer throws.
/// </summary>
private static void ConvertInputValue(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int valueCount, ref int valueIndex, ref object rawValue, ref Type valueType, ref object target, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
{
values[valueIndex]=GooConversion.Converter.ToPlainObject(rawValue);
state=235;
}
/// <summary>
/// Ends the path comparison with a result of false and sets action to 0.
/// </summary>
private static bool PathsEqualDefault(ref int state, ref int action, ref int resumeState, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
{
bool result=false;
action=0;

return result;

}
/// <summary>
/// Sets action 5 and records 721 as the state to resume at. CollectPathsStopAlternate does the same
/// but resumes at 724.
/// </summary>
private static List<string> CollectPathsStop(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> results, ref bool added, ref string root, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string normalized)
{
action=5;
resumeState=721;

return default;

}
/// <summary>
/// Appends one positional argument for the input at argIndex. A present value is converted with
/// ToPython, and an absent one becomes Python None, so pyArgs keeps one slot per input in input
/// order and later arguments keep their positions. It then goes to state 246.
/// </summary>
private static void AddPythonArgument(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int valueCount, ref int valueIndex, ref object rawValue, ref Type valueType, ref object target, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
{
pyArgs.Add(hasValue?values[argIndex].ToPython():PyObject.None);
state=246;
}
/// <summary>
/// Ends version parsing by returning whatever version holds at this point, with action 0.
/// </summary>
private static string ParseVersionResult(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex versionPattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string version, ref IDisposable disposable)
{
string result=version;
action=0;

return result;

}
/// <summary>
/// Branches on whether a GIL state is held before the functions are released. A null gil gives
/// 1*1+448 = 449, a held one gives 448.
/// </summary>
private static void ReleasePythonCheckGil(ref int state, ref int action, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
{
if(gil==null)
{
state=1;
}
else
{
state=0;
}
state=state*1+448;
}
/// <summary>
/// Moves unconditionally to state 264.
/// </summary>
private static void InvokeScriptContinue(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int valueCount, ref int valueIndex, ref object rawValue, ref Type valueType, ref object target, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
{
state=264;
}
/// <summary>
/// Records the loaded script's source path on the component, then finishes the load with a result
/// of true and action 0.
/// </summary>
private static bool LoadScriptAssignSource(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> messages, ref object boxed, ref string scriptText, ref bool loaded, ref Exception failure, string sourcePath, CodeIDEPythonComponent component)
{
component.SourcePath=sourcePath;
bool result=true;
action=0;

return result;

}
/// <summary>
/// Moves unconditionally to state 654.
/// </summary>
private static string LocateHostPythonNext(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> candidates, ref string hostExe, ref string hostDir, ref object boxed, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> dirEnumerator, ref string dir, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
{
state=654;

return default;

}
/// <summary>
/// Same as CollectPathsStop except that the resume state is 724 instead of 721.
/// </summary>
private static List<string> CollectPathsStopAlternate(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> results, ref bool added, ref string root, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string normalized)
{
action=5;
resumeState=724;

return default;

}
/// <summary>
/// Draws wire previews by handing the component's stored draw-wires Python function to
/// InvokePreview. Whether anything was drawn comes straight from that call, and action 0 ends the
/// routine.
/// </summary>
private static bool DrawViewportWiresCore(ref int state, ref int action, ref int resumeState, CodeIDEPythonComponent component, IGH_PreviewArgs args)
{
bool drawn=component.InvokePreview(component._drawWiresFunction,args);
action=0;

return drawn;

}
/// <summary>
/// Branches on whether the match enumerator needs disposing. The non-generic IEnumerator does not
/// inherit IDisposable, so the "as" cast is used; it yields null instead of throwing.
/// </summary>
private static string ParseVersionDispose(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex versionPattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string version, ref IDisposable disposable)
{
IDisposable asDisposable=matchEnumerator as IDisposable;
disposable=asDisposable;
if(disposable!=null)
{
state=0;
}
else
{
state=1;
}
// A disposable enumerator gives 611, a non-disposable one gives 612.
state=state*1+611;

return default;

}
/// <summary>
/// Moves unconditionally to state 733.
/// </summary>
private static List<string> SearchPathStop(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref string pathVariable, ref List<string> results, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator candidateEnumerator, ref string candidate, CodeIDEPythonComponent component)
{
state=733;

return default;

}
/// <summary>
/// Branches on whether the Python preview call produced a result. Non-null gives 427, null gives
/// 428.
/// </summary>
private static bool DrawPreviewCheckResult(ref int state, ref int action, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject pyDisplay, ref PyObject pyResult, ref bool drawn, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
{
if(pyResult!=null)
{
state=0;
}
else
{
state=1;
}
state=state*1+427;

return default;

}
/// <summary>
/// Reads the static pyRuntimeInfo, which is shared by all instances rather than belonging to
/// component. No runtime recorded yet gives 381, a known runtime gives 382.
/// </summary>
private static bool LoadScriptCheckRuntime(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> messages, ref object boxed, ref string scriptText, ref bool loaded, ref Exception failure, string sourcePath, CodeIDEPythonComponent component)
{
if(pyRuntimeInfo==null)
{
state=0;
}
else
{
state=1;
}
state=state*1+381;

return default;

}
/// <summary>
/// Copies the Python value into a .NET list of PyObject items by wrapping it as a PyList and
/// enumerating it. It then branches on emptiness: no items give 289, one or more give 290.
/// </summary>
private static void SetOutputListBegin(ref int state, ref int action, ref int resumeState, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object boxed, ref object value, PyObject pyValue, IGH_DataAccess access, int outputIndex)
{
items=new PyList(pyValue).ToList();
if(items.Count==0)
{
state=0;
}
else
{
state=1;
}
state=state*1+289;
}
/// <summary>
/// Advances to the next input and loops while inputs remain.
/// </summary>
private static void NextPythonArgument(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref object[] values, ref int valueCount, ref int valueIndex, ref object rawValue, ref Type valueType, ref object target, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo castMethod, ref object castTarget, ref Type castType, ref object castResult, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
{
argIndex=argIndex+1;
if(argIndex<inputs.Count)
{
state=1;
}
else
{
state=0;
}
// The negative multiplier maps "more inputs" (1) to 1*-6+248 = 242 and "all inputs done" (0) to
// 248. For example, with three inputs, argIndex 0 and 1 become 1 and 2 and lead to 242, while
// argIndex 2 becomes 3 and leads to 248.
state=state*-6+248;

}
/// <summary>
/// Saves the runtime's version and executable path on the component as a StoredPythonInfo, then
/// ends with action 0.
/// </summary>
private static void StoreRuntimeInfo(ref int state, ref int action, ref int resumeState, ref object boxed, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
{
// A null version or executable path is replaced by an empty string, so the stored record never
// holds null in these two fields.
string version=runtime.PythonVersion;
if(version==null)
{
char[] empty=new char[0];
boxed=empty;
version=new string(empty);
}
string exe=runtime.PythonExe;
if(exe==null)
{
char[] empty=new char[0];
boxed=empty;
exe=new string(empty);
}
component._storedPythonInfo=new StoredPythonInfo
{
PythonVersion=version,
PythonExe=exe
};
action=0;
}
/// <summary>
/// Moves unconditionally to state 642.
/// </summary>
private static string LocateHostPythonResume(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> candidates, ref string hostExe, ref string hostDir, ref object boxed, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> dirEnumerator, ref string dir, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
{
state=642;

return default;

}
/// <summary>
/// Branches on whether a Python display object is available. Non-null gives 430, null gives 431.
/// </summary>
private static bool DrawPreviewCheckDisplay(ref int state, ref int action, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject pyDisplay, ref PyObject pyResult, ref bool drawn, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
{
if(pyDisplay!=null)
{
state=0;
}
else
{
state=1;
}
state=state*1+430;

return default;

}
/// <summary>
/// Cleans up one PATH entry and skips it if nothing remains. Whitespace is trimmed before quotes so
/// that a quoted entry with surrounding spaces, such as  "C:\Py" , becomes C:\Py.
/// </summary>
private static List<string> SearchPathTrimEntry(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref string pathVariable, ref List<string> results, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator candidateEnumerator, ref string candidate, CodeIDEPythonComponent component)
{
entry=entries[index].Trim().Trim('"');
if(string.IsNullOrWhiteSpace(entry))
{
state=1;
}
else
{
state=0;
}
// A usable entry gives 0*7+729 = 729. An empty or whitespace-only entry gives 1*7+729 = 736.
state=state*7+729;

return default;

}
/// <summary>
/// Skips a candidate already in results. List.Contains uses ordinary, case-sensitive string
/// equality here, unlike the case-insensitive set built in SearchPathBegin.
/// </summary>
private static List<string> CollectPathsCheckDuplicate(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> results, ref bool added, ref string root, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string normalized)
{
if(results.Contains(candidate))
{
state=1;
}
else
{
state=0;
}
// An already-listed candidate gives 724, a new one gives 723.
state=state*1+723;

return default;

}
/// <summary>
/// Ends this step of reading the stored state by setting action 4.
/// </summary>
private static bool ReadStateFinish(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref byte[] data, ref StoredPythonInfo info, ref Version version, ref int attempt, ref Task loadTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader)
{
action=4;

return default;

}
/// <summary>
/// Loops over the script's lines while lineIndex is in range. This step only tests the index; it
/// does not advance it.
/// </summary>
private static List<ScriptParameter> ParseScriptParametersNextLine(ref int state, ref int action, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] scriptLines, ref object boxed, ref string scriptText, ref Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref IEnumerator bodyEnumerator, ref object pyNode, ref object pyTarget, ref string targetName, ref Dictionary<string, (string,string)> hintMap, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string,string)> commentHints, ref bool inHeader, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int column, ref int depth, ref object pyArgs, ref string argName, ref string argType, ref bool isOutput, ref string defaultText, ref string description, ref List<string> inputNames, ref object pyReturn, ref object pyValue, ref object pyElements, ref object pyElement, ref List<string> outputNames, ref object pyKeywords, ref object pyKeyword, ref IEnumerator keywordEnumerator, ref object pyKeywordValue, ref int position, ref string access, ref bool optional, ref string typeHint, CodeIDEPythonComponent component)
{
if(lineIndex<lines.Length)
{
state=1;
}
else
{
state=0;
}
// A remaining line gives 1*-7+89 = 82, the end of the lines gives 89.
state=state*-7+89;

return default;

}
/// <summary>
/// Prepares the PATH search. pathVariable must be non-null, since Split is called on it. Entries
/// are split on the platform's path separator (';' on Windows).
/// </summary>
private static List<string> SearchPathBegin(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref string pathVariable, ref List<string> results, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator candidateEnumerator, ref string candidate, CodeIDEPythonComponent component)
{
results=new List<string>();
// Compares case-insensitively, so directories that differ only in letter case are counted once.
seen=new HashSet<string>(StringComparer.OrdinalIgnoreCase);
entries=pathVariable.Split(Path.PathSeparator);
// Starts at the first entry and then goes to state 737.
index=0;

state=737;

return default;

}
/// <summary>
/// Collects a started child process's output. The process must have been started with redirected
/// standard output and standard error, or reading those streams throws.
/// </summary>
private static string RunProcessCollectOutput(ref int state, ref int action, ref int resumeState, ref object boxed, ref string arguments, ref Process launcher, ref Process process, ref Task<string> stdoutTask, ref Task<string> stderrTask, ref string errorText, ref string result, CodeIDEPythonComponent component)
{
// Both streams are read asynchronously before waiting. This keeps a child that fills one pipe
// buffer from blocking while WaitForExit waits on it.
stdoutTask=process.StandardOutput.ReadToEndAsync();
stderrTask=process.StandardError.ReadToEndAsync();
// The wait is limited to 60000 ms (60 seconds). A process still running after that is killed
// before its output is read.
bool exited=process.WaitForExit(60000);
if(!exited)
{
KillProcess(process);
}
// Result blocks until each stream reaches its end, which the kill or the process's normal exit
// causes.
var stdout=stdoutTask.Result;
errorText=stderrTask.Result;
if(exited)
{
state=1;
}
else
{
state=0;
}
// A process that exited in time gives 374, a timed-out one gives 373.
state=state*1+373;

return default;

}
/// <summary>
/// Moves unconditionally to state 385.
/// </summary>
private static bool LoadScriptContinue(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> messages, ref object boxed, ref string scriptText, ref bool loaded, ref Exception failure, string sourcePath, CodeIDEPythonComponent component)
{
state=385;

return default;

}
/// <summary>
/// Calls the stored Python clipping-box function with no arguments and keeps its return value in
/// pyResult for later steps, then goes to state 405.
/// </summary>
private static bool InvokeClippingBox(ref int state, ref int action, ref int resumeState, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject pyResult, ref object boxed, ref BoundingBox box, ref object pyBox, ref bool valid, ref BoundingBox combined, CodeIDEPythonComponent component)
{
pyResult=function.Invoke();
state=405;

return default;

}
/// <summary>
/// Moves unconditionally to state 76.
/// </summary>
private static List<ScriptParameter> ParseScriptParametersContinue(ref int state, ref int action, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] scriptLines, ref object boxed, ref string scriptText, ref Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref IEnumerator bodyEnumerator, ref object pyNode, ref object pyTarget, ref string targetName, ref Dictionary<string, (string,string)> hintMap, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string,string)> commentHints, ref bool inHeader, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int column, ref int depth, ref object pyArgs, ref string argName, ref string argType, ref bool isOutput, ref string defaultText, ref string description, ref List<string> inputNames, ref object pyReturn, ref object pyValue, ref object pyElements, ref object pyElement, ref List<string> outputNames, ref object pyKeywords, ref object pyKeyword, ref IEnumerator keywordEnumerator, ref object pyKeywordValue, ref int position, ref string access, ref bool optional, ref string typeHint, CodeIDEPythonComponent component)
{
state=76;

return default;

}
/// <summary>
/// Starts the package check with a missing count of zero. It then branches on whether the
/// installed-package cache has been filled.
/// </summary>
private static bool CheckPackageCache(ref int state, ref int action, ref int resumeState, Exception error, ref string packageName, ref string requirement, ref HashSet<string> installed, ref Py.GILState gil, ref object pkgResources, ref object workingSet, ref object distributions, ref object distribution, ref IEnumerator distributionEnumerator, ref object pyName, ref IEnumerator requirementEnumerator, ref object pyRequirement, ref string name, ref IDisposable disposable, ref int missingCount, ref string missing, ref bool installedOk, ref string message, CodeIDEPythonComponent component)
{
missingCount=0;
if(PackageCache.InstalledPackages==null)
{
state=0;
}
else
{
state=1;
}
// An unfilled (null) cache gives 341, a filled one gives 342.
state=state*1+341;

return default;

}
/// <summary>
/// Clears the component's three stored Python preview functions (clipping box, wires, meshes) so
/// that it no longer holds references to those Python objects, then ends with action 0.
/// </summary>
private static void ReleasePythonFunctions(ref int state, ref int action, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
{
component._clippingBoxFunction=null;
component._drawWiresFunction=null;
component._drawMeshesFunction=null;
action=0;
}
/// <summary>
/// Fetches the native entry at index and branches on whether its pointer is zero.
/// </summary>
private static string ReadNativeEntry(ref int state, ref int action, ref int resumeState, Exception error, ref uint count, ref uint index, ref nint entry, ref string name, ref string value, ref object boxed, ref string result)
{
entry=GetNativeEntry(index);
if(entry==IntPtr.Zero)
{
state=1;
}
else
{
state=0;
}
// A non-zero pointer gives 0*8+588 = 588, a zero pointer gives 1*8+588 = 596.
state=state*8+588;

return default;

}
/// <summary>
/// Runs the component's BeforeSolveInstance before anything else, then branches on whether the
/// shared Python runtime is already known.
/// </summary>
private static void SolveInstancePrepare(ref int state, ref int action, ref int resumeState, Exception error, ref Task initTask, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent component)
{
component.BeforeSolveInstance();
if(pyRuntimeInfo!=null)
{
state=0;
}
else
{
state=1;
}
// A known runtime gives 221, an unknown one gives 222.
state=state*1+221;
}
/// <summary>
/// Adopts the candidate version as the parsed version, then sets action 6 with 683 as the state to
/// resume at.
/// </summary>
private static string ParseVersionAssign(ref int state, ref int action, ref int resumeState, Exception error, ref Process process, ref object boxed, ref Regex versionPattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string matchText, ref string majorMinor, ref string version, ref string candidateVersion, ref IDisposable disposable)
{
version=candidateVersion;
action=6;
resumeState=683;

return default;

}
/// <summary>
/// Gets the Python executables found in the current PATH entry. List&lt;string&gt;.Enumerator is a
/// struct, so it is kept in the by-reference variable; later steps advance that stored copy rather
/// than a new one.
/// </summary>
private static List<string> SearchPathEnumerateCandidates(ref int state, ref int action, ref int resumeState, Exception error, ref object boxed, ref string pathVariable, ref List<string> results, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator candidateEnumerator, ref string candidate, CodeIDEPythonComponent component)
{
candidateEnumerator=component.FindPythonExecutables(entry).GetEnumerator();
state=730;

return default;

}
/// <summary>
/// Branches on whether a GIL state has been acquired. A null gil gives 214, a held one gives 213.
/// </summary>
private static void SolveInstanceCheckGil(ref int state, ref int action, ref int resumeState, Exception error, ref Task initTask, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent component)
{
if(gil==null)
{
state=1;
}
else
{
state=0;
}
state=state*1+213;
}
/// <summary>
/// Ends parameter parsing by setting action 6. The returned list is the default, null.
/// </summary>
private static List<ScriptParameter> ParseScriptParametersFinish(ref int state, ref int action, ref int resumeState, Exception error, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] scriptLines, ref object boxed, ref string scriptText, ref Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref IEnumerator bodyEnumerator, ref object pyNode, ref object pyTarget, ref string targetName, ref Dictionary<string, (string,string)> hintMap, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable disposable, ref Dictionary<string, (string,string)> commentHints, ref bool inHeader, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int column, ref int depth, ref object pyArgs, ref string argName, ref string argType, ref bool isOutput, ref string defaultText, ref string description, ref List<string> inputNames, ref object pyReturn, ref object pyValue, ref object pyElements, ref object pyElement, ref List<string> outputNames, ref object pyKeywords, ref object pyKeyword, ref IEnumerator keywordEnumerator, ref object pyKeywordValue, ref int position, ref string access, ref bool optional, ref string typeHint, CodeIDEPythonComponent component)
{
action=6;

return default;

}
/// <summary>
/// Returns the collected paths and ends with action 0.
/// </summary>
private static List<string> CollectPathsResult(ref int state, ref int action, ref int resumeState, Exception error, ref List<string> results, ref bool added, ref string root, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string normalized)
{
action=0;

return results;

}
/// <summary>
/// Advances the unsigned entry index and loops while it is below count.
/// </summary>
private static string NextNativeEntry(ref int state, ref int action, ref int resumeState, Exception error, ref uint count, ref uint index, ref nint entry, ref string name, ref string value, ref object boxed, ref string result)
{
index=index+1u;
if(index<count)
{
state=1;
}
else
{
state=0;
}
// A remaining entry gives 1*-11+598 = 587, the end of the entries gives 598. For example, with
// count 2, index 0 becomes 1 and leads to 587, while index 1 becomes 2 and leads to 598.
state=state*-11+598;

return default;

}
    }
}
