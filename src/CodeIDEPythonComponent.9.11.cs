/*
 * Each static method here performs one step of a larger routine for a Grasshopper component that
 * edits and runs Python scripts. Every step receives the routine's working values by reference,
 * reads or updates a few of them, and then either writes the number of the next step into state or
 * sets mode, and sometimes resume, for the caller to act on. Because the caller holds all these
 * values and passes them back in, a value set in one step is what later steps see: a directory, a
 * deserialized settings object, an enumerator to dispose, or an unboxed bounding box. The steps
 * cover locating script and process paths, reading saved settings as JSON, waiting on an external
 * process, checking the Python engine and GIL, and reading preview objects. Every non-void step
 * returns the default of its return type, so results reach the caller only through the ref
 * parameters and the chosen state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

using CloneHelper = GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper;

namespace GhostWriter
{
    /// <summary>
    /// Represents a Grasshopper component that provides an integrated development environment (IDE) for writing and executing Python scripts within Rhino/Grasshopper.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step by whether value holds visible text. Null, empty and
        /// whitespace-only strings all count as blank and lead to 783; anything else leads to 784.
        /// The other ref arguments pass through untouched.
        /// </summary>
        private static bool getEndOfStreamRemoveOn(ref int state, ref int mode, ref int resume, Exception error, ref StringComparison comparison, ref bool result, string text, string value)
        {
            state = string.IsNullOrWhiteSpace(value) ? 783 : 784;
            return default;
        }

        /// <summary>
        /// Stores the parent directory of filePath into the shared directory value, then branches
        /// on whether one was found.
        /// </summary>
        private static string GetSortKeyReturnValueVoid(ref int state, ref int mode, ref int resume, Exception error, ref Process process, ref object data, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string text, ref string directory, ref string line, ref string name, ref string version, ref IDisposable disposable)
        {
            // Path.GetDirectoryName yields null for a null path or a root path such as "C:\", so
            // directory can be null here. For "C:\scripts\a.py" it gives "C:\scripts".
            directory = Path.GetDirectoryName(filePath);
            // A found directory leads to 667, and a null one leads to 671, so later steps never
            // see a null directory on the 667 path.
            state = directory != null ? 667 : 671;
            return default;
        }

        /// <summary>
        /// Only resets mode to 0. State and resume keep whatever the previous step left in them.
        /// </summary>
        private static void IsReadOnlyTotalMinutes(ref int state, ref int mode, ref int resume)
        {
            mode = 0;
        }

        /// <summary>
        /// Branches on whether the component's RequestMinimumTimeZoneInfoResult string has content.
        /// </summary>
        private static string SetObservedParallelInvokeEnd(ref int state, ref int mode, ref int resume, ref object data, ref string text, CodeIDEPythonComponent component)
        {
            string current = component.RequestMinimumTimeZoneInfoResult;
            // A zero-length char array serves both as the value stored into data and as the source
            // of the string compared against below.
            char[] empty = new char[0];
            data = empty;
            // new string over a zero-length array is the empty string, so only an empty value
            // leads to 15. A null value compares unequal and, like any non-empty text, leads to
            // 14.
            state = current != new string(empty) ? 14 : 15;
            return default;
        }

        /// <summary>
        /// Moves unconditionally to step 697 without reading or changing any other argument.
        /// </summary>
        private static List<string> CMSSECTIONIDCOUNTERSETSECTIONGetInteropFieldTypeAndNameFromXmlElement(ref int state, ref int mode, ref int resume, Exception error, ref List<string> members, ref bool found, ref string name, ref object item, ref IEnumerator<string> enumerator, ref string current, ref string type, ref string field)
        {
            state = 697;
            return default;
        }

        /// <summary>
        /// Advances the lines enumerator by one item and branches on whether it produced one.
        /// </summary>
        private static string WindowsAccountTypeIIterable(ref int state, ref int mode, ref int resume, Exception error, ref List<string> paths, ref string processPath, ref string directory, ref object item, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> lines, ref string line, ref IEnumerator<string> files, ref string file, ref string result)
        {
            // MoveNext returning true means lines.Current now holds the next line and leads to
            // 636. When the sequence is exhausted the routine goes to 648. An enumerator that was
            // never assigned would throw NullReferenceException here.
            state = lines.MoveNext() ? 636 : 648;
            return default;
        }

        /// <summary>
        /// Picks the next step by operating system. Windows leads to 787, and every other platform
        /// leads to 786.
        /// </summary>
        private static bool FromAsyncTrimPromiseFlushFinalBlock(ref int state, ref int mode, ref int resume, Exception error, ref StringComparison comparison, ref bool result, string text, string value)
        {
            state = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 787 : 786;
            return default;
        }

        /// <summary>
        /// Turns the saved settings bytes back into an AssemblyNameOff object and branches on
        /// whether that produced one.
        /// </summary>
        private static bool BgtUngetUrlValue(ref int state, ref int mode, ref int resume, Exception error, ref object data, ref byte[] settingsBytes, ref AssemblyNameOff settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref string text, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // System.Text.Json reads the bytes as UTF-8 JSON. A JSON literal null deserializes to
            // a null object. Empty or malformed input, including a null array, which gives an
            // empty span, throws JsonException, which this step does not catch.
            settings = JsonSerializer.Deserialize<AssemblyNameOff>(new ReadOnlySpan<byte>(settingsBytes));
            // A usable settings object leads to 475. A null result, from the JSON null literal,
            // leads to 476.
            state = settings != null ? 475 : 476;
            return default;
        }

        /// <summary>
        /// Branches on whether a GIL state object is currently held. A non-null gil leads to 213
        /// and a null one leads to 214, so the release path is taken only when a lock was actually
        /// acquired.
        /// </summary>
        private static void EnumEventsgetTransform(ref int state, ref int mode, ref int resume, Exception error, ref Task task, ref object data, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            state = gil != null ? 213 : 214;
        }

        /// <summary>
        /// Only sets mode to 3 and leaves state, resume and all preview values as they are.
        /// </summary>
        private static bool IListWrapperTypeLibImporterFlags(ref int state, ref int mode, ref int resume, Exception error, ref PyObject previewObject, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox bounds, ref object item, ref bool found, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            mode = 3;
            return default;
        }

        /// <summary>
        /// Bounds how long the routine waits for the external process to finish.
        /// </summary>
        private static string ObfuscationAttributeGetConsoleFallbackUICulture(ref int state, ref int mode, ref int resume, ref object data, ref string workingDirectory, ref Process process, ref Process other, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errors, CodeIDEPythonComponent component)
        {
            // WaitForExit(60000) blocks for at most 60 seconds. It returns true and leads to 370
            // if the process ends in time; on timeout it returns false and leads to 369.
            state = process.WaitForExit(60000) ? 370 : 369;
            return default;
        }

        /// <summary>
        /// Branches on the class-level pyRuntimeInfo value rather than on any argument. A non-null
        /// value leads to 539 and a null one leads to 540.
        /// </summary>
        private static void DependentOSMetadataServicePackMajorgetShortTimePattern(ref int state, ref int mode, ref int resume, ref getDeltaIsAutoLayout info, ref object value, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            state = pyRuntimeInfo != null ? 539 : 540;
        }

        /// <summary>
        /// Sets mode 3 and records 303 in resume, the step number paired with that mode.
        /// </summary>
        private static void MuiResourceTypeIdStringIntegerIdsSizeNumberToken(ref int state, ref int mode, ref int resume, Exception error, Process process)
        {
            mode = 3;
            resume = 303;
        }

        /// <summary>
        /// Branches on whether the static UNKNOWNMINORVERSION member of
        /// ByteArrayDefinitionToTextBuffer is still null. Null leads to 113, and an assigned value
        /// leads to 114.
        /// </summary>
        private static List<CloneHelper> LeaseManagerPollTimeSecurityPermissionAttribute(ref int state, ref int mode, ref int resume, Exception error, ref List<CloneHelper> results, ref string line, ref string[] lines, ref object current, ref string filePath, ref Py.GILState gil, ref object first, ref object second, ref object third, ref IEnumerator enumerator, ref object fourth, ref object fifth, ref string name, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string value, ref string label, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool flag, ref string[] parts, ref int count, ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int index, ref object source, ref string kind, ref string display, ref bool found, ref string header, ref string detail, ref List<string> names, ref object dynamicInput, ref object sixth, ref object dynamicResult, ref object seventh, ref List<string> extraNames, ref object eighth, ref object ninth, ref IEnumerator lastEnumerator, ref object tenth, ref int total, ref string summary, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            state = ByteArrayDefinitionToTextBuffer.UNKNOWNMINORVERSION == null ? 113 : 114;
            return default;
        }

        /// <summary>
        /// Same null test as the neighbouring steps, applied to
        /// CancellationCallbackInfoGetDayOfYear. Null leads to 158, and an assigned value leads to
        /// 159.
        /// </summary>
        private static List<CloneHelper> NumParamBytesMutex(ref int state, ref int mode, ref int resume, Exception error, ref List<CloneHelper> results, ref string line, ref string[] lines, ref object current, ref string filePath, ref Py.GILState gil, ref object first, ref object second, ref object third, ref IEnumerator enumerator, ref object fourth, ref object fifth, ref string name, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string value, ref string label, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool flag, ref string[] parts, ref int count, ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int index, ref object source, ref string kind, ref string display, ref bool found, ref string header, ref string detail, ref List<string> names, ref object dynamicInput, ref object sixth, ref object dynamicResult, ref object seventh, ref List<string> extraNames, ref object eighth, ref object ninth, ref IEnumerator lastEnumerator, ref object tenth, ref int total, ref string summary, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            state = ByteArrayDefinitionToTextBuffer.CancellationCallbackInfoGetDayOfYear == null ? 158 : 159;
            return default;
        }

        /// <summary>
        /// Branches on whether there is a Python object to draw. Note the inverted numbering: null
        /// leads to 421 and a present object leads to 420.
        /// </summary>
        private static bool SecondssetRNG(ref int state, ref int mode, ref int resume, Exception error, ref Py.GILState gil, ref PyObject drawMethod, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject pythonObject, IGH_PreviewArgs args)
        {
            state = pythonObject == null ? 421 : 420;
            return default;
        }

        /// <summary>
        /// Only sets mode to 3. None of the input or output conversion values is touched.
        /// </summary>
        private static void TaskSchedulerAwaitTaskContinuationTargetFrameworkName(ref int state, ref int mode, ref int resume, Exception error, ref object input, ref List<CloneHelper> outputs, ref List<CloneHelper> inputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo setMethod, ref object converted, ref Type targetType, ref object targetValue, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int index, ref bool isList, ref PyTuple tuple, ref PyObject item, ref PyTuple innerTuple, ref int row, ref int column, ref PyObject result, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            mode = 3;
        }

        /// <summary>
        /// Branches on the class-level pyRuntimeInfo value: non-null leads to 526, and null leads
        /// to 527.
        /// </summary>
        private static Task CreatePermanentEUCJPEncoding(ref int state, ref int mode, ref int resume, Exception error, ref object data, ref bool done, ref Task task, CodeIDEPythonComponent component)
        {
            state = pyRuntimeInfo != null ? 526 : 527;
            return default;
        }

        /// <summary>
        /// Releases the shared disposable before setting mode 3, so the resource is freed before
        /// control leaves this part of the routine.
        /// </summary>
        private static List<CloneHelper> ObjectSecurityGregorianEra(ref int state, ref int mode, ref int resume, Exception error, ref List<CloneHelper> results, ref string line, ref string[] lines, ref object current, ref string filePath, ref Py.GILState gil, ref object first, ref object second, ref object third, ref IEnumerator enumerator, ref object fourth, ref object fifth, ref string name, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string value, ref string label, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool flag, ref string[] parts, ref int count, ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int index, ref object source, ref string kind, ref string display, ref bool found, ref string header, ref string detail, ref List<string> names, ref object dynamicInput, ref object sixth, ref object dynamicResult, ref object seventh, ref List<string> extraNames, ref object eighth, ref object ninth, ref IEnumerator lastEnumerator, ref object tenth, ref int total, ref string summary, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            // disposable must be non-null here; the step does not check it, and a null value would
            // throw NullReferenceException.
            disposable.Dispose();
            mode = 3;
            return default;
        }

        /// <summary>
        /// Decides whether the enumerator used so far needs disposing.
        /// </summary>
        private static string ReadStringOwnClipboard(ref int state, ref int mode, ref int resume, Exception error, ref Process process, ref object data, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string text, ref string directory, ref IDisposable disposable)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the as-cast can yield
            // null, in the same way that a C# foreach over a non-generic enumerator disposes it
            // only when it can.
            disposable = enumerator as IDisposable;
            // Step 611 handles a disposable enumerator, and 612 skips disposal when the cast gave
            // null.
            state = disposable != null ? 611 : 612;
            return default;
        }

        /// <summary>
        /// Only sets mode to 2. No path, entry or result values change.
        /// </summary>
        private static string VisibleOnlyCreateFlags(ref int state, ref int mode, ref int resume, Exception error, ref List<string> paths, ref string processPath, ref string directory, ref object item, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> lines, ref string line, ref IEnumerator<string> files, ref string file, ref string result)
        {
            mode = 2;
            return default;
        }

        /// <summary>
        /// Only sets mode to 3.
        /// </summary>
        private static List<CloneHelper> RemoveAuditRuleAllMemberType(ref int state, ref int mode, ref int resume, Exception error, ref List<CloneHelper> results, ref string line, ref string[] lines, ref object current, ref string filePath, ref Py.GILState gil, ref object first, ref object second, ref object third, ref IEnumerator enumerator, ref object fourth, ref object fifth, ref string name, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string value, ref string label, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool flag, ref string[] parts, ref int count, ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int index, ref object source, ref string kind, ref string display, ref bool found, ref string header, ref string detail, ref List<string> names, ref object dynamicInput, ref object sixth, ref object dynamicResult, ref object seventh, ref List<string> extraNames, ref object eighth, ref object ninth, ref IEnumerator lastEnumerator, ref object tenth, ref int total, ref string summary, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            mode = 3;
            return default;
        }

        /// <summary>
        /// Loop bound over the output list. While index is below outputs.Count the routine goes to
        /// 242; once index reaches the count, for example index 3 with three outputs, it goes to
        /// 248. An empty list goes straight to 248.
        /// </summary>
        private static void GroupsgetAssemblyName(ref int state, ref int mode, ref int resume, Exception error, ref object input, ref List<CloneHelper> outputs, ref List<CloneHelper> inputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo setMethod, ref object converted, ref Type targetType, ref object targetValue, ref MethodInfo convertMethod, ref object[] convertArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int index, ref bool isList, ref PyTuple tuple, ref PyObject item, ref PyTuple innerTuple, ref int row, ref int column, ref PyObject result, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            state = index < outputs.Count ? 242 : 248;
        }

        /// <summary>
        /// Sets mode 0 and returns false, the same value as default(bool) returned by the other
        /// bool steps.
        /// </summary>
        private static bool AsinsetUseStdAsciiRules(ref int state, ref int mode, ref int resume, Exception error, ref PyObject previewObject, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox bounds, ref object item, ref bool found, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            mode = 0;
            return false;
        }

        /// <summary>
        /// Runs one dynamic operation on dynamicInput and then branches on whether a further static
        /// member is set.
        /// </summary>
        private static List<CloneHelper> getCheckExecutionRightsBinaryFormatter(ref int state, ref int mode, ref int resume, Exception error, ref List<CloneHelper> results, ref string line, ref string[] lines, ref object current, ref string filePath, ref Py.GILState gil, ref object first, ref object second, ref object third, ref IEnumerator enumerator, ref object fourth, ref object fifth, ref string name, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string value, ref string label, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool flag, ref string[] parts, ref int count, ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int index, ref object source, ref string kind, ref string display, ref bool found, ref string header, ref string detail, ref List<string> names, ref object dynamicInput, ref object sixth, ref object dynamicResult, ref object seventh, ref List<string> extraNames, ref object eighth, ref object ninth, ref IEnumerator lastEnumerator, ref object tenth, ref int total, ref string summary, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            // Calls the Target delegate of the static WindowsRuntimePrepareContractedDelegate
            // member, passing that member itself as the first argument and dynamicInput as the
            // second, and keeps the outcome in dynamicResult for later steps.
            dynamicResult = ByteArrayDefinitionToTextBuffer.WindowsRuntimePrepareContractedDelegate.Target.Invoke(ByteArrayDefinitionToTextBuffer.WindowsRuntimePrepareContractedDelegate, dynamicInput);
            // Null in ReadOnlyDictionaryValueEnumeratorTypeAccessException leads to 130, and an
            // assigned value leads to 131.
            state = ByteArrayDefinitionToTextBuffer.ReadOnlyDictionaryValueEnumeratorTypeAccessException == null ? 130 : 131;
            return default;
        }

        /// <summary>
        /// Branches on the Python.NET engine state. An initialized engine leads to 553, and an
        /// uninitialized one leads to 547.
        /// </summary>
        private static void getSortIdOFB(ref int state, ref int mode, ref int resume, ref getDeltaIsAutoLayout info, ref object value, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            state = PythonEngine.IsInitialized ? 553 : 547;
        }

        /// <summary>
        /// Only sets mode to 3.
        /// </summary>
        private static List<CloneHelper> IBindableIteratorAssemblyNameProxy(ref int state, ref int mode, ref int resume, Exception error, ref List<CloneHelper> results, ref string line, ref string[] lines, ref object current, ref string filePath, ref Py.GILState gil, ref object first, ref object second, ref object third, ref IEnumerator enumerator, ref object fourth, ref object fifth, ref string name, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string value, ref string label, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool flag, ref string[] parts, ref int count, ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int index, ref object source, ref string kind, ref string display, ref bool found, ref string header, ref string detail, ref List<string> names, ref object dynamicInput, ref object sixth, ref object dynamicResult, ref object seventh, ref List<string> extraNames, ref object eighth, ref object ninth, ref IEnumerator lastEnumerator, ref object tenth, ref int total, ref string summary, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            mode = 3;
            return default;
        }

        /// <summary>
        /// Disposes the shared disposable and then sets mode 3. As in the matching step above, the
        /// value must already be non-null.
        /// </summary>
        private static List<CloneHelper> TKINDMAXSystemThreadingTasksTaskDebugView(ref int state, ref int mode, ref int resume, Exception error, ref List<CloneHelper> results, ref string line, ref string[] lines, ref object current, ref string filePath, ref Py.GILState gil, ref object first, ref object second, ref object third, ref IEnumerator enumerator, ref object fourth, ref object fifth, ref string name, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string value, ref string label, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool flag, ref string[] parts, ref int count, ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int index, ref object source, ref string kind, ref string display, ref bool found, ref string header, ref string detail, ref List<string> names, ref object dynamicInput, ref object sixth, ref object dynamicResult, ref object seventh, ref List<string> extraNames, ref object eighth, ref object ninth, ref IEnumerator lastEnumerator, ref object tenth, ref int total, ref string summary, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            mode = 3;
            return default;
        }

        /// <summary>
        /// Branches on whether the component's HostDetermineApplicationTrustCMSSCHEMAVERSIONV
        /// member is set. Non-null leads to 460 and null leads to 461.
        /// </summary>
        private static void cVarsAddressField(ref int state, ref int mode, ref int resume, Exception error, ref string code, ref string path, ref Py.GILState gil, ref object first, ref object second, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject result, ref Exception failure, CodeIDEPythonComponent component)
        {
            state = component.HostDetermineApplicationTrustCMSSCHEMAVERSIONV != null ? 460 : 461;
        }

        /// <summary>
        /// Recovers the bounding box from its boxed form and moves to 408.
        /// </summary>
        private static bool NoPropagateInheritBaseChannelSinkWithProperties(ref int state, ref int mode, ref int resume, Exception error, ref PyObject previewObject, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox bounds, ref object item, ref bool found, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            // The cast unboxes a BoundingBox value. A null boxed throws NullReferenceException,
            // and a box of any other type throws InvalidCastException.
            bounds = (BoundingBox)boxed;
            state = 408;
            return default;
        }

        /// <summary>
        /// Starts a path search: creates a fresh candidate list, looks up the running executable's
        /// path and branches on whether it was found.
        /// </summary>
        private static string GetArrayMethodTokenTraceLoggingDataType(ref int state, ref int mode, ref int resume, Exception error, ref List<string> paths, ref string processPath, ref string directory, ref object item, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> lines, ref string line, ref IEnumerator<string> files, ref string file, ref string result)
        {
            // A new list is created on each run, so candidates from an earlier search never carry
            // over.
            paths = new List<string>();
            // The null-conditional operator turns a missing main module into a null processPath
            // instead of an exception at this point.
            processPath = Process.GetCurrentProcess().MainModule?.FileName;
            // A null or empty process path leads to 629. A real path leads to 622, where it can be
            // used as a starting point.
            state = string.IsNullOrEmpty(processPath) ? 629 : 622;
            return default;
        }

        /// <summary>
        /// Finishes the runtime probe: passes the gathered info and the store flag to
        /// setKeySizeIsGenericMatch, publishes info as the result, and sets mode 5 with resume 760.
        /// </summary>
        private static PyRuntimeInfo DefineMethodOverrideOemComma(ref int state, ref int mode, ref int resume, Exception error, ref object data, ref Process process, ref string output, ref string errors, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string version, ref string path, ref Exception failure, ref string message, string executable, bool verbose, bool store)
        {
            // This call runs before info is copied into result, so whatever it does with info and
            // store happens before the caller sees the result.
            setKeySizeIsGenericMatch(info, store);
            result = info;
            mode = 5;
            resume = 760;
            return default;
        }

        /// <summary>
        /// Branches on whether the component's OptionalCalendarsBraceFormat text is present. Null
        /// or empty leads to 201, and any other value leads to 200.
        /// </summary>
        private static List<CloneHelper> IsValidTargetTypegetFormat(ref int state, ref int mode, ref int resume, Exception error, ref List<CloneHelper> results, ref string line, ref string[] lines, ref object current, ref string filePath, ref Py.GILState gil, ref object first, ref object second, ref object third, ref IEnumerator enumerator, ref object fourth, ref object fifth, ref string name, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator innerEnumerator, ref string key, ref string value, ref string label, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool flag, ref string[] parts, ref int count, ref string entry, ref Match match, ref int start, ref int end, ref int length, ref int index, ref object source, ref string kind, ref string display, ref bool found, ref string header, ref string detail, ref List<string> names, ref object dynamicInput, ref object sixth, ref object dynamicResult, ref object seventh, ref List<string> extraNames, ref object eighth, ref object ninth, ref IEnumerator lastEnumerator, ref object tenth, ref int total, ref string summary, ref bool done, ref string message, CodeIDEPythonComponent component)
        {
            state = string.IsNullOrEmpty(component.OptionalCalendarsBraceFormat) ? 201 : 200;
            return default;
        }

        /// <summary>
        /// Loads the component's current preview object into the shared previewObject value.
        /// </summary>
        private static bool ToSingleAlgorithmType(ref int state, ref int mode, ref int resume, Exception error, ref PyObject previewObject, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox bounds, ref object item, ref bool found, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            previewObject = component.SystemThreadingThreadLocalDebugViewStrongNameGetBlob;
            // A missing preview object leads to 402 and a present one leads to 403, so later steps
            // on the 403 path can use it without another null check.
            state = previewObject == null ? 402 : 403;
            return default;
        }

        /// <summary>
        /// Sets mode 4 together with resume 353, the step number paired with that mode.
        /// </summary>
        private static bool setWindowLeftEventTags(ref int state, ref int mode, ref int resume, Exception error, ref string text, ref string name, ref HashSet<string> names, ref Py.GILState gil, ref object first, ref object second, ref object third, ref object fourth, ref IEnumerator enumerator, ref object item, ref IEnumerator innerEnumerator, ref object innerItem, ref string key, ref IDisposable disposable, ref int count, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            mode = 4;
            resume = 353;
            return default;
        }

        /// <summary>
        /// Loop bound over the entries array. Index 0 with a three-item array leads to 633; index 3
        /// ends the loop at 654. An empty array goes straight to 654, and a null array would throw.
        /// </summary>
        private static string setSelfAffectingProcessMgmtNMToken(ref int state, ref int mode, ref int resume, Exception error, ref List<string> paths, ref string processPath, ref string directory, ref object item, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> lines, ref string line, ref IEnumerator<string> files, ref string file, ref string result)
        {
            state = index < entries.Length ? 633 : 654;
            return default;
        }

        /// <summary>
        /// Takes the folder containing the component's script file as the working directory for the
        /// process started later.
        /// </summary>
        private static string HaveMinuteWriterSeqNum(ref int state, ref int mode, ref int resume, ref object data, ref string workingDirectory, ref Process process, ref Process other, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errors, CodeIDEPythonComponent component)
        {
            // GetDirectoryName returns null for a null or root path, so workingDirectory may be
            // null as well as empty.
            workingDirectory = Path.GetDirectoryName(component.GetScriptFilePath());
            // IsNullOrWhiteSpace treats null, empty and blank results alike and leads to 365; a
            // real folder leads to 364.
            state = string.IsNullOrWhiteSpace(workingDirectory) ? 365 : 364;
            return default;
        }
    }
}
