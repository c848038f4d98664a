/*
 * Holds the single steps of larger routines that host Python inside a Grasshopper component:
 * finding and choosing a Python runtime, reading a script's declared inputs and outputs,
 * converting arguments, holding the interpreter lock, scanning files and modules, drawing previews
 * and refreshing the editor. Each step is a private static method that receives the routine's
 * working variables by ref, so a value written in one step is seen by the next. A step ends either
 * by writing the number of the following step into nextState or by setting exitKind, sometimes
 * with resumeState, to hand control back. Every step that returns a real value also sets exitKind
 * to 0, while the other value-returning steps return default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.XPath;
using Environment = System.Environment;
using File = System.IO.File;
using Random = System.Random;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the first entry of runtimes and pairs it with null in a new RuntimeSelection. No
        /// preference or request data is consulted, so the list order alone decides which runtime
        /// wins. An empty list makes the indexer throw ArgumentOutOfRangeException, and a null list
        /// throws NullReferenceException. Either way exitKind is never reached. For example,
        /// runtimes holding entries A and B yields a selection built from A.
        /// </summary>
        private static CodeIDEPythonComponent.RuntimeSelection SelectFirstRuntime(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.RuntimeClosure closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object boxed, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref CodeIDEPythonComponent.PyRuntimeInfo preferred, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detailBuilder, CodeIDEPythonComponent.RuntimeRequest request, CodeIDEPythonComponent component)
        {
            var selection = new CodeIDEPythonComponent.RuntimeSelection(runtimes[0], null);
            exitKind = 0;
            return selection;
        }

        /// <summary>
        /// Forwards the component's own PreviewGeometry together with the Grasshopper preview
        /// arguments to DrawPreviewGeometry. Whatever that call reports is returned unchanged.
        /// exitKind is only set after the draw returns, so an exception from drawing leaves it
        /// untouched.
        /// </summary>
        private static bool DrawPreview(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // Only the stored PreviewGeometry is drawn here. This step computes no geometry, so
            // changes to what appears in the viewport belong wherever PreviewGeometry is assigned.
            bool drawn = component.DrawPreviewGeometry(component.PreviewGeometry, args);
            exitKind = 0;
            return drawn;
        }

        /// <summary>
        /// Leaves the current guarded region of the signature parse by setting exitKind to 6 and
        /// resumeState to 153. The returned list is default, which is null, and it is not the parse
        /// result. The result is carried in the ref variable results, and the code at resumeState
        /// continues from there. LeaveParseTrySecond does the same with a different resume number.
        /// </summary>
        private static List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> LeaveParseTryFirst(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> results, ref string scriptPath, ref string[] paths, ref object boxed, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keys, ref object key, ref object value, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex regex, ref IEnumerator matches, ref string inputName, ref string inputType, ref string inputDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> inputs, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object annotation, ref string annotationName, ref string annotationType, ref bool hasDefault, ref string defaultValue, ref string comment, ref List<string> names, ref object item, ref object attribute, ref object attributeValue, ref object entry, ref List<string> outputs, ref object outputItem, ref object outputValue, ref IEnumerator outputKeys, ref object outputKey, ref int position, ref string returnName, ref bool isReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            exitKind = 6;
            resumeState = 153;
            return default;
        }

        /// <summary>
        /// Takes the Python global interpreter lock through pythonnet's Py.GIL and keeps the
        /// returned handle in the shared gil variable. ReleaseGil can dispose that same handle only
        /// because it is passed by ref. Python objects such as module, globals and pyArguments in
        /// the neighbouring steps may only be touched while the handle is held.
        /// </summary>
        private static void AcquireGil(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Py.GIL blocks until the lock is available. If another thread holds the interpreter
            // for a long call, this step waits rather than failing.
            gil = Python.Runtime.Py.GIL();
            nextState = 449;
        }

        /// <summary>
        /// Branches on whether the external process has finished, sending control to 304 when it
        /// has exited and 303 while it is still running. HasExited needs a process that was
        /// actually started or attached, and it reflects the state at the moment of the check.
        /// </summary>
        private static void CheckProcessExited(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, Process process)
        {
            nextState = process.HasExited ? 304 : 303;
        }

        /// <summary>
        /// Disposes the interpreter-lock handle acquired in AcquireGil and then sets exitKind to 4.
        /// Disposing a handle twice, or one never acquired, depends on pythonnet's GILState, so
        /// each acquire should meet exactly one release.
        /// </summary>
        private static void ReleaseGil(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Releasing before exitKind is set means the lock is already free when control leaves
            // the step, even if the caller acts on exitKind immediately.
            gil.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Derives the folder of scriptPath and stores it in directory for the path-scanning steps
        /// that follow. The string return value is default, which is null, and is not the result.
        /// The scan's outcome travels in the ref variable result.
        /// </summary>
        private static string StoreScriptDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> paths, ref string scriptPath, ref string directory, ref object boxed, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref string result)
        {
            // Path.GetDirectoryName drops the last segment, so "C:\\scripts\\tool.py" gives
            // "C:\\scripts". A bare "tool.py" gives an empty string, and a root such as "C:\\" or
            // a null scriptPath gives null, which later steps receive as directory.
            directory = Path.GetDirectoryName(scriptPath);
            nextState = 625;
            return default;
        }

        /// <summary>
        /// Chooses between two continuations depending on whether the install lock was acquired:
        /// 533 when lockTaken is true and 534 otherwise. This keeps the release of the lock tied to
        /// the case where it was really taken.
        /// </summary>
        private static Task CheckInstallLockTaken(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref bool lockTaken, ref Task installTask, CodeIDEPythonComponent component)
        {
            nextState = lockTaken ? 533 : 534;
            return default;
        }

        /// <summary>
        /// Sets exitKind to 4 and resumeState to 271 to leave the guarded region of the solve
        /// routine. The argument arrays, Python objects and gil remain in their ref variables for
        /// the code at the resume state to finish with.
        /// </summary>
        private static void LeaveSolveTry(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> parameters, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> outputs, ref object[] arguments, ref int index, ref int argumentIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object result, ref Type resultType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyArguments, ref Python.Runtime.PyDict keywordArguments, ref int position, ref bool succeeded, ref Python.Runtime.PyTuple argumentTuple, ref Python.Runtime.PyObject function, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            exitKind = 4;
            resumeState = 271;
        }

        /// <summary>
        /// Copies ScriptDescription onto the component's Description while the script signature is
        /// being read. Then it continues at 205. Description therefore shows whatever
        /// ScriptDescription held at this moment, and later changes to ScriptDescription are not
        /// mirrored.
        /// </summary>
        private static List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> ApplyDescription(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> results, ref string scriptPath, ref string[] paths, ref object boxed, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keys, ref object key, ref object value, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex regex, ref IEnumerator matches, ref string inputName, ref string inputType, ref string inputDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> inputs, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object annotation, ref string annotationName, ref string annotationType, ref bool hasDefault, ref string defaultValue, ref string comment, ref List<string> names, ref object item, ref object attribute, ref object attributeValue, ref object entry, ref List<string> outputs, ref object outputItem, ref object outputValue, ref IEnumerator outputKeys, ref object outputKey, ref int position, ref string returnName, ref bool isReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            component.Description = component.ScriptDescription;
            nextState = 205;
            return default;
        }

        /// <summary>
        /// Looks up a window belonging to processId through FindProcessWindow and keeps it in
        /// handle. A zero handle means no window was found and sends control to 597. Any other
        /// value continues at 589. nint and IntPtr are the same type, so the comparison with
        /// IntPtr.Zero is direct.
        /// </summary>
        private static string OpenProcessHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref uint desiredAccess, ref uint processId, ref nint handle, ref string title, ref string className, ref object boxed, ref string result)
        {
            handle = FindProcessWindow(processId);
            nextState = handle == IntPtr.Zero ? 597 : 589;
            return default;
        }

        /// <summary>
        /// Tests whether candidatePath names an existing file, continuing at 36 if it does and 35
        /// if not. File.Exists returns false instead of throwing for a null, empty or malformed
        /// path, and also when access is denied, so all of those take the not-found branch.
        /// </summary>
        private static void CheckInterpreterExists(ref int nextState, ref int exitKind, ref int resumeState, ref object boxed, ref string home, ref string prefix, ref string libDir, ref string binDir, ref string dllName, ref string pythonDll, ref string exeName, ref string pythonExe, ref string candidatePath, ref string venvPath, ref string sitePackages, ref string scriptsDir, ref string versionTag, ref string majorMinor, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string searchPath, ref string pythonPath, ref string result, string rootPath, string version, CodeIDEPythonComponent component)
        {
            nextState = File.Exists(candidatePath) ? 36 : 35;
        }

        /// <summary>
        /// Checks whether the component already has a runtime cached, going to 520 when
        /// CachedRuntime is null and 521 otherwise. The runtime argument is not consulted here, and
        /// the step returns default.
        /// </summary>
        private static bool CheckCachedRuntime(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            nextState = component.CachedRuntime == null ? 520 : 521;
            return default;
        }

        /// <summary>
        /// Prepares the shared install lock: the static InstallLock object is copied into
        /// lockObject and lockTaken is cleared before continuing at 525. Clearing lockTaken here
        /// means CheckInstallLockTaken sees true only if acquisition succeeded after this point,
        /// never a value left over from an earlier pass.
        /// </summary>
        private static Task EnterInstallLock(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object lockObject, ref bool lockTaken, ref Task installTask, CodeIDEPythonComponent component)
        {
            // Using one static object makes every component instance contend for the same lock, so
            // only one install path runs at a time across instances.
            lockObject = InstallLock;
            lockTaken = false;
            nextState = 525;
            return default;
        }

        /// <summary>
        /// Starts walking the module names that CollectModules reports for directory, then
        /// continues at 731. The step returns default; the collected list is built up in modules.
        /// </summary>
        private static List<string> BeginModuleEnumeration(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref string moduleName, ref List<string> modules, ref HashSet<string> seen, ref string[] names, ref int nameIndex, ref string directory, ref List<string>.Enumerator moduleEnumerator, ref string module, CodeIDEPythonComponent component)
        {
            // List<string>.Enumerator is a struct. Storing it in the ref variable lets later
            // MoveNext calls advance this same enumerator rather than a copy. Adding to or
            // removing from the underlying list during the walk makes the next MoveNext throw
            // InvalidOperationException.
            moduleEnumerator = component.CollectModules(directory).GetEnumerator();
            nextState = 731;
            return default;
        }

        /// <summary>
        /// Sends control to 40 when PendingInputs holds at least one entry and to 42 when it is
        /// empty.
        /// </summary>
        private static void CheckPendingInputs(ref int nextState, ref int exitKind, ref int resumeState, ref object boxed, CodeIDEPythonComponent component)
        {
            nextState = component.PendingInputs.Count > 0 ? 40 : 42;
        }

        /// <summary>
        /// Reads the extension of the current file and tests it against the accepted set: a hit
        /// goes to 506 and a miss to 505.
        /// </summary>
        private static bool CheckFileExtension(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string root, ref object boxed, ref HashSet<string> extensions, ref GhostWriter.Properties.PathScanner.ScanMode scanMode, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            // Path.GetExtension keeps the leading dot, so "tool.py" gives ".py" and the set must
            // hold dotted entries to match. A file with no extension gives an empty string, which
            // matches only if the set contains an empty string.
            extension = Path.GetExtension(file);
            nextState = extensions.Contains(extension) ? 506 : 505;
            return default;
        }

        /// <summary>
        /// Sends control to 565 to carry on the runtime search. It changes none of the shared
        /// variables, so runtimes, pathEnumerator and found keep their current values into the next
        /// state.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> ContinueRuntimeSearch(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string executable, CodeIDEPythonComponent component)
        {
            nextState = 565;
            return default;
        }

        /// <summary>
        /// Prepares to dispose the regex match enumerator after the walk over matches. A
        /// non-generic IEnumerator may or may not implement IDisposable.
        /// </summary>
        private static List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> PrepareMatchEnumeratorDisposal(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> results, ref string scriptPath, ref string[] paths, ref object boxed, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keys, ref object key, ref object value, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex regex, ref IEnumerator matches, ref string inputName, ref string inputType, ref string inputDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> inputs, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object annotation, ref string annotationName, ref string annotationType, ref bool hasDefault, ref string defaultValue, ref string comment, ref List<string> names, ref object item, ref object attribute, ref object attributeValue, ref object entry, ref List<string> outputs, ref object outputItem, ref object outputValue, ref IEnumerator outputKeys, ref object outputKey, ref int position, ref string returnName, ref bool isReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            // An "as" cast yields null instead of throwing when matches does not implement
            // IDisposable, and a null matches also gives null. That null check picks 83, which
            // skips disposal, while 82 handles a disposable enumerator.
            disposable = matches as IDisposable;
            nextState = disposable != null ? 82 : 83;
            return default;
        }

        /// <summary>
        /// Checks whether the cached line-filter delegate has been created yet, going to 128 when
        /// it is null so it can be built, and to 129 to reuse it. Building it once and storing it
        /// in DelegateCache avoids a new delegate on every parse.
        /// </summary>
        private static List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> CheckLineFilterCache(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> results, ref string scriptPath, ref string[] paths, ref object boxed, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keys, ref object key, ref object value, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex regex, ref IEnumerator matches, ref string inputName, ref string inputType, ref string inputDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> inputs, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object annotation, ref string annotationName, ref string annotationType, ref bool hasDefault, ref string defaultValue, ref string comment, ref List<string> names, ref object item, ref object attribute, ref object attributeValue, ref object entry, ref List<string> outputs, ref object outputItem, ref object outputValue, ref IEnumerator outputKeys, ref object outputKey, ref int position, ref string returnName, ref bool isReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            nextState = CodeIDEPythonComponent.DelegateCache.LineFilter == null ? 128 : 129;
            return default;
        }

        /// <summary>
        /// Continues the module check at 318 without touching any shared variable, so imports,
        /// found and result carry over unchanged.
        /// </summary>
        private static bool ContinueModuleCheck(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string moduleName, ref string source, ref HashSet<string> imports, ref Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object item, ref IEnumerator lineEnumerator, ref object line, ref string name, ref IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            nextState = 318;
            return default;
        }

        /// <summary>
        /// Same lazy-cache test as CheckLineFilterCache but for ModuleFilter. Null goes to 341 to
        /// create the delegate, and an existing one goes to 342.
        /// </summary>
        private static bool CheckModuleFilterCache(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string moduleName, ref string source, ref HashSet<string> imports, ref Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object item, ref IEnumerator lineEnumerator, ref object line, ref string name, ref IDisposable disposable, ref int index, ref string prefix, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            nextState = CodeIDEPythonComponent.DelegateCache.ModuleFilter == null ? 341 : 342;
            return default;
        }

        /// <summary>
        /// Sets exitKind to 6 and resumeState to 202 to leave a second guarded region of the
        /// signature parse. Like LeaveParseTryFirst, its null return is not the parse result, which
        /// stays in results.
        /// </summary>
        private static List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> LeaveParseTrySecond(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> results, ref string scriptPath, ref string[] paths, ref object boxed, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keys, ref object key, ref object value, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex regex, ref IEnumerator matches, ref string inputName, ref string inputType, ref string inputDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> inputs, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object annotation, ref string annotationName, ref string annotationType, ref bool hasDefault, ref string defaultValue, ref string comment, ref List<string> names, ref object item, ref object attribute, ref object attributeValue, ref object entry, ref List<string> outputs, ref object outputItem, ref object outputValue, ref IEnumerator outputKeys, ref object outputKey, ref int position, ref string returnName, ref bool isReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            exitKind = 6;
            resumeState = 202;
            return default;
        }

        /// <summary>
        /// Advances the regex match enumerator. When another match exists, control goes to 139 to
        /// process it, and when the matches are used up it goes to 143. Match collections enumerate
        /// lazily, so this call can be where the regex actually runs.
        /// </summary>
        private static List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> MoveToNextMatch(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> results, ref string scriptPath, ref string[] paths, ref object boxed, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keys, ref object key, ref object value, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex regex, ref IEnumerator matches, ref string inputName, ref string inputType, ref string inputDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> inputs, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object annotation, ref string annotationName, ref string annotationType, ref bool hasDefault, ref string defaultValue, ref string comment, ref List<string> names, ref object item, ref object attribute, ref object attributeValue, ref object entry, ref List<string> outputs, ref object outputItem, ref object outputValue, ref IEnumerator outputKeys, ref object outputKey, ref int position, ref string returnName, ref bool isReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            nextState = matches.MoveNext() ? 139 : 143;
            return default;
        }

        /// <summary>
        /// Branches on whether a path was obtained from the runtime probe: 755 when path is set and
        /// 757 when it is null. An empty string counts as set here, since only null is tested.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckRuntimeOutput(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref Process process, ref string output, ref string error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string version, ref string path, ref Exception failure, ref string message, string executable, bool quiet, bool refresh)
        {
            nextState = path != null ? 755 : 757;
            return default;
        }

        /// <summary>
        /// Checks whether the closure holds a selector delegate, using 572 when Selector is null
        /// and 573 when one is present.
        /// </summary>
        private static CodeIDEPythonComponent.RuntimeSelection CheckRuntimeSelector(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEPythonComponent.RuntimeClosure closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object boxed, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref CodeIDEPythonComponent.PyRuntimeInfo preferred, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detailBuilder, CodeIDEPythonComponent.RuntimeRequest request, CodeIDEPythonComponent component)
        {
            nextState = closure.Selector == null ? 572 : 573;
            return default;
        }

        /// <summary>
        /// Converts the current input value through ValueConverter.ToScriptValue and stores it at
        /// position argumentIndex of the arguments array, then continues at 238. An argumentIndex
        /// outside the array throws IndexOutOfRangeException before nextState is updated.
        /// </summary>
        private static void ConvertArgument(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> parameters, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> outputs, ref object[] arguments, ref int index, ref int argumentIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object result, ref Type resultType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyArguments, ref Python.Runtime.PyDict keywordArguments, ref int position, ref bool succeeded, ref Python.Runtime.PyTuple argumentTuple, ref Python.Runtime.PyObject function, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            arguments[argumentIndex] = GhostWriter.Properties.DataConversion.ValueConverter.ToScriptValue(value);
            nextState = 238;
        }

        /// <summary>
        /// Hands back the modules list accumulated by the module-enumeration steps and sets
        /// exitKind to 0. The same list instance is returned, so later changes to modules through
        /// the ref variable would also show in the caller's result.
        /// </summary>
        private static List<string> ReturnModuleList(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref string moduleName, ref List<string> modules, ref HashSet<string> seen, ref string[] names, ref int nameIndex, ref string directory, ref List<string>.Enumerator moduleEnumerator, ref string module, CodeIDEPythonComponent component)
        {
            List<string> result = modules;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Continues the signature parse at 122 and leaves every shared variable unchanged. The
        /// null return is not the parse result.
        /// </summary>
        private static List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> ContinueParse(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> results, ref string scriptPath, ref string[] paths, ref object boxed, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keys, ref object key, ref object value, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex regex, ref IEnumerator matches, ref string inputName, ref string inputType, ref string inputDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> inputs, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object annotation, ref string annotationName, ref string annotationType, ref bool hasDefault, ref string defaultValue, ref string comment, ref List<string> names, ref object item, ref object attribute, ref object attributeValue, ref object entry, ref List<string> outputs, ref object outputItem, ref object outputValue, ref IEnumerator outputKeys, ref object outputKey, ref int position, ref string returnName, ref bool isReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            nextState = 122;
            return default;
        }

        /// <summary>
        /// Resets the per-line parse state and splits the source into lines before continuing at
        /// 91. inputs gets a fresh dictionary, so entries from a previous parse cannot leak in.
        /// inDocstring starts false because the first line is never inside a docstring.
        /// </summary>
        private static List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> BeginLineParsing(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.ScriptSignature.ParameterDefinition> results, ref string scriptPath, ref string[] paths, ref object boxed, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator keys, ref object key, ref object value, ref string source, ref Dictionary<string, (string, string)> typeHints, ref Regex regex, ref IEnumerator matches, ref string inputName, ref string inputType, ref string inputDescription, ref IDisposable disposable, ref Dictionary<string, (string, string)> inputs, ref bool inDocstring, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int count, ref int index, ref object annotation, ref string annotationName, ref string annotationType, ref bool hasDefault, ref string defaultValue, ref string comment, ref List<string> names, ref object item, ref object attribute, ref object attributeValue, ref object entry, ref List<string> outputs, ref object outputItem, ref object outputValue, ref IEnumerator outputKeys, ref object outputKey, ref int position, ref string returnName, ref bool isReturn, ref string returnType, CodeIDEPythonComponent component)
        {
            inputs = new Dictionary<string, (string, string)>();
            inDocstring = false;
            // Splitting on '\n' alone leaves a trailing '\r' on lines from Windows text: "a\r\nb"
            // gives "a\r" and "b". StringSplitOptions.None keeps empty lines, so lineIndex stays
            // aligned with the real line positions in the source.
            lines = source.Split('\n', StringSplitOptions.None);
            lineIndex = 0;
            nextState = 91;
            return default;
        }

        /// <summary>
        /// Leaves the document-setup routine by setting exitKind to 0. It does not touch gil, scope
        /// or module, so any release of those happens elsewhere.
        /// </summary>
        private static void LeaveDocumentSetup(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string code, ref string fileName, ref Python.Runtime.Py.GILState gil, ref object scope, ref object globals, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Advances fileEnumerator: a further file goes to 637 and exhaustion goes to 649.
        /// pathEnumerator is not advanced by this step.
        /// </summary>
        private static string MoveToNextPath(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> paths, ref string scriptPath, ref string directory, ref object boxed, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string path, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref string result)
        {
            nextState = fileEnumerator.MoveNext() ? 637 : 649;
            return default;
        }

        /// <summary>
        /// Sets exitKind to 4 to leave the guarded region of the bounding-box calculation. box,
        /// union and valid stay in their ref variables for the code that follows.
        /// </summary>
        private static bool LeaveBoundingBoxTry(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Python.Runtime.PyObject geometry, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject bounds, ref object boxed, ref Rhino.Geometry.BoundingBox box, ref object item, ref bool valid, ref Rhino.Geometry.BoundingBox union, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Sets exitKind to 3 to end reading of the process output. Its string return is default,
        /// which is null, and the parsed name, version and path stay in the ref variables.
        /// </summary>
        private static string LeaveOutputReading(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matches, ref string output, ref string line, ref string name, ref string version, ref string path, ref string result, ref IDisposable disposable)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Reports the component's ribbon placement as GH_Exposure.tertiary, which places it in
        /// Grasshopper's third section of its panel rather than the primary or secondary ones.
        /// </summary>
        private static Grasshopper.Kernel.GH_Exposure GetExposure(ref int nextState, ref int exitKind, ref int resumeState)
        {
            Grasshopper.Kernel.GH_Exposure exposure = Grasshopper.Kernel.GH_Exposure.tertiary;
            exitKind = 0;
            return exposure;
        }

        /// <summary>
        /// Ends the current routine by setting exitKind to 0. It changes nothing else.
        /// </summary>
        private static void Finish(ref int nextState, ref int exitKind, ref int resumeState)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Asks Rhino to run the component's RefreshEditor on the UI thread and then sets exitKind
        /// to 0. Editor controls belong to the Windows Forms UI thread, so calling RefreshEditor
        /// directly from a solver or background thread would touch them from the wrong thread.
        /// InvokeOnUiThread is used so that does not happen.
        /// </summary>
        private static void RefreshOnUiThread(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            // RefreshEditor takes no parameters, so an empty argument array is passed. The refresh
            // may run after this step has already returned, so code here must not assume the
            // editor is updated.
            Rhino.RhinoApp.InvokeOnUiThread(new Action(component.RefreshEditor), Array.Empty<object>());
            exitKind = 0;
        }
    }
}
