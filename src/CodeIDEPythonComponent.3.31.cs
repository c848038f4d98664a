/*
 * Implements single steps of a Grasshopper Python component's routines: runtime detection and
 * selection, script reload, parameter parsing, input and output syncing, module import,
 * search-path collection and running a helper process. Each routine's locals are passed in by ref,
 * so a step reads what earlier steps stored and leaves its own results for later ones. Every step
 * reports through three shared integers: nextState names the step to run next, exitKind says how
 * the routine leaves (0 on a normal return), and resumeState is set alongside some exit kinds to
 * mark where work continues. Most steps return null or false, so their real output is in the ref
 * locals; only the ReturnResult steps hand back a stored value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using GhostWriter.src;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

#nullable disable
namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Sets exitKind to 5 and resumeState to 320 and touches none of the data locals. The
    /// output-setting routine's list, enumerator and data-access values stay as they were for
    /// whichever step the caller runs next.
    /// </summary>
    private static void SetOutputsEnterTry(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<PyObject> e,
      ref List<object> f,
      ref Type g,
      ref List<object> h,
      ref List<PyObject>.Enumerator i,
      ref object j,
      ref object k,
      PyObject l,
      IGH_DataAccess m,
      int n)
    {
      exitKind = 5;
      resumeState = 320;
    }

    /// <summary>
    /// Branches on the detected version against 3.14. For example 3.14, 3.14.2 or 3.15 go to state
    /// 733, while 3.13 goes to 734. Version compares major, then minor, then build, and an unset
    /// build counts lower than 0, so 3.14.0 still counts as at least 3.14.
    /// </summary>
    private static bool CheckPythonVersionAtLeast314(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref object d,
      ref Version version,
      ref Version f,
      ref string g,
      CodeIDEPythonComponent.PyRuntimeInfo h)
    {
      nextState = version >= new Version(3, 14) ? 733 : 734;
      return false;
    }

    /// <summary>
    /// Sets exitKind 3 with resumeState 689 and returns null. The search-path list being built
    /// stays in e, not in the return value.
    /// </summary>
    private static List<string> ListSearchPathsEnterTry(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<string> e,
      ref bool f,
      ref string g,
      ref object h,
      ref IEnumerator<string> i,
      ref string j,
      ref string k,
      ref string l)
    {
      exitKind = 3;
      resumeState = 689;
      return (List<string>) null;
    }

    /// <summary>
    /// Ends the version-parsing routine with exitKind 0 and a false result. The out-style locals e
    /// and f keep whatever earlier steps wrote, so a caller must rely on the false value, not on f.
    /// </summary>
    private static bool ParseVersionReturnFalse(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref object d,
      ref Match e,
      ref Version f,
      string g)
    {
      exitKind = 0;
      return false;
    }

    /// <summary>
    /// Moves the read routine on to state 450 and leaves every local unchanged.
    /// </summary>
    private static bool ReadStepContinue(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref byte[] f,
      ref CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue g,
      ref Version h,
      ref int i,
      ref Task j,
      ref TaskAwaiter k,
      ref Py.GILState l,
      ref RhinoDoc m,
      ref GH_Document n,
      ref PyObject o,
      ref Exception p,
      CodeIDEPythonComponent q,
      GH_IReader r)
    {
      nextState = 450;
      return false;
    }

    /// <summary>
    /// Prepares the script files first, then parses the script's parameter declarations. The parsed
    /// list replaces GetMachineStoreForAssemblysetAsUint on this component, and the solve and sync
    /// steps later index that list by position. The branch then depends on whether the Python
    /// engine is already running: initialized goes to 424, otherwise 423.
    /// </summary>
    private static void ReloadScriptBegin(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref string f,
      ref Py.GILState g,
      ref object h,
      ref object i,
      ref RhinoDoc j,
      ref GH_Document k,
      ref PyObject l,
      ref Exception m,
      CodeIDEPythonComponent component)
    {
      component.EnsureScriptFiles();
      component.GetMachineStoreForAssemblysetAsUint = component.ParseScriptParams();
      nextState = PythonEngine.IsInitialized ? 424 : 423;
    }

    /// <summary>
    /// A path that is null, empty or only whitespace (for example "" or "   ") goes to 329 so it
    /// can be skipped. Any other path goes to 330. The HashSet passed in is not consulted here, so
    /// duplicate checks must happen in a later step.
    /// </summary>
    private static void CheckPathEntryEmpty(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref int d,
      ref string path,
      HashSet<string> f)
    {
      nextState = string.IsNullOrWhiteSpace(path) ? 329 : 330;
    }

    /// <summary>
    /// Tries to parse the stored Python version text. "3.11.4" yields a Version and goes to 443.
    /// Null, "" or "abc" go to 444, and version is then set to null by TryParse.
    /// </summary>
    private static bool ReadTryParseStoredVersion(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref byte[] f,
      ref CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue state,
      ref Version version,
      ref int i,
      ref Task j,
      ref TaskAwaiter k,
      ref Py.GILState l,
      ref RhinoDoc m,
      ref GH_Document n,
      ref PyObject o,
      ref Exception p,
      CodeIDEPythonComponent q,
      GH_IReader r)
    {
      nextState = Version.TryParse(state.PythonVersion, out version) ? 443 : 444;
      return false;
    }

    /// <summary>
    /// Copies the candidate runtime into result, then sets exitKind 4 and resumeState 725. The
    /// method itself returns null, so the detected runtime reaches the caller only through result.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo DetectRuntimeStoreResult(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref Process f,
      ref string g,
      ref string h,
      ref DefaultInterpolatedStringHandler i,
      ref CodeIDEPythonComponent.PyRuntimeInfo result,
      ref string[] k,
      ref CodeIDEPythonComponent.PyRuntimeInfo candidate,
      ref string m,
      ref string n,
      ref Exception o,
      ref string p,
      string q,
      bool r,
      bool s)
    {
      CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo = candidate;
      result = runtimeInfo;
      exitKind = 4;
      resumeState = 725;
      return (CodeIDEPythonComponent.PyRuntimeInfo) null;
    }

    /// <summary>
    /// Non-generic enumerators need not implement IDisposable, so the module enumerator is cast and
    /// kept in disposable for a later cleanup step. State 359 means there is something to dispose,
    /// and 360 means there is not.
    /// </summary>
    private static bool ImportModulesGetDisposable(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref string f,
      ref HashSet<string> g,
      ref Py.GILState h,
      ref object i,
      ref object j,
      ref object k,
      ref object l,
      ref IEnumerator m,
      ref object n,
      ref IEnumerator moduleEnumerator,
      ref object p,
      ref string q,
      ref IDisposable disposable,
      ref int s,
      ref string t,
      ref bool u,
      ref string v,
      CodeIDEPythonComponent w)
    {
      disposable = moduleEnumerator as IDisposable;
      nextState = disposable != null ? 359 : 360;
      return false;
    }

    /// <summary>
    /// Checks whether the parsed script parameter at index declares list access. A list goes to
    /// 256, while item or tree access goes to 257. index must be below the parsed list's count,
    /// otherwise the list indexer throws ArgumentOutOfRangeException.
    /// </summary>
    private static void SolveCheckListAccess(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> f,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> g,
      ref object[] h,
      ref int index,
      ref int j,
      ref object k,
      ref Type l,
      ref object m,
      ref MethodInfo n,
      ref object[] o,
      ref MethodInfo p,
      ref object q,
      ref Type r,
      ref object s,
      ref MethodInfo t,
      ref object[] u,
      ref Py.GILState v,
      ref List<PyObject> w,
      ref PyDict x,
      ref int y,
      ref bool z,
      ref PyTuple aa,
      ref PyObject ab,
      ref PyTuple ac,
      ref int ad,
      ref int ae,
      ref PyObject af,
      ref PythonException ag,
      ref Exception ah,
      CodeIDEPythonComponent component,
      IGH_DataAccess aj)
    {
      nextState = component.GetMachineStoreForAssemblysetAsUint[index].Access == GH_ParamAccess.list ? 256 : 257;
    }

    /// <summary>
    /// Moves the menu-building routine to state 46 without touching the menu items or the runtime
    /// list.
    /// </summary>
    private static void BuildMenuStep(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref ToolStripMenuItem f,
      ref List<CodeIDEPythonComponent.PyRuntimeInfo> g,
      ref ToolStripMenuItem h,
      ref ToolStripMenuItem i,
      ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j,
      ref CodeIDEPythonComponent.PyRuntimeInfo k,
      ref CodeIDEPythonComponent.SingleArrayZeros l,
      CodeIDEPythonComponent m,
      ToolStripDropDown n)
    {
      nextState = 46;
    }

    /// <summary>
    /// Releases the list enumerator once collection is finished, then exits with kind 3. The
    /// collected paths stay in the ref list, not in the null return.
    /// </summary>
    private static List<string> CollectPathsDisposeEnumerator(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref string f,
      ref List<string> g,
      ref HashSet<string> h,
      ref string[] i,
      ref int j,
      ref string k,
      ref List<string>.Enumerator enumerator,
      ref string m,
      CodeIDEPythonComponent n)
    {
      enumerator.Dispose();
      exitKind = 3;
      return (List<string>) null;
    }

    /// <summary>
    /// Returns the file path found by the process search and ends with exitKind 0. The value can be
    /// null if no earlier step set result.
    /// </summary>
    private static string FindProcessReturnResult(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref Process e,
      ref object f,
      ref Regex g,
      ref IEnumerator h,
      ref string i,
      ref string j,
      ref string result,
      ref IDisposable l)
    {
      string str = result;
      exitKind = 0;
      return str;
    }

    /// <summary>
    /// Ends the current routine with exitKind 0 and leaves nextState and resumeState as they are.
    /// </summary>
    private static void ExitStep(ref int nextState, ref int exitKind, ref int resumeState)
    {
      exitKind = 0;
    }

    /// <summary>
    /// A null process goes to 644 and a non-null one to 643. This keeps later steps from reading
    /// modules of a process that was not obtained.
    /// </summary>
    private static string FindProcessCheckProcess(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref Process process,
      ref object f,
      ref Regex g,
      ref IEnumerator h,
      ref string i,
      ref string j,
      ref string k,
      ref string l,
      ref string m,
      ref string n,
      ref IDisposable o)
    {
      nextState = process != null ? 643 : 644;
      return (string) null;
    }

    /// <summary>
    /// Advances the string enumerator. True goes to 604 to handle Current, and false goes to 608
    /// once past the last item. An empty sequence therefore goes straight to 608 on the first call.
    /// </summary>
    private static string ResolvePathMoveNext(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<string> e,
      ref string f,
      ref string g,
      ref object h,
      ref string i,
      ref List<string>.Enumerator j,
      ref string k,
      ref string[] l,
      ref int m,
      ref string n,
      ref IEnumerator<string> o,
      ref string p,
      ref IEnumerator<string> enumerator,
      ref string r,
      ref string s)
    {
      nextState = enumerator.MoveNext() ? 604 : 608;
      return (string) null;
    }

    /// <summary>
    /// Ends the routine with exitKind 0. Like ExitStep it changes nothing else.
    /// </summary>
    private static void ReturnStep(ref int nextState, ref int exitKind, ref int resumeState)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Checks the static field ReflectionContextChangeNamedPermissionSet on
    /// GetRegistrableTypesInAssemblygetConfiguredGuid. Null goes to 68 and any value goes to 69.
    /// Because the field is static, its state is shared by every component instance.
    /// </summary>
    private static List<UnmanagedMemoryAccessorURL.AppendObjmodel> ParseParamsCheckCache(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> e,
      ref string f,
      ref string[] g,
      ref object h,
      ref string i,
      ref Py.GILState j,
      ref object k,
      ref object l,
      ref object m,
      ref IEnumerator n,
      ref object o,
      ref object p,
      ref string q,
      ref Dictionary<string, (string, string)> r,
      ref Regex s,
      ref IEnumerator t,
      ref string u,
      ref string v,
      ref string w,
      ref IDisposable x,
      ref Dictionary<string, (string, string)> y,
      ref bool z,
      ref string[] aa,
      ref int ab,
      ref string ac,
      ref Match ad,
      ref int ae,
      ref int af,
      ref int ag,
      ref int ah,
      ref object ai,
      ref string aj,
      ref string ak,
      ref bool al,
      ref string am,
      ref string an,
      ref List<string> ao,
      ref object ap,
      ref object aq,
      ref object ar,
      ref object @as,
      ref List<string> at,
      ref object au,
      ref object av,
      ref IEnumerator aw,
      ref object ax,
      ref int ay,
      ref string az,
      ref bool ba,
      ref string bb,
      CodeIDEPythonComponent bc)
    {
      nextState = CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.ReflectionContextChangeNamedPermissionSet == null ? 68 : 69;
      return (List<UnmanagedMemoryAccessorURL.AppendObjmodel>) null;
    }

    /// <summary>
    /// Compares the exact runtime type of the existing output parameter with the type resolved for
    /// the script output. A mismatch goes to 218 and a match to 219. GetType is exact, so a
    /// subclass of outputType still counts as a mismatch. outputIndex must already be below
    /// Params.Output.Count, which SyncOutputsResolveType checks before routing here.
    /// </summary>
    private static void SyncOutputsCompareType(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> d,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> e,
      ref int paramIndex,
      ref int inputIndex,
      ref Type h,
      ref IGH_Param i,
      ref IGH_Param j,
      ref int outputIndex,
      ref int scriptOutputIndex,
      ref Type outputType,
      ref IGH_Param n,
      ref IGH_Param o,
      ref object p,
      CodeIDEPythonComponent component)
    {
      nextState = ((object) component.Params.Output[outputIndex]).GetType() != outputType ? 218 : 219;
    }

    /// <summary>
    /// Both pipe reads start before waiting, so the child cannot stall on a full stdout or stderr
    /// buffer while this side waits for it to exit. The wait is capped at 60000 ms (60 seconds). If
    /// that runs out, the process is passed to TryPopBaseChannelWithProperties. Reading .Result
    /// then blocks until each stream has been read to its end. Standard output is discarded and
    /// only the error text is kept. A normal exit goes to 398 and a timeout to 397.
    /// </summary>
    private static string RunProcessReadOutput(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref object d,
      ref string scriptDirectory,
      ref Process f,
      ref Process process,
      ref Task<string> outputTask,
      ref Task<string> errorTask,
      ref string errorText,
      ref string k,
      CodeIDEPythonComponent component)
    {
      Task<string> task1 = process.StandardOutput.ReadToEndAsync();
      outputTask = task1;
      Task<string> task2 = process.StandardError.ReadToEndAsync();
      errorTask = task2;
      bool exited = process.WaitForExit(60000);
      if (!exited)
        CodeIDEPythonComponent.TryPopBaseChannelWithProperties(process);
      _ = outputTask.Result;
      string str2 = errorTask.Result;
      errorText = str2;
      nextState = exited ? 398 : 397;
      return (string) null;
    }

    /// <summary>
    /// Reduces the module path to its file name before matching; for example a path ending in
    /// "\lib\x.dll" becomes "x.dll". A pattern match goes to 631 and any other name to 636. The
    /// match only sees the name, so directories never affect it.
    /// </summary>
    private static string FindProcessMatchFileName(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref Process e,
      ref object f,
      ref Regex pattern,
      ref IEnumerator h,
      ref string filePath,
      ref string fileName,
      ref string k,
      ref string l,
      ref string m,
      ref string n,
      ref IDisposable o)
    {
      string str1 = Path.GetFileName(filePath);
      string str2 = str1;
      fileName = str2;
      if (pattern.IsMatch(fileName))
        nextState = 631;
      else
        nextState = 636;
      string result = (string) null;
      return result;
    }

    /// <summary>
    /// Disposes the generic path enumerator after the walk ends and exits with kind 3. The resolved
    /// path, if any, is kept in the ref locals rather than returned.
    /// </summary>
    private static string ResolvePathDisposeEnumerator(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<string> e,
      ref string f,
      ref string g,
      ref object h,
      ref string i,
      ref List<string>.Enumerator j,
      ref string k,
      ref string[] l,
      ref int m,
      ref string n,
      ref IEnumerator<string> o,
      ref string p,
      ref IEnumerator<string> enumerator,
      ref string r,
      ref string s)
    {
      enumerator.Dispose();
      exitKind = 3;
      return (string) null;
    }

    /// <summary>
    /// Takes the current process as the one whose loaded modules are searched next, then continues
    /// at 568. The same Process object is kept in process for the null check and module walk that
    /// follow.
    /// </summary>
    private static string FindProcessGetCurrent(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref Process process,
      ref object f,
      ref Regex g,
      ref IEnumerator h,
      ref string i,
      ref string j,
      ref string k,
      ref IDisposable l)
    {
      Process currentProcess = Process.GetCurrentProcess();
      process = currentProcess;
      nextState = 568;
      return (string) null;
    }

    /// <summary>
    /// Leaves the solve routine with exitKind 1 and sets no resumeState, so no continuation point
    /// is recorded here.
    /// </summary>
    private static void SolveLeaveStep(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> f,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> g,
      ref object[] h,
      ref int i,
      ref int j,
      ref object k,
      ref Type l,
      ref object m,
      ref MethodInfo n,
      ref object[] o,
      ref MethodInfo p,
      ref object q,
      ref Type r,
      ref object s,
      ref MethodInfo t,
      ref object[] u,
      ref Py.GILState v,
      ref List<PyObject> w,
      ref PyDict x,
      ref int y,
      ref bool z,
      ref PyTuple aa,
      ref PyObject ab,
      ref PyTuple ac,
      ref int ad,
      ref int ae,
      ref PyObject af,
      ref PythonException ag,
      ref Exception ah,
      CodeIDEPythonComponent ai,
      IGH_DataAccess aj)
    {
      exitKind = 1;
    }

    /// <summary>
    /// Sets exitKind 5 with resumeState 377 for the module-import routine and returns false. The
    /// import result is not decided in this step.
    /// </summary>
    private static bool ImportModulesEnterTry(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref string f,
      ref HashSet<string> g,
      ref Py.GILState h,
      ref object i,
      ref object j,
      ref object k,
      ref object l,
      ref IEnumerator m,
      ref object n,
      ref IEnumerator o,
      ref object p,
      ref string q,
      ref IDisposable r,
      ref int s,
      ref string t,
      ref bool u,
      ref string v,
      CodeIDEPythonComponent w)
    {
      exitKind = 5;
      resumeState = 377;
      return false;
    }

    /// <summary>
    /// Returns the module path held in result and ends with exitKind 0. It can be null if the
    /// search found nothing.
    /// </summary>
    private static string ReadModulePathReturnResult(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref uint e,
      ref uint f,
      ref nint g,
      ref string h,
      ref string i,
      ref object j,
      ref string result)
    {
      string str = result;
      exitKind = 0;
      return str;
    }

    /// <summary>
    /// Finishes the reload routine with exitKind 0 and leaves every other local unchanged.
    /// </summary>
    private static void ReloadScriptReturn(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref string f,
      ref Py.GILState g,
      ref object h,
      ref object i,
      ref RhinoDoc j,
      ref GH_Document k,
      ref PyObject l,
      ref Exception m,
      CodeIDEPythonComponent n)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Steps to the next script line. When lineIndex reaches lines.Length the expression gives 87,
    /// which ends the loop; otherwise it gives 80 to parse that line. For example, with 3 lines,
    /// going from 1 to 2 gives 1 * -7 + 87 = 80, and going from 2 to 3 gives 0 * -7 + 87 = 87. An
    /// empty array also gives 87 on the first increment.
    /// </summary>
    private static List<UnmanagedMemoryAccessorURL.AppendObjmodel> ParseParamsNextLine(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> e,
      ref string f,
      ref string[] g,
      ref object h,
      ref string i,
      ref Py.GILState j,
      ref object k,
      ref object l,
      ref object m,
      ref IEnumerator n,
      ref object o,
      ref object p,
      ref string q,
      ref Dictionary<string, (string, string)> r,
      ref Regex s,
      ref IEnumerator t,
      ref string u,
      ref string v,
      ref string w,
      ref IDisposable x,
      ref Dictionary<string, (string, string)> y,
      ref bool z,
      ref string[] lines,
      ref int lineIndex,
      ref string ac,
      ref Match ad,
      ref int ae,
      ref int af,
      ref int ag,
      ref int ah,
      ref object ai,
      ref string aj,
      ref string ak,
      ref bool al,
      ref string am,
      ref string an,
      ref List<string> ao,
      ref object ap,
      ref object aq,
      ref object ar,
      ref object @as,
      ref List<string> at,
      ref object au,
      ref object av,
      ref IEnumerator aw,
      ref object ax,
      ref int ay,
      ref string az,
      ref bool ba,
      ref string bb,
      CodeIDEPythonComponent bc)
    {
      int num = lineIndex + 1;
      lineIndex = num;
      nextState = (lineIndex >= lines.Length ? 0 : 1) * -7 + 87;
      return (List<UnmanagedMemoryAccessorURL.AppendObjmodel>) null;
    }

    /// <summary>
    /// Continues the search-path routine at state 409 without changing the list or the exception
    /// locals.
    /// </summary>
    private static bool AddSearchPathStep(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<string> e,
      ref object f,
      ref string g,
      ref bool h,
      ref Exception i,
      string j,
      CodeIDEPythonComponent k)
    {
      nextState = 409;
      return false;
    }

    /// <summary>
    /// Module import depends on the engine: if PythonEngine is initialized the routine goes to 338,
    /// otherwise to 337.
    /// </summary>
    private static bool ImportModulesCheckEngine(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref string f,
      ref HashSet<string> g,
      ref Py.GILState h,
      ref object i,
      ref object j,
      ref object k,
      ref object l,
      ref IEnumerator m,
      ref object n,
      ref IEnumerator o,
      ref object p,
      ref string q,
      ref IDisposable r,
      ref int s,
      ref string t,
      ref bool u,
      ref string v,
      CodeIDEPythonComponent w)
    {
      nextState = PythonEngine.IsInitialized ? 338 : 337;
      return false;
    }

    /// <summary>
    /// Returns the import outcome stored in result and ends with exitKind 0.
    /// </summary>
    private static bool ImportModulesReturnResult(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref string f,
      ref HashSet<string> g,
      ref Py.GILState h,
      ref object i,
      ref object j,
      ref object k,
      ref object l,
      ref IEnumerator m,
      ref object n,
      ref IEnumerator o,
      ref object p,
      ref string q,
      ref IDisposable r,
      ref int s,
      ref string t,
      ref bool result,
      ref string v,
      CodeIDEPythonComponent w)
    {
      bool flag = result;
      exitKind = 0;
      return flag;
    }

    /// <summary>
    /// Stores the state read from the archive on the component as SaveEvidenceBase, so later
    /// runtime selection can use it. It then exits with kind 4 and resumeState 449.
    /// </summary>
    private static bool ReadStoreRuntime(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref byte[] f,
      ref CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue state,
      ref Version h,
      ref int i,
      ref Task j,
      ref TaskAwaiter k,
      ref Py.GILState l,
      ref RhinoDoc m,
      ref GH_Document n,
      ref PyObject o,
      ref Exception p,
      CodeIDEPythonComponent component,
      GH_IReader r)
    {
      component.SaveEvidenceBase = state;
      exitKind = 4;
      resumeState = 449;
      return false;
    }

    /// <summary>
    /// Builds a five-character string from a char array, keeps that array in buffer, and tests
    /// whether text contains the string. Containing it goes to 561, otherwise 560. text must not be
    /// null, since Contains would throw.
    /// </summary>
    private static string ReadModulePathCheckMarker(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref uint e,
      ref uint f,
      ref nint g,
      ref string text,
      ref string i,
      ref object buffer,
      ref string k)
    {
      int num1 = text.Contains(new string((char[]) (buffer = (object) new char[5]
      {
        (char) (21U ^ 58U),
        (char) (80U ^ 50U),
        (char) (178U ^ 219U),
        (char) (202U ^ 164U),
        (char) (153U ^ 182U)
      }))) ? 561 : 560;
      nextState = num1;
      return (string) null;
    }

    /// <summary>
    /// Advances paramIndex and inputIndex together, but only inputIndex bounds the loop, against
    /// the parsed parameter count. For example, with 2 parameters, going from 0 to 1 gives 1 * -9 +
    /// 214 = 205 for the next input, and going from 1 to 2 gives 214 to finish.
    /// </summary>
    private static void SyncInputsNextParam(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> d,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> e,
      ref int paramIndex,
      ref int inputIndex,
      ref Type h,
      ref IGH_Param i,
      ref IGH_Param j,
      ref int k,
      ref int l,
      ref Type m,
      ref IGH_Param n,
      ref IGH_Param o,
      ref object p,
      CodeIDEPythonComponent component)
    {
      int num1 = paramIndex + 1;
      paramIndex = num1;
      int num2 = inputIndex + 1;
      inputIndex = num2;
      nextState = (inputIndex >= component.GetMachineStoreForAssemblysetAsUint.Count ? 0 : 1) * -9 + 214;
    }

    /// <summary>
    /// Uses the folder of the script file as the process working directory. GetDirectoryName
    /// returns null for a root path or a null path, so null, empty or whitespace go to 389, and a
    /// usable folder goes to 388.
    /// </summary>
    private static string RunProcessGetScriptDirectory(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref object d,
      ref string scriptDirectory,
      ref Process f,
      ref Process g,
      ref Task<string> h,
      ref Task<string> i,
      ref string j,
      ref string k,
      CodeIDEPythonComponent component)
    {
      string directoryName = Path.GetDirectoryName(component.GetScriptFilePath());
      string str = directoryName;
      scriptDirectory = str;
      nextState = string.IsNullOrWhiteSpace(scriptDirectory) ? 389 : 388;
      return (string) null;
    }

    /// <summary>
    /// A runtime whose DLL path does not exist goes to 739 and is not used. An existing file goes
    /// to 740. File.Exists also returns false for a null or empty path and for a file it cannot
    /// access.
    /// </summary>
    private static bool CheckPythonDllExists(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref object d,
      ref Version e,
      ref Version f,
      ref string g,
      CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
      nextState = File.Exists(runtime.PythonDllPath) ? 740 : 739;
      return false;
    }

    /// <summary>
    /// Continues path collection at state 698 and changes no locals.
    /// </summary>
    private static List<string> CollectPathsStep(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref string f,
      ref List<string> g,
      ref HashSet<string> h,
      ref string[] i,
      ref int j,
      ref string k,
      ref List<string>.Enumerator l,
      ref string m,
      CodeIDEPythonComponent n)
    {
      nextState = 698;
      return (List<string>) null;
    }

    /// <summary>
    /// Loops over regex groups. An index below the count goes to 92 to handle that group, and
    /// reaching the count goes to 102. For example, with 3 groups, indexes 0, 1 and 2 go to 92 and
    /// 3 goes to 102.
    /// </summary>
    private static List<UnmanagedMemoryAccessorURL.AppendObjmodel> ParseParamsCheckIndex(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> e,
      ref string f,
      ref string[] g,
      ref object h,
      ref string i,
      ref Py.GILState j,
      ref object k,
      ref object l,
      ref object m,
      ref IEnumerator n,
      ref object o,
      ref object p,
      ref string q,
      ref Dictionary<string, (string, string)> r,
      ref Regex s,
      ref IEnumerator t,
      ref string u,
      ref string v,
      ref string w,
      ref IDisposable x,
      ref Dictionary<string, (string, string)> y,
      ref bool z,
      ref string[] aa,
      ref int ab,
      ref string ac,
      ref Match ad,
      ref int groupCount,
      ref int af,
      ref int ag,
      ref int groupIndex,
      ref object ai,
      ref string aj,
      ref string ak,
      ref bool al,
      ref string am,
      ref string an,
      ref List<string> ao,
      ref object ap,
      ref object aq,
      ref object ar,
      ref object @as,
      ref List<string> at,
      ref object au,
      ref object av,
      ref IEnumerator aw,
      ref object ax,
      ref int ay,
      ref string az,
      ref bool ba,
      ref string bb,
      CodeIDEPythonComponent bc)
    {
      nextState = groupIndex < groupCount ? 92 : 102;
      return (List<UnmanagedMemoryAccessorURL.AppendObjmodel>) null;
    }

    /// <summary>
    /// Picks the first listed runtime with a null second value and ends with exitKind 0. runtimes
    /// must hold at least one entry, or the indexer throws ArgumentOutOfRangeException.
    /// </summary>
    private static CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV SelectRuntimeFirst(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref CodeIDEPythonComponent.CustomAttributeFormatExceptionsetDemanded d,
      ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
      ref object f,
      ref CodeIDEPythonComponent.PyRuntimeInfo g,
      ref CodeIDEPythonComponent.PyRuntimeInfo h,
      ref CodeIDEPythonComponent.PyRuntimeInfo i,
      ref DefaultInterpolatedStringHandler j,
      ref string k,
      ref DefaultInterpolatedStringHandler l,
      CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue m,
      CodeIDEPythonComponent n)
    {
      exitKind = 0;
      return new CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV(runtimes[0], (string) null);
    }

    /// <summary>
    /// A candidate with no VersionDll text (null or "") goes to 721, and one with a value goes to
    /// 714 to use it.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo DetectRuntimeCheckVersionDll(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref Process f,
      ref string g,
      ref string h,
      ref DefaultInterpolatedStringHandler i,
      ref CodeIDEPythonComponent.PyRuntimeInfo j,
      ref string[] k,
      ref CodeIDEPythonComponent.PyRuntimeInfo candidate,
      ref string m,
      ref string n,
      ref Exception o,
      ref string p,
      string q,
      bool r,
      bool s)
    {
      nextState = string.IsNullOrEmpty(candidate.VersionDll) ? 721 : 714;
      return (CodeIDEPythonComponent.PyRuntimeInfo) null;
    }

    /// <summary>
    /// Sets exitKind 5 without setting resumeState and returns a null Task. The caller gets no
    /// awaitable task from this step.
    /// </summary>
    private static Task InitializeEngineEnterTry(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref bool f,
      ref Task g,
      CodeIDEPythonComponent h)
    {
      exitKind = 5;
      return (Task) null;
    }

    private static void ApplyRuntimeSelection(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV d,
      ref object e,
      ref DefaultInterpolatedStringHandler f,
      CodeIDEPythonComponent g)
    {
      CodeIDEPythonComponent.ConstructionExceptionBoundaryNeutral(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
      nextState = pyRuntimeInfo == null ? 506 : 507;
    }

    /// <summary>
    /// Maps the declared type of the parsed output at scriptOutputIndex to a runtime Type, passing
    /// it through PermissionStateBitFieldEnumToString. It then checks whether a component output
    /// already exists at outputIndex: if so it goes to 217 to compare types, and if not it goes to
    /// 220. outputIndex and scriptOutputIndex are separate counters.
    /// </summary>
    private static void SyncOutputsResolveType(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> d,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> e,
      ref int f,
      ref int g,
      ref Type h,
      ref IGH_Param i,
      ref IGH_Param j,
      ref int outputIndex,
      ref int scriptOutputIndex,
      ref Type outputType,
      ref IGH_Param n,
      ref IGH_Param o,
      ref object p,
      CodeIDEPythonComponent component)
    {
      Type runtimeType = UnregisterDynamicPropertyMidday.QgetPathDiscovery.PermissionStateBitFieldEnumToString(component.GetMachineStoreForAssemblysetAsUint[scriptOutputIndex].Type);
      outputType = runtimeType;
      nextState = outputIndex < component.Params.Output.Count ? 217 : 220;
    }

    /// <summary>
    /// Advances the script-output counter. Reaching the parsed count gives 224 to end syncing;
    /// otherwise it gives 215. For example, with 3 outputs, going from 2 to 3 gives 0 * -9 + 224 =
    /// 224, and going from 1 to 2 gives 215.
    /// </summary>
    private static void SyncOutputsNextParam(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> d,
      ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> e,
      ref int f,
      ref int g,
      ref Type h,
      ref IGH_Param i,
      ref IGH_Param j,
      ref int k,
      ref int scriptOutputIndex,
      ref Type m,
      ref IGH_Param n,
      ref IGH_Param o,
      ref object p,
      CodeIDEPythonComponent component)
    {
      int num = scriptOutputIndex + 1;
      scriptOutputIndex = num;
      nextState = (scriptOutputIndex >= component.GetMachineStoreForAssemblysetAsUint.Count ? 0 : 1) * -9 + 224;
    }

    /// <summary>
    /// Ends with exitKind 0 and returns null, leaving d unfilled. A caller of this step receives no
    /// dictionary from it.
    /// </summary>
    private static Dictionary<string, object> CreateEmptyGlobals(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref Dictionary<string, object> d,
      ref object e)
    {
      exitKind = 0;
      return (Dictionary<string, object>) null;
    }

    /// <summary>
    /// Branches on the found flag set by earlier search-path steps. True goes to 667 and false goes
    /// to 671.
    /// </summary>
    private static List<string> ListSearchPathsCheckFlag(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<string> e,
      ref bool found,
      ref string g,
      ref object h,
      ref IEnumerator<string> i,
      ref string j,
      ref string k,
      ref string l)
    {
      nextState = found ? 667 : 671;
      return (List<string>) null;
    }
  }
}
