/*
 * Carries out single steps of a numbered state machine behind a Python.NET component for
 * Grasshopper, covering Python runtime candidates, file and folder checks, script scopes, GIL
 * handling and paths. Every helper is static and receives the running locals by reference, so
 * enumerators, tasks, GIL states and Python objects live in the caller's storage and survive from
 * one step to the next. A step either writes the next step number into state or sets exitKind and
 * exitCode to leave. Branches are computed as a 0-or-1 condition times a stride plus a base,
 * rather than with if/else jumps. Helpers with identical parameter lists read and write the same
 * group of locals, so those locals keep their values across calls.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper.GUI.Canvas;

namespace GhostWriter
{
    /// <summary>
    /// CodeIDEPythonComponent - Python execution with Python.NET
    /// Handles Python scripting in Grasshopper using Python.NET
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step that tests whether the component's RestGetTypeForObject reference is set,
        /// and stores the chosen step number in state. It leaves exitKind, exitCode and every other
        /// ref local unchanged, so the GIL state, scope, document and result stay as the previous
        /// step left them.
        /// </summary>
        private static void SafeViewOfFileHandleFReplaceable(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref string format, ref string outputCopy, ref Python.Runtime.Py.GILState gil, ref object result, ref object storedValue, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc doc, ref Grasshopper.Kernel.GH_Document canvas, ref Python.Runtime.PyObject pyResult, ref System.Exception ex, CodeIDEPythonComponent component) {
            int flag;
            // A set reference maps to 0 and a missing one to 1, so the flag can pick between two
            // adjacent step numbers without a jump.
            if (component.RestGetTypeForObject != null) flag = 0; else flag = 1;
            // With a stride of 1 and base 460, a non-null reference gives 0 * 1 + 460 = 460 and a
            // null one gives 1 * 1 + 460 = 461.
            int next = flag * 1 + 460;
            state = next;
        }
    
        /// <summary>
        /// Exit step for the string-candidate loop group. It sets exitKind to 4, leaves exitCode
        /// untouched and returns null. Any parsed text or enumerator progress stays in the ref
        /// locals rather than in the return value.
        /// </summary>
        private static string StargSLPWStr(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref string parsed, ref string candidate, ref object ex, ref string stateText, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string nextItem, ref string[] callerLines, ref int callerIndex, ref string callerText, ref System.Collections.Generic.IEnumerator<string> callerEnumerator, ref string localText0, ref System.Collections.Generic.IEnumerator<string> innerEnumerator, ref string localText1, ref string currentItem) {
            exitKind = 4;
            string result = default(string);
            return result;
        }
    
        /// <summary>
        /// Ends the lookup group by returning the current value of found with exitKind 0. The
        /// answer therefore comes from whatever earlier steps wrote into found, and this step
        /// computes nothing itself.
        /// </summary>
        private static bool listgetEncodedArgument(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref string pyOut, ref string item, ref System.Collections.Generic.HashSet<string> hashsetExceptions, ref Python.Runtime.Py.GILState gil, ref object ex, ref object storedValue, ref object projectRoot, ref object existing, ref System.Collections.IEnumerator enumerator0, ref object nextItem, ref System.Collections.IEnumerator enumerator1, ref object currentItem, ref string stateText, ref System.IDisposable disposable0, ref int methodId, ref string stdout, ref bool found, ref string set, CodeIDEPythonComponent component) {
            bool result = found;
            exitKind = 0;
            return result;
        }
    
        /// <summary>
        /// Exit step for the metadata-gathering group. It signals exitKind 4 with exitCode 185 and
        /// returns a null list. The exit code is what lets this exit be told apart from the other
        /// exitKind 4 exits in the group, such as the one in PinnableBufferCacheEventChannelType,
        /// which uses 724.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> BigEndianUnicodecNamedArgs(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref string pathsText, ref string[] scriptDirectory, ref object ex, ref string stateText, ref Python.Runtime.Py.GILState gil, ref object storedValue0, ref object sys, ref object storedValue1, ref System.Collections.IEnumerator enumerator0, ref object nextItem, ref object storedValue2, ref string line, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> dependencyMap, ref System.Text.RegularExpressions.Regex semverRegex, ref System.Collections.IEnumerator enumerator1, ref string version, ref string currentItem, ref string name, ref System.IDisposable disposable1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> existing, ref bool flag4, ref string[] callerLines, ref int callerIndex, ref string callerText, ref System.Text.RegularExpressions.Match callerMatch, ref int methodId, ref int stateIndex1, ref int stateIndex2, ref int stateIndex3, ref object callerValue, ref string localText0, ref string localText1, ref bool flag63, ref string localText2, ref string str, ref System.Collections.Generic.List<string> localList0, ref object callResult0, ref object callResult1, ref object callResult2, ref object callResult3, ref System.Collections.Generic.List<string> localList1, ref object callResult4, ref object callResult5, ref System.Collections.IEnumerator enumerator2, ref object callResult6, ref int index, ref string script, ref bool inFinally, ref string sanitized, CodeIDEPythonComponent component) {
            exitKind = 4;
            exitCode = 185;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> result = default(System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
            return result;
        }
    
        /// <summary>
        /// Exit step that takes a Process but does not touch it. It only writes exitKind 4 and
        /// exitCode 303, so starting or disposing the process stays with the caller.
        /// </summary>
        private static void UserNameSpaceFromResult(ref int state, ref int exitKind, ref int exitCode, System.Exception error, System.Diagnostics.Process proc) {
            exitKind = 4;
            exitCode = 303;
        }
    
        /// <summary>
        /// Exit step for the reader-driven group. It makes one call on the component and then
        /// leaves with exitKind 2 and exitCode 496. Those are the same codes that
        /// getConfigurationVar sets, so the call before them is the only difference between the two
        /// exits.
        /// </summary>
        private static bool ValueCollectionsetSandboxInterop(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object localValue, ref byte[] content, ref CodeIDEPythonComponent.HasSecuritygetIsNull requestedVersion, ref System.Version version, ref int read, ref System.Threading.Tasks.Task pendingTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc doc, ref Grasshopper.Kernel.GH_Document canvas, ref string command, ref Python.Runtime.PyObject pyResult, ref System.Exception ex, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader) {
            // The component's OnlyGACDomainNeutralPaddingFor value is passed to
            // IndexerGetDelegateaddEventSourceCreated before the step reports its exit, so that
            // call always runs before the caller learns the exit codes.
            component.IndexerGetDelegateaddEventSourceCreated(component.OnlyGACDomainNeutralPaddingFor);
            exitKind = 2;
            exitCode = 496;
            bool result = default(bool);
            return result;
        }
    
        /// <summary>
        /// Branch step that checks whether the file at candidatePath exists, using
        /// System.IO.File.Exists. Every other ref string is passed through untouched for later
        /// steps.
        /// </summary>
        private static void SEPUnkTryGetSwitchOverride(ref int state, ref int exitKind, ref int exitCode, ref object dllFile, ref string args, ref string script, ref string code, ref string outputCopy, ref string stderrCopy, ref string callerText0, ref string callerText1, ref string callerText2, ref string candidatePath, ref string callerText3, ref string record, ref string callerText4, ref string qualifiedName, ref string diagnostics, ref string localText0, ref string localText1, ref string localText2, string exeCandidate2, string callerArgument, CodeIDEPythonComponent component) {
            // File.Exists returns false for a null, empty or invalid path instead of throwing.
            // Such a path therefore takes the same branch as a missing file: 32 for a missing file
            // and 33 for an existing one.
            int cond = (System.IO.File.Exists(candidatePath) ? 1 : 0) * 1 + 32;
            state = cond;
        }
    
        /// <summary>
        /// Step that records the chosen runtime entry in selected and then leaves with exitKind 6
        /// and exitCode 760. The method's own return value is default, so the caller has to read
        /// the choice from selected, not from the return.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getCOMRedirectionSectiongetCanBeCanceled(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object python, ref System.Diagnostics.Process proc, ref string script, ref string outputCopy, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref string[] outputLines, ref CodeIDEPythonComponent.PyRuntimeInfo match, ref string output, ref string stderr, ref System.Exception ex, ref string message, string arguments, bool winForms, bool forceIndependent) {
            // NopImportAsArm receives match and forceIndependent before the assignment below.
            // Whatever it does with them therefore happens before the entry is published to
            // selected.
            NopImportAsArm(match, forceIndependent);
            CodeIDEPythonComponent.PyRuntimeInfo chosen = match;
            selected = chosen;
            exitKind = 6;
            exitCode = 760;
            CodeIDEPythonComponent.PyRuntimeInfo result = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return result;
        }
    
        /// <summary>
        /// Pure jump step: it sets state to 139 unconditionally and returns a null list. Every ref
        /// local, including the enumerators, the regex and the dependency dictionaries, keeps its
        /// value.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> EqualGetInteropFieldTypeAndNameFromXmlElement(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref string pathsText, ref string[] scriptPaths, ref object ex, ref string stateText, ref Python.Runtime.Py.GILState gil, ref object storedValue0, ref object sys, ref object storedValue1, ref System.Collections.IEnumerator enumerator0, ref object nextItem, ref object storedValue2, ref string line, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> dependencyMap, ref System.Text.RegularExpressions.Regex semverRegex, ref System.Collections.IEnumerator enumerator1, ref string version, ref string currentItem, ref string name, ref System.IDisposable disposable1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> detected, ref bool flag4, ref string[] callerLines, ref int callerIndex, ref string callerText, ref System.Text.RegularExpressions.Match callerMatch, ref int methodId, ref int stateIndex1, ref int stateIndex2, ref int stateIndex3, ref object callerValue, ref string localText0, ref string localText1, ref bool flag63, ref string localText2, ref string localText3, ref System.Collections.Generic.List<string> localList0, ref object callResult0, ref object callResult1, ref object callResult2, ref object callResult3, ref System.Collections.Generic.List<string> localList1, ref object callResult4, ref object callResult5, ref System.Collections.IEnumerator enumerator2, ref object callResult6, ref int index, ref string script, ref bool inFinally, ref string direct, CodeIDEPythonComponent component) {
            state = 139;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> result = default(System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
            return result;
        }
    
        /// <summary>
        /// Exit step for the metadata group: it sets exitKind to 3, leaves exitCode as it was and
        /// returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> JScriptActivate(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref string pathsText, ref string[] scriptPaths, ref object ex, ref string stateText, ref Python.Runtime.Py.GILState gil, ref object storedValue0, ref object sys, ref object storedValue1, ref System.Collections.IEnumerator enumerator0, ref object nextItem, ref object storedValue2, ref string line, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> dependencyMap, ref System.Text.RegularExpressions.Regex semverRegex, ref System.Collections.IEnumerator enumerator1, ref string version, ref string currentItem, ref string name, ref System.IDisposable disposable1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> detected, ref bool flag4, ref string[] callerLines, ref int callerIndex, ref string callerText, ref System.Text.RegularExpressions.Match callerMatch, ref int methodId, ref int stateIndex1, ref int stateIndex2, ref int stateIndex3, ref object callerValue, ref string localText0, ref string localText1, ref bool flag63, ref string localText2, ref string localText3, ref System.Collections.Generic.List<string> localList0, ref object callResult0, ref object callResult1, ref object callResult2, ref object callResult3, ref System.Collections.Generic.List<string> localList1, ref object callResult4, ref object callResult5, ref System.Collections.IEnumerator enumerator2, ref object callResult6, ref int index, ref string script, ref bool inFinally, ref string direct, CodeIDEPythonComponent component) {
            exitKind = 3;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> result = default(System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
            return result;
        }
    
        /// <summary>
        /// Loop-condition step over localList0 that uses index as the cursor. It reads
        /// localList0.Count, so localList0 must already be assigned before this step runs.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> PostNumDatesuff(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref string pathsText, ref string[] scriptPaths, ref object ex, ref string stateText, ref Python.Runtime.Py.GILState gil, ref object storedValue0, ref object sys, ref object storedValue1, ref System.Collections.IEnumerator enumerator0, ref object nextItem, ref object storedValue2, ref string line, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> dependencyMap, ref System.Text.RegularExpressions.Regex semverRegex, ref System.Collections.IEnumerator enumerator1, ref string version, ref string currentItem, ref string name, ref System.IDisposable disposable1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> detected, ref bool flag4, ref string[] callerLines, ref int callerIndex, ref string callerText, ref System.Text.RegularExpressions.Match callerMatch, ref int methodId, ref int stateIndex1, ref int stateIndex2, ref int stateIndex3, ref object callerValue, ref string localText0, ref string localText1, ref bool flag63, ref string localText2, ref string localText3, ref System.Collections.Generic.List<string> localList0, ref object callResult0, ref object callResult1, ref object callResult2, ref object callResult3, ref System.Collections.Generic.List<string> localList1, ref object callResult4, ref object callResult5, ref System.Collections.IEnumerator enumerator2, ref object callResult6, ref int index, ref string script, ref bool inFinally, ref string direct, CodeIDEPythonComponent component) {
            // The stride is negative here, so a true condition lowers the target. For example,
            // index 2 with Count 5 gives 1 * -5 + 191 = 186 to continue the loop, while index 5
            // gives 191 to leave it.
            int next = (index < localList0.Count ? 1 : 0) * -5 + 191;
            state = next;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> result = default(System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
            return result;
        }
    
        /// <summary>
        /// Loop test over position and limit for the group that builds Python arguments from
        /// Grasshopper data access. Any argument tuples, the dictionary and the GIL state held in
        /// the ref locals are left open for the step that is chosen.
        /// </summary>
        private static void DESSyncProcessMessage(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object localValue, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> pathsText, ref object[] scriptPaths, ref int index, ref int methodId, ref object version, ref System.Type storedType0, ref object name, ref System.Reflection.MethodInfo name1, ref object[] callArgs0, ref System.Reflection.MethodInfo match, ref object stateValue1, ref System.Type storedType1, ref object stateValue2, ref System.Reflection.MethodInfo name2, ref object[] callArgs1, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> cachedPyRuntimeInfos, ref Python.Runtime.PyDict pyargs, ref int count4, ref bool inFinally, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject argValue, ref Python.Runtime.PyTuple extraTuple, ref int limit, ref int position, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pe, ref System.Exception ex, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess DA) {
            // While position is below limit the target is 1 * -7 + 261 = 254; once position
            // reaches limit it is 261. If limit is zero or negative, the loop exits on the first
            // test.
            int next = (position < limit ? 1 : 0) * -7 + 261;
            state = next;
        }
    
        /// <summary>
        /// First check before a Python source string is used. It inspects only py, and the globals
        /// and setupWrapper arguments play no part in choosing the step.
        /// </summary>
        private static void GetSignatureTokenGetOptionalCustomModifiers(ref int state, ref int exitKind, ref int exitCode, string py, System.Collections.Generic.Dictionary<string, object> globals, string setupWrapper) {
            // A null, empty or whitespace-only py gives 1 * 1 + 11 = 12, and any text with a
            // visible character gives 11, so blank scripts are separated out before any further
            // work.
            int next = (string.IsNullOrWhiteSpace(py) ? 1 : 0) * 1 + 11;
            state = next;
        }
    
        /// <summary>
        /// Exit step for the argument-building group. It sets only exitKind to 3 and leaves
        /// argument objects such as pyargs or argsTuple undisposed.
        /// </summary>
        private static void ToXmlSystemAuditCallbackObject(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object localValue, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> pathsText, ref object[] scriptPaths, ref int index, ref int methodId, ref object version, ref System.Type storedType0, ref object name, ref System.Reflection.MethodInfo name1, ref object[] callArgs0, ref System.Reflection.MethodInfo match, ref object stateValue1, ref System.Type storedType1, ref object stateValue2, ref System.Reflection.MethodInfo name2, ref object[] callArgs1, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> cachedPyRuntimeInfos, ref Python.Runtime.PyDict pyargs, ref int count4, ref bool inFinally, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject argValue, ref Python.Runtime.PyTuple extraTuple, ref int limit, ref int position, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pe, ref System.Exception ex, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess DA) {
            exitKind = 3;
        }
    
        /// <summary>
        /// Starts the component's asynchronous operation and then branches on whether it has
        /// already finished. The task is kept in checkTask so that a later step can wait on it or
        /// read its result through the awaiter local.
        /// </summary>
        private static void ContextAttributeSuppressMergeCheckAttribute(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Threading.Tasks.Task checkTask, ref object localValue, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception caught, ref System.Exception ex, ref string command, CodeIDEPythonComponent component) {
            // VTNULLKerbTicketLogon is called exactly once per visit to this step, so reaching
            // this step again would start a second task.
            System.Threading.Tasks.Task startedTask = component.VTNULLKerbTicketLogon();
            checkTask = startedTask;
            // A task that is already complete when checked gives 1 * 1 + 205 = 206, and a
            // still-running task gives 205. If the task object were null, reading IsCompleted
            // would throw a NullReferenceException.
            int next = (checkTask.IsCompleted ? 1 : 0) * 1 + 205;
            state = next;
        }
    
        /// <summary>
        /// Advances the index over the component's getCompressedStackEnumApplicationPrivateFiles
        /// collection. It increments first and then compares, so the comparison always uses the new
        /// index.
        /// </summary>
        private static void DisableReplacementCustomCultureMonthEnd(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object localValue, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> pathsText, ref object[] scriptPaths, ref int index, ref int methodId, ref object version, ref System.Type storedType0, ref object name, ref System.Reflection.MethodInfo name1, ref object[] callArgs0, ref System.Reflection.MethodInfo match, ref object stateValue1, ref System.Type storedType1, ref object stateValue2, ref System.Reflection.MethodInfo name2, ref object[] callArgs1, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> cachedPyRuntimeInfos, ref Python.Runtime.PyDict pyargs, ref int count4, ref bool inFinally, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject argValue, ref Python.Runtime.PyTuple extraTuple, ref int limit, ref int position, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pe, ref System.Exception ex, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess DA) {
            // The increment happens before the test, so index must start one below the first
            // position to be visited. Starting from -1, for example, means item 0 is the first one
            // tested.
            int incremented = index + 1;
            index = incremented;
            // After incrementing from 2 to 3 with Count 5, the target is 1 * -12 + 238 = 226 and
            // the loop continues. At index 5 the target becomes 238 and the loop ends.
            int next = (index < component.getCompressedStackEnumApplicationPrivateFiles.Count ? 1 : 0) * -12 + 238;
            state = next;
        }
    
        /// <summary>
        /// Body step of a string-path collection loop: it stores the current path and then advances
        /// the enumerator. The enumerator is a ref local, so its position persists between visits.
        /// </summary>
        private static System.Collections.Generic.List<string> SetResultStructuralEqualityComparer(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Collections.Generic.List<string> paths, ref bool nonEmpty, ref string entry, ref object storedValue, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string nextPath, ref string path, ref string currentPath) {
            // nextPath is added before MoveNext is called, so the value that was current on entry
            // is recorded before the enumerator moves past it. Adding a path that is already
            // present creates a duplicate, because a List does not reject repeats.
            paths.Add(nextPath);
            // If MoveNext finds another item, the target is 1 * -5 + 714 = 709 and the loop
            // repeats. At the end of the sequence it is 714.
            int next = (enumerator.MoveNext() ? 1 : 0) * -5 + 714;
            state = next;
            System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
            return result;
        }
    
        /// <summary>
        /// Smallest exit step: it only reports exitKind 0, leaving state and exitCode as they were.
        /// </summary>
        private static void ArrayValueEnumResult(ref int state, ref int exitKind, ref int exitCode) {
            exitKind = 0;
        }
    
        /// <summary>
        /// Branch step that tests whether the component's AllowBracesSetMethodSourceRange reference
        /// is null. The selection and stateValue arguments are passed through for the chosen step
        /// to use.
        /// </summary>
        private static void TimeZoneKeyNameChannelScheme(ref int state, ref int exitKind, ref int exitCode, ref CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL selection, ref object stateValue, CodeIDEPythonComponent component) {
            int flag;
            if (component.AllowBracesSetMethodSourceRange != null) flag = 0; else flag = 1;
            // The stride is 2, so the two outcomes are not adjacent: a non-null reference gives
            // 555 and a null one gives 1 * 2 + 555 = 557.
            int next = flag * 2 + 555;
            state = next;
        }
    
        /// <summary>
        /// Builds a selection from the first runtime candidate, passes null as the second
        /// constructor argument, and returns it with exitKind 0. The first, second, info and parsed
        /// locals are not consulted.
        /// </summary>
        private static CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL TypeDelegatorDarkGreen(ref int state, ref int exitKind, ref int exitCode, ref CodeIDEPythonComponent.setCreatesetOffsetLow path, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> candidates, ref object e, ref CodeIDEPythonComponent.PyRuntimeInfo first, ref CodeIDEPythonComponent.PyRuntimeInfo second, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string parsed, CodeIDEPythonComponent.HasSecuritygetIsNull requested, CodeIDEPythonComponent component) {
            // Indexing candidates[0] requires a non-null, non-empty list. An empty list throws
            // ArgumentOutOfRangeException, so an earlier step must already have confirmed that at
            // least one candidate exists.
            CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL selection = new CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL(candidates[0], null);
            exitKind = 0;
            return selection;
        }
    
        /// <summary>
        /// Advances enumerator1, which is a non-generic IEnumerator held across steps. Its Current
        /// is read later, by whichever step the branch selects.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> AceQualifierCOREREMOTING(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref string pathsText, ref string[] scriptPaths, ref object ex, ref string stateText, ref Python.Runtime.Py.GILState gil, ref object storedValue0, ref object sys, ref object storedValue1, ref System.Collections.IEnumerator enumerator0, ref object nextItem, ref object storedValue2, ref string line, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> dependencyMap, ref System.Text.RegularExpressions.Regex semverRegex, ref System.Collections.IEnumerator enumerator1, ref string version, ref string currentItem, ref string name, ref System.IDisposable disposable1, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> existing, ref bool flag4, ref string[] callerLines, ref int callerIndex, ref string callerText, ref System.Text.RegularExpressions.Match callerMatch, ref int methodId, ref int stateIndex1, ref int stateIndex2, ref int stateIndex3, ref object callerValue, ref string localText0, ref string localText1, ref bool flag63, ref string localText2, ref string localText3, ref System.Collections.Generic.List<string> localList0, ref object callResult0, ref object callResult1, ref object callResult2, ref object callResult3, ref System.Collections.Generic.List<string> localList1, ref object callResult4, ref object callResult5, ref System.Collections.IEnumerator enumerator2, ref object callResult6, ref int index, ref string script, ref bool inFinally, ref string sanitized, CodeIDEPythonComponent component) {
            // When MoveNext succeeds the target is 1 * -2 + 77 = 75 and the loop continues. When
            // the sequence is exhausted it is 77.
            int next = (enumerator1.MoveNext() ? 1 : 0) * -2 + 77;
            state = next;
            System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> result = default(System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
            return result;
        }
    
        /// <summary>
        /// Preview step that forwards buttonArea's matchToObject field together with the preview
        /// arguments to IsReaderLockHeldHexIntPtrType. It returns that call's bool unchanged, with
        /// exitKind 0.
        /// </summary>
        private static bool mownedSafeLibraryHandle(ref int state, ref int exitKind, ref int exitCode, CodeIDEPythonComponent buttonArea, Grasshopper.Kernel.IGH_PreviewArgs args) {
            bool handled = buttonArea.IsReaderLockHeldHexIntPtrType(buttonArea.matchToObject, args);
            exitKind = 0;
            return handled;
        }
    
        /// <summary>
        /// Exit step for the path-collection group: exitKind 4 with exitCode 724 and a null list.
        /// Paths gathered so far remain in the paths ref local.
        /// </summary>
        private static System.Collections.Generic.List<string> PinnableBufferCacheEventChannelType(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Collections.Generic.List<string> paths, ref bool nonEmpty, ref string entry, ref object storedValue, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string nextPath, ref string path, ref string currentPath) {
            exitKind = 4;
            exitCode = 724;
            System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
            return result;
        }
    
        /// <summary>
        /// Tests whether the current candidate string holds any text before it is used.
        /// Whitespace-only text counts as non-empty here, unlike the IsNullOrWhiteSpace check in
        /// GetSignatureTokenGetOptionalCustomModifiers.
        /// </summary>
        private static string SetSignatureIsDynamic(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Collections.Generic.List<string> candidates, ref string parsed, ref string candidate, ref object ex, ref string stateText, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string nextItem, ref string[] callerLines, ref int callerIndex, ref string callerText, ref System.Collections.Generic.IEnumerator<string> callerEnumerator, ref string localText0, ref System.Collections.Generic.IEnumerator<string> innerEnumerator, ref string localText1, ref string currentItem) {
            // A null or empty candidate gives 1 * 2 + 627 = 629, and any other value, including a
            // single space, gives 627.
            int next = (string.IsNullOrEmpty(candidate) ? 1 : 0) * 2 + 627;
            state = next;
            string result = default(string);
            return result;
        }
    
        /// <summary>
        /// Loads the Python object held in the component's ToStringEndProcArch field into source,
        /// then branches on whether it is missing. The bounding-box and null-flag locals are left
        /// untouched for later steps.
        /// </summary>
        private static bool IClientChannelSinkStackTargetMethods(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref Python.Runtime.PyObject source, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject storedObject, ref object localValue, ref Rhino.Geometry.BoundingBox ghType_bb, ref object obj, ref bool ghType_isNull, ref Rhino.Geometry.BoundingBox doc_unc_bb, CodeIDEPythonComponent component) {
            // The field is copied into the ref local so that later steps work on the same
            // reference even if the field is reassigned in the meantime.
            Python.Runtime.PyObject current = component.ToStringEndProcArch;
            source = current;
            // Here a present object maps to 1, so a null source gives 402 and a non-null source
            // gives 1 * 1 + 402 = 403, which is the reverse order from the null tests that use 0
            // for non-null.
            int cond = (source == (Python.Runtime.PyObject)null ? 0 : 1) * 1 + 402;
            state = cond;
            bool result = default(bool);
            return result;
        }
    
        /// <summary>
        /// Branch step that checks a static member reached through MidpointRoundingStandard. It
        /// does not touch output, stderr or the matches set.
        /// </summary>
        private static bool RightAltPressedSpinUntil(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref string output, ref string stderr, ref System.Collections.Generic.HashSet<string> matches, ref Python.Runtime.Py.GILState gil, ref object storedValue0, ref object storedValue1, ref object sys, ref object storedValue2, ref System.Collections.IEnumerator enumerator0, ref object nextItem, ref System.Collections.IEnumerator enumerator1, ref object currentItem, ref string stateText, ref System.IDisposable disposable0, ref int methodId, ref string localText, ref bool found, ref string outputCopy, CodeIDEPythonComponent component) {
            // A non-null static member gives 1 * 1 + 326 = 327 and a null one gives 326.
            int cond = (CodeIDEPythonComponent.MidpointRoundingStandard.GetRuntimeInterfaceAsObjectSubOvfUn != null ? 1 : 0) * 1 + 326;
            state = cond;
            bool result = default(bool);
            return result;
        }
    
        /// <summary>
        /// Stores the given setPythonHome text on the component, reads back a string from
        /// getProtectedResourcesgetTotalSize, and branches on whether that string matches
        /// OnlyGACDomainNeutralPaddingFor.
        /// </summary>
        private static void NGetCultureInfoByIetfLanguageTag(ref int state, ref int exitKind, ref int exitCode, ref string setPythonHome, ref bool src, ref string strTypeLower, CodeIDEPythonComponent component) {
            // The assignment comes before the read below, so any value the method derives from
            // ParameterTypeDoesDefinitionMatchReference already reflects the new setPythonHome.
            component.ParameterTypeDoesDefinitionMatchReference = setPythonHome;
            string current = component.getProtectedResourcesgetTotalSize();
            strTypeLower = current;
            int flag;
            // The comparison is ordinal, so case and culture differences count as mismatches.
            // Equal strings give 396 and unequal ones give 397. Two null values compare as equal
            // under string.Equals.
            if (string.Equals(strTypeLower, component.OnlyGACDomainNeutralPaddingFor, System.StringComparison.Ordinal)) flag = 0; else flag = 1;
            int next = flag * 1 + 396;
            state = next;
        }
    
        /// <summary>
        /// Exit step for the Python-to-Grasshopper conversion group. It first disposes the GIL
        /// state and then reports exitKind 3. In Python.NET, disposing the state returned by Py.GIL
        /// releases the interpreter lock, so no Python object may be touched after this step unless
        /// the lock is acquired again.
        /// </summary>
        private static bool EnvironmentStringExpressionSetSecuritySafeCriticalAttribute(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject converted, ref Python.Runtime.PyObject pyResult, ref bool canConvertToPython, CodeIDEPythonComponent component, Python.Runtime.PyObject pyObj, Grasshopper.Kernel.IGH_PreviewArgs args) {
            ((System.IDisposable)gil).Dispose();
            // exitKind is set only after the lock has been released, so whatever handles exitKind
            // 3 runs without holding the GIL.
            exitKind = 3;
            bool result = default(bool);
            return result;
        }
    
        /// <summary>
        /// Pure jump step for the reader-driven group: state becomes 483 unconditionally, and the
        /// scope, document, task and awaiter locals keep their values.
        /// </summary>
        private static bool removeResourceResolveLiveActivities(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object localValue, ref byte[] content, ref CodeIDEPythonComponent.HasSecuritygetIsNull requestedVersion, ref System.Version version, ref int read, ref System.Threading.Tasks.Task pendingTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc doc, ref Grasshopper.Kernel.GH_Document canvas, ref string command, ref Python.Runtime.PyObject pyResult, ref System.Exception ex, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader) {
            state = 483;
            bool result = default(bool);
            return result;
        }
    
        /// <summary>
        /// Returns the pyResult produced by an earlier step unchanged, with exitKind 0. The scope
        /// and code arguments are not read here.
        /// </summary>
        private static Python.Runtime.PyObject MoveBufferAreaIEquatable(ref int state, ref int exitKind, ref int exitCode, ref Python.Runtime.PyObject pyResult, Python.Runtime.PyModule scope, string code) {
            Python.Runtime.PyObject result = pyResult;
            exitKind = 0;
            return result;
        }
    
        /// <summary>
        /// Tests whether the Python call produced a result object before it is converted or
        /// disposed.
        /// </summary>
        private static void SecurityManagerSetPermission(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object localValue, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> pathsText, ref object[] scriptPaths, ref int index, ref int methodId, ref object version, ref System.Type storedType0, ref object name, ref System.Reflection.MethodInfo name1, ref object[] callArgs0, ref System.Reflection.MethodInfo match, ref object stateValue1, ref System.Type storedType1, ref object stateValue2, ref System.Reflection.MethodInfo name2, ref object[] callArgs1, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> cachedPyRuntimeInfos, ref Python.Runtime.PyDict pyargs, ref int count4, ref bool inFinally, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject argValue, ref Python.Runtime.PyTuple extraTuple, ref int limit, ref int position, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pe, ref System.Exception ex, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess DA) {
            int flag;
            // A non-null pyResult gives 257 and a null one gives 1 * 1 + 257 = 258. The cast to
            // object makes this a plain reference check, not a comparison through any operator
            // that PyObject may define.
            if ((object)pyResult != null) flag = 0; else flag = 1;
            int next = flag * 1 + 257;
            state = next;
        }
    
        /// <summary>
        /// Exit step for the output-matching group: exitKind 4 with exitCode 353. The matches set
        /// and the found flag are left for the caller to read.
        /// </summary>
        private static bool TryEnqueueAttributeTargets(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref string output, ref string stderr, ref System.Collections.Generic.HashSet<string> matches, ref Python.Runtime.Py.GILState gil, ref object storedValue0, ref object storedValue1, ref object sys, ref object storedValue2, ref System.Collections.IEnumerator enumerator0, ref object nextItem, ref System.Collections.IEnumerator enumerator1, ref object currentItem, ref string stateText, ref System.IDisposable disposable0, ref int methodId, ref string localText, ref bool found, ref string outputCopy, CodeIDEPythonComponent component) {
            exitKind = 4;
            exitCode = 353;
            bool result = default(bool);
            return result;
        }
    
        /// <summary>
        /// Branch step that tests whether the string in args names an existing directory. The
        /// process and output-reading tasks are passed through unchanged.
        /// </summary>
        private static string wTypeFlagsManifestEnvelope(ref int state, ref int exitKind, ref int exitCode, ref object dllFile, ref string args, ref System.Diagnostics.Process proc, ref System.Diagnostics.Process startedProcess, ref System.Threading.Tasks.Task<string> readOutputTask, ref System.Threading.Tasks.Task<string> readErrorTask, ref string localText0, ref string localText1, CodeIDEPythonComponent component) {
            // Directory.Exists returns false rather than throwing for a null or invalid path, so
            // such text is treated like a missing folder: 366 for an existing directory and 365
            // otherwise.
            int cond = (System.IO.Directory.Exists(args) ? 1 : 0) * 1 + 365;
            state = cond;
            string result = default(string);
            return result;
        }
    
        /// <summary>
        /// Exit step for the reader-driven group with exitKind 2 and exitCode 496. It is the same
        /// exit as ValueCollectionsetSandboxInterop, but without that method's call on the
        /// component.
        /// </summary>
        private static bool getConfigurationVar(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object localValue, ref byte[] content, ref CodeIDEPythonComponent.HasSecuritygetIsNull requestedVersion, ref System.Version version, ref int read, ref System.Threading.Tasks.Task pendingTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc doc, ref Grasshopper.Kernel.GH_Document canvas, ref string command, ref Python.Runtime.PyObject pyResult, ref System.Exception ex, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader) {
            exitKind = 2;
            exitCode = 496;
            bool result = default(bool);
            return result;
        }
    
        /// <summary>
        /// Exit step for the asynchronous group: it reports exitKind 1 and returns a null Task, so
        /// the promise ref local is the only place a task can be taken from.
        /// </summary>
        private static System.Threading.Tasks.Task getMaxStackSizeGetObjectParam(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object localValue, ref bool out_detects_conflicting_indent, ref System.Threading.Tasks.Task promise, CodeIDEPythonComponent component) {
            exitKind = 1;
            System.Threading.Tasks.Task result = default(System.Threading.Tasks.Task);
            return result;
        }
    
        /// <summary>
        /// Sets up the search for runtime candidates. It records whether the process runs on
        /// Windows, creates an empty candidate list, and takes an enumerator over the component's
        /// path list before jumping to step 560.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> NULLPUBLICKEYTOKENCDSCollectionETWBCLProvider(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref bool isWindows, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> candidates, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string nextItem, ref string currentItem, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string key, CodeIDEPythonComponent component) {
            // The platform flag is computed once here and kept in isWindows, so later loop steps
            // do not have to query RuntimeInformation again for each path.
            bool onWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = onWindows;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> found = new System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>();
            candidates = found;
            // List<string>.Enumerator is a struct. Storing it into the ref local keeps a single
            // copy in the caller's storage, so MoveNext calls in later steps advance the same
            // enumerator instead of a fresh copy. Changing the list while this enumerator is in
            // use makes MoveNext throw InvalidOperationException.
            System.Collections.Generic.List<string>.Enumerator pathEnumerator = component.getSchedulerlpstrSchema().GetEnumerator();
            enumerator = pathEnumerator;
            // The jump to 560 happens with the candidate list still empty, so the loop steps are
            // the only place where entries get added.
            state = 560;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> result = default(System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>);
            return result;
        }
    
        /// <summary>
        /// Branch step that checks whether a Process object exists before its output is matched
        /// against the pattern regex.
        /// </summary>
        private static string CLRSurrogateSectionBackground(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref System.Diagnostics.Process process, ref object stateValue, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string nextItem, ref string version, ref string name, ref System.IDisposable disposable) {
            int flag;
            // A running process object gives 615 and a null one gives 1 * 1 + 615 = 616.
            if (process != null) flag = 0; else flag = 1;
            int next = flag * 1 + 615;
            state = next;
            string result = default(string);
            return result;
        }
    
        /// <summary>
        /// Exit step for the argument-building group. It disposes the pyargs dictionary and then
        /// reports exitKind 3. pyargs must be non-null here, because the cast and the Dispose call
        /// would otherwise throw a NullReferenceException.
        /// </summary>
        private static void TranslateIsJITOptimizerDisabled(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref object localValue, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> metadata, ref System.Collections.Generic.List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> pathsText, ref object[] scriptPaths, ref int index, ref int methodId, ref object version, ref System.Type storedType0, ref object name, ref System.Reflection.MethodInfo name1, ref object[] callArgs0, ref System.Reflection.MethodInfo match, ref object stateValue1, ref System.Type storedType1, ref object stateValue2, ref System.Reflection.MethodInfo name2, ref object[] callArgs1, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> cachedPyRuntimeInfos, ref Python.Runtime.PyDict pyargs, ref int count4, ref bool inFinally, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject argValue, ref Python.Runtime.PyTuple extraTuple, ref int limit, ref int position, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pe, ref System.Exception ex, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess DA) {
            ((System.IDisposable)pyargs).Dispose();
            // exitKind is reported only after the dictionary has been disposed, so pyargs must not
            // be passed to Python after this step.
            exitKind = 3;
        }
    
        /// <summary>
        /// Exit step for the script-running group: it reports only exitKind 0, leaving the GIL
        /// state, scope and pyResult locals for the caller to finish with.
        /// </summary>
        private static void BindToTypegetConfiguredGuid(ref int state, ref int exitKind, ref int exitCode, System.Exception error, ref string py, ref string virtualSourceRoot, ref Python.Runtime.Py.GILState gil, ref object sys, ref object storedValue, ref Python.Runtime.PyModule scope, ref Rhino.RhinoDoc doc, ref Grasshopper.Kernel.GH_Document canvas, ref Python.Runtime.PyObject pyResult, ref System.Exception ex, CodeIDEPythonComponent component) {
            exitKind = 0;
        }
    }
}
