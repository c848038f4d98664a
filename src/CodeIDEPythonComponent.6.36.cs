/*
 * Each static method here is one step of a state machine that drives a Grasshopper component
 * running Python code. The steps find a Python runtime, read process output files, prepare lists
 * and call sites, and marshal values to and from Python.NET. Every step takes the machine's shared
 * locals by reference, changes a few of them, and writes the next step number into state, or into
 * value, next or resultCode. Branches compute that number as (condition ? 1 : 0) * stride + base,
 * and the caller reads it back to choose the next step. Step order matters: the GIL acquired in
 * one step is released in another, and lists and enumerators created early are read by later
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using GhostWriter.src;

using Grasshopper.Kernel;

using Microsoft.CSharp.RuntimeBinder;

using Python.Runtime;

using Rhino;

using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using scriptParameters = GhostWriter.src.getInstancesgetUnicodeEncoded;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests pending_result against null through C# dynamic binding rather than a static
        /// comparison, then stores the branch in state. The returned list is always null; only the
        /// ref arguments carry results back.
        /// </summary>
        private static List<scriptParameters.GuestMemberAccessMask> InternalObjectPositionEsetAsR(ref int state, ref int value, ref int index, Exception exception_object, ref List<scriptParameters.GuestMemberAccessMask> output_data, ref String? text, ref String[] assemblies_to_unload, ref Object? item, ref String source, ref Py.GILState gil, ref Object? module, ref Object? result, ref Object? pyValue, ref System.Collections.IEnumerator enumerator, ref Object? key, ref Object? entry, ref String str_current_directory, ref Dictionary<String, (String, String)> symbol_dict, ref System.Text.RegularExpressions.Regex? filter_regex, ref System.Collections.IEnumerator symbol_enumerator, ref String? symbol_token, ref String symbol_name, ref String symbol_value, ref IDisposable? enum_disposable, ref Dictionary<String, (String, String)> reverse_symbol_dict, ref Boolean nested_comment, ref String[] str, ref int part_index, ref String part_text, ref System.Text.RegularExpressions.Match? match, ref int start, ref int end, ref int length, ref int offset, ref Object? match_value, ref String? target, ref String replacement, ref Boolean replaced, ref String? part, ref String line, ref List<String> lines, ref Object? line_entry, ref Object? line_value, ref Object? line_item, ref Object? symbols_to_replace, ref List<String> symbol_tokens, ref Object? token_entry, ref Object? pending_result, ref System.Collections.IEnumerator token_enumerator, ref Object? token, ref int line_index, ref String token_text, ref Boolean counted, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The IsTrue call site is rebuilt on every call and overwrites the shared static
            // field, unlike the Equal site below, which is created only once.
            LIBFLAGSGetStringAndRelease.getMessageNeutralResourcesLanguageAttribute = CallSite<Func<CallSite, Object, Boolean>>.Create(Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            var isTrue = LIBFLAGSGetStringAndRelease.getMessageNeutralResourcesLanguageAttribute.Target;
            var isTrueSite = LIBFLAGSGetStringAndRelease.getMessageNeutralResourcesLanguageAttribute;
            // The Equal site is created lazily and then reused by later calls, because the field
            // is only assigned while it is still null.
            if (LIBFLAGSGetStringAndRelease.getBaseStreamDecoderExceptionFallbackBuffer == null)
                LIBFLAGSGetStringAndRelease.getBaseStreamDecoderExceptionFallbackBuffer = CallSite<Func<CallSite, Object, Object, Object>>.Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null) }));
            // Equal produces a dynamic object, and IsTrue turns it into a Boolean. A null
            // pending_result gives 1 * 18 + 150 = 168, and any other value gives 0 * 18 + 150 =
            // 150.
            state = (isTrue(isTrueSite, LIBFLAGSGetStringAndRelease.getBaseStreamDecoderExceptionFallbackBuffer.Target(LIBFLAGSGetStringAndRelease.getBaseStreamDecoderExceptionFallbackBuffer, pending_result, null)) ? 1 : 0) * 18 + 150;
            return default;
        }

        /// <summary>
        /// Hands text back through the ref result parameter. The string return value is always
        /// null, so callers must read result rather than the return value.
        /// </summary>
        private static String MethodReturnMessageWrapperStartsWith(ref int state, ref int resultCode, ref int value, Exception exception_object, ref uint flags, ref uint size, ref IntPtr handle, ref String text, ref String line, ref Object? lockObject, ref String result)
        {
            // Copies text into result unchanged. result may be null if text is null.
            var current = text;
            result = current;
            // resultCode 1 together with value 365 sends the caller to the step that follows.
            resultCode = 1;
            value = 365;
            return default;
        }

        /// <summary>
        /// Branches on whether the cached runtime info reports an embedded Python: embedded gives 0
        /// * 1 + 347 = 347, and non-embedded gives 348.
        /// </summary>
        private static void UtcgetPreviousValue(ref int state, ref int resultCode, ref int value, ref Object? lockObject, ref String text, ref ReasonSafeBuffer buffer, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent? sender)
            => state = (pyRuntimeInfo.IsEmbedded ? 0 : 1) * 1 + 347;

        /// <summary>
        /// Acts as the loop test for walking lines by line_index.
        /// </summary>
        private static List<scriptParameters.GuestMemberAccessMask> WindowsPrincipalSetCustomAttribute(ref int state, ref int value, ref int index, Exception exception_object, ref List<scriptParameters.GuestMemberAccessMask> output_data, ref String? text, ref String[] assemblies_to_unload, ref Object? item, ref String source, ref Py.GILState gil, ref Object? module, ref Object? result, ref Object? pyValue, ref System.Collections.IEnumerator enumerator, ref Object? key, ref Object? entry, ref String str_current_directory, ref Dictionary<String, (String, String)> symbol_dict, ref System.Text.RegularExpressions.Regex? filter_regex, ref System.Collections.IEnumerator symbol_enumerator, ref String? symbol_token, ref String symbol_name, ref String symbol_value, ref IDisposable? enum_disposable, ref Dictionary<String, (String, String)> reverse_symbol_dict, ref Boolean nested_comment, ref String[] str, ref int part_index, ref String part_text, ref System.Text.RegularExpressions.Match? match, ref int start, ref int end, ref int length, ref int offset, ref Object? match_value, ref String? target, ref String replacement, ref Boolean replaced, ref String? part, ref String line, ref List<String> lines, ref Object? line_entry, ref Object? line_value, ref Object? line_item, ref Object? symbols_to_replace, ref List<String> symbol_tokens, ref Object? token_entry, ref Object? pending_result, ref System.Collections.IEnumerator token_enumerator, ref Object? token, ref int line_index, ref String token_text, ref Boolean counted, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The stride is negative, so the in-range case gets the lower number. With 3 lines and
            // line_index 2, state = 1 * -5 + 179 = 174, the loop body. Once line_index reaches 3,
            // state = 179, which leaves the loop.
            state = (line_index < lines.Count ? 1 : 0) * -5 + 179;
            return default;
        }

        /// <summary>
        /// Prepares the end of a foreach over a non-generic IEnumerator by finding out whether that
        /// enumerator needs disposing.
        /// </summary>
        private static Boolean getConcurrentSchedulerDemanded(ref int state, ref int value, ref int index, Exception exception_object, ref String text, ref String str_symbol, ref HashSet<String> existing, ref Py.GILState gil, ref Object? module, ref Object? result, ref Object? item, ref Object? entry, ref System.Collections.IEnumerator moduleEnumerator, ref Object? current, ref System.Collections.IEnumerator enumerator, ref Object? element, ref String name, ref IDisposable? disposable, ref int counter, ref String label, ref Boolean added, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A non-generic IEnumerator need not implement IDisposable, so an as-cast is used. A
            // null enumerator also gives null here.
            disposable = enumerator as IDisposable;
            // A disposable enumerator leads to 583, which can call Dispose. Any other leads to
            // 584, which skips it.
            state = (disposable != null ? 0 : 1) * 1 + 583;
            return default;
        }

        /// <summary>
        /// Checks whether the file that holds a child process's standard output exists before
        /// anything tries to read it.
        /// </summary>
        private static PyRuntimeInfo IServerFormatterSinkProviderPermissionSetAttribute(ref int state, ref int value, ref int next, Exception exception_object, ref Object? lockObject, ref Process process, ref String pythonPath, ref String versionText, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtimeInfo, ref String[] lines, ref PyRuntimeInfo foundRuntime, ref String stdoutFile, ref String stdoutText, ref String errorText, ref Exception error, ref String errorMessage, String searchPath, Boolean onlyLatest)
        {
            // Clears stdoutText first, so a missing file leaves it null rather than holding text
            // from an earlier pass.
            stdoutText = null;
            if (File.Exists(stdoutFile))
                state = 0;
            else
                state = 1;
            // An existing file gives 0 * 1 + 515 = 515, and a missing one gives 516.
            state = state * 1 + 515;
            return default;
        }

        /// <summary>
        /// Checks whether the component's stored stdin text is empty.
        /// </summary>
        private static String RegistryViewPermissionState(ref int state, ref int value, ref int next, ref Object? buffer, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // The null-forgiving operator only silences the compiler. A null component here still
            // throws.
            var stdin = codeIDEPythonComponent!.setInitializationFlagsSmuggledMethodCallMessage;
            // A zero-length char array: new String over it yields the empty string used in the
            // comparison below.
            var empty = new char[]
            {};
            // The array is also boxed into buffer so later steps can use it through the same
            // shared slot.
            Object boxed = empty;
            buffer = boxed;
            // The string inequality operator compares values. Non-empty text, and also null,
            // differs from the empty string and gives 12. Empty text gives 13.
            state = (stdin != new String(empty) ? 0 : 1) * 1 + 12;
            return default;
        }

        /// <summary>
        /// Starts the line-collection phase with a fresh list, then branches on whether a shared
        /// dynamic call site still has to be built.
        /// </summary>
        private static List<scriptParameters.GuestMemberAccessMask> ConvertersetInvocationList(ref int state, ref int value, ref int index, Exception exception_object, ref List<scriptParameters.GuestMemberAccessMask> output_data, ref String? text, ref String[] assemblies_to_unload, ref Object? item, ref String source, ref Py.GILState gil, ref Object? module, ref Object? result, ref Object? pyValue, ref System.Collections.IEnumerator enumerator, ref Object? key, ref Object? entry, ref String str_current_directory, ref Dictionary<String, (String, String)> symbol_dict, ref System.Text.RegularExpressions.Regex? filter_regex, ref System.Collections.IEnumerator symbol_enumerator, ref String? symbol_token, ref String symbol_name, ref String symbol_value, ref IDisposable? enum_disposable, ref Dictionary<String, (String, String)> reverse_symbol_dict, ref Boolean nested_comment, ref String[] str, ref int part_index, ref String part_text, ref System.Text.RegularExpressions.Match? match, ref int start, ref int end, ref int length, ref int offset, ref Object? match_value, ref String? target, ref String replacement, ref Boolean replaced, ref String? part, ref String line, ref List<String> lines, ref Object? line_entry, ref Object? line_value, ref Object? line_item, ref Object? symbols_to_replace, ref List<String> symbol_tokens, ref Object? token_entry, ref Object? pending_result, ref System.Collections.IEnumerator token_enumerator, ref Object? token, ref int line_index, ref String token_text, ref Boolean counted, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            var list = new List<String>();
            // Assigns a new list even if lines already held one, so lines from an earlier run
            // never carry over.
            lines = list;
            // A null field sends control to 93, which can create the call site first. An existing
            // field gives 94, which reuses it.
            state = LIBFLAGSGetStringAndRelease.JaggedOffsetFrameworkDisplayName == null ? 0 : 1;
            state = state * 1 + 93;
            return default;
        }

        /// <summary>
        /// Sets no state. value 5 and next 474 together tell the caller where to go, and the
        /// returned list is always null.
        /// </summary>
        private static List<String> DXNNNgetAllowUnassigned(ref int state, ref int value, ref int next, Exception exception_object, ref List<String> results, ref Object? lockObject, ref IEnumerator<String> enumerator, ref String sp_file, ref String entry, String paths)
        {
            value = 5;
            next = 474;
            return default;
        }

        /// <summary>
        /// Checks that the Python DLL recorded in runtimeInfo is really on disk before the version
        /// checks continue.
        /// </summary>
        private static bool IsAbstractBaseStream(ref int state, ref int value, ref int next, ref Object? lockObject, ref Version minVersion, ref Version foundVersion, ref String versionText, PyRuntimeInfo runtimeInfo)
        {
            // Unlike most branches here, the true case takes the higher number: a present DLL
            // gives 540, and a missing one gives 539.
            state = (File.Exists(runtimeInfo.PythonDllPath) ? 1 : 0) * 1 + 539;
            return default;
        }

        /// <summary>
        /// A pure jump to step 435 that touches none of the shared locals.
        /// </summary>
        private static String ComposeWithIEnumSTOREASSEMBLYFILE(ref int state, ref int value, ref int next, Exception exception_object, ref Process process, ref Object? lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref String output, ref String line, ref String name, ref String version, ref String path, ref String result, ref IDisposable? disposable)
        {
            state = 435;
            return default;
        }

        /// <summary>
        /// Calls the component to learn whether its script failed, and gets the accompanying name
        /// through the out parameter.
        /// </summary>
        private static void ServerChannelSinkStackChineseLunisolarCalendar(ref int state, ref int value, ref int next, ref String name, ref Boolean scriptFailed, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // name is always written by the out parameter, whatever the returned flag is.
            scriptFailed = codeIDEPythonComponent.getDefaultStringPid(out name);
            if (scriptFailed)
                state = 0;
            else
                state = 1;
            // The stride is 2, so failure gives 0 * 2 + 639 = 639 and success gives 641, leaving
            // 640 between them.
            state = state * 2 + 639;
        }

        /// <summary>
        /// Only clears argCode. The state, value and localize arguments stay unchanged.
        /// </summary>
        private static void ASSEMBLYFLAGSEnumEvents(ref int state, ref int argCode, ref int value, ref Object? localize, CodeIDEPythonComponent pythonComponent)
            => argCode = 0;
        /// <summary>
        /// Handles an exception raised while the Python runtime was being probed: records it and
        /// returns no runtime.
        /// </summary>
        private static PyRuntimeInfo TypeLimitingDeserializationBinderGetSerialNumber(ref int state, ref int value, ref int next, Exception exception_object, ref Object? lockObject, ref Process process, ref String pythonPath, ref String versionText, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtimeInfo, ref String[] lines, ref PyRuntimeInfo foundRuntime, ref String stdoutFile, ref String stdoutText, ref String errorText, ref Exception error, ref String errorMessage, String searchPath, Boolean onlyLatest)
        {
            // Relies on exception_object not being null, because reading Message below would throw
            // again.
            var ex = exception_object;
            error = ex;
            errorMessage = error.Message;
            // Setting runtimeInfo to null marks the probe as failed. value 4 and next 525 then
            // pick the handler's exit path.
            runtimeInfo = null;
            value = 4;
            next = 525;
            return default;
        }

        /// <summary>
        /// Resets the counter that later steps increment, then branches on a static configuration
        /// field.
        /// </summary>
        private static Boolean IIDIEnumSTOREDEPLOYMENTMETADATAAlreadyInProgress(ref int state, ref int value, ref int index, Exception exception_object, ref String text, ref String scriptResult, ref HashSet<String> existing, ref Py.GILState gil, ref Object? module, ref Object? result, ref Object? item, ref Object? symbolicStatusTask, ref System.Collections.IEnumerator symbolAndValueIterator, ref Object? current, ref System.Collections.IEnumerator enumerator, ref Object? element, ref String name, ref IDisposable? disposable, ref int counter, ref String label, ref Boolean added, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            var initial = 0;
            // counter must start at 0 for each pass, or counts from an earlier pass would add up.
            counter = initial;
            // A null field gives 589, and any non-null value gives 590.
            state = CodeIDEPythonComponent.HSVersionAdded.CurrentConfigPublisher == null ? 0 : 1;
            state = state * 1 + 589;
            return default;
        }

        /// <summary>
        /// Starts the token-collection phase with a fresh list, in the same way as the line list,
        /// and branches on whether its call site exists.
        /// </summary>
        private static List<scriptParameters.GuestMemberAccessMask> FRequestEditIsCopyConstructed(ref int state, ref int value, ref int index, Exception exception_object, ref List<scriptParameters.GuestMemberAccessMask> output_data, ref String? text, ref String[] assemblies_to_unload, ref Object? item, ref String source, ref Py.GILState gil, ref Object? module, ref Object? result, ref Object? pyValue, ref System.Collections.IEnumerator enumerator, ref Object? key, ref Object? entry, ref String str_current_directory, ref Dictionary<String, (String, String)> symbol_dict, ref System.Text.RegularExpressions.Regex? filter_regex, ref System.Collections.IEnumerator symbol_enumerator, ref String? symbol_token, ref String symbol_name, ref String symbol_value, ref IDisposable? enum_disposable, ref Dictionary<String, (String, String)> reverse_symbol_dict, ref Boolean nested_comment, ref String[] str, ref int part_index, ref String part_text, ref System.Text.RegularExpressions.Match? match, ref int start, ref int end, ref int length, ref int offset, ref Object? match_value, ref String? target, ref String replacement, ref Boolean replaced, ref String? part, ref String line, ref List<String> lines, ref Object? line_entry, ref Object? line_value, ref Object? line_item, ref Object? symbols_to_replace, ref List<String> symbol_tokens, ref Object? token_entry, ref Object? pending_result, ref System.Collections.IEnumerator token_enumerator, ref Object? token, ref int line_index, ref String token_text, ref Boolean counted, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            var list = new List<String>();
            // Replacing symbol_tokens makes sure tokens from an earlier pass are not counted
            // again.
            symbol_tokens = list;
            // A missing call site gives 139 and an existing one gives 140.
            state = LIBFLAGSGetStringAndRelease.InternalSinkOutOfMemoryException == null ? 0 : 1;
            state = state * 1 + 139;
            return default;
        }

        /// <summary>
        /// Guards the file-search loop: a non-null fileEnumerator gives 409, which goes on with
        /// iteration, and null gives 410.
        /// </summary>
        private static String UnmanagedEncodingTable(ref int state, ref int value, ref int next, Exception exception_object, ref List<String> messages, ref String? str_code, ref String text, ref Object? lockObject, ref String item, ref List<String>.Enumerator enumerator, ref String entry, ref String[] parts, ref int index, ref String directory, ref IEnumerator<String> enum2, ref String candidate, ref IEnumerator<String> fileEnumerator, ref String launcher, ref String message)
        {
            state = fileEnumerator != null ? 0 : 1;
            state = state * 1 + 409;
            return default;
        }

        /// <summary>
        /// Lists the subdirectories of directory and orders them by a key in descending order.
        /// </summary>
        private static String ComparisonComparerHidden(ref int state, ref int value, ref int next, Exception exception_object, ref List<String> messages, ref String str_code, ref String text, ref Object? lockObject, ref String item, ref List<String>.Enumerator enumerator, ref String entry, ref String[] parts, ref int index, ref String directory, ref IEnumerator<String> enum2, ref String candidate, ref IEnumerator<String> fileEnumerator, ref String launcher, ref String message)
        {
            // The key selector delegate is created once and cached in a static field.
            // GetDirectories throws if directory is missing. OrderByDescending sorts when the
            // enumerator is first advanced, not here.
            var sorted = Directory.GetDirectories(directory).OrderByDescending(getIconFileEventMapSection.UtcSortPatternGetSourceRange ?? (getIconFileEventMapSection.UtcSortPatternGetSourceRange = new Func<String, String>(getIconFileEventMapSection.SetMessageCtrlgetSecond.GetRuntimePropertiesTKINDMODULE))).GetEnumerator();
            enum2 = sorted;
            // Always moves on to 399, which walks enum2.
            state = 399;
            return default;
        }

        /// <summary>
        /// Appends one input value to the argument list passed to Python, or Python None when the
        /// input has no value.
        /// </summary>
        private static void MetadataSectionHashAlgorithmIsInterface(ref int state, ref int value, ref int next, Exception exception_object, ref Object? lockObject, ref List<scriptParameters.GuestMemberAccessMask> inputParams, ref List<scriptParameters.GuestMemberAccessMask> outputParams, ref Object?[] values, ref int count, ref int offset, ref Object? target, ref Type? targetType, ref Object? instance, ref MethodInfo? method, ref Object?[] args, ref MethodInfo? getter, ref Object? getterTarget, ref Type? ownerType, ref Object? owner, ref MethodInfo? setter, ref Object?[] setterArgs, ref Py.GILState gil, ref List<PyObject> cxList, ref PyDict locals, ref int index, ref bool hasValue, ref PyTuple? resultTuple, ref PyObject? result, ref PyTuple? outputTuple, ref int outputCount, ref int outputIndex, ref PyObject? item, ref PythonException pythonError, ref Exception? error, CodeIDEPythonComponent codeIDEPythonComponent, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // values[index] is read only when hasValue is true, so index must be in range only in
            // that case. Creating Python objects, including None, needs the GIL held.
            cxList.Add(hasValue ? values[index].ToPython() : PyObject.None);
            // Always goes to 258 to advance to the next input.
            state = 258;
        }

        /// <summary>
        /// Reads the whole output file written by a child process and returns it as the step's
        /// result.
        /// </summary>
        private static String getMemberStoreDeploymentMetadataEnumeration(ref int state, ref int value, ref int next, ref Object? lockObject, ref String? output, ref Process process, ref Process process2, ref Task<String> task1, ref Task<String> task2, ref String arguments, ref String outputFile, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // ReadAllText throws if the file is missing, so this step relies on the file having
            // been written already.
            var content = File.ReadAllText(outputFile);
            // value 0 tells the caller that a real result is being returned.
            value = 0;
            return content;
        }

        /// <summary>
        /// Resets the input counter before the loop that fills cxList, then goes to 259.
        /// </summary>
        private static void IsAlwaysNormalizedAddAuditRule(ref int state, ref int value, ref int next, Exception exception_object, ref Object? lockObject, ref List<scriptParameters.GuestMemberAccessMask> inputParams, ref List<scriptParameters.GuestMemberAccessMask> outputParams, ref Object?[] values, ref int count, ref int offset, ref Object? target, ref Type? targetType, ref Object? instance, ref MethodInfo? method, ref Object?[] args, ref MethodInfo? getter, ref Object? getterTarget, ref Type? ownerType, ref Object? owner, ref MethodInfo? setter, ref Object?[] setterArgs, ref Py.GILState gil, ref List<PyObject> cxList, ref PyDict locals, ref int cnt, ref bool hasValue, ref PyTuple? resultTuple, ref PyObject? result, ref PyTuple? outputTuple, ref int outputCount, ref int outputIndex, ref PyObject? item, ref PythonException pythonError, ref Exception? error, CodeIDEPythonComponent codeIDEPythonComponent, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            var num = 0;
            cnt = num;
            state = 259;
        }

        /// <summary>
        /// A pure jump to 411 that changes nothing else.
        /// </summary>
        private static String AndGetResponseStream(ref int state, ref int value, ref int next, Exception exception_object, ref List<String> messages, ref String str_code, ref String text, ref Object? lockObject, ref String item, ref List<String>.Enumerator enumerator, ref String entry, ref String[] parts, ref int index, ref String directory, ref IEnumerator<String> enum2, ref String candidate, ref IEnumerator<String> fileEnumerator, ref String current, ref String launcher)
        {
            state = 411;
            return default;
        }

        /// <summary>
        /// Only sets value to 0. state stays unchanged.
        /// </summary>
        private static void CultureAwareRandomizedComparerBuiltinPerformanceMonitoringUsersSid(ref int state, ref int value, ref int next, Exception exception_object, ref String has_module, ref String str_code, ref Py.GILState gil, ref Object? lockObject, ref Object? scope, ref RhinoDoc doc, ref GH_Document activeDoc, ref PyObject? result, ref Exception exOnJson, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            value = 0;
        }
        /// <summary>
        /// Only sets local to 0. The dispose argument stays unchanged.
        /// </summary>
        private static void MarkUsedClientWellKnownEntry(ref int state, ref int local, ref int dispose)
            => local = 0;
        /// <summary>
        /// Acquires the Python global interpreter lock and keeps its handle in gil. Every
        /// Python.NET call in later steps relies on this lock.
        /// </summary>
        private static void getSignatureLowest(ref int state, ref int resultCode, ref int value, Exception exception_object, ref Task task, ref Object? lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Py.GIL blocks until the calling thread holds the lock. It must be balanced by the
            // Dispose call on gil, or other threads can never take the lock.
            var acquired = Py.GIL();
            gil = acquired;
            state = 223;
        }
        /// <summary>
        /// Releases the GIL taken earlier by disposing the handle stored in gil. resultCode 5 then
        /// ends this part of the run.
        /// </summary>
        private static void SoapMessageSurrogateRankException(ref int state, ref int resultCode, ref int i, Exception exception_object, ref Task task, ref Object? lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Must run on the same thread that acquired the lock, and after the last Python call
            // of the sequence.
            gil.Dispose();
            resultCode = 5;
        }

        /// <summary>
        /// Checks whether the component's current script text still matches str_code.
        /// </summary>
        private static void ChannelNamesetMinimumLevel(ref int state, ref int value, ref int i, Exception exception_object, ref String has_module, ref String str_code, ref Py.GILState gil, ref Object? lockObject, ref Object? scope, ref RhinoDoc doc, ref GH_Document activeDoc, ref PyObject? result, ref Exception exOnJson, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Equals is an ordinal comparison called on ScriptCode, so a null ScriptCode throws
            // while a null str_code just counts as unequal. A match gives 650 and a mismatch 651.
            state = codeIDEPythonComponent.ScriptCode.Equals(str_code) ? 0 : 1;
            state = state * 1 + 650;
        }

        /// <summary>
        /// Skips blank entries: null or empty text gives 1 * 2 + 391 = 393, and any other text
        /// gives 391.
        /// </summary>
        private static String ThisCallSetAccess(ref int state, ref int value, ref int next, Exception exception_object, ref List<String> messages, ref String str_code, ref String text, ref Object? lockObject, ref String item, ref List<String>.Enumerator enumerator, ref String entry, ref String[] parts, ref int index, ref String directory, ref IEnumerator<String> enum2, ref String candidate, ref IEnumerator<String> fileEnumerator, ref String launcher, ref String message)
        {
            state = (string.IsNullOrEmpty(text) ? 1 : 0) * 2 + 391;
            return default;
        }

        /// <summary>
        /// A pure jump to 295 while runtime messages are being enumerated.
        /// </summary>
        private static void SetWinContextInIDispatchAttributeGetSoapActionFromMethodBase(ref int state, ref int value, ref int next, Exception exception_object, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> runtimeMessage, CodeIDEPythonComponent codeIDEPythonComponent)
            => state = 295;
        /// <summary>
        /// Returns a null Task and signals through resultCode 2 rather than through state.
        /// </summary>
        private static Task SchedulerGetIDsOfNames(ref int state, ref int local, ref int resultCode, Exception exception_object, ref Object? lockObject, ref Boolean started, ref Task task, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            resultCode = 2;
            return default;
        }

        /// <summary>
        /// Waits for a queued task to finish before marking Python as ready for this solve.
        /// </summary>
        private static void setTargetFrameworkNamesetFeedbackSize(ref int state, ref int local, ref int next, Exception exception_object, ref Task targetQueueTask, ref Object? lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception gpySuperResult, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // GetResult blocks until the task completes. If the task faulted, it rethrows the
            // original exception without wrapping it, so the line below is skipped.
            var taskAwaiter = targetQueueTask.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            // Set only after the wait succeeds, so a failed task leaves the flag unchanged.
            pythonReadyThisSolve = true;
            // A null field gives 222 and a non-null one gives 221.
            state = (CategoryMembershipDataEntryFieldIdScopeTree == null ? 1 : 0) * 1 + 221;
        }

        /// <summary>
        /// Branches on whether a shared call site is still unset: null gives 58 and non-null gives
        /// 59. Nothing else changes.
        /// </summary>
        private static List<scriptParameters.GuestMemberAccessMask> LocalFindAndPopCMSFILEHASHALGORITHM(ref int state, ref int value, ref int index, Exception exception_object, ref List<scriptParameters.GuestMemberAccessMask> output_data, ref String? text, ref String[] assemblies_to_unload, ref Object? item, ref String source, ref Py.GILState gil, ref Object? module, ref Object? result, ref Object? pyValue, ref System.Collections.IEnumerator enumerator, ref Object? key, ref Object? entry, ref String str_current_directory, ref Dictionary<String, (String, String)> symbol_dict, ref System.Text.RegularExpressions.Regex? filter_regex, ref System.Collections.IEnumerator symbol_enumerator, ref String? symbol_token, ref String symbol_name, ref String symbol_value, ref IDisposable? enum_disposable, ref Dictionary<String, (String, String)> reverse_symbol_dict, ref Boolean nested_comment, ref String[] str, ref int part_index, ref String part_text, ref System.Text.RegularExpressions.Match? match, ref int start, ref int end, ref int length, ref int offset, ref Object? match_value, ref String? target, ref String replacement, ref Boolean replaced, ref String? part, ref String line, ref List<String> lines, ref Object? line_entry, ref Object? line_value, ref Object? line_item, ref Object? symbols_to_replace, ref List<String> symbol_tokens, ref Object? token_entry, ref Object? pending_result, ref System.Collections.IEnumerator token_enumerator, ref Object? token, ref int line_index, ref String token_text, ref Boolean counted, ref String message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            state = LIBFLAGSGetStringAndRelease.ExportAsBitContractAbbreviatorAttribute == null ? 0 : 1;
            state = state * 1 + 58;
            return default;
        }

        /// <summary>
        /// Checks whether the script file path already exists: an existing file gives 29 and a
        /// missing one gives 28.
        /// </summary>
        private static void ArgsAsymmetricKeyExchangeDeformatter(ref int state, ref int argCode, ref int value, ref Object? command_line_args, ref String exePath, ref String str_lexname, ref String folder, ref String fileName, ref String baseName, ref String extension, ref String scriptPath, ref String argText, ref String inputFile, ref String outputFile, ref String errorFile, ref String codeFile, ref String command, ref String arguments, ref DefaultInterpolatedStringHandler handler, ref String commandLine, ref String workingDirectory, ref String stdoutText, ref String stderrText, String code, String name, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            state = (File.Exists(scriptPath) ? 1 : 0) * 1 + 28;
        }

        /// <summary>
        /// Returns null as the string and signals with resultCode 1 and value 364.
        /// </summary>
        private static String getIsAnonymoussetSign(ref int state, ref int resultCode, ref int value, Exception exception_object, ref UInt32 flags, ref UInt32 environmentBlock, ref IntPtr handle, ref String text, ref String line, ref Object? lockObject, ref String result)
        {
            resultCode = 1;
            value = 364;
            return default;
        }

        /// <summary>
        /// Prepares to copy Python results into component outputs by normalizing the result to a
        /// tuple and working out how many items to copy.
        /// </summary>
        private static void StargSGetDoubleArray(ref int state, ref int argCode, ref int next, Exception exception_object, ref Object? lockObject, ref List<scriptParameters.GuestMemberAccessMask> inputParams, ref List<scriptParameters.GuestMemberAccessMask> outputParams, ref Object?[] io_data, ref int com_io, ref int offset, ref Object? target, ref Type? targetType, ref Object? instance, ref MethodInfo? method, ref Object?[] args, ref MethodInfo? getter, ref Object? getterTarget, ref Type? ownerType, ref Object? owner, ref MethodInfo? setter, ref Object?[] setterArgs, ref Py.GILState gil, ref List<PyObject> cxList, ref PyDict locals, ref int int32, ref bool hasValue, ref PyTuple? resultTuple, ref PyObject? pyTuple, ref PyTuple? outputTuple, ref int outputCount, ref int outputIndex, ref PyObject? item, ref PythonException pythonError, ref Exception? error, CodeIDEPythonComponent codeIDEPythonComponent, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // A single non-tuple return value is wrapped as a one-element tuple, so later steps
            // can treat every result as a tuple.
            var tuple = PyTuple.IsTupleType(pyTuple) ? new PyTuple(pyTuple) : new PyTuple(new PyObject[] { pyTuple });
            outputTuple = tuple;
            // Clamps to the smaller of the two counts. A 3-item tuple with 2 output parameters
            // gives 2, so the extra item is ignored. A plain value with 4 outputs gives 1, and
            // only the first output is filled.
            var num = Math.Min((int)outputTuple.Length(), outputParams.Count);
            outputCount = num;
            outputIndex = 0;
            // Starts the output loop at index 0 and goes to 272.
            state = 272;
        }
    }
}
