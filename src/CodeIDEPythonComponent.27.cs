/*
 * Each static method carries out one step of a larger CodeIDEPythonComponent routine. The
 * routine's working variables come in by ref, so whatever one step assigns is still there for the
 * next step. A step either writes the next step number into state, usually chosen by a MoveNext, a
 * null check, a File.Exists test or a comparison, or it finishes by setting exitKind, sometimes
 * together with resumeState, and returning a value. Steps that belong to the same routine share
 * one parameter list: Python objects with a GIL state, Process and file-path variables, line
 * enumerators, or Grasshopper data access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static bool GetRegisteredActivatedServiceTypesAclRevisionDS(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject previewFunc, ref PyObject previewResult, ref bool handled, CodeIDEPythonComponent component, PyObject module, IGH_PreviewArgs args)
        {
            // Releases the Python object held in previewResult. The ref still points at the
            // disposed object afterwards, so later steps must not use it again.
            previewResult.Dispose();
            // Finishes with exitKind 4 and a false result. The handled flag is not written here.
            exitKind = 4;
            return false;
        }
        private static void IDisposableTKINDINTERFACE(ref int state, ref int exitKind, ref int resumeState)
        {
            // Finishes with exitKind 0 and changes nothing else.
            exitKind = 0;
        }
        private static void TargetFrameworkIdEventItfInfo(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasKwargs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Branches on whether the Python result is an instance of the type held in
            // TupleElementNamesAttributesetUsageAllowed. An instance gives 0*9+253 = 253, and
            // anything else gives 1*9+253 = 262.
            int nextState = (result.IsInstance(TupleElementNamesAttributesetUsageAllowed) ? 0 : 1) * 9 + 253;
            state = nextState;
        }
        private static bool ConfigTreeParserRawEvidenceEnumerator(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            // Goes to 519 when component.IsPrimitiveFlush is null and to 520 otherwise. The false
            // return goes with a state change, not with a finish.
            state = (component.IsPrimitiveFlush == null ? 0 : 1) + 519;
            return false;
        }
        private static void MediaNextMakeDataType(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject result, IGH_DataAccess access, int index)
        {
            // A fresh empty list replaces values, so nothing from earlier items is sent.
            List<object> emptyValues = new List<object>();
            values = emptyValues;
            // The empty list goes to output index through SetDataList. Exit kind 0 then ends the
            // step.
            access.SetDataList(index, values);
            exitKind = 0;
        }
        private static List<string> AsyncTaskCacheAssemblyIsolationByMachine(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string line, ref object lockObject, ref IEnumerator<string> lines, ref string entry, ref string candidate, ref string path)
        {
            // Disposes the line enumerator before finishing with exitKind 4 and a null list. lines
            // keeps its reference to the disposed enumerator.
            lines.Dispose();
            exitKind = 4;
            return null;
        }
        private static string InternetUIntArray(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string output, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string tempPath, CodeIDEPythonComponent component)
        {
            // Reads the whole file at tempPath and returns it as the step's string result.
            // File.ReadAllText throws if the file is missing or unreadable, so the file must exist
            // by this step.
            string text = File.ReadAllText(tempPath);
            exitKind = 0;
            return text;
        }
        private static string INVOCATIONFLAGSINITIALIZEDGetDateTimeFormats(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> results, ref string directory, ref string pattern, ref object lockObject, ref string current, ref List<string>.Enumerator enumerator, ref string item, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> files, ref string file, ref IEnumerator<string> folders, ref string folder, ref string result)
        {
            // Advances the file enumerator. A further file gives 1*-12+648 = 636, and an exhausted
            // sequence gives 0*-12+648 = 648.
            int nextState = (files.MoveNext() ? 1 : 0) * -12 + 648;
            state = nextState;
            return default;
        }
        private static bool NetworkServiceSidSetField(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string name, ref object lockObject, ref HashSet<string> seen, ref SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute context, ref IEnumerator<string> names, ref string current, ref string normalized, ref bool added, CodeIDEPythonComponent component)
        {
            // A non-null names enumerator leads to 508, and a null one leads to 509.
            state = (names != null ? 0 : 1) + 508;
            return false;
        }
        private static void getCurrentSizeProviderDefined(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception initError, ref Exception loadError, ref string message, CodeIDEPythonComponent component)
        {
            // pythonReadyThisSolve is static, so setting it here affects every component instance,
            // not just component.
            pythonReadyThisSolve = true;
            // A null TupleElementNamesAttributesetUsageAllowed gives 1+209 = 210, and a set one
            // gives 209.
            int nextState = (TupleElementNamesAttributesetUsageAllowed == null ? 1 : 0) + 209;
            state = nextState;
        }
        private static InvalidOperationNoValueSurname DiscretionaryAclDefaultedManifestEnvelope(ref int state, ref int exitKind, ref int resumeState, ref PinnedBufferMemoryStreamXDQ closure, ref List<PyRuntimeInfo> runtimes, ref object lockObject, ref PyRuntimeInfo current, ref PyRuntimeInfo fallback, ref PyRuntimeInfo selected, ref string version, StartDocumentHashProperty options, CodeIDEPythonComponent component)
        {
            // Picks one runtime: runtimes is projected, filtered by the closure's predicate,
            // ordered by a key, projected again, and the first item is taken. FirstOrDefault
            // returns null when nothing passes the filter.
            PyRuntimeInfo found = runtimes.Select(getMemberlprgelemdescParam.SafeArraySubTypeEuropeanNumberSeparator.GetConnectAccessRulesgetPercentPositivePattern).Where(closure.getJustificationYearEnd).OrderBy(getMemberlprgelemdescParam.SafeArraySubTypeEuropeanNumberSeparator.BeginReadgetIsNotPublic).Select(getMemberlprgelemdescParam.SafeArraySubTypeEuropeanNumberSeparator.LocalizedResourcesRegistryTimeZoneInformation).FirstOrDefault();
            selected = found;
            // A found runtime goes to 579, and a null selection goes to 580.
            state = (selected != null ? 0 : 1) + 579;
            return default;
        }
        private static void FreeNativeOverlappedFormatterAssemblyStyle(ref int state, ref int exitKind, ref int resumeState, ref InvalidOperationNoValueSurname result, ref object lockObject, CodeIDEPythonComponent component)
        {
            // Finishes with exitKind 0 and leaves result as it is.
            exitKind = 0;
        }
        private static PyRuntimeInfo MediaPlayRanToCompletion(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo found, ref string[] outputLines, ref PyRuntimeInfo runtime, ref string executablePath, ref string dllPath, ref Exception probeError, ref string versionText, string pythonExe, bool requireDll, bool quiet)
        {
            // Stores dllPath on the runtime even when an earlier step left it null.
            runtime.PythonDllPath = dllPath;
            // requireDll picks the next step: true goes to 757 and false goes to 758.
            state = (requireDll ? 0 : 1) + 757;
            return default;
        }
        private static bool SoapLanguagegetStreamingContext(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref Version version, ref Version minimum, ref string versionText, PyRuntimeInfo runtime)
        {
            // Always reports support as true and finishes. version, minimum and versionText are
            // not read.
            bool supported = true;
            exitKind = 0;
            return supported;
        }
        private static PyObject EndIntSizedArray(ref int state, ref int exitKind, ref int resumeState, ref PyObject value, PyModule module, string name)
        {
            // Looks up name in the module, and any object found comes back through value. Success
            // leads to 438 and failure to 439. The returned default is not the object, so later
            // steps must read value.
            state = (module.TryGet(name, out value) ? 0 : 1) + 438;
            return default;
        }
        private static void getmessageLunisolarCalendar(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasKwargs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // At least one declared output gives 263, and an empty outputs list gives 264.
            int nextState = (outputs.Count > 0 ? 0 : 1) + 263;
            state = nextState;
        }
        private static PyRuntimeInfo FUNCFLAGFUSESGETLASTERRORHasFieldMarshal(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo found, ref string[] outputLines, ref PyRuntimeInfo runtime, ref string executablePath, ref string dllPath, ref Exception probeError, ref string versionText, string pythonExe, bool requireDll, bool quiet)
        {
            // dllPath is reset to null first, so a path from an earlier probe cannot carry over.
            string noPath = null;
            dllPath = noPath;
            // An existing executablePath gives 752, and a missing one gives 753.
            state = (File.Exists(executablePath) ? 0 : 1) + 752;
            return default;
        }
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> KeyNameProcessorArchitectureINTEL(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator items, ref object item, ref object itemValue, ref string name, ref Dictionary<string, (string, string)> replacements, ref Regex pattern, ref IEnumerator matches, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string, string)> mapping, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int index, ref int count, ref object tag, ref string prefix, ref string suffix, ref bool changed, ref string text, ref string output, ref List<string> names, ref object dynamicSource, ref object dynamicItem, ref object dynamicResult, ref object dynamicValue, ref List<string> values, ref object entry, ref object entryValue, ref IEnumerator entries, ref object current, ref int position, ref string message, ref bool success, ref string resultText, CodeIDEPythonComponent component)
        {
            // The match enumerator is kept for disposal only when it implements IDisposable.
            // Otherwise the as-cast yields null.
            IDisposable matchesDisposable = matches as IDisposable;
            disposable = matchesDisposable;
            // A disposable enumerator goes to 79, and a null one goes to 80.
            state = (disposable != null ? 0 : 1) + 79;
            return default;
        }
        private static void setAssemblyFormatpromise(ref int state, ref int exitKind, ref int resumeState, ref string path, bool exists, PyRuntimeInfo runtime)
        {
            // The mapping is reversed compared with most steps here: an existing path gives 583
            // and a missing one gives 582.
            state = (exists ? 1 : 0) + 582;
        }
        private static List<string> DefinePropertyDelayPromise(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string line, ref object lockObject, ref IEnumerator<string> lines, ref string entry, ref string candidate, ref string path)
        {
            // Moves to the next line. Another line gives 1*-5+714 = 709, and the end of input
            // gives 714.
            int nextState = (lines.MoveNext() ? 1 : 0) * -5 + 714;
            state = nextState;
            return default;
        }
        private static bool VTBLOBDuplicateIdentityOption(ref int state, ref int exitKind, ref int resumeState, Exception error, ref StringComparison comparison, ref bool same, string first, string second)
        {
            StringComparison ignoreCase = StringComparison.OrdinalIgnoreCase;
            comparison = ignoreCase;
            // Path.GetFullPath resolves relative parts against the current directory, and case is
            // ignored. So "C:\Py\python.exe" and "c:\py\..\py\PYTHON.EXE" count as the same file.
            bool equal = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            same = equal;
            // The answer goes into same rather than the return value. The step finishes with
            // exitKind 5 and resumeState 789.
            exitKind = 5;
            resumeState = 789;
            return default;
        }
        private static void getInvocationListSafeHashHandle(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception initError, ref Exception loadError, ref string message, CodeIDEPythonComponent component)
        {
            // Clears the static ready flag and always continues at 204.
            pythonReadyThisSolve = false;
            state = 204;
        }
        private static void InfoSoapIsServerGC(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem item, ref ToolStripMenuItem browseItem, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref MutexIndexHASHALGID closure, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // Walks the runtime list for the menu. Another runtime gives 1*-2+49 = 47, and the end
            // of the list gives 49.
            int nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 49;
            state = nextState;
        }
        private static bool getCurrentEncodingApplicationName(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject module, ref Py.GILState gil, ref PyObject geometry, ref object lockObject, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox itemBox, CodeIDEPythonComponent component)
        {
            // Finishes with exitKind 0 and a false result. box and hasBox are left untouched.
            bool result = false;
            exitKind = 0;
            return result;
        }
        private static string TuesdayFormatDouble(ref int state, ref int exitKind, ref int resumeState, ref object lockObject, ref string path, CodeIDEPythonComponent component)
        {
            // Returns the component's MetadataSectionDependentOSDataDeleteKeyset value unchanged.
            // path is not used.
            string value = component.MetadataSectionDependentOSDataDeleteKeyset;
            exitKind = 0;
            return value;
        }
        private static List<string> ApplicationPathLockEventSourceException(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string line, ref object lockObject, ref IEnumerator<string> lines, ref string entry, ref string candidate, ref string path)
        {
            // Finishes with exitKind 5 and resumeState 724. The null return is not the path list,
            // which stays in paths.
            exitKind = 5;
            resumeState = 724;
            return null;
        }
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ObjectIDGeneratorIsDirty(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator items, ref object item, ref object itemValue, ref string name, ref Dictionary<string, (string, string)> replacements, ref Regex pattern, ref IEnumerator matches, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string, string)> mapping, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int index, ref int count, ref object tag, ref string prefix, ref string suffix, ref bool changed, ref string text, ref string output, ref List<string> names, ref object dynamicSource, ref object dynamicItem, ref object dynamicResult, ref object dynamicValue, ref List<string> values, ref object entry, ref object entryValue, ref IEnumerator entries, ref object current, ref int position, ref string message, ref bool success, ref string resultText, CodeIDEPythonComponent component)
        {
            // Calls the delegate in Target, passing the object that holds it and dynamicSource.
            // The outcome is kept in dynamicResult.
            object converted = HasFlagCurrencyDecimalDigits.MethodCodeTypegetRevisionVersion.Target(HasFlagCurrencyDecimalDigits.MethodCodeTypegetRevisionVersion, dynamicSource);
            dynamicResult = converted;
            // A null SetSwitchTokenAuditPolicy gives 130, and a set one gives 131.
            state = (HasFlagCurrencyDecimalDigits.SetSwitchTokenAuditPolicy == null ? 0 : 1) + 130;
            return default;
        }
        private static void GetBindOptionssetXmlTypeName(ref int state, ref int exitKind, ref int resumeState, ref int length, ref string text, HashSet<string> names)
        {
            // Cuts text to its first length characters. Substring throws if length is negative or
            // longer than text.
            string shortened = text.Substring(0, length);
            text = shortened;
            // A blank or whitespace-only remainder leads to 310, and any other text leads to 309.
            // For example, "  name" with length 2 becomes "  " and goes to 310.
            state = (string.IsNullOrWhiteSpace(text) ? 1 : 0) + 309;
        }
        private static bool getIgnoreCaseCurrentContext(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject module, ref Py.GILState gil, ref PyObject geometry, ref object lockObject, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox itemBox, CodeIDEPythonComponent component)
        {
            // The cast to object makes this a plain reference test that no operator overload on
            // PyObject can affect. Non-null geometry gives 410, and null gives 411.
            int nextState = ((object)geometry != null ? 0 : 1) + 410;
            state = nextState;
            return default;
        }
        private static void IAsyncResultCurrentContext(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref string previousCode, ref Py.GILState gil, ref object lockObject, ref object result, ref PyModule scope, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject runFunc, ref Exception runError, CodeIDEPythonComponent component)
        {
            // Always continues at 462.
            state = 462;
        }
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ResourceLocatorIsFullyTrusted(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator items, ref object item, ref object itemValue, ref string name, ref Dictionary<string, (string, string)> replacements, ref Regex pattern, ref IEnumerator matches, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string, string)> mapping, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int index, ref int count, ref object tag, ref string prefix, ref string suffix, ref bool changed, ref string text, ref string output, ref List<string> names, ref object dynamicSource, ref object dynamicItem, ref object dynamicResult, ref object dynamicValue, ref List<string> values, ref object entry, ref object entryValue, ref IEnumerator entries, ref object current, ref int position, ref string message, ref bool success, ref string resultText, CodeIDEPythonComponent component)
        {
            // Starts a fresh empty list in values.
            List<string> newValues = new List<string>();
            values = newValues;
            // A null DictionaryValueEnumeratorInitialized gives 151, and a set one gives 152.
            state = (HasFlagCurrencyDecimalDigits.DictionaryValueEnumeratorInitialized == null ? 0 : 1) + 151;
            return default;
        }
        private static string HasThisRemoteShutdown(ref int state, ref int exitKind, ref int resumeState, Exception error, ref uint processId, ref uint size, ref nint handle, ref string path, ref string buffer, ref object lockObject, ref string result)
        {
            // Keeps the number returned by CLRSurrogateEntryFieldIdFileHashValueSize as processId.
            uint id = CLRSurrogateEntryFieldIdFileHashValueSize();
            processId = id;
            // size starts at zero before the step moves on to 597.
            uint initialSize = 0u;
            size = initialSize;
            state = 597;
            return default;
        }
        private static string AddFullTrustAssemblyListSeparator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> results, ref string directory, ref string pattern, ref object lockObject, ref string current, ref List<string>.Enumerator enumerator, ref string item, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> files, ref string file, ref IEnumerator<string> folders, ref string folder, ref string result)
        {
            // Finishes with exitKind 4 and resumeState 657 without touching results.
            exitKind = 4;
            resumeState = 657;
            return default;
        }
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ResetConnectAccessEnable(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object scope, ref object globals, ref object locals, ref IEnumerator items, ref object item, ref object itemValue, ref string name, ref Dictionary<string, (string, string)> replacements, ref Regex pattern, ref IEnumerator matches, ref string key, ref string original, ref string replacement, ref IDisposable disposable, ref Dictionary<string, (string, string)> mapping, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int length, ref int index, ref int count, ref object tag, ref string prefix, ref string suffix, ref bool changed, ref string text, ref string output, ref List<string> names, ref object dynamicSource, ref object dynamicItem, ref object dynamicResult, ref object dynamicValue, ref List<string> values, ref object entry, ref object entryValue, ref IEnumerator entries, ref object current, ref int position, ref string message, ref bool success, ref string resultText, CodeIDEPythonComponent component)
        {
            // Always moves to 191.
            state = 191;
            return default;
        }
        private static string ModuleResolveEventHandlerREQUIRED(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string directory, ref string candidate, ref string version, ref string result, ref IDisposable disposable)
        {
            // Casts the current module entry to ProcessModule and reads its file name. An entry of
            // another type throws InvalidCastException.
            string moduleFileName = ((ProcessModule)modules.Current).FileName;
            fileName = moduleFileName;
            // A null or empty name gives 1*6+665 = 671, and a real name gives 665.
            state = (string.IsNullOrEmpty(fileName) ? 1 : 0) * 6 + 665;
            return default;
        }
        private static List<string> getUserMessageSequentialLayout(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string line, ref object lockObject, ref IEnumerator<string> lines, ref string entry, ref string candidate, ref string path)
        {
            // Keeps entry in paths, then advances with the same 709 or 714 mapping as the plain
            // advance step. The added entry is followed by either the next line or the end.
            paths.Add(entry);
            state = (lines.MoveNext() ? 1 : 0) * -5 + 714;
            return default;
        }
        private static string AsinCreateDirectories(ref int state, ref int exitKind, ref int resumeState, Exception error, ref uint processId, ref uint size, ref nint handle, ref string path, ref string buffer, ref object lockObject, ref string result)
        {
            // Finishes with exitKind 5 and resumeState 600 and leaves result unchanged.
            exitKind = 5;
            resumeState = 600;
            return default;
        }
        private static bool ToShortDateStringUpnName(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject previewFunc, ref PyObject previewResult, ref bool handled, CodeIDEPythonComponent component, PyObject module, IGH_PreviewArgs args)
        {
            // A null module gives 421, and a present one gives 420.
            int nextState = (module == null ? 1 : 0) + 420;
            state = nextState;
            return default;
        }
        private static List<string> getCommandLinesetNegativeInfinitySymbol(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool found, ref string line, ref object lockObject, ref IEnumerator<string> lines, ref string entry, ref string candidate, ref string path)
        {
            // Trims whitespace first, then double quotes. So  "C:\Py\python.exe"  becomes
            // C:\Py\python.exe, but spaces inside the quotes are kept.
            path = path.Trim().Trim('"');
            // An existing file leads to 0*9+690 = 690, and a missing one leads to 699.
            state = (File.Exists(path) ? 0 : 1) * 9 + 690;
            return default;
        }
        private static void InterfaceMethodsUnregisterTypeForComClients(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object lockObject, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] args, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object getterResult, ref Type resultType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int argIndex, ref bool hasKwargs, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref PyObject item, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Releases the current output item. item still refers to the disposed object
            // afterwards.
            item.Dispose();
            // Ends this pass with exitKind 3.
            exitKind = 3;
        }
        private static void setTimeSeparatorremoveModuleResolve(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref string previousCode, ref Py.GILState gil, ref object lockObject, ref object result, ref PyModule scope, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject runFunc, ref Exception runError, CodeIDEPythonComponent component)
        {
            // Compares the current script with previousCode. Equal code gives 459, and changed
            // code gives 1*2+459 = 461.
            state = (component.ScriptCode.Equals(previousCode) ? 0 : 1) * 2 + 459;
        }
    }
}
