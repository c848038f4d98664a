/*
 * Runs the steps of a state machine behind a Grasshopper component that executes Python through
 * Python.NET. The steps cover parsing script header lines into name-to-type declarations, reading
 * values from a Python scope, moving data between Grasshopper inputs/outputs and Python objects,
 * building a list of Python search paths, and checking a Python runtime version. Every step
 * receives the routine's shared locals by reference and reads or writes only a few of them. Most
 * steps then set `state` to the number of the next step, and some instead set `mode` and `target`.
 * Each returns the default of its return type, so callers get the real results through the ref
 * parameters. Acquiring and releasing resources are separate steps: disposing a `Py.GILState`
 * releases the Python GIL and `Monitor.Exit` releases a lock, so each must follow the step that
 * acquired it on the same thread.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.PreLoadReadInt;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the next step from one static field. If `LowestHostEvidence` is non-null, `state`
        /// becomes 114; otherwise it becomes 113. The returned list is always null, so the caller
        /// must use the ref parameters, not the return value.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> UtcNowSafeSubWindows(ref int state, ref int mode, ref int target, Exception error, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyScope, ref object pyLocals, ref object pyGlobals, ref System.Collections.IEnumerator itemEnumerator, ref object pyKey, ref object pyValue, ref string key, ref Dictionary<string, (string name, string clrType)> typeMap, ref Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string trimmed, ref string header, ref string body, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string name, string clrType)> declarations, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int lastIndex, ref int count, ref int position, ref object pyItem, ref string varName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyEntry, ref object pyName, ref List<string> outputNames, ref object pyType, ref object pyDoc, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref int entryIndex, ref string entryName, ref bool isOptional, ref string message, CodeIDEPythonComponent component)
        {
            int next = ((GetPrimaryInteropAssemblyVisibilityMask.LowestHostEvidence != null) ? 1 : 0) * 1 + 113;
            state = next;
            return default;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> ReflectionEmitremoveEventCommandExecuted(ref int state, ref int mode, ref int target, Exception error, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyScope, ref object pyLocals, ref object pyGlobals, ref System.Collections.IEnumerator itemEnumerator, ref object pyKey, ref object pyValue, ref string key, ref Dictionary<string, (string name, string clrType)> typeMap, ref Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string trimmed, ref string header, ref string body, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string name, string clrType)> declarations, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int lastIndex, ref int count, ref int position, ref object pyItem, ref string varName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyEntry, ref object pyName, ref List<string> outputNames, ref object pyType, ref object pyDoc, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref int entryIndex, ref string entryName, ref bool isOptional, ref string message, CodeIDEPythonComponent component)
        {
            // Reads the element the entry enumerator currently points at. This is only valid after
            // a `MoveNext` that returned true; before that, or after the end, `Current` is
            // undefined or throws. It then branches on `SignatureExceptionType`: non-null gives
            // state 171, null gives 170.
            object current = entryEnumerator.Current;
            entry = current;
            int next = ((GetPrimaryInteropAssemblyVisibilityMask.SignatureExceptionType != null) ? 1 : 0) * 1 + 170;
            state = next;
            return default;
        }

        private static bool getExceptionFallbackIClientFormatterSink(ref int state, ref int mode, ref int target, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            // Passes the component's `SurrogateEncoderIBindableVectorView` member and the preview
            // arguments to `GetSoapActionFromMethodBaseTrace`, then returns that call's result
            // unchanged. Setting `mode` to 0 after the call means an exception thrown by the call
            // leaves `mode` as it was.
            bool handled = component.GetSoapActionFromMethodBaseTrace(component.SurrogateEncoderIBindableVectorView, args);
            mode = 0;
            return handled;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> SerializationInfoEnumeratorRuntimeWrappedException(ref int state, ref int mode, ref int target, Exception error, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyScope, ref object pyLocals, ref object pyGlobals, ref System.Collections.IEnumerator itemEnumerator, ref object pyKey, ref object pyValue, ref string key, ref Dictionary<string, (string name, string clrType)> typeMap, ref Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string trimmed, ref string header, ref string body, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string name, string clrType)> declarations, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int lastIndex, ref int count, ref int position, ref object pyItem, ref string varName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyEntry, ref object pyName, ref List<string> outputNames, ref object pyType, ref object pyDoc, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref int entryIndex, ref string entryName, ref bool isOptional, ref string message, CodeIDEPythonComponent component)
        {
            // The stored value is the (group 2, group 3) pair from the same match. A repeated
            // group-1 name overwrites the first entry.
            declarations[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
            // Moves to the next header line and loops. While `lineIndex` is below
            // `headerLines.Length`, `state` becomes 89 − 7 = 82; once it reaches the end it
            // becomes 89. For three header lines, the index reaching 3 yields 89, leaving the
            // loop. An empty array exits on the first check.
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            int next = ((lineIndex < headerLines.Length) ? 1 : 0) * -7 + 89;
            state = next;
            return default;
        }

        private static void getFailureKindgetUseSalt(ref int state, ref int mode, ref int target, ref object container, CodeIDEPythonComponent component)
        {
            // Branches on whether `getCurrentDirectorygetClsid` has any entries. With a count
            // above zero, ((1 − 1) × −1 × 2) + 37 gives 37. With zero entries, ((0 − 1) × −1 × 2)
            // + 37 gives 39. A null collection would throw before `state` is written.
            int next = (((component.getCurrentDirectorygetClsid.Count > 0) ? 1 : 0) - 1) * -1 * 2 + 37;
            state = next;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> ParameterModifiergetHostContext(ref int state, ref int mode, ref int target, Exception error, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyScope, ref object pyLocals, ref object pyGlobals, ref System.Collections.IEnumerator itemEnumerator, ref object pyKey, ref object pyValue, ref string key, ref Dictionary<string, (string name, string clrType)> typeMap, ref Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string trimmed, ref string header, ref string body, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string name, string clrType)> declarations, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int lastIndex, ref int count, ref int position, ref object pyItem, ref string varName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyEntry, ref object pyName, ref List<string> outputNames, ref object pyType, ref object pyDoc, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref int entryIndex, ref string entryName, ref bool isOptional, ref string message, CodeIDEPythonComponent component)
        {
            // Jumps unconditionally to step 139 and returns null; none of the shared locals
            // change.
            state = 139;
            return default;
        }

        private static void setFirstPermissionThatFailedIdentifier(ref int state, ref int mode, ref int target, ref string text, bool flag, PyRuntimeInfo pyInfo)
        {
            // Only resets `mode` to 0; the text, flag and runtime-info arguments are not read
            // here.
            mode = 0;
        }

        private static bool EventProviderWriterPrinter(ref int state, ref int mode, ref int target, Exception error, ref object value, ref byte[] buffer, ref SetSystemAclProtectionSignatureAlgorithm header, ref Version version, ref int retries, ref Task delayTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref string script, ref PyObject pyObject, ref Exception innerError, CodeIDEPythonComponent comp, GH_IReader reader)
        {
            // Jumps unconditionally to step 483 and returns false; the reader and the other locals
            // are left untouched.
            state = 483;
            return default;
        }

        private static string AlgorithmSubIdDeclareLocal(ref int state, ref int mode, ref int target, Exception error, ref uint threadId, ref uint processId, ref nint handle, ref string title, ref string className, ref object lockObject, ref string result)
        {
            // Does not set `state`. Instead it sets `mode` to 4 with jump target 600, so `target`
            // must be read together with `mode` for the next step to be known. The returned string
            // is null.
            mode = 4;
            target = 600;
            return default;
        }

        private static string StelemHeaderName(ref int state, ref int mode, ref int target, Exception error, ref List<string> keys, ref string prefix, ref string input, ref object value, ref string varName, ref List<string>.Enumerator enumerator, ref string item, ref string[] parts, ref int i, ref string text, ref IEnumerator<string> enumerator2, ref string key, ref IEnumerator<string> enumerator3, ref string current, ref string ident)
        {
            // Branches on the input text: null or empty gives 2 + 627 = 629, while any other
            // string, even whitespace only, gives 627.
            int next = ((string.IsNullOrEmpty(input) ? 1 : 0) * 2 + 627);
            state = next;
            return default;
        }

        private static void LockRegionThrowOnUnmappableCharUseAssem(ref int state, ref int mode, ref int target, Exception error, ref List<PyObject> pyItems, ref List<object> result, ref Type memberType, ref List<object> result2, ref List<PyObject>.Enumerator enumerator, ref object converted, ref object value, PyObject pyObj, IGH_DataAccess DA, int index)
        {
            // Converts the Python object to a CLR value with `AsManagedObject(typeof(object))` and
            // writes it to output `index` through the data access object. `index` must be a valid
            // output parameter index for `SetData`. `mode` is cleared only after both calls
            // succeed.
            object o = pyObj.AsManagedObject(typeof(object));
            value = o;
            DA.SetData(index, value);
            mode = 0;
        }

        private static PyObject RealErrorObjectPARSEDISPLAYNAME(ref int state, ref int mode, ref int target, ref PyObject pyObject, PyModule scope, string name)
        {
            // Branches on whether a Python object was already found for the requested name:
            // non-null gives 440, null gives 439. `scope` and `name` are not used in this step.
            int next = ((null != pyObject) ? 1 : 0) * 1 + 439;
            state = next;
            return default;
        }

        private static bool OnlyOnFaultedSetAll(ref int state, ref int mode, ref int target, Exception error, ref PyObject pyResult, ref Py.GILState gil, ref PyObject pyItem, ref object item, ref BoundingBox bbox, ref object index, ref bool hasBox, ref BoundingBox bbox2, CodeIDEPythonComponent component)
        {
            ((IDisposable)gil).Dispose();
            mode = 3;
            return default;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> GetNamespacegetAsBool(ref int state, ref int mode, ref int target, Exception error, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyScope, ref object pyLocals, ref object pyGlobals, ref System.Collections.IEnumerator itemEnumerator, ref object pyKey, ref object pyValue, ref string key, ref Dictionary<string, (string name, string clrType)> typeMap, ref Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string trimmed, ref string header, ref string body, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string name, string clrType)> declarations, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int lastIndex, ref int count, ref int position, ref object pyItem, ref string varName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyEntry, ref object pyName, ref List<string> outputNames, ref object pyType, ref object pyDoc, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref int entryIndex, ref string entryName, ref bool isOptional, ref string message, CodeIDEPythonComponent component)
        {
            // Checks whether `BuiltinReplicatorSidRaiseContractFailedEvent` is set: non-null sends
            // control to 91, null to 90.
            int next = ((GetPrimaryInteropAssemblyVisibilityMask.BuiltinReplicatorSidRaiseContractFailedEvent != null) ? 1 : 0) * 1 + 90;
            state = next;
            return default;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> IsNaNgetErrorReportUrl(ref int state, ref int mode, ref int target, Exception error, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyScope, ref object pyLocals, ref object pyGlobals, ref System.Collections.IEnumerator itemEnumerator, ref object pyKey, ref object pyValue, ref string key, ref Dictionary<string, (string name, string clrType)> typeMap, ref Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string trimmed, ref string header, ref string body, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string name, string clrType)> declarations, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int lastIndex, ref int count, ref int position, ref object pyItem, ref string varName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyEntry, ref object pyName, ref List<string> outputNames, ref object pyType, ref object pyDoc, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref int entryIndex, ref string entryName, ref bool isOptional, ref string message, CodeIDEPythonComponent component)
        {
            // Releases the enumerator saved as `IDisposable`, then sets `mode` to 3.
            // `enumeratorDisposable` must be non-null here, or the call throws a
            // `NullReferenceException` before `mode` changes.
            enumeratorDisposable.Dispose();
            mode = 3;
            return default;
        }

        private static bool MinutesEventRegistrationTokenTable(ref int state, ref int mode, ref int target, ref object runtime, ref Version minVersion, ref Version version, ref string versionText, PyRuntimeInfo pythonInfo)
        {
            // Compares the parsed version with 1.1.1 using `Version` ordering, component by
            // component. For example, 1.2.0 or 1.1.1 gives 772, while 1.1.0 gives 771. A null
            // `version` compares as lower, so it also gives 771.
            int next = ((version >= new Version(1, 1, 1)) ? 1 : 0) * 1 + 771;
            state = next;
            return default;
        }

        private static bool BneUnResolveEventArgs(ref int state, ref int mode, ref int target, Exception error, ref string text, ref string line, ref HashSet<string> names, ref Py.GILState gil, ref object pyModule, ref object pyDir, ref object pyItems, ref object pyItem, ref System.Collections.IEnumerator enumerator, ref object pyEntry, ref System.Collections.IEnumerator innerEnumerator, ref object pyValue, ref string value, ref IDisposable disposable, ref int depth, ref string name, ref bool flag, ref string message, CodeIDEPythonComponent component)
        {
            // Passes the name set together with an empty name to `getMajorVersionEventSource`
            // before the loop moves on. `name` stays empty afterwards.
            string empty = string.Empty;
            name = empty;
            getMajorVersionEventSource(names, name);
            // `MoveNext` advances the enumerator as a side effect, so running this step twice
            // skips an element. If an element is available, `state` becomes 349 − 27 = 322; at the
            // end of the sequence it becomes 349.
            int next = ((enumerator.MoveNext() ? 1 : 0) * -27 + 349);
            state = next;
            return default;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> CancelGetCurrentDirectory(ref int state, ref int mode, ref int target, Exception error, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyScope, ref object pyLocals, ref object pyGlobals, ref System.Collections.IEnumerator itemEnumerator, ref object pyKey, ref object pyValue, ref string key, ref Dictionary<string, (string name, string clrType)> typeMap, ref Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string trimmed, ref string header, ref string body, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string name, string clrType)> declarations, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int lastIndex, ref int count, ref int position, ref object pyItem, ref string varName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyEntry, ref object pyName, ref List<string> outputNames, ref object pyType, ref object pyDoc, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref int entryIndex, ref string entryName, ref bool isOptional, ref string message, CodeIDEPythonComponent component)
        {
            // Ends this path with `mode` 4 and jump target 150, leaving `state` unchanged; the
            // list result is null.
            mode = 4;
            target = 150;
            return default;
        }

        private static void setXmlTypeNameTaskWrapperAsyncResult(ref int state, ref int mode, ref int target, Exception error, ref object owner, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref object[] values, ref int count, ref int dataIndex, ref object data, ref Type dataType, ref object invocation, ref MethodInfo getMethod, ref object[] invokeArgs, ref MethodInfo castMethod, ref object child, ref Type childType, ref object childInvocation, ref MethodInfo childMethod, ref object[] childArgs, ref Py.GILState gil, ref List<PyObject> pyOutputs, ref PyDict pyInputs, ref int index, ref bool hasValue, ref PyTuple kwargs, ref PyObject result, ref PyTuple pyArgs, ref int outputIndex, ref int outputTotal, ref PyObject pyValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent ide, IGH_DataAccess iGH_DataAccess)
        {
            // Hands the data access object, index 0 and the current Python `result` to
            // `CreateFromNameUpdateTimer`. It then sets `mode` 4 with jump target 268. If that
            // call throws, `mode` and `target` keep their old values.
            ide.CreateFromNameUpdateTimer(iGH_DataAccess, 0, result);
            mode = 4;
            target = 268;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> UserKeySetMinorVersion(ref int state, ref int mode, ref int target, Exception error, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyScope, ref object pyLocals, ref object pyGlobals, ref System.Collections.IEnumerator itemEnumerator, ref object pyKey, ref object pyValue, ref string key, ref Dictionary<string, (string name, string clrType)> typeMap, ref Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string trimmed, ref string header, ref string body, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string name, string clrType)> declarations, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int lastIndex, ref int count, ref int position, ref object pyItem, ref string varName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyEntry, ref object pyName, ref List<string> outputNames, ref object pyType, ref object pyDoc, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref int entryIndex, ref string entryName, ref bool isOptional, ref string message, CodeIDEPythonComponent component)
        {
            // Invokes a cached dynamic call site with `pyScope` and `pyKey` as arguments, and
            // stores the resolved value in `pyValue` for later steps. The site's operation is
            // fixed when `StringTypegetCanReuseTransform` is built. It then branches on another
            // static field: non-null gives 73, null gives 72.
            object value = GetPrimaryInteropAssemblyVisibilityMask.StringTypegetCanReuseTransform.Target(GetPrimaryInteropAssemblyVisibilityMask.StringTypegetCanReuseTransform, pyScope, pyKey);
            pyValue = value;
            int next = ((GetPrimaryInteropAssemblyVisibilityMask.SystemCollectionsConcurrentProducerConsumerCollectionDebugViewIndexOfValue != null) ? 1 : 0) * 1 + 72;
            state = next;
            return default;
        }

        private static Task CreateNewInitialLeaseTime(ref int state, ref int mode, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref Task result, CodeIDEPythonComponent comp)
        {
            // Releases the monitor on `lockObject`, which the current thread must own; otherwise
            // `Monitor.Exit` throws `SynchronizationLockException`. `lockTaken` is not checked in
            // this step. After the release, `mode` becomes 3 and the returned task is null.
            Monitor.Exit(lockObject);
            mode = 3;
            return default;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> LockGetVariables(ref int state, ref int mode, ref int target, Exception error, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyScope, ref object pyLocals, ref object pyGlobals, ref System.Collections.IEnumerator itemEnumerator, ref object pyKey, ref object pyValue, ref string key, ref Dictionary<string, (string name, string clrType)> typeMap, ref Regex pattern, ref System.Collections.IEnumerator lineEnumerator, ref string trimmed, ref string header, ref string body, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string name, string clrType)> declarations, ref bool hasHeader, ref string[] headerLines, ref int lineIndex, ref string currentLine, ref Match match, ref int firstIndex, ref int lastIndex, ref int count, ref int position, ref object pyItem, ref string varName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> inputNames, ref object pyInputs, ref object pyOutputs, ref object pyEntry, ref object pyName, ref List<string> outputNames, ref object pyType, ref object pyDoc, ref System.Collections.IEnumerator entryEnumerator, ref object entry, ref int entryIndex, ref string entryName, ref bool isOptional, ref string message, CodeIDEPythonComponent component)
        {
            // Checks the header-line index before any line is read, using the same rule as the
            // increment step. `lineIndex` below `headerLines.Length` gives 82, otherwise 89. An
            // empty header array therefore goes straight to 89.
            int next = ((lineIndex < headerLines.Length) ? 1 : 0) * -7 + 89;
            state = next;
            return default;
        }

        private static bool TypeDefMetadataForString(ref int state, ref int mode, ref int target, ref object runtime, ref Version minVersion, ref Version version, ref string versionText, PyRuntimeInfo info)
        {
            // Branches on the runtime's Python library path: null or empty gives 774, any other
            // value gives 773.
            int next = ((string.IsNullOrEmpty(info.PythonDllPath) ? 1 : 0) * 1 + 773);
            state = next;
            return default;
        }

        private static void getSourceNameObjectWithMapTypedAssemId(ref int state, ref int mode, ref int target, Exception error, ref object owner, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref object[] values, ref int count, ref int dataIndex, ref object data, ref Type dataType, ref object invocation, ref MethodInfo getMethod, ref object[] invokeArgs, ref MethodInfo castMethod, ref object child, ref Type childType, ref object childInvocation, ref MethodInfo childMethod, ref object[] childArgs, ref Py.GILState gil, ref List<PyObject> pyOutputs, ref PyDict pyInputs, ref int index, ref bool hasValue, ref PyTuple kwargs, ref PyObject result, ref PyTuple pyArgs, ref int outputIndex, ref int outputTotal, ref PyObject pyValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent ide, IGH_DataAccess iGH_DataAccess)
        {
            mode = 0;
        }

        private static void GetFunctionPointerGlobalAssemblyCache(ref int state, ref int mode, ref int target, Exception error, ref Task delayTask, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception innerError, ref Exception retryError, ref string log, CodeIDEPythonComponent comp)
        {
            // Records in a static flag that Python is ready for the current solve, before the
            // branch below. Because the flag is static, every instance of the component sees it.
            pythonReadyThisSolve = true;
            // Next step depends on whether the static `AssertFilterIsTypeVisibleFromCom` Python
            // object is still null: null gives 210, otherwise 209.
            int next = ((AssertFilterIsTypeVisibleFromCom == (PyObject)null) ? 1 : 0) * 1 + 209;
            state = next;
        }

        private static List<string> LibraryTypeContractsAreFor(ref int state, ref int mode, ref int target, ref List<string> paths, ref string pythonRoot, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // Builds the path list in a fixed order: expansions of the path stored in the static
            // `rhinoPyPath`, then the platform-specific root, then the entries from
            // `SessionInfoStringBuilderUnicode`. Null or whitespace-only results from the first
            // two sources are skipped. Duplicates are not removed here. The method returns null,
            // so the list is only available through `paths`.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            List<string> list = new List<string>();
            paths = list;
            rhinoPyPath = TreatControlCAsInputgetMemberCount();
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
            {
                paths.AddRange(component.EndReplicator(rhinoPyPath));
            }
            // On Windows the root comes from `JmpKeyFile`, and on other platforms from
            // `DefinePInvokeMethodSecurityPermission`. The chosen value is kept in `pythonRoot`
            // for later steps.
            string root = (isWindows ? JmpKeyFile() : DefinePInvokeMethodSecurityPermission());
            pythonRoot = root;
            if (!string.IsNullOrWhiteSpace(pythonRoot))
            {
                paths.Add(pythonRoot);
            }
            paths.AddRange(component.SessionInfoStringBuilderUnicode());
            // The platform check decides the next step: Windows gives 741, other systems give 740.
            int next = ((isWindows ? 1 : 0) * 1 + 740);
            state = next;
            return default;
        }

        private static List<string> getValueTypeEventId(ref int state, ref int mode, ref int target, Exception error, ref List<string> seen, ref bool isWindows, ref string subfolder, ref object entry, ref IEnumerator<string> enumerator2, ref string subfolder2, ref string sub, ref string fullPath)
        {
            // Sets `mode` 4 with jump target 724 and returns null; the seen list and enumerator
            // state stay unchanged.
            mode = 4;
            target = 724;
            return default;
        }

        private static void CharSetEntry(ref int state, ref int mode, ref int target, Exception error, ref object owner, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref object[] values, ref int count, ref int dataIndex, ref object data, ref Type dataType, ref object invocation, ref MethodInfo getMethod, ref object[] invokeArgs, ref MethodInfo castMethod, ref object child, ref Type childType, ref object childInvocation, ref MethodInfo childMethod, ref object[] childArgs, ref Py.GILState gil, ref List<PyObject> pyOutputs, ref PyDict pyInputs, ref int index, ref bool hasValue, ref PyTuple kwargs, ref PyObject result, ref PyTuple pyArgs, ref int outputIndex, ref int outputTotal, ref PyObject pyValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent ide, IGH_DataAccess iGH_DataAccess)
        {
            // Records whether input `index` received a value, then branches on whether that input
            // is optional: optional gives 244, required gives 243. `index` must be within both
            // `values` and `inputs`, or the indexers throw.
            bool flag = values[index] != null;
            hasValue = flag;
            int next = ((inputs[index].IsOptional ? 1 : 0) * 1 + 243);
            state = next;
        }

        private static string getIsFixedDateRuleListToBindableVectorViewAdapter(ref int state, ref int mode, ref int target, Exception error, ref Process proc, ref object procName, ref Regex regex, ref System.Collections.IEnumerator enumerator, ref string path, ref string fileName, ref string name, ref IDisposable enumeratorDisposable)
        {
            // Takes the last segment of the process path; for example, "/usr/bin/python3" yields
            // "python3". A file name that does not match the pattern gives 608, and a match gives
            // 607.
            string file = Path.GetFileName(path);
            fileName = file;
            int next = ((regex.IsMatch(fileName) ? 0 : 1) * 1 + 607);
            state = next;
            return default;
        }

        private static bool GetSerializationInfoASCII(ref int state, ref int mode, ref int target, Exception error, ref object value, ref byte[] buffer, ref SetSystemAclProtectionSignatureAlgorithm header, ref Version version, ref int retries, ref Task delayTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref string script, ref PyObject pyObject, ref Exception innerError, CodeIDEPythonComponent comp, GH_IReader reader)
        {
            // Sets `mode` 4 with jump target 494, returning false; neither the reader nor the
            // buffer is touched.
            mode = 4;
            target = 494;
            return default;
        }

        private static void SupportsLastErrorSystemAclPresent(ref int state, ref int mode, ref int target, Exception error, ref object owner, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref object[] values, ref int count, ref int dataIndex, ref object data, ref Type dataType, ref object invocation, ref MethodInfo getMethod, ref object[] invokeArgs, ref MethodInfo castMethod, ref object child, ref Type childType, ref object childInvocation, ref MethodInfo childMethod, ref object[] childArgs, ref Py.GILState gil, ref List<PyObject> pyOutputs, ref PyDict pyInputs, ref int index, ref bool hasValue, ref PyTuple kwargs, ref PyObject result, ref PyTuple pyArgs, ref int outputIndex, ref int outputTotal, ref PyObject pyValue, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent ide, IGH_DataAccess iGH_DataAccess)
        {
            // Reads input `dataIndex` into `data`, which starts as null so that an input with no
            // value leaves it null. Values that implement `IGH_Goo` go to step 229, and anything
            // else, null included, goes to 230.
            object initial = null;
            data = initial;
            iGH_DataAccess.GetData<object>(dataIndex, ref data);
            bool isGoo = (data is IGH_Goo);
            int next = ((!isGoo) ? 1 : 0) * 1 + 229;
            state = next;
        }
    }
}
