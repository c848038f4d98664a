/*
 * Single-step routines for a component that runs Python through Python.Runtime inside Grasshopper
 * and Rhino. Each routine takes the caller's state, mode and return-state by reference, along with
 * the working variables of one larger routine. It performs one action and writes the next state
 * number, so the caller's loop decides what runs next. Two-way branches map a boolean to 0 or 1,
 * then scale and offset it, so one expression yields one of two state numbers. Routines with
 * identical parameter lists must receive the same variables on every call, because values one step
 * writes are read by later steps. Some steps take or release the Python GIL, dispose resources, or
 * fill the static runtime fields, so the order of calls matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Diagnostics;
using Python.Runtime;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using Eto.Forms;
using GhostWriter.Properties;
using System.Drawing.Drawing2D;



namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
         /// <summary>
         /// Advances the runtime-message enumerator and branches on whether another message exists.
         /// The enumerator is a struct passed by ref, so the caller's copy really moves; a by-value
         /// copy would advance only locally and the loop would never progress.
         /// </summary>
         private static void MoveNextRuntimeMessage(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
         {
               // A true MoveNext gives 1 * -2 + 284 = 282, and an exhausted list gives 0 * -2 +
               // 284 = 284.
               state = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 284;
         }

         /// <summary>
         /// Null test on the current item, evaluated through a dynamic comparison so it works
         /// whatever runtime type the item holds, including Python-side objects.
         /// </summary>
         private static List<CompletionSource.CompletionItem> CheckItemIsNull(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<CompletionSource.CompletionItem> completions, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator itemEnumerator, ref string signature, ref string docText, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> members, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string kind, ref string description, ref List<string> parameterNames, ref object function, ref object code, ref object argumentNames, ref object defaults, ref List<string> arguments, ref object argument, ref object item, ref IEnumerator memberEnumerator, ref object member, ref int argumentCount, ref string memberName, ref bool isPrivate, ref string displayText, CodeIDEPythonComponent component)
         {
               // A null item yields 1 * 18 + 162 = 180, and a non-null item yields 162.
               state = ((dynamic)item == null ? 1 : 0) * 18 + 162;
               // Returns null, and so does every routine here that returns a list, string or
               // runtime info. The step's real outcome is the state number it wrote.
               return null;
         }

         /// <summary>
         /// Branches on whether a file enumerator has been created for the directory being scanned.
         /// </summary>
         private static string CheckFileEnumerator(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<string> candidates, ref string result, ref string directory, ref object lockObject, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string rootDirectory, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string executable)
         {
              // An existing enumerator selects 643 and a null one selects 644; the offset here is
              // only 1, so the two targets are adjacent.
              state = (fileEnumerator != null ? 0 : 1) * 1 + 643;
              return null;
         }

         /// <summary>
         /// Branches on the static rhinoPyPath field. Because it is read without an instance, every
         /// component shares the value.
         /// </summary>
         private static void CheckRhinoPythonPath(ref int state, ref int mode, ref int returnState, ref RuntimeResolveResult resolved, ref object lockObject, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
         {
               // A null path gives 0 * 1 + 541 = 541, and a set path gives 542.
               state = (rhinoPyPath == null ? 0 : 1) * 1 + 541;
         }

         /// <summary>
         /// Reads the file name of the process module the enumerator currently points at. The
         /// enumerator must already have been advanced successfully, because Current is only
         /// meaningful after a true MoveNext. An element that is not a ProcessModule would throw
         /// InvalidCastException.
         /// </summary>
         private static string ReadModuleFileName(ref int state, ref int mode, ref int returnState, Exception pendingError, ref Process process, ref object lockObject, ref Regex versionPattern, ref IEnumerator moduleEnumerator, ref string moduleFile, ref string moduleName, ref string directory, ref string versionText, ref string dllName, ref string candidate, ref IDisposable disposable)
         {
              string fileName = ((ProcessModule)moduleEnumerator.Current).FileName;
              moduleFile = fileName;
              // A null or empty module file name gives 1 * 6 + 663 = 669, and a usable name gives
              // 663.
              state = (string.IsNullOrEmpty(moduleFile) ? 1 : 0) * 6 + 663;
              return null;
         }

         /// <summary>
         /// Advances the member enumerator used while collecting completion entries.
         /// </summary>
         private static List<CompletionSource.CompletionItem> MoveNextMember(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<CompletionSource.CompletionItem> completions, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator itemEnumerator, ref string signature, ref string docText, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> members, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string kind, ref string description, ref List<string> parameterNames, ref object function, ref object code, ref object argumentNames, ref object defaults, ref List<string> arguments, ref object argument, ref object item, ref IEnumerator memberEnumerator, ref object member, ref int argumentCount, ref string memberName, ref bool isPrivate, ref string displayText, CodeIDEPythonComponent component)
         {
              // The multiplier is negative, so another member gives 1 * -4 + 173 = 169, and the
              // end of the sequence gives 173.
              state = (memberEnumerator.MoveNext() ? 1 : 0) * -4 + 173;
              return null;
         }

         /// <summary>
         /// Loop body for runtime messages. It must only run after a MoveNext returned true,
         /// because it reads Current before advancing again.
         /// </summary>
         private static void AddRuntimeMessageAndMoveNext(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
         {
               message = messageEnumerator.Current;
               // Forwards the stored level and text to the component, so they appear on the
               // Grasshopper canvas as its runtime messages.
               component.AddRuntimeMessage(message.Item1, message.Item2);
               // Same expression as in MoveNextRuntimeMessage, so both the loop start and the loop
               // body lead to 282 or 284. A list of three messages adds all three before 284 is
               // reached.
               state = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 284;
         }

         /// <summary>
         /// Counterpart of AcquireSolveGil within the same step family.
         /// </summary>
         private static void ReleaseSolveGil(ref int state, ref int mode, ref int returnState, Exception pendingError, ref object input, ref List<CompletionSource.CompletionItem> items, ref List<CompletionSource.CompletionItem> filteredItems, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object setTarget, ref Type valueType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool hasOutputs, ref PyTuple outputs, ref PyObject output, ref PyTuple outputItems, ref int itemIndex, ref int itemCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
         {
               // Disposing the GILState returned by Py.GIL releases the interpreter lock. It has
               // to run on the thread that acquired it, and only once for each acquisition.
               gil.Dispose();
               mode = 1;
         }

         /// <summary>
         /// Keeps only the text before the given index, then tests whether anything meaningful
         /// remains.
         /// </summary>
         private static void CutAtIndex(ref int state, ref int mode, ref int returnState, ref int index, ref string line, HashSet<string> names)
         {
              // Needs 0 <= index <= line.Length, otherwise Substring throws. For "rg.Point3d" with
              // index 2, the result is "rg".
              string text = line.Substring(0, index);
              line = text;
              // A blank remainder gives 1 * 1 + 309 = 310, and a non-blank one gives 309.
              state = (string.IsNullOrWhiteSpace(line) ? 1 : 0) * 1 + 309;
         }

         /// <summary>
         /// Resolves the component's selected runtime and records the outcome in the static
         /// pyRuntimeInfo field, which StorePythonExe later reads.
         /// </summary>
         private static void ResolveSelectedRuntime(ref int state, ref int mode, ref int returnState, ref RuntimeResolveResult resolved, ref object lockObject, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
         {
               RuntimeResolveResult resolveResult = component.ResolveRuntime(component.SelectedRuntime);
               resolved = resolveResult;
               // Stored before the message check, so pyRuntimeInfo is updated even when resolution
               // reports a message.
               pyRuntimeInfo = resolved.Runtime;
               // A non-null Message selects 535 and a null one selects 536.
               state = (resolved.Message != null ? 0 : 1) * 1 + 535;
         }

         /// <summary>
         /// Finds where the first dotted access on a line begins. The index it writes is what
         /// CutAtIndex later cuts at.
         /// </summary>
         private static void FindFirstDot(ref int state, ref int mode, ref int returnState, ref int index, ref string line, HashSet<string> names)
         {
             // Trimming first means leading spaces never count toward the dot position. For "
             // rg.Point3d " the line becomes "rg.Point3d" and the index is 2.
             line = line.Trim();
             index = line.IndexOf('.');
             // Only a dot after at least one character gives 307. A missing dot (-1) or a leading
             // dot (0), as in ".x", gives 308.
             state = (index > 0 ? 0 : 1) * 1 + 307;
         }

         /// <summary>
         /// Sets mode 4 and stores 722 in returnState for the caller to read. The same pairing
         /// appears in SetProcessReturnState with 303.
         /// </summary>
         private static List<string> SetSearchReturnState(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<string> results, ref bool found, ref string directory, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string executable)
         {
              mode = 4;
              returnState = 722;
              return null;
         }

         /// <summary>
         /// Unconditional jump to 139.
         /// </summary>
         private static List<CompletionSource.CompletionItem> GoToCompletionLoop(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<CompletionSource.CompletionItem> completions, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator itemEnumerator, ref string signature, ref string docText, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> members, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string kind, ref string description, ref List<string> parameterNames, ref object function, ref object code, ref object argumentNames, ref object defaults, ref List<string> arguments, ref object argument, ref object item, ref IEnumerator memberEnumerator, ref object member, ref int argumentCount, ref string memberName, ref bool isPrivate, ref string displayText, CodeIDEPythonComponent component)
         {
               state = 139;
               return null;
         }

         /// <summary>
         /// Ends the preview routine with false and resets mode to 0, without calling the preview
         /// object.
         /// </summary>
         private static bool SkipPreview(ref int state, ref int mode, ref int returnState, Exception pendingError, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject previewObject, IGH_PreviewArgs args)
         {
               bool result2 = false;
               mode = 0;
               return result2;
         }

         private static void ResetMode(ref int state, ref int mode, ref int returnState, ref object lockObject, CodeIDEPythonComponent component)
         {
               mode = 0;
         }

         /// <summary>
         /// Takes the Python GIL for the solve steps; interpreter objects must not be touched
         /// without it. The GILState kept in gil must later be disposed, as ReleaseSolveGil does.
         /// </summary>
         private static void AcquireSolveGil(ref int state, ref int mode, ref int returnState, Exception pendingError, ref object input, ref List<CompletionSource.CompletionItem> items, ref List<CompletionSource.CompletionItem> filteredItems, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object setTarget, ref Type valueType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool hasOutputs, ref PyTuple outputs, ref PyObject output, ref PyTuple outputItems, ref int itemIndex, ref int itemCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
         {
               Py.GILState state2 = Py.GIL();
               gil = state2;
               // Fixed transition to 240 once the lock is held.
               state = 240;
         }

         /// <summary>
         /// Switches the search routine to mode 3 and leaves state unchanged.
         /// </summary>
         private static string SetDirectoryMode(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<string> candidates, ref string result, ref string directory, ref object lockObject, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string rootDirectory, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string executable)
         {
              mode = 3;
              return null;
         }

         /// <summary>
         /// Queues RefreshEditor onto Rhino's UI thread instead of calling it directly, because
         /// editor controls must be touched from that thread. The call passes an empty argument
         /// array, since RefreshEditor takes none.
         /// </summary>
         private static void ScheduleEditorRefresh(ref int state, ref int mode, ref int returnState, CodeIDEPythonComponent component)
         {
             Rhino.RhinoApp.InvokeOnUiThread(new Action(component.RefreshEditor), Array.Empty<object>());
             mode = 0;
         }

         /// <summary>
         /// Branches on whether the shared member-access call site object already exists.
         /// </summary>
         private static List<CompletionSource.CompletionItem> CheckMemberSite(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<CompletionSource.CompletionItem> completions, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator itemEnumerator, ref string signature, ref string docText, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> members, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string kind, ref string description, ref List<string> parameterNames, ref object function, ref object code, ref object argumentNames, ref object defaults, ref List<string> arguments, ref object argument, ref object item, ref IEnumerator memberEnumerator, ref object member, ref int argumentCount, ref string memberName, ref bool isPrivate, ref string displayText, CodeIDEPythonComponent component)
         {
              // A null site gives 148, and an existing one gives 149.
              state = (DynamicCallSites.MemberAccessSite == null ? 0 : 1) * 1 + 148;
              return null;
         }

         /// <summary>
         /// Lists the subdirectories of rootDirectory, ordered descending by DirectorySortKey, and
         /// keeps the enumerator so later steps can walk it one entry per call.
         /// </summary>
         private static string EnumerateSubdirectories(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<string> candidates, ref string result, ref string directory, ref object lockObject, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string rootDirectory, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string executable)
         {
              // GetDirectories runs at once and throws if rootDirectory is missing or
              // inaccessible. The sort is deferred and runs on the first MoveNext.
              IEnumerator<string> enumerator = Directory.GetDirectories(rootDirectory).OrderByDescending<string, string>(DirectorySortKey).GetEnumerator();
              directoryEnumerator = enumerator;
              state = 633;
              return null;
         }

         /// <summary>
         /// Here the blank case is the zero term. Blank lines give 305 and lines with text give
         /// 306, the reverse ordering of CutAtIndex's test.
         /// </summary>
         private static void CheckLineNotBlank(ref int state, ref int mode, ref int returnState, ref int index, ref string line, HashSet<string> names)
         {
              state = (string.IsNullOrWhiteSpace(line) ? 0 : 1) * 1 + 305;
         }

         /// <summary>
         /// Compares the installed version with 1.1.1.
         /// </summary>
         private static bool CheckMinimumVersion(ref int state, ref int mode, ref int returnState, ref object lockObject, ref Version current, ref Version installed, ref string versionText, PyRuntimeInfo runtime)
         {
              // Version comparison goes component by component. For example, 1.1.0 is lower and
              // gives 769, while 1.1.1 or 1.2 gives 770. A two-part "1.1" has an undefined build,
              // which sorts below 1.1.1, so it also gives 769.
              state = (installed < new Version(1, 1, 1) ? 0 : 1) * 1 + 769;
              return false;
         }

         /// <summary>
         /// Sets mode 3 for the bounding-box routine and returns false; state is left as it was.
         /// </summary>
         private static bool SetBoundingBoxMode(ref int state, ref int mode, ref int returnState, Exception pendingError, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object value, ref BoundingBox boundingBox, ref object item, ref bool isValid, ref BoundingBox itemBox, CodeIDEPythonComponent component)
         {
               mode = 3;
               return false;
         }

         /// <summary>
         /// Validates one candidate runtime. On failure, TryValidateRuntime's out parameter fills
         /// error for later steps.
         /// </summary>
         private static List<PyRuntimeInfo> ValidateRuntimeCandidate(ref int state, ref int mode, ref int returnState, Exception pendingError, ref bool includeAll, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string exePath, ref PyRuntimeInfo runtime, ref string error, CodeIDEPythonComponent component)
         {
              // A valid runtime selects 561 and an invalid one selects 562.
              state = (TryValidateRuntime(runtime, out error) ? 0 : 1) * 1 + 561;
              return null;
         }

         private static void ResetLineMode(ref int state, ref int mode, ref int returnState, ref int index, ref string line, HashSet<string> names)
         {
              mode = 0;
         }

         /// <summary>
         /// Requires result to be non-null, since VersionDll is read from it directly.
         /// </summary>
         private static PyRuntimeInfo CheckVersionDll(ref int state, ref int mode, ref int returnState, Exception pendingError, ref object lockObject, ref Process process, ref string text, ref string errorText, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref PyRuntimeInfo pyRuntimeInfo, ref string[] array, ref PyRuntimeInfo result, ref string fullName, ref string fileName, ref Exception ex, ref string shellAppExePath, string start, bool quiet, bool detectAssemblies)
         {
              // A null or empty VersionDll gives 1 * 7 + 747 = 754, and a present one gives 747.
              state = (string.IsNullOrEmpty(result.VersionDll) ? 1 : 0) * 7 + 747;
              return null;
         }

         /// <summary>
         /// Sets mode 4 with 303 as the return state for the caller to read, like
         /// SetSearchReturnState does with 722.
         /// </summary>
         private static void SetProcessReturnState(ref int state, ref int mode, ref int returnState, Exception pendingError, Process process)
         {
               mode = 4;
               returnState = 303;
         }

         private static void SetSolveMode(ref int state, ref int mode, ref int returnState, Exception pendingError, ref object input, ref List<CompletionSource.CompletionItem> items, ref List<CompletionSource.CompletionItem> filteredItems, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object setTarget, ref Type valueType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool hasOutputs, ref PyTuple outputs, ref PyObject output, ref PyTuple outputItems, ref int itemIndex, ref int itemCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
         {
              mode = 1;
         }

         /// <summary>
         /// Unconditional jump to 191.
         /// </summary>
         private static List<CompletionSource.CompletionItem> GoToMemberLoop(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<CompletionSource.CompletionItem> completions, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator itemEnumerator, ref string signature, ref string docText, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> members, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string kind, ref string description, ref List<string> parameterNames, ref object function, ref object code, ref object argumentNames, ref object defaults, ref List<string> arguments, ref object argument, ref object item, ref IEnumerator memberEnumerator, ref object member, ref int argumentCount, ref string memberName, ref bool isPrivate, ref string displayText, CodeIDEPythonComponent component)
         {
               state = 191;
               return null;
         }

         /// <summary>
         /// The cast to object makes this a plain reference test, so no equality operator that
         /// PyObject might define takes part.
         /// </summary>
         private static void CheckResultObject(ref int state, ref int mode, ref int returnState, Exception pendingError, ref object input, ref List<CompletionSource.CompletionItem> items, ref List<CompletionSource.CompletionItem> filteredItems, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object setTarget, ref Type valueType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool hasOutputs, ref PyTuple outputs, ref PyObject output, ref PyTuple outputItems, ref int itemIndex, ref int itemCount, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
         {
              // A non-null result selects 257 and a null one selects 258.
              state = ((object)result != null ? 0 : 1) * 1 + 257;
         }

         /// <summary>
         /// Copies the executable path from the static pyRuntimeInfo into the static pyExePath. It
         /// needs pyRuntimeInfo to have been set first, for example by ResolveSelectedRuntime, or
         /// the read throws NullReferenceException.
         /// </summary>
         private static void StorePythonExe(ref int state, ref int mode, ref int returnState, ref RuntimeResolveResult resolved, ref object lockObject, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
         {
              pyExePath = pyRuntimeInfo.PythonExe;
              mode = 0;
         }

         private static void ResetResolveMode(ref int state, ref int mode, ref int returnState, ref RuntimeResolveResult resolved, ref object lockObject, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
         {
               mode = 0;
         }

         /// <summary>
         /// Disposes whatever the routine stored in disposable, then sets mode 1. This must follow
         /// the last use of that object.
         /// </summary>
         private static List<CompletionSource.CompletionItem> DisposeEnumerator(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<CompletionSource.CompletionItem> completions, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator itemEnumerator, ref string signature, ref string docText, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> members, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object attribute, ref string attributeName, ref string attributeDoc, ref bool isCallable, ref string kind, ref string description, ref List<string> parameterNames, ref object function, ref object code, ref object argumentNames, ref object defaults, ref List<string> arguments, ref object argument, ref object item, ref IEnumerator memberEnumerator, ref object member, ref int argumentCount, ref string memberName, ref bool isPrivate, ref string displayText, CodeIDEPythonComponent component)
         {
               disposable.Dispose();
               mode = 1;
               return null;
         }

         /// <summary>
         /// Branches on whether the selected runtime names a Python executable.
         /// </summary>
         private static bool CheckSelectedRuntimeExe(ref int state, ref int mode, ref int returnState, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
         {
             // A null, empty or whitespace-only PythonExe gives 520, and a real value gives 519.
             state = (string.IsNullOrWhiteSpace(component.SelectedRuntime.PythonExe) ? 1 : 0) * 1 + 519;
             return false;
         }

         /// <summary>
         /// Starts version parsing by clearing result, so any path that stops early leaves result
         /// null rather than a stale value.
         /// </summary>
         private static bool BeginParseVersion(ref int state, ref int mode, ref int returnState, ref object lockObject, ref Match match, ref Version result, string version)
         {
             result = null;
             // Blank input gives 775 and non-blank input gives 776.
             state = (string.IsNullOrWhiteSpace(version) ? 0 : 1) * 1 + 775;
             return false;
         }

         /// <summary>
         /// Climbs one directory level per call, so repeated calls walk from the starting folder
         /// toward the root.
         /// </summary>
         private static string MoveToParentDirectory(ref int state, ref int mode, ref int returnState, Exception pendingError, ref List<string> candidates, ref string result, ref string directory, ref object lockObject, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string rootDirectory, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string executable)
         {
              // For "C:\a\b" this yields "C:\a"; at a root such as "C:\" GetDirectoryName returns
              // null.
              directory = Path.GetDirectoryName(directory);
              // Running out of parents gives 1 * 1 + 623 = 624, and a remaining parent gives 623.
              state = (string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 623;
              return null;
         }
    }
}
