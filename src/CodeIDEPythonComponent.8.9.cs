/*
 * Static step methods of CodeIDEPythonComponent, each running one small piece of a larger routine:
 * a step receives that routine's locals by ref plus the component, does its work, and then either
 * writes the next step number into state or sets exitMode, sometimes with resumeState as well.
 * Branching steps compute the next number from a condition with arithmetic such as (flag ? 1 : 0)
 * * k + base, so a true test lands on base + k and a false one on base. The steps cover several
 * tasks: Python code completion through a dynamic member lookup, finding Python runtimes on disk
 * and in process output, reading saved component data, building a runtime menu, calling a Python
 * function with keyword arguments, taking the GIL and releasing held Python objects. Data passes
 * between steps only through the ref parameters, the component instance and static members of the
 * class.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Text.RegularExpressions;

using System.Text.Json;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Reads a member of target through a run-time-bound C# dynamic GetMember call and stores the
    /// value in memberValue. The member name is built from a five-character array that charBuffer
    /// also refers to. The call site is created on every call and kept in a static field. State
    /// moves to 161 when the static BeginFinallyBlockWindowClassfVersioned site already exists and
    /// to 160 when it is null. The list return value is always default.
    /// </summary>
    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ResolveMemberValueStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> results, ref string code, ref string[] lines, ref object charBuffer, ref string currentLine, ref Py.GILState gil, ref object module, ref object scriptObject, ref object completionList, ref IEnumerator itemEnumerator, ref object item, ref object itemType, ref string itemName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator signatureEnumerator, ref string signature, ref string description, ref string documentation, ref IDisposable scope, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] words, ref int wordIndex, ref string word, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object tempObject, ref string prefix, ref string suffix, ref bool isMember, ref string memberName, ref string typeName, ref List<string> names, ref object dirResult, ref object globalsObject, ref object localsObject, ref object builtinsObject, ref List<string> keywords, ref object target, ref object memberValue, ref IEnumerator memberEnumerator, ref object member, ref int count, ref string kind, ref bool isKeyword, ref string insertText, CodeIDEPythonComponent component)
    {
      char[] memberChars = new char[5];
      // charBuffer is pointed at the same array before it is filled, so the characters written
      // below are also visible through charBuffer.
      charBuffer = memberChars;
      // Each character is the XOR of two constants, and the resulting string is the member name
      // handed to the binder.
      memberChars[0] = (char)(132u ^ 242u);
      memberChars[1] = (char)(161u ^ 192u);
      memberChars[2] = (char)(146u ^ 254u);
      memberChars[3] = (char)(150u ^ 227u);
      memberChars[4] = (char)(102u ^ 3u);
      // GetMember with CSharpBinderFlags.None and one argument info without flags describes a
      // plain dynamic property or field read on a single receiver. typeof(CodeIDEPythonComponent)
      // is the context used for accessibility checks. Each call replaces the site held in the
      // static field.
      CodeIDEPythonComponent.EventFieldAttributeIsBrowserSave.MaxDefinedAceTypeCustomErrorsMode = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(memberChars), typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
      // Target is the site's cached delegate and takes the site itself followed by the receiver.
      // Binding is done at run time against the actual type of target, so a failed lookup shows up
      // as an exception thrown from this call.
      memberValue = CodeIDEPythonComponent.EventFieldAttributeIsBrowserSave.MaxDefinedAceTypeCustomErrorsMode.Target(CodeIDEPythonComponent.EventFieldAttributeIsBrowserSave.MaxDefinedAceTypeCustomErrorsMode, target);
      // Example: an existing BeginFinallyBlockWindowClassfVersioned site gives 1 * 1 + 160 = 161,
      // and a null one gives 160.
      state = (CodeIDEPythonComponent.EventFieldAttributeIsBrowserSave.BeginFinallyBlockWindowClassfVersioned != null ? 1 : 0) * 1 + 160;
      return default;
    }

    /// <summary>
    /// Tests whether primaryPath names an existing file: 29 when it does, 28 when it does not.
    /// File.Exists returns false instead of throwing for null, empty or malformed paths and for
    /// files the process cannot access, so all of those cases also lead to 28.
    /// </summary>
    private static void CheckPrimaryPathStep(ref int state, ref int exitMode, ref int resumeState, ref object tempObject, ref string root, ref string version, ref string folder, ref string fileName, ref string primaryPath, ref string altFolder, ref string altName, ref string altRoot, ref string secondaryPath, ref string userFolder, ref string programFolder, ref string localFolder, ref string appFolder, ref string result, ref DefaultInterpolatedStringHandler builder, ref string exeName, ref string dllName, ref string libName, string searchFolder, string requestedVersion, CodeIDEPythonComponent component)
    {
      state = (File.Exists(primaryPath) ? 1 : 0) * 1 + 28;
    }

    /// <summary>
    /// Asks CheckValueCreatePermissionAsReadOnly for a buffer of bufferSize and keeps the returned
    /// pointer in buffer, where later steps can reach it through the ref parameter.
    /// </summary>
    private static string AllocateBufferStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref uint requiredSize, ref uint bufferSize, ref IntPtr buffer, ref string result, ref string text, ref object lockObject, ref string value)
    {
      var allocated = CheckValueCreatePermissionAsReadOnly(bufferSize);
      buffer = allocated;
      // A zero pointer counts as failure: IntPtr.Zero gives 1 * 8 + 588 = 596, and any other
      // pointer gives 588.
      state = (buffer == IntPtr.Zero ? 1 : 0) * 8 + 588;
      return default;
    }

    /// <summary>
    /// Applies the same existence test to secondaryPath, landing on 33 when the file exists and on
    /// 32 otherwise; invalid or inaccessible paths also go to 32.
    /// </summary>
    private static void CheckSecondaryPathStep(ref int state, ref int exitMode, ref int resumeState, ref object tempObject, ref string root, ref string version, ref string folder, ref string fileName, ref string primaryPath, ref string altFolder, ref string altName, ref string altRoot, ref string secondaryPath, ref string userFolder, ref string programFolder, ref string localFolder, ref string appFolder, ref string result, ref DefaultInterpolatedStringHandler builder, ref string exeName, ref string dllName, ref string libName, string searchFolder, string requestedVersion, CodeIDEPythonComponent component)
    {
      state = (File.Exists(secondaryPath) ? 1 : 0) * 1 + 32;
    }

    /// <summary>
    /// Branches on whether a GIL state object has been stored: a null gil gives 198, and any stored
    /// state gives 197.
    /// </summary>
    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> CheckGilStateStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> results, ref string code, ref string[] lines, ref object charBuffer, ref string currentLine, ref Py.GILState gil, ref object module, ref object scriptObject, ref object completionList, ref IEnumerator itemEnumerator, ref object item, ref object itemType, ref string itemName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator signatureEnumerator, ref string signature, ref string description, ref string documentation, ref IDisposable scope, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] words, ref int wordIndex, ref string word, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object tempObject, ref string prefix, ref string suffix, ref bool isMember, ref string memberName, ref string typeName, ref List<string> names, ref object dirResult, ref object globalsObject, ref object localsObject, ref object builtinsObject, ref List<string> keywords, ref object target, ref object memberValue, ref IEnumerator memberEnumerator, ref object member, ref int count, ref string kind, ref bool isKeyword, ref string insertText, CodeIDEPythonComponent component)
    {
      state = (gil == null ? 1 : 0) * 1 + 197;
      return default;
    }

    /// <summary>
    /// Moves to 564 without reading or changing any local; AddRuntimeStep is where the path
    /// enumerator is advanced.
    /// </summary>
    private static List<PyRuntimeInfo> EnterRuntimeLoopStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string home, CodeIDEPythonComponent component)
    {
      state = 564;
      return default;
    }

    private static void WriteScriptStep(ref int state, ref int exitMode, ref int resumeState, ref object tempObject, CodeIDEPythonComponent component)
    {
      // The folder path and the identifier are both read from the component at the moment of
      // writing. state is not changed, and exitMode 0 ends the routine.
      component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
      exitMode = 0;
    }

    /// <summary>
    /// Passes reader to the base component's Read and returns its success flag with exitMode 0. A
    /// static method cannot use base, so the call goes through the instance helper ReadThroughBase.
    /// </summary>
    private static bool ReadBaseStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref object tempObject, ref byte[] data, ref REQUIRESNEWsetEnvoyInfo settings, ref Version version, ref int formatVersion, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string script, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
    {
      var success = component.ReadThroughBase(reader);
      exitMode = 0;
      return success;
    }

    /// <summary>
    /// Calls CodeIDEBaseComponent.Read directly, so any override of Read in this class is bypassed.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
      return base.Read(reader);
    }

    /// <summary>
    /// Copies PythonExe from the static pyRuntimeInfo into the static pyExePath and finishes with
    /// exitMode 0. pyRuntimeInfo must be non-null here, or this throws a NullReferenceException;
    /// CheckRuntimeInfoStep tests the same field for null.
    /// </summary>
    private static void AssignPythonExeStep(ref int state, ref int exitMode, ref int resumeState, ref RegistryGetUserStoreForSite selection, ref object tempObject, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
    {
      pyExePath = pyRuntimeInfo.PythonExe;
      exitMode = 0;
    }

    /// <summary>
    /// Moves straight to 48. The menu, runtime list and enumerator are passed through without being
    /// read.
    /// </summary>
    private static void EnterMenuStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref object tempObject, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem defaultItem, ref ToolStripMenuItem item, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref InternalLowByteTypeInfo closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
    {
      state = 48;
    }

    /// <summary>
    /// Branches on PythonEngine.IsInitialized: 401 when the embedded interpreter is running and 400
    /// when it is not. The bounding-box locals are left as they are.
    /// </summary>
    private static bool CheckEngineInitializedStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object tempObject, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox itemBox, CodeIDEPythonComponent component)
    {
      state = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 400;
      return default;
    }

    /// <summary>
    /// Checks whether the static SearchResultHandlerEventWaitHandle field is set: 126 if it is, 125
    /// if it is still null.
    /// </summary>
    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> CheckSearchHandlerStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> results, ref string code, ref string[] lines, ref object charBuffer, ref string currentLine, ref Py.GILState gil, ref object module, ref object scriptObject, ref object completionList, ref IEnumerator itemEnumerator, ref object item, ref object itemType, ref string itemName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator signatureEnumerator, ref string signature, ref string description, ref string documentation, ref IDisposable scope, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] words, ref int wordIndex, ref string word, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object tempObject, ref string prefix, ref string suffix, ref bool isMember, ref string memberName, ref string typeName, ref List<string> names, ref object dirResult, ref object globalsObject, ref object localsObject, ref object builtinsObject, ref List<string> keywords, ref object target, ref object memberValue, ref IEnumerator memberEnumerator, ref object member, ref int count, ref string kind, ref bool isKeyword, ref string insertText, CodeIDEPythonComponent component)
    {
      state = (CodeIDEPythonComponent.EventFieldAttributeIsBrowserSave.SearchResultHandlerEventWaitHandle != null ? 1 : 0) * 1 + 125;
      return default;
    }

    /// <summary>
    /// Leaves with exitMode 3 and stores 51 in resumeState without changing state. The number to
    /// continue from is therefore held apart from the current state.
    /// </summary>
    private static void LeaveMenuStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref object tempObject, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem defaultItem, ref ToolStripMenuItem item, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref InternalLowByteTypeInfo closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
    {
      exitMode = 3;
      resumeState = 51;
    }

    /// <summary>
    /// Leaves with exitMode 1 and returns false; the modules set and every other local keep their
    /// current values.
    /// </summary>
    private static bool ExitImportScanStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref string code, ref string line, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object modulesObject, ref object keys, ref object tempObject, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator lineEnumerator, ref object lineObject, ref string moduleName, ref IDisposable scope, ref int index, ref string name, ref bool isImport, ref string trimmed, CodeIDEPythonComponent component)
    {
      exitMode = 1;
      return default;
    }

    /// <summary>
    /// Releases value and returns null with exitMode 0. The value variable still refers to the
    /// disposed object afterwards, so it must not be used again.
    /// </summary>
    private static PyObject DisposeImportResultStep(ref int state, ref int exitMode, ref int resumeState, ref PyObject value, PyModule module, string name)
    {
      value.Dispose();
      exitMode = 0;
      return null;
    }

    /// <summary>
    /// Disposes the completion scope and leaves with exitMode 2. Dispose is called without a null
    /// check, so scope must be set before this step runs.
    /// </summary>
    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> DisposeCompletionScopeStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> results, ref string code, ref string[] lines, ref object charBuffer, ref string currentLine, ref Py.GILState gil, ref object module, ref object scriptObject, ref object completionList, ref IEnumerator itemEnumerator, ref object item, ref object itemType, ref string itemName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator signatureEnumerator, ref string signature, ref string description, ref string documentation, ref IDisposable scope, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] words, ref int wordIndex, ref string word, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object tempObject, ref string prefix, ref string suffix, ref bool isMember, ref string memberName, ref string typeName, ref List<string> names, ref object dirResult, ref object globalsObject, ref object localsObject, ref object builtinsObject, ref List<string> keywords, ref object target, ref object memberValue, ref IEnumerator memberEnumerator, ref object member, ref int count, ref string kind, ref bool isKeyword, ref string insertText, CodeIDEPythonComponent component)
    {
      scope.Dispose();
      exitMode = 2;
      return default;
    }

    private static List<PyRuntimeInfo> AddRuntimeStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string home, CodeIDEPythonComponent component)
    {
      // Adds the current runtime before the enumerator moves on, so the entry for the current path
      // is stored before path changes.
      runtimes.Add(runtime);
      // Another path gives 1 * -4 + 565 = 561, and the end of the list gives 565.
      // List<string>.Enumerator is a struct, so it is passed by ref; a copy would advance its own
      // position and not the shared one.
      state = (pathEnumerator.MoveNext() ? 1 : 0) * -4 + 565;
      return default;
    }

    private static void InvokeFunctionStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref object tempObject, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo getMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      // Calls the Python callable held in OwnerFromAsync with the positional argumentTuple and the
      // keywordArguments dictionary. An error raised inside Python arrives as a thrown
      // PythonException, not as a null result.
      var invokeResult = (component.OwnerFromAsync).Invoke(argumentTuple, keywordArguments);
      result = invokeResult;
      // The test is inverted. With more than one output, (1 + -1) * -1 * 10 = 0 gives 252. With
      // zero or one output, (0 + -1) * -1 * 10 = 10 gives 262.
      state = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
    }

    private static void AcquireGilStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref string script, ref string folder, ref Py.GILState gil, ref object tempObject, ref object sys, ref PyModule scope, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
    {
      // Py.GIL blocks until the interpreter lock is free, and the lock stays held until the
      // returned state is disposed, so gil is the handle that later code must dispose.
      var acquired = Py.GIL();
      gil = acquired;
      state = 463;
    }

    private static bool ReturnFalseStep(ref int state, ref int exitMode, ref int resumeState, ref object tempObject, ref Match match, ref Version version, string text)
    {
      // version and match are left untouched, so the false result is the only sign that nothing
      // was parsed; exitMode 0 ends the routine.
      var matched = false;
      exitMode = 0;
      return matched;
    }

    private static List<string> LeavePathScanStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> paths, ref bool found, ref string output, ref object tempObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref string candidate)
    {
      // Leaves with exitMode 3 and resumeState 721, the same leave-and-resume pair that
      // LeaveMenuStep uses with 51.
      exitMode = 3;
      resumeState = 721;
      return default;
    }

    private static bool CheckReadVersionStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref object tempObject, ref byte[] data, ref REQUIRESNEWsetEnvoyInfo settings, ref Version version, ref int formatVersion, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string script, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
    {
      // Only format version 1 takes 481. Every other value, including 0 and any higher number,
      // goes to 480.
      state = (formatVersion == 1 ? 1 : 0) * 1 + 480;
      return default;
    }

    private static string AdvanceMatchStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref Process process, ref object tempObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string version, ref string home, ref string exe, ref string result, ref IDisposable matchScope)
    {
      // When MoveNext succeeds, 672 - 8 = 664; when the matches are exhausted, 672.
      // matchEnumerator is the non-generic IEnumerator, so its Current value is an untyped object.
      state = (matchEnumerator.MoveNext() ? 1 : 0) * -8 + 672;
      return default;
    }

    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ExitCompletionStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> results, ref string code, ref string[] lines, ref object charBuffer, ref string currentLine, ref Py.GILState gil, ref object module, ref object scriptObject, ref object completionList, ref IEnumerator itemEnumerator, ref object item, ref object itemType, ref string itemName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator signatureEnumerator, ref string signature, ref string description, ref string documentation, ref IDisposable scope, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] words, ref int wordIndex, ref string word, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object tempObject, ref string prefix, ref string suffix, ref bool isMember, ref string memberName, ref string typeName, ref List<string> names, ref object dirResult, ref object globalsObject, ref object localsObject, ref object builtinsObject, ref List<string> keywords, ref object target, ref object memberValue, ref IEnumerator memberEnumerator, ref object member, ref int count, ref string kind, ref bool isKeyword, ref string insertText, CodeIDEPythonComponent component)
    {
      exitMode = 2;
      return default;
    }

    private static void TrimImportNameStep(ref int state, ref int exitMode, ref int resumeState, ref int commentIndex, ref string line, HashSet<string> modules)
    {
      // Drops the comment and everything after it. commentIndex must lie between 0 and
      // line.Length, or Substring throws. Example: "import os  # x" has its '#' at index 11 and
      // becomes "import os  ".
      var trimmed = line.Substring(0, commentIndex);
      line = trimmed;
      // A remainder that is empty or only whitespace, as for a line that held nothing but a
      // comment, gives 310; any other text gives 309.
      state = (String.IsNullOrWhiteSpace(line) ? 1 : 0) * 1 + 309;
    }

    private static List<PyRuntimeInfo> DisposeRuntimeEnumeratorStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string home, CodeIDEPythonComponent component)
    {
      // The enumerator is a struct passed by ref, so Dispose acts on the same instance the loop
      // advanced; exitMode 2 then ends the loop.
      pathEnumerator.Dispose();
      exitMode = 2;
      return default;
    }

    private static RegistryGetUserStoreForSite ParseRuntimeVersionStep(ref int state, ref int exitMode, ref int resumeState, ref setSerializationFormatterwLibFlags closure, ref List<PyRuntimeInfo> runtimes, ref object tempObject, ref PyRuntimeInfo best, ref PyRuntimeInfo candidate, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler details, REQUIRESNEWsetEnvoyInfo settings, CodeIDEPythonComponent component)
    {
      // The parsed Version is written straight into a field of closure. Success gives 578 and
      // failure 577. Version.TryParse needs two to four numeric parts, so "3.11" parses while "3",
      // an empty string or null does not, and on failure the field is set to null.
      state = (Version.TryParse(closure.getStringsetSystemAcl.PythonVersion, out closure.DeploymentMetadataEntryFieldIdByValArray) ? 1 : 0) * 1 + 577;
      return default;
    }

    private static bool MarkPreviewHandledStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
    {
      // The result is carried in handled, not in the return value, which stays default (false).
      bool value = true;
      handled = value;
      // exitMode 6 together with resumeState 435 is a leave-and-resume pair different from the
      // exitMode 3 pairs used elsewhere.
      exitMode = 6;
      resumeState = 435;
      return default;
    }

    private static void CheckRuntimeInfoStep(ref int state, ref int exitMode, ref int resumeState, ref RegistryGetUserStoreForSite selection, ref object tempObject, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
    {
      // Here 10 is added directly instead of multiplying: a non-null pyRuntimeInfo gives 546, and
      // null gives 536.
      state = (pyRuntimeInfo != null ? 10 : 0) + 536;
    }

    private static List<string> CheckCandidatePathStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> paths, ref bool found, ref string output, ref object tempObject, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref string candidate)
    {
      // Whitespace is trimmed first and quotes second, so "  \"python.exe\" " becomes python.exe.
      // Spaces inside the quotes are kept. candidate must be non-null, since Trim is called on it.
      candidate = candidate.Trim().Trim('"');
      // The test is inverted: an existing file gives 0 * 9 + 690 = 690, and a missing one gives
      // 699.
      state = (File.Exists(candidate) ? 0 : 1) * 9 + 690;
      return default;
    }

    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> CheckIssuerStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> results, ref string code, ref string[] lines, ref object charBuffer, ref string currentLine, ref Py.GILState gil, ref object module, ref object scriptObject, ref object completionList, ref IEnumerator itemEnumerator, ref object item, ref object itemType, ref string itemName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator signatureEnumerator, ref string signature, ref string description, ref string documentation, ref IDisposable scope, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] words, ref int wordIndex, ref string word, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object tempObject, ref string prefix, ref string suffix, ref bool isMember, ref string memberName, ref string typeName, ref List<string> names, ref object dirResult, ref object globalsObject, ref object localsObject, ref object builtinsObject, ref List<string> keywords, ref object target, ref object memberValue, ref IEnumerator memberEnumerator, ref object member, ref int count, ref string kind, ref bool isKeyword, ref string insertText, CodeIDEPythonComponent component)
    {
      // Checks the static OriginalIssuerNetwork field: 68 when it is set, 67 when it is null.
      state = (CodeIDEPythonComponent.EventFieldAttributeIsBrowserSave.OriginalIssuerNetwork != null ? 1 : 0) * 1 + 67;
      return default;
    }

    private static void CheckFunctionResultStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref object tempObject, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo getMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      // The test is inverted on outputValue: a returned value gives 257, and null gives 258.
      state = (outputValue != null ? 0 : 1) * 1 + 257;
    }

    private static void LeaveSolveStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref object tempObject, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo getMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo appendMethod, ref object[] appendArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      // Sets exitMode 3 but does not set resumeState, so resumeState keeps whatever value it
      // already holds.
      exitMode = 3;
    }

    private static string DisposeMatchScopeStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref Process process, ref object tempObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string version, ref string home, ref string exe, ref string result, ref IDisposable matchScope)
    {
      // Disposes matchScope before leaving with exitMode 3. resumeState is not set here.
      matchScope.Dispose();
      exitMode = 3;
      return default;
    }

    private static string DisposeProcessStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref Process process, ref object tempObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string error, ref string version, ref string home, ref string exe, ref string result, ref IDisposable matchScope)
    {
      // Disposes the process with exitMode 3. process must be non-null, since Dispose is called
      // without a check.
      process.Dispose();
      exitMode = 3;
      return default;
    }

    private static PyRuntimeInfo CheckPythonLibStep(ref int state, ref int exitMode, ref int resumeState, Exception pendingException, ref object tempObject, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception failure, ref string text, string pythonExe, bool quiet, bool validate)
    {
      // Path.Combine returns VersionDll unchanged if that part is rooted and throws if either part
      // is null, so both fields of info must be set.
      var combined = Path.Combine(info.PythonHome, info.VersionDll);
      dllPath = combined;
      // A null or empty PythonLib gives 750; any set value gives 751.
      state = (string.IsNullOrEmpty(info.PythonLib) ? 0 : 1) * 1 + 750;
      return default;
    }

    /// <summary>
    /// Disposes the three held Python objects in a fixed order. If any one is null, the method
    /// stops at 452, 453 or 454 depending on which one it is. Any object before it has then already
    /// been disposed, but only the second one's field is cleared.
    /// </summary>
    private static void DisposePythonObjectsStep(ref int state, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component)
    {
      var first = component.TryEntergetCompilationRelaxations;
      if (first == null)
      {
        // Nothing has been disposed on this path, and all three fields still hold their
        // references.
        state = 452;
        return;
      }
      first.Dispose();
      var second = component.MscorlibDictionaryKeyCollectionDebugViewgetProgID;
      if (second == null)
      {
        // The first object has been disposed, but its field still refers to it.
        state = 453;
        return;
      }
      second.Dispose();
      component.MscorlibDictionaryKeyCollectionDebugViewgetProgID = null;
      var third = component.WaitTimeoutCollectionBase;
      if (third == null)
      {
        // The first two objects have been disposed. The second field is already null, while the
        // first still refers to its disposed object.
        state = 454;
        return;
      }
      third.Dispose();
      // The remaining fields are cleared only after all three disposals have succeeded, so later
      // code never sees a reference to an object it still has to dispose.
      component.TryEntergetCompilationRelaxations = null;
      component.MscorlibDictionaryKeyCollectionDebugViewgetProgID = null;
      component.WaitTimeoutCollectionBase = null;
      // exitMode 0 is set only on this complete path; each early stop changes state and leaves
      // exitMode as it was.
      exitMode = 0;
    }
  }
}
