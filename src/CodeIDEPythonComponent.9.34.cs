/*
 * Static step functions for the Python scripting component. Each one takes the shared state,
 * exitState and resumeState counters by reference, along with the locals of a larger routine. It
 * does one small piece of work, then either writes the next step number into state or sets
 * exitState (sometimes with resumeState) to leave. The steps read parameter specs from a script,
 * walk inputs and outputs during a solve, rebuild Grasshopper inputs, scan lines and names, check
 * a runtime's DLL, version and OpenSSL, and apply a runtime to Python.NET. Locals travel by ref,
 * so a value set in one step is still there in the next. Steps typed to return a list or info
 * usually return default, because the real result sits in a ref local.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Editor;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.PlugIns;
using static System.Net.Mime.MediaTypeNames;
using static System.Runtime.InteropServices.JavaScript.JSType;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets exitState to 0 and returns false without touching any of its ref locals. In this
        /// file, exitState 0 also goes with steps that hand back a real value, such as
        /// GetScriptDirectory and GetExposure.
        /// </summary>
        private static bool ReturnNotInstalled(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string moduleName, ref string packageName, ref System.Collections.Generic.HashSet<string> installed, ref Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object pkgResources, ref object workingSet, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref System.Collections.IEnumerator distEnumerator, ref object dist, ref string distName, ref System.IDisposable disposable, ref int count, ref string line, ref bool found, ref string version, CodeIDEPythonComponent component)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Runs the cached dynamic call site ItemValueSite on item and keeps the result in
        /// itemValue. It then picks the next step by whether ItemNameSite has been created yet:
        /// null gives 0 + 158 = 158, and a created site gives 159. The parsed specs build up in the
        /// ref specs list; the returned list is always default.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> ReadItemValue(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> specs, ref string scriptPath, ref string[] lines, ref object lockObject, ref string sourceText, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object args, ref string functionName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintsByName, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string hintType, ref string hintAccess, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> defaultsByName, ref bool hasDocstring, ref string[] docLines, ref int lineIndex, ref string docLine, ref System.Text.RegularExpressions.Match docMatch, ref int firstIndex, ref int lastIndex, ref int argCount, ref int defaultCount, ref object defaultValue, ref string paramName, ref string paramDescription, ref bool isOptional, ref string accessName, ref string typeName, ref System.Collections.Generic.List<string> argNames, ref object annotation, ref object annotationName, ref object defaultNode, ref object argNode, ref System.Collections.Generic.List<string> optionalNames, ref object item, ref object itemValue, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref int index, ref string keyword, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            object value = CodeIDEPythonComponent.DynamicSites.ItemValueSite.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.DynamicSites.ItemValueSite, item);
            itemValue = value;
            int siteReady;
            if (CodeIDEPythonComponent.DynamicSites.ItemNameSite == null) siteReady = 0; else { siteReady = 1; }
            int next = (siteReady * 1 + 158);
            state = next;
            System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> result = default;
            return result;
        }

        /// <summary>
        /// Returns the folder that holds the component's script file. For example, C:\scripts\a.py
        /// gives C:\scripts. GetParent throws on a null or empty path, and it returns null for a
        /// root path, so FullName is then read from null.
        /// </summary>
        private static string GetScriptDirectory(ref int state, ref int exitState, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            string directory = System.IO.Directory.GetParent(component.ScriptFilePath).FullName;
            exitState = 0;
            return directory;
        }

        /// <summary>
        /// Moves to the next input spec and loops back while any remain. For example, with 3 specs,
        /// index 1 becomes 2, which is less than 3, giving 1 * -6 + 272 = 266. Index 2 becomes 3,
        /// giving 0 + 272 = 272. The bound is the ref inputSpecs list, not component.InputSpecs.
        /// </summary>
        private static void AdvanceInputIndex(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object treeValue, ref System.Type treeType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int index, ref bool succeeded, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        { int next = index + 1;
            index = next;
            int target = ((index < inputSpecs.Count) ? 1 : 0) * -6 + 272;
            state = target; }

        /// <summary>
        /// Swaps the input at paramIndex for a new parameter of paramType, built from
        /// component.InputSpecs[specIndex]. Name and NickName both take the spec's Name, and
        /// Description, Access and Optional are copied across. It then moves on to step 211.
        /// specIndex has to be valid for component.InputSpecs, or the indexer throws.
        /// </summary>
        private static void ReplaceInputParameter(ref int state, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> outputSpecs, ref int paramIndex, ref int specIndex, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param existingParam, ref int outputIndex, ref int outputSpecIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // The true argument tells Grasshopper to isolate the old parameter, removing its
            // wires, as it leaves the input list.
            component.Params.UnregisterInputParameter(component.Params.Input[paramIndex], true);
            // Activator needs a public parameterless constructor on paramType. The cast throws
            // InvalidCastException if that type does not implement IGH_Param.
            Grasshopper.Kernel.IGH_Param param = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(paramType);
            inputParam = param;
            ((Grasshopper.Kernel.IGH_InstanceDescription)inputParam).Name = component.InputSpecs[specIndex].Name;
            ((Grasshopper.Kernel.IGH_InstanceDescription)inputParam).NickName = component.InputSpecs[specIndex].Name;
            ((Grasshopper.Kernel.IGH_InstanceDescription)inputParam).Description = component.InputSpecs[specIndex].Description;
            inputParam.Access = component.InputSpecs[specIndex].Access;
            inputParam.Optional = component.InputSpecs[specIndex].IsOptional;
            // Registering at paramIndex puts the new parameter into the slot just freed, so the
            // other inputs keep their positions and wiring order.
            component.Params.RegisterInputParam(inputParam, paramIndex);
            state = 211;
        }

        /// <summary>
        /// Branches on the static pythonReadyThisSolve flag: true gives 249 and false gives 248.
        /// </summary>
        private static void CheckPythonReady(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object treeValue, ref System.Type treeType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int index, ref bool succeeded, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        { int next = ((pythonReadyThisSolve ? 1 : 0) * 1 + 248);
            state = next; }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is disposed through the ref here, which acts
        /// on the caller's copy rather than on a duplicate. The step then leaves with exitState 3.
        /// </summary>
        private static void DisposeItemEnumerator(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref System.Type elementType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object lockObject, ref object value, Python.Runtime.PyObject pyObject, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
        {
            itemEnumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Stores the enumerator's Current in item, which is only meaningful after MoveNext has
        /// returned true. The next step depends on the ItemCheckSite call site: null gives 153 and
        /// a created site gives 154. The returned list is default.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> ReadCurrentItem(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> specs, ref string scriptPath, ref string[] lines, ref object lockObject, ref string sourceText, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object args, ref string functionName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintsByName, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string hintType, ref string hintAccess, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> defaultsByName, ref bool hasDocstring, ref string[] docLines, ref int lineIndex, ref string docLine, ref System.Text.RegularExpressions.Match docMatch, ref int firstIndex, ref int lastIndex, ref int argCount, ref int defaultCount, ref object defaultValue, ref string paramName, ref string paramDescription, ref bool isOptional, ref string accessName, ref string typeName, ref System.Collections.Generic.List<string> argNames, ref object annotation, ref object annotationName, ref object defaultNode, ref object argNode, ref System.Collections.Generic.List<string> optionalNames, ref object item, ref object itemValue, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref int index, ref string keyword, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            object current = itemEnumerator.Current;
            item = current;
            int siteReady;
            if (CodeIDEPythonComponent.DynamicSites.ItemCheckSite == null) siteReady = 0; else { siteReady = 1; }
            int next = (siteReady * 1 + 153);
            state = next;
            System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> result = default;
            return result;
        }

        /// <summary>
        /// Leaves with exitState 6 and stores 686 in resumeState. The names gathered so far stay in
        /// the ref result list, and the return value is default.
        /// </summary>
        private static System.Collections.Generic.List<string> LeaveModuleScan(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> result, ref bool hasEntries, ref string path, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string entry, ref string trimmed, ref string name)
        {
            exitState = 6;
            resumeState = 686;
            System.Collections.Generic.List<string> value = default;
            return value;
        }

        /// <summary>
        /// Leaves with exitState 5 and stores 49 in resumeState. The menu items and the runtime
        /// enumerator stay in their ref locals.
        /// </summary>
        private static void LeaveRuntimeMenu(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object lockObject, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem rootItem, ref System.Windows.Forms.ToolStripMenuItem runtimeItem, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.RuntimeMenuState menuState, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown menu)
        {
            exitState = 5;
            resumeState = 49;
        }

        /// <summary>
        /// Builds a string from a zero-length char array, so the result has length 0. The same
        /// array is boxed into buffer, and exitState 0 marks the value as returned.
        /// </summary>
        private static string EmptyString(ref int state, ref int exitState, ref int resumeState, ref object buffer, ref string text)
        {
            char[] chars = new char[0];
            object boxed = chars;
            buffer = boxed;
            string result = new string(chars);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Subtracting 1 and multiplying by -1 flips the test. When outputSpecs.Count is greater
        /// than 0, (1 - 1) * -1 + 287 = 287. When the count is 0, (0 - 1) * -1 + 287 = 288.
        /// </summary>
        private static void CheckOutputs(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object treeValue, ref System.Type treeType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int index, ref bool succeeded, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        { int next = ((outputSpecs.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 287;
            state = next; }

        /// <summary>
        /// Records the hit by setting the ref found flag to true, then leaves with exitState 4 and
        /// resumeState 476. The returned bool is default false, so callers have to read found
        /// instead.
        /// </summary>
        private static bool MarkFound(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string text, ref object lockObject, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.Properties.ImportScanner.ScanState scanState, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string entry, ref string name, ref bool found, CodeIDEPythonComponent component)
        { bool value = true;
            found = value;
            exitState = 4;
            resumeState = 476;
            bool result = default;
            return result; }

        /// <summary>
        /// Clipboard.SetText throws ArgumentNullException when the script text is null or empty. It
        /// also needs an STA thread, which is normally the UI thread. exitState 0 ends the routine.
        /// </summary>
        private static void CopyScriptToClipboard(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent component)
        {
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitState = 0;
        }

        /// <summary>
        /// GetResult blocks until the task finishes and rethrows the task's own exception if it
        /// faulted, so anything after this line only runs once the task has succeeded. The next
        /// step then depends on whether the static pyRuntimeInfo was filled: null gives 231 and a
        /// set value gives 232.
        /// </summary>
        private static void AwaitRuntimeTask(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Threading.Tasks.Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception exception, ref System.Exception innerException, ref string message, CodeIDEPythonComponent component)
        { System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            int hasRuntime;
            if (pyRuntimeInfo == null) hasRuntime = 0; else { hasRuntime = 1; }
            int next = hasRuntime * 1 + 231;
            state = next; }

        /// <summary>
        /// Inverts the test on the access of component.InputSpecs[inputIndex]: list access gives
        /// 256, and item or tree access gives 257. An inputIndex outside that list makes the
        /// indexer throw.
        /// </summary>
        private static void CheckListAccess(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo genericMethod, ref object treeValue, ref System.Type treeType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict locals, ref int index, ref bool succeeded, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        { int next = ((component.InputSpecs[inputIndex].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 256;
            state = next; }

        /// <summary>
        /// Takes just the file name from filePath, so the pattern is tested against the name
        /// without its folder. A match gives 572 and no match gives 573. Any match found is kept in
        /// the ref result, while the returned string is default.
        /// </summary>
        private static string MatchDllName(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex dllPattern, ref System.Collections.IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string result, ref System.IDisposable disposable)
        { string name = System.IO.Path.GetFileName(filePath);
            fileName = name;
            int mismatch;
            if (dllPattern.IsMatch(fileName)) mismatch = 0; else { mismatch = 1; }
            int next = mismatch * 1 + 572;
            state = next;
            string value = default;
            return value; }

        /// <summary>
        /// Leaves with exitState 5 and stores 381 in resumeState. The installed set and the found
        /// and version locals keep whatever the check has gathered.
        /// </summary>
        private static bool LeavePackageCheck(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string moduleName, ref string packageName, ref System.Collections.Generic.HashSet<string> installed, ref Python.Runtime.Py.GILState gil, ref object sys, ref object modules, ref object pkgResources, ref object workingSet, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref System.Collections.IEnumerator distEnumerator, ref object dist, ref string distName, ref System.IDisposable disposable, ref int count, ref string line, ref bool found, ref string version, CodeIDEPythonComponent component)
        {
            exitState = 5;
            resumeState = 381;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Copies info into the ref result before leaving with exitState 5 and resumeState 725. The
        /// method itself returns default, which is null for this class, so the info only reaches
        /// the caller through result.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ReturnRuntimeInfo(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object lockObject, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string openSslText, ref System.Exception exception, ref string versionText, string pythonExe, bool embedded, bool quiet)
        { CodeIDEPythonComponent.PyRuntimeInfo value = info;
            result = value;
            exitState = 5;
            resumeState = 725;
            CodeIDEPythonComponent.PyRuntimeInfo returned = default;
            return returned; }

        /// <summary>
        /// Returns GH_Exposure.tertiary, which places the component in the third group of its
        /// Grasshopper toolbar panel. exitState 0 marks the value as returned.
        /// </summary>
        private static Grasshopper.Kernel.GH_Exposure GetExposure(ref int state, ref int exitState, ref int resumeState)
        { Grasshopper.Kernel.GH_Exposure exposure = Grasshopper.Kernel.GH_Exposure.tertiary;
            exitState = 0;
            return exposure; }

        /// <summary>
        /// Starts parsing with a fresh empty specs list, so a missing script yields an empty list
        /// rather than null. File.Exists returns false for a null path and does not throw. An
        /// existing file gives 54 and a missing one gives 53.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> BeginParseParameters(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> specs, ref string scriptPath, ref string[] lines, ref object lockObject, ref string sourceText, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object args, ref string functionName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintsByName, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string hintType, ref string hintAccess, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> defaultsByName, ref bool hasDocstring, ref string[] docLines, ref int lineIndex, ref string docLine, ref System.Text.RegularExpressions.Match docMatch, ref int firstIndex, ref int lastIndex, ref int argCount, ref int defaultCount, ref object defaultValue, ref string paramName, ref string paramDescription, ref bool isOptional, ref string accessName, ref string typeName, ref System.Collections.Generic.List<string> argNames, ref object annotation, ref object annotationName, ref object defaultNode, ref object argNode, ref System.Collections.Generic.List<string> optionalNames, ref object item, ref object itemValue, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref int index, ref string keyword, ref bool found, ref string text, CodeIDEPythonComponent component)
        { System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> newSpecs = new System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec>();
            specs = newSpecs;
            string path = component.GetScriptFilePath();
            scriptPath = path;
            int next = ((System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 53);
            state = next;
            System.Collections.Generic.List<GhostWriter.Properties.ScriptParameters.ParameterSpec> result = default;
            return result; }

        /// <summary>
        /// Checks the runtime version against 3.14. System.Version treats a missing build number as
        /// lower than 0, so 3.14.0 passes and goes to 733. Version 3.13.5 fails and goes to 734.
        /// </summary>
        private static bool CheckMinimumVersion(ref int state, ref int exitState, ref int resumeState, ref object lockObject, ref System.Version version, ref System.Version openSslVersion, ref string text, CodeIDEPythonComponent.PyRuntimeInfo info)
        { int tooOld;
            if (version >= new System.Version(3, 14)) tooOld = 0; else { tooOld = 1; }
            int next = (tooOld * 1 + 733);
            state = next;
            bool result = default;
            return result; }

        /// <summary>
        /// TryParseVersion writes straight into the ref openSslVersion. Success gives 735 and
        /// failure gives 736.
        /// </summary>
        private static bool ParseOpenSslVersion(ref int state, ref int exitState, ref int resumeState, ref object lockObject, ref System.Version version, ref System.Version openSslVersion, ref string text, CodeIDEPythonComponent.PyRuntimeInfo info)
        { int failed;
            if (TryParseVersion(info.OpenSslVersion, out openSslVersion)) failed = 0; else { failed = 1; }
            int next = (failed * 1 + 735);
            state = next;
            bool result = default;
            return result; }

        /// <summary>
        /// The condition is the constant 1 != 0, so branch is 0 and the next step is 662 every
        /// time. The returned list is default.
        /// </summary>
        private static System.Collections.Generic.List<string> ContinueModuleScan(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> result, ref bool hasEntries, ref string path, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string entry, ref string trimmed, ref string name)
        {
            int branch;
            if (1 != 0) branch = 0; else { branch = 1; }
            int next = (branch * 1 + 662);
            state = next;
            System.Collections.Generic.List<string> value = default;
            return value;
        }

        /// <summary>
        /// Advances the name enumerator. If MoveNext returns true, 1 * -4 + 471 = 467; at the end
        /// of the sequence the result is 471.
        /// </summary>
        private static bool MoveNextName(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string text, ref object lockObject, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.Properties.ImportScanner.ScanState scanState, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string entry, ref string name, ref bool found, CodeIDEPythonComponent component)
        { int next = ((enumerator.MoveNext() ? 1 : 0) * -4 + 471);
            state = next;
            bool result = default;
            return result; }

        /// <summary>
        /// Moves to the next line and loops back while lines remain. For example, with 2 lines,
        /// index 0 becomes 1, giving -10 + 703 = 693. Index 1 becomes 2, giving 703.
        /// </summary>
        private static System.Collections.Generic.List<string> AdvanceLineIndex(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object lockObject, ref string source, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.HashSet<string> seen, ref string[] lines, ref int index, ref string line, ref System.Collections.Generic.List<string>.Enumerator entryEnumerator, ref string entry, CodeIDEPythonComponent component)
        { int next = index + 1;
            index = next;
            int target = ((index < lines.Length ? 1 : 0) * -10 + 703);
            state = target;
            System.Collections.Generic.List<string> value = default;
            return value; }

        /// <summary>
        /// Clears openSslText to null first, so an earlier runtime's value cannot carry over into
        /// this one. An existing DLL file gives 717 and a missing one gives 718.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckDllPath(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object lockObject, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string openSslText, ref System.Exception exception, ref string versionText, string pythonExe, bool embedded, bool quiet)
        { string empty = null;
            openSslText = empty;
            int missing;
            if (System.IO.File.Exists(dllPath)) missing = 0; else { missing = 1; }
            int next = (missing * 1 + 717);
            state = next;
            CodeIDEPythonComponent.PyRuntimeInfo returned = default;
            return returned; }

        /// <summary>
        /// Points Python.NET at the selected runtime's DLL and records its executable path.
        /// PythonDLL has to be set before the Python engine is initialized. This step reads the
        /// static pyRuntimeInfo, which must be set. An embedded runtime gives 1 * 4 + 513 = 517,
        /// and any other gives 513.
        /// </summary>
        private static void ApplyRuntimeInfo(ref int state, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.RuntimeSetupState setupState, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        { Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            int next = ((pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 513);
            state = next; }
    }
}
