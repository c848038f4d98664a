/*
 * Splits several routines of the Python scripting component into small static steps, each of which
 * runs one piece of logic and then reports where to go next through by-reference integers. A step
 * receives its routine's locals by reference, so values written in one step, such as an
 * enumerator, a GIL state or a parsed version, are visible to the step that runs after it.
 * Branching steps turn a condition into 0 or 1 and scale it onto a base number to pick one of two
 * next states. Other steps only set a flow kind, sometimes with a target number. The routines
 * cover running a Python process and reading its output, building runtime information, parsing
 * script parameters and hints, scanning imports, and drawing previews through the interpreter.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Diagnostics;
using System.Collections.Immutable;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Grasshopper.Kernel.Types;
using FaultCodeMachineName;
using GhostWriter.src;
using Point3d = Rhino.Geometry.Point3d;
using Color = System.Drawing.Color;
using SystemPath = System.IO.Path;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Leaves a protected block of the solve routine by writing flow kind 5 with target 268,
        /// and leaves nextState untouched. The long by-reference list is the solve routine's shared
        /// locals, including the GIL state, argument lists, locals dictionary and result tuple, so
        /// every step of that routine reads and writes the same variables.
        /// </summary>
        private static void SolveLeaveTry(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object lockObject, ref List<FaultCodeMachineName.viewgetDetail> inputs, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type valueType, ref object wrapper, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo castMethod, ref object converted, ref Type outputType, ref object outputValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int outputIndex, ref bool ok, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            flowKind =5;
            flowTarget =268;
        }

        /// <summary>
        /// Advances the shared name enumerator once and routes on whether another name was
        /// available, returning a default bool that carries no result.
        /// </summary>
        private static bool AdvanceNameEnumerator(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref string name, ref object lockObject, ref HashSet<string> seen, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse entry, ref IEnumerator<string> enumerator, ref string current, ref string key, ref bool found, CodeIDEPythonComponent component)
        {
            // The true case subtracts from the base: MoveNext returning true gives 1 * -4 + 506 =
            // 502, and returning false at the end of the sequence gives 0 * -4 + 506 = 506.
            int next = (enumerator.MoveNext()? 1:0) * -4 +506;
            nextState =next;
            return default(bool);
        }

        /// <summary>
        /// Routes on whether the component's getUseLegacyPathHandlingAllGroups field holds a value.
        /// ResetCachedState clears the same field to null, so a reset followed by this check takes
        /// the unset branch.
        /// </summary>
        private static bool CheckCachedState(ref int nextState, ref int flowKind, ref int flowTarget, CodeIDEPythonComponent component, PyRuntimeInfo info)
        {
            int isSet;
            if (component.getUseLegacyPathHandlingAllGroups == null) isSet = 0; else {
                    isSet = 1;
                }
            // Unset gives 0 * 1 + 519 = 519, set gives 520; the returned bool is always default
            // and is not a result.
            int next = isSet * 1 +519;
            nextState =next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Sets flow kind 0 and nothing else; the process argument is not read or changed here.
        /// </summary>
        private static void FinishProcessCleanup(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, System.Diagnostics.Process process)
        {
            flowKind =0;
        }

        /// <summary>
        /// Releases the current item taken from a Python result by disposing it, then sets flow
        /// kind 1. Because item is a PyObject, disposing it drops this managed reference to the
        /// Python object, and pythonnet expects such releases while the GIL is held, which this
        /// routine tracks in its gil local.
        /// </summary>
        private static void DisposeOutputItem(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, ref object lockObject, ref List<FaultCodeMachineName.viewgetDetail> inputs, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type valueType, ref object wrapper, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo castMethod, ref object converted, ref Type outputType, ref object outputValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int outputIndex, ref bool ok, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            ((System.IDisposable)item).Dispose();
            flowKind =1;
        }

        /// <summary>
        /// Prepares a script run by setting up script files, parsing the script's parameters into a
        /// component field, and then branching on whether the Python engine is already running.
        /// </summary>
        private static void PrepareScriptParameters(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object lockObject, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            // The order is fixed: file setup runs before parameter parsing, and both run before
            // the engine check whatever the engine's state is.
            component.EnsureScriptFiles();
            component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry = component.ParseScriptParams();
            // An engine that is not yet initialized gives 0 * 1 + 456 = 456; an initialized one
            // gives 457.
            int next = (PythonEngine.IsInitialized?1:0) * 1+456;
            nextState =next;
        }

        /// <summary>
        /// Exits a protected region of the parameter parse routine with flow kind 5 and target 150,
        /// returning a default list and leaving the by-reference parameters local unchanged.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> ParseLeaveTry(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncObject, ref string code, ref Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string source, ref Dictionary<string, (string , string )> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable disposable, ref Dictionary<string, (string , string )> docHints, ref bool inDocBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int indent, ref int start, ref int end, ref int length, ref object argNode, ref string argName, ref string argType, ref bool hasDefault, ref string typeName, ref string description, ref List<string> names, ref object targetNode, ref object elementNode, ref object valueNode, ref object
annotationNode, ref List<string> elementNames, ref object
keywordNode, ref object
keywordValue, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int position, ref string access, ref bool optional, ref string defaultText, CodeIDEPythonComponent component)
        {
            flowKind =5;
            flowTarget =150;
            return default(List<FaultCodeMachineName.viewgetDetail>);
        }

        /// <summary>
        /// Takes the Python global interpreter lock before the bounding-box work and always moves
        /// on to state 404.
        /// </summary>
        private static bool AcquireGilForBoundingBox(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref PyObject boxFunction, ref Py.GILState gil, ref PyObject result, ref object lockObject, ref BoundingBox box, ref object item, ref bool valid, ref BoundingBox itemBox, CodeIDEPythonComponent component)
        {
            // The GILState from Py.GIL is stored in the shared gil local instead of a using block,
            // so the lock stays held by this thread until a later step disposes that local; other
            // threads calling into Python wait until then.
            Py.GILState acquired = Py.GIL();
            gil =acquired;
            nextState =404;
            return default(bool);
        }

        /// <summary>
        /// Advances the regex match enumerator of the version scan and routes on whether another
        /// match exists.
        /// </summary>
        private static string AdvanceVersionMatches(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string version, ref string path, ref System.IDisposable disposable)
        {
            // Another match gives 1 * -4 + 609 = 605; the end of the matches gives 609.
            int next = (matchEnumerator.MoveNext()? 1:0) * -4+609;
            nextState =next;
            return default(string);
        }

        /// <summary>
        /// Ends the preview draw routine with flow kind 4 and a default result; drawn and result
        /// keep whatever earlier steps stored in them.
        /// </summary>
        private static bool EndDrawPreview(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs previewArgs)
        {
            flowKind =4;
            return default(bool);
        }

        /// <summary>
        /// Disposes the enumerator that GetHintEnumeratorDisposable stored in the shared disposable
        /// local, then sets flow kind 1. Running it while that local is still null would throw,
        /// which is why the earlier step branches on null before any dispose.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> DisposeHintEnumerator(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncObject, ref string code, ref Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string source, ref Dictionary<string, (string , string )> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable disposable, ref Dictionary<string, (string , string )> docHints, ref bool inDocBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int indent, ref int start, ref int end, ref int length, ref object argNode, ref string argName, ref string argType, ref bool hasDefault, ref string typeName, ref string description, ref List<string> names, ref object targetNode, ref object elementNode, ref object valueNode, ref object
annotationNode, ref List<string> elementNames, ref object
keywordNode, ref object
keywordValue, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int position, ref string access, ref bool optional, ref string defaultText, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            flowKind =1;
            return default(List<FaultCodeMachineName.viewgetDetail>);
        }

        /// <summary>
        /// Reads the whole output file of the script process and returns its text together with
        /// flow kind 0. File.ReadAllText throws if outputPath is missing or unreadable, and then
        /// this step ends without writing flowKind.
        /// </summary>
        private static string ReadScriptOutputFile(ref int nextState, ref int flowKind, ref int flowTarget, ref object lockObject, ref string arguments, ref System.Diagnostics.Process starter, ref System.Diagnostics.Process process, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string errors, ref string outputPath, CodeIDEPythonComponent component)
        {
            string content = File.ReadAllText(outputPath);
            flowKind =0;
            return content;
        }

        /// <summary>
        /// Clears the component's getUseLegacyPathHandlingAllGroups field and moves to state 473.
        /// After this, CheckCachedState takes its unset branch, 519, the next time it runs.
        /// </summary>
        private static bool ResetCachedState(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref object lockObject, ref byte[] scriptBytes, ref getDependentOSDataSourceFlags flags, ref Version version, ref int length, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string scriptText, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.getUseLegacyPathHandlingAllGroups = null;
            nextState =473;
            return default(bool);
        }

        /// <summary>
        /// Handles an exception raised while building runtime information. It keeps the exception
        /// and its message in the shared failure locals, sets info to null, and leaves with flow
        /// kind 6 and target 760. If ReturnRuntimeInfo runs afterwards, it returns that null, so
        /// the failure shows up as a null result rather than as a thrown exception.
        /// </summary>
        private static PyRuntimeInfo HandleRuntimeProbeError(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref object lockObject, ref System.Diagnostics.Process process, ref string output, ref string errorText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo candidate, ref string home, ref string dll, ref System.Exception failure, ref string failureMessage, string pythonExe, bool quiet, bool force)
        {
            System.Exception thrown = caught;
            failure =thrown;
            failureMessage =failure.Message;
            PyRuntimeInfo none =null;
            info =none;
            flowKind =6;
            flowTarget =760;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Ends the import scan with flow kind 4 and a default bool; the imported set keeps the
        /// names recorded so far.
        /// </summary>
        private static bool EndImportScan(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref string moduleName, ref string scriptText, ref HashSet<string> imported, ref Py.GILState gil, ref object pyAst, ref object tree, ref object body, ref object node, ref System.Collections.IEnumerator nodeEnumerator, ref object nameNode, ref System.Collections.IEnumerator aliasEnumerator, ref object alias, ref string aliasName, ref System.IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isStandard, ref string entry, CodeIDEPythonComponent component)
        {
            flowKind =4;
            return default(bool);
        }

        /// <summary>
        /// Ends the name lookup with flow kind 4; found, key and current keep the values earlier
        /// steps wrote.
        /// </summary>
        private static bool EndNameLookup(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref string name, ref object lockObject, ref HashSet<string> seen, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse entry, ref IEnumerator<string> enumerator, ref string current, ref string key, ref bool found, CodeIDEPythonComponent component)
        {
            flowKind =4;
            return default(bool);
        }

        /// <summary>
        /// Leaves a protected block of the read routine with flow kind 5 and target 496;
        /// LeaveReadToCleanup uses the same kind with target 494, so the two differ only in where
        /// they point.
        /// </summary>
        private static bool LeaveReadToFinish(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref object lockObject, ref byte[] scriptBytes, ref getDependentOSDataSourceFlags flags, ref Version version, ref int length, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string scriptText, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            flowKind =5;
            flowTarget =496;
            return default(bool);
        }

        /// <summary>
        /// Same exit kind as LeaveReadToFinish, but aimed at target 494.
        /// </summary>
        private static bool LeaveReadToCleanup(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref object lockObject, ref byte[] scriptBytes, ref getDependentOSDataSourceFlags flags, ref Version version, ref int length, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string scriptText, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            flowKind =5;
            flowTarget =494;
            return default(bool);
        }

        /// <summary>
        /// Kills the running process and then leaves with flow kind 6 and target 303. Process.Kill
        /// throws InvalidOperationException when the process has already exited, and in that case
        /// the flow values are not written.
        /// </summary>
        private static void KillProcessAndLeave(ref int nextState, ref int flowKind, ref int flowTarget, Exception caught, System.Diagnostics.Process process)
        {
            process.Kill();
            flowKind =6;
            flowTarget =303;
        }

        /// <summary>
        /// Starts reading both output pipes of the launched process, waits a bounded time for it to
        /// exit, and then routes on whether it exited within that time.
        /// </summary>
        private static string CollectProcessOutput(ref int nextState, ref int flowKind, ref int flowTarget, ref object lockObject, ref string arguments, ref System.Diagnostics.Process starter, ref System.Diagnostics.Process process, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string errors, ref string outputPath, CodeIDEPythonComponent component)
        {
            // Both pipes are read asynchronously before waiting, because a child that fills a pipe
            // buffer nobody drains can block and never exit.
            Task<string> readOutput = process.StandardOutput.ReadToEndAsync();
            outputTask =readOutput;
            Task<string> readError = process.StandardError.ReadToEndAsync();
            errorTask =readError;
            // Waits at most 60000 ms, which is sixty seconds; on timeout the process is handed to
            // SetCheckSumXdrPrimitive before the reads are awaited.
            bool exited = process.WaitForExit(60000);
            if (!exited)
                SetCheckSumXdrPrimitive(process);
            // Result blocks until each stream reaches its end. Standard output is awaited but its
            // text is not kept in this step, while the error text is stored in errors.
            _ = outputTask.Result;
            string errorOutput = errorTask.Result;
            errors =errorOutput;
            // A timeout gives 0 * 1 + 373 = 373; a normal exit gives 374.
            int next = (exited? 1:0)*1+373;
            nextState =next;
            return default(string);
        }

        /// <summary>
        /// Routes on whether the script defined a draw function: a null drawFunction gives 1 * 1 +
        /// 430 = 431, and a present one gives 430.
        /// </summary>
        private static bool CheckDrawFunction(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs previewArgs)
        {
            int isMissing;
            if (drawFunction !=null) isMissing =0; else {
                    isMissing = 1;
                }
            int next = isMissing * 1 + 430;
            nextState =next;
            return default(bool);
        }

        /// <summary>
        /// Returns whatever the shared info local holds with flow kind 0; after
        /// HandleRuntimeProbeError that value is null.
        /// </summary>
        private static PyRuntimeInfo ReturnRuntimeInfo(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref object lockObject, ref System.Diagnostics.Process process, ref string output, ref string errorText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo candidate, ref string home, ref string dll, ref System.Exception failure, ref string failureMessage, string pythonExe, bool quiet, bool force)
        {
            PyRuntimeInfo result = info;
            flowKind =0;
            return result;
        }

        /// <summary>
        /// Uses an as-cast so a match enumerator that does not implement IDisposable yields null
        /// instead of throwing. Non-disposable gives 675; disposable gives 674.
        /// </summary>
        private static string GetMatchDisposable(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string line, ref string version, ref string path, ref string name, ref System.IDisposable disposable)
        {
            System.IDisposable asDisposable = (matchEnumerator as System.IDisposable);
            disposable =asDisposable;
            int isMissing;
            if (disposable !=null) isMissing =0; else {
                    isMissing = 1;
                }
            int next = isMissing * 1+674;
            nextState =next;
            return default(string);
        }

        /// <summary>
        /// Sets flow kind 0 with no value; the lock object is passed in but not read or released
        /// here.
        /// </summary>
        private static void ReturnFromLock(ref int nextState, ref int flowKind, ref int flowTarget, ref object lockObject, CodeIDEPythonComponent component)
        {
            flowKind =0;
        }

        /// <summary>
        /// Ends the module scan with flow kind 4, leaving the imported set and alias state as
        /// earlier steps wrote them.
        /// </summary>
        private static bool EndModuleScan(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref string moduleName, ref string scriptText, ref HashSet<string> imported, ref Py.GILState gil, ref object pyAst, ref object tree, ref object body, ref object node, ref System.Collections.IEnumerator nodeEnumerator, ref object nameNode, ref System.Collections.IEnumerator aliasEnumerator, ref object alias, ref string aliasName, ref System.IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isStandard, ref string entry, CodeIDEPythonComponent component)
        {
            flowKind =4;
            return default(bool);
        }

        /// <summary>
        /// Moves straight to state 385 to take the next path after the current one has been
        /// handled.
        /// </summary>
        private static bool ContinuePathCheck(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref System.Collections.Generic.List<string> paths, ref object lockObject, ref string path, ref bool exists, ref System.Exception error, string root, CodeIDEPythonComponent component)
        {
            nextState =385;
            return default(bool);
        }

        /// <summary>
        /// Removes blank and duplicate entries from the candidate paths and returns the new list
        /// with flow kind 0. Duplicates are compared with OrdinalIgnoreCase, so ["C:\Py", " ",
        /// null, "c:\py", "D:\x"] yields two entries: one of the two spellings of C:\Py, and D:\x.
        /// </summary>
        private static List<string> DistinctPaths(ref int nextState, ref int flowKind, ref int flowTarget, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            StringComparer ignoreCase = StringComparer.OrdinalIgnoreCase;
            comparer =ignoreCase;
            List<string> result = paths.Where(value => !string.IsNullOrWhiteSpace(value)).Distinct(comparer).ToList();
            flowKind =0;
            return result;
        }

        /// <summary>
        /// Applies the cached runtime information to the Python engine and branches on whether that
        /// information carries a sys.path value.
        /// </summary>
        private static void ApplyPythonHome(ref int nextState, ref int flowKind, ref int flowTarget, ref CodeIDEPythonComponent.NativeMethodsremoveProgressChanged options, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            // pyRuntimeInfo is used without a null test, so this step depends on
            // CheckRuntimeInfo's non-null branch. PythonEngine.PythonHome only affects an engine
            // that is initialized after it is set.
            PythonEngine.PythonHome =pyRuntimeInfo.PythonHome;
            // A null or empty SysPath gives 1 * 1 + 551 = 552, and a non-empty one gives 551.
            int next = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1:0)*1+551;
            nextState =next;
        }

        /// <summary>
        /// Ends the parameter parse with flow kind 1 and a default list; the parsed entries remain
        /// in the by-reference parameters local.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> EndParameterParse(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncObject, ref string code, ref Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string source, ref Dictionary<string, (string , string )> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable disposable, ref Dictionary<string, (string , string )> docHints, ref bool inDocBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int indent, ref int start, ref int end, ref int length, ref object argNode, ref string argName, ref string argType, ref bool hasDefault, ref string typeName, ref string description, ref List<string> names, ref object targetNode, ref object elementNode, ref object valueNode, ref object
annotationNode, ref List<string> elementNames, ref object
keywordNode, ref object
keywordValue, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int position, ref string access, ref bool optional, ref string defaultText, CodeIDEPythonComponent component)
        {
            flowKind =1;
            return default(List<FaultCodeMachineName.viewgetDetail>);
        }

        /// <summary>
        /// Moves to state 608 to continue the version scan with the next match.
        /// </summary>
        private static string ContinueVersionScan(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string version, ref string path, ref System.IDisposable disposable)
        {
            nextState =608;
            return default(string);
        }

        /// <summary>
        /// Passes the imported set and the root module name to FaultStringFieldToken, then advances
        /// the node enumerator of the import scan.
        /// </summary>
        private static bool RecordImportAndAdvance(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref string moduleName, ref string scriptText, ref HashSet<string> imported, ref Py.GILState gil, ref object pyAst, ref object tree, ref object body, ref object node, ref System.Collections.IEnumerator nodeEnumerator, ref object nameNode, ref System.Collections.IEnumerator aliasEnumerator, ref object alias, ref string aliasName, ref System.IDisposable disposable, ref int dotIndex, ref string rootName, ref bool isStandard, ref string entry, CodeIDEPythonComponent component)
        {
            FaultStringFieldToken(imported, rootName);
            // Another node gives 1 * -27 + 349 = 322; the end of the body gives 349.
            int next = (nodeEnumerator.MoveNext()? 1:0) * -27 + 349;
            nextState =next;
            return default(bool);
        }

        /// <summary>
        /// Clears version first so that the blank-text path leaves no stale value, then routes on
        /// whether there is text to parse.
        /// </summary>
        private static bool ResetParsedVersion(ref int nextState, ref int flowKind, ref int flowTarget, ref object lockObject, ref Match match, ref Version version, string text)
        {
            version =null;
            int hasText;
            if (string.IsNullOrWhiteSpace(text)) hasText =0; else {
                    hasText = 1;
                }
            // Null, empty or whitespace text gives 0 * 1 + 777 = 777; any other text gives 778.
            int next = hasText * 1 + 777;
            nextState =next;
            return default(bool);
        }

        /// <summary>
        /// Routes on whether the value reached through the static path
        /// NotSpecifiedIdentifier.getOutgetGroups is already set. Because it is static, one setting
        /// is seen by every component instance.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> CheckCachedParameterPattern(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncObject, ref string code, ref Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string source, ref Dictionary<string, (string , string )> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable disposable, ref Dictionary<string, (string , string )> docHints, ref bool inDocBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int indent, ref int start, ref int end, ref int length, ref object argNode, ref string argName, ref string argType, ref bool hasDefault, ref string typeName, ref string description, ref List<string> names, ref object targetNode, ref object elementNode, ref object valueNode, ref object
annotationNode, ref List<string> elementNames, ref object
keywordNode, ref object
keywordValue, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int position, ref string access, ref bool optional, ref string defaultText, CodeIDEPythonComponent component)
        {
            int isSet;
            if (CodeIDEPythonComponent.NotSpecifiedIdentifier.getOutgetGroups == null) isSet =0; else {
                    isSet = 1;
                }
            // Unset gives 166; set gives 167.
            int next = isSet * 1 + 166;
            nextState =next;
            return default(List<FaultCodeMachineName.viewgetDetail>);
        }

        /// <summary>
        /// Checks the static pyRuntimeInfo field, which every component instance shares, before
        /// ApplyPythonHome reads from it.
        /// </summary>
        private static void CheckRuntimeInfo(ref int nextState, ref int flowKind, ref int flowTarget, ref CodeIDEPythonComponent.NativeMethodsremoveProgressChanged options, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            int isMissing;
            if (pyRuntimeInfo !=null) isMissing =0; else {
                    isMissing = 1;
                }
            // This branch scales by 4: a missing value gives 1 * 4 + 554 = 558, and a present one
            // gives 554.
            int next = isMissing * 4 + 554;
            nextState =next;
        }

        /// <summary>
        /// Stores the hint regex enumerator in the shared disposable local when it implements
        /// IDisposable, so DisposeHintEnumerator can release it later.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> GetHintEnumeratorDisposable(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncObject, ref string code, ref Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string source, ref Dictionary<string, (string , string )> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable disposable, ref Dictionary<string, (string , string )> docHints, ref bool inDocBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int indent, ref int start, ref int end, ref int length, ref object argNode, ref string argName, ref string argType, ref bool hasDefault, ref string typeName, ref string description, ref List<string> names, ref object targetNode, ref object elementNode, ref object valueNode, ref object
annotationNode, ref List<string> elementNames, ref object
keywordNode, ref object
keywordValue, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int position, ref string access, ref bool optional, ref string defaultText, CodeIDEPythonComponent component)
        {
            System.IDisposable asDisposable = (matchEnumerator as System.IDisposable);
            disposable =asDisposable;
            int isMissing;
            if (disposable !=null) isMissing =0; else {
                    isMissing = 1;
                }
            // A disposable enumerator gives 79; otherwise 0 is replaced by 1 and the result is 80.
            int next = isMissing * 1 + 79;
            nextState =next;
            return default(List<FaultCodeMachineName.viewgetDetail>);
        }

        /// <summary>
        /// Resets the architecture text and a scratch buffer to empty values before choosing a
        /// branch on the bitness of the current process.
        /// </summary>
        private static bool ClearArchitectureText(ref int nextState, ref int flowKind, ref int flowTarget, ref object buffer, ref Version minimum, ref Version actual, ref string architecture, PyRuntimeInfo info)
        {
            // The ref local aliases the architecture parameter, so assigning text writes straight
            // through to the caller's variable.
            ref string text = ref architecture;
            char[] empty = new char[0];
            object buffered = empty;
            buffer =buffered;
            text =new string(empty);
            // A 64-bit process gives 1 * 1 + 762 = 763; a 32-bit process gives 762.
            int next = (Environment.Is64BitProcess ? 1 : 0)*1+762;
            nextState =next;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Leaves the version scan's protected block with flow kind 5 and target 617.
        /// </summary>
        private static string LeaveVersionScan(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string version, ref string path, ref System.IDisposable disposable)
        {
            flowKind =5;
            flowTarget =617;
            return default(string);
        }

        /// <summary>
        /// Derives the folder of the Python executable and moves to state 624. For
        /// "C:\Python312\python.exe" directory becomes "C:\Python312". Path.GetDirectoryName
        /// returns null for a root path or null input, and later steps that read directory see that
        /// null.
        /// </summary>
        private static string GetPythonDirectory(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref List<string> candidates, ref string pythonExe, ref string directory, ref object lockObject, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathVariable, ref string[] pathEntries, ref int entryIndex, ref string entry, ref System.Collections.Generic.IEnumerator<string> dllEnumerator, ref string dll, ref System.Collections.Generic.IEnumerator<string> libraryEnumerator, ref string library, ref string result)
        {
            string folder =Path.GetDirectoryName(pythonExe);
            directory =folder;
            nextState =624;
            return default(string);
        }

        /// <summary>
        /// Py.GILState is a reference type, so a null gil shows that no lock was stored in this
        /// routine. Null gives 1 * 1 + 274 = 275; a held state gives 274.
        /// </summary>
        private static void CheckGilState(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref object lockObject, ref List<FaultCodeMachineName.viewgetDetail> inputs, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type valueType, ref object wrapper, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo castMethod, ref object converted, ref Type outputType, ref object outputValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int outputIndex, ref bool ok, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int isMissing;
            if (gil !=null) isMissing =0; else {
                    isMissing = 1;
                }
            int next = isMissing *1 + 274;
            nextState =next;
        }

        /// <summary>
        /// Moves to state 283 to take the next runtime message. The message enumerator is a List
        /// enumerator struct passed by reference, so its position carries across steps instead of
        /// being copied.
        /// </summary>
        private static void ContinueMessageLoop(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            nextState =283;
        }

        private static List<FaultCodeMachineName.viewgetDetail> StartDocHintParse(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncObject, ref string code, ref Py.GILState gil, ref object pyAst, ref object pyTree, ref object pyBody, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string source, ref Dictionary<string, (string , string )> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref System.IDisposable disposable, ref Dictionary<string, (string , string )> docHints, ref bool inDocBlock, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int indent, ref int start, ref int end, ref int length, ref object argNode, ref string argName, ref string argType, ref bool hasDefault, ref string typeName, ref string description, ref List<string> names, ref object targetNode, ref object elementNode, ref object valueNode, ref object
annotationNode, ref List<string> elementNames, ref object
keywordNode, ref object
keywordValue, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int position, ref string access, ref bool optional, ref string defaultText, CodeIDEPythonComponent component)
        {
            Dictionary<string, (string , string )> hints = new Dictionary<string, ( string, string)>();
            docHints =hints;
            bool inBlock = false;
            inDocBlock =inBlock;
            // Splitting only on '\n' leaves a trailing '\r' on each line of CRLF text, and an
            // empty source yields a single empty line.
            string[] lines = source.Split('\n');
            sourceLines =lines;
            int firstLine = 0;
            lineIndex =firstLine;
            nextState =88;
            return default(List<FaultCodeMachineName.viewgetDetail>);
        }

        /// <summary>
        /// Leaves the directory search with flow kind 4 and target 724, returning a default list
        /// and leaving the by-reference result list as earlier steps built it.
        /// </summary>
        private static List<string> LeaveDirectorySearch(ref int nextState, ref int flowKind, ref int flowTarget, System.Exception caught, ref List<string> result, ref bool found, ref string directory, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string path)
        {
            flowKind =4;
            flowTarget =724;
            return default(List<string>);
        }
    }
}
