/*
 * Holds single steps of several larger routines of the Python script component, each written as a
 * static method that receives that routine's shared variables by ref: steps that trim and collect
 * module names, take and release the Python GIL, split the component's parameter list, set an
 * empty output list, update the description, clear a log file and branch on engine, runtime and
 * install flags. A step does one small action, then either picks the next step by writing state,
 * usually as a base number plus an offset from one condition, or ends by setting exitKind,
 * sometimes paired with a resumeState to continue at. Every step of one routine takes the same ref
 * variables, so a GIL handle, enumerator or result string written in one step is what the
 * following steps read. Most steps return a default value, so the data they produce travels
 * through the ref parameters rather than the return value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step that reads only useCache and leaves every other ref variable untouched; its
        /// return value is a default PyRuntimeInfo and carries no data.
        /// </summary>
        private static PyRuntimeInfo FindPythonRuntimeCheckCache(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string error, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo result, ref string executable, ref string version, ref Exception failure, ref string home, string pythonPath, bool useCache, bool quiet)
        {
            // The offset is 0 or 1, so useCache true continues at state 779 and useCache false
            // continues at state 780.
            state = 779 + (useCache ? 0 : 1);
            PyRuntimeInfo runtimeInfo = default;
            return runtimeInfo;
        }

        /// <summary>
        /// Entry step of the import-collecting routine: it reads none of its inputs, sends control
        /// to state 755 and returns a default (null) list.
        /// </summary>
        private static List<string> CollectImportNamesStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref string source, ref List<string> result, ref HashSet<string> seen, ref string[] lines, ref int index, ref string line, ref List<string>.Enumerator enumerator, ref string name, CodeIDEPythonComponent component)
        {
            state = 755;
            List<string> names = default;
            return names;
        }

        private static List<string> ListInstalledPackagesStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> packages, ref bool found, ref string output, ref object lockObject, ref IEnumerator<string> enumerator, ref string line, ref string name, ref string version)
        {
            // The condition 1 == 0 is false, so the offset is 1 * 0 = 0 and this step continues at
            // state 719 on every call.
            state = 719 + (1 * (1 == 0 ? 1 : 0));
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Normalises one module name before it is recorded, then branches on whether the name has
        /// a dotted part.
        /// </summary>
        private static void TrimModuleNameStep(ref int state, ref int exitKind, ref int resumeState, ref int dotIndex, ref string moduleName, HashSet<string> modules)
        {
            // Trimming comes first so that surrounding whitespace neither shifts the dot position
            // nor ends up in the stored name.
            moduleName = moduleName.Trim();
            dotIndex = moduleName.IndexOf('.');
            // A dot strictly after the first character continues at 331, and any other case
            // continues at 332. For example, " numpy.linalg " trims to "numpy.linalg", the dot is
            // at 5 and the state is 331. "os" has no dot (-1) and ".x" has its dot at 0, so both
            // go to 332.
            state = 331 + (dotIndex > 0 ? 0 : 1);
        }

        private static void CheckEngineInitializedStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // The flag is multiplied by 1, so an engine that is already initialized continues at
            // 469 and an uninitialized one at 468. Here the larger state number means the engine
            // is ready.
            state = 468 + ((PythonEngine.IsInitialized ? 1 : 0) * 1);
        }

        /// <summary>
        /// Branch step of the parameter-parsing routine that reads no ref variable. The only thing
        /// it tests is a static member of HashValueSizeGuidPropertySet.
        /// </summary>
        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ParseParametersCheckFirstRegex(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object parameters, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string name, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object defaultValue, ref string description, ref string access, ref bool optional, ref string nickname, ref string kind, ref List<string> inputNames, ref object input, ref object output, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // A non-null GSiteIdentityPermissionAttribute continues at 94 and a null one at 93, so
            // whether that static member has already been set decides the path.
            state = 93 + (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.GSiteIdentityPermissionAttribute != null ? 1 : 0);
            return null;
        }

        /// <summary>
        /// Opening step of the preview routine: it takes the Python GIL before any Python object is
        /// touched.
        /// </summary>
        private static bool DrawPreviewAcquireGil(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject arguments, ref bool drawn, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
        {
            // Py.GIL() blocks until this thread holds the interpreter lock. The returned handle is
            // stored in the shared gil variable because the lock is held until that handle is
            // disposed, as DisposeGilStep does. Overwriting gil before disposal would leave the
            // lock held.
            gil = Py.GIL();
            // The step moves on to 447 unconditionally. The bool it returns is a default false,
            // not a drawing result.
            state = 447;
            bool result = default;
            return result;
        }

        private static void InitializeEngineExit(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // Plain exit of the engine-initialization routine, with no resume state and no change
            // to gil.
            exitKind = 0;
        }

        private static string ReadProcessOutputStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object lockObject, ref Regex regex, ref System.Collections.IEnumerator enumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            // The text already gathered in output is handed to the shared result variable. That
            // variable, not the method's return value, is where the routine's string ends up.
            string text = output;
            result = text;
            // exitKind 5 together with resumeState 642 marks a leaving step with a place to
            // continue, unlike the plain exitKind 0 exits.
            exitKind = 5;
            resumeState = 642;
            // The returned string is null; callers of this step read result instead.
            string value = default;
            return value;
        }

        /// <summary>
        /// Cleanup step of the solve routine. argumentTuple must be non-null here because the cast
        /// and Dispose call are made without a null check.
        /// </summary>
        private static void SolveDisposeArgumentsStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listData, ref Type listType, ref object items, ref System.Reflection.MethodInfo getItemsMethod, ref object[] getItemsArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnIndex, ref int returnCount, ref PyObject returnItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            ((IDisposable)argumentTuple).Dispose();
            // Disposing the PyTuple releases its reference to the underlying Python object.
            // exitKind 3 then ends this branch without setting a resume state.
            exitKind = 3;
        }

        private static bool SetScriptSourceStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> lines, ref object lockObject, ref string text, ref bool changed, ref Exception failure, string source, CodeIDEPythonComponent component)
        {
            // Stores the new script text directly on the component. The lines, text and changed
            // variables are left as they were.
            component.getExceptionHandlingClausesgetRedirectedGuid = source;
            // The step reports true on every call because no comparison with the previous text
            // happens here.
            bool result = true;
            exitKind = 0;
            return result;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ParseParametersEnter(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object parameters, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string name, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object defaultValue, ref string description, ref string access, ref bool optional, ref string nickname, ref string kind, ref List<string> inputNames, ref object input, ref object output, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // Entry step of the parameter-parsing routine: it reads none of its many ref variables
            // and hands control to state 178.
            state = 178;
            List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = default;
            return result;
        }

        private static void AddModuleNameStep(ref int state, ref int exitKind, ref int resumeState, ref int dotIndex, ref string moduleName, HashSet<string> modules)
        {
            // HashSet.Add ignores a name that is already present, so "numpy" seen twice is stored
            // once and repeated imports never produce duplicate entries. modules must be non-null.
            modules.Add(moduleName);
            exitKind = 0;
        }

        /// <summary>
        /// Copies a text value stored on the component into the description Grasshopper shows for
        /// it. The cast reaches the Description property declared on GH_InstanceDescription, and
        /// the step then exits plainly.
        /// </summary>
        private static void UpdateDescriptionStep(ref int state, ref int exitKind, ref int resumeState, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            ((GH_InstanceDescription)component).Description = component.XmlFieldOrderOptiongetCheckSumAlgorithmId;
            exitKind = 0;
        }

        /// <summary>
        /// Releases the interpreter lock taken by Py.GIL(). gil must hold a live handle because the
        /// dispose call has no null check.
        /// </summary>
        private static void DisposeGilStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            ((IDisposable)gil).Dispose();
            // exitKind 1 distinguishes this lock-releasing exit from the plain 0 exits of other
            // steps.
            exitKind = 1;
        }

        /// <summary>
        /// Fallback step for output handling: it writes an empty list to the output slot at
        /// outputIndex, so that output receives an empty list rather than being left unset.
        /// </summary>
        private static void SetEmptyOutputListStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject pyResult, IGH_DataAccess dataAccess, int outputIndex)
        {
            List<object> emptyList = new List<object>();
            // The empty list is also kept in the shared values variable, so a step that reads
            // values afterwards sees zero items instead of stale data.
            values = emptyList;
            dataAccess.SetDataList(outputIndex, values);
            exitKind = 0;
        }

        private static bool CheckPackagesExit(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string output, ref object lockObject, ref HashSet<string> installed, ref SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm packageInfo, ref IEnumerator<string> enumerator, ref string name, ref string line, ref bool missing, CodeIDEPythonComponent component)
        {
            // This step ends the package check with false and does not examine installed, missing
            // or output.
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// First step of solving: it splits the component's parsed parameter list into inputs and
        /// outputs and prepares the input buffer and counters.
        /// </summary>
        private static void SolveSplitParametersStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listData, ref Type listType, ref object items, ref System.Reflection.MethodInfo getItemsMethod, ref object[] getItemsArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int argumentIndex, ref bool success, ref PyTuple argumentTuple, ref PyObject returned, ref PyTuple returnedTuple, ref int returnIndex, ref int returnCount, ref PyObject returnItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Each filter delegate is created on first use and stored in a static field through
            // ??=-style caching, so later solves reuse the same delegate. ToList takes a snapshot,
            // so later changes to setWindowTopBr do not alter this solve's lists.
            List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputList = component.setWindowTopBr.Where(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.IsFullyTrustedgetExceptionState ?? (CodeIDEPythonComponent.getResourcesGetUserStoreForSite.IsFullyTrustedgetExceptionState = new Func<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor, bool>(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.InternalHighCharUnknown.LinkedSlotCheckSubTreeWritePermission))).ToList();
            inputs = inputList;
            List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputList = component.setWindowTopBr.Where(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.getTargetTypeNameGetPreamble ?? (CodeIDEPythonComponent.getResourcesGetUserStoreForSite.getTargetTypeNameGetPreamble = new Func<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor, bool>(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.InternalHighCharUnknown.StrongNameIdentityPermissionAttributeAuthorizationRuleCollection))).ToList();
            outputs = outputList;
            // One slot per input, all null to start. For example, three entries passing the first
            // filter give a three-element array to fill before the call.
            object[] values = new object[inputs.Count];
            inputValues = values;
            // Both counters restart at zero for every solve so indices from a previous run never
            // leak into this one; control then goes to 261.
            int firstIndex = 0;
            inputIndex = firstIndex;
            int secondIndex = 0;
            outputIndex = secondIndex;
            state = 261;
        }

        private static string QueryPathStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref uint length, ref uint result, ref nint handle, ref string path, ref string shortPath, ref object buffer, ref string value)
        {
            // The path already found is copied into the shared value variable, and exitKind 3 with
            // resumeState 623 records where to continue.
            string text = path;
            value = text;
            exitKind = 3;
            resumeState = 623;
            // The method itself returns null; the path travels through value.
            string returned = default;
            return returned;
        }

        private static void SyncOutputsCheckCount(ref int state, ref int exitKind, ref int resumeState, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // More existing outputs than parsed outputs gives 204 - 2 = 202, otherwise 204. For
            // example, 5 outputs on the component against 3 parsed outputs goes to 202, while 3
            // against 3 (or 2 against 3) goes to 204, so only a surplus of existing outputs takes
            // the lower branch.
            state = 204 + ((component.Params.Output.Count > outputs.Count ? 1 : 0) * -2);
        }

        private static string QueryPathExit(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref uint length, ref uint result, ref nint handle, ref string path, ref string shortPath, ref object buffer, ref string value)
        {
            // Plain exit of the path query that returns null as its string.
            exitKind = 0;
            return null;
        }

        private static string BuildRequirementsStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> lines, ref string source, ref string text, ref object lockObject, ref string line, ref List<string>.Enumerator lineEnumerator, ref string name, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> importEnumerator, ref string importName, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string result)
        {
            // Entry step of the requirements routine: it reads none of its inputs, goes to state
            // 676 and returns a default (null) string.
            state = 676;
            string requirements = default;
            return requirements;
        }

        private static void KillProcessExit(ref int state, ref int exitKind, ref int resumeState, Exception exception, Process process)
        {
            // Plain exit of the process-kill routine; the process argument is not touched in this
            // step.
            exitKind = 0;
        }

        private static string ClearLogFileStep(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string command, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string logPath, CodeIDEPythonComponent component)
        {
            // File.WriteAllText truncates an existing file to zero length or creates a new one. A
            // missing directory or an unwritable path makes it throw instead of returning.
            File.WriteAllText(logPath, string.Empty);
            // The step returns an empty string and sets a plain exit, so the log's previous
            // content is no longer available.
            string result = string.Empty;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Cleanup step that mirrors foreach's dispose rule for the module-key enumerator.
        /// </summary>
        private static bool ImportModulesDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref string name, ref HashSet<string> modules, ref Py.GILState gil, ref object sys, ref object loadedModules, ref object keys, ref object builtins, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator moduleEnumerator, ref object module, ref string moduleName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool loaded, ref string missingName, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the as cast may yield
            // null. The result is kept in disposable for the following step to call Dispose on.
            IDisposable asDisposable = keyEnumerator as IDisposable;
            disposable = asDisposable;
            // A disposable enumerator continues at 375 and a non-disposable one (null after the
            // cast) at 376, which skips the dispose call.
            state = 375 + ((disposable != null ? 0 : 1) * 1);
            bool result = default;
            return result;
        }

        private static Task InstallPackagesCheckFlag(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref bool installing, ref Task task, CodeIDEPythonComponent component)
        {
            // An install already in progress continues at 554 and no install in progress at 555,
            // so the installing flag decides whether a new install may proceed. The returned Task
            // is a default null.
            state = 554 + ((installing ? 0 : 1) * 1);
            Task result = default;
            return result;
        }

        private static PyRuntimeInfo FindPythonRuntimeCheckVersion(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string error, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo result, ref string executable, ref string version, ref Exception failure, ref string home, string pythonPath, bool useCache, bool quiet)
        {
            // The offset is multiplied by 2, so a known version continues at 776 and a null
            // version jumps to 778, passing over 777.
            state = 776 + ((version != null ? 0 : 1) * 2);
            PyRuntimeInfo runtimeInfo = default;
            return runtimeInfo;
        }

        private static string EmptyStringStep(ref int state, ref int exitKind, ref int resumeState, ref object buffer, ref string text)
        {
            // A zero-length char array yields the empty string. The array is also stored, boxed as
            // object, in the shared buffer variable for later steps.
            char[] chars = new char[0];
            object boxed = chars;
            buffer = boxed;
            string result = new string(chars);
            exitKind = 0;
            return result;
        }

        private static void RunScriptLeaveTry(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref string output, ref Py.GILState gil, ref object lockObject, ref object scope, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component)
        {
            // exitKind 6 with resumeState 495 marks leaving a try region of the script-run
            // routine, with execution to carry on at 495.
            exitKind = 6;
            resumeState = 495;
        }

        private static void RunScriptExit(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string source, ref string output, ref Py.GILState gil, ref object lockObject, ref object scope, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component)
        {
            // Plain exit of the script-run routine, without a resume state.
            exitKind = 0;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ParseParametersCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object parameters, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string name, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object defaultValue, ref string description, ref string access, ref bool optional, ref string nickname, ref string kind, ref List<string> inputNames, ref object input, ref object output, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // A GIL handle that is already set continues at 195 and a null one at 196, so the lock
            // is only sought when none is held yet.
            state = 195 + ((gil != null ? 0 : 1) * 1);
            List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = default;
            return result;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ParseParametersDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object parameters, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string name, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object defaultValue, ref string description, ref string access, ref bool optional, ref string nickname, ref string kind, ref List<string> inputNames, ref object input, ref object output, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // Same dispose check as the module-key step, applied here to the line enumerator of
            // the parameter parser.
            IDisposable asDisposable = lineEnumerator as IDisposable;
            disposable = asDisposable;
            // A disposable enumerator goes to 120 to be disposed, and a null cast result goes to
            // 121 to skip disposal.
            state = 120 + ((disposable != null ? 0 : 1) * 1);
            List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = default;
            return result;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ParseParametersCheckSecondRegex(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object parameters, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string name, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object defaultValue, ref string description, ref string access, ref bool optional, ref string nickname, ref string kind, ref List<string> inputNames, ref object input, ref object output, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // A non-null PublicKeyTokenPMDesignator continues at 66 and a null one at 65. Like the
            // first-regex step, it depends only on whether that static member is set.
            state = 65 + (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.PublicKeyTokenPMDesignator != null ? 1 : 0);
            List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = default;
            return result;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ParseParametersMoveNext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object annotations, ref object parameters, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string typeName, ref Dictionary<string, (string, string)> typeHints, ref Regex hintRegex, ref System.Collections.IEnumerator lineEnumerator, ref string currentLine, ref string name, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string, string)> hintMap, ref bool inDocstring, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object defaultValue, ref string description, ref string access, ref bool optional, ref string nickname, ref string kind, ref List<string> inputNames, ref object input, ref object output, ref object inputItem, ref object outputItem, ref List<string> outputNames, ref object item, ref object value, ref System.Collections.IEnumerator itemEnumerator, ref object current, ref int count, ref string label, ref bool isList, ref string comment, CodeIDEPythonComponent component)
        {
            // MoveNext both advances the enumerator and reports whether a line exists, so each
            // call of this step consumes one line. A line present gives 138 - 4 = 134 and an
            // exhausted enumerator gives 138. For example, a three-line script reaches 134 three
            // times and then 138.
            state = 138 + ((lineEnumerator.MoveNext() ? 1 : 0) * -4);
            List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = default;
            return result;
        }

        private static bool ReadLeaveTry(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref byte[] data, ref MbcsStringAddHours settings, ref Version version, ref int count, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Leaves a try region of the read routine with exitKind 6 and resumeState 506; the
            // returned bool is a default false, not a success flag.
            exitKind = 6;
            resumeState = 506;
            bool succeeded = default;
            return succeeded;
        }

        private static void CheckRuntimeInfoStep(ref int state, ref int exitKind, ref int resumeState, ref SetServerIdentityOpFlags flags, ref object lockObject, CodeIDEPythonComponent component)
        {
            // pyRuntimeInfo is a static member because this method is static and names it without
            // qualification. A runtime that is already known continues at 561 and a missing one at
            // 562.
            state = 561 + ((pyRuntimeInfo != null ? 0 : 1) * 1);
        }

        private static void SyncInputsCheckCount(ref int state, ref int exitKind, ref int resumeState, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> inputs, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // More existing inputs than parsed inputs gives 201 - 2 = 199, otherwise 201. For
            // example, 4 inputs on the component against 2 parsed inputs goes to 199, while 2
            // against 2 or 2 against 4 goes to 201.
            state = 201 + ((component.Params.Input.Count > inputs.Count ? 1 : 0) * -2);
        }
    }
}
