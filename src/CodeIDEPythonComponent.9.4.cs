/*
 * Each private static method here is one step of a state machine whose variables are all passed by
 * ref, so values written in one step are still there for the next. A step either sets state to the
 * number of the next step or sets exitState to end the run. Some steps also set resumeState to say
 * where to continue. Branches use the form (condition ? 1 : 0) * k + base, which picks base when
 * the condition is false and base + k when it is true. The steps cover Python runtime discovery,
 * the interpreter lock, output binding, source hashing, preview and disposal of held Python
 * objects. Steps that return a real value pair it with exitState 0; the rest return default and
 * pass results through their ref parameters.
 */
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
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One step of the output-binding machine. Every local of that machine is a ref parameter,
        /// so this step can move the loop counter on without losing the other values. The list
        /// return is always default here; any real result travels through items and the other refs.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ObjectWithMapTypedAssemIdCrossAppDomainChannel(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> items, ref string text,
            ref string[] lines,
            ref object pyObj, ref string trimmed, ref Py.GILState gil, ref object graph, ref object comp, ref object bindings,
            ref IEnumerator values, ref object outValue, ref object value, ref string arrayName,
            ref Dictionary<string, (string, string)> typeMap, ref Regex regex, ref IEnumerator entryIterator,
            ref string key, ref string result,
            ref string resultText, ref IDisposable scope, ref Dictionary<string, (string, string)> typeMapCopy, ref bool hasNull,
            ref string[] pair, ref int removeLast, ref string name, ref Match match, ref int count,
            ref int endIndex, ref int processed, ref int processedCount, ref object outputs,
            ref string output, ref string stderr, ref bool flag, ref string python, ref string code,
            ref List<string> strings, ref object otherValues, ref object firstValue, ref object secondValue, ref object moreBindings,
            ref List<string> executedSteps, ref object stepsObject,
            ref object machine, ref IEnumerator extraIterator, ref object runtime, ref int index, ref string log, ref bool include, ref string startKey,
            CodeIDEPythonComponent pythonComponent
        )
        {
            // Loops while items remain. With processedCount 2 and count 5 the condition is 1, so
            // state becomes 1 * -10 + 104 = 94, back into the loop. Once processedCount reaches
            // count the condition is 0 and state becomes 104.
            var nextState = ((processedCount < count) ? 1 : 0) * -10 + 104;
            state = nextState;
            return default;
        }
        private static bool GetTagForElementFormDDisallowUnassigned(
            ref int state, ref int exitState, ref int resumeState, Exception error,
            ref string text, ref object boxed, ref HashSet<string> line, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI flags, ref IEnumerator<string> lineIterator,
            ref string name, ref string value, ref bool found, CodeIDEPythonComponent pythonComponent
        )
        {
            // Sets only exitState 3 and leaves state alone, so the caller decides what follows.
            // None of the ref values are touched.
            exitState = 3;
            return default;
        }
        private static bool mnameHome(
            ref int state, ref int exitState, ref int resumeState, Exception error,
            ref Py.GILState gil, ref PyObject result, ref PyObject item, ref bool hasNull, CodeIDEPythonComponent pythonComponent,
            PyObject pyObject, IGH_PreviewArgs args
        )
        {
            // A null pyObject gives 1 * 1 + 420 = 421; any other object gives 420.
            // setKeepAliveGCInduced also sends the machine to 421 when the engine is not
            // initialized, so both cases meet at the same step.
            var nextState = ((pyObject == null) ? 1 : 0) * 1 + 420;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Releases the two Python objects held by the component, in a fixed order. Each object is
        /// disposed before its field is cleared, so a later pass sees null and skips the Dispose
        /// call.
        /// </summary>
        private static void GetObjectsForNativeVariantsBinary(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent pythonComponent)
        {
            var first = pythonComponent.CreationOptionssetCalendarType;
            // If nothing is held in the first field, the step jumps to 453 without disposing
            // anything or clearing any field.
            if (first is null) { state = 453; return; }
            // The field is cleared right after Dispose, so the first object is never disposed
            // twice even when the second turns out to be null.
            first.Dispose();
            pythonComponent.CreationOptionssetCalendarType = null;
            var second = pythonComponent.PARAMFLAGNONECustomFormatMask;
            // A null second object jumps to 454 after the first has already been disposed and its
            // field cleared. The other fields still hold their references at that point.
            if (second is null) { state = 454; return; }
            second.Dispose();
            // The remaining fields are cleared only after both objects were disposed. Another pass
            // through this step then ends at 453 instead of disposing the same objects twice.
            pythonComponent.getCultureSentinel = null;
            pythonComponent.CreationOptionssetCalendarType = null;
            pythonComponent.PARAMFLAGNONECustomFormatMask = null;
            // exitState 0 marks the release as finished, with all three fields now null.
            exitState = 0;
        }
        private static SecurityAttributeRegisterObjectBound getMonthGenitiveNamesGetRawCertData(
            ref int state, ref int exitState, ref int resumeState,
            ref getPercentGroupSizesTrimStart closure,
            ref List<PyRuntimeInfo> runtimeInfos, ref object boxed,
            ref PyRuntimeInfo rt, ref PyRuntimeInfo fallback, ref PyRuntimeInfo candidate, ref string path,
            AddressKindPerMilleSymbol options, CodeIDEPythonComponent pythonComponent
        )
        {
            // Takes the first runtime that the closure's predicate accepts. FirstOrDefault yields
            // null for an empty list or for no match, and that null is what the next branch tests.
            var selected = runtimeInfos.FirstOrDefault(closure.getAreAuditRulesCanonicalCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDING);
            rt = selected;
            // No matching runtime gives 574; a found runtime gives 573.
            var nextState = ((rt == null) ? 1 : 0) * 1 + 573;
            state = nextState;
            return default;
        }
        private static bool getIdMember(
            ref int state, ref int exitState, ref int resumeState, Exception error,
            ref string name, ref string key, ref HashSet<string> seen, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref object member,
            ref IEnumerator iterator, ref object current, ref IEnumerator innerIterator, ref object item, ref string text, ref IDisposable disposable,
            ref int count, ref string result, ref bool found, ref string message, CodeIDEPythonComponent pythonComponent
        )
        {
            // Runs the delegate cached in a dynamic call site. As CallSite delegates require, the
            // site itself goes first, then module and key as operands. The result is stored in
            // member.
            var site = setLeaseTimegetCancellationToken.ReadOnlyCollectionFirstMatchCodeGroup;
            member = site.Target(site, module, key);
            // The branch tests whether another static field is null, not member: null gives 319,
            // set gives 320.
            var nextState = ((setLeaseTimegetCancellationToken.IsEquivalentToCoClassAttribute == null) ? 0 : 1) * 1 + 319;
            state = nextState;
            return default;
        }
        private static void AddCountNumberBufferBytes(
            ref int state, ref int exitState, ref int resumeState,
            ref string dllPath, bool embedded, PyRuntimeInfo runtimeInfo
        )
        {
            // Records the DLL path on the runtime record. The embedded flag is tested separately
            // in TokenRestrictedSidspInt; this step always sets IsEmbedded to true.
            runtimeInfo.PythonDllPath = dllPath;
            runtimeInfo.IsEmbedded = true;
            exitState = 0;
        }
        private static bool setKeepAliveGCInduced(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref Py.GILState gil, ref PyObject result, ref PyObject item, ref bool hasNull, CodeIDEPythonComponent pythonComponent,
            PyObject pyObject, IGH_PreviewArgs args
        )
        {
            // An engine that is already initialized gives 422; otherwise the step goes to 421, the
            // same step a null pyObject reaches in mnameHome.
            var nextState = ((PythonEngine.IsInitialized) ? 1 : 0) * 1 + 421;
            state = nextState;
            return default;
        }
        private static string GetVarCustDataGetAllCustData(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref List<string> runtimeInfos, ref string text, ref string whereClause, ref object suffix,
            ref string rt, ref List<string>.Enumerator entries, ref string entry, ref string[] modules,
            ref int count, ref string result, ref IEnumerator<string> lineIterator, ref string name, ref IEnumerator<string> argIterator,
            ref string stderr, ref string fileName
        )
        {
            // fileName must not be null, or the EndsWith call below throws NullReferenceException.
            var candidate = fileName;
            // The three-character suffix is built from XOR pairs into an array. The array is also
            // stored in the boxed suffix ref, so later steps can still reach it.
            var chars = new char[3];
            suffix = chars;
            chars[0] = (char)(98 ^ 76);
            chars[1] = (char)(229 ^ 149);
            chars[2] = (char)(111 ^ 22);
            // A name ending with the built suffix gives 642; any other name gives 641. EndsWith
            // with a string argument compares using the current culture.
            var nextState = ((candidate.EndsWith(new string(chars))) ? 1 : 0) * 1 + 641;
            state = nextState;
            return default;
        }
        private static List<PyRuntimeInfo> CheckTypeSecurityPack(
            ref int state, ref int exitState, ref int resumeState, Exception error,
            ref bool found, ref List<PyRuntimeInfo> runtimeInfos, ref List<string>.Enumerator paths,
            ref string path, ref string folder, ref PyRuntimeInfo runtimeInfo,
            ref string exePath, CodeIDEPythonComponent pythonComponent
        )
        {
            // paths is a struct enumerator passed by ref, so MoveNext advances the caller's copy.
            // A copied enumerator would not move the original forward. If another path remains,
            // state is 1 * -4 + 565 = 561; when the paths run out, state is 565.
            var nextState = ((paths.MoveNext()) ? 1 : 0) * -4 + 565;
            state = nextState;
            return default;
        }
        private static void IReferenceAppIdCOMRedirectionSection(
            ref int state, ref int exitState, ref int resumeState,
            ref SecurityAttributeRegisterObjectBound awaiter, ref object boxed, CodeIDEPythonComponent pythonComponent
        )
        {
            // Passes the static pyRuntimeInfo, together with whether the process runs on Windows,
            // to the helper. It then branches on that same static: null gives 541, set gives 542.
            GenericsListBuilder(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            var nextState = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 541;
            state = nextState;
        }
        private static void FixedAsI(
            ref int state, ref int exitState, ref int resumeState,
            ref SecurityAttributeRegisterObjectBound awaiter, ref object boxed, CodeIDEPythonComponent pythonComponent
        )
        {
            // The runtime's home folder is copied to PythonEngine.PythonHome. pyRuntimeInfo must
            // be non-null here, or the property read throws.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // A null or empty SysPath gives 552; a SysPath with content gives 551.
            var nextState = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) ? 1 : 0) * 1 + 551;
            state = nextState;
        }
        private static string CancelAftergetFirstDayOfWeek(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref uint required, ref uint length, ref IntPtr buffer, ref string hResult,
            ref string text, ref object boxed, ref string result
        )
        {
            // The size reported by the helper becomes required, and length starts at 0. The jump
            // to 597 leads to the comparison in setMonthDayPatternWinNative, which loops while
            // length is below required.
            var size = TCEAdapterGeneratorPrevStack();
            required = size;
            uint index = 0u;
            length = index;
            state = 597;
            return default;
        }
        private static void addTypeResolveCreateFormatter(ref int state, ref int exitState, ref int resumeState, ref int index, ref string text, HashSet<string> names)
        {
            // Ends the run with exitState 0 without touching index, text or names.
            exitState = 0;
        }
        private static void getUserClaimsClientContextTerminatorSink(
            ref int state, ref int exitState, ref int resumeState,
            ref SecurityAttributeRegisterObjectBound awaiter, ref object boxed, CodeIDEPythonComponent pythonComponent
        )
        {
            // With no runtime info the step goes to 1 * 4 + 554 = 558; with runtime info it goes
            // to 554.
            var nextState = ((pyRuntimeInfo == null) ? 1 : 0) * 4 + 554;
            state = nextState;
        }
        private static void UnsafeToStringVariantBool(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent pythonComponent
        )
        {
            exitState = 3;
        }
        private static List<string> TracesetLoaderOptimization(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref List<string> items, ref bool hasNext, ref string current, ref object boxed,
            ref IEnumerator<string> iterator, ref string line, ref string @out, ref string result
        )
        {
            // This is a duplicate check. If items already holds @out the step goes to 724; if not,
            // it goes to 723, which lets the value be added.
            var nextState = ((items.Contains(@out)) ? 1 : 0) * 1 + 723;
            state = nextState;
            return default;
        }
        private static PyRuntimeInfo GetRandomFileNamegetDelta(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref object boxed, ref Process process, ref string outputLine, ref string version,
            ref PyRuntimeInfo found, ref string[] parts, ref PyRuntimeInfo runtimeInfo, ref string item, ref string dllPath, ref Exception caught,
            ref string lastLine, string last, bool kind, bool matches
        )
        {
            // Path.Combine throws ArgumentNullException if PythonLib or VersionDll is null.
            var combined = Path.Combine(runtimeInfo.PythonLib, runtimeInfo.VersionDll);
            dllPath = combined;
            // The existence test uses item. An existing file gives 752; a missing one gives 753.
            var nextState = ((File.Exists(item)) ? 0 : 1) * 1 + 752;
            state = nextState;
            return default;
        }
        private static bool IsOneWaysetAppDomainInitializer(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref Py.GILState gil, ref PyObject result, ref PyObject item, ref bool hasNull, CodeIDEPythonComponent pythonComponent,
            PyObject pyObject, IGH_PreviewArgs args
        )
        {
            // Sets the shared hasNull flag before leaving. CreateGlobalgetEndOfStream later
            // returns that flag as the preview step's result.
            bool value = true;
            hasNull = value;
            // exitState 6 ends this pass, and resumeState 435 records where the machine continues.
            exitState = 6;
            resumeState = 435;
            return default;
        }
        private static List<string> IsLayoutSequentialUnrestricted(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref List<string> items, ref bool hasNext, ref string current, ref object boxed,
            ref IEnumerator<string> iterator, ref string line, ref string name, ref string result
        )
        {
            // Ends with exitState 4 and records 721 as the step to resume at.
            exitState = 4;
            resumeState = 721;
            return default;
        }
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> getNameClaimTypegetDigitSubstitution(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> items, ref string text,
            ref string[] lines,
            ref object pyObj, ref string trimmed, ref Py.GILState gil, ref object graph, ref object comp, ref object bindings,
            ref IEnumerator values, ref object outValue, ref object value, ref string arrayName,
            ref Dictionary<string, (string, string)> typeMap, ref Regex regex, ref IEnumerator entryIterator,
            ref string key, ref string result,
            ref string resultText, ref IDisposable scope, ref Dictionary<string, (string, string)> typeMapCopy, ref bool hasNull,
            ref string[] pair, ref int removeLast, ref string name, ref Match match, ref int count,
            ref int endIndex, ref int processed, ref int processedCount, ref object outputs,
            ref string output, ref string stderr, ref bool flag, ref string python, ref string code,
            ref List<string> strings, ref object otherValues, ref object firstValue, ref object secondValue, ref object moreBindings,
            ref List<string> executedSteps, ref object stepsObject,
            ref object machine, ref IEnumerator extraIterator, ref object runtime, ref int index, ref string log, ref bool include, ref string startKey,
            CodeIDEPythonComponent pythonComponent
        )
        {
            // If the entry iterator yields another entry, state is 1 * -4 + 140 = 136, which goes
            // on with the next entry. At the end of the entries, state is 140.
            var nextState = ((entryIterator.MoveNext()) ? 1 : 0) * -4 + 140;
            state = nextState;
            return default;
        }
        private static void getMaxSupportedDateTimeBaseStream(
            ref int state, ref int exitState, ref int resumeState,
            ref string source, ref bool changed, ref string hash, CodeIDEPythonComponent pythonComponent
        )
        {
            // The new source is stored on the component before the hash is computed, because the
            // hash method reads component state rather than taking the source as an argument.
            pythonComponent.EventRegistrationTokenListWithCountExceptionArgument = source;
            var computed = pythonComponent.TNtISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICS();
            hash = computed;
            // The comparison is ordinal, so it is exact and case-sensitive. A hash equal to the
            // stored one gives 396, meaning unchanged; any difference gives 397.
            var nextState = ((string.Equals(hash, pythonComponent.setAsDateUsedSize, StringComparison.Ordinal)) ? 0 : 1) * 1 + 396;
            state = nextState;
        }
        private static void TokenRestrictedSidspInt(
            ref int state, ref int exitState, ref int resumeState,
            ref string path, bool embedded, PyRuntimeInfo runtimeInfo
        )
        {
            // An embedded runtime gives 583; a non-embedded one gives 582.
            var nextState = ((embedded) ? 1 : 0) * 1 + 582;
            state = nextState;
        }
        private static void ToFileTimeCheckAssertion(
            ref int state, ref int exitState, ref int resumeState,
            ref object pyList, ref string text, ref string folder, ref string root, ref string name, ref string filePath, ref string target,
            ref string source, ref string trimmedValue, ref string serial, ref string instance, ref string kind,
            ref string localFilePath, ref string messages, ref string typeName, ref string directory, ref string fileName, ref string extra,
            string repository, string fallbackPath, CodeIDEPythonComponent pythonComponent
        )
        {
            // An existing file gives 29; a missing file gives 28.
            var nextState = ((File.Exists(filePath)) ? 1 : 0) * 1 + 28;
            state = nextState;
        }
        private static PyRuntimeInfo MonitoringSurvivedMemorySizeMaxTraceSetInfoClass(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref object boxed, ref Process process, ref string outputLine, ref string version,
            ref PyRuntimeInfo found, ref string[] parts, ref PyRuntimeInfo runtimeInfo, ref string item, ref string exePath, ref Exception caught,
            ref string lastLine, string rt, bool pythonw, bool miniconda3
        )
        {
            // An existing executable gives 755; a missing one gives 756. File.Exists returns false
            // for a null or empty path rather than throwing.
            var nextState = ((File.Exists(exePath)) ? 0 : 1) * 1 + 755;
            state = nextState;
            return default;
        }
        private static bool ForcedMaskGenerationMethod(
            ref int state, ref int exitState, ref int resumeState, Exception error,
            ref string name, ref string key, ref HashSet<string> seen, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref object member,
            ref IEnumerator iterator, ref object current, ref IEnumerator innerIterator, ref object item, ref string text, ref IDisposable disposable,
            ref int count, ref string result, ref bool found, ref string message, CodeIDEPythonComponent pythonComponent
        )
        {
            // Unconditional jump to 315.
            state = 315;
            return default;
        }
        private static GH_Exposure sourceGuidDictionary(
            ref int state, ref int exitState, ref int resumeState)
        {
            // GH_Exposure.hidden keeps the component off the Grasshopper toolbar. The value is
            // returned directly with exitState 0.
            var exposure = GH_Exposure.hidden;
            exitState = 0;
            return exposure;
        }
        private static string getArrayMoveFile(
            ref int state, ref int exitState, ref int resumeState, Exception error,
            ref Process process, ref object content, ref Regex pattern, ref IEnumerator match, ref string script, ref string line, ref string args, ref string errorText, ref string path, ref string whereClause, ref IDisposable disposable)
        {
            // Ends with exitState 3 and sets no resumeState.
            exitState = 3;
            return default;
        }
        private static void XContentTypeO(
            ref int state, ref int exitState, ref int resumeState, Exception error,
            ref object boxed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> collected, ref object[] callArgs, ref int step, ref int stepCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object owner, ref Type ownerType, ref object member, ref MethodInfo invoker, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int itemIndex, ref bool failed, ref PyTuple pyArgs, ref PyObject item, ref PyTuple argsTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent pythonComponent, IGH_DataAccess access)
        {
            // Ends with exitState 4 without releasing anything. Compare WellKnownObjectModegetSHA,
            // which disposes the lock before the same exit.
            exitState = 4;
        }
        private static string OnlyIfNeededForRegistrationResWriterData(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref Process process, ref object content, ref Regex pattern, ref IEnumerator match, ref string script, ref string line, ref string text,
            ref IDisposable disposable)
        {
            // Ends with exitState 3.
            exitState = 3;
            return default;
        }
        private static void APPXFLAGSINITIALIZEDAllCultures(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception lastError, ref string message, CodeIDEPythonComponent pythonComponent
        )
        {
            // The caught exception is copied into both caught and lastError before the jump to
            // 218, so the step at 218 can read it through either ref.
            var exception = error;
            caught = exception;
            lastError = caught;
            state = 218;
        }
        private static bool ReflectionOnlyGetTypeUseNetCoreTimer(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent pythonComponent, PyRuntimeInfo pyInfo)
        {
            // PerfContextsAppendText must be set on the component, or reading PythonExe throws.
            // Whether the two executables count as the same is decided entirely by the helper.
            var same = OneWayAllocateBufferAged(pythonComponent.PerfContextsAppendText.PythonExe, pyInfo.PythonExe);
            exitState = 0;
            return same;
        }
        private static string setMonthDayPatternWinNative(
            ref int state, ref int exitState, ref int resumeState, Exception error,
            ref uint required, ref uint length, ref IntPtr buffer, ref string text, ref string result, ref object boxed, ref string value
        )
        {
            var nextState = ((length < required) ? 1 : 0) * -11 + 598;
            state = nextState;
            return default;
        }
        private static List<string> UpgradesetAllowMultiple(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref List<string> items, ref bool hasNext, ref string current, ref object boxed,
            ref IEnumerator<string> iterator, ref string line, ref string wrapped, ref string result)
        {
            // Appends the last result and returns the same list instance the caller passed in, not
            // a new one.
            items.Add(result);
            var list = items;
            exitState = 0;
            return list;
        }
        private static void getLockedRunModuleConstructor(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref object boxed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> collected, ref object[] callArgs, ref int step, ref int stepCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object owner, ref Type ownerType, ref object member, ref MethodInfo invoker, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int itemIndex, ref bool failed, ref PyTuple pyArgs, ref PyObject item, ref PyTuple argsTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent pythonComponent, IGH_DataAccess access)
        {
            // step is incremented before it is compared, and Count is read again on every pass, so
            // items added to the list during the loop are included. For example, with Count 3:
            // step 2 gives 1 * -12 + 238 = 226 and the loop continues; step 3 gives 238 and the
            // loop ends.
            var nextStep = step + 1;
            step = nextStep;
            var nextState = ((step < pythonComponent.getDirectorySectionDangerousGetHandle.Count) ? 1 : 0) * -12 + 238;
            state = nextState;
        }
        private static void IsInfinityTop(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner,
            ref string message, CodeIDEPythonComponent pythonComponent
        )
        {
            // Dispose releases the interpreter lock taken with Py.GIL(), as in
            // LocalMachineLimitTime. This release comes before exitState 3 ends the run.
            gil.Dispose();
            exitState = 3;
        }
        private static string getKindFileAssociationEntryFieldId(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref Process process, ref object content, ref Regex pattern, ref IEnumerator match, ref string script, ref string line, ref string text, ref IDisposable disposable)
        {
            // A started process gives 615; a null process gives 616.
            var nextState = ((process != null) ? 0 : 1) * 1 + 615;
            state = nextState;
            return default;
        }
        private static bool SiteIdentityPermissiongetManifestHash(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref Py.GILState gil, ref PyObject result, ref PyObject item, ref bool hasNull, CodeIDEPythonComponent pythonComponent,
            PyObject pyObject, IGH_PreviewArgs args
        )
        {
            exitState = 3;
            return default;
        }
        private static List<PyRuntimeInfo> LazyInitializergetVariantType(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref bool found, ref List<PyRuntimeInfo> runtimeInfos, ref List<string>.Enumerator paths,
            ref string path, ref string folder, ref PyRuntimeInfo runtimeInfo, ref string exePath, CodeIDEPythonComponent pythonComponent
        )
        {
            // Unconditional jump to 564.
            state = 564;
            return default;
        }
        private static bool VtableLayoutMaskEverything(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref PyObject pyObject, ref Py.GILState gil, ref PyObject bindings, ref object boxed, ref BoundingBox itemBox, ref object item, ref bool hasBox, ref BoundingBox bb, CodeIDEPythonComponent pythonComponent
        )
        {
            // Reads the same field that GetObjectsForNativeVariantsBinary disposes and clears.
            // After that release this step sees null.
            var stored = pythonComponent.PARAMFLAGNONECustomFormatMask;
            pyObject = stored;
            // A null stored object gives 402; a held object gives 403.
            var nextState = ((pyObject == null) ? 0 : 1) * 1 + 402;
            state = nextState;
            return default;
        }
        private static void WellKnownObjectModegetSHA(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref object boxed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> collected, ref object[] callArgs, ref int step, ref int stepCount, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object owner, ref Type ownerType, ref object member, ref MethodInfo invoker, ref object[] invokeArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int itemIndex, ref bool failed, ref PyTuple pyArgs, ref PyObject item, ref PyTuple argsTuple, ref int outputIndex, ref int outputCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent pythonComponent, IGH_DataAccess access)
        {
            // The lock is released before exitState 4, so it is not held after this exit.
            gil.Dispose();
            exitState = 4;
        }
        private static void CanceledgetBufferWidth(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent pythonComponent)
        {
            // The list's struct enumerator is kept in the ref for the loop at 281. If
            // persistCompMsg changes while the loop runs, the next MoveNext throws
            // InvalidOperationException.
            var enumerator = pythonComponent.persistCompMsg.GetEnumerator();
            messages = enumerator;
            state = 281;
        }
        private static void LocalMachineLimitTime(
            ref int state, ref int exitState, ref int resumeState,
            Exception error,
            ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent pythonComponent
        )
        {
            // Acquires the Python interpreter lock for this thread. The GILState is kept in the
            // ref so that a later step can release it with Dispose.
            var lockState = Py.GIL();
            gil = lockState;
            state = 211;
        }
        private static void EtwEnableCallbackgetGeoId(
            ref int state, ref int exitState, ref int resumeState,
            ref object boxed, CodeIDEPythonComponent pythonComponent
        )
        {
            // The saved file content is restored first and the dependencies second. The flag is
            // set to true only after both calls have returned.
            pythonComponent.RestoreDeserialisedFileContent();
            pythonComponent.RestoreDependencies();
            pythonComponent.AppendLinePointer = true;
            exitState = 0;
        }
        private static void IdentityReferencegetExceptionType(
            ref int state, ref int exitState, ref int resumeState
        )
        {
            // Resets every static value to its starting state, and pythonReadyThisSolve goes back
            // to false.
            GetGroupFrameSecurityDescriptor = null;
            pyRuntimeInfo = null;
            GenericUnwrapPromise = null;
            DateMarshalerStoreOperationScavenge = null;
            // This is the only field that gets a new instance instead of null, so it is non-null
            // after the reset.
            ReadOnlyDictionarygetXmlNsForClrType = new object();
            EvidenceBaseChannel = null;
            rhinoPyPath = null;
            pyExePath = null;
            pythonReadyThisSolve = false;
            exitState = 0;
        }
        private static bool AsymmetricSignatureDeformatterGetMethod(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject bindings, ref object boxed, ref BoundingBox itemBox, ref object item, ref bool hasBox, ref BoundingBox bb, CodeIDEPythonComponent pythonComponent
        )
        {
            // Ends with exitState 4.
            exitState = 4;
            return default;
        }
        private static string RijndaelManagedRemotingConfigHandler(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref Process process, ref object pyObj, ref Regex pattern, ref IEnumerator values, ref string tableLayout, ref string tag, ref string path, ref string script, ref string version, ref string text, ref IDisposable disposable)
        {
            // exitState 5 ends this pass, and 682 is stored as the step to resume at.
            exitState = 5;
            resumeState = 682;
            return default;
        }
        private static string getArrayValueOutTypeMask(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref List<string> lst, ref string text, ref string script, ref object boxed, ref string line, ref List<string>.Enumerator values, ref string path, ref string[] pair, ref int count, ref string result, ref IEnumerator<string> lineIterator, ref string entry, ref IEnumerator<string> groupIterator, ref string group, ref string output)
        {
            // A null or empty script gives 1 * 2 + 627 = 629; a script with text gives 627.
            var nextState = ((string.IsNullOrEmpty(script)) ? 1 : 0) * 2 + 627;
            state = nextState;
            return default;
        }
        private static bool CreateGlobalgetEndOfStream(
            ref int state, ref int exitState, ref int resumeState,
            Exception error, ref Py.GILState gil, ref PyObject bindings, ref PyObject item, ref bool hasNull, CodeIDEPythonComponent pythonComponent,
            PyObject pyObject, IGH_PreviewArgs args
        )
        {
            // Returns the hasNull flag that an earlier preview step may have set to true.
            var result = hasNull;
            exitState = 0;
            return result;
        }
        private static bool RemotingMethodCachedDataSoapBaseBinary(
            ref int state, ref int exitState, ref int resumeState, Exception error,
            ref string name, ref string key, ref HashSet<string> seen, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref object member,
            ref IEnumerator iterator, ref object current, ref IEnumerator innerIterator, ref object item, ref string text, ref IDisposable disposable,
            ref int count, ref string result, ref bool found, ref string message, CodeIDEPythonComponent pythonComponent
        )
        {
            // Ends with exitState 4 and returns default.
            exitState = 4;
            return default;
        }
    }
}
