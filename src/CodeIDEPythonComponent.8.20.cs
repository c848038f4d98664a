/*
 * Holds single steps of several step-driven routines on the Python script component: releasing
 * three disposable fields, invoking a stored object with positional and keyword arguments,
 * decoding an embedded text resource, scanning script source line by line with a regex, choosing a
 * runtime by version, building a list of command names and walking the keys of an enumerator. Each
 * static step receives the routine's working variables by reference, so a value stored in one step
 * is what the following step reads. A step hands control on either by writing a step number into
 * next or by setting mode, often together with target. Branches are encoded arithmetically:
 * (condition ? 0 : 1) * k + base goes to base when the condition holds and to base + k when it
 * does not. Every value-returning step but getMachineNamesetBufferWidth returns its type's
 * default, so for those the return value is not a result.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

using GhostWriter.Properties;

using GH_IO.Serialization;

using Grasshopper.Kernel;

using Python.Runtime;

using GhostWriter.src.GetMaxByteCountgetArgumentType;

#endregion Using Directives


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Releases the second and third of the component's three disposable fields, leaving the
        /// first undisposed. A null field stops the chain with next set to 453 or 454. When both
        /// are released it sets mode to 0 and leaves next as the caller passed it. If a Dispose
        /// call throws, nothing after it runs, so the fields that follow stay set.
        /// </summary>
        private static void getUnmappedIdentitiesAccessControlActions(ref int next, ref int mode, ref int target, CodeIDEPythonComponent component)
        {
            // A null field means there is nothing to release here; control moves to step 453
            // instead of reaching the Dispose call below.
            if (component.StopListeningCalendarAlgorithmType is null)
            {
                next = 453;
                return;
            }
            component.StopListeningCalendarAlgorithmType.Dispose();
            // Cleared straight after disposal so that a later pass through either teardown step
            // finds null and takes the 453 exit instead of disposing the same object again.
            component.StopListeningCalendarAlgorithmType = null;
            if (component.getProduceLegacyHmacValuesEqualityComparer is null)
            {
                next = 454;
                return;
            }
            // The third field is disposed but only cleared below, together with the others.
            component.getProduceLegacyHmacValuesEqualityComparer.Dispose();
            // The remaining fields are cleared only after both disposals succeed, so a step that
            // returns early leaves them still set; the field of an object already disposed here is
            // cleared at once.
            component.PUBLICKEYFormatStubInfo = null;
            component.StopListeningCalendarAlgorithmType = null;
            component.getProduceLegacyHmacValuesEqualityComparer = null;
            // Only mode is set, with next left as passed in; the caller tells this exit apart from
            // the early ones by that.
            mode = 0;
        }

        /// <summary>
        /// Fetches the component's current script text into current and compares it with the stored
        /// text field. Identical text goes to step 396 and any difference goes to step 397.
        /// </summary>
        private static void CheckSubTreeReadPermissionparamdesc(ref int next, ref int mode, ref int target, ref string previous, ref bool changed, ref string current, CodeIDEPythonComponent component)
        {
            var code = component.RunningContinuationtdesc();
            current = code;
            // Ordinal comparison is exact and culture-free, so "a" against "A" counts as a
            // difference and takes 397. Equal strings give 0 * 1 + 396 = 396, and two nulls also
            // count as equal under String.Equals.
            next = (String.Equals(current, component.IsWriterLockHeldIgnoreSect, StringComparison.Ordinal) ? 0 : 1) * 1 + 396;
        }

        /// <summary>
        /// Runs UpdateCacheScriptObject, then calls Invoke on the component's stored object with
        /// the args tuple and kwargs dictionary prepared by earlier steps. The returned PyObject is
        /// kept in result for the steps that write outputs. Any exception from the call leaves this
        /// step before next is set.
        /// </summary>
        private static void OptionClipboard(ref int next, ref int mode, ref int target, Exception error, ref object sync, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref Object[] arguments, ref int inputIndex, ref int inputCount, ref Object instance, ref Type instanceType, ref Object value, ref MethodInfo getMethod, ref Object[] getArgs, ref MethodInfo castMethod, ref Object castTarget, ref Type castType, ref Object castValue, ref MethodInfo setMethod, ref Object[] setArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict kwargs, ref int position, ref bool hasOutputs, ref Python.Runtime.PyTuple args, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            component.UpdateCacheScriptObject();
            var invoked = component.SubcategoryMembershipFormIdna.Invoke(args, kwargs);
            result = invoked;
            // More than one output gives (1 - 1) * -1 * 10 + 252 = 252; zero or one output gives
            // (0 - 1) * -1 * 10 + 252 = 262. Only the output count matters here, not what result
            // holds.
            next = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
        }

        /// <summary>
        /// Leaves the process, regex and text state untouched and only signals mode 5 with target
        /// 678. The null string it returns carries nothing.
        /// </summary>
        private static String CodeAccessSecurityEngineIMPDEFAULT(ref int next, ref int mode, ref int target, Exception error, ref System.Diagnostics.Process process, ref object sync, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string line, ref string version, ref string major, ref string minor, ref IDisposable disposable)
        {
            mode = 5;
            target = 678;
            return default(String);
        }

        /// <summary>
        /// Copies the enumerator's current key into key, then branches on a static field: null goes
        /// to 323 and non-null to 324. The enumerator must already have been advanced by a MoveNext
        /// that returned true, because Current is undefined before that.
        /// </summary>
        private static bool RuntimeArgumentHandleSerializationFieldInfo(ref int next, ref int mode, ref int target, Exception error, ref string name, ref string prefix, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object builtins, ref object globals, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string text, ref System.IDisposable disposable, ref int count, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            var _py_item = keyEnumerator.Current;
            key = _py_item;
            next = (CodeIDEPythonComponent.opExplicitgetDaylightTransitionStart.getAsyncWaitHandleIRuntimeMethodInfo is null ? 0 : 1) * 1 + 323;
            return default(bool);
        }

        /// <summary>
        /// Branches on the settings field that OffsetHighWhite fills. Set gives 0 * 2 + 553 = 553,
        /// and null gives 1 * 2 + 553 = 555, so step 554 is skipped in both cases.
        /// </summary>
        private static void LdargaSInvalidOperationEnumEnded(ref int next, ref int mode, ref int target, ref CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee closure, ref Object sync, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            next = (component.AutoClassDynamicInvoke is not null ? 0 : 1) * 2 + 553;
        }

        /// <summary>
        /// Only sets mode to 0 and returns null. No candidate, path or enumerator variable is read
        /// or changed.
        /// </summary>
        private static String getResourceLocationToEven(ref int next, ref int mode, ref int target, Exception error, ref List<string> candidates, ref string home, ref string path, ref object sync, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathVariable, ref string[] pathEntries, ref int entryIndex, ref string entry, ref IEnumerator<string> nameEnumerator, ref string name, ref IEnumerator<string> extensionEnumerator, ref string extension, ref string fullPath)
        {
            mode = 0;
            return default(String);
        }

        /// <summary>
        /// Leaves every conversion variable as it is and signals mode 4 with target 296.
        /// </summary>
        private static void GetRunningObjectTableAddOpcode(ref int next, ref int mode, ref int target, Exception error, ref List<Python.Runtime.PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object item, ref object value, Python.Runtime.PyObject pyValue, IGH_DataAccess access, int index)
        {
            mode = 4;
            target = 296;
        }

        /// <summary>
        /// Decodes an embedded resource as UTF-8 and trims leading and trailing whitespace, so a
        /// trailing newline in the resource does not reach the caller. It is the one step here
        /// whose return value carries a result, and it pairs that value with mode 0.
        /// </summary>
        private static String getMachineNamesetBufferWidth(ref int next, ref int mode, ref int target)
        {
            var _DEF_AGENTS = System.Text.Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim();
            mode = 0;
            return _DEF_AGENTS;
        }

        /// <summary>
        /// Prepares a line-by-line scan of source. It creates an empty map from function name to a
        /// pair of strings, clears the in-function flag and sets the line index to 0, then
        /// continues at step 88. source must not be null, or Split throws.
        /// </summary>
        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> MVIDCloseNamespace(ref int next, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string code, ref string[] parts, ref object sync, ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object signature, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string source, ref Dictionary<string, (string, string)> functions, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string funcName, ref string funcArgs, ref string funcBody, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> globalFunctions, ref bool inFunction, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int indent, ref int bodyIndent, ref int start, ref int end, ref Object item, ref string parameterName, ref string parameterType, ref bool optional, ref string defaultValue, ref string description, ref List<string> names, ref Object entry, ref Object key, ref Object value, ref Object descriptor, ref List<string> types, ref Object typeItem, ref Object typeValue, ref System.Collections.IEnumerator typeEnumerator, ref Object current, ref int count, ref string typeName, ref bool isList, ref string text, CodeIDEPythonComponent component)
        {
            var __global_funcs = new Dictionary<string, (string, string)>();
            globalFunctions = __global_funcs;
            bool inFunc = false;
            inFunction = inFunc;
            // Splitting on "\n" alone keeps a trailing "\r" on every line of CRLF text. Source
            // with no newline, including empty source, gives a one-element array.
            var _py_lines = source.Split("\n");
            lines = _py_lines;
            int idx = 0;
            lineIndex = idx;
            next = 88;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Jumps straight to step 711 without touching the command list.
        /// CleanUpNativeDatagetKeyExchangeAlgorithm also sends names that are already listed to
        /// 711.
        /// </summary>
        private static List<string> getUIFamilyCodePageexceptionQ(ref int next, ref int mode, ref int target, Exception error, ref List<string> commands, ref bool onWindows, ref string executable, ref object sync, ref IEnumerator<string> nameEnumerator, ref string name, ref string fullName, ref string preferred)
        {
            next = 711;
            return default(List<string>);
        }

        /// <summary>
        /// Checks whether the non-generic key enumerator also implements IDisposable, which
        /// IEnumerator itself does not require, so the cast can yield null. A disposable enumerator
        /// goes to 351, where it can be released, and any other enumerator goes to 352.
        /// </summary>
        private static bool mpublicKeyBlobFieldInfo(ref int next, ref int mode, ref int target, Exception error, ref string name, ref string prefix, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object builtins, ref object globals, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string text, ref System.IDisposable disposable, ref int count, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            var disp = keyEnumerator as IDisposable;
            disposable = disp;
            next = (disposable is not null ? 0 : 1) * 1 + 351;
            return default(bool);
        }

        /// <summary>
        /// Parses the runtime's version text. Success goes to 764 with version filled in, and
        /// failure goes to 766 with version set to null, as Version.TryParse does on failure. For
        /// example "3.11.4" parses, while "3.11.4rc1" and a bare "3" fail because Version needs two
        /// to four purely numeric parts.
        /// </summary>
        private static bool CreateIdentityPermissionHostPolicyLevel(ref int next, ref int mode, ref int target, ref Object sync, ref Version version, ref Version minimum, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            next = (Version.TryParse(runtime.PythonVersion, out version) ? 0 : 1) * 2 + 764;
            return default(bool);
        }

        /// <summary>
        /// No lookup happens in this step. It signals mode 3 with target 508 and returns false as a
        /// placeholder.
        /// </summary>
        private static bool ConsistencyGuaranteeCustomErrorsMode(ref int next, ref int mode, ref int target, Exception error, ref string name, ref object sync, ref HashSet<string> names, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator entryEnumerator, ref IEnumerator<string> keyEnumerator, ref string key, ref string value, ref bool found, CodeIDEPythonComponent component)
        {
            mode = 3;
            target = 508;
            return default(bool);
        }

        /// <summary>
        /// Marks the scan as inside a function body, the flag that MVIDCloseNamespace clears when
        /// the scan starts, and continues at 87. Step 87 is also where getChannelPrioritysetAsBstr
        /// sends lines the regex does not match.
        /// </summary>
        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> ObjectHolderListEnumeratorInspectableArray(ref int next, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string code, ref string[] parts, ref object sync, ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object signature, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string source, ref Dictionary<string, (string, string)> functions, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string funcName, ref string funcArgs, ref string funcBody, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> globalFunctions, ref bool inFunction, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int indent, ref int bodyIndent, ref int start, ref int end, ref Object item, ref string parameterName, ref string parameterType, ref bool optional, ref string defaultValue, ref string description, ref List<string> names, ref Object entry, ref Object key, ref Object value, ref Object descriptor, ref List<string> types, ref Object typeItem, ref Object typeValue, ref System.Collections.IEnumerator typeEnumerator, ref Object current, ref int count, ref string typeName, ref bool isList, ref string text, CodeIDEPythonComponent component)
        {
            bool inFunc = true;
            inFunction = inFunc;
            next = 87;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        /// <summary>
        /// Changes none of the invocation state and signals mode 4 with target 268.
        /// </summary>
        private static void setCurrencyDecimalDigitsCreateTypeInfo(ref int next, ref int mode, ref int target, Exception error, ref object sync, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref Object[] arguments, ref int inputIndex, ref int inputCount, ref Object instance, ref Type instanceType, ref Object value, ref MethodInfo getMethod, ref Object[] getArgs, ref MethodInfo castMethod, ref Object castTarget, ref Type castType, ref Object castValue, ref MethodInfo setMethod, ref Object[] setArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict kwargs, ref int position, ref bool hasOutputs, ref Python.Runtime.PyTuple args, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            mode = 4;
            target = 268;
        }

        /// <summary>
        /// Stores the settings object on the component, so the check in
        /// LdargaSInvalidOperationEnumEnded later sees the field as set and takes 553. It then
        /// signals mode 5 with target 482.
        /// </summary>
        private static bool OffsetHighWhite(ref int next, ref int mode, ref int target, Exception error, ref object sync, ref byte[] data, ref CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse settings, ref System.Version version, ref int count, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref Python.Runtime.PyObject scope, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.AutoClassDynamicInvoke = settings;
            mode = 5;
            target = 482;
            return default(bool);
        }

        /// <summary>
        /// Guards against blank script text. Null, empty or whitespace-only code gives 1 * 1 + 11 =
        /// 12, and any other text goes to 11. For example code of only spaces and a newline counts
        /// as blank and takes step 12.
        /// </summary>
        private static void IAppDomainSetupCodePage(ref int next, ref int mode, ref int target, string code, Dictionary<string, object> inputs, string name)
        {
            next = (String.IsNullOrWhiteSpace(code) ? 1 : 0) * 1 + 11;
        }

        /// <summary>
        /// Starts a fresh, empty command list and records whether the process runs on Windows. It
        /// then branches on preferred: null or blank gives 0 * 1 + 686 = 686, and any other text
        /// goes to 687.
        /// </summary>
        private static List<string> ArgsIsArraySearchForChildByTag(ref int next, ref int mode, ref int target, Exception error, ref List<string> commands, ref bool onWindows, ref string executable, ref object sync, ref IEnumerator<string> nameEnumerator, ref string name, ref string fullName, ref string preferred)
        {
            var cmds = new List<string>();
            commands = cmds;
            // The platform is checked once and kept in onWindows, so the later steps read the
            // stored flag.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            onWindows = isWindows;
            next = (String.IsNullOrWhiteSpace(preferred) ? 0 : 1) * 1 + 686;
            return default(List<string>);
        }

        /// <summary>
        /// Jumps to step 315 without reading or changing any key or value state.
        /// </summary>
        private static bool UnrestrictedConcat(ref int next, ref int mode, ref int target, Exception error, ref string name, ref string prefix, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object builtins, ref object globals, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string text, ref System.IDisposable disposable, ref int count, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            next = 315;
            return default(bool);
        }

        /// <summary>
        /// Branches on whether the caught exception wraps another one. No inner exception gives 0 *
        /// -2 + 219 = 219, and an inner exception gives 1 * -2 + 219 = 217. exception must be
        /// non-null here, or reading InnerException throws.
        /// </summary>
        private static void StatComplete(ref int next, ref int mode, ref int target, Exception error, ref System.Threading.Tasks.Task task, ref object sync, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception failure, ref Exception exception, ref string message, CodeIDEPythonComponent component)
        {
            next = (exception.InnerException is null ? 0 : 1) * -2 + 219;
        }

        /// <summary>
        /// Sets task to an already completed task, so any await on it continues at once without
        /// scheduling work. It then signals mode 3 with target 532 and returns null; the task
        /// reaches the caller through the ref variable.
        /// </summary>
        private static System.Threading.Tasks.Task getSchedulerInternalEncodingDataItem(ref int next, ref int mode, ref int target, Exception error, ref object sync, ref bool started, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            task = System.Threading.Tasks.Task.CompletedTask;
            mode = 3;
            target = 532;
            return default(Task);
        }

        /// <summary>
        /// Disposes pyArgs, which releases its Python reference, and then signals mode 3. pyArgs
        /// must be non-null here, and it must not be used after this step.
        /// </summary>
        private static bool TypesWhenNeededsetGuid(ref int next, ref int mode, ref int target, Exception error, ref Py.GILState gil, ref Python.Runtime.PyObject drawFunction, ref Python.Runtime.PyObject pyArgs, ref bool handled, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs args)
        {
            pyArgs.Dispose();
            mode = 3;
            return default(bool);
        }

        /// <summary>
        /// Jumps to step 264 and leaves every variable as it is.
        /// </summary>
        private static void PrivateBinPathLongRunning(ref int next, ref int mode, ref int target, Exception error, ref Object sync, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref Object[] arguments, ref int inputIndex, ref int inputCount, ref Object instance, ref Type instanceType, ref Object value, ref MethodInfo getMethod, ref Object[] getArgs, ref MethodInfo castMethod, ref Object castTarget, ref Type castType, ref Object castValue, ref MethodInfo setMethod, ref Object[] setArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict kwargs, ref int position, ref bool hasOutputs, ref Python.Runtime.PyTuple args, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            next = 264;
        }

        /// <summary>
        /// Chooses a runtime. Each entry is paired with a Version by a static selector, and the
        /// pairs are filtered by the predicate held on closure. They are then sorted ascending by a
        /// Version key and mapped back to runtimes, and the first runtime is taken. OrderBy is
        /// stable, so among equal keys the entry listed first wins. When no entry passes the
        /// filter, FirstOrDefault gives null.
        /// </summary>
        private static CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee FromSerializedStringArgumentAddingDuplicate(ref int next, ref int mode, ref int target, ref CodeIDEPythonComponent.ConvertFromUtfAssemblyAttributesGoHereS closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref Object sync, ref CodeIDEPythonComponent.PyRuntimeInfo preferred, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref String text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, CodeIDEPythonComponent.IsConstructedGenericTypeEndGetResponse settings, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.PyRuntimeInfo resolvedRuntime = runtimes.Select((Func<CodeIDEPythonComponent.PyRuntimeInfo, PositiveInfinityDigestAuthenticationSid<CodeIDEPythonComponent.PyRuntimeInfo, Version>>)CodeIDEPythonComponent.HijriAdjustmentIEnumConnections.MethodNamegetSignatureAlgorithm.CheckSubTreeReadPermissionSecurityInfos).Where<PositiveInfinityDigestAuthenticationSid<CodeIDEPythonComponent.PyRuntimeInfo, Version>>(closure.HandleRefCMSFILEHASHALGORITHMSHA).OrderBy<PositiveInfinityDigestAuthenticationSid<CodeIDEPythonComponent.PyRuntimeInfo, Version>, Version>((Func<PositiveInfinityDigestAuthenticationSid<CodeIDEPythonComponent.PyRuntimeInfo, Version>, Version>)CodeIDEPythonComponent.HijriAdjustmentIEnumConnections.MethodNamegetSignatureAlgorithm.InDirectoryNotFoundException).Select<PositiveInfinityDigestAuthenticationSid<CodeIDEPythonComponent.PyRuntimeInfo, Version>, CodeIDEPythonComponent.PyRuntimeInfo>((Func<PositiveInfinityDigestAuthenticationSid<CodeIDEPythonComponent.PyRuntimeInfo, Version>, CodeIDEPythonComponent.PyRuntimeInfo>)CodeIDEPythonComponent.HijriAdjustmentIEnumConnections.MethodNamegetSignatureAlgorithm.GetLongLengthIIDIEnumSTOREASSEMBLYFILE).FirstOrDefault<CodeIDEPythonComponent.PyRuntimeInfo>();
            selected = resolvedRuntime;
            // A selected runtime gives 0 * 1 + 577 = 577, and null gives 578.
            next = (selected is not null ? 0 : 1) * 1 + 577;
            return default(CodeIDEPythonComponent.getInheritanceFlagsConsistencyGuarantee);
        }

        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> SignalMaxTraceSetInfoClass(ref int next, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string code, ref string[] parts, ref object sync, ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object signature, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string source, ref Dictionary<string, (string, string)> functions, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string funcName, ref string funcArgs, ref string funcBody, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> globalFunctions, ref bool inFunction, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int indent, ref int bodyIndent, ref int start, ref int end, ref Object item, ref string parameterName, ref string parameterType, ref bool optional, ref string defaultValue, ref string description, ref List<string> names, ref Object entry, ref Object key, ref Object value, ref Object descriptor, ref List<string> types, ref Object typeItem, ref Object typeValue, ref System.Collections.IEnumerator typeEnumerator, ref Object current, ref int count, ref string typeName, ref bool isList, ref string text, CodeIDEPythonComponent component)
        {
            // Branches on a static field: null gives 67 and non-null gives 68.
            next = (CodeIDEPythonComponent.LocalDataStoreOff.DoCallBackRSACspObject is null ? 0 : 1) * 1 + 67;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        private static void COREDIRECTORYNOTFOUNDAllocationExceeded(ref int next, ref int mode, ref int target, Exception error, ref Object sync, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputs, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputs, ref Object[] arguments, ref int inputIndex, ref int inputCount, ref Object instance, ref Type instanceType, ref Object value, ref MethodInfo getMethod, ref Object[] getArgs, ref MethodInfo castMethod, ref Object castTarget, ref Type castType, ref Object castValue, ref MethodInfo setMethod, ref Object[] setArgs, ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict kwargs, ref int position, ref bool hasOutputs, ref Python.Runtime.PyTuple args, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref Python.Runtime.PyObject outputValue, ref Python.Runtime.PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Passes the data access, the current output index and its value to MustFlushSEPTime,
            // then signals mode 4 with target 259. outputIndex and outputValue must already be set
            // by the steps that unpack result.
            component.MustFlushSEPTime(access, outputIndex, outputValue);
            mode = 4;
            target = 259;
        }

        private static String MajorRevisionNow(ref int next, ref int mode, ref int target, Exception error, ref List<string> candidates, ref string home, ref string path, ref object sync, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathVariable, ref string[] pathEntries, ref int entryIndex, ref string entry, ref IEnumerator<string> nameEnumerator, ref string name, ref IEnumerator<string> extensionEnumerator, ref string extension, ref string fullPath)
        {
            // Advancing to another extension gives 1 * -4 + 641 = 637, a lower step number, so the
            // loop body is run again. When the extensions run out, the result is 641. Each call
            // moves the enumerator one item forward, so this step must run exactly once per pass.
            next = (extensionEnumerator.MoveNext() ? 1 : 0) * -4 + 641;
            return default(String);
        }

        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> TRACEGUIDINFORegistryValueKind(ref int next, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string code, ref string[] parts, ref object sync, ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object signature, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string source, ref Dictionary<string, (string, string)> functions, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string funcName, ref string funcArgs, ref string funcBody, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> globalFunctions, ref bool inFunction, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int indent, ref int bodyIndent, ref int start, ref int end, ref Object item, ref string parameterName, ref string parameterType, ref bool optional, ref string defaultValue, ref string description, ref List<string> names, ref Object entry, ref Object key, ref Object value, ref Object descriptor, ref List<string> types, ref Object typeItem, ref Object typeValue, ref System.Collections.IEnumerator typeEnumerator, ref Object current, ref int count, ref string typeName, ref bool isList, ref string text, CodeIDEPythonComponent component)
        {
            // Calls Dispose directly, so disposable must be non-null when this step runs. It then
            // signals mode 4.
            disposable.Dispose();
            mode = 4;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        private static List<string> CleanUpNativeDatagetKeyExchangeAlgorithm(ref int next, ref int mode, ref int target, Exception error, ref List<string> commands, ref bool onWindows, ref string executable, ref object sync, ref IEnumerator<string> nameEnumerator, ref string name, ref string fullName, ref string preferred)
        {
            // Avoids duplicate names. A name already in the list gives 711 and a new name gives
            // 710. List.Contains compares with ordinary string equality, so "Python" and "python"
            // are both kept as different names.
            next = (commands.Contains(name) ? 1 : 0) * 1 + 710;
            return default(List<string>);
        }

        private static List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> getChannelPrioritysetAsBstr(ref int next, ref int mode, ref int target, Exception error, ref List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> parameters, ref string code, ref string[] parts, ref object sync, ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object signature, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref object annotation, ref string source, ref Dictionary<string, (string, string)> functions, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string funcName, ref string funcArgs, ref string funcBody, ref System.IDisposable disposable, ref Dictionary<string, (string, string)> globalFunctions, ref bool inFunction, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int indent, ref int bodyIndent, ref int start, ref int end, ref Object item, ref string parameterName, ref string parameterType, ref bool optional, ref string defaultValue, ref string description, ref List<string> names, ref Object entry, ref Object key, ref Object value, ref Object descriptor, ref List<string> types, ref Object typeItem, ref Object typeValue, ref System.Collections.IEnumerator typeEnumerator, ref Object current, ref int count, ref string typeName, ref bool isList, ref string text, CodeIDEPythonComponent component)
        {
            // Applies the regex to the current line and keeps the Match in match. A match gives
            // 86, and no match gives 87. line must be non-null, or Regex.Match throws.
            var mx = regex.Match(line);
            match = mx;
            next = (match.Success ? 0 : 1) * 1 + 86;
            return default(List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
        }

        private static void PARAMFLAGFINLocalSystemSid(ref int next, ref int mode, ref int target, ref Object sync, CodeIDEPythonComponent component)
        {
            // Compares the component's string field with a string built from the char array that
            // is also stored into sync. A different value gives 35 and an equal one gives 36.
            // String != compares by value, not by reference.
            String current = component.TimerQueueGetStartComSlot;
            var tmp = new char[] { };
            object result = tmp;
            sync = result;
            next = (current != new String(tmp) ? 0 : 1) * 1 + 35;
        }

        /// <summary>
        /// Releases all three fields in order, first, second, then third, and sets mode 0 when
        /// every Dispose succeeds. An exception from any Dispose leaves every field after it
        /// undisposed and still set.
        /// </summary>
        private static void GetHeadersCPlusPlus(ref int next, ref int mode, ref int target, CodeIDEPythonComponent component)
        {
            // The same teardown as the earlier helper, but starting one field earlier: each null
            // field stops the chain at 452, 453 or 454, leaving the fields still set except the
            // second, which is cleared once its object is disposed.
            if (component.PUBLICKEYFormatStubInfo is null)
            {
                next = 452;
                return;
            }
            component.PUBLICKEYFormatStubInfo.Dispose();
            if (component.StopListeningCalendarAlgorithmType is null)
            {
                next = 453;
                return;
            }
            component.StopListeningCalendarAlgorithmType.Dispose();
            component.StopListeningCalendarAlgorithmType = null;
            if (component.getProduceLegacyHmacValuesEqualityComparer is null)
            {
                next = 454;
                return;
            }
            component.getProduceLegacyHmacValuesEqualityComparer.Dispose();
            // The remaining fields are cleared only after all three disposals succeed.
            component.PUBLICKEYFormatStubInfo = null;
            component.StopListeningCalendarAlgorithmType = null;
            component.getProduceLegacyHmacValuesEqualityComparer = null;
            // As in the shorter teardown, success is reported through mode alone, and next keeps
            // whatever value the caller passed in.
            mode = 0;
        }
    }
}
