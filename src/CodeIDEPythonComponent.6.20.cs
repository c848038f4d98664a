/*
 * Static step routines for a Grasshopper component that hosts Python: engine start-up and locking,
 * locating the Python runtime library, caching script source, calling the script's solve function
 * and writing its outputs, preview drawing and bounding boxes, editor completions, module-name
 * scans, and path comparison. Every step takes its working variables by ref, so whatever one step
 * assigns is what the next step reads. A step picks its successor by writing a number to
 * nextState, or stops by writing exitCode (0, 3, 4 or 5 here) and, in some cases, a resumeState as
 * well. Most steps return a default value; only StoreScriptSource and ReturnBoundingBoxResult
 * return a computed one. Py.GIL() state taken in one step is released by a later step through
 * gil.Dispose().
 */
#pragma warning disable CS1591

#region Usings

using System;
using System.Collections.Generic;
using System.Web;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;


using System.Diagnostics.Contracts;
using System.Collections;


using Microsoft.CSharp;

using System.CodeDom.Compiler;  
using System.Reflection;  
using System.Reflection.Emit;

using System.Drawing.Drawing2D;

using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



using Grasshopper.Kernel;
using Rhino;
using GH_IO;


using Rhino.Geometry;
using Rhino.Display;



using GH_IO.Serialization;


using System.Collections.Concurrent;

using System.Threading;

using System.Text.Json;

using System.Text.RegularExpressions;

using System.Runtime.Loader;

using Python.Runtime;


using Grasshopper.GUI.Canvas;


using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;
using NuGet.Versioning;


using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;


using System.Collections.Immutable;
 


#endregion


