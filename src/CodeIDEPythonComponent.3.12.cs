/*
 * Static step routines for a Grasshopper component that runs Python scripts through Python.NET.
 * Each routine performs one small action, such as testing a condition, disposing a handle, copying
 * a value or calling a component member. It then reports where to go next as an integer: it writes
 * a step index into offsetFrom, or sets offsetMessage and offsetTo. Conditional steps build that
 * index as (condition ? 1 : 0) * k + base, so a single comparison picks one of two neighbouring
 * indices. Working state is shared only through the ref arguments and the component instance
 * passed as self. Most steps return a fixed null or false, so callers must read their results from
 * the ref arguments.
 */
using Eto.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Display;
using Rhino;
using System;
using GH_IO.Serialization;
using System.Diagnostics;
using Grasshopper.Kernel.Special;
using System.IO;
using System.Text.Json;
using System.Collections.Generic;
using Rhino.Geometry;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Collections;
using Grasshopper.Kernel.Data;
using System.Linq;
using Rhino.PlugIns;
using Grasshopper;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GhostWriter.src;
using Grasshopper.Kernel.Attributes;



namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the parameter counter orderNum and selects the next step by comparing it with
        /// validate.Count. While the counter is still inside the list the index is 242; once it
        /// reaches the end it is 248. Example: with validate.Count = 3 and orderNum = 1, the
        /// counter becomes 2, 2 &lt; 3 holds, and 1 * -6 + 248 gives 242.
        /// </summary>
        private static void AdvanceOutputIndex(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref object result, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> validate, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> responses, ref object[] args, ref int num3, ref int num4, ref object result2, ref Type type, ref object instance, ref MethodInfo methodInfo, ref object[] args2, ref MethodInfo method, ref object result3, ref Type type2, ref object instance2, ref MethodInfo invokeMethod, ref object[] args3, ref Py.GILState pyenv, ref List<PyObject> nominals, ref PyDict pyDict, ref int orderNum, ref bool isError, ref PyTuple arglist, ref PyObject kw, ref PyTuple fastargs, ref int start, ref int stop, ref PyObject start2, ref PythonException e, ref Exception caughtException, CodeIDEPythonComponent self, IGH_DataAccess DA)
        {
            var num = orderNum + 1;
            orderNum = num;
            // The comparison uses the value that was just incremented, so a list of length n
            // produces 242 exactly n - 1 times after a start at 0 before it produces 248.
            int num2 = (orderNum < validate.Count ? 1 : 0) * -6 + 248;
            offsetFrom = num2;
        }
        /// <summary>
        /// Sets the next step to 385 without looking at requirement or the package state, and
        /// returns false. Whatever packages, packageName and installed already hold is passed along
        /// unchanged.
        /// </summary>
        private static bool SkipPackageList(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<string> packages, ref object state, ref string packageName, ref bool installed, ref Exception caughtException, string requirement, CodeIDEPythonComponent self)
        {
            offsetFrom = 385;
            bool result = false;
            return result;
        }
        /// <summary>
        /// Asks the component to produce a namespace string through ManifestResourceAnd and records
        /// whether that succeeded in isValid. Success selects step 391 (0 * 2 + 391), and failure
        /// selects 393.
        /// </summary>
        private static void CheckModuleNamespace(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, ref string mapNamespace, ref bool isValid, ref string namespaceName, CodeIDEPythonComponent self)
        {
            var flag = self.ManifestResourceAnd(out mapNamespace);
            isValid = flag;
            int num;
            if (isValid) num = 0; else
            {
                num = 1;
            }
            int num2 = num * 2 + 391;
            offsetFrom = num2;
        }
        /// <summary>
        /// Adopts the current candidate as pythonPath, then sets offsetMessage to 4 and offsetTo to
        /// 683 instead of writing a step index. The null return carries nothing; the chosen path
        /// travels through the pythonPath reference.
        /// </summary>
        private static string TakeProcessPath(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref Process process, ref object state, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleName, ref string fileName, ref string folder, ref string candidate, ref string pythonPath, ref string output, ref IDisposable disposable)
        {
            string path = candidate;
            pythonPath = path;
            offsetMessage = 4;
            offsetTo = 683;
            string result = null;
            return result;
        }
        /// <summary>
        /// Only resets offsetMessage to 0; none of the interpreter, module or document references
        /// are touched.
        /// </summary>
        private static void EndScriptRun(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref string pythonPath, ref string path, ref Py.GILState pyenv, ref object stage, ref object stageSecond, ref PyModule pyModule, ref RhinoDoc doc, ref GH_Document canvas, ref PyObject nominal, ref Exception e, CodeIDEPythonComponent self)
        {
            offsetMessage = 0;
        }
        /// <summary>
        /// Releases the Python reference held by previewObject. The caller's variable still points
        /// at the disposed wrapper afterwards, so later steps must not read from it.
        /// </summary>
        private static bool DisposePreviewObject(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref PyObject preview, ref Py.GILState pyenv, ref PyObject previewObject, ref object state, ref BoundingBox box, ref object item, ref bool valid, ref BoundingBox clippingBox, CodeIDEPythonComponent self)
        {
            previewObject.Dispose();
            offsetMessage = 3;
            bool result = false;
            return result;
        }
        /// <summary>
        /// Disposing the Py.GILState releases the interpreter lock acquired for this read. Any
        /// Python object in pyModule or value must therefore be finished with before this step
        /// runs. The reader argument is not consulted here.
        /// </summary>
        private static bool ReleaseGilAfterRead(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref object result, ref byte[] buffer, ref AssemblyNameOff job, ref Version minVersion, ref int requiresVersion, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState pyenv, ref PyModule pyModule, ref RhinoDoc doc, ref GH_Document canvas, ref string fileType, ref PyObject value, ref Exception caughtException, CodeIDEPythonComponent self, GH_IReader reader)
        {
            pyenv.Dispose();
            offsetMessage = 3;
            bool flag = false;
            return flag;
        }
        /// <summary>
        /// Only sets offsetMessage to 4; the task, awaiter and caught exceptions are left
        /// untouched.
        /// </summary>
        private static void FinishInstall(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref Task task, ref object result, ref TaskAwaiter awaiter, ref Py.GILState pyenv, ref Exception caughtException, ref Exception caughtException2, ref string fileType, CodeIDEPythonComponent self)
        {
            offsetMessage = 4;
        }
        /// <summary>
        /// Starts a fresh search list, replacing whatever paths referred to, and records whether
        /// the process runs on Windows. A null, empty or whitespace-only searchPath selects step
        /// 688; any other value selects 689.
        /// </summary>
        private static List<string> StartPythonSearch(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<string> paths, ref bool isWindows, ref string executableName, ref object state, ref IEnumerator<string> pathEnumerator, ref string current, ref string candidate, ref string searchPath)
        {
            List<string> list = new List<string>();
            paths = list;
            bool flag = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = flag;
            int num;
            if (string.IsNullOrWhiteSpace(searchPath)) num = 0; else
            {
                num = 1;
            }
            offsetFrom = num * 1 + 688;
            List<string> result = null;
            return result;
        }
        /// <summary>
        /// Sets offsetMessage to 5 and offsetTo to 220. Both caught exceptions stay in their
        /// references for whatever step handles them next.
        /// </summary>
        private static void ContinueInstallAfterError(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref Task task, ref object result, ref TaskAwaiter awaiter, ref Py.GILState pyenv, ref Exception caughtException, ref Exception caughtException2, ref string fileType, CodeIDEPythonComponent self)
        {
            offsetMessage = 5;
            offsetTo = 220;
        }
        /// <summary>
        /// Copies the runtime found in pyInfo2 into pyInfo, then sets offsetMessage to 5 and
        /// offsetTo to 760. The method returns null, so callers must read the stored runtime from
        /// pyInfo.
        /// </summary>
        private static PyRuntimeInfo StoreRuntimeInfo(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref object result, ref Process process, ref string pathToPython, ref string versionString, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo pyInfo, ref string[] argv, ref PyRuntimeInfo pyInfo2, ref string pythonDll, ref string arg, ref Exception caughtException, ref string pythonEnvironmentSetup, string arg2, bool ignore, bool verbose)
        {
            PyRuntimeInfo info = pyInfo2;
            pyInfo = info;
            offsetMessage = 5;
            offsetTo = 760;
            PyRuntimeInfo runtimeInfo = null;
            return runtimeInfo;
        }
        /// <summary>
        /// Path.GetExtension keeps the leading dot, for example "python.exe" gives ".exe", so the
        /// set must hold entries in that form. A match selects step 505; otherwise the index is
        /// 504.
        /// </summary>
        private static bool CheckExtension(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref string result, ref object state, ref HashSet<string> extensions, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping enumerator, ref IEnumerator<string> fileEnumerator, ref string pythonExe, ref string ext, ref bool found, CodeIDEPythonComponent self)
        {
            string extension = Path.GetExtension(pythonExe);
            ext = extension;
            int num = (extensions.Contains(ext) ? 1 : 0) * 1 + 504;
            offsetFrom = num;
            bool flag = false;
            return flag;
        }
        /// <summary>
        /// Path.Combine joins PythonHome and VersionDll. If VersionDll is itself an absolute path,
        /// the combined result is just VersionDll. A null or empty PythonLib selects step 750; any
        /// other value selects 751.
        /// </summary>
        private static PyRuntimeInfo ResolvePythonDll(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref object result, ref Process process, ref string pathToPython, ref string versionString, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo pyInfo, ref string[] argv, ref PyRuntimeInfo pyInfo2, ref string pythonDll, ref string arg, ref Exception caughtException, ref string pythonEnvironmentSetup, string arg2, bool ignore, bool verbose)
        {
            string pyDll = Path.Combine(pyInfo2.PythonHome, pyInfo2.VersionDll);
            pythonDll = pyDll;
            int num;
            if (string.IsNullOrEmpty(pyInfo2.PythonLib)) num = 0; else
            {
                num = 1;
            }
            offsetFrom = num * 1 + 750;
            PyRuntimeInfo runtimeInfo = null;
            return runtimeInfo;
        }
        /// <summary>
        /// Reports no match by returning false and resetting offsetMessage to 0; found and result
        /// are left as they were.
        /// </summary>
        private static bool ReturnNotFound(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref string result, ref object state, ref HashSet<string> extensions, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping enumerator, ref IEnumerator<string> fileEnumerator, ref string pythonExe, ref string ext, ref bool found, CodeIDEPythonComponent self)
        {
            bool notFound = false;
            offsetMessage = 0;
            return notFound;
        }
        /// <summary>
        /// Allocates an empty positional-argument list and a new Python dict for keyword arguments.
        /// Both replace any previous values in nominals and pyDict. Creating a PyDict allocates a
        /// Python object, so this step expects the interpreter lock in pyenv to be held. It then
        /// moves to step 241.
        /// </summary>
        private static void CreateCallArguments(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref object result, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> allValid, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> objectResponses, ref object[] args, ref int num, ref int num2, ref object result2, ref Type type, ref object instance, ref MethodInfo methodInfo, ref object[] args2, ref MethodInfo setMethodInfo, ref object setVal, ref Type setType, ref object setInst, ref MethodInfo invokeMethod, ref object[] args3, ref Py.GILState pyenv, ref List<PyObject> nominals, ref PyDict pyDict, ref int orderNum, ref bool isError, ref PyTuple arglist, ref PyObject kw, ref PyTuple fastargs, ref int start, ref int stop, ref PyObject start2, ref PythonException e, ref Exception caughtException, CodeIDEPythonComponent self, IGH_DataAccess DA)
        {
            List<PyObject> list = new List<PyObject>();
            nominals = list;
            PyDict dict = new PyDict();
            pyDict = dict;
            offsetFrom = 241;
        }
        /// <summary>
        /// Moves to step 139 and returns null; the script text and the parse state are not read
        /// here.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> BeginParameterParse(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string script, ref string[] lines, ref object state, ref string line, ref Py.GILState pyenv, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object item, ref object annotation, ref string annotationText, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> declared, ref bool inBlock, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string access, ref string description, ref bool optional, ref string label, ref string nickName, ref List<string> order, ref object key, ref object entry, ref object source, ref object target, ref List<string> names, ref object first, ref object second, ref IEnumerator enumerator, ref object current, ref int nameIndex, ref string currentName, ref bool found, ref string message, CodeIDEPythonComponent self)
        {
            offsetFrom = 139;
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = null;
            return result;
        }
        /// <summary>
        /// The indexer assignment adds key if it is absent and overwrites the stored value if it
        /// already exists. A null key throws ArgumentNullException.
        /// </summary>
        private static void SetDictionaryValue(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, string value, Dictionary<string, object> values, string key)
        {
            values[key] = value;
            offsetMessage = 0;
        }
        /// <summary>
        /// Hands the preview arguments and the component's RegistryKeyMemberFilter to
        /// CheckSubKeyReadPermissionDelayPromise. Unlike most steps here, it returns that call's
        /// result directly as the drawn flag.
        /// </summary>
        private static bool DrawPreview(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, CodeIDEPythonComponent self, IGH_PreviewArgs args)
        {
            bool drawn = self.CheckSubKeyReadPermissionDelayPromise(self.RegistryKeyMemberFilter, args);
            offsetMessage = 0;
            return drawn;
        }
        /// <summary>
        /// Advances the regex match enumerator. A further match selects step 136 (1 * -4 + 140),
        /// where Current is valid; an exhausted enumerator selects 140. Current must not be read
        /// after MoveNext has returned false.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> NextParameterMatch(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string script, ref string[] lines, ref object state, ref string line, ref Py.GILState pyenv, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object item, ref object annotation, ref string annotationText, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> declared, ref bool inBlock, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string access, ref string description, ref bool optional, ref string label, ref string nickName, ref List<string> order, ref object key, ref object entry, ref object source, ref object target, ref List<string> names, ref object first, ref object second, ref IEnumerator enumerator, ref object current, ref int nameIndex, ref string currentName, ref bool found, ref string message, CodeIDEPythonComponent self)
        {
            int num = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 140;
            offsetFrom = num;
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = null;
            return result;
        }
        /// <summary>
        /// File.Exists returns false for a missing file, and also for a null or empty path or one
        /// the process cannot access. All of these send the run to step 28; an existing file sends
        /// it to 29.
        /// </summary>
        private static void CheckSourceFile(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, ref object stage, ref string scriptCode, ref string path, ref string path2, ref string file, ref string sourceFile, ref string destination, ref string versionString, ref string codeToExecute, ref string dependent, ref string errorMessage, ref string path3, ref string file2, ref string path4, ref string myDirectory, ref DefaultInterpolatedStringHandler handler, ref string right, ref string relationship, ref string text, string fileType, string destinationFile, CodeIDEPythonComponent self)
        {
            int num = File.Exists(sourceFile) ? 1 : 0;
            offsetFrom = num * 1 + 28;
        }
        /// <summary>
        /// Reads the candidate at the current position of the list enumerator. Because that
        /// enumerator is a struct passed by ref, its position is shared with the caller. The
        /// candidate is probed with MetadataTokenToLower, which also fills message. A usable
        /// runtime selects step 562; a null result selects 564.
        /// </summary>
        private static List<PyRuntimeInfo> ProbeCandidatePath(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref bool verbose, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string candidate, ref string message, ref PyRuntimeInfo pyInfo, ref string text, CodeIDEPythonComponent self)
        {
            string current = enumerator.Current;
            candidate = current;
            PyRuntimeInfo info = self.MetadataTokenToLower(candidate, verbose, out message, false);
            pyInfo = info;
            int num;
            if (pyInfo != null) num = 0; else
            {
                num = 1;
            }
            offsetFrom = num * 2 + 562;
            List<PyRuntimeInfo> result = null;
            return result;
        }
        /// <summary>
        /// Stores the current sys.modules entry in module. The branch depends only on whether the
        /// static CpobjCaselessMatching.RuntimeAssemblyCustomQueryInterfaceResult is null, which
        /// gives step 323, or set, which gives 324.
        /// </summary>
        private static bool CheckNextModule(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref string packageName, ref string moduleName, ref HashSet<string> modules, ref Py.GILState pyenv, ref object sys, ref object sysModules, ref object keys, ref object list, ref IEnumerator moduleEnumerator, ref object module, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool found, ref string text, CodeIDEPythonComponent self)
        {
            object current = moduleEnumerator.Current;
            module = current;
            int num;
            if (CodeIDEPythonComponent.CpobjCaselessMatching.RuntimeAssemblyCustomQueryInterfaceResult == null) num = 0; else
            {
                num = 1;
            }
            offsetFrom = num * 1 + 323;
            bool result = false;
            return result;
        }
        /// <summary>
        /// Sets offsetMessage to 3 and returns null; the partly built parameters list stays in its
        /// reference.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> AbortParameterParse(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string script, ref string[] lines, ref object state, ref string line, ref Py.GILState pyenv, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object item, ref object annotation, ref string annotationText, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> declared, ref bool inBlock, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string access, ref string description, ref bool optional, ref string label, ref string nickName, ref List<string> order, ref object key, ref object entry, ref object source, ref object target, ref List<string> names, ref object first, ref object second, ref IEnumerator enumerator, ref object current, ref int nameIndex, ref string currentName, ref bool found, ref string message, CodeIDEPythonComponent self)
        {
            offsetMessage = 3;
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = null;
            return result;
        }
        /// <summary>
        /// Returns null and resets offsetMessage to 0; parameters, pyModule and script are left
        /// untouched.
        /// </summary>
        private static PyObject ReturnNoParameters(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, ref PyObject parameters, PyModule pyModule, string script)
        {
            offsetMessage = 0;
            return null;
        }
        /// <summary>
        /// Branches on whether PyOut.CATEGORYINSTANCEDelegateWrapper is set. Null gives step 571
        /// and non-null gives 572. The runtime list and the selections are not changed here.
        /// </summary>
        private static getDeltaIsAutoLayout CheckSelectedRuntime(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, ref BackupOperatorObjectIDGenerator PyOut, ref List<PyRuntimeInfo> runtimes, ref object state, ref PyRuntimeInfo defaultInfo, ref PyRuntimeInfo selectedInfo, ref PyRuntimeInfo activeInfo, ref DefaultInterpolatedStringHandler handler, ref string message, ref DefaultInterpolatedStringHandler handler2, AssemblyNameOff options, CodeIDEPythonComponent self)
        {
            int num;
            if (PyOut.CATEGORYINSTANCEDelegateWrapper == null) num = 0; else
            {
                num = 1;
            }
            offsetFrom = num * 1 + 571;
            getDeltaIsAutoLayout result = null;
            return result;
        }
        /// <summary>
        /// Only resets offsetMessage to 0; exists and scriptFilePath keep their current values.
        /// </summary>
        private static void EndScriptFileCheck(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, ref string process, ref bool exists, ref string scriptFilePath, CodeIDEPythonComponent self)
        {
            offsetMessage = 0;
        }
        /// <summary>
        /// The current item is cast to ProcessModule, so an enumerator over any other type throws
        /// InvalidCastException. A module with a null or empty FileName selects step 608 (1 * 2 +
        /// 606), which skips it; a named module selects 606.
        /// </summary>
        private static string ReadModuleFileName(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref Process process, ref object state, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleName, ref string fileName, ref string folder, ref IDisposable disposable)
        {
            string name = ((ProcessModule)moduleEnumerator.Current).FileName;
            moduleName = name;
            int num = (string.IsNullOrEmpty(moduleName) ? 1 : 0) * 2 + 606;
            offsetFrom = num;
            string result = null;
            return result;
        }
        /// <summary>
        /// Sets offsetMessage to 3 and returns false. The preview object and the interpreter lock
        /// are left as they are.
        /// </summary>
        private static bool StopPreview(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref PyObject preview, ref Py.GILState pyenv, ref PyObject previewObject, ref object state, ref BoundingBox box, ref object item, ref bool valid, ref BoundingBox clippingBox, CodeIDEPythonComponent self)
        {
            offsetMessage = 3;
            bool result = false;
            return result;
        }
        /// <summary>
        /// Calls EnsureScriptFiles and then ParseScriptParams, in that order, and stores the parsed
        /// parameters on the component. It then branches on whether the Python engine is already
        /// initialized: initialized gives step 457 and uninitialized gives 456.
        /// </summary>
        private static void PrepareScript(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref string result, ref string pythonPath, ref Py.GILState pyenv, ref object stage, ref object stageSecond, ref PyModule pyModule, ref RhinoDoc doc, ref GH_Document canvas, ref PyObject nominal, ref Exception e, CodeIDEPythonComponent self)
        {
            self.EnsureScriptFiles();
            self.NonCanonicalDataGetSystemTimeZones = self.ParseScriptParams();
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 456;
            offsetFrom = num;
        }
        /// <summary>
        /// Routes on engine state. An initialized engine gives step 445 and an uninitialized one
        /// gives 444.
        /// </summary>
        private static void CheckEngineState(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref Py.GILState pyenv, CodeIDEPythonComponent self)
        {
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 444;
            offsetFrom = num;
        }
        /// <summary>
        /// Releases the interpreter lock acquired for preview drawing. Python objects used in the
        /// preview must be disposed before this step runs.
        /// </summary>
        private static bool ReleasePreviewGil(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref PyObject preview, ref Py.GILState pyenv, ref PyObject previewObject, ref object state, ref BoundingBox box, ref object item, ref bool valid, ref BoundingBox clippingBox, CodeIDEPythonComponent self)
        {
            pyenv.Dispose();
            offsetMessage = 3;
            bool result = false;
            return result;
        }
        /// <summary>
        /// Sets offsetMessage to 3 and returns false, leaving the module enumerators and found
        /// unchanged.
        /// </summary>
        private static bool StopModuleScan(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref string packageName, ref string moduleName, ref HashSet<string> modules, ref Py.GILState pyenv, ref object sys, ref object sysModules, ref object keys, ref object list, ref IEnumerator moduleEnumerator, ref object module, ref IEnumerator innerEnumerator, ref object innerItem, ref string name, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool found, ref string text, CodeIDEPythonComponent self)
        {
            offsetMessage = 3;
            bool result = false;
            return result;
        }
        /// <summary>
        /// List.Contains compares strings ordinally and with case sensitivity. As a result,
        /// "C:\Python" and "c:\python" count as different entries. A path already in the list
        /// selects step 724; a new one selects 723.
        /// </summary>
        private static List<string> CheckKnownPath(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<string> paths, ref bool isWindows, ref string executableName, ref object state, ref IEnumerator<string> pathEnumerator, ref string current, ref string candidate, ref string searchPath)
        {
            int num = (paths.Contains(candidate) ? 1 : 0) * 1 + 723;
            offsetFrom = num;
            List<string> result = null;
            return result;
        }
        /// <summary>
        /// Branches on engine state before any preview call is attempted. An initialized engine
        /// gives step 422; otherwise the index is 421.
        /// </summary>
        private static bool CheckEngineForPreview(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref Py.GILState pyenv, ref PyObject previewFunction, ref PyObject result, ref bool drawn, CodeIDEPythonComponent self, PyObject previewObject, IGH_PreviewArgs args)
        {
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 421;
            offsetFrom = num;
            bool flag = false;
            return flag;
        }
        /// <summary>
        /// Writes the trimmed name back into moduleName, then looks for the first dot to find a
        /// root package. "numpy.linalg" gives dotIndex 5 and step 307. "os" gives -1 and a name
        /// starting with "." gives 0; both select 308.
        /// </summary>
        private static void FindModuleSeparator(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, ref int dotIndex, ref string moduleName, HashSet<string> modules)
        {
            string trimmed = moduleName.Trim();
            moduleName = trimmed;
            int index = moduleName.IndexOf('.');
            dotIndex = index;
            int num = (dotIndex > 0 ? 0 : 1) * 1 + 307;
            offsetFrom = num;
        }
        /// <summary>
        /// Returns null and resets offsetMessage to 0; the collected name and candidate references
        /// are not read.
        /// </summary>
        private static string ReturnNoMatch(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<string> lines, ref string script, ref string text, ref object state, ref string line, ref List<string>.Enumerator enumerator, ref string trimmed, ref string[] parts, ref int index, ref string name, ref IEnumerator<string> partEnumerator, ref string part, ref IEnumerator<string> nameEnumerator, ref string candidate, ref string result)
        {
            offsetMessage = 0;
            return null;
        }
        /// <summary>
        /// Sets offsetMessage to 5 and offsetTo to 185, keeping the exception argument and all
        /// parse state as they are.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> RecoverParameterParse(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string script, ref string[] lines, ref object state, ref string line, ref Py.GILState pyenv, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object item, ref object annotation, ref string annotationText, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> declared, ref bool inBlock, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string access, ref string description, ref bool optional, ref string label, ref string nickName, ref List<string> order, ref object key, ref object entry, ref object source, ref object target, ref List<string> names, ref object first, ref object second, ref IEnumerator enumerator, ref object current, ref int nameIndex, ref string currentName, ref bool found, ref string message, CodeIDEPythonComponent self)
        {
            offsetMessage = 5;
            offsetTo = 185;
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = null;
            return result;
        }
        /// <summary>
        /// The names[nameIndex] lookup throws ArgumentOutOfRangeException when nameIndex is outside
        /// the list. A name already present in declared selects step 188; an undeclared name
        /// selects 189.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> CheckParameterDeclared(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string script, ref string[] lines, ref object state, ref string line, ref Py.GILState pyenv, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object item, ref object annotation, ref string annotationText, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string name, ref string typeName, ref string defaultValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> declared, ref bool inBlock, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string access, ref string description, ref bool optional, ref string label, ref string nickName, ref List<string> order, ref object key, ref object entry, ref object source, ref object target, ref List<string> names, ref object first, ref object second, ref IEnumerator enumerator, ref object current, ref int nameIndex, ref string currentName, ref bool found, ref string message, CodeIDEPythonComponent self)
        {
            int num;
            if (declared.ContainsKey(names[nameIndex])) num = 0; else
            {
                num = 1;
            }
            offsetFrom = num * 1 + 188;
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = null;
            return result;
        }
        /// <summary>
        /// Sets offsetMessage to 3 and offsetTo to 600. The error code, handle and path keep the
        /// values the failing call left in them.
        /// </summary>
        private static string HandleNativeError(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref uint errorCode, ref uint flags, ref nint handle, ref string message, ref string path, ref object state, ref string result)
        {
            offsetMessage = 3;
            offsetTo = 600;
            string text = null;
            return text;
        }
        /// <summary>
        /// Continues while index is inside lines. Example: with two lines and index 1, the index is
        /// 1 * -10 + 738 = 728. With index 2 the loop ends at step 738.
        /// </summary>
        private static List<string> NextPackageEntry(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref object state, ref string requirements, ref List<string> packages, ref HashSet<string> installed, ref string[] lines, ref int index, ref string line, ref List<string>.Enumerator enumerator, ref string packageName, CodeIDEPythonComponent self)
        {
            int num = (index < lines.Length ? 1 : 0) * -10 + 738;
            offsetFrom = num;
            List<string> result = null;
            return result;
        }
        /// <summary>
        /// Path.GetFileName keeps only the last path segment, so "/usr/bin/python3" gives
        /// "python3". Windows then selects step 694 and any other platform selects 691.
        /// </summary>
        private static List<string> TakeExecutableName(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<string> paths, ref bool isWindows, ref string executableName, ref object state, ref IEnumerator<string> pathEnumerator, ref string current, ref string candidate, ref string searchPath)
        {
            string name = Path.GetFileName(searchPath);
            executableName = name;
            int num = (isWindows ? 1 : 0) * 3 + 691;
            offsetFrom = num;
            List<string> result = null;
            return result;
        }
        /// <summary>
        /// Advances the result enumerator. A further result selects step 292 (1 * -2 + 294); the
        /// end of the list selects 294.
        /// </summary>
        private static void NextResult(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref List<PyObject> pyResults, ref List<object> selfResult, ref Type type, ref List<object> result, ref List<PyObject>.Enumerator enumerator, ref object res, ref object obj, PyObject val, IGH_DataAccess DA, int Value)
        {
            int num = enumerator.MoveNext() ? 1 : 0;

            offsetFrom = num * -2 + 294;
        }
        /// <summary>
        /// Returns the stored task as it is. It may still be running or may be null, so the caller
        /// decides whether to await it.
        /// </summary>
        private static Task ReturnPendingTask(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref object state, ref bool showMessage, ref Task task, CodeIDEPythonComponent self)
        {
            Task pending = task;
            offsetMessage = 0;
            return pending;
        }
        /// <summary>
        /// The comparison is ordinal and ignores case, so "Python" and "python" count as equal. The
        /// outcome is stored in equal; the returned false carries nothing. The step also sets
        /// offsetMessage to 4 and offsetTo to 789.
        /// </summary>
        private static bool CompareNames(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            bool flag = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            equal = flag;
            offsetMessage = 4;
            offsetTo = 789;
            bool result = false;
            return result;
        }
        /// <summary>
        /// Asks the component for a runtime selection and keeps it in pyInfo. A null selection
        /// makes the following dereferences throw NullReferenceException.
        /// </summary>
        private static void LoadRuntimeSelection(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, ref getDeltaIsAutoLayout pyInfo, ref object state, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent self)
        {
            getDeltaIsAutoLayout selection = self.TKINDRECORDGetVarDesc(self.AppendCharAllowBraces);
            pyInfo = selection;
            // This static method assigns pyRuntimeInfo without qualification, so that member is
            // static and its value is shared by every component instance.
            pyRuntimeInfo = pyInfo.Runtime;
            int num;
            // A selection that carries a message selects step 537; one without a message selects
            // 538.
            if (pyInfo.Message != null) num = 0; else
            {
                num = 1;
            }
            offsetFrom = num * 1 + 537;
        }
        /// <summary>
        /// An empty PushrefsetFlags collection gives step 39 (1 * 2 + 37); any pending flag gives
        /// 37.
        /// </summary>
        private static void CheckPendingFlags(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, ref object value, CodeIDEPythonComponent self)
        {
            int num = self.PushrefsetFlags.Count <= 0 ? 1 : 0;
            offsetFrom = num * 2 + 37;
        }
        /// <summary>
        /// Compares the component's current ScriptCode with arg. A null ScriptCode throws
        /// NullReferenceException. Identical text selects step 459 and changed text selects 461.
        /// </summary>
        private static void CheckScriptChanged(ref int offsetFrom, ref int offsetMessage, ref int offsetTo, Exception exception, ref string pythonPath, ref string arg, ref Py.GILState pyenv, ref object stage, ref object stageSecond, ref PyModule pyModule, ref RhinoDoc doc, ref GH_Document canvas, ref PyObject nominal, ref Exception e, CodeIDEPythonComponent self)
        {
            int num;
            if (self.ScriptCode.Equals(arg)) num = 0; else
            {
                num = 1;
            }

            offsetFrom = num * 2 + 459;
        }
    }
}
