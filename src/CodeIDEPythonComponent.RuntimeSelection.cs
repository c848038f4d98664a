using GH_IO.Serialization;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using File = System.IO.File;
using Path = System.IO.Path;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares), its PythonComponentAttributes and its PyRuntimeInfo (repeats of the kept ones
        // in src/CodeIDEPythonComponent.Attributes.cs and .PyRuntimeInfo.cs) are not built.
#if REPEATS_LEFT_OUT
        private static List<ScriptParameter> DisposeScope(ref int state, ref int next, ref int route, Exception error, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object item0, ref string text0, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator0, ref object item4, ref object item5, ref string text1, ref Dictionary<string, (string, string)> packages, ref Regex pattern, ref IEnumerator matches, ref string packageName, ref string packageVersion, ref string packagePath, ref IDisposable scope, ref Dictionary<string, (string, string)> modules, ref bool flag0, ref string[] lines1, ref int count0, ref string text2, ref Match match, ref int index0, ref int index1, ref int index2, ref int index3, ref object item6, ref string text3, ref string text4, ref bool flag1, ref string text5, ref string text6, ref List<string> names0, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> moduleNames, ref object item11, ref object item12, ref IEnumerator enumerator1, ref object item13, ref int moduleIndex, ref string text7, ref bool flag2, ref string text8, CodeIDEPythonComponent component)
        {
            // The scope is disposed before the routing value is set, so the next step runs with
            // the scope already closed.
            scope.Dispose();
            next = 4;
            return default!;
        }

        private static bool InvokeWithArgument(ref int state, ref int next, ref int route, Exception error, ref Py.GILState gil, ref PyObject argument, ref PyObject result, ref bool flag, CodeIDEPythonComponent component, PyObject callable, IGH_PreviewArgs previewArgs)
        {
            PyObject invocationResult = callable.Invoke(new PyObject[] { argument });
            // The raw Python result is stored without conversion; later states interpret it.
            result = invocationResult;
            state = 425;
            return default;
        }

        private static List<ScriptParameter> AddPackageFromMatch(ref int state, ref int next, ref int route, Exception error, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object item0, ref string text0, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator0, ref object item4, ref object item5, ref string text1, ref Dictionary<string, (string, string)> packages, ref Regex pattern, ref IEnumerator matches, ref string packageName, ref string packageVersion, ref string packagePath, ref IDisposable scope, ref Dictionary<string, (string, string)> modules, ref bool flag0, ref string[] lines1, ref int count0, ref string text2, ref Match match, ref int index0, ref int index1, ref int index2, ref int index3, ref object item6, ref string text3, ref string text4, ref bool flag1, ref string text5, ref string text6, ref List<string> names0, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> moduleNames, ref object item11, ref object item12, ref IEnumerator enumerator1, ref object item13, ref int moduleIndex, ref string text7, ref bool flag2, ref string text8, CodeIDEPythonComponent component)
        {
            Match packageMatch = (Match)matches.Current;
            // Groups 1 to 3 are read as name, version and path. The pattern must keep that group
            // order or the fields get swapped.
            packageName = packageMatch.Groups[1].Value;
            packageVersion = packageMatch.Groups[2].Value;
            packagePath = packageMatch.Groups[3].Value;
            // The indexer assigns rather than adds, so a duplicate package name overwrites the
            // earlier entry instead of throwing.
            packages[packageName] = (packageVersion, packagePath);
            // Each package match stores its version and path under the package name, so a repeated
            // name keeps the last match. With another match the state becomes 75 (1 * -2 + 77);
            // once the matches run out it becomes 77.
            state = (matches.MoveNext() ? 1 : 0) * -2 + 77;
            return default!;
        }

        private static List<string> NormalizeAndCheckPath(ref int state, ref int next, ref int route, Exception error, ref List<string> results, ref bool flag, ref string text0, ref object item, ref IEnumerator<string> lines, ref string text1, ref string text2, ref string path)
        {
            // Whitespace is trimmed before quotes, so " \"C:\\a b\" " becomes C:\\a b. Whitespace
            // inside the quotes is kept.
            path = path.Trim().Trim('"');
            // An existing file goes to state 690 (0 * 9 + 690); a missing one goes to 699.
            state = (File.Exists(path) ? 0 : 1) * 9 + 690;
            return default!;
        }

        private static void GetResultItem(ref int state, ref int next, ref int route, Exception error, ref object item0, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputs, ref object[] arguments0, ref int count0, ref int count1, ref object item1, ref Type type0, ref object item2, ref MethodInfo method0, ref object[] arguments1, ref MethodInfo method1, ref object item3, ref Type type1, ref object item4, ref MethodInfo method2, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> inputs, ref PyDict keywords, ref int count2, ref bool flag, ref PyTuple arguments, ref PyObject result, ref PyTuple results, ref int count3, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception lastError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // This reads the tuple element at resultIndex. The caller must keep resultIndex below
            // the tuple length, or the indexer fails.
            PyObject item = ((PyObject)results)[resultIndex];
            resultItem = item;
            state = 255;
        }

        private static void BeginRuntimeMenu(ref int state, ref int next, ref int route, Exception error, ref object sender, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem selectedItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref CodeIDEPythonComponent.DynamicTypeUsageDictionaryNode node, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // next and route are set together, so the dispatcher continues at route 51 and uses 3
            // as the follow-up.
            next = 3;
            route = 51;
        }

        private static bool DeserializeSettings(ref int state, ref int next, ref int route, Exception error, ref object item, ref byte[] data, ref PersistedSettings settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref GH_Document document, ref string text, ref PyObject pyObject, ref Exception lastError, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // The bytes are parsed directly as UTF-8 JSON without being converted to a string
            // first.
            settings = JsonSerializer.Deserialize<PersistedSettings>((ReadOnlySpan<byte>)data);
            // If the JSON decodes to null, for example from the literal null, the state goes to
            // 476; otherwise it goes to 475. Malformed JSON throws out of this step instead.
            state = (settings != null ? 0 : 1) * 1 + 475;
            return default;
        }

        private static void ResetNext(ref int state, ref int next, ref int route, ref object item, CodeIDEPythonComponent component)
        {
            next = 0;
        }

        private static bool CheckSignatureCache(ref int state, ref int next, ref int route, Exception error, ref string text0, ref string text1, ref HashSet<string> names, ref Py.GILState gil, ref object item0, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator0, ref object item4, ref IEnumerator enumerator1, ref object item5, ref string text2, ref IDisposable scope, ref int count, ref string text3, ref bool flag, ref string text4, CodeIDEPythonComponent component)
        {
            // An unset static cache leads to 338 so it can be filled, and a set one leads to 339.
            state = (CodeIDEPythonComponent.DisconnectNTAuthoritySid.BlockSizeEncodingTable == null ? 0 : 1) * 1 + 338;
            return default;
        }

        private static List<string> CheckListContains(ref int state, ref int next, ref int route, Exception error, ref List<string> entries, ref bool flag, ref string text0, ref object item, ref IEnumerator<string> lines, ref string text1, ref string entry, ref string text2)
        {
            // An entry already in the list leads to 724 and a new one to 723, so the next state
            // decides whether to skip it.
            state = (entries.Contains(entry) ? 1 : 0) * 1 + 723;
            return default!;
        }

        private static void InvokeScriptObject(ref int state, ref int next, ref int route, Exception error, ref object item0, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputs, ref object[] arguments0, ref int count0, ref int count1, ref object item1, ref Type type0, ref object item2, ref MethodInfo method0, ref object[] arguments1, ref MethodInfo method1, ref object item3, ref Type type1, ref object item4, ref MethodInfo method2, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> inputs, ref PyDict keywords, ref int count2, ref bool flag, ref PyTuple arguments, ref PyObject result, ref PyTuple results, ref int count3, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception lastError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The cached script object is refreshed first, so the call below uses the current
            // script rather than a stale one.
            component.UpdateCacheScriptObject();
            // Positional arguments and keyword arguments are passed together in one call.
            // Exceptions raised in Python surface here as PythonException.
            PyObject invocationResult = ((PyObject)component.OtherPunctuationSymLanguageVendor).Invoke(arguments, keywords);
            result = invocationResult;
            // With more than one output the state stays 252 ((1 - 1) * -1 * 10 + 252). With zero
            // or one output it becomes 262 ((0 - 1) * -1 * 10 + 252), so one result and a tuple of
            // results are handled by different states.
            state = ((outputs.Count > 1 ? 1 : 0) - 1) * -1 * 10 + 252;
        }

        private static void RefreshOnUiThread(ref int state, ref int next, ref int route, CodeIDEPythonComponent component)
        {
            // The refresh is posted to the UI thread because canvas and form objects must not be
            // touched from the worker thread that reaches this step.
            Rhino.RhinoApp.InvokeOnUiThread(new Action(component.TimeoutgetArray));
            next = 0;
        }

        private static bool BeginBoundsCheck(ref int state, ref int next, ref int route, Exception error, ref PyObject callable, ref Py.GILState gil, ref PyObject result, ref object item0, ref Rhino.Geometry.BoundingBox bounds, ref object item1, ref bool flag, ref Rhino.Geometry.BoundingBox clippingBounds, CodeIDEPythonComponent component)
        {
            next = 2;
            return default;
        }

        private static List<ScriptParameter> AdvanceEnumerator(ref int state, ref int next, ref int route, Exception error, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object item0, ref string text0, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator0, ref object item4, ref object item5, ref string text1, ref Dictionary<string, (string, string)> packages, ref Regex pattern, ref IEnumerator matches, ref string packageName, ref string packageVersion, ref string packagePath, ref IDisposable scope, ref Dictionary<string, (string, string)> modules, ref bool flag0, ref string[] lines1, ref int count0, ref string text2, ref Match match, ref int index0, ref int index1, ref int index2, ref int index3, ref object item6, ref string text3, ref string text4, ref bool flag1, ref string text5, ref string text6, ref List<string> names0, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> moduleNames, ref object item11, ref object item12, ref IEnumerator enumerator1, ref object item13, ref int moduleIndex, ref string text7, ref bool flag2, ref string text8, CodeIDEPythonComponent component)
        {
            // If the enumerator yields another element the state is 169 (173 - 4); when it is
            // exhausted the state is 173.
            state = (enumerator1.MoveNext() ? 1 : 0) * -4 + 173;
            return default!;
        }

        private static bool CheckExtension(ref int state, ref int next, ref int route, Exception error, ref string text, ref object item, ref HashSet<string> extensions, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL entry, ref IEnumerator<string> files, ref string filePath, ref string extension, ref bool flag, CodeIDEPythonComponent component)
        {
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            // An extension in the set leads to 505, any other to 504. Path.GetExtension includes
            // the leading dot, so set entries must include it too, and an empty extension never
            // matches unless the set contains an empty string.
            state = (extensions.Contains(extension) ? 1 : 0) * 1 + 504;
            return default;
        }

        private static List<ScriptParameter> CheckModuleKnown(ref int state, ref int next, ref int route, Exception error, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object item0, ref string text0, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator0, ref object item4, ref object item5, ref string text1, ref Dictionary<string, (string, string)> packages, ref Regex pattern, ref IEnumerator matches, ref string packageName, ref string packageVersion, ref string packagePath, ref IDisposable scope, ref Dictionary<string, (string, string)> modules, ref bool flag0, ref string[] lines1, ref int count0, ref string text2, ref Match match, ref int index0, ref int index1, ref int index2, ref int index3, ref object item6, ref string text3, ref string text4, ref bool flag1, ref string text5, ref string text6, ref List<string> names0, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> moduleNames, ref object item11, ref object item12, ref IEnumerator enumerator1, ref object item13, ref int moduleIndex, ref string text7, ref bool flag2, ref string text8, CodeIDEPythonComponent component)
        {
            // A module name not yet in the dictionary leads to 189, a known one to 188.
            // moduleIndex must be within moduleNames.
            state = (modules.ContainsKey(moduleNames[moduleIndex]) ? 0 : 1) * 1 + 188;
            return default!;
        }

        private static string ReadModuleFileName(ref int state, ref int next, ref int route, Exception error, ref Process process, ref object item, ref Regex pattern, ref IEnumerator processModules, ref string fileName, ref string text0, ref string text1, ref IDisposable scope)
        {
            string moduleFileName = ((ProcessModule)processModules.Current).FileName;
            fileName = moduleFileName;
            // Process modules with a null or empty file name go to 608 and are skipped from path
            // matching; others go to 606.
            state = (string.IsNullOrEmpty(fileName) ? 1 : 0) * 2 + 606;
            return default!;
        }

        private static List<ScriptParameter> CheckRegistryCache(ref int state, ref int next, ref int route, Exception error, ref List<ScriptParameter> parameters, ref string source, ref string[] lines, ref object item0, ref string text0, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref IEnumerator enumerator0, ref object item4, ref object item5, ref string text1, ref Dictionary<string, (string, string)> packages, ref Regex pattern, ref IEnumerator matches, ref string packageName, ref string packageVersion, ref string packagePath, ref IDisposable scope, ref Dictionary<string, (string, string)> modules, ref bool flag0, ref string[] lines1, ref int count0, ref string text2, ref Match match, ref int index0, ref int index1, ref int index2, ref int index3, ref object item6, ref string text3, ref string text4, ref bool flag1, ref string text5, ref string text6, ref List<string> names0, ref object item7, ref object item8, ref object item9, ref object item10, ref List<string> moduleNames, ref object item11, ref object item12, ref IEnumerator enumerator1, ref object item13, ref int moduleIndex, ref string text7, ref bool flag2, ref string text8, CodeIDEPythonComponent component)
        {
            // Same pattern as the signature cache: null gives 95, otherwise 96.
            state = (CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.IReferenceAppIdgetRegistryRights == null ? 0 : 1) * 1 + 95;
            return default!;
        }

        private static string BeginPathLookup(ref int state, ref int next, ref int route, Exception error, ref List<string> paths, ref string text0, ref string text1, ref object item, ref string text2, ref List<string>.Enumerator pathEnumerator, ref string text3, ref string[] parts, ref int count, ref string text4, ref IEnumerator<string> lines0, ref string text5, ref IEnumerator<string> lines1, ref string text6, ref string text7)
        {
            next = 0;
            return null!;
        }

        private static List<string> AdvanceIndex(ref int state, ref int next, ref int route, Exception error, ref object item, ref string text0, ref List<string> paths, ref HashSet<string> seen, ref string[] entries, ref int index, ref string text1, ref List<string>.Enumerator pathEnumerator, ref string text2, CodeIDEPythonComponent component)
        {
            index = index + 1;
            // The index is advanced before the bound check. While entries remain the state is 728
            // (738 - 10); past the last entry it is 738, so an empty array ends right after the
            // first increment.
            state = (index < entries.Length ? 1 : 0) * -10 + 738;
            return default!;
        }

        /// <summary>
        /// Attributes that draw the node taller than the base layout.
        /// </summary>
        private sealed class PythonComponentAttributes : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            private RectangleF originalBounds;
            private RectangleF extendedBounds;

            static PythonComponentAttributes() => IComparablegetThreadState();

            public PythonComponentAttributes(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            protected override void Layout()
            {
                base.Layout();
                // The base bounds are saved so Render can restore them after drawing.
                originalBounds = Bounds;
                // The extra height is added only at the bottom, so the top edge and the input and
                // output grips computed by the base layout keep their positions.
                extendedBounds = RectangleF.FromLTRB(originalBounds.Left, originalBounds.Top, originalBounds.Right, originalBounds.Bottom + getIsMarshalByRefHeaderName);
                Bounds = extendedBounds;
            }

            protected override void Render(GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // The extended bounds are set before the base render so the background covers the
                // added height. The original bounds are restored afterwards, so code outside
                // Render sees the base size.
                Bounds = extendedBounds;
                base.Render(canvas, graphics, channel);
                Bounds = originalBounds;
            }
        }

        /// <summary>
        /// Describes one selectable Python runtime. The fields are plain settable properties and
        /// none of them is validated here.
        /// </summary>
        public class PyRuntimeInfo
        {
            static PyRuntimeInfo() => BuiltInPermissionSetsgetThreadState();

            public string Name { get; set; }
            public string RuntimeType { get; set; }
            public string PythonDllLocation { get; set; }
            public string PythonHome { get; set; }
            public string PythonPath { get; set; }
            public string PythonExecutable { get; set; }
            public bool IsAvailable { get; set; }
            public string SitePackagesPath { get; set; }
            public string PythonVersion { get; set; }
            public string Description { get; set; }
        }

#endif
        /// <summary>
        /// Shape written to and read from JSON. Property names are the JSON keys, so renaming them
        /// breaks previously saved files.
        /// </summary>
        private sealed partial class PersistedSettings
        {
            static PersistedSettings() => TryParseSizeConst();

            public string RuntimeName { get; set; }
            public string PythonVersion { get; set; }
        }

        /// <summary>
        /// Pairs a runtime with the message to report for that choice. Both are fixed once the
        /// object is constructed.
        /// </summary>
        private sealed partial class RuntimeSelection
        {
            static RuntimeSelection() => LUIDWriteAttributes();

            public RuntimeSelection(Tuple<GH_RuntimeMessageLevel, string> message, PyRuntimeInfo runtime)
            {
                Message = message;
                Runtime = runtime;
            }

            public Tuple<GH_RuntimeMessageLevel, string> Message { get; }
            public PyRuntimeInfo Runtime { get; }
        }
    }
}
