/*
 * Holds single-step helpers for the Python script component. Each helper takes the working
 * variables of a larger routine by reference, does one small action, and reports where control
 * goes next. A step either writes a number into nextState or sets exitKind, sometimes with
 * resumeState, and returns. The number is usually computed as flag * multiplier + base, so a true
 * or false test picks one of two targets, and the return value carries data only on steps that set
 * exitKind to 0. Helpers with the same long parameter list share one set of locals, so values
 * written by one step are read by the next: the path-list step, for example, leaves paths, seen,
 * parts and index for the loop step. The work includes reading the script file, copying code to
 * the clipboard, comparing parameter types, parsing a three-part version and resolving a member
 * through a dynamic call site.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Python.Runtime;
using System.Text.Json;
using System.Text.RegularExpressions;
using Eto.Drawing;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using NuGet.Versioning;
using Rhino;
using Control = System.Windows.Forms.Control;
using ParamDefinition = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;
using HeaderScanState = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem;

namespace GhostWriter
{
    /// <summary>
    /// GhostWriter component - Python-compatible version.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region helpers

        /// <summary>
        /// Stores a new zero-length char array in buffer and compares
        /// GetInvalidPathCharsgetApplicationUrl with the string built from that array. The returned
        /// string is always default (null); only nextState carries the outcome.
        /// </summary>
        private static string MatchNumberDelegateEventName(ref int nextState, ref int exitKind, ref int resumeState, ref object buffer, ref string result, CodeIDEPythonComponent component)
        {
            object chars; buffer = chars = new char[0];
            int isEmpty;
            if (component.GetInvalidPathCharsgetApplicationUrl != new string((char[])buffer)) isEmpty = 0; else isEmpty = 1;
            // If the two strings differ, isEmpty is 0, giving 0 * 1 + 15 = 15; if they are equal,
            // the step goes to 16.
            int state = isEmpty * 1 + 15;
            nextState = state;
            string value = default;
            return value;
        }

        /// <summary>
        /// Looks up a path with RevertDenyOptionalCalendars, stores it in path, and branches on
        /// whether it holds any text.
        /// </summary>
        private static void UpdateExceptionMessage(ref int nextState, ref int exitKind, ref int resumeState, ref string path, bool preferEmbedded, PyRuntimeInfo info)
        {
            string found = RevertDenyOptionalCalendars(); path = found;
            int hasPath;
            if (string.IsNullOrEmpty(path)) hasPath = 0; else hasPath = 1;
            // A null or empty path gives 0 * 1 + 606 = 606; any other path gives 607.
            int state = hasPath * 1 + 606;
            nextState = state;
        }

        /// <summary>
        /// Copies the component's ScriptCode to the Windows clipboard and finishes with exit kind
        /// 0. Clipboard.SetText throws ArgumentNullException when the text is null or empty, and it
        /// requires an STA thread, so a blank script or a call from a worker thread throws here.
        /// </summary>
        private static void SoapEntityReadBufferAsyncd(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode); exitKind = 0;
        }

        /// <summary>
        /// Resolves the script file path, reads the whole file into fileCode, then branches on
        /// whether the in-memory ScriptCode is set. The GIL, module, document and error references
        /// are passed through untouched.
        /// </summary>
        private static void FindTypesGetData(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string scriptPath, ref string fileCode, ref Py.GILState gil, ref object globals, ref object locals, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            string path = component.GetScriptFilePath(); scriptPath = path;
            // ReadAllText runs before the null check, so a missing or locked file throws here
            // whichever branch would have followed.
            string code = File.ReadAllText(scriptPath); fileCode = code;
            int hasCode;
            if (component.ScriptCode != null) hasCode = 0; else hasCode = 1;
            // Non-null ScriptCode gives 0 * 3 + 482 = 482; null ScriptCode gives 1 * 3 + 482 =
            // 485.
            int state = hasCode * 3 + 482;
            nextState = state;
        }

        /// <summary>
        /// Same shape as UpdateExceptionMessage, but takes its path from
        /// EnumInstallerDeploymentMetadataV; both lookups lead to the same pair of targets.
        /// </summary>
        private static void InternalPartitionEnumeratorLocation(ref int nextState, ref int exitKind, ref int resumeState, ref string path, bool preferEmbedded, PyRuntimeInfo info)
        {
            string found = EnumInstallerDeploymentMetadataV(); path = found;
            int hasPath;
            if (string.IsNullOrEmpty(path)) hasPath = 0; else hasPath = 1;
            // As in the other lookup, an empty or null path gives 606 and a found path gives 607.
            int state = hasPath * 1 + 606;
            nextState = state;
        }

        /// <summary>
        /// Ends the step with exit kind 4 and leaves nextState and resumeState as earlier steps set
        /// them. The long by-ref list is the shared frame used by the data-access steps with the
        /// same signature.
        /// </summary>
        private static void ContinuationTaskFromResultTaskSerObjectInfoCache(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object item, ref Type itemType, ref object access, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object output, ref Type outputType, ref object boxed, ref System.Reflection.MethodInfo setDataListMethod, ref object[] setDataArgs, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyInputs, ref PyDict locals, ref int index, ref bool flag, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int count, ref int position, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 4;
        }

        /// <summary>
        /// Disposes the Python object held in result and ends with exit kind 2; the bool returned
        /// is default false. result must be non-null, or Dispose throws NullReferenceException.
        /// </summary>
        private static bool FormattableStringFactoryEnumAssemblyFilesFlags(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject previewTarget, IGH_PreviewArgs previewArgs)
        {
            result.Dispose(); exitKind = 2;
            bool value = default;
            return value;
        }

        private static string FirePrelinkAll(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref uint length, ref uint written, ref IntPtr handle, ref string path, ref string text, ref object buffer, ref string result)
        {
            // length takes its size from GenericEqualityComparerCopyToAsync and written is reset
            // to 0 before the step moves on to 619.
            uint size = GenericEqualityComparerCopyToAsync(); length = size;
            uint none = 0U; written = none; nextState = 619;
            string value = default;
            return value;
        }

        /// <summary>
        /// Compares the runtime type of the output parameter at outputIndex with outputType.
        /// outputIndex must be a valid index into component.Params.Output, or the indexer throws.
        /// </summary>
        private static void AllInternalsVisiblePersistKeyInCsp(ref int nextState, ref int exitKind, ref int resumeState, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object item, CodeIDEPythonComponent component)
        {
            int sameType;
            if (component.Params.Output[outputIndex].GetType() != outputType) sameType = 0; else sameType = 1;
            // Different types give 218 and the same type gives 219. GetType returns the exact
            // type, so a subclass of outputType counts as different.
            int state = sameType * 1 + 218;
            nextState = state;
        }

        /// <summary>
        /// Returns whatever is already stored in result and finishes with exit kind 0; lines, text
        /// and error stay as earlier steps left them.
        /// </summary>
        private static bool GACTaskSchedulerException(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Collections.Generic.List<string> lines, ref object state, ref string text, ref bool result, ref Exception error, string path, CodeIDEPythonComponent component)
        {
            bool value = result; exitKind = 0;
            return value;
        }

        private static bool SupportsInterfacegetFieldNames(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object state, ref byte[] bytes, ref AtFixedrgvarg settings, ref System.Version version, ref int formatVersion, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // formatVersion 1 gives 1 * 1 + 504 = 505; any other value, such as 0 or 2, gives 504.
            int nextStep = (formatVersion == 1 ? 1 : 0) * 1 + 504;
            nextState = nextStep;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Branches on whether the locals dictionary for the Python call has been created.
        /// </summary>
        private static void getComparerSetCreationTime(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object item, ref Type itemType, ref object access, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object output, ref Type outputType, ref object boxed, ref System.Reflection.MethodInfo setDataListMethod, ref object[] setDataArgs, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyInputs, ref PyDict locals, ref int index, ref bool flag, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int count, ref int position, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int hasLocals;
            if (locals != null) hasLocals = 0; else hasLocals = 1;
            // Non-null locals give 294; null locals give 1 * 1 + 294 = 295.
            int state = hasLocals * 1 + 294;
            nextState = state;
        }

        /// <summary>
        /// Tests whether the Python value destined for output outputIndex is an instance of
        /// getFaultActorOpenSave.
        /// </summary>
        private static void ChannelServicesCodePageIndex(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref System.Collections.Generic.List<PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref Type itemType, ref System.Collections.Generic.List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
        {
            int isInstance;
            if (pyValue.IsInstance(getFaultActorOpenSave)) isInstance = 0; else isInstance = 1;
            // An instance gives 312 and anything else gives 1 * 9 + 312 = 321; the multiplier sets
            // the gap of 9 between the targets.
            int state = isInstance * 9 + 312;
            nextState = state;
        }

        /// <summary>
        /// Checks the exit code of the process. Reading ExitCode throws InvalidOperationException
        /// if the process has not yet exited, so the process must have finished before this step
        /// runs.
        /// </summary>
        private static string getCodebaseMaxGeneration(ref int nextState, ref int exitKind, ref int resumeState, ref object state, ref string arguments, ref Process startedProcess, ref Process process, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            int succeeded;
            if (process.ExitCode != 0) succeeded = 0; else succeeded = 1;
            // A nonzero exit code gives 399; exit code 0 gives 1 * 1 + 399 = 400.
            int nextStep = succeeded * 1 + 399;
            nextState = nextStep;
            string value = default;
            return value;
        }

        private static void getTwoLetterISORegionNameGAC(ref int nextState, ref int exitKind, ref int resumeState, ref object state, ref string baseDirectory, ref string dataDirectory, ref string pluginDirectory, ref string scriptDirectory, ref string fileName, ref string extension, ref string filePath, ref string backupPath, ref string tempPath, ref string directoryName, ref string componentId, ref string documentName, ref string documentDirectory, ref string sanitizedName, ref DefaultInterpolatedStringHandler builder, ref string folderName, ref string legacyPath, ref string fullPath, ref string result, string scriptId, string documentPath, CodeIDEPythonComponent component)
        {
            // An existing file at filePath gives 29 and a missing one gives 28. File.Exists
            // returns false for null, empty or inaccessible paths rather than throwing.
            int nextStep = (System.IO.File.Exists(filePath) ? 1 : 0) * 1 + 28;
            nextState = nextStep;
        }

        /// <summary>
        /// Ends with exit kind 4 and records 702 as the resume state. The string returned is
        /// default, so any real result must be read from the ref variables.
        /// </summary>
        private static string getApplicationNameRealErrorObject(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object state, ref Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string line, ref string version, ref string major, ref string minor, ref string result, ref System.IDisposable disposable)
        {
            exitKind = 4;
            resumeState = 702;
            string value = default;
            return value;
        }

        /// <summary>
        /// Returns the value already held in result and finishes with exit kind 0; the import set
        /// and enumerators are left as earlier steps set them.
        /// </summary>
        private static bool getPositiveSignUnhandledExceptionEventArgs(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref string line, ref System.Collections.Generic.HashSet<string> imports, ref Py.GILState gil, ref object module, ref object names, ref object modules, ref object entry, ref System.Collections.IEnumerator enumerator, ref object item, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string name, ref System.IDisposable disposable, ref int index, ref string moduleName, ref bool result, ref string text, CodeIDEPythonComponent component)
        {
            bool value = result;
            exitKind = 0;
            return value;
        }

        private static PyRuntimeInfo NotApplicablePlus(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object state, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo candidate, ref string versionText, ref string dllName, ref Exception error, ref string message, string pythonPath, bool preferEmbedded, bool verbose)
        {
            // An empty or null VersionDll on candidate gives 1 * 7 + 771 = 778; a candidate with a
            // DLL name gives 771. The PyRuntimeInfo returned here is default.
            int nextStep = (string.IsNullOrEmpty(candidate.VersionDll) ? 1 : 0) * 7 + 771;
            nextState = nextStep;
            PyRuntimeInfo value = default;
            return value;
        }

        /// <summary>
        /// Ends with exit kind 5 and resume state 532, leaving the line enumerator and the name set
        /// untouched.
        /// </summary>
        private static bool FinalStringMappedPublisherIdentityPermissionAttribute(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref object state, ref System.Collections.Generic.HashSet<string> names, ref HeaderScanState scanState, ref System.Collections.Generic.IEnumerator<string> lines, ref string line, ref string name, ref bool result, CodeIDEPythonComponent component)
        {
            exitKind = 5; resumeState = 532;
            bool value = default;
            return value;
        }

        private static bool SizedArrayIn(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref object state, ref System.Collections.Generic.HashSet<string> names, ref HeaderScanState scanState, ref System.Collections.Generic.IEnumerator<string> lines, ref string line, ref string name, ref bool result, CodeIDEPythonComponent component)
        {
            // MoveNext advances the shared line enumerator. If another line is available the step
            // goes to 1 * -4 + 528 = 524; once the lines are exhausted it goes to 528.
            int nextStep = (lines.MoveNext() ? 1 : 0) * -4 + 528;
            nextState = nextStep;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Checks whether the child enumerator also implements IDisposable and keeps that view in
        /// disposable, because non-generic IEnumerator instances need not be disposable.
        /// </summary>
        private static List<ParamDefinition> ArgumentOutOfRangeExceptionMngdRefCustomMarshaler(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ParamDefinition> parameters, ref string code, ref string[] lines, ref object buffer, ref string header, ref Py.GILState gil, ref object module, ref object globals, ref object annotations, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, (string indent, string code)> blocks, ref Regex pattern, ref System.Collections.IEnumerator enumerator, ref string indent, ref string body, ref string line, ref IDisposable disposable, ref Dictionary<string, (string indent, string code)> existingBlocks, ref bool found, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string paramName, ref string typeHint, ref bool isList, ref string access, ref string description, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> typeNames, ref object node, ref object child, ref System.Collections.IEnumerator childEnumerator, ref object childItem, ref int level, ref string label, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            IDisposable asDisposable = childEnumerator as IDisposable;
            disposable = asDisposable;
            int isDisposable;
            if (disposable != null) isDisposable = 0; else isDisposable = 1;
            // A disposable enumerator gives 173; one without IDisposable, or a null enumerator,
            // gives 174.
            int nextStep = isDisposable * 1 + 173;
            nextState = nextStep;
            List<ParamDefinition> result = default;
            return result;
        }

        private static List<ParamDefinition> IOWriterSeqNum(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ParamDefinition> parameters, ref string code, ref string[] lines, ref object buffer, ref string header, ref Py.GILState gil, ref object module, ref object globals, ref object annotations, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, (string indent, string code)> blocks, ref Regex pattern, ref System.Collections.IEnumerator enumerator, ref string indent, ref string body, ref string line, ref IDisposable disposable, ref Dictionary<string, (string indent, string code)> existingBlocks, ref bool found, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string paramName, ref string typeHint, ref bool isList, ref string access, ref string description, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> typeNames, ref object node, ref object child, ref System.Collections.IEnumerator childEnumerator, ref object childItem, ref int level, ref string label, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // Ends with exit kind 5 only; nextState and resumeState keep the values set by earlier
            // steps.
            exitKind = 5;
            List<ParamDefinition> result = default;
            return result;
        }

        /// <summary>
        /// Tests whether the Python call's result is an instance of CSlocalsLoggers.
        /// </summary>
        private static void CMSSECTIONIDEVENTMAPSECTIONReflectionOnlyGetAssemblies(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object item, ref Type itemType, ref object access, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object output, ref Type outputType, ref object boxed, ref System.Reflection.MethodInfo setDataListMethod, ref object[] setDataArgs, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyInputs, ref PyDict locals, ref int index, ref bool flag, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int count, ref int position, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int isInstance;
            if (pyResult.IsInstance(CSlocalsLoggers)) isInstance = 0; else isInstance = 1;
            // An instance gives 277 and anything else gives 1 * 9 + 277 = 286.
            int state = isInstance * 9 + 277;
            nextState = state;
        }

        /// <summary>
        /// Ends with exit kind 4 and resume state 622 and returns the default string; length,
        /// handle and text pass through unchanged.
        /// </summary>
        private static string PrivateProcessMessageUserApplicationTrusts(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref uint length, ref uint written, ref IntPtr handle, ref string path, ref string text, ref object buffer, ref string result)
        {
            exitKind = 4;
            resumeState = 622;
            string value = default;
            return value;
        }

        /// <summary>
        /// Ends with exit kind 4 without changing resumeState, unlike the sibling steps that set
        /// both.
        /// </summary>
        private static void LoadMCMkeys(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object lockObject, ref List<ParamDefinition> inputs, ref List<ParamDefinition> outputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object item, ref Type itemType, ref object access, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo setDataMethod, ref object output, ref Type outputType, ref object boxed, ref System.Reflection.MethodInfo setDataListMethod, ref object[] setDataArgs, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyInputs, ref PyDict locals, ref int index, ref bool flag, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int count, ref int position, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 4;
        }

        private static List<string> getHasValuesetPolicyStatement(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object state, ref string pathVariable, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string entry, CodeIDEPythonComponent component)
        {
            // Disposes the list enumerator through the ref, so the caller's copy of this struct is
            // the one released, then ends with exit kind 6.
            enumerator.Dispose();
            exitKind = 6;
            List<string> result = default;
            return result;
        }

        private static List<string> CalendarWeekRuleGetDeserializedTimeZoneInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object state, ref string pathVariable, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string entry, CodeIDEPythonComponent component)
        {
            // Advances index before testing it, so each pass uses up one entry of parts. With
            // three parts, index 0 becomes 1 and gives 1 * -10 + 760 = 750; from index 2, index
            // becomes 3, fails the test and gives 760.
            int following = index + 1;
            index = following;
            int nextStep = (index < parts.Length ? 1 : 0) * -10 + 760;
            nextState = nextStep;
            List<string> result = default;
            return result;
        }

        private static List<string> DefineMethodOverrideFlowActivityIfNeeded(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object state, ref string pathVariable, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string entry, CodeIDEPythonComponent component)
        {
            // Begins the path-list scan by giving paths and seen fresh instances, splitting
            // pathVariable into parts and setting index to 0 before moving to step 759.
            StringComparer comparer = StringComparer.Ordinal;
            List<string> newPaths = new List<string>();
            paths = newPaths;
            // The seen set compares ordinally, so strings that differ only in case, such as
            // C:\Tools and c:\tools, count as distinct.
            HashSet<string> newSeen = new HashSet<string>(comparer);
            seen = newSeen;
            // Splits on the platform's Path.PathSeparator (';' on Windows, ':' on Unix) and keeps
            // empty entries, so "a;;b" yields three parts, the middle one empty. A null
            // pathVariable throws NullReferenceException here.
            string[] split = pathVariable.Split(Path.PathSeparator, StringSplitOptions.None);
            parts = split;
            int first = 0;
            index = first;
            nextState = 759;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Copies output into result and ends with exit kind 4 and resume state 642; the returned
        /// string itself is default.
        /// </summary>
        private static string PropertyInfoBestFitMappingAttribute(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object state, ref Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            string text = output;
            result = text;
            exitKind = 4;
            resumeState = 642;
            string value = default;
            return value;
        }

        private static bool IEqualityComparerSafeFindHandle(ref int nextState, ref int exitKind, ref int resumeState, ref object state, ref Match match, ref System.Version version, string text)
        {
            // Builds a three-part Version from capture groups 1 to 3, so groups "1", "2" and "3"
            // give 1.2.3. int.Parse throws on non-numeric or overflowing text, and the Version
            // constructor throws on negative parts, so the match must supply three non-negative
            // integers.
            version = new System.Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            bool parsed = true;
            exitKind = 0;
            return parsed;
        }

        /// <summary>
        /// Hands back the values dictionary built by earlier steps and finishes with exit kind 0.
        /// </summary>
        private static Dictionary<string, object> ApplicationsgetMaximumSize(ref int nextState, ref int exitKind, ref int resumeState, ref Dictionary<string, object> values, ref object state)
        {
            Dictionary<string, object> result = values;
            exitKind = 0;
            return result;
        }

        private static List<ParamDefinition> MRMDictionaryCryptoKeyAccessRule(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ParamDefinition> parameters, ref string code, ref string[] lines, ref object buffer, ref string header, ref Py.GILState gil, ref object module, ref object globals, ref object annotations, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, (string indent, string code)> blocks, ref Regex pattern, ref System.Collections.IEnumerator enumerator, ref string indent, ref string body, ref string line, ref IDisposable disposable, ref Dictionary<string, (string indent, string code)> existingBlocks, ref bool found, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string paramName, ref string typeHint, ref bool isList, ref string access, ref string description, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> typeNames, ref object node, ref object child, ref System.Collections.IEnumerator childEnumerator, ref object childItem, ref int level, ref string label, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            int notFound;
            // A true found flag gives 83; false gives 1 * 2 + 83 = 85.
            if (found) notFound = 0; else notFound = 1;
            int nextStep = notFound * 2 + 83;
            nextState = nextStep;
            List<ParamDefinition> result = default;
            return result;
        }

        private static List<ParamDefinition> ISymbolVariablegetIsCompatibilityBehaviorDefined(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ParamDefinition> parameters, ref string code, ref string[] lines, ref object buffer, ref string header, ref Py.GILState gil, ref object module, ref object globals, ref object annotations, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, (string indent, string code)> blocks, ref Regex pattern, ref System.Collections.IEnumerator enumerator, ref string indent, ref string body, ref string line, ref IDisposable disposable, ref Dictionary<string, (string indent, string code)> existingBlocks, ref bool found, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string paramName, ref string typeHint, ref bool isList, ref string access, ref string description, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> typeNames, ref object node, ref object child, ref System.Collections.IEnumerator childEnumerator, ref object childItem, ref int level, ref string label, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            int isCreated;
            // A null TUseMachineKeyStore on getValueTypeGetMethod gives 106; a non-null one gives
            // 107.
            if (getValueTypeGetMethod.TUseMachineKeyStore == null) isCreated = 0; else isCreated = 1;
            int nextStep = isCreated * 1 + 106;
            nextState = nextStep;
            List<ParamDefinition> result = default;
            return result;
        }

        private static List<string> GetRefTypeOfImplTypeReadBlockAsyncInternald(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> collected, ref bool added, ref string text, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string result)
        {
            // List.Contains scans the whole list with case-sensitive string equality. A current
            // entry already in collected gives 735, and a new one gives 734.
            int nextStep = (collected.Contains(current) ? 1 : 0) * 1 + 734;
            nextState = nextStep;
            List<string> value = default;
            return value;
        }

        private static string LibrarycScodes(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref Process process, ref object state, ref Regex pattern, ref System.Collections.IEnumerator matches, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            // Moves straight on to step 630 without touching any of the shared values.
            nextState = 630;
            string value = default;
            return value;
        }

        /// <summary>
        /// Stores path in ResumingArgumentType, then reads CodePageIndexCursorSize into current and
        /// compares it with DigitShapesgetAssembly.
        /// </summary>
        private static void ParameterTokenSecurityAttribute(ref int nextState, ref int exitKind, ref int resumeState, ref string path, ref bool changed, ref string current, CodeIDEPythonComponent component)
        {
            component.ResumingArgumentType = path;
            string resolved = component.CodePageIndexCursorSize();
            current = resolved;
            int isSame;
            // Equal values give 420 and differing ones give 421. The comparison is ordinal and
            // case-sensitive, and two nulls count as equal.
            if (string.Equals(current, component.DigitShapesgetAssembly, StringComparison.Ordinal)) isSame = 0; else isSame = 1;
            int nextStep = isSame * 1 + 420;
            nextState = nextStep;
        }

        private static bool KeysOrderedAcrossPartitionsLogLevel(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref StringComparison comparison, ref bool equal, string first, string second)
        {
            // Compares ordinally while ignoring case, so "ABC" matches "abc". The outcome is
            // delivered through equal while the return value stays false, and the step ends with
            // exit kind 4 and resume state 811.
            bool same = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            equal = same;
            exitKind = 4;
            resumeState = 811;
            bool value = default;
            return value;
        }

        private static List<ParamDefinition> IContributeEnvoySinkPoprefpop(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<ParamDefinition> parameters, ref string code, ref string[] lines, ref object buffer, ref string header, ref Py.GILState gil, ref object module, ref object globals, ref object annotations, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref object value, ref string name, ref Dictionary<string, (string indent, string code)> blocks, ref Regex pattern, ref System.Collections.IEnumerator enumerator, ref string indent, ref string body, ref string line, ref IDisposable disposable, ref Dictionary<string, (string indent, string code)> existingBlocks, ref bool found, ref string[] parts, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object entry, ref string paramName, ref string typeHint, ref bool isList, ref string access, ref string description, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> typeNames, ref object node, ref object child, ref System.Collections.IEnumerator childEnumerator, ref object childItem, ref int level, ref string label, ref bool isOptional, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // Reads the cached conversion call site that turns a dynamically typed value into
            // IEnumerable.
            Func<CallSite, object, IEnumerable> convert = getValueTypeGetMethod.TokenSourcegetDeclaredMethods.Target;
            CallSite<Func<CallSite, object, IEnumerable>> convertSite = getValueTypeGetMethod.TokenSourcegetDeclaredMethods;
            // Creates the member-access call site only on first use and caches it in a static
            // field, so later calls reuse the bound site. The member name comes from the
            // four-character buffer, and the binder uses this component type as its context.
            if (getValueTypeGetMethod.varkindCATEGORY == null)
            {
                char[] memberName = new char[4];
                buffer = memberName;
                memberName[0] = unchecked((char)(98u ^ 0u));
                memberName[1] = unchecked((char)(146u ^ 253u));
                memberName[2] = unchecked((char)(157u ^ 249u));
                memberName[3] = unchecked((char)(154u ^ 227u));
                getValueTypeGetMethod.varkindCATEGORY = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(memberName), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            // Reads the member from key dynamically, converts the result to IEnumerable and keeps
            // its enumerator for the loop at step 151. A key without that member raises
            // RuntimeBinderException, and a result that is not enumerable fails the conversion.
            System.Collections.IEnumerator items = convert(convertSite, getValueTypeGetMethod.varkindCATEGORY.Target(getValueTypeGetMethod.varkindCATEGORY, key)).GetEnumerator();
            enumerator = items;
            nextState = 151;
            List<ParamDefinition> result = default;
            return result;
        }
        #endregion
    }
}
