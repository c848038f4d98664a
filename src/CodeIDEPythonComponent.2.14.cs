/*
 * Holds single steps of several routines, each written as an explicit state machine. The routines
 * parse requirement text into package requirements, resolve module names, wait for Python
 * start-up, call the script's entry point, list runtimes for a menu, locate an embedded runtime
 * and detect script edits. Steps of one routine share an identical parameter list, so all of them
 * read and write the same set of locals by reference. Each step either picks a successor by
 * writing nextState, or stops by writing exitCode, sometimes with a resumeState to continue from.
 * Static state shared across steps and instances includes pyRuntimeInfo, _pythonInitTask and
 * s_activeComponentKey.
 */
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;
using System.Windows.Forms;
using System.Threading.Tasks;
using Eto.Drawing;
using Grasshopper.Kernel.Types;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Text.Json;
using GH_IO.Serialization;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using Eto.Forms;
using System.Text.Json.Serialization.Metadata;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security;
using NuGet.Common;
using System.IO.Compression;
using Grasshopper;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Immutable;
using System.Collections;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Configuration;
using Microsoft.CSharp.RuntimeBinder;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Terminal step of the requirement parser: it ends the routine with exit code 6 and
        /// returns the default value, a null list, instead of building requirements. Exit code 6
        /// also appears in ParseRequirementsDispose, while most other exit steps in this file use
        /// 0.
        /// </summary>
        private static List<PackageCatalog.PackageRequirement> ParseRequirementsExit(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<PackageCatalog.PackageRequirement> requirements, ref string name, ref string[] tokens, ref object scratch, ref string text, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyNode, ref object pyTarget, ref string requirementsText, ref Dictionary<string, (string, string)> knownPackages, ref Regex pattern, ref IEnumerator nodeEnumerator, ref string moduleName, ref string version, ref string specifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool inBlock, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object pyAst, ref string packageName, ref string packageVersion, ref bool found, ref string alias, ref string importName, ref List<string> imports, ref object node, ref object child, ref object names, ref object nameNode, ref List<string> moduleNames, ref object attribute, ref object value, ref IEnumerator childEnumerator, ref object current, ref int position, ref string source, ref bool isValid, ref string rootModule, CodeIDEPythonComponent component)
        {
            exitCode = 6;
            return default;
        }

        /// <summary>
        /// Terminal step of the package check: it ends with exit code 0 and reports false, so this
        /// path never says that every package is installed.
        /// </summary>
        private static bool CheckPackagesExit(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string packageName, ref object scratch, ref HashSet<string> installed, ref PackageIndex.PackageRecord record, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string normalizedName, ref bool allInstalled, CodeIDEPythonComponent component)
        {
            exitCode = 0;
            return false;
        }

        /// <summary>
        /// Entry step of the line-based requirement parser. It starts a fresh entries map and
        /// clears inBlock so no state carries over from an earlier parse, then splits the text and
        /// sets the line cursor to 0 before jumping to state 88.
        /// </summary>
        private static List<PackageCatalog.PackageRequirement> ParseRequirementsBegin(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<PackageCatalog.PackageRequirement> requirements, ref string name, ref string[] tokens, ref object scratch, ref string text, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyNode, ref object pyTarget, ref string requirementsText, ref Dictionary<string, (string, string)> knownPackages, ref Regex pattern, ref IEnumerator nodeEnumerator, ref string moduleName, ref string version, ref string specifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool inBlock, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object pyAst, ref string packageName, ref string packageVersion, ref bool found, ref string alias, ref string importName, ref List<string> imports, ref object node, ref object child, ref object names, ref object nameNode, ref List<string> moduleNames, ref object attribute, ref object value, ref IEnumerator childEnumerator, ref object current, ref int position, ref string source, ref bool isValid, ref string rootModule, CodeIDEPythonComponent component)
        {
            entries = new Dictionary<string, (string, string)>();
            inBlock = false;
            // Splitting only on '\n' keeps a trailing '\r' on each line of CRLF text. For example,
            // "a\r\nb" gives "a\r" and "b", and an empty string gives one empty line. A null
            // requirementsText throws NullReferenceException here.
            lines = requirementsText.Split('\n');
            lineIndex = 0;
            nextState = 88;
            return default;
        }

        /// <summary>
        /// Suspends the module-name resolver: exit code 4 together with resumeState 659 records the
        /// state to continue from. The null return carries no result, because the resolved name is
        /// produced later through the ref locals.
        /// </summary>
        private static string ResolveModuleNameResume(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string moduleName, ref string rootName, ref object scratch, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string result)
        {
            exitCode = 4;
            resumeState = 659;
            return default;
        }

        /// <summary>
        /// Blocks the calling thread until the captured initialization task finishes. It then
        /// branches on whether a runtime description was found: state 207 when pyRuntimeInfo is
        /// null, otherwise 208.
        /// </summary>
        private static void AwaitPythonInitialization(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref Task initTask, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            awaiter = initTask.GetAwaiter();
            // GetResult on a task awaiter rethrows a faulted task's original exception rather than
            // an AggregateException, so start-up failures surface here with their own type.
            awaiter.GetResult();
            nextState = pyRuntimeInfo == null ? 207 : 208;
        }

        /// <summary>
        /// Copies the shared static start-up task into the initTask local, then suspends with exit
        /// code 4 and resumeState 534. Working from the local means later steps wait on the task
        /// read at this moment, even if the static field is reassigned afterwards.
        /// </summary>
        private static Task CapturePythonInitTask(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref bool started, ref Task initTask, CodeIDEPythonComponent component)
        {
            initTask = _pythonInitTask;
            exitCode = 4;
            resumeState = 534;
            return default;
        }

        /// <summary>
        /// Loop head over the enumerator built in ParseRequirementsEnumerateElements: state 75
        /// handles the next element, and state 77 leaves the loop once MoveNext returns false. An
        /// empty sequence goes straight to 77.
        /// </summary>
        private static List<PackageCatalog.PackageRequirement> ParseRequirementsNextNode(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<PackageCatalog.PackageRequirement> requirements, ref string name, ref string[] tokens, ref object scratch, ref string text, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyNode, ref object pyTarget, ref string requirementsText, ref Dictionary<string, (string, string)> knownPackages, ref Regex pattern, ref IEnumerator nodeEnumerator, ref string moduleName, ref string version, ref string specifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool inBlock, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object pyAst, ref string packageName, ref string packageVersion, ref bool found, ref string alias, ref string importName, ref List<string> imports, ref object node, ref object child, ref object names, ref object nameNode, ref List<string> moduleNames, ref object attribute, ref object value, ref IEnumerator childEnumerator, ref object current, ref int position, ref string source, ref bool isValid, ref string rootModule, CodeIDEPythonComponent component)
        {
            nextState = nodeEnumerator.MoveNext() ? 75 : 77;
            return default;
        }

        /// <summary>
        /// Calls the stored Python callable with the positional tuple and keyword dictionary
        /// gathered in earlier steps, and keeps the returned PyObject in result for the output
        /// steps. Python.NET needs the GIL held during this call, and an exception raised in Python
        /// surfaces as a PythonException. Afterwards it branches on the requirement count: more
        /// than one leads to 252, and zero or one leads to 262.
        /// </summary>
        private static void InvokeEntryPoint(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref List<PackageCatalog.PackageRequirement> missingPackages, ref List<PackageCatalog.PackageRequirement> requirements, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object castResult, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasTree, ref PyTuple args, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int itemIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            result = ((PyObject)component._pythonEntryPoint).Invoke(args, kwargs);
            nextState = requirements.Count > 1 ? 252 : 262;
        }

        /// <summary>
        /// Wraps the Grasshopper preview arguments as a Python object so the callback can receive
        /// them, then moves to state 424. The bool return is only the default; the handled flag is
        /// set by later steps.
        /// </summary>
        private static bool ConvertPreviewArgs(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject pyPreviewArgs, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject callback, IGH_PreviewArgs previewArgs)
        {
            pyPreviewArgs = previewArgs.ToPython();
            nextState = 424;
            return default;
        }

        /// <summary>
        /// Releases the disposable held by the parser, then ends with exit code 6. It must run
        /// before the routine exits so that resource is not left open, and a null disposable throws
        /// NullReferenceException.
        /// </summary>
        private static List<PackageCatalog.PackageRequirement> ParseRequirementsDispose(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<PackageCatalog.PackageRequirement> requirements, ref string name, ref string[] tokens, ref object scratch, ref string text, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyNode, ref object pyTarget, ref string requirementsText, ref Dictionary<string, (string, string)> knownPackages, ref Regex pattern, ref IEnumerator nodeEnumerator, ref string moduleName, ref string version, ref string specifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool inBlock, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object pyAst, ref string packageName, ref string packageVersion, ref bool found, ref string alias, ref string importName, ref List<string> imports, ref object node, ref object child, ref object names, ref object nameNode, ref List<string> moduleNames, ref object attribute, ref object value, ref IEnumerator childEnumerator, ref object current, ref int position, ref string source, ref bool isValid, ref string rootModule, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitCode = 6;
            return default;
        }

        /// <summary>
        /// Ends the module-name resolver with exit code 0 and a null result, meaning no name was
        /// resolved on this path.
        /// </summary>
        private static string ResolveModuleNameExit(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string moduleName, ref string rootName, ref object scratch, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string result)
        {
            exitCode = 0;
            return null;
        }

        /// <summary>
        /// Branches on whether a Python runtime has been detected before a module binding is
        /// handled: state 536 when pyRuntimeInfo is null, otherwise 546.
        /// </summary>
        private static void CheckRuntimeForBinding(ref int nextState, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.ModuleBinding binding, ref object scratch, CodeIDEPythonComponent component)
        {
            nextState = pyRuntimeInfo == null ? 536 : 546;
        }

        /// <summary>
        /// Takes Python's global interpreter lock for the current thread and keeps the returned
        /// state in gil. The lock is released only when that state is disposed, so every path out
        /// of the following steps must dispose it. Then moves to state 446.
        /// </summary>
        private static void AcquireGil(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            gil = Py.GIL();
            nextState = 446;
        }

        /// <summary>
        /// Gets the child elements of the current AST node through a member looked up by name at
        /// run time, and stores their enumerator for the loop in ParseRequirementsNextNode.
        /// </summary>
        private static List<PackageCatalog.PackageRequirement> ParseRequirementsEnumerateElements(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<PackageCatalog.PackageRequirement> requirements, ref string name, ref string[] tokens, ref object scratch, ref string text, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyNode, ref object pyTarget, ref string requirementsText, ref Dictionary<string, (string, string)> knownPackages, ref Regex pattern, ref IEnumerator nodeEnumerator, ref string moduleName, ref string version, ref string specifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool inBlock, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object pyAst, ref string packageName, ref string packageVersion, ref bool found, ref string alias, ref string importName, ref List<string> imports, ref object node, ref object child, ref object names, ref object nameNode, ref List<string> moduleNames, ref object attribute, ref object value, ref IEnumerator childEnumerator, ref object current, ref int position, ref string source, ref bool isValid, ref string rootModule, CodeIDEPythonComponent component)
        {
            // Builds the four-character member name from pairs of constants combined with XOR. The
            // array is also kept in scratch.
            char[] memberName = new char[4];
            scratch = memberName;
            memberName[0] = (char)(227u ^ 134u);
            memberName[1] = (char)(110u ^ 2u);
            memberName[2] = (char)(210u ^ 166u);
            memberName[3] = (char)(245u ^ 134u);

            // Creates a dynamic GetMember binder, with this class as the access context, for the
            // name built above. A new call site is created on each call, so nothing is cached
            // between calls. If the node has no such member, the runtime binder throws.
            var getMember = CallSite<Func<CallSite, object, object>>.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.GetMember(
                    CSharpBinderFlags.None,
                    new string(memberName),
                    typeof(CodeIDEPythonComponent),
                    new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));

            // The member's value is converted to IEnumerable at run time, and the binder throws if
            // it does not implement that interface. The enumerator is then stored for state 115.
            IEnumerable elements = (dynamic)getMember.Target(getMember, node);
            nodeEnumerator = elements.GetEnumerator();
            nextState = 115;
            return default;
        }

        /// <summary>
        /// Records the located DLL path on the runtime description, marks it as embedded and ends
        /// with exit code 0. It is reached only after LocateEmbeddedRuntime has found a path.
        /// </summary>
        private static void MarkEmbeddedRuntime(ref int nextState, ref int exitCode, ref int resumeState, ref string dllPath, bool embedded, PyRuntimeInfo runtime)
        {
            runtime.PythonDllPath = dllPath;
            runtime.IsEmbedded = true;
            exitCode = 0;
        }

        /// <summary>
        /// Looks for a bundled Python DLL. A null or empty path means none was found and leads to
        /// state 584, while any other path leads to 585, where MarkEmbeddedRuntime applies it.
        /// </summary>
        private static void LocateEmbeddedRuntime(ref int nextState, ref int exitCode, ref int resumeState, ref string dllPath, bool embedded, PyRuntimeInfo runtime)
        {
            dllPath = FindEmbeddedPythonDll();
            nextState = string.IsNullOrEmpty(dllPath) ? 584 : 585;
        }

        /// <summary>
        /// Branches on whether any runtimes were discovered when the context menu is built: state
        /// 44 when the list is empty, state 45 otherwise. A null list throws here.
        /// </summary>
        private static void CheckRuntimeMenuEntries(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem browseItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref CodeIDEPythonComponent.RuntimeMenuEntry entry, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            nextState = runtimes.Count == 0 ? 44 : 45;
        }

        /// <summary>
        /// Normal end of the script-run routine, with exit code 0.
        /// </summary>
        private static void RunScriptExit(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string code, ref Py.GILState gil, ref object globals, ref object locals, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject compiled, ref Exception error, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Picks how the current input is read by its declared access: list inputs go to state 232,
        /// and both item and tree inputs go to 233.
        /// </summary>
        private static void CheckInputAccess(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref List<PackageCatalog.PackageRequirement> missingPackages, ref List<PackageCatalog.PackageRequirement> requirements, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object castResult, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasTree, ref PyTuple args, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int itemIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            nextState = component.InputDefinitions[inputIndex].Access == GH_ParamAccess.list ? 232 : 233;
        }

        /// <summary>
        /// Guard of the input loop. With three inputs, indices 0, 1 and 2 each go to state 226 to
        /// read a value, and index 3 moves on to 238. With no inputs, the loop goes straight to
        /// 238.
        /// </summary>
        private static void CheckInputIndex(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref List<PackageCatalog.PackageRequirement> missingPackages, ref List<PackageCatalog.PackageRequirement> requirements, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object castResult, ref MethodInfo getMethod, ref object[] getArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasTree, ref PyTuple args, ref PyObject result, ref PyTuple outputs, ref int outputCount, ref int itemIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            nextState = inputIndex < component.InputDefinitions.Count ? 226 : 238;
        }

        /// <summary>
        /// Asks the candidate runtime for its version. On success the version is in the version
        /// local and the routine goes to state 563; otherwise it goes to 564, and version holds
        /// whatever the out call left.
        /// </summary>
        private static List<PyRuntimeInfo> ProbeRuntimeVersion(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string directory, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
        {
            nextState = TryGetPythonVersion(runtime, out version) ? 563 : 564;
            return default;
        }

        /// <summary>
        /// Because the comparison with null is bound at run time, any equality operator defined on
        /// the value's runtime type takes part. A null value leads to state 180, and anything else
        /// leads to 162.
        /// </summary>
        private static List<PackageCatalog.PackageRequirement> CheckNodeValue(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<PackageCatalog.PackageRequirement> requirements, ref string name, ref string[] tokens, ref object scratch, ref string text, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItem, ref IEnumerator itemEnumerator, ref object pyNode, ref object pyTarget, ref string requirementsText, ref Dictionary<string, (string, string)> knownPackages, ref Regex pattern, ref IEnumerator nodeEnumerator, ref string moduleName, ref string version, ref string specifier, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries, ref bool inBlock, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object pyAst, ref string packageName, ref string packageVersion, ref bool found, ref string alias, ref string importName, ref List<string> imports, ref object node, ref object child, ref object names, ref object nameNode, ref List<string> moduleNames, ref object attribute, ref object value, ref IEnumerator childEnumerator, ref object current, ref int position, ref string source, ref bool isValid, ref string rootModule, CodeIDEPythonComponent component)
        {
            nextState = (dynamic)value == null ? 180 : 162;
            return default;
        }

        /// <summary>
        /// Stores the new source on the component, recomputes its hash and compares it with the
        /// hash kept from the last run. An identical hash leads to state 396, and any difference
        /// leads to 397.
        /// </summary>
        private static void UpdateScriptSource(ref int nextState, ref int exitCode, ref int resumeState, ref string newSource, ref bool changed, ref string sourceHash, CodeIDEPythonComponent component)
        {
            component.ScriptSource = newSource;
            sourceHash = component.ComputeSourceHash();
            // The comparison is ordinal: characters must match exactly, and case differences count
            // as changes.
            nextState = string.Equals(sourceHash, component._lastSourceHash, StringComparison.Ordinal) ? 396 : 397;
        }

        /// <summary>
        /// Records this component's key in a static field shared by all instances, so it holds the
        /// key of the most recently added component. Then it passes the document to the base
        /// class's AddedToDocument and ends with exit code 0.
        /// </summary>
        private static void OnAddedToDocument(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component, GH_Document document)
        {
            s_activeComponentKey = component.CreateComponentKey();
            ((CodeIDEBaseComponent)component).AddedToDocument(document);
            exitCode = 0;
        }

        /// <summary>
        /// Suspends the script-run routine with exit code 4. It leaves resumeState unchanged, so
        /// the state to continue from is whatever value was stored earlier.
        /// </summary>
        private static void RunScriptResume(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string code, ref Py.GILState gil, ref object globals, ref object locals, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject compiled, ref Exception error, CodeIDEPythonComponent component)
        {
            exitCode = 4;
        }
    }
}
