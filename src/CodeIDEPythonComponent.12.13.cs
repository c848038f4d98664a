/*
 * Each method here is one step of a larger operation on CodeIDEPythonComponent. The operations
 * include checking Python runtime versions, walking up directories while searching for a library,
 * reading process output, loading stored data, running Python code and moving values between
 * inputs, results and outputs. Every step takes its working variables by ref, so a value one step
 * writes (a parsed Version, an index, a directory, a flag) is what the next step reads. A step
 * either writes the next step number into state, often as a 0/1 branch mapped onto a base number,
 * or writes exitKind and sometimes exitState. Component fields are shared too: StoreCodeStep
 * writes TryEnqueueFRestricted, and ApplyStoredCodeStep later passes that field on, so the store
 * must run first.
 */
using System;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;
using NuGet.Versioning;
using Python.Runtime;

using Rhino;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Parses runtime.PythonVersion into the shared version variable and picks the next step from
    /// the result; the parsed Version is kept for later steps rather than returned.
    /// </summary>
    private static bool CheckRuntimeVersionStep(ref int state, ref int exitKind, ref int exitState, ref object boxed, ref Version version, ref Version minimumVersion, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
      int branch;
      // Version.TryParse writes null into version on failure, so later steps reading version must
      // only be reached through the success branch.
      if (Version.TryParse(runtime.PythonVersion, out version))
        branch = 0;
      else
      {
        // Taken for any text TryParse rejects, including null or a single component such as "3".
        branch = 1;
      }
      // A stride of 2 skips a number: success gives 0*2+766 = 766, failure gives 1*2+766 = 768.
      state = branch * 2 + 766;
      // The bool return carries no meaning; the outcome lives in state and version.
      return default(bool);
    }

    /// <summary>
    /// Drops the component's references to three objects by setting the fields to null, then
    /// reports exitKind 0; the gil and error parameters are not used.
    /// </summary>
    private static void ReleasePythonObjectsStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
    {
      // Nulling a field only removes this component's reference; any later step that reads these
      // fields must expect null.
      component.numberOfElementsWaitHandleExtensions = null;
      component.ExplicitThisDigitValues = null;
      component.mhandleStaticArrayInitTypeSize = null;
      exitKind = 0;
    }

    /// <summary>
    /// Leaves the library search with exitKind 4 and exitState 659 and does not touch result.
    /// StoreLibraryNameStep uses 660 after copying libName, so the two exits differ by whether a
    /// name was stored.
    /// </summary>
    private static string FindLibraryLeaveStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<string> candidates, ref string root, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref IEnumerator<string> fileEnumerator, ref string libName, ref string result)
    {
      exitKind = 4;
      exitState = 659;
      return default(string);
    }

    /// <summary>
    /// Records the matched version text as the found result, then leaves with exitKind 6 and
    /// exitState 683.
    /// </summary>
    private static string StoreVersionCandidateStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matches, ref string output, ref string errorOutput, ref string line, ref string candidate, ref string found, ref string version, ref IDisposable disposable)
    {
      // Copied through a local so found receives the version string as it is at this moment, even
      // if version is reassigned later.
      string current = version;
      found = current;
      exitKind = 6;
      exitState = 683;
      return default(string);
    }

    /// <summary>
    /// Starts choosing a Python runtime. It builds a fresh selection object, attaches the request
    /// to it, loads the full runtime list from the component, and branches on whether that list is
    /// empty.
    /// </summary>
    private static CodeIDEPythonComponent.GetEnvironmentVariableITypeLibExporterNotifySink BeginRuntimeSelectionStep(ref int state, ref int exitKind, ref int exitState, ref CodeIDEPythonComponent.permissionSetIDStrongNameSignatureVerificationEx selection, ref List<CodeIDEPythonComponent.PyRuntimeInfo> allRuntimes, ref object boxed, ref CodeIDEPythonComponent.PyRuntimeInfo best, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler builder, ref string message, ref DefaultInterpolatedStringHandler detailBuilder, CodeIDEPythonComponent.UNKNOWNsetCapacity request, CodeIDEPythonComponent component)
    {
      // A new selection object is created on every call, so no choice carries over from an earlier
      // selection.
      CodeIDEPythonComponent.permissionSetIDStrongNameSignatureVerificationEx created = new CodeIDEPythonComponent.permissionSetIDStrongNameSignatureVerificationEx();
      selection = created;
      // The request is stored on the selection before any runtime is examined, so later steps can
      // compare candidates against it.
      selection.NameClaimTypeTryAdd = request;
      // The list comes from the component and is kept in allRuntimes so the candidate steps can
      // iterate the same list.
      List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes = component.SequencePointCountDriveFormat();
      allRuntimes = runtimes;
      int branch;
      // An empty list gives state 569, and any runtimes give 570 (branch*1 + 569).
      if (allRuntimes.Count == 0)
        branch = 0;
      else
      {
        branch = 1;
      }
      state = branch * 1 + 569;
      return default(CodeIDEPythonComponent.GetEnvironmentVariableITypeLibExporterNotifySink);
    }

    /// <summary>
    /// Leaves the read operation with exitKind 3 and exitState 494; ApplyStoredCodeStep uses
    /// exitKind 3 with exitState 496, so the state number distinguishes the two exits.
    /// </summary>
    private static bool ReadLeaveStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.UNKNOWNsetCapacity runtime, ref Version version, ref int length, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
    {
      exitKind = 3;
      exitState = 494;
      return default(bool);
    }

    /// <summary>
    /// Returns the line that was read by copying it into result, then reports exitKind 4 with
    /// exitState 601; the returned string itself is a default and not the line.
    /// </summary>
    private static string ReturnReadLineStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref uint mode, ref uint charsRead, ref nint handle, ref string line, ref string text, ref object boxed, ref string result)
    {
      string current = line;
      result = current;
      exitKind = 4;
      exitState = 601;
      return default(string);
    }

    /// <summary>
    /// Sends control unconditionally to step 264.
    /// </summary>
    private static void SolveContinueStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref object boxed, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object target, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      state = 264;
    }

    /// <summary>
    /// Moves one directory up and decides whether the upward search can continue.
    /// </summary>
    private static string MoveToParentDirectoryStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<string> candidates, ref string root, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref IEnumerator<string> fileEnumerator, ref string libName, ref string result)
    {
      // Path.GetDirectoryName strips the last segment: "/opt/py/lib" becomes "/opt/py". For a root
      // path it returns null.
      string parent = Path.GetDirectoryName(directory);
      directory = parent;
      // A parent that still exists gives 0*1+625 = 625. Reaching the root (null or empty) gives
      // 626, which stops the climb instead of looping on the same directory.
      int next = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 625;
      state = next;
      return default(string);
    }

    /// <summary>
    /// Descends one level in an exception chain toward the innermost cause. The inner parameter
    /// must already have a non-null InnerException when this is called; otherwise inner becomes
    /// null and the check on the next line throws.
    /// </summary>
    private static void UnwrapInnerExceptionStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref Task initTask, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
    {
      // The reassignment happens before the test, so the test looks at the new exception's own
      // InnerException.
      Exception unwrapped = inner.InnerException;
      inner = unwrapped;
      int branch;
      // For A wrapping B wrapping C with inner = A: inner becomes B, B still wraps C, so branch is
      // 1. On the next pass inner becomes C, which wraps nothing, so branch is 0.
      if (inner.InnerException == null)
        branch = 0;
      else
      {
        branch = 1;
      }
      // A negative stride gives 0*-2+219 = 219 at the innermost exception and 1*-2+219 = 217 while
      // another level remains.
      state = branch * -2 + 219;
    }

    /// <summary>
    /// Leaves the execute operation with exitKind 5 and exitState 150; result is left as it is and
    /// the return value is a default.
    /// </summary>
    private static List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ExecuteLeaveStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> result, ref string code, ref string[] lines, ref object boxed, ref string localsName, ref Py.GILState gil, ref object host, ref object scope, ref object dict, ref IEnumerator dictEnumerator, ref object pair, ref object pairValue, ref string key, ref Dictionary<string, (string Original, string Sanitized)> replacements, ref Regex identifierPattern, ref IEnumerator matchEnumerator, ref string original, ref string sanitized, ref string sanitizedCode, ref IDisposable disposable, ref Dictionary<string, (string Original, string Sanitized)> renamed, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int start, ref int end, ref int offset, ref object item, ref string name, ref string typeName, ref bool isList, ref string text, ref string display, ref List<string> names, ref object module, ref object attribute, ref object output, ref object outputValue, ref List<string> outputLines, ref object listValue, ref object element, ref IEnumerator listEnumerator, ref object entry, ref int count, ref string label, ref bool found, ref string message, CodeIDEPythonComponent component)
    {
      exitKind = 5;
      exitState = 150;
      return default(List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
    }

    /// <summary>
    /// Sends control unconditionally to step 462.
    /// </summary>
    private static void InitializeScopeContinueStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref string code, ref string name, ref Py.GILState gil, ref object boxed, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent component)
    {
      state = 462;
    }

    /// <summary>
    /// Copies the found library name into result and leaves with exitKind 4 and exitState 660, one
    /// above the 659 used by FindLibraryLeaveStep.
    /// </summary>
    private static string StoreLibraryNameStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<string> candidates, ref string root, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref IEnumerator<string> fileEnumerator, ref string libName, ref string result)
    {
      string current = libName;
      result = current;
      exitKind = 4;
      exitState = 660;
      return default(string);
    }

    /// <summary>
    /// Leaves the preview drawing with exitKind 3 and, unlike most leave steps, does not write
    /// exitState, so exitState keeps whatever value it already had.
    /// </summary>
    private static bool DrawPreviewLeaveStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref Py.GILState gil, ref PyObject pyPreview, ref PyObject drawMethod, ref bool handled, CodeIDEPythonComponent component, PyObject previewObject, IGH_PreviewArgs args)
    {
      exitKind = 3;
      return default(bool);
    }

    /// <summary>
    /// Sends control unconditionally to step 191.
    /// </summary>
    private static List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ExecuteContinueStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> result, ref string code, ref string[] lines, ref object boxed, ref string localsName, ref Py.GILState gil, ref object host, ref object scope, ref object dict, ref IEnumerator dictEnumerator, ref object pair, ref object pairValue, ref string key, ref Dictionary<string, (string Original, string Sanitized)> replacements, ref Regex identifierPattern, ref IEnumerator matchEnumerator, ref string original, ref string sanitized, ref string sanitizedCode, ref IDisposable disposable, ref Dictionary<string, (string Original, string Sanitized)> renamed, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int start, ref int end, ref int offset, ref object item, ref string name, ref string typeName, ref bool isList, ref string text, ref string display, ref List<string> names, ref object module, ref object attribute, ref object output, ref object outputValue, ref List<string> outputLines, ref object listValue, ref object element, ref IEnumerator listEnumerator, ref object entry, ref int count, ref string label, ref bool found, ref string message, CodeIDEPythonComponent component)
    {
      state = 191;
      return default(List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
    }

    /// <summary>
    /// Ends the attribute lookup with exitKind 0 and returns null; the attribute ref is left
    /// unchanged, so any value already stored there survives.
    /// </summary>
    private static PyObject GetModuleAttributeExitStep(ref int state, ref int exitKind, ref int exitState, ref PyObject attribute, PyModule module, string name)
    {
      exitKind = 0;
      return null;
    }

    /// <summary>
    /// One of the few steps whose return value is real: it hands back the shared initTask as the
    /// method result, with exitKind 0.
    /// </summary>
    private static Task ReturnInitializationTaskStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref object boxed, ref bool started, ref Task initTask, CodeIDEPythonComponent component)
    {
      Task current = initTask;
      exitKind = 0;
      return current;
    }

    /// <summary>
    /// Checks the component's getModuleHandleOutAttribute name: a null or empty name gives 1*1+200
    /// = 201, and any other name gives 200.
    /// </summary>
    private static List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> CheckModuleNameStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> result, ref string code, ref string[] lines, ref object boxed, ref string localsName, ref Py.GILState gil, ref object host, ref object scope, ref object dict, ref IEnumerator dictEnumerator, ref object pair, ref object pairValue, ref string key, ref Dictionary<string, (string Original, string Sanitized)> replacements, ref Regex identifierPattern, ref IEnumerator matchEnumerator, ref string original, ref string sanitized, ref string sanitizedCode, ref IDisposable disposable, ref Dictionary<string, (string Original, string Sanitized)> renamed, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int start, ref int end, ref int offset, ref object item, ref string name, ref string typeName, ref bool isList, ref string text, ref string display, ref List<string> names, ref object module, ref object attribute, ref object output, ref object outputValue, ref List<string> outputLines, ref object listValue, ref object element, ref IEnumerator listEnumerator, ref object entry, ref int count, ref string label, ref bool found, ref string message, CodeIDEPythonComponent component)
    {
      int next = (string.IsNullOrEmpty(component.getModuleHandleOutAttribute) ? 1 : 0) * 1 + 200;
      state = next;
      return default(List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
    }

    /// <summary>
    /// Parses the stored runtime's PythonVersion into version while reading saved data. Success
    /// gives 476 and failure gives 477, a stride of 1 unlike the stride of 2 in
    /// CheckRuntimeVersionStep.
    /// </summary>
    private static bool ParseStoredVersionStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.UNKNOWNsetCapacity runtime, ref Version version, ref int length, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
    {
      int branch;
      // On failure version is set to null, so the step reached through 477 must not rely on
      // version.
      if (Version.TryParse(runtime.PythonVersion, out version))
        branch = 0;
      else
      {
        branch = 1;
      }
      state = branch * 1 + 476;
      return default(bool);
    }

    /// <summary>
    /// Raises the changed flag and continues at step 87.
    /// </summary>
    private static List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> MarkChangedStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> result, ref string code, ref string[] lines, ref object boxed, ref string localsName, ref Py.GILState gil, ref object host, ref object scope, ref object dict, ref IEnumerator dictEnumerator, ref object pair, ref object pairValue, ref string key, ref Dictionary<string, (string Original, string Sanitized)> replacements, ref Regex identifierPattern, ref IEnumerator matchEnumerator, ref string original, ref string sanitized, ref string sanitizedCode, ref IDisposable disposable, ref Dictionary<string, (string Original, string Sanitized)> renamed, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int start, ref int end, ref int offset, ref object item, ref string name, ref string typeName, ref bool isList, ref string text, ref string display, ref List<string> names, ref object module, ref object attribute, ref object output, ref object outputValue, ref List<string> outputLines, ref object listValue, ref object element, ref IEnumerator listEnumerator, ref object entry, ref int count, ref string label, ref bool found, ref string message, CodeIDEPythonComponent component)
    {
      // The flag is only ever set to true here; nothing in this step clears it, so once set it
      // stays set for the rest of the run.
      bool flag = true;
      changed = flag;
      state = 87;
      return default(List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
    }

    /// <summary>
    /// Ends adding a path with exitKind 0; index, path and the seen set are not modified.
    /// </summary>
    private static void AddPathExitStep(ref int state, ref int exitKind, ref int exitState, ref int index, ref string path, HashSet<string> seen)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Leaves initialisation with exitKind 4 and exitState 220.
    /// </summary>
    private static void InitializeLeaveStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref Task initTask, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
    {
      exitKind = 4;
      exitState = 220;
    }

    /// <summary>
    /// Disposes the process used for version detection and reports exitKind 4 without setting
    /// exitState. The process variable must be non-null here, or the Dispose call throws.
    /// </summary>
    private static string DisposeProcessStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matches, ref string output, ref string errorOutput, ref string found, ref IDisposable disposable)
    {
      ((IDisposable)process).Dispose();
      exitKind = 4;
      return default(string);
    }

    /// <summary>
    /// Advances to the next item of the Python result tuple.
    /// </summary>
    private static void NextResultStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref object boxed, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object target, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      // The index is raised before the comparison, so the test checks the position the next item
      // would use.
      int nextIndex = resultIndex + 1;
      resultIndex = nextIndex;
      // With resultCount 3: index 1 becomes 2, and 2 < 3 gives 1*-7+261 = 254. Index 2 becomes 3,
      // which fails the test and gives 261, ending the loop.
      int next = (resultIndex < resultCount ? 1 : 0) * -7 + 261;
      state = next;
    }

    /// <summary>
    /// Fetches the locals object from host by name through the Target delegate held in
    /// setPercentPositivePatternSectionID.GetInternalAppIdAllowThousands, then branches on whether
    /// another static holder exists yet.
    /// </summary>
    private static List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ReadLocalsStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> result, ref string code, ref string[] lines, ref object boxed, ref string localsName, ref Py.GILState gil, ref object host, ref object scope, ref object dict, ref IEnumerator dictEnumerator, ref object pair, ref object pairValue, ref string key, ref Dictionary<string, (string Original, string Sanitized)> replacements, ref Regex identifierPattern, ref IEnumerator matchEnumerator, ref string original, ref string sanitized, ref string sanitizedCode, ref IDisposable disposable, ref Dictionary<string, (string Original, string Sanitized)> renamed, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int start, ref int end, ref int offset, ref object item, ref string name, ref string typeName, ref bool isList, ref string text, ref string display, ref List<string> names, ref object module, ref object attribute, ref object output, ref object outputValue, ref List<string> outputLines, ref object listValue, ref object element, ref IEnumerator listEnumerator, ref object entry, ref int count, ref string label, ref bool found, ref string message, CodeIDEPythonComponent component)
    {
      // The holder object is passed as the delegate's first argument ahead of host and localsName,
      // and the untyped result is kept in dict for the dictionary walk.
      object fetched = setPercentPositivePatternSectionID.GetInternalAppIdAllowThousands.Target(setPercentPositivePatternSectionID.GetInternalAppIdAllowThousands, host, localsName);
      dict = fetched;
      int branch;
      // A null pfnDeferredFillInGetBoolean gives state 60 and a present one gives 61, so the two
      // paths separate before the holder is used.
      if (setPercentPositivePatternSectionID.pfnDeferredFillInGetBoolean == null)
        branch = 0;
      else
      {
        branch = 1;
      }
      state = branch * 1 + 60;
      return default(List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
    }

    /// <summary>
    /// Sends control unconditionally to step 483.
    /// </summary>
    private static bool ReadContinueStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.UNKNOWNsetCapacity runtime, ref Version version, ref int length, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
    {
      state = 483;
      return default(bool);
    }

    /// <summary>
    /// Takes the current key/value pair from the locals enumeration, then branches on whether a
    /// static holder is present.
    /// </summary>
    private static List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ReadDictionaryEntryStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> result, ref string code, ref string[] lines, ref object boxed, ref string localsName, ref Py.GILState gil, ref object host, ref object scope, ref object dict, ref IEnumerator dictEnumerator, ref object pair, ref object pairValue, ref string key, ref Dictionary<string, (string Original, string Sanitized)> replacements, ref Regex identifierPattern, ref IEnumerator matchEnumerator, ref string original, ref string sanitized, ref string sanitizedCode, ref IDisposable disposable, ref Dictionary<string, (string Original, string Sanitized)> renamed, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int start, ref int end, ref int offset, ref object item, ref string name, ref string typeName, ref bool isList, ref string text, ref string display, ref List<string> names, ref object module, ref object attribute, ref object output, ref object outputValue, ref List<string> outputLines, ref object listValue, ref object element, ref IEnumerator listEnumerator, ref object entry, ref int count, ref string label, ref bool found, ref string message, CodeIDEPythonComponent component)
    {
      // Current is only valid after MoveNext has returned true, so this step must follow a
      // successful advance of dictEnumerator.
      object current = dictEnumerator.Current;
      pair = current;
      int branch;
      // A null LastSubNodeTypeApplicationBasePath gives state 64 and a present one gives 65.
      if (setPercentPositivePatternSectionID.LastSubNodeTypeApplicationBasePath == null)
        branch = 0;
      else
      {
        branch = 1;
      }
      state = branch * 1 + 64;
      return default(List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
    }

    /// <summary>
    /// Decides whether another input remains to be read from the data access.
    /// </summary>
    private static void CheckInputIndexStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref object boxed, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> inputs, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object target, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      // The bound is the count of component.FileSourceNameLocked. With Count 2: inputIndex 0 gives
      // 1*-12+238 = 226, and inputIndex 2 gives 238, ending the input loop.
      int next = (inputIndex < component.FileSourceNameLocked.Count ? 1 : 0) * -12 + 238;
      state = next;
    }

    /// <summary>
    /// Advances the search-path enumeration and branches on whether another path exists.
    /// </summary>
    private static List<string> NextSearchPathStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref object boxed, ref string root, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component)
    {
      // List<string>.Enumerator is a struct, so it is taken by ref; a copy would advance only
      // locally and the same path would repeat. A further path gives 731 and exhaustion gives 734.
      int next = (pathEnumerator.MoveNext() ? 1 : 0) * -3 + 734;
      state = next;
      return default(List<string>);
    }

    /// <summary>
    /// Ends the state clearing with exitKind 0; key, removed and value are left as they are.
    /// </summary>
    private static void ClearStateExitStep(ref int state, ref int exitKind, ref int exitState, ref string key, ref bool removed, ref string value, CodeIDEPythonComponent component)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Leaves version detection with exitKind 3 and exitState 617; found is not written here.
    /// </summary>
    private static string DetectVersionLeaveStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matches, ref string output, ref string errorOutput, ref string found, ref IDisposable disposable)
    {
      exitKind = 3;
      exitState = 617;
      return default(string);
    }

    /// <summary>
    /// Reads the output object from the Python module through the Target delegate in
    /// setPercentPositivePatternSectionID.getReflectedTypeUrlAttribute, then branches on whether
    /// another holder is ready.
    /// </summary>
    private static List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ReadModuleOutputStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> result, ref string code, ref string[] lines, ref object boxed, ref string localsName, ref Py.GILState gil, ref object host, ref object scope, ref object dict, ref IEnumerator dictEnumerator, ref object pair, ref object pairValue, ref string key, ref Dictionary<string, (string Original, string Sanitized)> replacements, ref Regex identifierPattern, ref IEnumerator matchEnumerator, ref string original, ref string sanitized, ref string sanitizedCode, ref IDisposable disposable, ref Dictionary<string, (string Original, string Sanitized)> renamed, ref bool changed, ref string[] codeLines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int start, ref int end, ref int offset, ref object item, ref string name, ref string typeName, ref bool isList, ref string text, ref string display, ref List<string> names, ref object module, ref object attribute, ref object output, ref object outputValue, ref List<string> outputLines, ref object listValue, ref object element, ref IEnumerator listEnumerator, ref object entry, ref int count, ref string label, ref bool found, ref string message, CodeIDEPythonComponent component)
    {
      // The holder is passed first and module second, and the untyped result goes into output for
      // the steps that turn it into output lines.
      object fetched = setPercentPositivePatternSectionID.getReflectedTypeUrlAttribute.Target(setPercentPositivePatternSectionID.getReflectedTypeUrlAttribute, module);
      output = fetched;
      int branch;
      // A null getActorCultureAwareRandomizedComparer gives state 130 and a present one gives 131.
      if (setPercentPositivePatternSectionID.getActorCultureAwareRandomizedComparer == null)
        branch = 0;
      else
      {
        branch = 1;
      }
      state = branch * 1 + 130;
      return default(List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
    }

    /// <summary>
    /// Hands the component's stored code to TaskSchedulerResetAbort, then leaves with exitKind 3
    /// and exitState 496.
    /// </summary>
    private static bool ApplyStoredCodeStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.UNKNOWNsetCapacity runtime, ref Version version, ref int length, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
    {
      // Reads TryEnqueueFRestricted as it is now, so StoreCodeStep or a load must have set it
      // first; otherwise the earlier value, possibly null, is passed on.
      component.TaskSchedulerResetAbort(component.TryEnqueueFRestricted);
      exitKind = 3;
      exitState = 496;
      return default(bool);
    }

    /// <summary>
    /// Saves the given code on the component and reports success with exitKind 0; the return value
    /// true is real here, unlike most steps.
    /// </summary>
    private static bool StoreCodeStep(ref int state, ref int exitKind, ref int exitState, Exception error, ref List<string> lines, ref object boxed, ref string line, ref bool succeeded, ref Exception caught, string code, CodeIDEPythonComponent component)
    {
      // Stored as is: null or empty code is kept without checking, and the previous code is
      // overwritten.
      component.TryEnqueueFRestricted = code;
      bool stored = true;
      exitKind = 0;
      return stored;
    }

    /// <summary>
    /// Holds what is known about one Python runtime; its PythonVersion text is what
    /// CheckRuntimeVersionStep parses.
    /// </summary>
    private class PyRuntimeInfo
    {
      /// <summary>
      /// Starts as an empty string rather than null, so code reading the property gets a string
      /// until something assigns null.
      /// </summary>
      public string PythonVersion { get; set; } = "";
    }
  }
}
