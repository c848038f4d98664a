using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Python.Runtime;
namespace GhostWriter
{
    /// <summary>
    /// The python component is the plugins basic GH component, set up to work with tasks using Python.NET
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Builds the full DLL path from PythonHome and VersionDll, then branches on PythonLib: 750
        /// when PythonLib is null or empty, 751 when it is set. The return value is always default;
        /// results travel only through the ref arguments.
        /// </summary>
        private static PyRuntimeInfo ResolvePythonDllPath(ref int state, ref int step, ref int block, Exception pending, ref object lockObject, ref Process process, ref string mainDir, ref string rhinoDir, ref PyRuntimeInfo preferredPy, ref string[] listInfo, ref PyRuntimeInfo runtimeInfo, ref string pythonDll, ref string pythonDir, ref Exception error, ref string code, string version, bool hidden, bool showOutput)
        {
            // Path.Combine throws if either part is null, so runtimeInfo must already hold
            // PythonHome and VersionDll here.
            string dllPath = Path.Combine(runtimeInfo.PythonHome, runtimeInfo.VersionDll);
            // The next step reads pythonDll, so it has to be stored before the state moves on.
            pythonDll = dllPath;
            int next = (string.IsNullOrEmpty(runtimeInfo.PythonLib) ? 0 : 1) * 1 + 750;
            state = next;
            return default;
        }

        /// <summary>
        /// Tests that the DLL resolved by the previous step exists on disk: 752 when it exists, 753
        /// when it does not.
        /// </summary>
        private static PyRuntimeInfo CheckPythonDllStep(ref int state, ref int step, ref int block, Exception pending, ref object lockObject, ref Process process, ref string mainDir, ref string rhinoDir, ref PyRuntimeInfo preferredPy, ref string[] listInfo, ref PyRuntimeInfo runtimeInfo, ref string pythonDll, ref string pythonDir, ref Exception error, ref string code, string version, bool hidden, bool showOutput)
        {
            // pythonDir is cleared before the check, so neither branch can see a directory left
            // over from an earlier pass.
            pythonDir = null;
            int next = (File.Exists(pythonDll) ? 0 : 1) * 1 + 752;
            state = next;
            return default;
        }

        /// <summary>
        /// Leaves the current block with step 4 and continues at block 724. It writes no paths and
        /// returns default.
        /// </summary>
        private static List<string> CollectModulePathsStep(ref int state, ref int step, ref int block, Exception pending, ref List<string> paths, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string folder, ref string result)
        {
            step = 4;
            block = 724;
            return default;
        }

