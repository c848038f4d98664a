/*
 * Static step functions of a state-driven routine for a Grasshopper component that runs Python
 * code through Python.NET. Each step takes the routine's working variables by ref, does one small
 * action, and reports how to continue: `state` gets the next step number, `exit` a code for how
 * this step ends, and `resume` a step to continue at later. Branching steps compute the next state
 * as a base number plus a condition mapped to 0 or 1 times a stride, so exactly one of two nearby
 * targets is chosen. Steps share data through the owner component's fields (Python handles, paths)
 * and static fields such as pythonReadyThisSolve and pyRuntimeInfo. Most value-returning steps
 * return default; only a few return real data: the script text, a file's contents, or the pending
 * task.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Task = System.Threading.Tasks.Task;
using ParamItem = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Fills one entry of the argument array that is later handed to Python, then continues at
        /// step 235. slot must already index a valid position in arguments, or the assignment
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static void setEventChannelTypesetAllLocalFiles(ref int state, ref int exit, ref int resume, Exception caught, ref object box, ref List<ParamItem> inputs, ref List<ParamItem> converted, ref object[] arguments, ref int index, ref int slot, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] callArgs, ref MethodInfo genericMethod, ref object instance, ref Type targetType, ref object converter, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int count, ref bool ok, ref PyTuple argsTuple, ref PyObject result, ref PyTuple outputs, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // The stored entry is whatever DefaultContextSecureString returns for value, not value
            // itself, so later steps see the result of that call.
            arguments[slot] = FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.headGetIDsOfNames.DefaultContextSecureString(value);
            state = 235;
        }
    /// <summary>
    /// Releases the owner's two Python object handles and clears three related fields. exit is set
    /// to 0 only on the path where both handles were present; the early returns leave exit
    /// unchanged, so the caller continues through state 453 or 454 instead.
    /// </summary>
    private static void TrimCheckOutputBlockSize(ref int state, ref int exit, ref int resume, CodeIDEPythonComponent owner)
    {
      // Each handle is disposed only if present. A null one sets a distinct next step (453 or 454)
      // and returns before the remaining fields are cleared, so those are left as they were.
      PyObject first = owner.getServicePackMajorgetClsid;
      if (first == null) {
        state = 453;
        return;
      }
      // The first handle is disposed, and its field cleared, before the second is read.
      first.Dispose();
      owner.getServicePackMajorgetClsid = null;
      PyObject second = owner.LocalBoolGetRectArray;
      if (second == null) {
        state = 454;
        return;
      }
      second.Dispose();
      // The remaining fields are cleared together only after both disposals succeed. A later
      // release then sees null and does not dispose the same object twice.
      owner.DaylightDateRunningFirstTime = null;
      owner.getServicePackMajorgetClsid = null;
      owner.LocalBoolGetRectArray = null;
      exit = 0;
    }
    /// <summary>
    /// Hands back the task stored in pending and ends the routine with exit 0. pending itself is
    /// not cleared, so the same task stays referenced by the caller's variable.
    /// </summary>
    private static Task setKeySpecGetUpperBound(ref int state, ref int exit, ref int resume, Exception caught, ref object box, ref bool flag, ref Task pending, CodeIDEPythonComponent owner)
    {
      var task = pending;
      exit = 0;
      return task;
    }
    /// <summary>
    /// Produces the text of the embedded def_AGENTS_py resource and ends the routine with exit 0.
    /// </summary>
    private static string getInvalidCultureIdSoapMessage(ref int state, ref int exit, ref int resume)
    {
      // The resource bytes are decoded as UTF-8, and leading and trailing whitespace is trimmed. A
      // resource of only whitespace therefore yields an empty string.
      string script =
        System.Text.Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim();
      exit = 0;
      return script;
    }
        private static void setSourceDeployment(ref int state, ref int exit, ref int resume, Exception caught, ref Task task, ref object box, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent owner)
        {
            // A null field leads to step 210 and a set one to step 215; the stride of 5 separates
            // the two targets.
            state = (RestrictedSkipVisibilityChecksBeginFinallyBlock == null ? 0 : 1) * 5 + 210;
        }
    /// <summary>
    /// Stores an already completed task in pending, then sets exit 4 and records 534 as the step to
    /// resume at. Because the task is already finished, nothing is left to wait for when the
    /// routine continues at 534. The returned task is default (null), so the task travels only
    /// through pending.
    /// </summary>
    private static Task TextChannelInfo(ref int state, ref int exit, ref int resume, Exception caught, ref object box, ref bool flag, ref Task pending, CodeIDEPythonComponent owner)
    {
      var completed = Task.CompletedTask;
      pending = completed;
      exit = 4;
      resume = 534;
      Task result = default;
      return result;
    }
    /// <summary>
    /// Ends the routine with exit 0; path, text and error are not touched.
    /// </summary>
    private static void InitializeImportant(ref int state, ref int exit, ref int resume, Exception caught, ref object box, ref string path, ref string text, ref Exception error, CodeIDEPythonComponent owner)
    {
      exit = 0;
    }
    /// <summary>
    /// Finds the first entry in runtimes that satisfies the predicate held in closure, stores it in
    /// match, and branches on whether one was found.
    /// </summary>
    private static DefineByValArrayIsTerminating
      RemoveAceDecoderFallback(ref int state, ref int exit, ref int resume,
        ref OrderablePartitionergetPermissionSetName closure, ref List<PyRuntimeInfo> runtimes,
        ref object box, ref PyRuntimeInfo preferred, ref PyRuntimeInfo match,
        ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler builder,
        ref string message, ref DefaultInterpolatedStringHandler otherBuilder,
        getCreateICustomAttributeProvider request, CodeIDEPythonComponent owner)
    {
      // FirstOrDefault returns null when runtimes is empty or no entry matches; a null runtimes
      // list throws ArgumentNullException instead.
      var found = runtimes.FirstOrDefault(closure.DebugOutChnlIdOps);
      match = found;
      // A match leads to step 575, no match to step 576.
      state = 575 + (match != null ? 0 : 1);
      DefineByValArrayIsTerminating outcome = default;
      return outcome;
    }
    /// <summary>
    /// Truncates text to its first length characters, then branches on whether anything visible
    /// remains. seen is not used in this step.
    /// </summary>
    private static void
      StackCrawlMarkContractFailedEventArgs(ref int state, ref int exit, ref int resume, ref int length,
        ref string text, HashSet<string> seen)
    {
      // length must lie between 0 and text.Length, or Substring throws
      // ArgumentOutOfRangeException. For example, "abc  " with length 3 becomes "abc".
      var head =
        text.Substring(0, length);
      text = head;
      // Text with visible characters goes to step 309; an empty or whitespace-only result goes to
      // 310. "abc" goes to 309, while "   " truncated to 2 becomes "  " and goes to 310.
      state = 309 + (string.IsNullOrWhiteSpace(text) ? 1 : 0);
    }
        /// <summary>
        /// Compares version with 3.7 to pick the next step; runtime, minimum and versionText are
        /// not read here.
        /// </summary>
        private static bool CompareOptionsInternalCrossContextDelegate(ref int state, ref int exit, ref int resume, ref object box, ref Version version, ref Version minimum, ref string versionText, PyRuntimeInfo runtime)
        {
            // Versions below 3.7 go to step 768, and 3.7 or later to step 767. For example, 3.6
            // gives 768, while 3.7 is not less than 3.7 and gives 767.
            state = (version < new Version(3, 7) ? 1 : 0) * 1 + 767;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether directory exists; the remaining process and output variables are
        /// left as they are.
        /// </summary>
        private static string ElementCountDefaultAlias(ref int state, ref int exit, ref int resume, ref object box, ref string directory, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string filePath, CodeIDEPythonComponent owner)
        {
            // An existing directory goes to step 366, otherwise to 365. Directory.Exists returns
            // false for a null or empty path and when access fails, so those cases also take 365.
            state = (Directory.Exists(directory) ? 1 : 0) * 1 + 365;
            string result = default;
            return result;
        }
    /// <summary>
    /// Ends the routine with exit 0 without changing path, changed or text.
    /// </summary>
    private static void
      lpvardescCurrencyGroupSeparator(ref int state, ref int exit, ref int resume,
        ref string path, ref bool changed, ref string text, CodeIDEPythonComponent owner)
    {
      exit = 0;
    }
        /// <summary>
        /// Releases the Python callable and ends the step with exit 3. callable must be non-null
        /// here, or the Dispose call throws.
        /// </summary>
        private static bool PolicyStatementAptca(ref int state, ref int exit, ref int resume, Exception caught, ref Py.GILState gil, ref PyObject callable, ref PyObject result, ref bool handled, CodeIDEPythonComponent owner, PyObject target, IGH_PreviewArgs args)
        {
            callable.Dispose();
            exit = 3;
            bool outcome = default;
            return outcome;
        }
    /// <summary>
    /// Ends the routine with exit 0 and returns null; values is not read.
    /// </summary>
    private static Dictionary<string, object>
      SystemThreadingThreadLocalDebugViewServerWellKnownEntry(ref int state,
        ref int exit, ref int resume, ref Dictionary<string, object> values, ref object box)
    {
      exit = 0;
      return null;
    }
        private static void FormatWithInnerExceptiongetCurrentLeaseTime(ref int state, ref int exit, ref int resume, Exception caught, ref object box, ref List<ParamItem> inputs, ref List<ParamItem> converted, ref object[] arguments, ref int index, ref int slot, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] callArgs, ref MethodInfo genericMethod, ref object instance, ref Type targetType, ref object converter, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int count, ref bool ok, ref PyTuple argsTuple, ref PyObject result, ref PyTuple outputs, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // Reads the static pythonReadyThisSolve flag: true leads to step 225, false to 224.
            state = (pythonReadyThisSolve ? 1 : 0) * 1 + 224;
        }
    /// <summary>
    /// Sets exit 4 and returns default; none of the parsing variables are changed.
    /// </summary>
    private static List<ParamItem> STACallerMemberNameAttribute(ref int state,
      ref int exit, ref int resume, Exception caught, ref List<ParamItem> results, ref string scriptPath,
      ref string[] lines, ref object box, ref string source, ref Py.GILState gil, ref object pending,
      ref object current, ref object entry, ref IEnumerator lineEnumerator, ref object element, ref object candidate,
      ref string currentLine, ref Dictionary<string, ValueTuple<string, string>> definitions,
      ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string typeName, ref string description,
      ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedDefinitions,
      ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match,
      ref int start, ref int end, ref int count, ref int offset, ref object holder,
      ref string label, ref string value, ref bool found, ref string leftText, ref string rightText,
      ref List<string> names, ref object left, ref object right, ref object key,
      ref object itemValue, ref List<string> collected, ref object first, ref object second,
      ref IEnumerator outputEnumerator, ref object boxedLine, ref int position, ref string remainder, ref bool done,
      ref string lastLine, CodeIDEPythonComponent owner)
    {
      exit = 4;
      List<ParamItem> result = default;
      return result;
    }
        /// <summary>
        /// Branches on a static field of the lptcompgetCanRead class before parsing continues.
        /// </summary>
        private static List<ParamItem> InitializeArrayArgMapper(ref int state, ref int exit,
            ref int resume, Exception caught, ref List<ParamItem> results, ref string scriptPath,
            ref string[] lines, ref object box, ref string source, ref Py.GILState gil, ref object pending,
            ref object current, ref object entry, ref IEnumerator lineEnumerator, ref object element, ref object candidate,
            ref string currentLine, ref Dictionary<string, ValueTuple<string, string>> definitions,
            ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string typeName, ref string description,
            ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedDefinitions,
            ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match,
            ref int start, ref int end, ref int count, ref int offset, ref object holder,
            ref string label, ref string value, ref bool found, ref string leftText, ref string rightText,
            ref List<string> names, ref object left, ref object right, ref object key,
            ref object itemValue, ref List<string> collected, ref object first, ref object second,
            ref IEnumerator outputEnumerator, ref object boxedLine, ref int position, ref string remainder, ref bool done,
            ref string lastLine, CodeIDEPythonComponent owner)
        {
            // A null field leads to step 67 and a set one to step 68.
            state = (CodeIDEPythonComponent.lptcompgetCanRead.setControlDomainPolicyAssemblyTrademarkAttribute == null ? 0 : 1) * 1 + 67;
            List<ParamItem> result = default;
            return result;
        }
    /// <summary>
    /// Branches on whether a process object was obtained.
    /// </summary>
    private static void ConfigNodegetCurrencyDecimalSeparator(ref int state,
      ref int exit, ref int resume, Exception caught, Process process)
    {
      // A present process goes to step 299 and a null one to 301; the stride of 2 skips step 300.
      state = (process != null ? 0 : 1) * 2 + 299;
    }
    /// <summary>
    /// Clears the owner's addUnobservedTaskExceptionLoaderExceptions field and ends with exit 0.
    /// The field is only set to null; nothing it held is disposed here.
    /// </summary>
    private static void
      KeyExchangeExecuteAssemblyByName(ref int state, ref int exit, ref int resume,
        CodeIDEPythonComponent owner)
    {
      owner.addUnobservedTaskExceptionLoaderExceptions = null;
      exit = 0;
    }
    private static void
      getOwnerThreadIDRemotingProfilerEvent(ref int state, ref int exit, ref int resume,
        ref DefineByValArrayIsTerminating outcome, ref object box,
        ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent owner)
    {
      // Checks the static pyRuntimeInfo field: null goes to step 536, set goes to 546, using a
      // stride of 10.
      state = (pyRuntimeInfo == null ? 0 : 1) * 10 + 536;
    }
        /// <summary>
        /// Checks whether the Python result object is an instance of the Python type held in a
        /// static field.
        /// </summary>
        private static void YGetTypeLibVersionForAssembly(ref int state, ref int exit, ref int resume, Exception caught, ref object box, ref List<ParamItem> inputs, ref List<ParamItem> converted, ref object[] arguments, ref int index, ref int slot, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] callArgs, ref MethodInfo genericMethod, ref object instance, ref Type targetType, ref object converter, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int count, ref bool ok, ref PyTuple argsTuple, ref PyObject result, ref PyTuple outputs, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            // An instance goes to step 253, anything else to 262 (stride 9). result must be
            // non-null, or the IsInstance call throws.
            state = (result.IsInstance(IIDIEnumSTORECATEGORYINSTANCESafeFileHandle) ? 0 : 1) * 9 + 253;
        }
        /// <summary>
        /// Sets exit 3 and records 680 as the step to resume at, returning default.
        /// </summary>
        private static string NoWindowsReadDecimal(ref int state, ref int exit, ref int resume, Exception caught, ref Process process, ref object box, ref Regex pattern, ref IEnumerator lineEnumerator, ref string output, ref string line, ref string trimmed, ref string key, ref string value, ref string result, ref IDisposable disposable)
        {
            exit = 3;
            resume = 680;
            string outcome = default;
            return outcome;
        }
    /// <summary>
    /// Decides whether path differs from the path the owner has stored.
    /// </summary>
    private static void
      HomeIManifestParseErrorCallback(ref int state, ref int exit, ref int resume,
        ref string path, ref bool changed, ref string text, CodeIDEPythonComponent owner)
    {
      // The comparison is ordinal and case-sensitive: equal paths go to step 392, different ones
      // to 393. For example, "C:\a.py" and "c:\a.py" differ and take 393. Two null paths count as
      // equal.
      state = (string.Equals(path, owner.EnvoyTerminatorSinkSetShadowCopyPath, StringComparison.Ordinal) ? 0 : 1) * 1 + 392;
    }
    /// <summary>
    /// Starts the parsing routine by creating an empty result list and locating the script file.
    /// </summary>
    private static List<ParamItem>
      BaseChannelSinkWithPropertiesParseFlags(ref int state, ref int exit, ref int resume,
        Exception caught, ref List<ParamItem> results, ref string scriptPath, ref string[] lines,
        ref object box, ref string source, ref Py.GILState gil, ref object pending,
        ref object current, ref object entry, ref IEnumerator lineEnumerator, ref object element, ref object candidate,
        ref string currentLine, ref Dictionary<string, ValueTuple<string, string>> definitions,
        ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string typeName, ref string description,
        ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedDefinitions,
        ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match,
        ref int start, ref int end, ref int count, ref int offset, ref object holder,
        ref string label, ref string value, ref bool found, ref string leftText, ref string rightText,
        ref List<string> names, ref object left, ref object right, ref object key,
        ref object itemValue, ref List<string> collected, ref object first, ref object second,
        ref IEnumerator outputEnumerator, ref object boxedLine, ref int position, ref string remainder, ref bool done,
        ref string lastLine, CodeIDEPythonComponent owner)
    {
      // The empty list is assigned to results before any check, so later steps always have a list
      // to add to, even if the script file is missing.
      List<ParamItem> list = new();
      results = list;
      // The path comes from the owner, so changing where GetScriptFilePath points changes which
      // file is parsed.
      string path = owner.GetScriptFilePath();
      scriptPath = path;
      // An existing file goes to step 56, a missing one to 55. File.Exists returns false for a
      // null or invalid path, so those cases also take 55.
      state = (File.Exists(scriptPath) ? 1 : 0) * 1 + 55;
      List<ParamItem> result = default;
      return result;
    }
        /// <summary>
        /// Only sets exit 3; no other variable is changed.
        /// </summary>
        private static void NoGCRegionWindowClassSection(ref int state, ref int exit, ref int resume, Exception caught, ref object box, ref List<ParamItem> inputs, ref List<ParamItem> converted, ref object[] arguments, ref int index, ref int slot, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] callArgs, ref MethodInfo genericMethod, ref object instance, ref Type targetType, ref object converter, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int count, ref bool ok, ref PyTuple argsTuple, ref PyObject result, ref PyTuple outputs, ref int outputIndex, ref int outputCount, ref PyObject outputItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            exit = 3;
        }
        /// <summary>
        /// Returns the whole text of filePath and ends with exit 0.
        /// </summary>
        private static string getContextPropertiesBackgroundYellow(ref int state, ref int exit, ref int resume, ref object box, ref string directory, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string filePath, CodeIDEPythonComponent owner)
        {
            // ReadAllText throws if the file is missing or cannot be opened. It detects the
            // encoding from a byte order mark and otherwise reads the file as UTF-8.
            string content = File.ReadAllText(filePath);
            exit = 0;
            return content;
        }
        /// <summary>
        /// Prepares the cleanup of the line enumerator by checking whether it can be disposed.
        /// </summary>
        private static string NotVisibleByDefaultInternalAssemblyBuilder(ref int state, ref int exit, ref int resume, Exception caught, ref Process process, ref object box, ref Regex pattern, ref IEnumerator lineEnumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            // The as cast gives null when lineEnumerator is null or does not implement
            // IDisposable.
            IDisposable asDisposable = lineEnumerator as IDisposable;
            disposable = asDisposable;
            // A disposable enumerator goes to step 611 so a dispose step can follow; otherwise
            // step 612 skips it.
            state = (disposable != null ? 0 : 1) * 1 + 611;
            string outcome = default;
            return outcome;
        }
        /// <summary>
        /// Builds the path of the runtime's versioned DLL and branches on whether a library path is
        /// known.
        /// </summary>
        private static PyRuntimeInfo DXNNNPercentGroupSizes(ref int state, ref int exit, ref int resume, Exception caught, ref object box, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo runtime, ref string dllPath, ref string libPath, ref Exception failure, ref string message, string executable, bool required, bool silent)
        {
            // Path.Combine joins PythonHome and VersionDll; it throws on a null part and returns
            // VersionDll alone if that is already rooted.
            string combined = Path.Combine(runtime.PythonHome, runtime.VersionDll);
            dllPath = combined;
            // An empty or null PythonLib goes to step 750, a set one to 751.
            state = (string.IsNullOrEmpty(runtime.PythonLib) ? 0 : 1) * 1 + 750;
            PyRuntimeInfo outcome = default;
            return outcome;
        }
        /// <summary>
        /// Disposes the path enumerator before ending the step with exit 3; enumerator must be
        /// non-null here.
        /// </summary>
        private static List<string> CustomErrorsModesNoZone(ref int state, ref int exit, ref int resume, Exception caught, ref List<string> paths, ref bool found, ref string root, ref object box, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref string name)
        {
            enumerator.Dispose();
            exit = 3;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Sets exit 3 and records 482 as the step to resume at; none of the document, module or
        /// reader variables are used.
        /// </summary>
        private static bool LdargaSBatchSid(ref int state, ref int exit, ref int resume,
            Exception caught, ref object box, ref byte[] data,
            ref getCreateICustomAttributeProvider request, ref Version version, ref int attempt,
            ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module,
            ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result,
            ref Exception error, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            exit = 3;
            resume = 482;
            bool outcome = default;
            return outcome;
        }
    /// <summary>
    /// Same check as the line-enumerator cleanup, applied to outputEnumerator.
    /// </summary>
    private static List<ParamItem> SetSetMethodsearchOption(ref int state, ref int exit,
      ref int resume, Exception caught, ref List<ParamItem> results, ref string scriptPath, ref string[] lines,
      ref object box, ref string source, ref Py.GILState gil, ref object pending,
      ref object current, ref object entry, ref IEnumerator lineEnumerator, ref object element, ref object candidate,
      ref string currentLine, ref Dictionary<string, ValueTuple<string, string>> definitions,
      ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string typeName, ref string description,
      ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedDefinitions,
      ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match,
      ref int start, ref int end, ref int count, ref int offset, ref object holder,
      ref string label, ref string value, ref bool found, ref string leftText, ref string rightText,
      ref List<string> names, ref object left, ref object right, ref object key,
      ref object itemValue, ref List<string> collected, ref object first, ref object second,
      ref IEnumerator outputEnumerator, ref object boxedLine, ref int position, ref string remainder, ref bool done,
      ref string lastLine, CodeIDEPythonComponent owner)
    {
      // The as cast gives null when outputEnumerator is null or does not implement IDisposable.
      disposable = outputEnumerator as IDisposable;
      // A disposable enumerator goes to step 175, otherwise to 176.
      state = (disposable != null ? 0 : 1) * 1 + 175;
      List<ParamItem> result = default;
      return result;
    }
        /// <summary>
        /// Sets exit 4 and returns default, leaving every parsing variable as it was.
        /// </summary>
        private static List<ParamItem> TypeInitializerGetCachedSoapAttribute(ref int state, ref int exit, ref int resume, Exception caught, ref List<ParamItem> results, ref string scriptPath, ref string[] lines, ref object box, ref string source, ref Py.GILState gil, ref object pending, ref object current, ref object entry, ref IEnumerator lineEnumerator, ref object element, ref object candidate, ref string currentLine, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedDefinitions, ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int count, ref int offset, ref object holder, ref string label, ref string value, ref bool found, ref string leftText, ref string rightText, ref List<string> names, ref object left, ref object right, ref object key, ref object itemValue, ref List<string> collected, ref object first, ref object second, ref IEnumerator outputEnumerator, ref object boxedLine, ref int position, ref string remainder, ref bool done, ref string lastLine, CodeIDEPythonComponent owner)
        {
            exit = 4;
            List<ParamItem> result = default;
            return result;
        }
        /// <summary>
        /// Sets exit 6 and records 220 as the step to resume at.
        /// </summary>
        private static void SetTargetResourceTypeIdInt(ref int state, ref int exit, ref int resume, Exception caught, ref Task task, ref object box, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent owner)
        {
            exit = 6;
            resume = 220;
        }
    /// <summary>
    /// Starts a fresh collected list and branches on a static field of lptcompgetCanRead.
    /// </summary>
    private static List<ParamItem>
      GetDeserializedTimeZoneInfoChild(ref int state, ref int exit, ref int resume,
        Exception caught, ref List<ParamItem> results, ref string scriptPath, ref string[] lines,
        ref object box, ref string source, ref Py.GILState gil, ref object pending,
        ref object current, ref object entry, ref IEnumerator lineEnumerator, ref object element, ref object candidate,
        ref string currentLine, ref Dictionary<string, ValueTuple<string, string>> definitions,
        ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string typeName, ref string description,
        ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedDefinitions,
        ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match,
        ref int start, ref int end, ref int count, ref int offset, ref object holder,
        ref string label, ref string value, ref bool found, ref string leftText, ref string rightText,
        ref List<string> names, ref object left, ref object right, ref object key,
        ref object itemValue, ref List<string> collected, ref object first, ref object second,
        ref IEnumerator outputEnumerator, ref object boxedLine, ref int position, ref string remainder, ref bool done,
        ref string lastLine, CodeIDEPythonComponent owner)
    {
      // The new list replaces whatever collected held before, so entries from an earlier pass are
      // not carried over.
      List<string> list = new();
      collected = list;
      // A null field leads to step 151 and a set one to step 152.
      state = (CodeIDEPythonComponent.lptcompgetCanRead
                .UnsafeRegisterWaitForSingleObjectgetDateSeparator == null
        ? 0
        : 1) * 1 + 151;
      List<ParamItem> result = default;
      return result;
    }
        /// <summary>
        /// Releases the Python lock held by this routine, then ends the step with exit 4.
        /// </summary>
        private static List<ParamItem> setShortestDayNamesgetHasVarArgs(ref int state, ref int exit,
            ref int resume, Exception caught, ref List<ParamItem> results, ref string scriptPath,
            ref string[] lines, ref object box, ref string source, ref Py.GILState gil,
            ref object pending, ref object current, ref object entry, ref IEnumerator lineEnumerator,
            ref object element, ref object candidate, ref string currentLine,
            ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex pattern,
            ref IEnumerator innerEnumerator, ref string name, ref string typeName, ref string description,
            ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> parsedDefinitions,
            ref bool flag, ref string[] parts, ref int index, ref string token, ref Match match,
            ref int start, ref int end, ref int count, ref int offset, ref object holder,
            ref string label, ref string value, ref bool found, ref string leftText, ref string rightText,
            ref List<string> names, ref object left, ref object right, ref object key,
            ref object itemValue, ref List<string> collected, ref object first, ref object second,
            ref IEnumerator outputEnumerator, ref object boxedLine, ref int position, ref string remainder, ref bool done,
            ref string lastLine, CodeIDEPythonComponent owner)
        {
            // Disposing a Py.GILState releases the Python global interpreter lock taken for this
            // thread. It runs before exit is set, so the lock is already released when the routine
            // ends.
            gil.Dispose();
            exit = 4;
            List<ParamItem> result = default;
            return result;
        }
    }
}
