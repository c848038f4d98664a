/*
 * Step functions of one partial component class, each doing one small action and then recording
 * where control goes next. Every step writes its outcome through shared ref parameters: `state`
 * names the next step, `exitCode` reports leaving the current sequence with a code, and
 * `jumpTarget` names where to resume after that exit. Steps in one family (template scan, path
 * search, module scan, runtime probe, archive read, solve) take the same long parameter list, so a
 * value one step writes by reference is the one the next step reads. Every step with a return type
 * returns `default`, so results travel only through the ref parameters and the static fields
 * `pyRuntimeInfo` and `getReferenceIdentitySHACryptoServiceProvider`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using Python.Runtime;
using TemplateEntry = GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Branches on whether the static member `setIsReadOnlyAuthenticationInstant` of
    /// `CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals` is still null: null leads to
    /// step 65, anything else to 66. Only `state` is written, so every other template-scan local
    /// keeps the value the previous step left in it.
    /// </summary>
    private static List<TemplateEntry> TemplateScanCheckFirstCache(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<TemplateEntry> items, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref IEnumerator lineEnumerator, ref object fourthObject, ref object fifthObject, ref string pattern, ref Dictionary<string, (string, string)> entries, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object sixthObject, ref string name, ref string label, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object seventhObject, ref object eighthObject, ref object ninthObject, ref object tenthObject, ref List<string> extraNames, ref object eleventhObject, ref object twelfthObject, ref IEnumerator itemEnumerator, ref object currentItem, ref int itemIndex, ref string itemText, ref bool itemFlag, ref string itemName, CodeIDEPythonComponent component)
    {
      state = (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.setIsReadOnlyAuthenticationInstant == null) ? 65 : 66;
      return default;
    }

    /// <summary>
    /// Ends the path-search sequence with exit code 3 without writing `state` or `jumpTarget`, so
    /// both keep whatever values earlier steps stored.
    /// </summary>
    private static List<string> PathSearchExit(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<string> paths, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string current, ref string directory, ref string candidate)
    {
      exitCode = 3;
      return default;
    }

    /// <summary>
    /// `ExpireSolution(true)` marks the component expired and asks Grasshopper to solve the
    /// document again. The exit code is written only after that request, so a new solve is already
    /// scheduled when this step reports 0.
    /// </summary>
    private static void ExpireAndExit(ref int state, ref int exitCode, ref int jumpTarget, CodeIDEPythonComponent component)
    {
      component.ExpireSolution(true);
      exitCode = 0;
    }

    /// <summary>
    /// The instance call fills `path` through its out parameter and reports success as its return
    /// value. The language guarantees that `path` is assigned even when the call returns false. A
    /// hit moves on to step 415 and a miss to 417; `message` is left alone here.
    /// </summary>
    private static void TryResolvePathStep(ref int state, ref int exitCode, ref int jumpTarget, ref string path, ref bool found, ref string message, CodeIDEPythonComponent component)
    {
      found = component.FileAssociationDescriptionCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDING(out path);
      state = found ? 415 : 417;
    }

    /// <summary>
    /// Writes the probed DLL path into the runtime record held by reference, so the caller's
    /// `runtimeInfo` sees the new `PythonDllPath` whether the record is a class or a struct.
    /// Control then moves unconditionally to step 721.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo RuntimeProbeSetDllPath(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref object lockObject, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string dllPath, ref string sysPath, ref Exception caughtException, ref string message, string executable, bool firstOption, bool secondOption)
    {
      runtimeInfo.PythonDllPath = dllPath;
      state = 721;
      return default;
    }

    /// <summary>
    /// Tests the static `pyRuntimeInfo`, which every component instance shares. A runtime that is
    /// already known leads to step 385, a null one to 386. The process, task and output locals pass
    /// through untouched.
    /// </summary>
    private static string ProcessRunCheckRuntime(ref int state, ref int exitCode, ref int jumpTarget, ref object lockObject, ref string fileName, ref Process process, ref Process secondProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
    {
      state = (pyRuntimeInfo != null) ? 385 : 386;
      return default;
    }

    /// <summary>
    /// Advances the non-generic module enumerator. When another element exists the flow goes to
    /// step 346, where `Current` can be read; once the enumerator is exhausted it goes to 373.
    /// </summary>
    private static bool ModuleScanMoveNext(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref string moduleName, ref string modulePath, ref HashSet<string> modules, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref object fourthObject, ref IEnumerator moduleEnumerator, ref object fifthObject, ref IEnumerator innerEnumerator, ref object sixthObject, ref string name, ref IDisposable disposable, ref int count, ref string entry, ref bool flag, ref string result, CodeIDEPythonComponent component)
    {
      state = moduleEnumerator.MoveNext() ? 346 : 373;
      return default;
    }

    /// <summary>
    /// Leaves the path-search sequence with exit code 6 and sets the resume point to 689. These are
    /// the same two values that `PathSearchLeaveSecond` writes.
    /// </summary>
    private static List<string> PathSearchLeaveFirst(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<string> paths, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string current, ref string directory, ref string candidate)
    {
      exitCode = 6;
      jumpTarget = 689;
      return default;
    }

    /// <summary>
    /// Increments `index` before comparing it, so the comparison is made against the next position.
    /// For example, with `count` 3 an index of 1 becomes 2 and goes on to step 552, while an index
    /// of 2 becomes 3 and goes to 563. With `count` 0 the comparison always fails, because an
    /// unsigned index is never below zero.
    /// </summary>
    private static string PointerScanAdvanceIndex(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref uint count, ref uint index, ref nint pointer, ref string value, ref string text, ref object lockObject, ref string result)
    {
      index = index + 1u;
      state = (index < count) ? 552 : 563;
      return default;
    }

    /// <summary>
    /// Unconditional jump to step 678 with no other effect.
    /// </summary>
    private static List<string> PathSearchGoTo(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<string> paths, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string current, ref string directory, ref string candidate)
    {
      state = 678;
      return default;
    }

    /// <summary>
    /// Reports exit code 4 and leaves `jumpTarget` unchanged.
    /// </summary>
    private static List<TemplateEntry> TemplateScanExitFour(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<TemplateEntry> items, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref IEnumerator lineEnumerator, ref object fourthObject, ref object fifthObject, ref string pattern, ref Dictionary<string, (string, string)> entries, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object sixthObject, ref string name, ref string label, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object seventhObject, ref object eighthObject, ref object ninthObject, ref object tenthObject, ref List<string> extraNames, ref object eleventhObject, ref object twelfthObject, ref IEnumerator itemEnumerator, ref object currentItem, ref int itemIndex, ref string itemText, ref bool itemFlag, ref string itemName, CodeIDEPythonComponent component)
    {
      exitCode = 4;
      return default;
    }

    /// <summary>
    /// Leaves the archive-read sequence with exit code 6 and resume point 449. Reader, document and
    /// Python locals are not touched.
    /// </summary>
    private static bool ReadArchiveLeave(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.IsSubclassOfIgnoreReturn settings, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception caughtException, CodeIDEPythonComponent component, GH_IReader reader)
    {
      exitCode = 6;
      jumpTarget = 449;
      return default;
    }

    /// <summary>
    /// The `as` cast yields null rather than throwing when the enumerator does not implement
    /// `IDisposable`. Enumerators with nothing to dispose are therefore routed by the branch, to
    /// step 78, instead of by an exception; a disposable one goes to step 77.
    /// </summary>
    private static List<TemplateEntry> TemplateScanCheckDisposable(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<TemplateEntry> items, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref IEnumerator lineEnumerator, ref object fourthObject, ref object fifthObject, ref string pattern, ref Dictionary<string, (string, string)> entries, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object sixthObject, ref string name, ref string label, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object seventhObject, ref object eighthObject, ref object ninthObject, ref object tenthObject, ref List<string> extraNames, ref object eleventhObject, ref object twelfthObject, ref IEnumerator itemEnumerator, ref object currentItem, ref int itemIndex, ref string itemText, ref bool itemFlag, ref string itemName, CodeIDEPythonComponent component)
    {
      disposable = matchEnumerator as IDisposable;
      state = (disposable != null) ? 77 : 78;
      return default;
    }

    /// <summary>
    /// Only `second` is inspected here. Null, empty and whitespace-only text such as "  " all count
    /// as blank and go to step 748; any other text goes to 749. `first` and `comparison` are left
    /// for later steps.
    /// </summary>
    private static bool CompareCheckBlank(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref StringComparison comparison, ref bool result, string first, string second)
    {
      state = string.IsNullOrWhiteSpace(second) ? 748 : 749;
      return default;
    }

    /// <summary>
    /// Unconditional jump to step 372 within the module scan.
    /// </summary>
    private static bool ModuleScanGoTo(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref string moduleName, ref string modulePath, ref HashSet<string> modules, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref object fourthObject, ref IEnumerator moduleEnumerator, ref object fifthObject, ref IEnumerator innerEnumerator, ref object sixthObject, ref string name, ref IDisposable disposable, ref int count, ref string entry, ref bool flag, ref string result, CodeIDEPythonComponent component)
    {
      state = 372;
      return default;
    }

    /// <summary>
    /// Unconditional jump to step 178 within the template scan.
    /// </summary>
    private static List<TemplateEntry> TemplateScanGoTo(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<TemplateEntry> items, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref IEnumerator lineEnumerator, ref object fourthObject, ref object fifthObject, ref string pattern, ref Dictionary<string, (string, string)> entries, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object sixthObject, ref string name, ref string label, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object seventhObject, ref object eighthObject, ref object ninthObject, ref object tenthObject, ref List<string> extraNames, ref object eleventhObject, ref object twelfthObject, ref IEnumerator itemEnumerator, ref object currentItem, ref int itemIndex, ref string itemText, ref bool itemFlag, ref string itemName, CodeIDEPythonComponent component)
    {
      state = 178;
      return default;
    }

    /// <summary>
    /// Reports exit code 0; the `process` argument is neither read nor disposed in this step.
    /// </summary>
    private static void ProcessExit(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, Process process)
    {
      exitCode = 0;
    }

    /// <summary>
    /// A new closure object is created on every call, so the `settings` it captures belong to this
    /// call alone and are not shared with earlier menu builds. The runtime list comes from the
    /// component instance. An empty list sends control to step 534; one or more runtimes send it to
    /// 535.
    /// </summary>
    private static CodeIDEPythonComponent.fVersionedIsBrowserDisplay RuntimeMenuCollectRuntimes(ref int state, ref int exitCode, ref int jumpTarget, ref CodeIDEPythonComponent.getIsReEntrantNoCodeDownload closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object lockObject, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo current, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler builder, ref string message, ref DefaultInterpolatedStringHandler secondBuilder, CodeIDEPythonComponent.IsSubclassOfIgnoreReturn settings, CodeIDEPythonComponent component)
    {
      closure = new CodeIDEPythonComponent.getIsReEntrantNoCodeDownload();
      closure.AssemblyReferenceEntryAptca = settings;
      runtimes = component.ThreadTransferSendObjgetFormatJapaneseFirstYearAsANumber();
      state = (runtimes.Count == 0) ? 534 : 535;
      return default;
    }

    /// <summary>
    /// `Marshal.PtrToStringAnsi` copies a null-terminated ANSI string out of unmanaged memory at
    /// `pointer`, and a zero pointer yields null. Null and empty results both go to step 561, which
    /// skips the value; real text goes to 554.
    /// </summary>
    private static string PointerScanReadString(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref uint count, ref uint index, ref nint pointer, ref string value, ref string text, ref object lockObject, ref string result)
    {
      value = Marshal.PtrToStringAnsi(pointer);
      state = string.IsNullOrEmpty(value) ? 561 : 554;
      return default;
    }

    /// <summary>
    /// Reads the home directory from the static `EncodingCharBufferCalendarType` rather than from
    /// `runtime`. Null or empty selects step 549 and any other text selects 550. Neither `flag` nor
    /// `runtime` is used in this step.
    /// </summary>
    private static void RuntimeHomeLookup(ref int state, ref int exitCode, ref int jumpTarget, ref string pythonHome, bool flag, CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
      pythonHome = EncodingCharBufferCalendarType();
      state = string.IsNullOrEmpty(pythonHome) ? 549 : 550;
    }

    /// <summary>
    /// `Task.Run` queues the component's instance method on the thread pool, so it may still be
    /// running when this step returns. The task is kept both in the static field, which all
    /// component instances share, and in the caller's `task` local. The step then exits with code 5
    /// and resume point 499.
    /// </summary>
    private static Task StartBackgroundTask(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref object lockObject, ref bool started, ref Task task, CodeIDEPythonComponent component)
    {
      getReferenceIdentitySHACryptoServiceProvider = Task.Run(new Action(component.IIDIEnumSTORECATEGORYINSTANCEGetString));
      task = getReferenceIdentitySHACryptoServiceProvider;
      exitCode = 5;
      jumpTarget = 499;
      return default;
    }

    /// <summary>
    /// Leaves the path search with exit code 6 but resumes at 683, unlike the two sibling leave
    /// steps, which resume at 689.
    /// </summary>
    private static List<string> PathSearchLeaveThird(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<string> paths, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string current, ref string directory, ref string candidate)
    {
      exitCode = 6;
      jumpTarget = 683;
      return default;
    }

    /// <summary>
    /// The call on the component's `TemplatesDateSeparator` runs first, and only afterwards does
    /// the step exit with code 6 and resume point 461. Whatever that call changes is therefore
    /// already done when the exit is handled.
    /// </summary>
    private static bool ReadArchiveRefreshTemplates(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.IsSubclassOfIgnoreReturn settings, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception caughtException, CodeIDEPythonComponent component, GH_IReader reader)
    {
      component.UnmanagedBitRole(component.TemplatesDateSeparator);
      exitCode = 6;
      jumpTarget = 461;
      return default;
    }

    /// <summary>
    /// `Current` is copied into `currentItem` before branching, so later steps can use the element
    /// without touching the enumerator again. This is valid only after a `MoveNext` that returned
    /// true. The branch then tests the static `getLoaderExceptionsBinaryObjectWithMap`: null goes
    /// to step 168, otherwise 169.
    /// </summary>
    private static List<TemplateEntry> TemplateScanTakeCurrent(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<TemplateEntry> items, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref IEnumerator lineEnumerator, ref object fourthObject, ref object fifthObject, ref string pattern, ref Dictionary<string, (string, string)> entries, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object sixthObject, ref string name, ref string label, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object seventhObject, ref object eighthObject, ref object ninthObject, ref object tenthObject, ref List<string> extraNames, ref object eleventhObject, ref object twelfthObject, ref IEnumerator itemEnumerator, ref object currentItem, ref int itemIndex, ref string itemText, ref bool itemFlag, ref string itemName, CodeIDEPythonComponent component)
    {
      currentItem = itemEnumerator.Current;
      state = (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.getLoaderExceptionsBinaryObjectWithMap == null) ? 168 : 169;
      return default;
    }

    /// <summary>
    /// A zero-length character array becomes both the `lockObject` reference and the source of
    /// `message`, so `message` is reset to an empty string before control moves to step 708.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo RuntimeProbeClearMessage(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref object lockObject, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string dllPath, ref string sysPath, ref Exception caughtException, ref string message, string executable, bool firstOption, bool secondOption)
    {
      char[] characters = new char[0];
      lockObject = characters;
      message = new string(characters);
      state = 708;
      return default;
    }

    /// <summary>
    /// Reads `SysPath` through the static `pyRuntimeInfo`, so that field must already be set or the
    /// access throws. A missing or empty search path goes to step 517 and a present one goes to
    /// 516.
    /// </summary>
    private static void CheckSysPath(ref int state, ref int exitCode, ref int jumpTarget, ref CodeIDEPythonComponent.fVersionedIsBrowserDisplay display, ref object lockObject, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
    {
      state = string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 517 : 516;
    }

    /// <summary>
    /// Leaves with exit code 3 and resume point 183 in the template scan.
    /// </summary>
    private static List<TemplateEntry> TemplateScanExitThree(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<TemplateEntry> items, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref IEnumerator lineEnumerator, ref object fourthObject, ref object fifthObject, ref string pattern, ref Dictionary<string, (string, string)> entries, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object sixthObject, ref string name, ref string label, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object seventhObject, ref object eighthObject, ref object ninthObject, ref object tenthObject, ref List<string> extraNames, ref object eleventhObject, ref object twelfthObject, ref IEnumerator itemEnumerator, ref object currentItem, ref int itemIndex, ref string itemText, ref bool itemFlag, ref string itemName, CodeIDEPythonComponent component)
    {
      exitCode = 3;
      jumpTarget = 183;
      return default;
    }

    /// <summary>
    /// Bounds check for walking `names` by position. With two names, indices 0 and 1 continue to
    /// step 184 and index 2 goes to 189; an empty list goes to 189 at once.
    /// </summary>
    private static List<TemplateEntry> TemplateScanCheckIndex(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<TemplateEntry> items, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref IEnumerator lineEnumerator, ref object fourthObject, ref object fifthObject, ref string pattern, ref Dictionary<string, (string, string)> entries, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object sixthObject, ref string name, ref string label, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object seventhObject, ref object eighthObject, ref object ninthObject, ref object tenthObject, ref List<string> extraNames, ref object eleventhObject, ref object twelfthObject, ref IEnumerator itemEnumerator, ref object currentItem, ref int itemIndex, ref string itemText, ref bool itemFlag, ref string itemName, CodeIDEPythonComponent component)
    {
      state = (itemIndex < names.Count) ? 184 : 189;
      return default;
    }

    /// <summary>
    /// Disposing the `Py.GILState` releases the Python global interpreter lock taken earlier in the
    /// solve. With CPython's GIL-state API, this release belongs on the thread that acquired it.
    /// The step then reports exit code 1.
    /// </summary>
    private static void SolveReleaseGil(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref object lockObject, ref List<TemplateEntry> outputs, ref List<TemplateEntry> results, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gilState, ref List<PyObject> pyObjects, ref PyDict locals, ref int outputIndex, ref bool hasOutput, ref PyTuple argumentTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleLength, ref PyObject item, ref PythonException pythonException, ref Exception caughtException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      ((IDisposable)gilState).Dispose();
      exitCode = 1;
    }

    /// <summary>
    /// Each match gives a key from group 1 and a pair of values from groups 2 and 3. The indexer
    /// assignment overwrites instead of throwing on a repeated key, so if two lines both define key
    /// "a", the later pair replaces the earlier one. The step also advances the enumerator: control
    /// returns to step 73 while matches remain and goes to 75 when they run out.
    /// </summary>
    private static List<TemplateEntry> TemplateScanStoreMatch(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<TemplateEntry> items, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref IEnumerator lineEnumerator, ref object fourthObject, ref object fifthObject, ref string pattern, ref Dictionary<string, (string, string)> entries, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object sixthObject, ref string name, ref string label, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object seventhObject, ref object eighthObject, ref object ninthObject, ref object tenthObject, ref List<string> extraNames, ref object eleventhObject, ref object twelfthObject, ref IEnumerator itemEnumerator, ref object currentItem, ref int itemIndex, ref string itemText, ref bool itemFlag, ref string itemName, CodeIDEPythonComponent component)
    {
      Match currentMatch = (Match)matchEnumerator.Current;
      key = currentMatch.Groups[1].Value;
      firstValue = currentMatch.Groups[2].Value;
      secondValue = currentMatch.Groups[3].Value;
      entries[key] = (firstValue, secondValue);
      state = matchEnumerator.MoveNext() ? 73 : 75;
      return default;
    }

    /// <summary>
    /// `HashSet.Add` returns false for an item that is already present, and that result is
    /// discarded here, so duplicates are dropped silently. The exit code is 0 either way, and
    /// `index` is unused.
    /// </summary>
    private static void AddToSetAndExit(ref int state, ref int exitCode, ref int jumpTarget, ref int index, ref string item, HashSet<string> set)
    {
      set.Add(item);
      exitCode = 0;
    }

    /// <summary>
    /// Same exit code 6 and resume point 689 as `PathSearchLeaveFirst`.
    /// </summary>
    private static List<string> PathSearchLeaveSecond(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<string> paths, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string current, ref string directory, ref string candidate)
    {
      exitCode = 6;
      jumpTarget = 689;
      return default;
    }

    /// <summary>
    /// Exits the output-setting sequence with code 4 and resume point 320. No conversion or
    /// data-access call happens in this step.
    /// </summary>
    private static void SetOutputExit(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<PyObject> pyItems, ref List<object> values, ref Type valueType, ref List<object> convertedValues, ref List<PyObject>.Enumerator pyItemEnumerator, ref object lockObject, ref object converted, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
    {
      exitCode = 4;
      jumpTarget = 320;
    }

    /// <summary>
    /// Tests the static `GetFilterMaxDefined`: null goes to step 123 and anything else to 124. Only
    /// `state` changes.
    /// </summary>
    private static List<TemplateEntry> TemplateScanCheckSecondCache(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref List<TemplateEntry> items, ref string text, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gilState, ref object firstObject, ref object secondObject, ref object thirdObject, ref IEnumerator lineEnumerator, ref object fourthObject, ref object fifthObject, ref string pattern, ref Dictionary<string, (string, string)> entries, ref Regex regex, ref IEnumerator matchEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int firstIndex, ref int secondIndex, ref int thirdIndex, ref int fourthIndex, ref object sixthObject, ref string name, ref string label, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object seventhObject, ref object eighthObject, ref object ninthObject, ref object tenthObject, ref List<string> extraNames, ref object eleventhObject, ref object twelfthObject, ref IEnumerator itemEnumerator, ref object currentItem, ref int itemIndex, ref string itemText, ref bool itemFlag, ref string itemName, CodeIDEPythonComponent component)
    {
      state = (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.GetFilterMaxDefined == null) ? 123 : 124;
      return default;
    }

    /// <summary>
    /// `List&lt;T&gt;.Enumerator` is a struct, so it is stored through `ref`. Steps that later call
    /// `MoveNext` then advance this same enumerator rather than a copy, which would lose its
    /// position. Modifying `runtimes` after this point makes that enumerator throw on its next
    /// advance. Control then moves to step 44.
    /// </summary>
    private static void RuntimeMenuStartEnumeration(ref int state, ref int exitCode, ref int jumpTarget, Exception exception, ref object lockObject, ref System.Windows.Forms.ToolStripMenuItem rootItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem runtimeItem, ref System.Windows.Forms.ToolStripMenuItem refreshItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.setPublicKeyElementDecl closure, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown dropDown)
    {
      runtimeEnumerator = runtimes.GetEnumerator();
      state = 44;
    }
  }
}
