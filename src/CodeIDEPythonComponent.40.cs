/*
 * Step functions of the Python scripting component. Each one runs a single piece of a longer
 * routine and picks what runs next by writing a step number into `state`. Steps that end a guarded
 * region, such as disposing an enumerator or the GIL, write `block`, and some also write `resume`.
 * The routine's locals are passed by ref, so consecutive steps read and update the same variables.
 * The work covered includes collecting Python search paths and runtimes, checking runtime files
 * and versions, rebuilding Grasshopper parameters from definitions, calling the Python function
 * with keyword arguments and routing its results, and reading a child process's output with a
 * 60-second wait.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.PropertiesToSetPrivate;
using Microsoft.Win32;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Keeps only the file name of `filePath` in `fileName` and tests it against `pattern`. A
        /// match goes to step 629 and no match goes to step 630. The returned null carries nothing;
        /// the outcome is in `state` and `fileName`.
        /// </summary>
        private static string IgnoreSymbolsGetDecoder(ref int state, ref int block, ref int resume, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string fileName, ref string output, ref IDisposable disposable)
        {
            // Path.GetFileName drops the directory, so "dir/sub/lib.dll" becomes "lib.dll" and
            // `pattern` only ever sees the last path segment. A null `filePath` gives null, and
            // Regex.IsMatch below then throws ArgumentNullException.
            string name = Path.GetFileName(filePath);

            fileName = name;

            if (pattern.IsMatch(fileName))
                state = 629;
            else
                state = 630;

            return null;
        }
        /// <summary>
        /// Sets `block` to 6 and does nothing else, so control passes back through the block value
        /// rather than a new state.
        /// </summary>
        private static string DivUnVTBSTR(ref int state, ref int block, ref int resume, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string fileName, ref string output, ref IDisposable disposable)
        {
            block = 6;

            return null;
        }
        /// <summary>
        /// Compares the executable of the component's current runtime with the candidate
        /// `runtime`'s executable using CompressedSid, and returns that result unchanged. It also
        /// sets `block` to 0.
        /// </summary>
        private static bool OneWaygetFrameworkDisplayName(ref int state, ref int block, ref int resume, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            bool sameExecutable = CompressedSid(component.RijndaelManagedTransformModeIsPrime.PythonExe, runtime.PythonExe);

            block = 0;

            return sameExecutable;
        }
        /// <summary>
        /// Starts a version parse by clearing `minorVersion`, so a previous value cannot leak into
        /// this attempt. Stdout that is null, empty or whitespace goes to step 799; anything else
        /// goes to step 800. The false return value is not the result; later steps decide it.
        /// </summary>
        private static bool getPersistFromException(ref int state, ref int block, ref int resume, ref object lockObject, ref Match match, ref Version minorVersion, string stdoutResult)
        {
            minorVersion = null;

            if (!string.IsNullOrWhiteSpace(stdoutResult))
            {
                state = 800;
            }
            else
            {
                state = 799;
            }

            return false;
        }
        /// <summary>
        /// Adds one keyword argument for the current input, then loops. While `inputIndex` is still
        /// below the number of input definitions it goes back to step 266; after the last input it
        /// goes to step 272. With three inputs, the step run at index 2 moves the index to 3 and
        /// leaves the loop.
        /// </summary>
        private static void ISymbolDocumentWriterUnionCodeGroup(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputDefinitions, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputDefinitions, ref object[] inputValues, ref int dataIndex, ref int branchIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object typed, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict kwargs, ref int inputIndex, ref bool hasResult, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // `namedArgs` is the same dictionary object as `kwargs`, so the item set below is
            // visible to the later call that passes `kwargs`.
            PyDict namedArgs = kwargs;

            // The definition's Name becomes the Python keyword. If two definitions share a name,
            // the later SetItem replaces the earlier value, as in any Python dict.
            namedArgs.SetItem(inputDefinitions[inputIndex].Name, inputValues[inputIndex].ToPython());


            // The counter is written back through the ref so the next loop pass reads the advanced
            // index.
            int nextIndex = inputIndex + 1;

            inputIndex = nextIndex;

            if (inputIndex < inputDefinitions.Count)
                state = 266;
            else
                state = 272;
        }
        /// <summary>
        /// Builds a fresh list of search locations in a fixed order: entries under the Rhino Python
        /// path, then the platform library path, then those from ParseDisplayNamegetLCID.
        /// Duplicates are not removed here. It then goes to step 763 on Windows or step 762
        /// elsewhere. The returned null is not the list; the list is handed on through `sites`.
        /// </summary>
        private static List<string> DeleteSubKeyIsMethodSpec(ref int state, ref int block, ref int resume, ref List<string> sites, ref string systemLibPath, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            var isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);

            List<string> foundSites = new List<string>();

            // `sites` and `foundSites` refer to the same list, so every AddRange and Add below
            // also fills the caller's variable.
            sites = foundSites;

            // The result goes into the static `rhinoPyPath` rather than a local, so it stays on
            // the class after this step.
            rhinoPyPath = ExternalProcessMgmtgetShadowCopyDirectories();

            // A blank or null path adds nothing, so a missing Rhino Python install only shortens
            // the list.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
                sites.AddRange(component.getExportedTypesWinWindows(rhinoPyPath));


            // The Windows and non-Windows helpers differ; either one may return a blank value,
            // which the next check skips.
            systemLibPath = isWindows ? EventChannelTypeRuntimeFeature() : WindowTopsetPerMilleSymbol();
            if (!string.IsNullOrWhiteSpace(systemLibPath))
                sites.Add(systemLibPath);


            // These entries are appended last, after the Rhino and system paths.
            sites.AddRange(component.ParseDisplayNamegetLCID());

            if (isWindows)
                state = 763;
            else
                state = 762;

            return null;
        }
        /// <summary>
        /// Calls the Python callable held in MoveFileJ with the positional `args` and the keyword
        /// `kwargs`, and keeps the returned object in `result`. More than one output definition
        /// goes to step 276, where the result is split across outputs. One or zero outputs go to
        /// step 286.
        /// </summary>
        private static void AppendAllTextThreadPoolWorkQueueThreadLocals(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputDefinitions, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputDefinitions, ref object[] inputValues, ref int dataIndex, ref int branchIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object typed, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict kwargs, ref int inputIndex, ref bool hasResult, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            PyObject callResult = component.MoveFileJ.Invoke(args, kwargs);

            result = callResult;

            // The test is strictly greater than 1, so a single output takes the same branch as no
            // outputs.
            if (outputDefinitions.Count > 1)
                state = 276;
            else
                state = 286;
        }
        /// <summary>
        /// Starts walking `runtimes` (the loop continues at step 44), presumably to list the
        /// available runtimes in the drop-down menu.
        /// </summary>
        private static void AddConnectAccessGetVarCustData(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref ToolStripMenuItem parentMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeMenu, ref ToolStripMenuItem itemMenu, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref AddArrayCollectionBase closure, CodeIDEPythonComponent component, ToolStripDropDown dropDownMenu)
        {
            // List<T>.Enumerator is a struct, so it is copied into `runtimeEnumerator`. Later
            // steps must call MoveNext on that ref variable; calling it on a copy would not
            // advance the loop.
            List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator enumerator = runtimes.GetEnumerator();

            runtimeEnumerator = enumerator;

            state = 44;
        }
        /// <summary>
        /// Stores the outer enumerator's current element in `outerItem` for the following steps.
        /// Step 347 runs while the static ShadowCopyDirectoriesMulOvfUn is still null; step 348
        /// runs once it is set.
        /// </summary>
        private static bool PulseGetSwitch(ref int state, ref int block, ref int resume, Exception exception, ref string pathText, ref string entry, ref HashSet<string> seen, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object siteModule, ref object sitePaths, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemText, ref IDisposable innerDisposable, ref int count, ref string normalized, ref bool added, ref string candidate, CodeIDEPythonComponent component)
        {
            object current = outerEnumerator.Current;

            outerItem = current;

            // This null test lets the static member be set up once and reused by later passes
            // through this loop.
            if (IsInterfaceArraySegmentEnumerator.ShadowCopyDirectoriesMulOvfUn == null)
                state = 347;
            else
                state = 348;

            return false;
        }
        /// <summary>
        /// Sets `block` to 4 and records 704 in `resume` as the step to continue from after the
        /// guarded region.
        /// </summary>
        private static string SystemThreadingSpinLockDebugViewWindowsRuntimeImportAttribute(ref int state, ref int block, ref int resume, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string fileName, ref string directory, ref string output, ref string errors, ref string line, ref IDisposable disposable)
        {
            block = 4;

            resume = 704;

            return null;
        }
        /// <summary>
        /// Sets `block` to 0 and does nothing else.
        /// </summary>
        private static void GetLogicalDrivesEncoderFallbackBuffer(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputDefinitions, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputDefinitions, ref object[] inputValues, ref int dataIndex, ref int branchIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object typed, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict kwargs, ref int inputIndex, ref bool hasResult, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            block = 0;
        }
        /// <summary>
        /// Disposes the inner enumerator's disposable, which ends the inner enumeration, then sets
        /// `block` to 4.
        /// </summary>
        private static bool TypeRefIsWriterLockHeld(ref int state, ref int block, ref int resume, Exception exception, ref string pathText, ref string entry, ref HashSet<string> seen, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object siteModule, ref object sitePaths, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemText, ref IDisposable innerDisposable, ref int count, ref string normalized, ref bool added, ref string candidate, CodeIDEPythonComponent component)
        {
            innerDisposable.Dispose();

            block = 4;

            return false;
        }
        /// <summary>
        /// Disposes the struct enumerator over `runtimes`, ending the loop started in
        /// AddConnectAccessGetVarCustData, then sets `block` to 2.
        /// </summary>
        private static void IServerResponseChannelSinkStackIsTypeDef(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref ToolStripMenuItem parentMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeMenu, ref ToolStripMenuItem itemMenu, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref AddArrayCollectionBase closure, CodeIDEPythonComponent component, ToolStripDropDown dropDownMenu)
        {
            runtimeEnumerator.Dispose();

            block = 2;
        }
        /// <summary>
        /// Branches on whether the runtime's Python DLL file exists: step 797 when it does, step
        /// 796 when it does not. File.Exists returns false for a null or empty path, so a runtime
        /// with no DLL path takes the missing branch.
        /// </summary>
        private static bool ReadOnlyDictionaryWindowsFqbnVersion(ref int state, ref int block, ref int resume, ref object lockObject, ref Version minimumVersion, ref Version runtimeVersion, ref string versionText, PyRuntimeInfo runtime)
        {
            if (File.Exists(runtime.PythonDllPath))
            {
                state = 797;
            }
            else
            {
                state = 796;
            }

            return false;
        }
        /// <summary>
        /// Records an id from getIdentityAuthorityDarkGreen in `processId` and starts `sessionId`
        /// at 0, then continues at step 619. The null return carries nothing.
        /// </summary>
        private static string CdeclLdelemR(ref int state, ref int block, ref int resume, Exception exception, ref uint processId, ref uint sessionId, ref nint handle, ref string path, ref string name, ref object lockObject, ref string output)
        {
            uint currentId = getIdentityAuthorityDarkGreen();

            processId = currentId;


            // Zero is the starting value; this step assigns nothing else to `sessionId`.
            uint initialSession = 0;

            sessionId = initialSession;

            state = 619;

            return null;
        }
        /// <summary>
        /// Only `second` is tested here; `first` is not read. A null, empty or whitespace `second`
        /// goes to step 805, and any other text goes to step 806.
        /// </summary>
        private static bool LIBFLAGFHASDISKIMAGEDXNN(ref int state, ref int block, ref int resume, Exception exception, ref StringComparison comparison, ref bool matches, string first, string second)
        {
            if (!string.IsNullOrWhiteSpace(second))
            {
                state = 806;
            }
            else
            {
                state = 805;
            }

            return false;
        }
        /// <summary>
        /// Advances the output loop over a multi-value result. While `outputIndex` is below
        /// `outputCount` it goes to step 278 for the next element; after the last one it goes to
        /// step 285. With `outputCount` of 2, index 0 becomes 1 and continues, and index 1 becomes
        /// 2 and exits.
        /// </summary>
        private static void DefineResourceFinally(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputDefinitions, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputDefinitions, ref object[] inputValues, ref int dataIndex, ref int branchIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object typed, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict kwargs, ref int inputIndex, ref bool hasResult, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            int nextIndex = outputIndex + 1;

            outputIndex = nextIndex;

            if (outputIndex < outputCount)
            {
                state = 278;
            }
            else
            {
                state = 285;
            }
        }
        /// <summary>
        /// Any version below 1.1.1 goes to step 793; 1.1.1 and above go to step 794. Version(1,1)
        /// has an undefined build, so it counts as lower than 1.1.1. A null `runtimeVersion` also
        /// counts as lower, because Version's &lt; operator treats null as less than any non-null
        /// version.
        /// </summary>
        private static bool PauseGetUrlsForObject(ref int state, ref int block, ref int resume, ref object lockObject, ref Version minimumVersion, ref Version runtimeVersion, ref string versionText, PyRuntimeInfo runtime)
        {
            if (runtimeVersion < new Version(1, 1, 1))
            {
                state = 793;
            }
            else
            {
                state = 794;
            }

            return false;
        }
        /// <summary>
        /// Returns the accumulated `environments` list as the result and sets `block` to 0.
        /// </summary>
        private static List<string> AllocateNamedDataSlotTypeNAssembly(ref int state, ref int block, ref int resume, Exception exception, ref List<string> environments, ref bool includePortable, ref string root, ref object lockObject, ref IEnumerator<string> enumerator, ref string candidate, ref string resolved, ref string result)
        {
            var allViableEnvironments = environments;

            block = 0;

            return allViableEnvironments;
        }
        /// <summary>
        /// Replaces the input parameter at `inputIndex` with a new one of `inputType` and registers
        /// it at the same index, so the position of the input on the component is kept. It then
        /// goes to step 211.
        /// </summary>
        private static void XLetterNumber(ref int state, ref int block, ref int resume, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputDefinitions, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputDefinitions, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // The old parameter is unregistered first, so that the new one can take its index.
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);

            // Activator needs a public parameterless constructor on `inputType`, and the cast
            // throws if the type does not implement IGH_Param.
            IGH_Param createdParam = (IGH_Param)(Activator.CreateInstance(inputType));

            inputParam = createdParam;

            inputParam.Name = component.getIsGenericMethodBackgroundYellow[definitionIndex].Name;
            // NickName takes the definition's Name as well, so both labels show the same text.
            inputParam.NickName = component.getIsGenericMethodBackgroundYellow[definitionIndex].Name;
            inputParam.Description = component.getIsGenericMethodBackgroundYellow[definitionIndex].Description;
            // Access and Optional are copied from the definition.
            inputParam.Access = component.getIsGenericMethodBackgroundYellow[definitionIndex].Access;
            inputParam.Optional = component.getIsGenericMethodBackgroundYellow[definitionIndex].IsOptional;

            // Registering at `inputIndex` rather than appending places the new parameter at the
            // old one's position.
            component.Params.RegisterInputParam(inputParam, inputIndex);

            state = 211;
        }
        /// <summary>
        /// If the Python engine is already initialized, setup skips ahead to step 575. Otherwise
        /// step 569 starts the initialization path.
        /// </summary>
        private static void ObjectComparerCData(ref int state, ref int block, ref int resume, ref getLeaseManagerPollTimeUIFamilyCodePage options, ref object lockObject, CodeIDEPythonComponent component)
        {
            if (PythonEngine.IsInitialized)
                state = 575;
            else
                state = 569;
        }
        /// <summary>
        /// Branches on whether the static SinkProviderDataDigestMethod is still null: step 111 when
        /// it is, step 112 when it is set. The null return is not the result; the definitions are
        /// built up through the ref arguments.
        /// </summary>
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> TOKENSTATISTICSAssemblyReferenceEntry(ref int state, ref int block, ref int resume, Exception exception, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> definitions, ref string scriptText, ref string[] lines, ref object lockObject, ref string header, ref Py.GILState gil, ref object module, ref object ast, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object docstring, ref string docText, ref Dictionary<string, (string name, string description)> inputDocs, ref Regex paramPattern, ref IEnumerator lineEnumerator, ref string line, ref string paramName, ref string paramDescription, ref IDisposable lineDisposable, ref Dictionary<string, (string name, string description)> outputDocs, ref bool inReturns, ref string[] parts, ref int partCount, ref string typeHint, ref Match match, ref int position, ref int start, ref int end, ref int length, ref object annotation, ref string name, ref string description, ref bool isList, ref string access, ref string typeName, ref List<string> inputNames, ref object target, ref object arguments, ref object defaults, ref object keywords, ref List<string> outputNames, ref object returns, ref object element, ref IEnumerator elementEnumerator, ref object current, ref int index, ref string label, ref bool optional, ref string nickName, CodeIDEPythonComponent component)
        {
            if (InvalidFilterCriteriaExceptiongetCondition.SinkProviderDataDigestMethod == null)
                state = 111;
            else
                state = 112;

            return null;
        }
        /// <summary>
        /// Stores the DLL path found earlier on `runtime`. It goes to step 779 when the caller
        /// asked for validation and to step 780 otherwise. The null return carries nothing; the
        /// runtime travels in the ref `runtime`.
        /// </summary>
        private static PyRuntimeInfo getDefaultInvariantLogRemotingStage(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref Process process, ref string output, ref string versionText, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo runtime, ref string libPath, ref string dllPath, ref Exception failure, ref string home, string pythonExe, bool validate, bool quiet)
        {
            runtime.PythonDllPath = dllPath;

            if (validate)
            {
                state = 779;
            }
            else
            {
                state = 780;
            }

            return (PyRuntimeInfo)null;
        }
        /// <summary>
        /// Sets `block` to 0 and does nothing else with `process`.
        /// </summary>
        private static void EVisibilityMask(ref int state, ref int block, ref int resume, Exception exception, Process process)
        {
            block = 0;
        }
        /// <summary>
        /// Uses the folder of the script file as the working directory for the process.
        /// Path.GetDirectoryName returns null for a root path or null input, which counts as blank
        /// here, so step 389 handles a missing folder and step 388 handles a usable one.
        /// </summary>
        private static string ShadowCopyFilesVTSTREAMEDOBJECT(ref int state, ref int block, ref int resume, ref object lockObject, ref string workingDirectory, ref Process createdProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errors, ref string output, CodeIDEPythonComponent component)
        {
            string scriptDirectory = Path.GetDirectoryName(component.GetScriptFilePath());

            workingDirectory = scriptDirectory;

            if (string.IsNullOrWhiteSpace(workingDirectory))
                state = 389;
            else
                state = 388;

            return null;
        }
        /// <summary>
        /// Moves the output parameter index and the output definition index forward together, so
        /// each definition pairs with the parameter at the same position. Step 215 handles the next
        /// definition; step 224 runs once all definitions are done.
        /// </summary>
        private static void NotifyfullPath(ref int state, ref int block, ref int resume, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputDefinitions, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputDefinitions, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            outputIndex += 1;

            outputDefinitionIndex += 1;

            if (outputDefinitionIndex < component.getIsGenericMethodBackgroundYellow.Count)
                state = 215;
            else
                state = 224;
        }
        /// <summary>
        /// Advances the inner enumerator: step 353 handles the next item and step 357 runs when
        /// there are no more.
        /// </summary>
        private static bool BuildWriteEventErrorCode(ref int state, ref int block, ref int resume, Exception exception, ref string pathText, ref string entry, ref HashSet<string> seen, ref Py.GILState gil, ref object sysModule, ref object pathList, ref object siteModule, ref object sitePaths, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemText, ref IDisposable innerDisposable, ref int count, ref string normalized, ref bool added, ref string candidate, CodeIDEPythonComponent component)
        {

            if (innerEnumerator.MoveNext())
                state = 353;
            else
                state = 357;

            return false;
        }
        /// <summary>
        /// Writes the whole call result to output 0 through InternalMessageWrapperREQUIRED, with no
        /// splitting. It then sets `block` to 5 and `resume` to 292.
        /// </summary>
        private static void EndInvokegetFile(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputDefinitions, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputDefinitions, ref object[] inputValues, ref int dataIndex, ref int branchIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object typed, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict kwargs, ref int inputIndex, ref bool hasResult, ref PyTuple args, ref PyObject result, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            component.InternalMessageWrapperREQUIRED(DA, 0, result);


            block = 5;

            resume = 292;
        }
        /// <summary>
        /// Sets `block` to 7 and records 639 in `resume` as the step to continue from.
        /// </summary>
        private static string FileSizeDecoratedNameAttribute(ref int state, ref int block, ref int resume, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string fileName, ref string output, ref IDisposable disposable)
        {
            block = 7;

            resume = 639;

            return null;
        }
        /// <summary>
        /// Step 724 also searches portable installs when `includePortable` is set; step 728 skips
        /// them.
        /// </summary>
        private static List<string> ThrowOnUnmappableCharMaskgetNumberGroupSeparator(ref int state, ref int block, ref int resume, Exception exception, ref List<string> environments, ref bool includePortable, ref string root, ref object lockObject, ref IEnumerator<string> enumerator, ref string candidate, ref string resolved, ref string result)
        {
            if (includePortable)
            {
                state = 724;
            }
            else
            {
                state = 728;
            }

            return null;
        }
        /// <summary>
        /// Combines the runtime's library folder with its DLL file name into `dllPath`; for example
        /// "lib" and "x.dll" give "lib/x.dll" on a non-Windows system. The branch that follows
        /// tests `libPath`, not the new `dllPath`: step 774 when that file exists and step 775
        /// otherwise. Path.Combine throws if either part is null.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo OperationCompletedWindowsFqbnVersion(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref Process process, ref string output, ref string versionText, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo runtime, ref string libPath, ref string dllPath, ref Exception failure, ref string home, string pythonExe, bool validate, bool quiet)
        {
            string dLLFile = Path.Combine(runtime.PythonLib, runtime.VersionDll);

            dllPath = dLLFile;

            if (File.Exists(libPath))
            {
                state = 774;
            }
            else
            {
                state = 775;
            }

            return null;
        }
        /// <summary>
        /// Returns the `result` found by the folder search and sets `block` to 0.
        /// </summary>
        private static string StartsWithLdsflda(ref int state, ref int block, ref int resume, Exception exception, ref List<string> folders, ref string root, ref string pattern, ref object lockObject, ref string folder, ref List<string>.Enumerator folderEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string directory, ref string result)
        {
            string found = result;

            block = 0;

            return found;
        }
        /// <summary>
        /// Creates the component's attributes object, bound to this component, and stores it in
        /// m_attributes. Grasshopper uses m_attributes for the component's layout and drawing on
        /// the canvas. It then sets `block` to 0.
        /// </summary>
        private static void getMergeLogicgetSafeWaitHandle(ref int state, ref int block, ref int resume, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.ParenthesisFormatgetFactory attributes = new CodeIDEPythonComponent.ParenthesisFormatgetFactory(component);

            component.m_attributes = attributes;

            block = 0;
        }
        /// <summary>
        /// Disposing the Py.GILState releases the Python GIL taken earlier in this routine. Code
        /// that touches Python objects must run before this point. It then sets `block` to 3.
        /// </summary>
        private static bool getWriterSeqNumObjectSecurity(ref int state, ref int block, ref int resume, Exception exception, ref object lockObject, ref byte[] data, ref AggregateDictionaryPOLICYGETPRIVATEINFORMATION settings, ref Version version, ref int chunkCount, ref Task loadTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject scope, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader)
        {
            ((IDisposable)gil).Dispose();

            block = 3;

            return false;
        }
        /// <summary>
        /// Takes the next path from the enumerator and probes it for a Python runtime with
        /// getElementTypeRegisteredWaitHandleSafe. When a runtime is found the loop goes to step
        /// 584; otherwise it goes to step 586, with `reason` filled through the out argument. The
        /// null return is not the runtime list; runtimes are collected through the ref arguments.
        /// </summary>
        private static List<PyRuntimeInfo> UTFMarshalerUIntPtr(ref int state, ref int block, ref int resume, Exception exception, ref bool includePortable, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string reason, ref PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent component)
        {
            string currentPath = pathEnumerator.Current;
            path = currentPath;


            PyRuntimeInfo found = component.getElementTypeRegisteredWaitHandleSafe(path, includePortable, out reason, false);

            runtime = found;

            if (runtime != null)
                state = 584;
            else
                state = 586;

            return null;
        }
        /// <summary>
        /// Branches on whether the candidate DLL file exists: step 25 when it does and step 24 when
        /// it does not.
        /// </summary>
        private static void LookForMyCallersCallerPopipopr(ref int state, ref int block, ref int resume, ref object lockObject, ref string root, ref string pythonExe, ref string pythonDll, ref string pythonHome, ref string libPath, ref string sitePackages, ref string scripts, ref string version, ref string majorMinor, ref string zipPath, ref string dllName, ref string exeName, ref string prefix, ref string suffix, ref string label, ref string displayName, ref string configPath, ref string configText, string searchRoot, string versionHint, CodeIDEPythonComponent component)
        {
            if (File.Exists(pythonDll))
                state = 25;
            else
                state = 24;
        }
        /// <summary>
        /// Sets `block` to 3 and returns false. Any drawing outcome is kept in the ref `drawn`, not
        /// in this return value.
        /// </summary>
        private static bool getIsTypeSpecEagerlyGenerateRandomAsymmKeys(ref int state, ref int block, ref int resume, Exception exception, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject callResult, ref bool drawn, CodeIDEPythonComponent component, PyObject instance, IGH_PreviewArgs args)
        {
            block = 3;

            return false;
        }
        /// <summary>
        /// Reads the child process's output and waits up to 60 seconds for it to exit. The results
        /// are used by step 398 when the process exited in time and step 397 when it did not.
        /// </summary>
        private static string getSuiteNameTrueForAll(ref int state, ref int block, ref int resume, ref object lockObject, ref string workingDirectory, ref Process createdProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errors, ref string output, CodeIDEPythonComponent component)
        {
            // Both streams start reading asynchronously before the wait. If the process fills an
            // unread pipe buffer it can block on its next write and never exit.
            Task<string> readOutput = process.StandardOutput.ReadToEndAsync();

            outputTask = readOutput;

            Task<string> readErrors = process.StandardError.ReadToEndAsync();

            errorTask = readErrors;

            // 60000 milliseconds is 60 seconds.
            bool exited = process.WaitForExit(60000);

            if (!exited)
                ResolveNamespaceGetHashCode(process);

            // Waits for standard output to finish but discards the text, so this step does not
            // assign the `output` variable.
            _ = outputTask.Result;

            string errorText = errorTask.Result;

            errors = errorText;

            if (exited)
                state = 398;
            else
                state = 397;

            return null;
        }
        /// <summary>
        /// Branches on whether the static `pyRuntimeInfo` has a PythonHome set: step 572 when it is
        /// null or empty, step 571 when it is set.
        /// </summary>
        private static void GetAllParamCustDataSortVersion(ref int state, ref int block, ref int resume, ref getLeaseManagerPollTimeUIFamilyCodePage options, ref object lockObject, CodeIDEPythonComponent component)
        {
            bool pythonHomeMissing = string.IsNullOrEmpty(pyRuntimeInfo.PythonHome);

            if (pythonHomeMissing)
            {
                state = 572;
            }
            else
            {
                state = 571;
            }
        }
        /// <summary>
        /// Fills `path` from EverythingMetadataForString and branches on it: step 606 when it is
        /// null or empty, step 607 otherwise. `includePortable` and `runtime` are not read in this
        /// step.
        /// </summary>
        private static void StringToCoTaskMemAnsigetCurrentUICulture(ref int state, ref int block, ref int resume, ref string path, bool includePortable, PyRuntimeInfo runtime)
        {
            string v = EverythingMetadataForString();

            path = v;

            if (string.IsNullOrEmpty(path))
            {
                state = 606;
            }
            else
            {
                state = 607;
            }
        }
        /// <summary>
        /// Sets `block` to 3 and returns false, like getIsTypeSpecEagerlyGenerateRandomAsymmKeys.
        /// </summary>
        private static bool getActivityOptionsgetMD(ref int state, ref int block, ref int resume, Exception exception, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject callResult, ref bool drawn, CodeIDEPythonComponent component, PyObject instance, IGH_PreviewArgs args)
        {
            block = 3;

            return false;
        }
        /// <summary>
        /// Advances the folder enumerator through the ref, because it is a struct and a copy would
        /// not move. Step 653 handles the next folder and step 677 runs when all folders are done.
        /// </summary>
        private static string CanTimeoutAuditRuleType(ref int state, ref int block, ref int resume, Exception exception, ref List<string> folders, ref string root, ref string pattern, ref object lockObject, ref string folder, ref List<string>.Enumerator folderEnumerator, ref string current, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string directory, ref string result)
        {
            if (folderEnumerator.MoveNext())
                state = 653;
            else
                state = 677;

            return null;
        }
        /// <summary>
        /// Sets `block` to 0 and does nothing else.
        /// </summary>
        private static void GetLifetimeServiceScopeName(ref int state, ref int block, ref int resume, Exception exception, ref string code, ref string fileName, ref Py.GILState gil, ref object lockObject, ref object compiled, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject scope, ref Exception failure, CodeIDEPythonComponent component)
        {
            block = 0;
        }
        /// <summary>
        /// Compares how many output parameters exist with how many output definitions exist. Step
        /// 202 runs when there are more parameters than definitions, so the extra parameters still
        /// need handling. Step 204 runs when the counts are equal or parameters are fewer.
        /// </summary>
        private static void WriteByteWrapIUnknownWithComObject(ref int state, ref int block, ref int resume, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputDefinitions, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputDefinitions, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            if (component.Params.Output.Count > outputDefinitions.Count)
                state = 202;
            else
                state = 204;
        }
    }
}
