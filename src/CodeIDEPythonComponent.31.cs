/*
 * Each method carries out one step of a larger routine whose working variables are all passed by
 * reference. A step reads or updates those variables, then writes the number of the following step
 * to state, or sets exit (and sometimes resume) to leave a block. Branches are chosen
 * arithmetically: a condition becomes 1 or 0 and is scaled onto a base number, so a single
 * expression yields either target. The steps cover several routines: waiting on a process, walking
 * search paths, reading script entries, parsing parameter signatures, feeding inputs to Python,
 * building the runtime menu and checking the selected runtime. Return values are mostly default,
 * so results travel through the ref parameters instead.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Grasshopper;
using GH_IO.Serialization;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino.Runtime;
using System.Collections.Generic;
using System.Text.Json;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Common;
using NuGet.Protocol;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Waits up to 60000 milliseconds (60 seconds) for the process to exit. A finished process
        /// maps to 1*1+372 = 373 and a timeout maps to 372, so the two outcomes continue at
        /// adjacent steps.
        /// </summary>
        static string WaitForProcessStep(ref int state, ref int exit, ref int resume, ref object boxed, ref string arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorText, CodeIDEPythonComponent component) { int next = (process.WaitForExit(60000) ? 1 : 0) * 1 + 372; state = next; string value = default; return value; }
        /// <summary>
        /// Advances the shared path enumerator. Another path gives 1*-3+735 = 732, which loops back
        /// to handle it. An exhausted enumerator gives 735, leaving the loop.
        /// </summary>
        static List<string> MoveNextPathStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref string root, ref List<string> found, ref HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component) { int next = (pathEnumerator.MoveNext() ? 1 : 0) * -3 + 735; state = next; List<string> value = default; return value; }
        /// <summary>
        /// Stores the current entry so later steps can read it after the enumerator moves on.
        /// Routes to 333 while ScriptSiteCache.EntrySite is still null and to 334 once it is set,
        /// so the two cases lead to different steps.
        /// </summary>
        static bool ReadCurrentEntryStep(ref int state, ref int exit, ref int resume, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref object compiled, ref IEnumerator keys, ref object key, ref IEnumerator entries, ref object entry, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool changed, ref string result, CodeIDEPythonComponent component)
        {
            object current = entries.Current;
            entry = current;
            int missing; if (ScriptSiteCache.EntrySite == null) missing = 0; else { missing = 1; }
            int next = missing * 1 + 333;
            state = next;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Takes the enumerator over the runtimes list and stores it in the by-ref slot.
        /// List&lt;T&gt;.Enumerator is a struct, so later steps must advance this stored copy
        /// rather than call GetEnumerator again. EndRuntimeMenuStep disposes it when the loop ends.
        /// </summary>
        static void BeginRuntimeMenuStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem noneItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref RuntimeMenuClosure closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            List<PyRuntimeInfo>.Enumerator enumerator = runtimes.GetEnumerator();
            runtimeEnumerator = enumerator;
            state = 49;
        }
        /// <summary>
        /// Loop test over the split path parts: partIndex below parts.Length gives 1*-21+655 = 634
        /// to handle the next part. Otherwise it gives 655. With three parts, indexes 0, 1 and 2 go
        /// to 634 and index 3 goes to 655.
        /// </summary>
        static string CheckPartIndexStep(ref int state, ref int exit, ref int resume, Exception error, ref List<string> paths, ref string root, ref string folder, ref object boxed, ref string path, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> files, ref string file, ref IEnumerator<string> folders, ref string subFolder, ref string result) { int next = (partIndex < parts.Length ? 1 : 0) * -21 + 655; state = next; string value = default; return value; }
        /// <summary>
        /// Pending changes route to 42 and no pending changes route to 41, so the two cases take
        /// separate branches.
        /// </summary>
        static void CheckPendingChangesStep(ref int state, ref int exit, ref int resume, ref object boxed, CodeIDEPythonComponent component) { int next = (component.HasPendingChanges ? 1 : 0) * 1 + 41; state = next; }
        /// <summary>
        /// Clears result first, so any early exit from here on leaves an empty string rather than
        /// stale text. Resolves the script path through the component and routes to 315 when the
        /// file exists, or 316 when it does not.
        /// </summary>
        static bool CheckScriptFileStep(ref int state, ref int exit, ref int resume, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref object compiled, ref IEnumerator keys, ref object key, ref IEnumerator entries, ref object entry, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool changed, ref string result, CodeIDEPythonComponent component)
        {
            result = string.Empty;
            string path = component.GetScriptFilePath();
            scriptPath = path;
            int missing; if (File.Exists(scriptPath)) missing = 0; else { missing = 1; }
            int next = missing * 1 + 315;
            state = next;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Zeroes the counter before the entry loop uses it. Routes to 344 while
        /// ScriptSiteCache.CountSite is null and to 345 once it is set.
        /// </summary>
        static bool ResetCountStep(ref int state, ref int exit, ref int resume, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref object compiled, ref IEnumerator keys, ref object key, ref IEnumerator entries, ref object entry, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool changed, ref string result, CodeIDEPythonComponent component)
        {
            int zero = 0;
            count = zero;
            int missing; if (ScriptSiteCache.CountSite == null) missing = 0; else { missing = 1; }
            int next = missing * 1 + 344;
            state = next;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Ends the clipping-box block with exit code 4 and sets no state.
        /// </summary>
        static bool LeaveClippingBoxStep(ref int state, ref int exit, ref int resume, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox box, ref object item, ref bool valid, ref BoundingBox clippingBox, CodeIDEPythonComponent component) { exit = 4; bool value = default;return value; }
        /// <summary>
        /// Sends control straight to step 786 without comparing anything here.
        /// </summary>
        static bool CompareNamesStep(ref int state, ref int exit, ref int resume, Exception error, ref StringComparison comparison, ref bool equal, string left, string right) { state = 786; bool value = default;return value; }
        /// <summary>
        /// Skips the current entry by jumping to 335. No variable changes, so the entry is left as
        /// it was read.
        /// </summary>
        static bool SkipEntryStep(ref int state, ref int exit, ref int resume, Exception error, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref object compiled, ref IEnumerator keys, ref object key, ref IEnumerator entries, ref object entry, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool changed, ref string result, CodeIDEPythonComponent component) { state = 335; bool value = default;return value; }
        /// <summary>
        /// Checks that the runtime's Python DLL is on disk. Present gives 776 and missing gives
        /// 775.
        /// </summary>
        static bool CheckRuntimeDllStep(ref int state, ref int exit, ref int resume, ref object boxed, ref Version version, ref Version minimum, ref string versionText, PyRuntimeInfo runtime) { int next = (File.Exists(runtime.PythonDllPath) ? 1 : 0) * 1 + 775; state = next; bool value = default; return value; }
        /// <summary>
        /// Disposes the process so its handle is released before the block is left with exit code
        /// 4.
        /// </summary>
        static string DisposeProcessStep(ref int state, ref int exit, ref int resume, Exception error, ref Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator modules, ref string modulePath, ref string folder, ref string result, ref IDisposable disposable) { process.Dispose(); exit = 4; string value = default;return value; }
        /// <summary>
        /// Leaves the search-path block with exit code 4 and records 725 in resume as the step to
        /// continue at afterwards.
        /// </summary>
        static List<string> LeaveSearchPathsStep(ref int state, ref int exit, ref int resume, Exception error, ref List<string> paths, ref bool exists, ref string path, ref object boxed, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, ref string folder, ref string file) { exit = 4; resume = 725; List<string> value = default;return value; }
        /// <summary>
        /// Routes on whether any outputs are declared. Count &gt; 0 gives (1-1)*-1 = 0, so state
        /// 266. Count 0 gives (0-1)*-1 = 1, so state 267.
        /// </summary>
        static void CheckOutputsStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref List<ScriptSignature.ParameterSpec> inputs, ref List<ScriptSignature.ParameterSpec> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object list, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int inputIndex, ref bool hasResult, ref PyTuple callArgs, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject output, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access) { int next = ((outputs.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 266; state = next; }
        /// <summary>
        /// Loop test over regex matches: matchIndex below matchCount gives 1*-10+107 = 97 to handle
        /// the match. Otherwise it gives 107. For example, two matches visit 97 at indexes 0 and 1,
        /// then go to 107.
        /// </summary>
        static List<ScriptSignature.ParameterSpec> CheckMatchIndexStep(ref int state, ref int exit, ref int resume, Exception error, ref List<ScriptSignature.ParameterSpec> parameters, ref string scriptPath, ref string[] lines, ref object lineItem, ref string line, ref Py.GILState gil, ref object scope, ref object names, ref object values, ref IEnumerator items, ref object item, ref object lookedUp, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator matches, ref string key, ref string typeName, ref string access, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int matchCount, ref int start, ref int end, ref int matchIndex, ref object boxed, ref string text, ref string hint, ref bool optional, ref string description, ref string defaultText, ref List<string> inputNames, ref object nameObject, ref object typeObject, ref object docObject, ref object defaultObject, ref List<string> outputNames, ref object outputs, ref object outputItem, ref IEnumerator outputItems, ref object current, ref int outputIndex, ref string outputName, ref bool isList, ref string outputHint, CodeIDEPythonComponent component) { int next = (matchIndex < matchCount ? 1 : 0) * -10 + 107; state = next; List<ScriptSignature.ParameterSpec> value = default; return value; }
        /// <summary>
        /// Writes the script file into the component's script folder under its identifier, then
        /// ends the routine with exit code 0.
        /// </summary>
        static void WriteScriptStep(ref int state, ref int exit, ref int resume, ref object boxed, CodeIDEPythonComponent component) { component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier); exit = 0;}
        /// <summary>
        /// Checks the shared pyRuntimeInfo set by ResolveRuntimeStep. A null runtime routes to 542
        /// and a resolved one routes to 543.
        /// </summary>
        static void CheckRuntimeStep(ref int state, ref int exit, ref int resume, ref RuntimeResolution resolution, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component) { int missing; if (pyRuntimeInfo == null) missing = 0; else { missing = 1; } int next = missing * 1 + 542; state = next;}
        /// <summary>
        /// Invokes the cached dynamic call site with the scope and the current item and keeps the
        /// result in lookedUp. The site object is passed as the first argument, as
        /// CallSite&lt;T&gt;.Target requires. Routes to 75 while ParameterSiteCache.NameSite is
        /// null and to 76 once it is set.
        /// </summary>
        static List<ScriptSignature.ParameterSpec> LookupParameterStep(ref int state, ref int exit, ref int resume, Exception error, ref List<ScriptSignature.ParameterSpec> parameters, ref string scriptPath, ref string[] lines, ref object lineItem, ref string line, ref Py.GILState gil, ref object scope, ref object names, ref object values, ref IEnumerator items, ref object item, ref object lookedUp, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator matches, ref string key, ref string typeName, ref string access, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int matchCount, ref int start, ref int end, ref int matchIndex, ref object boxed, ref string text, ref string hint, ref bool optional, ref string description, ref string defaultText, ref List<string> inputNames, ref object nameObject, ref object typeObject, ref object docObject, ref object defaultObject, ref List<string> outputNames, ref object outputs, ref object outputItem, ref IEnumerator outputItems, ref object current, ref int outputIndex, ref string outputName, ref bool isList, ref string outputHint, CodeIDEPythonComponent component) { object result = ParameterSiteCache.LookupSite.Target(ParameterSiteCache.LookupSite, scope, item); lookedUp = result; int missing; if (ParameterSiteCache.NameSite == null) missing = 0; else { missing = 1; } int next = missing * 1 + 75; state = next; List<ScriptSignature.ParameterSpec> value = default; return value; }
        /// <summary>
        /// Drops the cached module and its solve and preview functions, so the next use has to
        /// obtain them again rather than reuse stale objects. Then ends with exit code 0.
        /// </summary>
        static void ClearCachedObjectsStep(ref int state, ref int exit, ref int resume, CodeIDEPythonComponent component) { component.cachedModule = null;component.cachedSolveFunction = null;component.cachedPreviewFunction = null; exit = 0;}
        /// <summary>
        /// Copies the found path into result, leaves with exit code 5 and records 684 in resume as
        /// the step to continue at.
        /// </summary>
        static string TakeFoundPathStep(ref int state, ref int exit, ref int resume, Exception error, ref Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator modules, ref string modulePath, ref string folder, ref string candidate, ref string version, ref string result, ref string found, ref IDisposable disposable) { string path = found; result = path; exit = 5; resume = 684; string value = default;return value; }
        /// <summary>
        /// Advances the match enumerator. Another match gives 1*-4+123 = 119 and an exhausted
        /// enumerator gives 123.
        /// </summary>
        static List<ScriptSignature.ParameterSpec> MoveNextMatchStep(ref int state, ref int exit, ref int resume, Exception error, ref List<ScriptSignature.ParameterSpec> parameters, ref string scriptPath, ref string[] lines, ref object lineItem, ref string line, ref Py.GILState gil, ref object scope, ref object names, ref object values, ref IEnumerator items, ref object item, ref object lookedUp, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator matches, ref string key, ref string typeName, ref string access, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int matchCount, ref int start, ref int end, ref int matchIndex, ref object boxed, ref string text, ref string hint, ref bool optional, ref string description, ref string defaultText, ref List<string> inputNames, ref object nameObject, ref object typeObject, ref object docObject, ref object defaultObject, ref List<string> outputNames, ref object outputs, ref object outputItem, ref IEnumerator outputItems, ref object current, ref int outputIndex, ref string outputName, ref bool isList, ref string outputHint, CodeIDEPythonComponent component) { int next = (matches.MoveNext() ? 1 : 0) * -4 + 123; state = next; List<ScriptSignature.ParameterSpec> value = default; return value; }
        /// <summary>
        /// A non-null file enumerator routes to 651 and a null one routes to 652.
        /// </summary>
        static string CheckFileEnumeratorStep(ref int state, ref int exit, ref int resume, Exception error, ref List<string> paths, ref string root, ref string folder, ref object boxed, ref string path, ref List<string>.Enumerator pathEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> files, ref string file, ref IEnumerator<string> folders, ref string subFolder, ref string result) { int missing; if (files != null) missing = 0; else { missing = 1; } int next = missing * 1 + 651; state = next; string value = default;return value; }
        /// <summary>
        /// Leaves the draw block with exit code 3 and sets no state.
        /// </summary>
        static bool LeaveDrawStep(ref int state, ref int exit, ref int resume, Exception error, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs previewArgs) { exit = 3; bool value = default;return value; }
        /// <summary>
        /// Compares the runtime version against 3.14. A version of 3.14 or higher gives 769 and a
        /// lower one gives 770. For example, 3.12 routes to 770 and 3.14 routes to 769.
        /// </summary>
        static bool CheckVersionStep(ref int state, ref int exit, ref int resume, ref object boxed, ref Version version, ref Version minimum, ref string versionText, PyRuntimeInfo runtime)
        {
            int below;
            if (version >= new Version(3, 14)) below = 0; else { below = 1; }
            int next = below * 1 + 769;
            state = next;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Records that drawing happened, then leaves with exit code 4 and records 438 in resume as
        /// the continuation step.
        /// </summary>
        static bool MarkDrawnStep(ref int state, ref int exit, ref int resume, Exception error, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject pyArgs, IGH_PreviewArgs previewArgs) { bool flag = true; drawn = flag; exit = 4; resume = 438; bool value = default;return value; }
        /// <summary>
        /// Resolves the runtime for the selected key and stores it in the static pyRuntimeInfo.
        /// Because the field is static, every component instance reads the runtime chosen by the
        /// most recent resolution. A non-null message routes to 538 and a null message routes to
        /// 539.
        /// </summary>
        static void ResolveRuntimeStep(ref int state, ref int exit, ref int resume, ref RuntimeResolution resolution, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            RuntimeResolution resolved = component.ResolveRuntime(component.SelectedRuntimeKey);
            resolution = resolved;
            pyRuntimeInfo = resolution.Runtime;
            int missing; if (resolution.Message != null) missing = 0; else { missing = 1; }
            int next = missing * 1 + 538;
            state = next;
        }
        /// <summary>
        /// Normalises a typed or pasted path by trimming whitespace and then removing every double
        /// quote. For example, `  "a\b.exe" ` becomes `a\b.exe`. Routes to 795 when the cleaned
        /// path names an existing file and to 794 when it does not.
        /// </summary>
        static void CleanPathStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref string rawPath, ref string path, ref Exception failure, CodeIDEPythonComponent component)
        {
            string trimmed = rawPath.Trim();
            path = trimmed;
            trimmed = path.Replace("\"", string.Empty);
            path = trimmed;
            int next = (File.Exists(path) ? 1 : 0) * 1 + 794;
            state = next;
        }
        /// <summary>
        /// Reads the file name of the current process module. A null or empty name gives 1*2+607 =
        /// 609, passing over the usual step, while a real path continues at 607.
        /// </summary>
        static string ReadModulePathStep(ref int state, ref int exit, ref int resume, Exception error, ref Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator modules, ref string modulePath, ref string folder, ref string result, ref IDisposable disposable)
        {
            string fileName = ((ProcessModule)modules.Current).FileName;
            modulePath = fileName;
            int next = (string.IsNullOrEmpty(modulePath) ? 1 : 0) * 2 + 607;
            state = next;
            string value = default;
            return value;
        }
        /// <summary>
        /// Converts the current input value to a Python object and stores it under the parameter's
        /// name in the locals dictionary, then advances the index. The loop test gives 1*-6+251 =
        /// 245 while inputs remain and 251 once they run out. With two inputs, index 1 goes back to
        /// 245 and index 2 exits to 251.
        /// </summary>
        static void SetInputValueStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref List<ScriptSignature.ParameterSpec> inputs, ref List<ScriptSignature.ParameterSpec> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object list, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int inputIndex, ref bool hasResult, ref PyTuple callArgs, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject output, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            locals.SetItem(inputs[inputIndex].Name, values[inputIndex].ToPython());
            int following = inputIndex + 1;
            inputIndex = following;
            int next = (inputIndex < inputs.Count ? 1 : 0) * -6 + 251;
            state = next;
        }
        /// <summary>
        /// Returns the base class's Read result unchanged and ends with exit code 0. This is one of
        /// the few steps whose return value carries the outcome.
        /// </summary>
        static bool ReadBaseStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref byte[] bytes, ref ReadContext context, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader) { bool ok = component.ReadThroughBase(reader); exit = 0; return ok; }
        /// <summary>
        /// Gives the static step a route to base.Read. A static method cannot use base, so the call
        /// has to go through this instance wrapper.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Creates the parameter list before checking the file, so the list exists whichever branch
        /// follows. Resolves the script path and routes to 59 when the file exists, or 58 when it
        /// does not.
        /// </summary>
        static List<ScriptSignature.ParameterSpec> BeginParseStep(ref int state, ref int exit, ref int resume, Exception error, ref List<ScriptSignature.ParameterSpec> parameters, ref string scriptPath, ref string[] lines, ref object lineItem, ref string line, ref Py.GILState gil, ref object scope, ref object names, ref object values, ref IEnumerator items, ref object item, ref object lookedUp, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator matches, ref string key, ref string typeName, ref string access, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int matchCount, ref int start, ref int end, ref int matchIndex, ref object boxed, ref string text, ref string hint, ref bool optional, ref string description, ref string defaultText, ref List<string> inputNames, ref object nameObject, ref object typeObject, ref object docObject, ref object defaultObject, ref List<string> outputNames, ref object outputs, ref object outputItem, ref IEnumerator outputItems, ref object current, ref int outputIndex, ref string outputName, ref bool isList, ref string outputHint, CodeIDEPythonComponent component) { List<ScriptSignature.ParameterSpec> created = new List<ScriptSignature.ParameterSpec>(); parameters = created; string path = component.GetScriptFilePath(); scriptPath = path; int next = (File.Exists(scriptPath) ? 1 : 0) * 1 + 58; state = next; List<ScriptSignature.ParameterSpec> value = default; return value; }
        /// <summary>
        /// Disposes the runtime enumerator once the menu loop is done, then leaves with exit code
        /// 2.
        /// </summary>
        static void EndRuntimeMenuStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem noneItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref RuntimeMenuClosure closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            runtimeEnumerator.Dispose();
            exit = 2;
        }
        /// <summary>
        /// Unsigned loop counter: after incrementing, index below count gives 1*-11+599 = 588 to
        /// continue the loop. Otherwise it gives 599. With count 0, a first pass that raises index
        /// to 1 goes straight to 599.
        /// </summary>
        static string NextIndexStep(ref int state, ref int exit, ref int resume, Exception error, ref uint count, ref uint index, ref nint handle, ref string buffer, ref string name, ref object boxed, ref string result)
        {
            uint following = index + 1u;
            index = following;
            int next = (index < count ? 1 : 0) * -11 + 599;
            state = next;
            string value = default;
            return value;
        }
        /// <summary>
        /// Stores the current item for the lookup step that follows. Routes to 67 while
        /// ParameterSiteCache.ItemSite is null and to 68 once it is set.
        /// </summary>
        static List<ScriptSignature.ParameterSpec> ReadCurrentItemStep(ref int state, ref int exit, ref int resume, Exception error, ref List<ScriptSignature.ParameterSpec> parameters, ref string scriptPath, ref string[] lines, ref object lineItem, ref string line, ref Py.GILState gil, ref object scope, ref object names, ref object values, ref IEnumerator items, ref object item, ref object lookedUp, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator matches, ref string key, ref string typeName, ref string access, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int matchCount, ref int start, ref int end, ref int matchIndex, ref object boxed, ref string text, ref string hint, ref bool optional, ref string description, ref string defaultText, ref List<string> inputNames, ref object nameObject, ref object typeObject, ref object docObject, ref object defaultObject, ref List<string> outputNames, ref object outputs, ref object outputItem, ref IEnumerator outputItems, ref object current, ref int outputIndex, ref string outputName, ref bool isList, ref string outputHint, CodeIDEPythonComponent component) { object currentItem = items.Current; item = currentItem; int missing; if (ParameterSiteCache.ItemSite == null) missing = 0; else { missing = 1; } int next = missing * 1 + 67; state = next; List<ScriptSignature.ParameterSpec> value = default; return value; }
        /// <summary>
        /// Leaves the parse block with exit code 4. The result is carried in the parameters list,
        /// not in the return value.
        /// </summary>
        static List<ScriptSignature.ParameterSpec> LeaveParseStep(ref int state, ref int exit, ref int resume, Exception error, ref List<ScriptSignature.ParameterSpec> parameters, ref string scriptPath, ref string[] lines, ref object lineItem, ref string line, ref Py.GILState gil, ref object scope, ref object names, ref object values, ref IEnumerator items, ref object item, ref object lookedUp, ref string name, ref Dictionary<string, (string, string)> hints, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator matches, ref string key, ref string typeName, ref string access, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int matchCount, ref int start, ref int end, ref int matchIndex, ref object boxed, ref string text, ref string hint, ref bool optional, ref string description, ref string defaultText, ref List<string> inputNames, ref object nameObject, ref object typeObject, ref object docObject, ref object defaultObject, ref List<string> outputNames, ref object outputs, ref object outputItem, ref IEnumerator outputItems, ref object current, ref int outputIndex, ref string outputName, ref bool isList, ref string outputHint, CodeIDEPythonComponent component) { exit = 4; List<ScriptSignature.ParameterSpec> value = default; return value; }
        /// <summary>
        /// Advances past an input without setting it in the locals dictionary. It uses the same
        /// 245/251 loop test as SetInputValueStep, so skipped and set inputs rejoin the same loop.
        /// </summary>
        static void SkipInputStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref List<ScriptSignature.ParameterSpec> inputs, ref List<ScriptSignature.ParameterSpec> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object list, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int inputIndex, ref bool hasResult, ref PyTuple callArgs, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject output, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int following = inputIndex + 1;
            inputIndex = following;
            int next = (inputIndex < inputs.Count ? 1 : 0) * -6 + 251;
            state = next;
        }
        /// <summary>
        /// A callable attribute routes to 444 and a non-callable one routes to 445, so the two
        /// cases continue at different steps.
        /// </summary>
        static PyObject CheckCallableStep(ref int state, ref int exit, ref int resume, ref PyObject function, PyModule module, string name)
        {
            int notCallable;
            if (function.IsCallable()) notCallable = 0; else { notCallable = 1; }
            int next = notCallable * 1 + 444;
            state = next;
            PyObject value = default;
            return value;
        }
        /// <summary>
        /// Leaves the candidate loop with exit code 4 and records 722 in resume as the continuation
        /// step.
        /// </summary>
        static List<string> LeaveCandidatesStep(ref int state, ref int exit, ref int resume, Exception error, ref List<string> paths, ref bool exists, ref string path, ref object boxed, ref System.Collections.Generic.IEnumerator<string> candidates, ref string candidate, ref string folder, ref string file) { exit = 4; resume = 722; List<string> value = default; return value; }
    }
}
