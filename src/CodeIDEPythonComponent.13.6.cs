/*
 * Holds single steps of state machines that run a Python-scripting component: they pass script
 * inputs to a Python callable, parse package listings, check files and paths, load settings and
 * clear cached objects. Each static method gets the machine's locals by ref, does one small
 * action, and then either writes the next state number into state or sets exitKind (and sometimes
 * exitTarget) to leave. Several steps share one long parameter list, so the same set of locals
 * carries from step to step without copying. Branches are arithmetic: a condition becomes 0 or 1,
 * is scaled and offset, and one expression picks between two state numbers. Steps that return a
 * value give default unless they set exitKind to 0, which here goes with handing back the final
 * result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region PyRuntime

        /// <summary>
        /// Advances the Python argument cursor and loops back while inputs remain. With three
        /// inputs and argIndex moving from 1 to 2, 2 &lt; 3 gives 1 and state becomes 1 * -6 + 248
        /// = 242, which repeats the argument loop. When argIndex reaches 3 the test gives 0 and
        /// state becomes 248, which leaves the loop.
        /// </summary>
        private static void FieldAttributesVTSTOREDOBJECT(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object inputValue, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            ++argIndex;
            // The bound test comes after the increment, so an empty inputs list exits on the first
            // call instead of reading a missing slot.
            state = (argIndex < inputs.Count ? 1 : 0) * -6 + 248;
        }

        /// <summary>
        /// Ends its machine with a false result whatever the text holds. exitKind 0 is the
        /// normal-return marker, and the version and match locals are left as they were.
        /// </summary>
        private static bool CategoryMembershipEntryFieldIdCreateFromSignedFile(ref int state, ref int exitKind, ref int exitTarget, ref object boxed, ref Match versionMatch, ref Version version, String text)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Picks the call path from whether an argument tuple was built. A null argTuple gives 1 *
        /// 1 + 266 = 267, and a built tuple gives 266.
        /// </summary>
        private static void SpecialKeyAlreadyInstalled(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object inputValue, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            state = (argTuple != null ? 0 : 1) * 1 + 266;
        }

        /// <summary>
        /// Stores the converted raw value in the current slot of values. The jump to 235 is
        /// unconditional, so the index bookkeeping is done by a later step.
        /// </summary>
        private static void LengthInTextElementsExportable(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object inputValue, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // valueIndex must already be within values; an index past the end throws
            // IndexOutOfRangeException here.
            values[valueIndex] = ExplicitlySetgetIsString.GetRawCertDataGetNextTextElement.getOffendingNumberHebrewToken(rawValue);
            state = 235;
        }

        /// <summary>
        /// Leaves the process-output machine with exit code 7 and target 682 and returns null. The
        /// caller acts on the two exit fields, not on the returned string.
        /// </summary>
        private static String DYMNetFramework(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matches, ref String path, ref String arguments, ref String directory, ref String fileName, ref String result, ref String line, ref IDisposable disposable)
        {
            exitKind = 7;
            exitTarget = 682;
            return default;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file: 27 when it exists, 26 when it does
        /// not.
        /// </summary>
        private static void GetByIndexAllocationExceeded(ref int state, ref int exitKind, ref int exitTarget, ref object boxed, ref String root, ref String folder, ref String filePath, ref String fileName, ref String extension, ref String name, ref String directory, ref String version, ref String prefix, ref String suffix, ref String header, ref String content, ref String line, ref String message, ref DefaultInterpolatedStringHandler handler, ref String caption, ref String targetPath, ref String sourcePath, String requestedName, String mode, CodeIDEPythonComponent component)
        {
            // File.Exists returns false instead of throwing for a null or empty path or one the
            // process cannot access. Those cases take the same 26 branch as a missing file.
            state = (File.Exists(filePath) ? 1 : 0) * 1 + 26;
        }

        /// <summary>
        /// One step of the line-parsing loop. It records the current regex match in parsed, then
        /// moves to the next line.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> InternetCacheCMSTIMEUNITTYPEMONTHS(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> packages, ref string output, ref string[] outputLines, ref object pip, ref string command, ref Py.GILState gil, ref object sys, ref object io, ref object stdout, ref IEnumerator moduleEnumerator, ref object module, ref object moduleName, ref string moduleVersion, ref Dictionary<string, (string, string)> modules, ref Regex linePattern, ref IEnumerator entryEnumerator, ref string name, ref string version, ref string location, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool found, ref string[] lines, ref int lineIndex, ref string line, ref Match lineMatch, ref int count, ref int start, ref int end, ref int length, ref object entry, ref string key, ref string value, ref bool isEditable, ref string path, ref string summary, ref List<string> requires, ref object metadata, ref object distribution, ref object files, ref object requirement, ref List<string> requiredBy, ref object dependency, ref object dependent, ref IEnumerator dependencyEnumerator, ref object current, ref int dependencyIndex, ref string dependencyName, ref bool isTopLevel, ref string description, CodeIDEPythonComponent component)
        {
            // Two lines with the same first group keep the later entry. Groups 2
            // and 3 are stored as the tuple value in that order.
            parsed[lineMatch.Groups[1].Value] = (lineMatch.Groups[2].Value, lineMatch.Groups[3].Value);
            // The index is written back through the ref before the test, so the next step sees the
            // advanced line. With five lines and lineIndex going from 3 to 4, 4 < 5 gives 1 and
            // state becomes 1 * -7 + 89 = 82 to parse again. At 5 it gives 0 and state 89 ends the
            // loop.
            int next = lineIndex + 1; lineIndex = next; state = (next < lines.Length ? 1 : 0) * -7 + 89;

            // The returned list is a placeholder. Only state and the updated dictionary carry this
            // step's effect.
            return default;
        }

        /// <summary>
        /// Calls the Python callable held on the component with the positional tuple and keyword
        /// dictionary, then routes on how many outputs the component has.
        /// </summary>
        private static void TailStreamMutexAuditRule(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object inputValue, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // The field is cast to PyObject on each call, so it must hold a PyObject at this
            // point; any other object throws InvalidCastException before the call.
            returned = ((PyObject)component.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile).Invoke(argTuple, kwargs);
            // With two or more outputs the inner term is 1 - 1 = 0, so state is 252. With one
            // output or none it is 0 - 1 = -1, times -1 times 10 gives 10, and state is 262.
            state = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
        }

        /// <summary>
        /// Checks whether the component's field has been set: 520 when it is non-null, 519 when it
        /// is null. The boolean result stays false in this step, so the answer comes from a later
        /// step.
        /// </summary>
        private static bool TokenAuditPolicysyskind(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            bool result = false;
            state = (component.InterfaceIsIInspectableValueClassMarshaler != null ? 1 : 0) * 1 + 519;
            return result;
        }

        /// <summary>
        /// Moves valueIndex and inputIndex forward together so that each input keeps writing to its
        /// matching slot in values. With four items in the component list and inputIndex moving to
        /// 2, state is 1 * -12 + 238 = 226 to handle the next input. At 4 it is 238, which leaves
        /// the loop.
        /// </summary>
        private static void ReadFromUnderlyingStreamAsyncdDTDSubset(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object inputValue, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            ++valueIndex; ++inputIndex; state = (inputIndex < component.EmitWriteLineRuntimeReflectionExtensions.Count ? 1 : 0) * -12 + 238;
        }

        /// <summary>
        /// Advances the path enumerator: 731 when another path is available, 734 when the list is
        /// exhausted. List&lt;string&gt;.Enumerator is a struct, so it must arrive by ref; a
        /// by-value copy would move forward here while the caller's enumerator stayed put.
        /// </summary>
        private static List<String> setProcessorArchitectureApplicationEvidence(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref string root, ref List<String> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component)
        {
            state = (pathEnumerator.MoveNext() ? 1 : 0) * -3 + 734;
            return default;
        }

        /// <summary>
        /// Branches on whether the runtime info has been created: 542 when pyRuntimeInfo is set,
        /// 541 when it is still null.
        /// </summary>
        private static void getStackTraceRevision(ref int state, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.StaticMethodOnlyLPTStr context, ref object lockObject, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            state = (pyRuntimeInfo != null ? 1 : 0) * 1 + 541;
        }

        /// <summary>
        /// Leaves with exit code 4 and target 276 and does not touch state. The two exit fields are
        /// the whole output of this step.
        /// </summary>
        private static void UIIsInvalidTime(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object inputValue, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            exitKind = 4;
            exitTarget = 276;
        }

        /// <summary>
        /// Tests a static field on CreateTokenZoom: 179 when it is set, 178 when it is null. That
        /// lets the machine take different paths depending on whether the field has been filled.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> GetUnmanagedThunkForManagedMethodPtrThreadPoolTaskScheduler(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> packages, ref string output, ref string[] outputLines, ref object pip, ref string command, ref Py.GILState gil, ref object sys, ref object io, ref object stdout, ref IEnumerator moduleEnumerator, ref object module, ref object moduleName, ref string moduleVersion, ref Dictionary<string, (string, string)> modules, ref Regex linePattern, ref IEnumerator entryEnumerator, ref string name, ref string version, ref string location, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool found, ref string[] lines, ref int lineIndex, ref string line, ref Match lineMatch, ref int count, ref int start, ref int end, ref int length, ref object entry, ref string key, ref string value, ref bool isEditable, ref string path, ref string summary, ref List<string> requires, ref object metadata, ref object distribution, ref object files, ref object requirement, ref List<string> requiredBy, ref object dependency, ref object dependent, ref IEnumerator dependencyEnumerator, ref object current, ref int dependencyIndex, ref string dependencyName, ref bool isTopLevel, ref string description, CodeIDEPythonComponent component)
        {
            state = (CodeIDEPythonComponent.CreateTokenZoom.ICustomAttributeProviderSiteString != null ? 1 : 0) * 1 + 178;
            return default;
        }

        /// <summary>
        /// Same style of static-field test on LowFileInfo: 327 when the field is non-null, 326 when
        /// it is null.
        /// </summary>
        private static bool UnknownTokengetBaseStream(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object builtins, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator pathEnumerator, ref object pathEntry, ref string name, ref IDisposable disposable, ref int count, ref string path, ref bool removed, ref string prefix, CodeIDEPythonComponent component)
        {
            state = (CodeIDEPythonComponent.LowFileInfo.STOREASSEMBLYSTATUSPAYLOADRESIDENTCompletionNotification != null ? 1 : 0) * 1 + 326;
            return default;
        }

        /// <summary>
        /// PythonEngine.IsInitialized reports whether Python.NET has started the embedded
        /// interpreter. An initialized engine goes to 314, and one not yet started goes to 313.
        /// </summary>
        private static bool RegistryTimeZoneInformationgetCurrencyDecimalSeparator(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object builtins, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator pathEnumerator, ref object pathEntry, ref string name, ref IDisposable disposable, ref int count, ref string path, ref bool removed, ref string prefix, CodeIDEPythonComponent component)
        {
            state = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 313;
            return default;
        }

        /// <summary>
        /// This is the inverse of the check in TokenAuditPolicysyskind, with a step of 2. A null
        /// field gives 1 * 2 + 555 = 557, and a set field gives 555.
        /// </summary>
        private static void CreatePartialActivationContextUCOMIEnumVARIANT(ref int state, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.StaticMethodOnlyLPTStr context, ref object lockObject, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            state = (component.InterfaceIsIInspectableValueClassMarshaler != null ? 0 : 1) * 2 + 555;
        }

        /// <summary>
        /// Another LowFileInfo static-field test: 339 when the field is set, 338 when it is null.
        /// </summary>
        private static bool setTagAllowParenthesis(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object builtins, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator pathEnumerator, ref object pathEntry, ref string name, ref IDisposable disposable, ref int count, ref string path, ref bool removed, ref string prefix, CodeIDEPythonComponent component)
        {
            state = (CodeIDEPythonComponent.LowFileInfo.TimerCallbackaddModuleResolve != null ? 1 : 0) * 1 + 338;
            return default;
        }

        /// <summary>
        /// Routes on how the static task ended: a faulted task goes to 529, and any other state
        /// goes to 530. The task reference must be non-null here, or reading IsFaulted throws.
        /// </summary>
        private static Task SynchronizedQueueFileSystemEnumerableIterator(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            // IsFaulted is true only when the task ended with an exception. A cancelled task is
            // not faulted and also goes to 530.
            state = (getLowestBreakIterationTraceLoggingTypeInfo.IsFaulted ? 0 : 1) * 1 + 529;
            return default;
        }

        /// <summary>
        /// Ends the process-output machine normally and returns the result built by earlier steps.
        /// If no earlier step assigned it, the caller gets null.
        /// </summary>
        private static String GetInterfaceMapGetAllParamCustData(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matches, ref String path, ref String arguments, ref String directory, ref String fileName, ref String result, ref String line, ref IDisposable disposable)
        {
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Tests the completion flag: false gives 1 * 1 + 532 = 533, and true gives 532.
        /// </summary>
        private static Task SECURITYIMPERSONATIONLEVELBake(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            state = (completed ? 0 : 1) * 1 + 532;
            return default;
        }

        /// <summary>
        /// Tests a second CreateTokenZoom static field: 96 when it is set, 95 when it is null.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> InterfaceImplAsyncDispatchMessage(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> packages, ref string output, ref string[] outputLines, ref object pip, ref string command, ref Py.GILState gil, ref object sys, ref object io, ref object stdout, ref IEnumerator moduleEnumerator, ref object module, ref object moduleName, ref string moduleVersion, ref Dictionary<string, (string, string)> modules, ref Regex linePattern, ref IEnumerator entryEnumerator, ref string name, ref string version, ref string location, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsed, ref bool found, ref string[] lines, ref int lineIndex, ref string line, ref Match lineMatch, ref int count, ref int start, ref int end, ref int length, ref object entry, ref string key, ref string value, ref bool isEditable, ref string path, ref string summary, ref List<string> requires, ref object metadata, ref object distribution, ref object files, ref object requirement, ref List<string> requiredBy, ref object dependency, ref object dependent, ref IEnumerator dependencyEnumerator, ref object current, ref int dependencyIndex, ref string dependencyName, ref bool isTopLevel, ref string description, CodeIDEPythonComponent component)
        {
            state = (CodeIDEPythonComponent.CreateTokenZoom.GetPointDefineUnmanagedResource != null ? 1 : 0) * 1 + 95;
            return default;
        }

        /// <summary>
        /// Takes the folder part of path and branches on whether there is one.
        /// Path.GetDirectoryName returns null for a null path or a root such as C:\. In those cases
        /// state becomes 1 * 4 + 667 = 671, and otherwise it becomes 667.
        /// </summary>
        private static String SerializationFieldInfoFor(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matches, ref String path, ref String arguments, ref String directory, ref String fileName, ref String result, ref String line, ref IDisposable disposable)
        {
            directory = Path.GetDirectoryName(path);
            state = (directory != null ? 0 : 1) * 4 + 667;
            return default;
        }

        /// <summary>
        /// Same call as in TailStreamMutexAuditRule, with one extra step beforehand that refreshes
        /// the component's cached script object.
        /// </summary>
        private static void GetExceptionPointersWindowsAccountType(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object inputValue, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // The refresh runs first so that the field read on the next line sees the refreshed
            // value. Swapping the two lines would call whatever was cached before.
            component.UpdateCacheScriptObject();
            returned = ((PyObject)component.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile).Invoke(argTuple, kwargs);
            // The same output-count routing as the other call path: 252 for several outputs, 262
            // for one or none.
            state = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
        }

        /// <summary>
        /// Disposes the file enumerator before leaving with exit code 3. The enumerator must be
        /// non-null, and exitTarget keeps whatever value it already had.
        /// </summary>
        private static String setAllFilesStringArray(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<String> files, ref String root, ref String pattern, ref object lockObject, ref String folder, ref List<string>.Enumerator folderEnumerator, ref String current, ref String[] extensions, ref int extensionIndex, ref String extension, ref IEnumerator<string> directoryEnumerator, ref String directory, ref IEnumerator<string> fileEnumerator, ref String file, ref String result)
        {
            fileEnumerator.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Jumps unconditionally to 707; none of the path locals change.
        /// </summary>
        private static List<String> FileFlagsPausing(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<String> paths, ref bool exists, ref String root, ref object lockObject, ref IEnumerator<string> enumerator, ref String current, ref String name, ref String fullPath)
        {
            state = 707;
            return default;
        }

        /// <summary>
        /// Leaves the settings-reading machine with exit code 5 and target 494 and returns false.
        /// The caller acts on the exit fields.
        /// </summary>
        private static bool IClosableHashAlgorithmName(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable settings, ref Version version, ref int chunkCount, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref String script, ref PyObject compiled, ref Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            exitKind = 5;
            exitTarget = 494;
            return default;
        }

        /// <summary>
        /// Adds one positional Python argument for the current input.
        /// </summary>
        private static void SystemAuditObjectIClosable(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object inputValue, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object rawValue, ref Type valueType, ref object converted, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo getMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // A missing value becomes Python None instead of being skipped. That keeps exactly one
            // entry per input, so argument positions stay matched to argIndex and to the script's
            // parameters.
            pyArgs.Add(hasValue ? values[argIndex].ToPython() : PyObject.None);
            state = 246;
        }

        /// <summary>
        /// Ends the bounding-box machine with a false result. The box, union and hasBox locals are
        /// left unread and unchanged.
        /// </summary>
        private static bool DictionaryEnumeratorInternalImpl(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref PyObject result, ref Py.GILState gil, ref PyObject item, ref object lockObject, ref Rhino.Geometry.BoundingBox box, ref object geometry, ref bool hasBox, ref Rhino.Geometry.BoundingBox union, CodeIDEPythonComponent component)
        {
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Drops three cached references on the component and ends normally. The order among the
        /// three assignments does not matter, because each one only sets a field to null.
        /// </summary>
        private static void GetComponentStringTableStringsSorterObjectArray(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.PermissionSetNameSqrt = null;
            component.PreLoadEntrygetEnabled = null;
            component.MSILManifestFlags = null;
            exitKind = 0;
        }

        /// <summary>
        /// Reads the current key from sys-module enumeration, then tests a LowFileInfo static
        /// field: 324 when the field is set, 323 when it is null.
        /// </summary>
        private static bool metwSessionIdConditionString(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object builtins, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator pathEnumerator, ref object pathEntry, ref string name, ref IDisposable disposable, ref int count, ref string path, ref bool removed, ref string prefix, CodeIDEPythonComponent component)
        {
            // Current is valid only after a MoveNext that returned true. This step must therefore
            // run after the loop's advance-and-test step.
            key = keyEnumerator.Current;
            state = (CodeIDEPythonComponent.LowFileInfo.TYPEFLAGFREPLACEABLEReflectionOnlyLoading != null ? 1 : 0) * 1 + 323;
            return default;
        }

        /// <summary>
        /// Returns the accumulated paths as the final result and ends normally. The same list
        /// reference is handed back, not a copy, so later changes by the caller show up in that
        /// list.
        /// </summary>
        private static List<String> StableMaxSize(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<String> paths, ref bool exists, ref String root, ref object lockObject, ref IEnumerator<string> enumerator, ref String current, ref String name, ref String fullPath)
        {
            List<String> result = paths;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Tests the LowFileInfo field used by the module-unloading loop: 345 when it is set, 344
        /// when it is null.
        /// </summary>
        private static bool ToTypeMetadataToken(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object builtins, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator pathEnumerator, ref object pathEntry, ref string name, ref IDisposable disposable, ref int count, ref string path, ref bool removed, ref string prefix, CodeIDEPythonComponent component)
        {
            state = (CodeIDEPythonComponent.LowFileInfo.addTracingStatusChangedSETDEFAULTVALUES != null ? 1 : 0) * 1 + 344;
            return default;
        }

        /// <summary>
        /// Leaves the path-listing machine with exit code 4 and target 721 and returns null.
        /// </summary>
        private static List<String> WrapperSTORECATEGORYSUBCATEGORY(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<String> paths, ref bool exists, ref String root, ref object lockObject, ref IEnumerator<string> enumerator, ref String current, ref String name, ref String fullPath)
        {
            exitKind = 4;
            exitTarget = 721;
            return default;
        }

        /// <summary>
        /// Ends the script-running machine normally. No state, scope or result value changes in
        /// this step.
        /// </summary>
        private static void getOutputBlockSizeBelowNormal(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref String script, ref String scriptName, ref Py.GILState gil, ref object lockObject, ref object globals, ref PyModule scope, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject compiled, ref Exception caught, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        #endregion
    }
}
