/*
 * Breaks a Python-scripting component's work into small static steps that share their locals
 * through ref parameters and hand back numeric codes. Each step does one piece of work and then
 * writes the next code into state, or sets branch and sometimes target. The pieces of work include
 * reading one Grasshopper input into a typed data tree by reflection, walking call lists, file
 * arrays and enumerators, checking a Python home path or executable, resetting bounds, and copying
 * script text. Several steps read or write static fields such as pyRuntimeInfo and
 * pythonReadyThisSolve, so that state is shared by every component instance. Most steps return
 * null or false and leave their real output in the ref parameters; two of them return a value they
 * have built.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using CallEntry = Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType;

#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0169, CS0108, CS0809

namespace GhostWriter

{

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Drops the owner's reference in setTypeInformationGetSoapActionFromMethodBase and sets
        /// branch to 0. It leaves state and target as they were, so whatever code was already in
        /// state still applies after this step.
        /// </summary>
        private static void DateBufferIgnoreKanaType(ref int state, ref int branch, ref int target, CodeIDEPythonComponent owner)
        {
            owner.setTypeInformationGetSoapActionFromMethodBase = null;
            branch = 0;
        }

        /// <summary>
        /// Picks code 754 when a Python home path has already been found and 756 when homePath is
        /// still null. The detected runtime is not returned here: it stays in the ref parameters
        /// detected and info. The return value is always null, and desiredPath, useShellExecute and
        /// silent are not read by this step.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo SecurityPermissionFlagSoapMonthDay(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo detected, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string versionText, ref string homePath, ref Exception error, ref string executable, string desiredPath, bool useShellExecute, bool silent)
        {
            state = homePath is not null ? 754 : 756;
            return null;
        }

        /// <summary>
        /// Reads one component input as a whole data tree. The element type comes from the owner's
        /// input spec at inputIndex. A GH_Structure of that type is then created, and the
        /// IGH_DataAccess method chosen by the predicate is closed over the same type and called
        /// with (slot, tree). If no method matches the predicate, FirstOrDefault yields null and
        /// the chained MakeGenericMethod call throws before anything is read.
        /// </summary>
        private static void InvalidOperationCannotRemoveFromStackOrQueueExceptionFromErrorCode(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref List<CallEntry> firstCalls, ref List<CallEntry> secondCalls, ref object[] values, ref int inputIndex, ref int slot, ref object item, ref Type itemType, ref object structure, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo treeMethod, ref object tree, ref Type elementType, ref object dataTree, ref MethodInfo accessMethod, ref object[] accessArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int callIndex, ref bool hasResult, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            elementType = Microsoft.CodeAnalysis.ConvertTimeFromUtcArgumentInvalidType.StrongNamePublicKeyBlobMakeByRefType.FUiDefaultTargetSite(owner.IsGrantedsetKeySpec[inputIndex].Type);
            // The tree type is only known at run time, so it is built with MakeGenericType and
            // Activator rather than with a generic type argument in the source.
            dataTree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(elementType));
            accessMethod = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(CodeIDEPythonComponent.PrivateBinPathValueNamedPermissionSets.IIterableDefaultConstructorConstraint.MethodReturnMessageWrapperPoprefpopi)
                .MakeGenericMethod(elementType);
            // The arguments go in a named array because reflection writes out and ref arguments
            // back into that array after the call.
            accessArgs = new object[] { slot, dataTree };
            accessMethod.Invoke(access, accessArgs);
            // The value is taken from accessArgs[1] instead of dataTree, because the invoked
            // method may have replaced the object through its by-reference parameter.
            values[slot] = accessArgs[1];
            // slot and inputIndex move together, so each input fills the values entry with the
            // same position. For example, with three inputs and inputIndex at 2, both become 3 and
            // the next test gives 238.
            slot++;
            inputIndex++;
            state = inputIndex < owner.IsGrantedsetKeySpec.Count ? 226 : 238;
        }

        /// <summary>
        /// Sets branch 5 with target 600 and returns null. The size, handle, buffer and path
        /// parameters are not changed by this step.
        /// </summary>
        private static string GetInArgNameManifestResource(ref int state, ref int branch, ref int target, Exception exception, ref uint size, ref uint length, ref nint handle, ref string buffer, ref string path, ref object boxed, ref string result)
        {
            branch = 5;
            target = 600;
            return null;
        }

        private static void IsHighSurrogateCMSSECTIONIDFILESECTION(ref int state, ref int branch, ref int target, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess access, int outputIndex)
        {
            // A List enumerator is a struct, and it is passed by ref so that this MoveNext
            // advances the caller's copy and not a local copy. Code 292 means another PyObject is
            // current; 294 means the list is exhausted, and an empty list gives 294 on the first
            // call.
            state = enumerator.MoveNext() ? 292 : 294;
        }

        private static void EventHandleProjection(ref int state, ref int branch, ref int target, Exception exception, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception error, ref string message, CodeIDEPythonComponent owner)
        {

            // pythonReadyThisSolve is static, so clearing it affects every instance of the
            // component, not only owner. The step then moves to 204.
            pythonReadyThisSolve = false;
            state = 204;
        }

        /// <summary>
        /// Only sets branch to 0. index, name and seen are passed in but are neither read nor
        /// changed here.
        /// </summary>
        private static void YearEndIncrement(ref int state, ref int branch, ref int target, ref int index, ref string name, HashSet<string> seen)
        {
            branch = 0;
        }

        private static void FontsArrayListEnumerator(ref int state, ref int branch, ref int target, ref CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR runtime, ref object boxed, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent owner)
        {
            // Passes the static runtime info and whether the process runs on Windows. The null
            // test below runs after this call, so it sees whatever value the static field holds at
            // that moment and not the value it held on entry.
            PassesActivityFilterSparselyPopulatedArrayFragment(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            // Code 541 when no Python runtime info is known, 542 otherwise.
            state = pyRuntimeInfo == null ? 541 : 542;
        }

        private static List<string> TraceGuidQueryInfoOrdinalIgnoreCase(ref int state, ref int branch, ref int target, Exception exception, ref List<string> names, ref bool found, ref string text, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string prefix, ref string name)
        {
            // Appends without checking names or found, so a name can appear in the list more than
            // once. The same list instance is returned, so the caller's names and the result refer
            // to one list.
            names.Add(name);
            branch = 0;
            return names;
        }

        private static List<CallEntry> WeakDocType(ref int state, ref int branch, ref int target, Exception exception, ref List<CallEntry> result, ref string text, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string name, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string docText, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string label, ref string detail, ref bool isCallable, ref string kind, ref string summary, ref List<string> parameters, ref object parameter, ref object annotation, ref object defaultValue, ref object signature, ref List<string> returns, ref object returnValue, ref object docs, ref IEnumerator docEnumerator, ref object docEntry, ref int count, ref string suffix, ref bool isModule, ref string prefix, CodeIDEPythonComponent owner)
        {
            // Sets branch 4 with target 150 and returns null, the same codes that
            // SecurityAttributeDictionaryBase writes.
            branch = 4;
            target = 150;
            return null;
        }

        /// <summary>
        /// Wraps the selected runtime with a null second argument. candidates, best, current and
        /// status are not consulted by this step.
        /// </summary>
        private static CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR MessageDispatchWrapperType(ref int state, ref int branch, ref int target, ref CodeIDEPythonComponent.getFirstPermissionThatFailedIInternalMessage message, ref List<CodeIDEPythonComponent.PyRuntimeInfo> candidates, ref object boxed, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo best, ref CodeIDEPythonComponent.PyRuntimeInfo current, ref DefaultInterpolatedStringHandler builder, ref string text, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState status, CodeIDEPythonComponent owner)
        {
            // If selected is still null at this point, the wrapper is built around null; no check
            // happens in this step.
            CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR runtime = new CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR(selected, null);
            branch = 0;
            return runtime;
        }

        private static void wMajorVerNumIncreaseQuota(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref List<CallEntry> firstCalls, ref List<CallEntry> secondCalls, ref object[] values, ref int inputIndex, ref int slot, ref object item, ref Type itemType, ref object structure, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo treeMethod, ref object tree, ref Type elementType, ref object dataTree, ref MethodInfo accessMethod, ref object[] accessArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int callIndex, ref bool hasResult, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Code 266 when an argument tuple has been built and 267 when argsTuple is still null.
            state = argsTuple is not null ? 266 : 267;
        }

        /// <summary>
        /// The Dictionary indexer adds the key or overwrites an existing entry, so a later value
        /// for the same key replaces the earlier one. A null key throws ArgumentNullException.
        /// </summary>
        private static void DefineDocumentExtension(ref int state, ref int branch, ref int target, string value, Dictionary<string, object> values, string key)
        {
            values[key] = value;
            branch = 0;
        }

        private static void IndexerGetDelegateGetObjectForIUnknown(ref int state, ref int branch, ref int target, ref object boxed, ref string homePath, ref string candidatePath, ref string folder, ref string version, ref string executablePath, ref string libraryPath, ref string dllName, ref string prefix, ref string suffix, ref string searchPath, ref string sitePackages, ref string scriptsPath, ref string environmentPath, ref string message, ref DefaultInterpolatedStringHandler builder, ref string resolvedHome, ref string resolvedLibrary, ref string resolvedVersion, string requestedPath, string requestedVersion, CodeIDEPythonComponent owner)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // so any unusable executablePath leads to 28. A present file leads to 29.
            state = File.Exists(executablePath) ? 29 : 28;
        }

        private static void AllDirectoriesDBCSDecoder(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref List<CallEntry> firstCalls, ref List<CallEntry> secondCalls, ref object[] values, ref int inputIndex, ref int slot, ref object item, ref Type itemType, ref object structure, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo treeMethod, ref object tree, ref Type elementType, ref object dataTree, ref MethodInfo accessMethod, ref object[] accessArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int callIndex, ref bool hasResult, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Tests the input-loop condition without advancing either counter, so it serves as the
            // entry test. When the owner has zero inputs, control goes straight to 238 and no
            // input is read.
            state = inputIndex < owner.IsGrantedsetKeySpec.Count ? 226 : 238;
        }

        private static void ISCIIEncoderNodeEnumerator(ref int state, ref int branch, ref int target, CodeIDEPythonComponent owner)
        {
            // Clipboard.SetText throws ArgumentNullException when ScriptCode is null or empty. It
            // also needs the calling thread to run in a single-threaded apartment.
            Clipboard.SetText(owner.ScriptCode);
            branch = 0;
        }

        private static List<CallEntry> ResWriterDataWriteTimeout(ref int state, ref int branch, ref int target, Exception exception, ref List<CallEntry> result, ref string text, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string name, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string docText, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string label, ref string detail, ref bool isCallable, ref string kind, ref string summary, ref List<string> parameters, ref object parameter, ref object annotation, ref object defaultValue, ref object signature, ref List<string> returns, ref object returnValue, ref object docs, ref IEnumerator docEnumerator, ref object docEntry, ref int count, ref string suffix, ref bool isModule, ref string prefix, CodeIDEPythonComponent owner)
        {
            // memberEnumerator is a non-generic IEnumerator. Code 63 means a member is current and
            // 192 means the members are exhausted.
            state = memberEnumerator.MoveNext() ? 63 : 192;
            return null;
        }

        private static void CODEBASEURLBindReferenceToAssembly(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref List<CallEntry> firstCalls, ref List<CallEntry> secondCalls, ref object[] values, ref int inputIndex, ref int slot, ref object item, ref Type itemType, ref object structure, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo treeMethod, ref object tree, ref Type elementType, ref object dataTree, ref MethodInfo accessMethod, ref object[] accessArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int callIndex, ref bool hasResult, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Advances through firstCalls only; secondCalls is not read here. With two calls,
            // callIndex goes from 0 to 1 and gives 242, then from 1 to 2 and gives 248.
            callIndex++;
            state = callIndex < firstCalls.Count ? 242 : 248;
        }

        private static List<string> getKeyAlgorithmAptca(ref int state, ref int branch, ref int target, Exception exception, ref List<string> names, ref bool found, ref string text, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string prefix, ref string name)
        {
            // Moves to 713 and returns null; names is not changed.
            state = 713;
            return null;
        }

        private static void DecoderUTFFallbackBufferSetCompatibilitySwitches(ref int state, ref int branch, ref int target, ref CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR runtime, ref object boxed, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent owner)
        {
            // Only sets branch to 0; the runtime wrapper passed in is left as it is.
            branch = 0;
        }

        private static string IsSuffixVolatile(ref int state, ref int branch, ref int target, Exception exception, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator enumerator, ref string line, ref string name, ref string value, ref IDisposable disposable)
        {
            // Code 615 when a process object exists and 616 when process is null. The regex and
            // line parameters are untouched.
            state = process != null ? 615 : 616;
            return null;
        }

        private static void GetExecutingAssemblyTaskCanceledException(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref List<CallEntry> firstCalls, ref List<CallEntry> secondCalls, ref object[] values, ref int inputIndex, ref int slot, ref object item, ref Type itemType, ref object structure, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo treeMethod, ref object tree, ref Type elementType, ref object dataTree, ref MethodInfo accessMethod, ref object[] accessArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int callIndex, ref bool hasResult, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Skips an input without reading it. Both counters still advance, so the values entry
            // at the old slot keeps whatever it held before this step.
            slot++;
            inputIndex++;
            state = inputIndex < owner.IsGrantedsetKeySpec.Count ? 226 : 238;
        }

        private static bool ToValueTupleGetTypeFlags(ref int state, ref int branch, ref int target, ref object boxed, ref Version installed, ref Version required, ref string text, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // Version comparison treats an undefined component as lower. For example, a required
            // version of 1.1 is below 1.1.1 and gives 771, while 1.1.1 or higher gives 772.
            // installed and info are not used in this step.
            state = required < new Version(1, 1, 1) ? 771 : 772;
            return false;
        }

        private static bool ExceptionTypeTables(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState status, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDocument, ref GH_Document document, ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // Py.GILState is a reference type, so a non-null gil means the Python lock object was
            // obtained. In that case the code is 490; otherwise it is 491.
            state = gil != null ? 490 : 491;
            return false;
        }

        private static bool InitialQuotePunctuationAccessDeniedCallback(ref int state, ref int branch, ref int target, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox box, ref object geometry, ref bool hasBox, ref BoundingBox bounds, CodeIDEPythonComponent owner)
        {
            // The bounds are reset to an empty box before the test, so a path that adds no
            // geometry leaves an empty result rather than a stale one.
            bounds = BoundingBox.Empty;
            // Code 399 when the owner's RefusedSetgetWritableType is set and 400 when it is null.
            state = owner.RefusedSetgetWritableType != null ? 399 : 400;
            return false;
        }

        private static string GREGORIANUSDefineSequencePoints(ref int state, ref int branch, ref int target, Exception exception, ref List<string> paths, ref string root, ref string folder, ref object boxed, ref string path, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string subfolder, ref string result)
        {
            // Sets branch 4 with target 659 and returns null, without touching paths or the
            // enumerators.
            branch = 4;
            target = 659;
            return null;
        }

        private static string SynchronizedServerContextSinkSetAccessRule(ref int state, ref int branch, ref int target, Exception exception, ref List<string> paths, ref string root, ref string folder, ref object boxed, ref string path, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string subfolder, ref string result)
        {
            // Moves to 647 and returns null.
            state = 647;
            return null;
        }

        private static void SerializationInvalidOnDeserVTCY(ref int state, ref int branch, ref int target, Exception exception, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception error, ref string message, CodeIDEPythonComponent owner)
        {
            // Stores the exception in both caught and error. Later steps can therefore read either
            // one, and the step then moves to 218.
            caught = exception;
            error = caught;
            state = 218;
        }

        private static bool IsGenericParametersetAllLocalFiles(ref int state, ref int branch, ref int target, Exception exception, ref string root, ref string prefix, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object modules, ref object keys, ref object entry, ref IEnumerator moduleEnumerator, ref object moduleItem, ref IEnumerator keyEnumerator, ref object key, ref string name, ref IDisposable disposable, ref int index, ref string path, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // A non-generic IEnumerator need not implement IDisposable, so an as cast is used.
            // Code 335 goes on to dispose the enumerator and 336 skips disposal.
            disposable = keyEnumerator as IDisposable;
            state = disposable != null ? 335 : 336;
            return false;
        }

        private static List<string> ConnectReturnValueVoid(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref string folder, ref List<string> results, ref HashSet<string> seen, ref string[] files, ref int index, ref string file, ref List<string>.Enumerator resultEnumerator, ref string result, CodeIDEPythonComponent owner)
        {
            // Loop test over the files array. With an empty array and index 0, the code goes
            // straight to 738.
            state = index < files.Length ? 728 : 738;
            return null;
        }

        private static List<string> CountryGetTagForElement(ref int state, ref int branch, ref int target, Exception exception, ref List<string> names, ref bool found, ref string text, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string prefix, ref string name)
        {
            // Sets branch 3 and returns null, leaving target unchanged.
            branch = 3;
            return null;
        }

        private static bool getKeyAlgorithmMngdSafeArrayMarshaler(ref int state, ref int branch, ref int target, ref object boxed, ref Match match, ref Version version, string text)
        {
            // Sets branch 0 and returns false. text is not parsed here, and match and version stay
            // as passed.
            branch = 0;
            return false;
        }

        private static List<CallEntry> SecurityAttributeDictionaryBase(ref int state, ref int branch, ref int target, Exception exception, ref List<CallEntry> result, ref string text, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object entry, ref object entryValue, ref string name, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string docText, ref string typeText, ref IDisposable disposable, ref Dictionary<string, (string, string)> overrides, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object current, ref string label, ref string detail, ref bool isCallable, ref string kind, ref string summary, ref List<string> parameters, ref object parameter, ref object annotation, ref object defaultValue, ref object signature, ref List<string> returns, ref object returnValue, ref object docs, ref IEnumerator docEnumerator, ref object docEntry, ref int count, ref string suffix, ref bool isModule, ref string prefix, CodeIDEPythonComponent owner)
        {
            // Sets the same codes as WeakDocType, branch 4 with target 150.
            branch = 4;
            target = 150;
            return null;
        }

        private static List<string> ArgRegSetStrArrNullGetFieldToken(ref int state, ref int branch, ref int target, Exception exception, ref List<string> names, ref bool found, ref string text, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string prefix, ref string name)
        {
            // Code 702 when a match was found and 706 otherwise.
            state = found ? 702 : 706;
            return null;
        }

        private static bool FileStreamReadWriteTaskGenericExecute(ref int state, ref int branch, ref int target, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox box, ref object geometry, ref bool hasBox, ref BoundingBox bounds, CodeIDEPythonComponent owner)
        {
            // Sets branch 4 without setting target, so any target written by an earlier step stays
            // in effect.
            branch = 4;
            return false;
        }

        private static void IsValueTypeHasLookedForOverride(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref List<CallEntry> firstCalls, ref List<CallEntry> secondCalls, ref object[] values, ref int inputIndex, ref int slot, ref object item, ref Type itemType, ref object structure, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo treeMethod, ref object tree, ref Type elementType, ref object dataTree, ref MethodInfo accessMethod, ref object[] accessArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int callIndex, ref bool hasResult, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // The entry test for the call loop, with no increment. When firstCalls is empty,
            // control goes straight to 248.
            state = callIndex < firstCalls.Count ? 242 : 248;
        }

        private static List<string> AllLocalFilesTypeNameNative(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref string folder, ref List<string> results, ref HashSet<string> seen, ref string[] files, ref int index, ref string file, ref List<string>.Enumerator resultEnumerator, ref string result, CodeIDEPythonComponent owner)
        {
            // Increment and test for the file loop. With three files, index goes from 2 to 3 and
            // gives 738.
            index++;
            state = index < files.Length ? 728 : 738;
            return null;
        }

        private static Task GuidPropertySetITypeLib(ref int state, ref int branch, ref int target, Exception exception, ref object boxed, ref bool started, ref Task task, CodeIDEPythonComponent owner)
        {
            // Code 526 when the static runtime info is already known and 527 when it is null.
            // started and task are left unchanged.
            state = pyRuntimeInfo != null ? 526 : 527;
            return null;
        }

        private static bool setPositiveInfinitySymbolPreserveEventListnerObjectIdentity(ref int state, ref int branch, ref int target, Exception exception, ref string root, ref string prefix, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object modules, ref object keys, ref object entry, ref IEnumerator moduleEnumerator, ref object moduleItem, ref IEnumerator keyEnumerator, ref object key, ref string name, ref IDisposable disposable, ref int index, ref string path, ref bool found, ref string result, CodeIDEPythonComponent owner)
        {
            // Reads a static field on a nested type rather than anything on owner. A null value
            // gives 326 and any other value gives 327.
            state = CodeIDEPythonComponent.GetInteropTypeFromXmlElementgetPersistKeyInCsp.getIsReadOnlyConvOvfIUn == null ? 326 : 327;
            return false;
        }

    }
}
