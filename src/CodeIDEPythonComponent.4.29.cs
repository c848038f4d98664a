using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using PyState = Python.Runtime.Py.GILState;
using Rhino;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Chooses the best runtime from runtimes and stores it in best, then moves to one of two steps
    /// depending on whether a match was found. The remaining ref parameters go unused here but stay
    /// in the signature so that every step of this sequence shares the same set of locals.
    /// </summary>
    private static opImplicitCreateServerChannelSinkChain getProcessorArchitectureAddEventParameter(ref int state, ref int exitCode, ref int jumpTarget, ref FromCurrentSynchronizationContextVTVARIANT versionFilter, ref List<PyRuntimeInfo> runtimes, ref object boxed, ref PyRuntimeInfo current, ref PyRuntimeInfo fallback, ref PyRuntimeInfo best, ref string message, MemberPrimitiveUnTypedInitializeServerObject context, CodeIDEPythonComponent component)
    {
      // Pairs each runtime with a Version key, keeps only the pairs that the versionFilter
      // predicate accepts, and sorts them in ascending order by that Version before mapping back
      // to the runtime. FirstOrDefault therefore picks the lowest accepted version. For example,
      // if 3.12 and 3.10 both pass the filter, 3.10 is chosen. An empty list, or a list where
      // nothing passes, gives null, and a null runtimes list makes Select throw.
      PyRuntimeInfo pyRuntimeInfo = ((IEnumerable<PyRuntimeInfo>) runtimes).Select<PyRuntimeInfo, FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<PyRuntimeInfo, Version>>(BindToFieldUCOMIConnectionPointContainer.UnicodeDataHeaderLogRemotingStage.TargetTypeTokengetMaxGeneration).Where<FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<PyRuntimeInfo, Version>>(new System.Func<FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<PyRuntimeInfo, System.Version>, bool>(versionFilter.UCOMIMonikerUpArrow)).OrderBy<FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<PyRuntimeInfo, Version>, Version>(BindToFieldUCOMIConnectionPointContainer.UnicodeDataHeaderLogRemotingStage.OnDeserializedAttributeScopeTree).Select<FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<PyRuntimeInfo, Version>, PyRuntimeInfo>(BindToFieldUCOMIConnectionPointContainer.UnicodeDataHeaderLogRemotingStage.SetParametersRevertAssert).FirstOrDefault<PyRuntimeInfo>();
      best = pyRuntimeInfo;
      // A null best sends control to the no-runtime branch and a non-null best sends it to the
      // branch that uses the chosen runtime. The returned default value is not the selection,
      // because the selection is delivered through best.
      state = best != null ? 544 : 545;
      CodeIDEPythonComponent.opImplicitCreateServerChannelSinkChain implicitCreateServerChannelSinkChain = default(CodeIDEPythonComponent.opImplicitCreateServerChannelSinkChain);
      return implicitCreateServerChannelSinkChain;
    }

    /// <summary>
    /// One branch step in a sequence that runs an external process and parses its output with a
    /// regex.
    /// </summary>
    private static string AssemblyRequestpermissionSetIDTokenElevation(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref Process process,
      ref object boxed,
      ref Regex pattern,
      ref System.Collections.IEnumerator matches,
      ref string output,
      ref string name,
      ref string version,
      ref IDisposable disposable)
    {
      // Only the process reference is tested here, and nothing else is read or changed, so a null
      // process takes the other path without ever touching process members.
      state = process != null ? 580 : 581;
      return (string) null;
    }

    /// <summary>
    /// Ends the process-and-regex sequence with exit code 1 and returns no string.
    /// </summary>
    private static string NextDoublesetSkipVerificationInFullTrust(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref Process process,
      ref object boxed,
      ref Regex pattern,
      ref System.Collections.IEnumerator matches,
      ref string output,
      ref string name,
      ref string version,
      ref string location,
      ref string url,
      ref string path,
      ref IDisposable disposable)
    {
      // This step reads none of the extra location, url and path locals. It only ends the sequence
      // with code 1.
      exitCode = 1;
      return (string) null;
    }

    /// <summary>
    /// Final step of a short sequence that calls a component method and then reports success.
    /// </summary>
    private static void MayCorruptInstanceSequential(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      CodeIDEPythonComponent component)
    {
      // The call has to come before exitCode is set to 0, because once exitCode is set the machine
      // finishes and no later step will run.
      component.TwoLetterISOLanguageNameFieldHandle();
      exitCode = 0;
    }

    /// <summary>
    /// Prepares to dispose the AST node enumerator that was opened during the import walk.
    /// </summary>
    private static bool GetResultMessageDictionary(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref string path,
      ref string source,
      ref HashSet<string> names,
      ref PyState gil,
      ref object builtins,
      ref object astModule,
      ref object walkFunction,
      ref object tree,
      ref System.Collections.IEnumerator nodeEnumerator,
      ref object node,
      ref System.Collections.IEnumerator aliasEnumerator,
      ref object alias,
      ref string aliasName,
      ref IDisposable disposable,
      ref int dotIndex,
      ref string rootName,
      ref bool isBuiltin,
      ref string packageName,
      CodeIDEPythonComponent component)
    {
      // The as cast produces null when the enumerator does not implement IDisposable, or when it
      // is null itself. The branch below only sends control to the disposing step when there is
      // something to dispose.
      IDisposable nodeDisposable = nodeEnumerator as IDisposable;
      disposable = nodeDisposable;
      state = disposable != null ? 375 : 376;
      return false;
    }

    /// <summary>
    /// Appends one parsed item to the result list and finishes, returning that same list instance
    /// rather than a copy.
    /// </summary>
    private static List<string> VTVECTORHelpLink(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref List<string> result,
      ref bool found,
      ref string line,
      ref object boxed,
      ref IEnumerator<string> lines,
      ref string current,
      ref string trimmed,
      ref string item)
    {
      // The item is added before the return, so the caller sees it in the list. exitCode 0 marks
      // the returned list as the step's value.
      result.Add(item);
      List<string> stringList = result;
      exitCode = 0;
      return stringList;
    }

    /// <summary>
    /// Starts the loop that turns each discovered runtime into an entry in the runtime menu.
    /// </summary>
    private static void HasSameRulesEventHandler(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref object sender,
      ref ToolStripMenuItem menuItem,
      ref List<PyRuntimeInfo> runtimes,
      ref ToolStripMenuItem autoItem,
      ref ToolStripMenuItem runtimeItem,
      ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator,
      ref PyRuntimeInfo runtime,
      ref DateTimeIChannelDataStore closure,
      CodeIDEPythonComponent component,
      ToolStripDropDown dropDown)
    {
      // List<T>.Enumerator is a struct, so it is stored into the ref runtimeEnumerator for later
      // steps to advance. A local copy would advance on its own, and the stored enumerator would
      // not move forward.
      List<PyRuntimeInfo>.Enumerator enumerator = runtimes.GetEnumerator();
      runtimeEnumerator = enumerator;
      state = 44;
    }

    /// <summary>
    /// Disposes the node enumerator after the import walk and ends with exit code 4.
    /// </summary>
    private static bool EventSourceAttributeGetIUnknownForObjectInContext(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref string path,
      ref string source,
      ref HashSet<string> names,
      ref PyState gil,
      ref object builtins,
      ref object astModule,
      ref object walkFunction,
      ref object tree,
      ref System.Collections.IEnumerator nodeEnumerator,
      ref object node,
      ref System.Collections.IEnumerator aliasEnumerator,
      ref object alias,
      ref string aliasName,
      ref IDisposable disposable,
      ref int dotIndex,
      ref string rootName,
      ref bool isBuiltin,
      ref string packageName,
      CodeIDEPythonComponent component)
    {
      // The earlier branch only leads here when disposable is not null. If this step were reached
      // with a null disposable, the call would throw NullReferenceException.
      disposable.Dispose();
      exitCode = 4;
      return false;
    }

    /// <summary>
    /// Starts an asynchronous component operation and decides whether an await is needed.
    /// </summary>
    private static void getHasVarArgsgetStripAfterObfuscation(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref Task task,
      ref object boxed,
      ref TaskAwaiter awaiter,
      ref PyState gil,
      ref Exception error,
      ref Exception innerError,
      ref string message,
      CodeIDEPythonComponent component)
    {
      // The task is stored through ref so that the awaiting step and the continuing step both see
      // the same instance.
      Task pendingTask = component.ConstructionResponseSep();
      task = pendingTask;
      // A task that has already completed takes the step that continues straight away, and an
      // unfinished task takes the path that waits for it.
      state = task.IsCompleted ? 230 : 229;
    }

    /// <summary>
    /// Copies the metadata of one output spec onto the matching existing output parameter.
    /// </summary>
    private static void TraceLoggingDataCollectorNewSlot(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs,
      ref int inputIndex,
      ref int inputSpecIndex,
      ref System.Type inputType,
      ref IGH_Param inputParam,
      ref IGH_Param newInput,
      ref int outputIndex,
      ref int outputSpecIndex,
      ref System.Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param newOutput,
      ref object boxed,
      CodeIDEPythonComponent component)
    {
      // Name and NickName both take the spec's Name, so the short label shown on the component
      // matches the full name. outputIndex has to be valid for Params.Output, and outputSpecIndex
      // has to be valid for LimitSizeHeaderName.
      component.Params.Output[outputIndex].Name = component.LimitSizeHeaderName[outputSpecIndex].Name;
      component.Params.Output[outputIndex].NickName = component.LimitSizeHeaderName[outputSpecIndex].Name;
      component.Params.Output[outputIndex].Description = component.LimitSizeHeaderName[outputSpecIndex].Description;
      component.Params.Output[outputIndex].Access = component.LimitSizeHeaderName[outputSpecIndex].Access;
      // Each copied field changes the parameter in place, so the existing output keeps its wires.
      // Control then returns to the loop step.
      state = 221;
    }

    /// <summary>
    /// One step in the long header-parsing sequence. It takes the current regex match as the next
    /// item.
    /// </summary>
    private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> GCLargeObjectHeapCompactionModeEncoderFallback(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> result,
      ref string source,
      ref string[] lines,
      ref object boxed,
      ref string header,
      ref PyState gil,
      ref object sysModule,
      ref object importlib,
      ref object metadata,
      ref System.Collections.IEnumerator distributions,
      ref object distribution,
      ref object distMetadata,
      ref string requirement,
      ref Dictionary<string, (string Version, string URL)> packages,
      ref Regex pattern,
      ref System.Collections.IEnumerator matches,
      ref string name,
      ref string version,
      ref string url,
      ref IDisposable disposable,
      ref Dictionary<string, (string Version, string URL)> installed,
      ref bool hasHeader,
      ref string[] headerParts,
      ref int lineIndex,
      ref string line,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int count,
      ref object value,
      ref string paramName,
      ref string paramType,
      ref bool isOutput,
      ref string description,
      ref string access,
      ref List<string> inputNames,
      ref object inputSpec,
      ref object outputSpec,
      ref object typeHint,
      ref object defaultValue,
      ref List<string> outputNames,
      ref object item,
      ref object itemInfo,
      ref System.Collections.IEnumerator items,
      ref object entry,
      ref int position,
      ref string label,
      ref bool isList,
      ref string comment,
      CodeIDEPythonComponent component)
    {
      // The match is read from the shared enumerator without advancing it. The next step depends
      // on whether the static field CommonOemLinksIsLayoutSequential is still null.
      object current = matches.Current;
      item = current;
      state = CodeIDEPythonComponent.DoFixupsPrimarySid.CommonOemLinksIsLayoutSequential == null ? 153 : 154;
      return (List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>) null;
    }

    /// <summary>
    /// Opens the import scan: it loads the script file, prepares the name set and takes the Python
    /// GIL.
    /// </summary>
    private static bool StageComponentDoFixups(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref string path,
      ref string source,
      ref HashSet<string> names,
      ref PyState gil,
      ref object builtins,
      ref object astModule,
      ref object walkFunction,
      ref object tree,
      ref System.Collections.IEnumerator nodeEnumerator,
      ref object node,
      ref System.Collections.IEnumerator aliasEnumerator,
      ref object alias,
      ref string aliasName,
      ref IDisposable disposable,
      ref int dotIndex,
      ref string rootName,
      ref bool isBuiltin,
      ref string packageName,
      CodeIDEPythonComponent component)
    {
      // The whole file is read in one call. A missing or unreadable path throws here, before the
      // GIL is taken.
      source = File.ReadAllText(path);
      // Ordinal comparison keeps module names case-sensitive, so "Numpy" and "numpy" stay as two
      // separate entries.
      names = new HashSet<string>((IEqualityComparer<string>) StringComparer.Ordinal);
      // The GIL has to be held before any call into Python objects such as the ast module. The
      // handle is kept in gil so that a later step can release it.
      gil = Py.GIL();
      state = 340;
      return false;
    }

    /// <summary>
    /// Finishes the line scan and returns the accumulated result list without changing it.
    /// </summary>
    private static List<string> WindowClassHostDllBidiCategory(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref List<string> result,
      ref bool found,
      ref string line,
      ref object boxed,
      ref IEnumerator<string> lines,
      ref string current,
      ref string trimmed,
      ref string item)
    {
      // This is the path taken when nothing more is added. Whatever earlier steps collected is
      // returned as it is.
      List<string> stringList = result;
      exitCode = 0;
      return stringList;
    }

    /// <summary>
    /// Decides whether the script text handed in still matches the component's current script.
    /// </summary>
    private static void DebugOutChnlBinder(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref string path,
      ref string code,
      ref PyState gil,
      ref object boxed,
      ref object scope,
      ref RhinoDoc rhinoDoc,
      ref GH_Document ghDocument,
      ref PyObject module,
      ref Exception error,
      CodeIDEPythonComponent component)
    {
      // string.Equals(string) compares ordinally, so a difference only in case or whitespace
      // counts as changed. A null ScriptCode would throw here.
      state = component.ScriptCode.Equals(code) ? 426 : 428;
    }

    /// <summary>
    /// Parses the loaded source into a Python AST through a dynamic call.
    /// </summary>
    private static bool setCultureInfoBackspace(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref string path,
      ref string source,
      ref HashSet<string> names,
      ref PyState gil,
      ref object builtins,
      ref object astModule,
      ref object walkFunction,
      ref object tree,
      ref System.Collections.IEnumerator nodeEnumerator,
      ref object node,
      ref System.Collections.IEnumerator aliasEnumerator,
      ref object alias,
      ref string aliasName,
      ref IDisposable disposable,
      ref int dotIndex,
      ref string rootName,
      ref bool isBuiltin,
      ref string packageName,
      CodeIDEPythonComponent component)
    {
      // The dynamic call goes through the site's Target delegate, which takes the site itself as
      // its first argument, followed by the ast module and the source text. A Python syntax error
      // would surface here as an exception.
      tree = CodeIDEPythonComponent.EndChildrenVolatile.GetStreamIsReady.Target((CallSite) CodeIDEPythonComponent.EndChildrenVolatile.GetStreamIsReady, astModule, source);
      // The next step depends on whether the next cached call-site field is still null.
      state = CodeIDEPythonComponent.EndChildrenVolatile.MethodBodyOPTIL == null ? 343 : 344;
      return false;
    }

    /// <summary>
    /// Filters the collected names and removes duplicates, ignoring case.
    /// </summary>
    private static List<string> DeclaredMethodssetAsError(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      ref List<string> names,
      ref string name,
      ref StringComparer comparer,
      CodeIDEPythonComponent component)
    {
      // The comparer is also written back through ref so that later steps use the same
      // case-insensitive rule.
      StringComparer ordinalIgnoreCase = StringComparer.OrdinalIgnoreCase;
      comparer = ordinalIgnoreCase;
      // Distinct keeps the first spelling it meets and keeps the original order. For example,
      // ["numpy", "NumPy", "scipy"] becomes ["numpy", "scipy"], provided the Where predicate
      // accepts all three. The result is a new list, and names is left as it was.
      List<string> list = ((IEnumerable<string>) names).Where<string>(new Func<string, bool>(BindToFieldUCOMIConnectionPointContainer.UnicodeDataHeaderLogRemotingStage.FromIntPtrJapaneseCalendar)).Distinct<string>((IEqualityComparer<string>) comparer).ToList<string>();
      exitCode = 0;
      return list;
    }

    /// <summary>
    /// Prepares to dispose the regex match enumerator once the header loop is over.
    /// </summary>
    private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> HostCanGeneratePrivilegeNotHeldException(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> result,
      ref string source,
      ref string[] lines,
      ref object boxed,
      ref string header,
      ref PyState gil,
      ref object sysModule,
      ref object importlib,
      ref object metadata,
      ref System.Collections.IEnumerator distributions,
      ref object distribution,
      ref object distMetadata,
      ref string requirement,
      ref Dictionary<string, (string Version, string URL)> packages,
      ref Regex pattern,
      ref System.Collections.IEnumerator matches,
      ref string name,
      ref string version,
      ref string url,
      ref IDisposable disposable,
      ref Dictionary<string, (string Version, string URL)> installed,
      ref bool hasHeader,
      ref string[] headerParts,
      ref int lineIndex,
      ref string line,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int count,
      ref object value,
      ref string paramName,
      ref string paramType,
      ref bool isOutput,
      ref string description,
      ref string access,
      ref List<string> inputNames,
      ref object inputSpec,
      ref object outputSpec,
      ref object typeHint,
      ref object defaultValue,
      ref List<string> outputNames,
      ref object item,
      ref object itemInfo,
      ref System.Collections.IEnumerator items,
      ref object entry,
      ref int position,
      ref string label,
      ref bool isList,
      ref string comment,
      CodeIDEPythonComponent component)
    {
      // Same pattern as with the AST enumerator: a null result from the cast makes the next step
      // skip disposal.
      IDisposable matchesDisposable = matches as IDisposable;
      disposable = matchesDisposable;
      state = disposable != null ? 181 : 182;
      return (List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>) null;
    }

    /// <summary>
    /// Hands the captured process output back as the result and leaves the sequence.
    /// </summary>
    private static string IsEventBestFitMask(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref uint bufferSize,
      ref uint resultSize,
      ref IntPtr handle,
      ref string output,
      ref string error,
      ref object boxed,
      ref string result)
    {
      // The result travels through the ref parameter. The null returned here is not that result.
      string csvLine = output;
      result = csvLine;
      exitCode = 4;
      // Exit code 4 together with jump target 566 tells the caller where the machine continues
      // once it leaves this block.
      jumpTarget = 566;
      return (string) null;
    }

    /// <summary>
    /// Starts the Python execution phase by taking the GIL.
    /// </summary>
    private static void AddMemoryPressureISODecoder(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref object boxed,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs,
      ref object[] args,
      ref int index,
      ref int count,
      ref object value,
      ref System.Type valueType,
      ref object converted,
      ref MethodInfo getMethod,
      ref object[] getArgs,
      ref MethodInfo genericGet,
      ref object listValue,
      ref System.Type listType,
      ref object list,
      ref MethodInfo getListMethod,
      ref object[] listArgs,
      ref PyState gil,
      ref List<PyObject> pyArgs,
      ref PyDict locals,
      ref int argCount,
      ref bool success,
      ref PyTuple argTuple,
      ref PyObject pyResult,
      ref PyTuple results,
      ref int resultCount,
      ref int resultIndex,
      ref PyObject resultItem,
      ref PythonException pythonError,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess dataAccess)
    {
      // The GIL must be held before arguments are converted to PyObject or any locals dictionary
      // is built. A later step has to dispose gil so that other threads can run Python.
      gil = Py.GIL();
      state = 264;
    }

    /// <summary>
    /// Leaves the per-item conversion loop with exit code 4 and jump target 320.
    /// </summary>
    private static void getMaximumAgeIgnoreReturn(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref List<PyObject> items,
      ref List<object> values,
      ref System.Type itemType,
      ref List<object> converted,
      ref List<PyObject>.Enumerator enumerator,
      ref object value,
      ref object boxed,
      PyObject pyValue,
      IGH_DataAccess dataAccess,
      int index)
    {
      // Nothing is converted in this step. It only sends control to step 320 through the exit
      // path.
      exitCode = 4;
      jumpTarget = 320;
    }

    /// <summary>
    /// Records one package entry from a regex match and advances to the next match.
    /// </summary>
    private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> FindMembersMetadataSectionManifestHash(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> result,
      ref string source,
      ref string[] lines,
      ref object boxed,
      ref string header,
      ref PyState gil,
      ref object sysModule,
      ref object importlib,
      ref object metadata,
      ref System.Collections.IEnumerator distributions,
      ref object distribution,
      ref object distMetadata,
      ref string requirement,
      ref Dictionary<string, (string Version, string URL)> packages,
      ref Regex pattern,
      ref System.Collections.IEnumerator matches,
      ref string name,
      ref string version,
      ref string url,
      ref IDisposable disposable,
      ref Dictionary<string, (string Version, string URL)> installed,
      ref bool hasHeader,
      ref string[] headerParts,
      ref int lineIndex,
      ref string line,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int count,
      ref object value,
      ref string paramName,
      ref string paramType,
      ref bool isOutput,
      ref string description,
      ref string access,
      ref List<string> inputNames,
      ref object inputSpec,
      ref object outputSpec,
      ref object typeHint,
      ref object defaultValue,
      ref List<string> outputNames,
      ref object item,
      ref object itemInfo,
      ref System.Collections.IEnumerator items,
      ref object entry,
      ref int position,
      ref string label,
      ref bool isList,
      ref string comment,
      CodeIDEPythonComponent component)
    {
      // The cast assumes that the enumerator yields Match objects. Groups 1, 2 and 3 become the
      // name, version and URL, and a group that did not take part in the match gives an empty
      // string.
      Match currentMatch = (Match) matches.Current;
      name = currentMatch.Groups[1].Value;
      version = currentMatch.Groups[2].Value;
      url = currentMatch.Groups[3].Value;
      // The indexer overwrites any earlier entry, so when the same name is matched twice the later
      // version and URL are kept. For example, numpy 1.24 followed by numpy 1.26 leaves 1.26 in
      // the dictionary.
      packages[name] = (version, url);
      // MoveNext advances the shared enumerator here, so the next step sees the following match.
      // When the matches run out, control goes to the loop's exit step.
      state = matches.MoveNext() ? 73 : 75;
      return (List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>) null;
    }

    /// <summary>
    /// Builds a three-part Version from the first three groups of a successful match and returns
    /// true.
    /// </summary>
    private static bool UIntPtrArrayTypeInfoMapViewToReadOnlyCollectionAdapter(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      ref object boxed,
      ref Match match,
      ref Version version,
      string text)
    {
      // int.Parse throws FormatException on an empty group and OverflowException on a number that
      // does not fit in an int. If the groups hold 3, 11 and 4, the version is 3.11.4.
      version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
      exitCode = 0;
      return true;
    }

    /// <summary>
    /// Normalizes the Python return value into a tuple and limits how many values will be written
    /// to outputs.
    /// </summary>
    private static void EndNoGCRegionTypeRequiresRegistration(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref object boxed,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs,
      ref object[] args,
      ref int index,
      ref int count,
      ref object value,
      ref System.Type valueType,
      ref object converted,
      ref MethodInfo getMethod,
      ref object[] getArgs,
      ref MethodInfo genericGet,
      ref object listValue,
      ref System.Type listType,
      ref object list,
      ref MethodInfo getListMethod,
      ref object[] listArgs,
      ref PyState gil,
      ref List<PyObject> pyArgs,
      ref PyDict locals,
      ref int argCount,
      ref bool success,
      ref PyTuple argTuple,
      ref PyObject pyResult,
      ref PyTuple results,
      ref int resultCount,
      ref int resultIndex,
      ref PyObject resultItem,
      ref PythonException pythonError,
      ref Exception error,
      CodeIDEPythonComponent component,
      IGH_DataAccess dataAccess)
    {
      // A return value that is not a tuple is wrapped in a one-element tuple, so a function that
      // returns a single value still fills the first output.
      results = PyTuple.IsTupleType(pyResult) ? new PyTuple(pyResult) : new PyTuple(new PyObject[] { pyResult });
      // Taking the smaller count drops extra values and leaves surplus outputs unset. For example,
      // three returned values with two outputs give resultCount 2, and one value with three
      // outputs gives 1.
      resultCount = Math.Min((int) results.Length(), outputs.Count);
      resultIndex = 0;
      state = 284;
    }

    /// <summary>
    /// Tests one candidate name before it is considered for the set.
    /// </summary>
    private static void CheckedOneWayRuntimeArgumentHandle(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      ref int index,
      ref string name,
      HashSet<string> names)
    {
      // Names that are null, empty or only whitespace go to the skipping branch, so they never
      // reach names.
      state = !string.IsNullOrWhiteSpace(name) ? 333 : 334;
    }

    /// <summary>
    /// Ends the header-parsing sequence with exit code 6 and returns no list.
    /// </summary>
    private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> MethodSignatureInArraySpacingCombiningMark(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> result,
      ref string source,
      ref string[] lines,
      ref object boxed,
      ref string header,
      ref PyState gil,
      ref object sysModule,
      ref object importlib,
      ref object metadata,
      ref System.Collections.IEnumerator distributions,
      ref object distribution,
      ref object distMetadata,
      ref string requirement,
      ref Dictionary<string, (string Version, string URL)> packages,
      ref Regex pattern,
      ref System.Collections.IEnumerator matches,
      ref string name,
      ref string version,
      ref string url,
      ref IDisposable disposable,
      ref Dictionary<string, (string Version, string URL)> installed,
      ref bool hasHeader,
      ref string[] headerParts,
      ref int lineIndex,
      ref string line,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int count,
      ref object value,
      ref string paramName,
      ref string paramType,
      ref bool isOutput,
      ref string description,
      ref string access,
      ref List<string> inputNames,
      ref object inputSpec,
      ref object outputSpec,
      ref object typeHint,
      ref object defaultValue,
      ref List<string> outputNames,
      ref object item,
      ref object itemInfo,
      ref System.Collections.IEnumerator items,
      ref object entry,
      ref int position,
      ref string label,
      ref bool isList,
      ref string comment,
      CodeIDEPythonComponent component)
    {
      exitCode = 6;
      return (List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>) null;
    }

    /// <summary>
    /// Builds a runtime description from the separated fields of the runtime probe's output.
    /// </summary>
    private static PyRuntimeInfo ModeGBCallvirt(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref object boxed,
      ref Process process,
      ref string output,
      ref string error,
      ref PyRuntimeInfo cached,
      ref string[] fields,
      ref PyRuntimeInfo info,
      ref string script,
      ref string arguments,
      ref Exception failure,
      ref string message,
      string pythonExe,
      bool useCache,
      bool verbose)
    {
      // fields must have at least nine entries, or an index throws. Index 1 is skipped, and every
      // value that is used is trimmed of surrounding whitespace.
      PyRuntimeInfo pyRuntimeInfo = new PyRuntimeInfo()
      {
        PythonExe = pythonExe,
        PythonHome = fields[0].Trim(),
        PythonLib = fields[2].Trim(),
        PythonDllPath = fields[3].Trim(),
        PythonVersion = fields[4].Trim(),
        VersionDll = fields[5].Trim(),
        SysPath = fields[6].Trim(),
        Architecture = fields[7].Trim(),
        OpenSslVersion = fields[8].Trim()
      };
      info = pyRuntimeInfo;
      // An empty DLL path leads to a different step than a populated one. The built info is
      // delivered through info, and the method returns the type's default value.
      state = string.IsNullOrEmpty(info.PythonDllPath) ? 713 : 721;
      CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo1 = default(CodeIDEPythonComponent.PyRuntimeInfo);
      return pyRuntimeInfo1;
    }

    /// <summary>
    /// Checks a directory before a process is launched in it.
    /// </summary>
    private static string DaylightDateClosePunctuation(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      ref object boxed,
      ref string directory,
      ref Process process,
      ref Process started,
      ref Task<string> outputTask,
      ref Task<string> errorTask,
      ref string output,
      ref string result,
      CodeIDEPythonComponent component)
    {
      // Only existence is tested, so a path that exists but cannot be reached is still treated as
      // present.
      state = Directory.Exists(directory) ? 390 : 389;
      return (string) null;
    }

    /// <summary>
    /// Looks up a Python executable path and branches on whether one was found.
    /// </summary>
    private static void VARFLAGFDEFAULTBINDgetAbbreviatedMonthGenitiveNames(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      ref string pythonExe,
      bool forceRefresh,
      PyRuntimeInfo runtime)
    {
      pythonExe = CodeIDEPythonComponent.DisallowBindingRedirectsValueAclRevisionDS();
      // Null and empty both count as not found and lead to the same step.
      state = string.IsNullOrEmpty(pythonExe) ? 549 : 550;
    }

    /// <summary>
    /// Gathers the packages named in the source and branches on whether there are any.
    /// </summary>
    private static bool GetByteDefaultBinder(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref List<string> packages,
      ref object boxed,
      ref string package,
      ref bool success,
      ref Exception error,
      string source,
      CodeIDEPythonComponent component)
    {
      packages = CodeIDEPythonComponent.SetAsNULLgetExportedTypes(source);
      // An empty list leads to its own step, separate from the step that handles the packages.
      state = packages.Count == 0 ? 407 : 408;
      return false;
    }

    /// <summary>
    /// Releases the GIL and ends the header-parsing sequence with exit code 6.
    /// </summary>
    private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> ManagedThreadIdgetFullTrustAssemblies(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> result,
      ref string source,
      ref string[] lines,
      ref object boxed,
      ref string header,
      ref PyState gil,
      ref object sysModule,
      ref object importlib,
      ref object metadata,
      ref System.Collections.IEnumerator distributions,
      ref object distribution,
      ref object distMetadata,
      ref string requirement,
      ref Dictionary<string, (string Version, string URL)> packages,
      ref Regex pattern,
      ref System.Collections.IEnumerator matches,
      ref string name,
      ref string version,
      ref string url,
      ref IDisposable disposable,
      ref Dictionary<string, (string Version, string URL)> installed,
      ref bool hasHeader,
      ref string[] headerParts,
      ref int lineIndex,
      ref string line,
      ref Match match,
      ref int start,
      ref int end,
      ref int depth,
      ref int count,
      ref object value,
      ref string paramName,
      ref string paramType,
      ref bool isOutput,
      ref string description,
      ref string access,
      ref List<string> inputNames,
      ref object inputSpec,
      ref object outputSpec,
      ref object typeHint,
      ref object defaultValue,
      ref List<string> outputNames,
      ref object item,
      ref object itemInfo,
      ref System.Collections.IEnumerator items,
      ref object entry,
      ref int position,
      ref string label,
      ref bool isList,
      ref string comment,
      CodeIDEPythonComponent component)
    {
      ((IDisposable) gil).Dispose();
      // Once the GIL has been released, no Python object may be used on this path until another
      // step takes it again.
      exitCode = 6;
      return (List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>) null;
    }

    /// <summary>
    /// Compares how many input parameters the component has with how many specs were parsed.
    /// </summary>
    private static void InlineFieldmreadOnlySystemTimeZones(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs,
      ref int inputIndex,
      ref int inputSpecIndex,
      ref System.Type inputType,
      ref IGH_Param inputParam,
      ref IGH_Param newInput,
      ref int outputIndex,
      ref int outputSpecIndex,
      ref System.Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param newOutput,
      ref object boxed,
      CodeIDEPythonComponent component)
    {
      // For example, three existing inputs and two specs lead to step 199, while two inputs and
      // three specs lead to step 201.
      state = component.Params.Input.Count <= inputs.Count ? 201 : 199;
    }

    /// <summary>
    /// Stores one string value under a key in a shared dictionary and finishes.
    /// </summary>
    private static void IncreaseQuotaTosetSoapOptions(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      string value,
      Dictionary<string, object> values,
      string key)
    {
      // The indexer adds a new key or replaces an existing one, so a repeated key keeps its last
      // value. A null key throws.
      values[key] = (object) value;
      exitCode = 0;
    }

    /// <summary>
    /// First step of a string comparison, checking whether the right-hand value is blank.
    /// </summary>
    private static bool RemotingCachedDatagetSelfAffectingThreading(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref StringComparison comparison,
      ref bool result,
      string left,
      string right)
    {
      // A right-hand value that is null, empty or only whitespace goes to its own step before any
      // comparison happens.
      state = string.IsNullOrWhiteSpace(right) ? 748 : 749;
      return false;
    }

    /// <summary>
    /// Ends runtime discovery by disposing the candidate enumerator and leaving with exit code 3.
    /// </summary>
    private static List<PyRuntimeInfo> SetExceptionCONSOLECURSORINFO(
      ref int state,
      ref int exitCode,
      ref int jumpTarget,
      Exception exception,
      ref bool found,
      ref List<PyRuntimeInfo> runtimes,
      ref List<string>.Enumerator candidates,
      ref string candidate,
      ref string path,
      ref PyRuntimeInfo info,
      ref string message,
      CodeIDEPythonComponent component)
    {
      // Disposing the struct enumerator through ref acts on the shared instance and not on a copy.
      // No list is returned on this path.
      candidates.Dispose();
      exitCode = 3;
      return (List<CodeIDEPythonComponent.PyRuntimeInfo>) null;
    }
  }
}
