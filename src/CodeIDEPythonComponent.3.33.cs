/*
 * Static step functions that drive several state machines of the Python component, one small
 * action per call. Every step takes state, nextState and resumeState by ref, along with whatever
 * locals its machine shares, so values written by one step are read by later steps. Branching
 * steps write the number of the following step into state. Closing steps set nextState, often 0
 * together with a returned value or a value left in a ref local, and some also record a
 * resumeState. The steps choose between Python runtimes by executable path and version, walk
 * process modules and search paths, gather completion entries, compare parameter types with
 * earlier ones and report runtime messages. Any step that reads an enumerator's Current relies on
 * an earlier step's MoveNext having returned true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares the executable path of the runtime held in BinderSpinCount with the candidate's
        /// path through VisualizerObjectSourceTypeNameIsApplicationTrustedToRun, then closes with
        /// nextState 0 and returns that bool. It reads BinderSpinCount without a null check, so it
        /// must only run once that runtime is set.
        /// </summary>
        private static bool POLICYSETAUDITREQUIREMENTSDispatchMessage(ref int state, ref int nextState, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo candidate)
        {
            bool result = VisualizerObjectSourceTypeNameIsApplicationTrustedToRun(component.BinderSpinCount.PythonExe, candidate.PythonExe);
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Returns false without computing anything. What matters here is nextState 1 and
        /// resumeState 461, which record where the machine continues once this exit is handled.
        /// </summary>
        private static bool ErrorWrapperReturnTypeCustomAttributes(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedTask, ref byte[] data, ref IAssemblyRequestEntryGetTotalMemory entry, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            nextState = 1;
            resumeState = 461;
            return false;
        }

        /// <summary>
        /// Branches on whether LPWStrUnregisterAssembly differs from the string built from the
        /// zero-length array just stored in boxedChars: different goes to 12, equal goes to 13. A
        /// null field also compares unequal under the string != operator, so null takes step 12 as
        /// well.
        /// </summary>
        private static string GetRegisteredActivatedServiceTypesStoreOperationUninstallDeployment(ref int state, ref int nextState, ref int resumeState, ref object boxedChars, CodeIDEPythonComponent component)
        {
            string text = component.LPWStrUnregisterAssembly;
            char[] empty = new char[0];
            boxedChars = empty;
            state = (text != new string(empty)) ? 12 : 13;
            return null;
        }

        /// <summary>
        /// Closing step of this machine that returns null with nextState 0. Callers reaching it get
        /// no string result; any lines gathered earlier stay in the ref locals.
        /// </summary>
        private static string RunClassConstructorDYM(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> results, ref string text, ref string prefix, ref object boxedLines, ref string line, ref List<string>.Enumerator linesEnumerator, ref string current, ref string trimmed, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partsEnumerator, ref string item, ref IEnumerator<string> itemsEnumerator, ref string entry, ref string result)
        {
            nextState = 0;
            return null;
        }

        /// <summary>
        /// Closing step that returns whatever an earlier step put into result, which may be null if
        /// no step assigned it.
        /// </summary>
        private static string FailedDeformatterAlgorithm(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxedOutput, ref Regex pattern, ref IEnumerator modulesEnumerator, ref string fileName, ref string output, ref string error, ref string path, ref string result, ref string directory, ref IDisposable modulesDisposable)
        {
            string value = result;
            nextState = 0;
            return value;
        }

        /// <summary>
        /// Calls STOREASSEMBLYSTATUSPAYLOADRESIDENTsetDefaultThreadCurrentUICulture on the
        /// component and ends the machine with nextState 0. Nothing is returned, so the call's side
        /// effects on the component are the only outcome.
        /// </summary>
        private static void ProviderTypegetSeconds(ref int state, ref int nextState, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.STOREASSEMBLYSTATUSPAYLOADRESIDENTsetDefaultThreadCurrentUICulture();
            nextState = 0;
        }

        /// <summary>
        /// Case-sensitive ordinal comparison of the found name with
        /// ArgumentOutOfRangeNeedNonNegNumYearSpace: an exact match goes to 416, anything else to
        /// 417. For example, "Main" and "main" are treated as different and take 417.
        /// </summary>
        private static void setStackTraceAppContext(ref int state, ref int nextState, ref int resumeState, ref string name, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            state = string.Equals(name, component.ArgumentOutOfRangeNeedNonNegNumYearSpace, StringComparison.Ordinal) ? 416 : 417;
        }

        /// <summary>
        /// Kills the process and hands off with nextState 4, resuming at step 327. The Kill call
        /// comes before the state change, so if Kill throws, nextState and resumeState stay
        /// unchanged.
        /// </summary>
        private static void VBByRefStrgetOpen(ref int state, ref int nextState, ref int resumeState, Exception exception, Process process)
        {
            process.Kill();
            nextState = 4;
            resumeState = 327;
        }

        /// <summary>
        /// Stores the enumerator's current element in item and branches on whether the static
        /// member GREGORIANEnsures.getOaepSHAV is still null (153) or already set (154).
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> getIsTerminatingSecurityZone(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string source, ref string[] lines, ref object boxedSource, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyKey, ref string key, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator itemsEnumerator, ref string text, ref string prefix, ref string suffix, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> completionMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int index, ref int start, ref int end, ref int length, ref object boxedLength, ref string label, ref string detail, ref bool isMember, ref string kind, ref string signature, ref List<string> members, ref object dynamicSource, ref object dynamicTarget, ref object dynamicResult, ref object boxedItem, ref List<string> names, ref object item, ref object boxedName, ref IEnumerator membersEnumerator, ref object member, ref int count, ref string memberName, ref bool isCallable, ref string documentation, CodeIDEPythonComponent component)
        {
            object current = itemsEnumerator.Current;
            item = current;
            state = (GREGORIANEnsures.getOaepSHAV == null) ? 153 : 154;
            return null;
        }

        /// <summary>
        /// Appends item to the same results list the caller passed in and returns that list with
        /// nextState 0. The caller therefore sees the new entry both through the return value and
        /// through its ref local.
        /// </summary>
        private static List<string> NotSetMathSymbol(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> results, ref bool found, ref string text, ref object boxedItems, ref IEnumerator<string> itemsEnumerator, ref string prefix, ref string suffix, ref string item)
        {
            results.Add(item);
            List<string> result = results;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Returns the component's LPWStrUnregisterAssembly as it stands, with nextState 0. Unlike
        /// the step at 36, it does not check for null or empty.
        /// </summary>
        private static string IDynamicPropertyWinRTClassActivator(ref int state, ref int nextState, ref int resumeState, ref object boxedText, ref string text, CodeIDEPythonComponent component)
        {
            string lPWStrUnregisterAssembly = component.LPWStrUnregisterAssembly;
            nextState = 0;
            return lPWStrUnregisterAssembly;
        }

        /// <summary>
        /// Checks whether the input parameter at inputIndex has exactly the recorded inputType. The
        /// comparison uses GetType equality, so a subclass counts as a change: a mismatch goes to
        /// 208, an exact match to 209. inputIndex must be a valid index into Params.Input.
        /// </summary>
        private static void TaiwanLunisolarCalendarTKINDRECORD(ref int state, ref int nextState, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> currentInputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> previousInputs, ref int inputIndex, ref int itemIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param previousInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param previousOutput, ref object boxedParam, CodeIDEPythonComponent component)
        {
            state = (component.Params.Input[inputIndex].GetType() != inputType) ? 208 : 209;
        }

        /// <summary>
        /// Stores the result of GCSettingsgetImplementedClsid in text so later steps can reuse it,
        /// then compares it ordinally and case-sensitively with GetParametersRegistryValueKind:
        /// equal goes to 420, different to 421.
        /// </summary>
        private static void PARAMDESCRelease(ref int state, ref int nextState, ref int resumeState, ref string name, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            string value = component.GCSettingsgetImplementedClsid();
            text = value;
            state = string.Equals(text, component.GetParametersRegistryValueKind, StringComparison.Ordinal) ? 420 : 421;
        }

        /// <summary>
        /// Closing step that returns the runtimes list built by the add-and-advance loop (see 270),
        /// with nextState 0. The list may be empty if no path produced a runtime.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> IStoreBindingResultStat(ref int state, ref int nextState, ref int resumeState, Exception exception, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathsEnumerator, ref string path, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string exe, CodeIDEPythonComponent component)
        {
            List<CodeIDEPythonComponent.PyRuntimeInfo> result = runtimes;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Closing step that returns false with nextState 0, whatever the found flag or result
        /// local holds at that point.
        /// </summary>
        private static bool AtanExchangeAuthority(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string text, ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pyPaths, ref object pyItem, ref object boxedPaths, ref IEnumerator pathsEnumerator, ref object boxedPath, ref IEnumerator entriesEnumerator, ref object boxedEntry, ref string path, ref IDisposable enumeratorDisposable, ref int count, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            bool value = false;
            nextState = 0;
            return value;
        }

        /// <summary>
        /// Null guard on the process: a live Process object goes to 580, null goes to 581, so no
        /// later step dereferences a missing process.
        /// </summary>
        private static string setResponseXmlNamespaceSEHException(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxedOutput, ref Regex pattern, ref IEnumerator modulesEnumerator, ref string fileName, ref string output, ref string error, ref IDisposable modulesDisposable)
        {
            state = (process != null) ? 580 : 581;
            return null;
        }

        /// <summary>
        /// Advances inputIndex and itemIndex together, so after the reset at 257 they stay equal.
        /// The loop goes back to 205 while itemIndex is below InvokeMethodgetTotalDays.Count and
        /// leaves to 214 otherwise. For example, with Count 3 and itemIndex 2, the increment gives
        /// 3, which fails the test and goes to 214.
        /// </summary>
        private static void HijriAdjustmentsetLatencyMode(ref int state, ref int nextState, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> currentInputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> previousInputs, ref int inputIndex, ref int itemIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param previousInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param previousOutput, ref object boxedParam, CodeIDEPythonComponent component)
        {
            int num = inputIndex + 1;
            inputIndex = num;
            int num2 = itemIndex + 1;
            itemIndex = num2;
            state = (itemIndex < component.InvokeMethodgetTotalDays.Count) ? 205 : 214;
        }

        /// <summary>
        /// Reads the current element as a ProcessModule and keeps its FileName. A null or empty
        /// file name goes straight to 573, the same target as the unconditional jump at 148, so
        /// modules without a path are passed over. Otherwise it continues at 571.
        /// </summary>
        private static string GetDecimalDigitValueRemotingException(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxedOutput, ref Regex pattern, ref IEnumerator modulesEnumerator, ref string fileName, ref string output, ref string error, ref IDisposable modulesDisposable)
        {
            string moduleFileName = ((ProcessModule)modulesEnumerator.Current).FileName;
            fileName = moduleFileName;
            state = string.IsNullOrEmpty(fileName) ? 573 : 571;
            return null;
        }

        /// <summary>
        /// Unconditional jump to 573, the step also reached from 140 when a module has no file
        /// name.
        /// </summary>
        private static string msystemTimeZonesComponent(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxedOutput, ref Regex pattern, ref IEnumerator modulesEnumerator, ref string fileName, ref string output, ref string error, ref IDisposable modulesDisposable)
        {
            state = 573;
            return null;
        }

        /// <summary>
        /// Disposes the enumerator captured at 198 and hands off with nextState 5. It must only run
        /// when that capture found an IDisposable, because enumeratorDisposable is not null-checked
        /// here.
        /// </summary>
        private static bool GetVersionDefineMethodOverride(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string text, ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pyPaths, ref object pyItem, ref object boxedPaths, ref IEnumerator pathsEnumerator, ref object boxedPath, ref IEnumerator entriesEnumerator, ref object boxedEntry, ref string path, ref IDisposable enumeratorDisposable, ref int count, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            enumeratorDisposable.Dispose();
            nextState = 5;
            bool value = default(bool);
            return value;
        }

        /// <summary>
        /// Compares the version strings of the current runtime and the candidate with
        /// OrdinalIgnoreCase, so "3.12.0RC1" and "3.12.0rc1" count as the same version while "3.12"
        /// and "3.12.0" do not. It closes with nextState 0 and returns the result.
        /// </summary>
        private static bool setShortTimePatterngetFirstDayOfWeek(ref int state, ref int nextState, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo candidate)
        {
            bool result = string.Equals(component.BinderSpinCount.PythonVersion, candidate.PythonVersion, StringComparison.OrdinalIgnoreCase);
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Jumps to step 470; the returned false is not the machine's result.
        /// </summary>
        private static bool OSXSYSMAC(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string text, ref object boxedNames, ref HashSet<string> seen, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap iterator, ref IEnumerator<string> namesEnumerator, ref string name, ref string key, ref bool added, CodeIDEPythonComponent component)
        {
            state = 470;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Branches on whether a GIL state object is held: non-null goes to 298, null to 299. This
        /// lets the following step act on the GIL only when it was actually acquired.
        /// </summary>
        private static void ContextStaticAttributeCMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUT(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedResults, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> currentInputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> previousInputs, ref object[] values, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo setMethod, ref object boxedValue, ref Type valueType, ref object value, ref MethodInfo getMethod, ref object[] getArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyKeywords, ref int argumentIndex, ref bool hasResult, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int outputCount, ref int outputPosition, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            state = ((object)gil != null) ? 298 : 299;
        }

        /// <summary>
        /// Takes the current path and tries to add it to seen. HashSet.Add returns true only the
        /// first time a value appears under the set's comparer, so new paths go to 697 and repeats
        /// go to 698. For example, a path listed twice takes 697 the first time and 698 the second
        /// time.
        /// </summary>
        private static List<string> FileNotFoundExceptiongetCurrencyEnglishName(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedPaths, ref string text, ref List<string> results, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator pathsEnumerator, ref string path, CodeIDEPythonComponent component)
        {
            string current = pathsEnumerator.Current;
            path = current;
            state = seen.Add(path) ? 697 : 698;
            return null;
        }

        /// <summary>
        /// Copies runtime into the result ref local and hands off with nextState 5, resuming at
        /// 725. The found runtime travels in result, because this step's own return value is
        /// default.
        /// </summary>
        private static PyRuntimeInfo OneWayAttributegetIsSealed(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedProcess, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo runtime, ref string version, ref string home, ref Exception failure, ref string line, string pythonExe, bool includeVersion, bool throwOnError)
        {
            PyRuntimeInfo value = runtime;
            result = value;
            nextState = 5;
            resumeState = 725;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Captures the paths enumerator as IDisposable when it supports disposal (375) and records
        /// null otherwise (376). This way only the 375 path needs to dispose it later, as the step
        /// at 154 does.
        /// </summary>
        private static bool bstrHelpFileBeforeFieldInit(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string text, ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object pyModule, ref object pyPaths, ref object pyItem, ref object boxedPaths, ref IEnumerator pathsEnumerator, ref object boxedPath, ref IEnumerator entriesEnumerator, ref object boxedEntry, ref string path, ref IDisposable enumeratorDisposable, ref int count, ref string entry, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            IDisposable disposable = pathsEnumerator as IDisposable;
            enumeratorDisposable = disposable;
            state = (enumeratorDisposable != null) ? 375 : 376;
            return default(bool);
        }

        /// <summary>
        /// Chooses the comparison route by operating system: Windows goes to 752 and any other
        /// platform to 751. first, second, comparison and same are untouched here.
        /// </summary>
        private static bool getThreeLetterISORegionNameToStringEnd(ref int state, ref int nextState, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool same, string first, string second)
        {
            state = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 752 : 751;
            return false;
        }

        /// <summary>
        /// Hands off with nextState 6, resuming at 641, and returns null. Any result already stored
        /// in the ref locals is left for the resumed step.
        /// </summary>
        private static string MainAssemblyRemoveFullTrustAssembly(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxedOutput, ref Regex pattern, ref IEnumerator modulesEnumerator, ref string fileName, ref string output, ref string error, ref string path, ref string result, ref string directory, ref IDisposable modulesDisposable)
        {
            nextState = 6;
            resumeState = 641;
            return null;
        }

        /// <summary>
        /// Disposes the List&lt;string&gt; enumerator once the path walk is over and hands off with
        /// nextState 4. The step returns null, so the runtimes list reaches the caller only through
        /// its ref local or the closing step at 111.
        /// </summary>
        private static List<PyRuntimeInfo> TypeAnalysissetException(ref int state, ref int nextState, ref int resumeState, Exception exception, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathsEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string exe, CodeIDEPythonComponent component)
        {
            pathsEnumerator.Dispose();
            nextState = 4;
            return null;
        }

        /// <summary>
        /// Captures itemsEnumerator as IDisposable when possible: disposable goes to 120,
        /// non-disposable to 121. This lets later steps dispose it only when that is needed.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> RegistryKeySectionUIFamilyCodePage(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string source, ref string[] lines, ref object boxedSource, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyKey, ref string key, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator itemsEnumerator, ref string text, ref string prefix, ref string suffix, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> completionMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int index, ref int start, ref int end, ref int length, ref object boxedLength, ref string label, ref string detail, ref bool isMember, ref string kind, ref string signature, ref List<string> members, ref object dynamicSource, ref object dynamicTarget, ref object dynamicResult, ref object boxedItem, ref List<string> names, ref object item, ref object boxedName, ref IEnumerator membersEnumerator, ref object member, ref int count, ref string memberName, ref bool isCallable, ref string documentation, CodeIDEPythonComponent component)
        {
            IDisposable disposable = itemsEnumerator as IDisposable;
            enumeratorDisposable = disposable;
            state = (enumeratorDisposable != null) ? 120 : 121;
            return null;
        }

        /// <summary>
        /// Hands off with nextState 3 and returns default. The machine's outcome is decided by the
        /// state it moves to next, not by this return value.
        /// </summary>
        private static bool getLocalgetDigestMethod(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedTask, ref byte[] data, ref CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory entry, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            nextState = 3;
            return default(bool);
        }

        /// <summary>
        /// Skips paths that are null, empty or only whitespace by sending them to 329; any other
        /// path continues at 330. For example, "  " takes 329.
        /// </summary>
        private static void GCHandleIEnumMoniker(ref int state, ref int nextState, ref int resumeState, ref int index, ref string path, HashSet<string> seen)
        {
            state = string.IsNullOrWhiteSpace(path) ? 329 : 330;
        }

        /// <summary>
        /// Loop head for the items enumerator: while MoveNext returns true it continues at 114 to
        /// handle the element, and once the sequence is exhausted it goes to 118.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> IsGuestCI(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string source, ref string[] lines, ref object boxedSource, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyKey, ref string key, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator itemsEnumerator, ref string text, ref string prefix, ref string suffix, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> completionMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int index, ref int start, ref int end, ref int length, ref object boxedLength, ref string label, ref string detail, ref bool isMember, ref string kind, ref string signature, ref List<string> members, ref object dynamicSource, ref object dynamicTarget, ref object dynamicResult, ref object boxedItem, ref List<string> names, ref object item, ref object boxedName, ref IEnumerator membersEnumerator, ref object member, ref int count, ref string memberName, ref bool isCallable, ref string documentation, CodeIDEPythonComponent component)
        {
            state = itemsEnumerator.MoveNext() ? 114 : 118;
            return null;
        }

        /// <summary>
        /// Branches on whether the component already holds a selected runtime in BinderSpinCount:
        /// non-null goes to 491, null to 492.
        /// </summary>
        private static Task JaggedOffsetEnumerateSubKeys(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedTask, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            state = (component.BinderSpinCount != null) ? 491 : 492;
            return null;
        }

        /// <summary>
        /// Starts the parameter comparison loop by resetting both indexes to 0 before entering at
        /// 213. This is what keeps inputIndex and itemIndex in step with each other as 131 advances
        /// them.
        /// </summary>
        private static void PartitionerVARCONST(ref int state, ref int nextState, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> currentInputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> previousInputs, ref int inputIndex, ref int itemIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param previousInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param previousOutput, ref object boxedParam, CodeIDEPythonComponent component)
        {
            inputIndex = 0;
            itemIndex = 0;
            state = 213;
        }

        /// <summary>
        /// Unconditional jump to step 74, with no change to any local.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> NullableMarshalersetControlEvidence(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string source, ref string[] lines, ref object boxedSource, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyKey, ref string key, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator itemsEnumerator, ref string text, ref string prefix, ref string suffix, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> completionMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int index, ref int start, ref int end, ref int length, ref object boxedLength, ref string label, ref string detail, ref bool isMember, ref string kind, ref string signature, ref List<string> members, ref object dynamicSource, ref object dynamicTarget, ref object dynamicResult, ref object boxedItem, ref List<string> names, ref object item, ref object boxedName, ref IEnumerator membersEnumerator, ref object member, ref int count, ref string memberName, ref bool isCallable, ref string documentation, CodeIDEPythonComponent component)
        {
            state = 74;
            return null;
        }

        /// <summary>
        /// Appends the runtime prepared by earlier steps, then advances the path enumerator:
        /// another path goes to 526 and the end of the list goes to 530. Because the add comes
        /// before the advance, the last runtime is already in the list when the loop leaves.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> FailIgnoreSecureStringToBSTR(ref int state, ref int nextState, ref int resumeState, Exception exception, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathsEnumerator, ref string path, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string exe, CodeIDEPythonComponent component)
        {
            runtimes.Add(runtime);
            state = pathsEnumerator.MoveNext() ? 526 : 530;
            return null;
        }

        /// <summary>
        /// Reports one queued message on the component with its level and text, then advances: more
        /// messages go to 306 and the end goes to 308. Messages are therefore added in list order,
        /// one per pass.
        /// </summary>
        private static void SetTargetVTFILETIME(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messagesEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            Tuple<GH_RuntimeMessageLevel, string> current = messagesEnumerator.Current;
            message = current;
            component.AddRuntimeMessage(message.Item1, message.Item2);
            state = messagesEnumerator.MoveNext() ? 306 : 308;
        }

        /// <summary>
        /// Stores the current element in boxedItem and branches on whether the static member
        /// GREGORIANEnsures.ResumegetLeaseManagerPollTime is still null (135) or set (136).
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> FilterOffsetCreateDirectories(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string source, ref string[] lines, ref object boxedSource, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyKey, ref string key, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator itemsEnumerator, ref string text, ref string prefix, ref string suffix, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> completionMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int index, ref int start, ref int end, ref int length, ref object boxedLength, ref string label, ref string detail, ref bool isMember, ref string kind, ref string signature, ref List<string> members, ref object dynamicSource, ref object dynamicTarget, ref object dynamicResult, ref object boxedItem, ref List<string> names, ref object item, ref object boxedName, ref IEnumerator membersEnumerator, ref object member, ref int count, ref string memberName, ref bool isCallable, ref string documentation, CodeIDEPythonComponent component)
        {
            object current = itemsEnumerator.Current;
            boxedItem = current;
            state = (GREGORIANEnsures.ResumegetLeaseManagerPollTime == null) ? 135 : 136;
            return null;
        }

        /// <summary>
        /// Stores path as the result and hands off with nextState 6, resuming at 648. The found
        /// path is carried in result, not in the null return value.
        /// </summary>
        private static string IFormatProviderOidGroup(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxedOutput, ref Regex pattern, ref IEnumerator modulesEnumerator, ref string fileName, ref string output, ref string error, ref string path, ref string result, ref string directory, ref IDisposable modulesDisposable)
        {
            string text = path;
            result = text;
            nextState = 6;
            resumeState = 648;
            return null;
        }

        /// <summary>
        /// Asks the component for a name through TrimEventHandle and records whether one was found.
        /// Found goes to 415; not found goes to 417, the same step that 64 reaches when a found
        /// name does not match.
        /// </summary>
        private static void IsByValueGetConsoleFallbackUICulture(ref int state, ref int nextState, ref int resumeState, ref string name, ref bool found, ref string text, CodeIDEPythonComponent component)
        {
            bool result = component.TrimEventHandle(out name);
            found = result;
            state = found ? 415 : 417;
        }

        /// <summary>
        /// Closing step that returns the found flag, with nextState 0; the results list stays in
        /// its ref local.
        /// </summary>
        private static bool CurrentSizeIFileEntry(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> results, ref object boxedText, ref string text, ref bool found, ref Exception error, string path, CodeIDEPythonComponent component)
        {
            bool result = found;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Resolves both paths to absolute form with Path.GetFullPath and compares them ignoring
        /// case. For example, "C:\\Py\\python.exe" and "c:\\py\\tools\\..\\python.exe" both resolve
        /// to the same full path and count as the same. The answer is stored in same, and the step
        /// hands off with nextState 4, resuming at 754.
        /// </summary>
        private static bool SearchOptiongetMacCodePage(ref int state, ref int nextState, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool same, string first, string second)
        {
            StringComparison ordinalIgnoreCase = StringComparison.OrdinalIgnoreCase;
            comparison = ordinalIgnoreCase;
            bool flag = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            same = flag;
            nextState = 4;
            resumeState = 754;
            return false;
        }

        /// <summary>
        /// Invokes the CallSite held in GREGORIANEnsures.ToCharArrayConfiguredTaskAwaitable on
        /// dynamicSource and keeps the result in dynamicResult. It then branches on whether the
        /// static member GREGORIANEnsures.getApplicationManifestBytesLanguageVendor is still null
        /// (128) or set (129).
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> GetComSlotForMethodInfoDefineVersionInfoResource(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string source, ref string[] lines, ref object boxedSource, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyKey, ref string key, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator itemsEnumerator, ref string text, ref string prefix, ref string suffix, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> completionMap, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int index, ref int start, ref int end, ref int length, ref object boxedLength, ref string label, ref string detail, ref bool isMember, ref string kind, ref string signature, ref List<string> members, ref object dynamicSource, ref object dynamicTarget, ref object dynamicResult, ref object boxedItem, ref List<string> names, ref object item, ref object boxedName, ref IEnumerator membersEnumerator, ref object member, ref int count, ref string memberName, ref bool isCallable, ref string documentation, CodeIDEPythonComponent component)
        {
            object result = GREGORIANEnsures.ToCharArrayConfiguredTaskAwaitable.Target.Invoke((CallSite)GREGORIANEnsures.ToCharArrayConfiguredTaskAwaitable, dynamicSource);
            dynamicResult = result;
            state = (GREGORIANEnsures.getApplicationManifestBytesLanguageVendor == null) ? 128 : 129;
            return null;
        }
    }
}