        /// <summary>
        /// Exits with step 4 and continues at block 81, leaving every ref argument unchanged.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ParseScriptStep(ref int state, ref int step, ref int block, Exception pending, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries, ref string scriptPath, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text1, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index, ref string text5, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int number5, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            step = 4;
            block = 81;
            return default;
        }

        /// <summary>
        /// Branches on whether IntersectStreamWriter is set: 108 when it is null, 109 otherwise.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> CheckStreamWriterStep(ref int state, ref int step, ref int block, Exception pending, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries, ref string scriptPath, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text1, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index, ref string text5, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int number5, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            int next = (CodeIDEPythonComponent.PrivilegeInputEncoding.IntersectStreamWriter == null ? 0 : 1) * 1 + 108;
            state = next;
            return default;
        }

        /// <summary>
        /// Starts a parse with a fresh empty entry list, so entries never carry over from an
        /// earlier run.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> BeginParseScriptStep(ref int state, ref int step, ref int block, Exception pending, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries, ref string scriptPath, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text1, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index, ref string text5, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int number5, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            entries = new List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>();
            scriptPath = component.GetScriptFilePath();
            // The branch here is inverted compared with the neighbouring steps. A file that exists
            // gives 56, a missing one gives 55.
            int next = (File.Exists(scriptPath) ? 1 : 0) * 1 + 55;
            state = next;
            return default;
        }

        /// <summary>
        /// enumerator2 must already have been advanced with MoveNext, because Current is undefined
        /// before the first move or after the end.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> CheckReaderStep(ref int state, ref int step, ref int block, Exception pending, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries, ref string scriptPath, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text1, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index, ref string text5, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int number5, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component)
        {
            current2 = enumerator2.Current;
            // Branches on PrimitiveArrayReadWriteSubTree: 155 when it is null, 156 otherwise.
            int next = (CodeIDEPythonComponent.PrivilegeInputEncoding.PrimitiveArrayReadWriteSubTree == null ? 0 : 1) * 1 + 155;
            state = next;
            return default;
        }

        /// <summary>
        /// Checks the access mode of the input at paramIndex. The expression ((isList - 1) * -1)
        /// gives 232 for list access and 233 for any other access. paramIndex must be in range, or
        /// the indexer throws.
        /// </summary>
        private static void CheckListAccessStep(ref int state, ref int step, ref int block, Exception pending, ref object lockObject, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref object[] arguments1, ref int paramIndex, ref int count, ref object instance, ref Type type1, ref object value1, ref MethodInfo method1, ref object[] arguments2, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gil, ref List<PyObject> items, ref PyDict dictionary, ref int itemIndex, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int number, ref int outputIndex, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            int next = ((component.getCompressedStackEnumApplicationPrivateFiles[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 232;
            state = next;
        }

        /// <summary>
        /// Uses the same pattern for tree access: 234 when the input is a tree, 235 otherwise.
        /// </summary>
        private static void CheckTreeAccessStep(ref int state, ref int step, ref int block, Exception pending, ref object lockObject, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref object[] arguments1, ref int paramIndex, ref int count, ref object instance, ref Type type1, ref object value1, ref MethodInfo method1, ref object[] arguments2, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gil, ref List<PyObject> items, ref PyDict dictionary, ref int itemIndex, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int number, ref int outputIndex, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            int next = ((component.getCompressedStackEnumApplicationPrivateFiles[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 234;
            state = next;
        }

        /// <summary>
        /// The tuple keeps the order of items, and that order becomes the positional argument order
        /// Python receives. Reordering items changes which argument each value binds to.
        /// </summary>
        private static void BuildArgumentTupleStep(ref int state, ref int step, ref int block, Exception pending, ref object lockObject, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref object[] arguments1, ref int paramIndex, ref int count, ref object instance, ref Type type1, ref object value1, ref MethodInfo method1, ref object[] arguments2, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gil, ref List<PyObject> items, ref PyDict dictionary, ref int itemIndex, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int number, ref int outputIndex, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            tuple = new PyTuple(items.ToArray());
            state = 249;
        }

        /// <summary>
        /// Loop test over entries. While itemIndex &lt; entries.Count the state is 248 - 6 = 242,
        /// which runs another iteration. Once the index reaches the count, or when entries is
        /// empty, the state is 248 and the loop ends. Example: with 3 entries, indices 0, 1 and 2
        /// go to 242, and index 3 goes to 248.
        /// </summary>
        private static void CheckArgumentIndexStep(ref int state, ref int step, ref int block, Exception pending, ref object lockObject, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref object[] arguments1, ref int paramIndex, ref int count, ref object instance, ref Type type1, ref object value1, ref MethodInfo method1, ref object[] arguments2, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gil, ref List<PyObject> items, ref PyDict dictionary, ref int itemIndex, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int number, ref int outputIndex, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            int next = (itemIndex < entries.Count ? 1 : 0) * -6 + 248;
            state = next;
        }

        /// <summary>
        /// Writes the Python result to the output slot outputIndex, then leaves with step 5 and
        /// continues at block 259.
        /// </summary>
        private static void SetOutputStep(ref int state, ref int step, ref int block, Exception pending, ref object lockObject, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref object[] arguments1, ref int paramIndex, ref int count, ref object instance, ref Type type1, ref object value1, ref MethodInfo method1, ref object[] arguments2, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gil, ref List<PyObject> items, ref PyDict dictionary, ref int itemIndex, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int number, ref int outputIndex, ref PyObject result, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            component.AtIdrefReturnMessage(DA, outputIndex, result);
            step = 5;
            block = 259;
        }

        /// <summary>
        /// A null previewObject gives 431 and a non-null one gives 430, so the missing-preview case
        /// takes the higher state.
        /// </summary>
        private static bool CheckPreviewObjectStep(ref int state, ref int step, ref int block, Exception pending, ref Py.GILState gil, ref PyObject previewObject, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs args)
        {
            int next = (previewObject is null ? 1 : 0) * 1 + 430;
            state = next;
            return default;
        }

        /// <summary>
        /// items must hold at least one element, because items[0] throws on an empty list.
        /// elementType is taken from the first item only, and later items are not checked against
        /// it.
        /// </summary>
        private static void BeginConvertListStep(ref int state, ref int step, ref int block, Exception pending, ref List<PyObject> items, ref List<object> values, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object value, PyObject input, IGH_DataAccess DA, int index)
        {
            elementType = items[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
            converted = new List<object>();
            // The enumerator walks a copy made by ToList. If items is changed during the walk, the
            // enumerator is not invalidated.
            enumerator = items.ToList().GetEnumerator();
            state = 291;
        }

        /// <summary>
        /// Ends the conversion block with step 5 and continues at block 296.
        /// </summary>
        private static void ConvertListStep(ref int state, ref int step, ref int block, Exception pending, ref List<PyObject> items, ref List<object> values, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object value, PyObject input, IGH_DataAccess DA, int index)
        {
            step = 5;
            block = 296;
        }

        /// <summary>
        /// Reads the shared static pyRuntimeInfo. An unset PythonHome (null or empty) gives 550 and
        /// a set one gives 549.
        /// </summary>
        private static void CheckPythonHomeStep(ref int state, ref int step, ref int block, ref BeginGetRequestStreamVTBOOL loaded, ref object lockObject, CodeIDEPythonComponent component)
        {
            int next = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0) * 1 + 549;
            state = next;
        }

        /// <summary>
        /// Loads the runtime from AllowBracesSetMethodSourceRange and stores it in the shared
        /// static before checking the message. The runtime therefore replaces the earlier one even
        /// when a message comes back.
        /// </summary>
        private static void LoadRuntimeStep(ref int state, ref int step, ref int block, ref BeginGetRequestStreamVTBOOL loaded, ref object lockObject, CodeIDEPythonComponent component)
        {
            loaded = component.NotationAllocCoTaskMem(component.AllowBracesSetMethodSourceRange);
            pyRuntimeInfo = loaded.Runtime;
            // A non-null Message gives 537 and a null Message gives 538.
            int next = (loaded.Message != null ? 0 : 1) * 1 + 537;
            state = next;
        }

        /// <summary>
        /// Jumps to 654 without setting result. The value comes from the ModulePathsResult step
        /// instead.
        /// </summary>
        private static string ModulePathsExitStep(ref int state, ref int step, ref int block, Exception pending, ref List<string> paths, ref string folder, ref string path, ref object lockObject, ref string current, ref List<string>.Enumerator enumerator, ref string entry, ref string[] environment, ref int index, ref string module, ref IEnumerator<string> modules, ref string moduleCurrent, ref IEnumerator<string> extras, ref string extraCurrent, ref string result)
        {
            state = 654;
            return default;
        }

        /// <summary>
        /// Returns the collected result. Step 0 marks the sequence as finished.
        /// </summary>
        private static string ModulePathsResult(ref int state, ref int step, ref int block, Exception pending, ref List<string> paths, ref string folder, ref string path, ref object lockObject, ref string current, ref List<string>.Enumerator enumerator, ref string entry, ref string[] environment, ref int index, ref string module, ref IEnumerator<string> modules, ref string moduleCurrent, ref IEnumerator<string> extras, ref string extraCurrent, ref string result)
        {
            string value = result;
            step = 0;
            return value;
        }

        private static BeginGetRequestStreamVTBOOL SelectPreferredRuntimeStep(ref int state, ref int step, ref int block, ref setCreatesetOffsetLow filter, ref List<PyRuntimeInfo> installs, ref object lockObject, ref PyRuntimeInfo current, ref PyRuntimeInfo fallback, ref PyRuntimeInfo preferred, ref string key, HasSecuritygetIsNull context, CodeIDEPythonComponent component)
        {
            // OrderBy is a stable sort. Installs with equal keys keep their input order, so the
            // first of them in installs wins.
            PyRuntimeInfo selected = installs
                .Select(OemCommaEndEntity.MaximumAllowedXmlTypeName.ReadCachegetEndInvokeCalled)
                .Where(filter.ReleaseMutexObfuscationAttribute)
                .OrderBy(OemCommaEndEntity.MaximumAllowedXmlTypeName.EndEventsetAsUint)
                .Select(OemCommaEndEntity.MaximumAllowedXmlTypeName.NumberBufferTaskExceptionHolder)
                .FirstOrDefault();
            preferred = selected;
            int next = (preferred != null ? 0 : 1) * 1 + 579;
            state = next;
            return default;
        }

        /// <summary>
        /// Compares the PythonExe of the component's AllowBracesSetMethodSourceRange with that of
        /// the runtime passed in. Step 0 ends the sequence with that result.
        /// </summary>
        private static bool IsSameExecutable(ref int state, ref int step, ref int block, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            bool same = getDataUseAttribute(component.AllowBracesSetMethodSourceRange.PythonExe, runtime.PythonExe);
            step = 0;
            return same;
        }

        /// <summary>
        /// enumerator must already be positioned on an element, because Current is read before
        /// MoveNext is called. When MoveNext returns true the state is 282 and the next message is
        /// reported; when it returns false the state is 284.
        /// </summary>
        private static void ReportMessageStep(ref int state, ref int step, ref int block, Exception pending, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            message = enumerator.Current;
            // Each message keeps its own level, so warnings and errors pass through to the canvas
            // unchanged.
            component.AddRuntimeMessage(message.Item1, message.Item2);
            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 284;
            state = next;
        }

        /// <summary>
        /// Leaves with step 3 and returns default (false), with the ref arguments unchanged.
        /// </summary>
        private static bool ImportCheckStep(ref int state, ref int step, ref int block, Exception pending, ref string moduleName, ref string source, ref HashSet<string> imports, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref object object4, ref IEnumerator enumerator1, ref object current1, ref IEnumerator enumerator2, ref object current2, ref string text, ref IDisposable disposable, ref int index, ref string name, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            step = 3;
            return default;
        }

        /// <summary>
        /// Returns the collected output. Step 0 ends the sequence.
        /// </summary>
        private static string ProcessOutputResult(ref int state, ref int step, ref int block, Exception pending, ref Process process, ref object lockObject, ref Regex regex, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string output, ref string text5, ref IDisposable disposable)
        {
            string value = output;
            step = 0;
            return value;
        }

        private static void AddedToDocumentStep(ref int state, ref int step, ref int block, CodeIDEPythonComponent component, GH_Document document)
        {
            // The field is assigned before the base AddedToDocument runs, so the value is already
            // present during that call.
            IteratorStateMachineAttributegetPersist = component.EnvironmentgetIsSingleByte();
            component.AddedToDocument(document);
            step = 0;
        }

        /// <summary>
        /// Goes directly to 505. This step makes no decision.
        /// </summary>
        private static bool CheckImportsStep(ref int state, ref int step, ref int block, Exception pending, ref string source, ref object lockObject, ref HashSet<string> imports, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription context, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool found, CodeIDEPythonComponent component)
        {
            state = 505;
            return default;
        }

        /// <summary>
        /// Step 0 ends the import sequence.
        /// </summary>
        private static void ImportsExitStep(ref int state, ref int step, ref int block, ref int index, ref string name, HashSet<string> imports)
        {
            step = 0;
        }

        /// <summary>
        /// Py.GIL returns a state that must be disposed on the same thread, whatever path the later
        /// states take. Until it is disposed, no other thread can run Python code.
        /// </summary>
        private static void AcquireGilStep(ref int state, ref int step, ref int block, Exception pending, ref string scriptPath, ref string source, ref Py.GILState gil, ref object object1, ref object object2, ref PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref GH_Document document, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            gil = Py.GIL();
            state = 463;
        }

        private static void CheckInnerExceptionStep(ref int state, ref int step, ref int block, Exception pending, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception caught, ref string message, CodeIDEPythonComponent component)
        {
            // A non-null InnerException gives 217 and a null one gives 219. caught must not be
            // null here.
            int next = (caught.InnerException == null ? 0 : 1) * -2 + 219;
            state = next;
        }

        /// <summary>
        /// Leaves with step 3 and returns default (false), with the bounds unchanged.
        /// </summary>
        private static bool PreviewBoundsStep(ref int state, ref int step, ref int block, Exception pending, ref PyObject previewObject, ref Py.GILState gil, ref PyObject result, ref object lockObject, ref Rhino.Geometry.BoundingBox bounds, ref object value, ref bool valid, ref Rhino.Geometry.BoundingBox clippingBox, CodeIDEPythonComponent component)
        {
            step = 3;
            return default;
        }

        /// <summary>
        /// A null attribute gives 439 and a found one gives 440.
        /// </summary>
        private static PyObject CheckAttributeStep(ref int state, ref int step, ref int block, ref PyObject attribute, PyModule module, string name)
        {
            int next = (attribute == null ? 0 : 1) * 1 + 439;
            state = next;
            return default;
        }

        /// <summary>
        /// While a task is running the state is 532; when none is running it is 533.
        /// </summary>
        private static Task CheckRunningStep(ref int state, ref int step, ref int block, Exception pending, ref object lockObject, ref bool running, ref Task task, CodeIDEPythonComponent component)
        {
            int next = (running ? 0 : 1) * 1 + 532;
            state = next;
            return default;
        }
#endif

        /// <summary>
        /// Canvas attributes for the script component. Drawing is passed on to the base attribute
        /// type.
        /// </summary>
        private sealed partial class ScriptComponentAttributes : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Draws through the base attributes, then leaves with step 9 and continues at block 5.
            /// </summary>
            private static void RenderStep(ref int state, ref int step, ref int block, Exception pending, ScriptComponentAttributes attributes, GH_Canvas canvas, System.Drawing.Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Render(canvas, graphics, channel);
                step = 9;
                block = 5;
            }
        }
    }
}