#region  Proactvity

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Chooses the step after a path enumeration. A non-null pathEnumerator gives 0*1+714 = 714,
    /// and a null one gives 1*1+714 = 715, so the null case never reaches enumeration. None of the
    /// other ref values are touched, and the returned list is always null.
    /// </summary>
    static List<string> CheckPathEnumeratorState(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<string> results, ref bool found, ref string entry, ref object current, ref IEnumerator<string> pathEnumerator, ref string candidate, ref string folder, ref string fullPath){
      if (pathEnumerator!=null){
        int next = (0)*1+714;
        nextState = next;
      }else {
        int next = (1)*1+714;
        nextState = next;
      }
      List<string> outcome = default(List<string>);
      return outcome;
    }
    
    /// <summary>
    /// Ends the preview-draw sequence with exitCode 3. gil, drawFunction and drawResult stay as
    /// they are, so any release of gil must come from another step.
    /// </summary>
    static bool ExitPreviewDraw(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool handled, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs previewArgs){
      exitCode=3;
      
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Branches on the Python engine state: if it is already initialized, nextState becomes 445;
    /// otherwise it becomes 444. EnterInitLock maps the same test the other way round (initialized
    /// gives 523), so the two offsets can't be swapped.
    /// </summary>
    static void CheckEngineInitialized(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref Py.GILState gil, CodeIDEPythonComponent component){
      if (Python.Runtime.PythonEngine.IsInitialized) {
        int next = (1)*1+444;
        nextState = next;
      }else {
        int next = (0)*1+444;
        nextState = next;
      }
    }
    
    /// <summary>
    /// Runs when the warm-up has finished. The static pythonReadyThisSolve flag is set before the
    /// branch, so it is true whichever way the branch goes.
    /// </summary>
    static void MarkPythonReadyForSolve(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref Task warmUpTask, ref object awaitedState, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent component){
      pythonReadyThisSolve = true;
      // A null DriveFormatgetCurrentlyExecutingTaskCount gives 1*1+209 = 210; any other value
      // gives 209.
      if (DriveFormatgetCurrentlyExecutingTaskCount == (Python.Runtime.PyObject)null) {
        int next = (1)*1+209;
        nextState = next;
      }else {
        int next = (0)*1+209;
        nextState = next;
      }
    }
    
    /// <summary>
    /// Leaves the module scan with exitCode 4 and does not release gil. ReleaseGilAfterModuleScan
    /// is the variant that releases it first.
    /// </summary>
    static bool ExitModuleScan(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref string source, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator activeEnumerator, ref object currentKey, ref string keyText, ref IDisposable enumeratorDisposable, ref int count, ref string name, ref bool isMatch, ref string prefix, CodeIDEPythonComponent component){
      exitCode=4;
      
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Blocks until the current thread holds the Python global interpreter lock, then stores the
    /// state in the shared gil so that a later step can dispose it. Nothing Python-related in the
    /// restore path should run before this.
    /// </summary>
    static void AcquireGilForRestore(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref string savedSource, ref string savedState, ref Py.GILState gil, ref object documentRef, ref object canvasRef, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject restoreResult, ref Exception error, CodeIDEPythonComponent component){
      Py.GILState acquired = Py.GIL();
      
      
      
      gil = acquired;
      // Always continues at 463; there is no branch in this step.
      nextState=463;
    }
    
    /// <summary>
    /// Releases the GIL taken for the module scan, then ends with the same exitCode 4 as
    /// ExitModuleScan. The two exits differ only in this release.
    /// </summary>
    static bool ReleaseGilAfterModuleScan(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref string source, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator activeEnumerator, ref object currentKey, ref string keyText, ref IDisposable enumeratorDisposable, ref int count, ref string name, ref bool isMatch, ref string prefix, CodeIDEPythonComponent component){
      gil.Dispose();
      exitCode=4;
      
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Chooses whether to search for a Python runtime. skipSearch true gives 0*1+755 = 755, and
    /// false gives 756. pythonExecutable and quiet are not read here.
    /// </summary>
    static PyRuntimeInfo BranchOnRuntimeSearch(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object buffer, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string version, ref Exception error, ref string text, string pythonExecutable, bool skipSearch, bool quiet){
      if (skipSearch) {
        int next = (0)*1+755;
        nextState = next;
      }else {
        int next = (1)*1+755;
        nextState = next;
      }
      PyRuntimeInfo outcome = default(PyRuntimeInfo);
      return outcome;
    }
    
    /// <summary>
    /// Ends with exitCode 0 and nothing else. No other state is changed.
    /// </summary>
    static void ExitClean(ref int nextState, ref int exitCode, ref int resumeState){
      exitCode=0;
    }
    
    /// <summary>
    /// Ends the warm-up sequence with exitCode 3. The caught errors, message and awaiter stay as
    /// they are for the code that handles that exit.
    /// </summary>
    static void ExitPythonWarmUp(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref Task warmUpTask, ref object awaitedState, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent component){
      exitCode=3;
    }
    
    /// <summary>
    /// Checks whether the preview path holds a GIL state. A non-null gil gives 433, and a null one
    /// gives 434. This lets the release step be skipped when the lock was never taken.
    /// </summary>
    static bool CheckPreviewGil(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool handled, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs previewArgs){
      if (gil!=null){
        int next = (0)*1+433;
        nextState = next;
      }else {
        int next = (1)*1+433;
        nextState = next;
      }
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Adds the current name to the modules set through BltCodePageDataItem, then advances
    /// keyEnumerator.
    /// </summary>
    static bool CollectModuleNameAndAdvance(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref string source, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator activeEnumerator, ref object currentKey, ref string keyText, ref IDisposable enumeratorDisposable, ref int count, ref string name, ref bool isMatch, ref string prefix, CodeIDEPythonComponent component){
      BltCodePageDataItem(modules,name);
      // The multiplier is -27, so a successful MoveNext gives 1*-27+349 = 322, which loops back
      // for the next key. An exhausted enumerator gives 349.
      if (keyEnumerator.MoveNext()) {
        int next = (1)*-27+349;
        nextState = next;
      }else {
        int next = (0)*-27+349;
        nextState = next;
      }
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Branches on the operating system: Windows gives 785, and any other platform gives 784. The
    /// comparison and result refs are left for the following step to fill in.
    /// </summary>
    static bool CheckWindowsPlatform(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref StringComparison comparison, ref bool result, string firstPath, string secondPath){
      if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)){
        int next = (1)*1+784;
        nextState = next;
      }else {
        int next = (0)*1+784;
        nextState = next;
      }
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Records the located runtime library path on info. info is passed by ref, so the assignment
    /// persists past this call even if PyRuntimeInfo is a value type. The step then continues at
    /// 754, and the returned value is always default.
    /// </summary>
    static PyRuntimeInfo StoreRuntimeDllPath(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object buffer, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string version, ref Exception error, ref string text, string pythonExecutable, bool skipSearch, bool quiet){
      info.PythonDllPath = dllPath;
      nextState=754;
      PyRuntimeInfo outcome = default(PyRuntimeInfo);
      return outcome;
    }
    
    /// <summary>
    /// Runs one conversion during completion lookup and then branches.
    /// </summary>
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> EvaluateCompletionSite(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> completions, ref string code, ref string[] lines, ref object jedi, ref string currentLine, ref Py.GILState gil, ref object module, ref object script, ref object completeResult, ref IEnumerator resultEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberType, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool hasDot, ref string[] parts, ref int partIndex, ref string prefix, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object target, ref string targetName, ref string lookup, ref bool found, ref string signature, ref string doc, ref List<string> names, ref object dynamicValue, ref object dynamicType, ref object convertedValue, ref object attributes, ref List<string> attributeNames, ref object dirResult, ref object dirItem, ref IEnumerator dirEnumerator, ref object dirCurrent, ref int index, ref string attributeName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component){
      // Calls the Target delegate of LocalDataStoreOff.setTaskGetNativeVariantForObject, passing
      // the holder object itself as the first argument and dynamicValue as the second. The result
      // goes to convertedValue.
      object converted = (object)LocalDataStoreOff.setTaskGetNativeVariantForObject.Target.Invoke(LocalDataStoreOff.setTaskGetNativeVariantForObject, dynamicValue);
      
      convertedValue = converted;
      
      // A null NormalizationFormSetOnCountdownMres gives 130, and a non-null one gives 131.
      if (LocalDataStoreOff.NormalizationFormSetOnCountdownMres == null){
        int next = (0)*1+130;
        nextState = next;
      }else {
        int next = (1)*1+130;
        nextState = next;
      }
      List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outcome = default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
      return outcome;
    }
    
    /// <summary>
    /// Reads a null-terminated ANSI string from the unmanaged buffer into value. size, written and
    /// handle are not read here.
    /// </summary>
    static string ReadAnsiString(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref uint size, ref uint written, ref IntPtr buffer, ref string value, ref string fallback, ref object handle, ref string result){
      string text = Marshal.PtrToStringAnsi(buffer);
      
      
      
      value = text;
      // Null and empty both count as missing. For example, a buffer holding only a terminator
      // gives "", which leads to 1*7+587 = 594; any text leads to 587.
      if (string.IsNullOrEmpty(value)){
        int next = (1)*7+587;
        nextState = next;
      }else {
        int next = (0)*7+587;
        nextState = next;
      }
      string outcome = default(string);
      return outcome;
    }
    
    /// <summary>
    /// Ends shutdown with exitCode 0 and does not touch gil.
    /// </summary>
    static void ExitShutdown(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref Py.GILState gil, CodeIDEPythonComponent component){
      exitCode=0;
    }
    
    /// <summary>
    /// Releases the member enumerator's disposable and ends with exitCode 4. memberDisposable must
    /// be non-null here. TakeEnumeratorDisposable sends the null case (143) away from the non-null
    /// case (142).
    /// </summary>
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> DisposeCompletionEnumerator(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> completions, ref string code, ref string[] lines, ref object jedi, ref string currentLine, ref Py.GILState gil, ref object module, ref object script, ref object completeResult, ref IEnumerator resultEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberType, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool hasDot, ref string[] parts, ref int partIndex, ref string prefix, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object target, ref string targetName, ref string lookup, ref bool found, ref string signature, ref string doc, ref List<string> names, ref object dynamicValue, ref object dynamicType, ref object convertedValue, ref object attributes, ref List<string> attributeNames, ref object dirResult, ref object dirItem, ref IEnumerator dirEnumerator, ref object dirCurrent, ref int index, ref string attributeName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component){
      memberDisposable.Dispose();
      exitCode=4;
      
      List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outcome = default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
      return outcome;
    }
    
    /// <summary>
    /// Stores the new script source on the component and reports success: this step returns true
    /// and ends with exitCode 0. The lines, lockObject, text and changed refs are left untouched.
    /// </summary>
    static bool StoreScriptSource(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<string> lines, ref object lockObject, ref string text, ref bool changed, ref Exception error, string source, CodeIDEPythonComponent component){
      component.IsWriterLockHeldIgnoreSect = source;
      bool outcome = true;
      exitCode=0;
      return outcome;
    }
    
    /// <summary>
    /// Leaves the completion try block with exitCode 3 and records resumeState 150, the step to
    /// continue at once the exit has been handled.
    /// </summary>
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> LeaveCompletionTry(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> completions, ref string code, ref string[] lines, ref object jedi, ref string currentLine, ref Py.GILState gil, ref object module, ref object script, ref object completeResult, ref IEnumerator resultEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberType, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool hasDot, ref string[] parts, ref int partIndex, ref string prefix, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object target, ref string targetName, ref string lookup, ref bool found, ref string signature, ref string doc, ref List<string> names, ref object dynamicValue, ref object dynamicType, ref object convertedValue, ref object attributes, ref List<string> attributeNames, ref object dirResult, ref object dirItem, ref IEnumerator dirEnumerator, ref object dirCurrent, ref int index, ref string attributeName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component){
      exitCode=3;
      resumeState=150;
      
      List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outcome = default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
      return outcome;
    }
    
    /// <summary>
    /// Leaves the read try block with exitCode 5, the only step here that uses 5, and records
    /// resumeState 482 as the step to continue at.
    /// </summary>
    static bool LeaveReadTry(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object lockObject, ref byte[] bytes, ref IsConstructedGenericTypeEndGetResponse state, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader){
      exitCode=5;
      resumeState=482;
      
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Takes the initialization lock. Monitor.Enter sets lockTaken to true only once the lock is
    /// held, and lockTaken must be false on entry or Enter throws. CheckLockTaken later uses this
    /// flag to decide whether to release.
    /// </summary>
    static Task EnterInitLock(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object lockObject, ref bool lockTaken, ref Task initTask, CodeIDEPythonComponent component){
      System.Threading.Monitor.Enter(lockObject, ref lockTaken);
      
      
      // With the multiplier 2, an initialized engine gives 0*2+523 = 523, and an uninitialized one
      // gives 1*2+523 = 525, so the two targets are two steps apart.
      if (Python.Runtime.PythonEngine.IsInitialized) {
        int next = (0)*2+523;
        nextState = next;
      }else {
        int next = (1)*2+523;
        nextState = next;
      }
      Task outcome = default(Task);
      return outcome;
    }
    
    /// <summary>
    /// Moves to 783 and sets nothing else. comparison and result are only assigned by the steps
    /// that follow.
    /// </summary>
    static bool SetPathCompareState(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref StringComparison comparison, ref bool result, string firstPath, string secondPath){
      nextState=783;
      
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Starts an index walk at zero and continues at 190. The 190 step reads index, so it must be
    /// reset here before each walk, or a previous walk's value would carry over.
    /// </summary>
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> ResetCompletionIndex(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> completions, ref string code, ref string[] lines, ref object jedi, ref string currentLine, ref Py.GILState gil, ref object module, ref object script, ref object completeResult, ref IEnumerator resultEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberType, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool hasDot, ref string[] parts, ref int partIndex, ref string prefix, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object target, ref string targetName, ref string lookup, ref bool found, ref string signature, ref string doc, ref List<string> names, ref object dynamicValue, ref object dynamicType, ref object convertedValue, ref object attributes, ref List<string> attributeNames, ref object dirResult, ref object dirItem, ref IEnumerator dirEnumerator, ref object dirCurrent, ref int index, ref string attributeName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component){
      int start0 = 0;
      
      
      
      
      index = start0;
      nextState=190;
      List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outcome = default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
      return outcome;
    }
    
    /// <summary>
    /// Moves on to the next result element. With resultCount 3, the increments to 1 and 2 give
    /// 1*-7+261 = 254, which handles the next item. The increment to 3 gives 261, which ends the
    /// loop.
    /// </summary>
    static void AdvanceOutputIndex(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object resultValue, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict keywords, ref int argIndex, ref bool success, ref PyTuple arguments, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess){
      resultIndex++;
      if (resultIndex<resultCount){
        int next = (1)*-7+261;
        nextState = next;
      }else {
        int next = (0)*-7+261;
        nextState = next;
      }
    }
    
    /// <summary>
    /// Tests the incoming source against the component's cached HStringMarshalerPersistence with an
    /// ordinal, case-sensitive comparison. Identical text gives 392, any difference gives 393, and
    /// "abc" versus "ABC" counts as changed. changed and previous are not set here.
    /// </summary>
    static void CompareCachedSource(ref int nextState, ref int exitCode, ref int resumeState, ref string source, ref bool changed, ref string previous, CodeIDEPythonComponent component){
      if (string.Equals(source, component.HStringMarshalerPersistence, StringComparison.Ordinal)){
        int next = (0)*1+392;
        nextState = next;
      }else {
        int next = (1)*1+392;
        nextState = next;
      }
    }
    
    /// <summary>
    /// Disposes the positional argument tuple after the call and ends with exitCode 3.
    /// </summary>
    static void DisposeArgumentTuple(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object resultValue, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict keywords, ref int argIndex, ref bool success, ref PyTuple arguments, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess){
      arguments.Dispose();
      exitCode=3;
    }
    
    /// <summary>
    /// Used when there is a single output. It hands the data access, output index 0 and the Python
    /// result to MustFlushSEPTime, then ends with exitCode 4 and records resumeState 268 as the
    /// step to continue at.
    /// </summary>
    static void WriteSingleOutput(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object resultValue, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict keywords, ref int argIndex, ref bool success, ref PyTuple arguments, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess){
      component.MustFlushSEPTime(dataAccess,0,result);
      exitCode=4;
      resumeState=268;
    }
    
    /// <summary>
    /// Writes the converted values to output outputIndex through the Grasshopper data access and
    /// ends with exitCode 0. converted must already hold the converted items when this step runs.
    /// </summary>
    static void WriteOutputList(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object convertedValue, PyObject result, IGH_DataAccess dataAccess, int outputIndex){
      dataAccess.SetDataList(outputIndex, converted);
      exitCode=0;
    }
    
    /// <summary>
    /// Returns hasBox as set by the earlier bounding-box steps and ends with exitCode 0. This is
    /// one of the only two steps that return a computed value.
    /// </summary>
    static bool ReturnBoundingBoxResult(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref PyObject boxFunction, ref Py.GILState gil, ref PyObject boxResult, ref object managed, ref BoundingBox box, ref object boxObject, ref bool hasBox, ref BoundingBox clipBox, CodeIDEPythonComponent component){
      bool outcome = hasBox;
      
      exitCode=0;
      return outcome;
    }
    
    /// <summary>
    /// Keeps the member enumerator's IDisposable view so it can be disposed later. An enumerator
    /// that doesn't implement IDisposable leaves memberDisposable null.
    /// </summary>
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> TakeEnumeratorDisposable(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> completions, ref string code, ref string[] lines, ref object jedi, ref string currentLine, ref Py.GILState gil, ref object module, ref object script, ref object completeResult, ref IEnumerator resultEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberType, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool hasDot, ref string[] parts, ref int partIndex, ref string prefix, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object target, ref string targetName, ref string lookup, ref bool found, ref string signature, ref string doc, ref List<string> names, ref object dynamicValue, ref object dynamicType, ref object convertedValue, ref object attributes, ref List<string> attributeNames, ref object dirResult, ref object dirItem, ref IEnumerator dirEnumerator, ref object dirCurrent, ref int index, ref string attributeName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component){
      IDisposable disposable = memberEnumerator as IDisposable;
      
      
      memberDisposable = disposable;
      // A disposable enumerator gives 142, and a null memberDisposable gives 143, so the dispose
      // step is reached only with a non-null value.
      if (memberDisposable != null) {
        int next = (0)*1+142;
        nextState = next;
      }else {
        int next = (1)*1+142;
        nextState = next;
      }
      List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outcome = default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
      return outcome;
    }
    
    /// <summary>
    /// Starts the component's CurrencyGroupSeparatorAppendFormat on the thread pool and keeps the
    /// task in both the static InternalFESynchronousAsyncResult and the shared initTask.
    /// </summary>
    static Task StartInitializationTask(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object lockObject, ref bool lockTaken, ref Task initTask, CodeIDEPythonComponent component){
      InternalFESynchronousAsyncResult = Task.Run(component.CurrencyGroupSeparatorAppendFormat);
      Task started = InternalFESynchronousAsyncResult;
      // exitCode 3, together with resumeState 532, ends this pass with the task just started and
      // records 532 as the step to continue at.
      exitCode=3;
      
      initTask = started;
      
      resumeState=532;
      Task outcome = default(Task);
      return outcome;
    }
    
    /// <summary>
    /// Checks whether the second path is blank. A null or whitespace secondPath gives 781, the same
    /// target as a blank firstPath in CheckFirstPathEmpty; otherwise the step goes on to 782.
    /// </summary>
    static bool CheckSecondPathEmpty(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref StringComparison comparison, ref bool result, string firstPath, string secondPath){
      if (string.IsNullOrWhiteSpace(secondPath)){
        int next = (0)*1+781;
        nextState = next;
      }else {
        int next = (1)*1+781;
        nextState = next;
      }
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Calls the script's solve function with the positional tuple and keyword dictionary.
    /// </summary>
    static void InvokeSolveFunction(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object resultValue, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type inputType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict keywords, ref int argIndex, ref bool success, ref PyTuple arguments, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess){
      // The cast requires SubcategoryMembershipFormIdna to hold a PyObject. Invoking it runs
      // Python code, so the GIL must already be held at this point.
      PyObject returned = ((PyObject)component.SubcategoryMembershipFormIdna).Invoke(arguments,keywords);
      
      
      
      result = returned;
      // The targets do not follow the usual offset pattern: more than one output goes to 252,
      // which unpacks the result as a sequence, while zero or one output goes to 262.
      if (outputs.Count > 1){
        int next = (1)*1+251;
        nextState = next;
      }else {
        int next = (0)*1+262;
        nextState = next;
      }
    }
    
    /// <summary>
    /// Tests whether Monitor.Enter actually acquired the lock: a held lock gives 530, which
    /// releases it, and no lock gives 531. Calling Exit on a lock that was never taken would throw.
    /// </summary>
    static Task CheckLockTaken(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object lockObject, ref bool lockTaken, ref Task initTask, CodeIDEPythonComponent component){
      if (lockTaken) {
        int next = (0)*1+530;
        nextState = next;
      }else {
        int next = (1)*1+530;
        nextState = next;
      }
      Task outcome = default(Task);
      return outcome;
    }
    
    /// <summary>
    /// Moves one directory level up during a file search.
    /// </summary>
    static string MoveToParentDirectory(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<string> candidates, ref string fileName, ref string directory, ref object entry, ref string path, ref List<string>.Enumerator enumerator, ref string current, ref string[] files, ref int fileIndex, ref string file, ref IEnumerator<string> first, ref string firstItem, ref IEnumerator<string> second, ref string secondItem, ref string found){
      // For example, "C:\a\b" becomes "C:\a", and a root such as "C:\" gives null.
      string parent = Path.GetDirectoryName(directory);
      
      
      
      
      
      directory = parent;
      // Null or empty means the walk has reached the top, giving 624; any real parent gives 623,
      // so the search repeats one level higher.
      if (string.IsNullOrEmpty(directory)){
        int next = (1)*1+623;
        nextState = next;
      }else {
        int next = (0)*1+623;
        nextState = next;
      }
      string outcome = default(string);
      return outcome;
    }
    
    /// <summary>
    /// Calls the Python bounding-box function with no arguments and stores the raw result for the
    /// conversion step at 405. boxFunction must be non-null and the GIL must be held.
    /// </summary>
    static bool CallBoundingBoxFunction(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref PyObject boxFunction, ref Py.GILState gil, ref PyObject boxResult, ref object managed, ref BoundingBox box, ref object boxObject, ref bool hasBox, ref BoundingBox clipBox, CodeIDEPythonComponent component){
      PyObject returned = boxFunction.Invoke();
      
      
      boxResult = returned;
      nextState=405;
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Reads the current key of activeEnumerator into currentKey, then branches on a shared holder.
    /// </summary>
    static bool ReadCurrentModule(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref string source, ref string moduleName, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object sysModules, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator activeEnumerator, ref object currentKey, ref string keyText, ref IDisposable enumeratorDisposable, ref int count, ref string name, ref bool isMatch, ref string prefix, CodeIDEPythonComponent component){
      object value = (object)activeEnumerator.Current;
      
      currentKey = value;
      // A null opExplicitgetDaylightTransitionStart.IsMailNewsDisplayGetUnicode gives 330, and a
      // non-null one gives 331.
      if (opExplicitgetDaylightTransitionStart.IsMailNewsDisplayGetUnicode == null){
        int next = (0)*1+330;
        nextState = next;
      }else {
        int next = (1)*1+330;
        nextState = next;
      }
      bool outcome = default(bool);
      return outcome;
    }
    
    /// <summary>
    /// Resets text through a ref alias to a string built from a zero-length character array. The
    /// boxed array is kept in buffer. The step continues at 741.
    /// </summary>
    static CodeIDEPythonComponent.PyRuntimeInfo ClearRuntimeString(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref object buffer, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string version, ref Exception error, ref string text, string pythonExecutable, bool skipSearch, bool quiet){
      ref string target = ref text;
      
      char[] chars = new char[]{};
      object boxed = chars;
      buffer = boxed;
      
      target = new string(chars);
      nextState=741;
      PyRuntimeInfo outcome = default(PyRuntimeInfo);
      return outcome;
    }
    
    /// <summary>
    /// Releases the GIL held during completion and ends with exitCode 4. It must run on the thread
    /// that acquired the lock.
    /// </summary>
    static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> ReleaseCompletionGil(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> completions, ref string code, ref string[] lines, ref object jedi, ref string currentLine, ref Py.GILState gil, ref object module, ref object script, ref object completeResult, ref IEnumerator resultEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, ValueTuple<string, string>> members, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string memberType, ref string memberDoc, ref IDisposable memberDisposable, ref Dictionary<string, ValueTuple<string, string>> extraMembers, ref bool hasDot, ref string[] parts, ref int partIndex, ref string prefix, ref Match match, ref int line, ref int column, ref int start, ref int length, ref object target, ref string targetName, ref string lookup, ref bool found, ref string signature, ref string doc, ref List<string> names, ref object dynamicValue, ref object dynamicType, ref object convertedValue, ref object attributes, ref List<string> attributeNames, ref object dirResult, ref object dirItem, ref IEnumerator dirEnumerator, ref object dirCurrent, ref int index, ref string attributeName, ref bool isPrivate, ref string display, CodeIDEPythonComponent component){
      gil.Dispose();
      exitCode=4;
      List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outcome = default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
      return outcome;
    }
    
    /// <summary>
    /// Checks whether the first path is blank. A null or whitespace firstPath gives 781, the same
    /// target CheckSecondPathEmpty uses for a blank secondPath; otherwise the step goes on to 780.
    /// </summary>
    static bool CheckFirstPathEmpty(ref int nextState, ref int exitCode, ref int resumeState, Exception pending, ref StringComparison comparison, ref bool result, string firstPath, string secondPath){
      if (string.IsNullOrWhiteSpace(firstPath)){
        int next = (1)*1+780;
        nextState = next;
      }else {
        int next = (0)*1+780;
        nextState = next;
      }
      bool outcome = default(bool);
      return outcome;
    }
  }
}

#endregion

#pragma warning restore CS1591
