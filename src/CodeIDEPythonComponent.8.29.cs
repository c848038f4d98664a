/*
 * Holds the separate steps of several multi-step operations on the Python script component. Each
 * static method does one small action, such as writing the script file, disposing a Python object,
 * comparing paths or reading a native string, and then records where work continues. Every method
 * takes state, resumeState and loopState by reference, so the values it writes reach its caller.
 * Some steps branch by setting state to a base number plus a condition-dependent offset; others
 * set resumeState, sometimes together with loopState. The other by-reference parameters carry
 * working variables shared by the steps of one operation, so a handle or enumerator stored by one
 * step is what a later step sees.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using Python.Runtime;
using IsRunningGetAttributes;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Releases the Python locals dictionary held in the shared pyLocals variable, then records
        /// 3 as the resume point; the other shared variables pass through unchanged.
        /// </summary>
        private static void IsPrefixIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGS(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref List<IdentityHoldergetCompareInfo> inputs, ref List<IdentityHoldergetCompareInfo> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object getterResult, ref Type valueType, ref object valueInstance, ref MethodInfo setter, ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int argumentIndex, ref bool success, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int outputCount, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // pyLocals must already hold a dictionary; a null reference here throws
            // NullReferenceException before resumeState is written, so the resume point would stay
            // at its previous value.
            pyLocals.Dispose();
            resumeState = 3;
        }
        /// <summary>
        /// Writes the component's script into its script folder and then resets the resume point to
        /// 0.
        /// </summary>
        private static void TaiwanLunisolarCalendarDayOfYear(ref int state, ref int resumeState, ref int loopState, ref object lockObject, CodeIDEPythonComponent component)
        {
            // Arguments are evaluated left to right, so the folder path is computed before the
            // identifier is read; both come from the same component instance.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            resumeState = 0;
        }
        /// <summary>
        /// Chooses the next state from whether any Python runtimes were found; the menu and item
        /// parameters are carried along for later steps.
        /// </summary>
        private static void setKeyAlgorithmContainedInManifestFile(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem refreshItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref DateTimeIChannelDataStore menuData, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // The condition maps to 0 or 1, is scaled by 1 and added to 42: an empty runtime list
            // gives 42 and a non-empty one 43. runtimes must be non-null, or reading Count throws.
            int _ = ((runtimes.Count == 0 ? 0 : 1) * 1 + 42);
            state = _;
        }
        /// <summary>
        /// Picks the next state from whether the static pyRuntimeInfo is set, and returns null
        /// instead of a running task.
        /// </summary>
        private static Task getMemberRemoteServer(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // A non-null pyRuntimeInfo gives 0 * 1 + 491 = 491; a null one gives 492.
            int _ = ((pyRuntimeInfo != null ? 0 : 1) * 1 + 491);
            state = _;

            return null;
        }
        /// <summary>
        /// Sets resumeState to 1 and loopState to 79 together, then returns a null list; the result
        /// list itself is left to the shared result variable.
        /// </summary>
        private static List<IdentityHoldergetCompareInfo> typekindwCode(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<IdentityHoldergetCompareInfo> result, ref string line, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator entryEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int index, ref int start, ref int position, ref object current, ref string name, ref string text, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object value, ref object valueName, ref object valueType, ref object valueText, ref List<string> otherNames, ref object member, ref object members, ref IEnumerator memberEnumerator, ref object memberItem, ref int nameIndex, ref string nameText, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            resumeState = 1;
            loopState = 79;
            return default;
        }
        /// <summary>
        /// Branches on whether the shared directory string has any content; the method's own return
        /// value is null.
        /// </summary>
        private static string ServerFaultIsCompleted(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<string> lines, ref string path, ref string directory, ref object lockObject, ref string file, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref string result)
        {
            // A null or empty directory gives 1 * 1 + 590 = 591; any other directory gives 590.
            int _ = ((string.IsNullOrEmpty(directory) ? 1 : 0) * 1 + 590);
            state = _;

            return null;
        }
        /// <summary>
        /// Disposes the object held in the shared disposable variable before moving on, so whatever
        /// it wraps is released before the step recorded as resume point 6 runs.
        /// </summary>
        private static List<IdentityHoldergetCompareInfo> EvidenceCollectionNotation(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<IdentityHoldergetCompareInfo> result, ref string line, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator entryEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int index, ref int start, ref int position, ref object current, ref string name, ref string text, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object value, ref object valueName, ref object valueType, ref object valueText, ref List<string> otherNames, ref object member, ref object members, ref IEnumerator memberEnumerator, ref object memberItem, ref int nameIndex, ref string nameText, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // disposable must be non-null here; otherwise the call throws and resumeState is not
            // set.
            disposable.Dispose();
            resumeState = 6;
            return default;
        }
        /// <summary>
        /// Moves unconditionally to state 573 without touching the process, pattern or output
        /// variables.
        /// </summary>
        private static string pwcsNamemallSystemTimeZonesRead(ref int state, ref int resumeState, ref int loopState, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string version, ref IDisposable disposable)
        {
            state = 573;

            return null;
        }
        /// <summary>
        /// Advances the shared file enumerator and branches on whether another file name was
        /// produced.
        /// </summary>
        private static string LdelemUBlobData(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<string> lines, ref string path, ref string directory, ref object lockObject, ref string file, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref string result)
        {
            // MoveNext moves the enumerator forward as a side effect, so each call here consumes
            // one entry. A further entry gives 1 * -12 + 613 = 601; an exhausted enumerator gives
            // 613.
            int _ = ((fileEnumerator.MoveNext() ? 1 : 0) * -12 + 613);
            state = _;

            return null;
        }
        /// <summary>
        /// Resets the resume point to 0 and returns null; the buffer and size variables are left as
        /// they are.
        /// </summary>
        private static string OnSerializedAttributeArgument(ref int state, ref int resumeState, ref int loopState, Exception exception, ref uint bufferSize, ref uint requiredSize, ref nint buffer, ref string text, ref string path, ref object lockObject, ref string result)
        {
            resumeState = 0;

            return null;
        }
        /// <summary>
        /// Resets the resume point to 0, leaving path, changed and previousPath untouched.
        /// </summary>
        private static void EventPayloadFromHours(ref int state, ref int resumeState, ref int loopState, ref string path, ref bool changed, ref string previousPath, CodeIDEPythonComponent component)
        {
            resumeState = 0;
        }
        /// <summary>
        /// Moves unconditionally to state 607.
        /// </summary>
        private static string INVOCATIONFLAGSFIELDSPECIALCASTOutArgCount(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<string> lines, ref string path, ref string directory, ref object lockObject, ref string file, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref string result)
        {
            state = 607;

            return null;
        }
        /// <summary>
        /// Records 4 as the resume point and returns null rather than a Task.
        /// </summary>
        private static Task DescriptionDataRemoveAll(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            resumeState = 4;

            return null;
        }
        /// <summary>
        /// Fetches a path and stores it in the shared path variable, then branches on whether
        /// anything came back; the refresh flag and runtime are not read in this step.
        /// </summary>
        private static void BuiltinDomainSidShaForNonSecretPurposes(ref int state, ref int resumeState, ref int loopState, ref string path, bool refresh, PyRuntimeInfo runtime)
        {
            string _ = CurrencyGroupSizesgetOutputBlockSize();
            path = _;
            // Here the empty case maps to 0: a null or empty path gives 549, and a path with
            // content gives 550.
            int __ = ((string.IsNullOrEmpty(path) ? 0 : 1) * 1 + 549);
            state = __;
        }
        /// <summary>
        /// Finishes with a positive answer: it returns true and resets the resume point to 0,
        /// without comparing requiredVersion or foundVersion.
        /// </summary>
        private static bool SetupInformationByValTStr(ref int state, ref int resumeState, ref int loopState, ref object lockObject, ref Version requiredVersion, ref Version foundVersion, ref string versionText, PyRuntimeInfo runtime)
        {
            bool _ = true;
            resumeState = 0;
            return _;
        }
        /// <summary>
        /// Disposes the shared disposable, records resume point 4 and returns false; the package
        /// scan variables are left for later steps.
        /// </summary>
        private static bool IsRightToLeftGetSurrogate(ref int state, ref int resumeState, ref int loopState, Exception exception, ref string packageName, ref string version, ref HashSet<string> installed, ref Py.GILState gil, ref object module, ref object distributions, ref object distribution, ref object metadata, ref IEnumerator distributionEnumerator, ref object current, ref IEnumerator nameEnumerator, ref object name, ref string nameText, ref IDisposable disposable, ref int index, ref string installedVersion, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            resumeState = 4;
            return default;
        }
        /// <summary>
        /// Branches on whether the given process has ended.
        /// </summary>
        private static void SEPUnkGetChar(ref int state, ref int resumeState, ref int loopState, Exception exception, Process process)
        {
            // An exited process gives 325 and one still running gives 324. Reading HasExited
            // throws InvalidOperationException when no process is associated with the Process
            // object.
            int _ = ((process.HasExited ? 1 : 0) * 1 + 324);
            state = _;
        }
        /// <summary>
        /// Resets the resume point to 0 and returns null.
        /// </summary>
        private static string EntryPointEntryFieldIdFromTicks(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<string> lines, ref string path, ref string directory, ref object lockObject, ref string file, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref string result)
        {
            resumeState = 0;

            return null;
        }
        /// <summary>
        /// Detects whether the path differs from the path stored on the component.
        /// </summary>
        private static void UnregisterwCode(ref int state, ref int resumeState, ref int loopState, ref string path, ref bool changed, ref string previousPath, CodeIDEPythonComponent component)
        {
            // The comparison is ordinal, so it is case-sensitive and does not normalise
            // separators: "C:\a" against "c:\a" counts as a change and gives 417, while identical
            // text gives 416. Two null strings compare equal.
            int _ = ((string.Equals(path, component.CryptoKeySecuritygetConfigurationFile, System.StringComparison.Ordinal) ? 0 : 1) * 1 + 416);
            state = _;
        }
        /// <summary>
        /// Records resume point 1 and returns false; the reader and the loading variables are not
        /// used in this step.
        /// </summary>
        private static bool GetCreationTimeTXNNN(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref byte[] data, ref MemberPrimitiveUnTypedInitializeServerObject header, ref Version version, ref int attempt, ref Task loadTask, ref TaskAwaiter loadAwaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            resumeState = 1;
            return default;
        }
        /// <summary>
        /// Resets the resume point to 0 and returns null.
        /// </summary>
        private static string GetTypeLibGuidForAssemblyGetOneYearLocalFromUtc(ref int state, ref int resumeState, ref int loopState, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string executable, ref string arguments, ref string workingDirectory, ref string version, ref IDisposable disposable)
        {
            resumeState = 0;
            return null;
        }

        /// <summary>
        /// Records resume point 6 and returns a null list.
        /// </summary>
        private static List<IdentityHoldergetCompareInfo> StreamReadergetIsAbstract(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<IdentityHoldergetCompareInfo> result, ref string line, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator entryEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int index, ref int start, ref int position, ref object current, ref string name, ref string text, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object value, ref object valueName, ref object valueType, ref object valueText, ref List<string> otherNames, ref object member, ref object members, ref IEnumerator memberEnumerator, ref object memberItem, ref int nameIndex, ref string nameText, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            resumeState = 6;
            return default;
        }
        /// <summary>
        /// Branches on whether the configuration file exists on disk.
        /// </summary>
        private static PyRuntimeInfo FileNotFoundExceptionStoreOperationUninstallDeployment(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo candidate, ref string executablePath, ref string configPath, ref Exception error, ref string line, string searchPath, bool useCache, bool includeSystem)
        {
            // File.Exists returns false instead of throwing for a null, empty or inaccessible
            // path, so all of those cases give 721; an existing file gives 720.
            int _ = ((File.Exists(configPath) ? 0 : 1) * 1 + 720);
            state = _;
            return default;
        }
        /// <summary>
        /// Prepares a script run. The script files are ensured first, so parsing reads files that
        /// are in place; the parsed parameters are then stored on the component, and the step
        /// branches on whether the Python engine is already running.
        /// </summary>
        private static void OpenSubKeysetLeaseManagerPollTime(ref int state, ref int resumeState, ref int loopState, Exception exception, ref string scriptPath, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();
            component.LimitSizeHeaderName = component.ParseScriptParams();
            // An initialized engine gives 424 and an uninitialized one 423.
            int _ = ((PythonEngine.IsInitialized ? 1 : 0) * 1 + 423);
            state = _;
        }
        /// <summary>
        /// Branches on the shared exists flag using a step of 4 rather than 1.
        /// </summary>
        private static List<string> setDecoderFallbackTypeLoadException(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<string> paths, ref bool exists, ref string root, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string path, ref string fileName, ref string result)
        {
            // A false flag gives 1 * 4 + 667 = 671; a true flag gives 667.
            int _ = ((exists ? 0 : 1) * 4 + 667);
            state = _;
            return default;
        }
        /// <summary>
        /// Records resume point 6 together with loop state 449 and returns false.
        /// </summary>
        private static bool IsUnicodeClassGetInterface(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref byte[] data, ref MemberPrimitiveUnTypedInitializeServerObject header, ref Version version, ref int attempt, ref Task loadTask, ref TaskAwaiter loadAwaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            resumeState = 6;
            loopState = 449;
            return default;
        }
        /// <summary>
        /// Moves unconditionally to state 750; neither path is compared in this step.
        /// </summary>
        private static bool GetSecondFailContinueFilter(ref int state, ref int resumeState, ref int loopState, Exception exception, ref StringComparison comparison, ref bool equal, string firstPath, string secondPath)
        {
            state = 750;
            return default;
        }
        /// <summary>
        /// Tries to turn the runtime's OpenSSL version text into a Version and branches on success.
        /// </summary>
        private static bool DayNamespOctetString(ref int state, ref int resumeState, ref int loopState, ref object lockObject, ref Version requiredVersion, ref Version foundVersion, ref string versionText, PyRuntimeInfo runtime)
        {
            // The out argument writes straight into the shared foundVersion, so the parsed value
            // is kept for a later step. Success gives 735 and failure 736. runtime must be
            // non-null.
            int _ = ((FullControlPERSIAN(runtime.OpenSslVersion, out foundVersion) ? 0 : 1) * 1 + 735);
            state = _;
            return default;
        }
        /// <summary>
        /// Copies the Python home of the selected runtime into the engine settings, then branches
        /// on whether that runtime lists a search path.
        /// </summary>
        private static void UseSoapFormatCancel(ref int state, ref int resumeState, ref int loopState, ref opImplicitCreateServerChannelSinkChain settings, ref object lockObject, CodeIDEPythonComponent component)
        {
            // pyRuntimeInfo must be non-null here, or this assignment throws before any state is
            // written.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // A null or empty SysPath gives 517; a SysPath with content gives 516.
            int _ = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 516);
            state = _;
        }
        /// <summary>
        /// Clears the component's simpleBodyReadBoolean reference and moves to state 440; it
        /// returns false.
        /// </summary>
        private static bool VTSAFEARRAYTimeZoneToken(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref byte[] data, ref MemberPrimitiveUnTypedInitializeServerObject header, ref Version version, ref int attempt, ref Task loadTask, ref TaskAwaiter loadAwaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.simpleBodyReadBoolean = null;
            state = 440;
            return default;
        }
        /// <summary>
        /// Records resume point 3; the task, awaiter and error variables pass through unchanged.
        /// </summary>
        private static void ReflectionMemberAccessgetMDStreamVersion(ref int state, ref int resumeState, ref int loopState, Exception exception, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            resumeState = 3;
        }
        /// <summary>
        /// Branches on whether a static member of DoFixupsPrimarySid is set.
        /// </summary>
        private static List<IdentityHoldergetCompareInfo> getCursorSizeGenericTypeArguments(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<IdentityHoldergetCompareInfo> result, ref string line, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator entryEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int index, ref int start, ref int position, ref object current, ref string name, ref string text, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object value, ref object valueName, ref object valueType, ref object valueText, ref List<string> otherNames, ref object member, ref object members, ref IEnumerator memberEnumerator, ref object memberItem, ref int nameIndex, ref string nameText, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // A null BuildNumberAssertFailure gives 176; a non-null one gives 177.
            int _ = ((DoFixupsPrimarySid.BuildNumberAssertFailure == null ? 0 : 1) * 1 + 176);
            state = _;
            return default;
        }
        /// <summary>
        /// Records resume point 5 together with loop state 584.
        /// </summary>
        private static string getTraceLevelHashtable(ref int state, ref int resumeState, ref int loopState, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string version, ref IDisposable disposable)
        {
            resumeState = 5;
            loopState = 584;
            return default;
        }
        /// <summary>
        /// Decides whether two paths name the same location. It stores both the comparison mode and
        /// the answer in the shared variables; the returned false is not the answer.
        /// </summary>
        private static bool CallerFilePathAttributegetIsSecuritySafeCritical(ref int state, ref int resumeState, ref int loopState, Exception exception, ref StringComparison comparison, ref bool equal, string firstPath, string secondPath)
        {
            // Ordinal comparison keeps case differences, so "C:\Dir" and "c:\dir" count as
            // different even where the file system ignores case.
            StringComparison _ = System.StringComparison.Ordinal;
            comparison = _;
            // Both paths are expanded first, so "a\..\b" and "b", relative to the same current
            // directory, resolve to the same full path and compare equal. A null path throws
            // ArgumentNullException and an empty one ArgumentException.
            bool __ = string.Equals(Path.GetFullPath(firstPath), Path.GetFullPath(secondPath), comparison);
            equal = __;

            // resumeState and loopState are set only after equal has been written, so an exception
            // from GetFullPath leaves both unchanged.
            resumeState = 3; loopState = 754;
            return default;
        }

        /// <summary>
        /// Records resume point 4 and returns false; the seen set and the path enumerator are left
        /// for later steps.
        /// </summary>
        private static bool GetInteropFieldTypeAndNameFromXmlElementInArgs(ref int state, ref int resumeState, ref int loopState, Exception exception, ref string path, ref object lockObject, ref HashSet<string> seen, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey settings, ref IEnumerator<string> pathEnumerator, ref string current, ref string fullPath, ref bool found, CodeIDEPythonComponent component)
        {
            resumeState = 4;
            return default;
        }
        /// <summary>
        /// Disposes the Python item currently held in pyItem, then records resume point 3.
        /// </summary>
        private static void getKeyboardLayoutIdITypeInfo(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref List<IdentityHoldergetCompareInfo> inputs, ref List<IdentityHoldergetCompareInfo> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getter, ref object getterResult, ref Type valueType, ref object valueInstance, ref MethodInfo setter, ref object[] setterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int argumentIndex, ref bool success, ref PyTuple pyTuple, ref PyObject pyResult, ref PyTuple pyOutputs, ref int outputCount, ref int itemIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // pyItem must be non-null, or the call throws and resumeState is not written.
            pyItem.Dispose(); resumeState = 3;
        }
        /// <summary>
        /// Advances the shared regex match enumerator and branches on whether another match was
        /// found.
        /// </summary>
        private static string AssertFiltersWindowsRuntimeBufferHelper(ref int state, ref int resumeState, ref int loopState, Exception exception, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string executable, ref string arguments, ref string workingDirectory, ref string version, ref IDisposable disposable)
        {
            // A further match gives 1 * -8 + 637 = 629; no more matches gives 637. Each call
            // consumes one match.
            int _ = ((matchEnumerator.MoveNext() ? 1 : 0) * -8 + 637);
            state = _;

            return null;
        }
        /// <summary>
        /// Branches on whether the static EnumerateFilesgetCreationTimeUtc member of
        /// DoFixupsPrimarySid is set.
        /// </summary>
        private static List<IdentityHoldergetCompareInfo> tbuilderWindowsRuntimeMarshal(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<IdentityHoldergetCompareInfo> result, ref string line, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator entryEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int index, ref int start, ref int position, ref object current, ref string name, ref string text, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object value, ref object valueName, ref object valueType, ref object valueText, ref List<string> otherNames, ref object member, ref object members, ref IEnumerator memberEnumerator, ref object memberItem, ref int nameIndex, ref string nameText, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // A null member gives 131; a non-null one gives 132.
            int __ = ((DoFixupsPrimarySid.EnumerateFilesgetCreationTimeUtc == null ? 0 : 1) * 1 + 131);
            state = __;
            return null;
        }


        /// <summary>
        /// Loop test over the shared names list, indexed by nameIndex.
        /// </summary>
        private static List<IdentityHoldergetCompareInfo> DNDSCmsUtils(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<IdentityHoldergetCompareInfo> result, ref string line, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator entryEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int index, ref int start, ref int position, ref object current, ref string name, ref string text, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object value, ref object valueName, ref object valueType, ref object valueText, ref List<string> otherNames, ref object member, ref object members, ref IEnumerator memberEnumerator, ref object memberItem, ref int nameIndex, ref string nameText, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // While names remain, the result is 189 - 5 = 184. For example, with two names and
            // nameIndex 2 the test fails and the result is 189. names must be non-null.
            int __ = ((nameIndex < names.Count ? 1 : 0) * -5 + 189);
            state = __;
            return null;
        }
        /// <summary>
        /// Records resume point 4 together with loop state 689 and returns a null list.
        /// </summary>
        private static List<string> NotNullableValueTypeConstraintGREGORIANXLITENGLISH(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<string> paths, ref bool exists, ref string root, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string path, ref string fileName, ref string result)
        {
            resumeState = 4;
            loopState = 689;
            return default;
        }
        /// <summary>
        /// Branches on whether a configuration path has been set, using a step of 2.
        /// </summary>
        private static PyRuntimeInfo NoteChangeTimeDuplicate(ref int state, ref int resumeState, ref int loopState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo candidate, ref string executablePath, ref string configPath, ref Exception error, ref string line, string searchPath, bool useCache, bool includeSystem)
        {
            // A non-null configPath gives 719; a null one gives 1 * 2 + 719 = 721. Only null is
            // tested here, so an empty path still gives 719.
            int __ = ((configPath != null ? 0 : 1) * 2 + 719);
            state = __;
            return default;
        }

        /// <summary>
        /// Reads the native buffer as a string and branches on whether it held any text.
        /// </summary>
        private static string TrimCheckAddSeconds(ref int state, ref int resumeState, ref int loopState, Exception exception, ref uint bufferSize, ref uint requiredSize, ref nint buffer, ref string text, ref string path, ref object lockObject, ref string result)
        {
            // PtrToStringAnsi copies characters up to the first null terminator; a zero buffer
            // yields null rather than throwing.
            string __ = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(buffer);
            text = __;

            // The weight is 7: null or empty text gives 561, and text with content gives 554.
            int _ = ((string.IsNullOrEmpty(text) ? 1 : 0) * 7 + 554);
            state = _;
            return default;
        }
        /// <summary>
        /// Loop test that compares position with count.
        /// </summary>
        private static List<IdentityHoldergetCompareInfo> ContainsDeconstruct(ref int state, ref int resumeState, ref int loopState, Exception exception, ref List<IdentityHoldergetCompareInfo> result, ref string line, ref string[] lines, ref object lockObject, ref string source, ref Py.GILState gil, ref object scope, ref object module, ref object items, ref IEnumerator itemEnumerator, ref object item, ref object itemName, ref string itemText, ref Dictionary<string, (string, string)> entries, ref Regex pattern, ref IEnumerator entryEnumerator, ref string key, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherEntries, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int count, ref int index, ref int start, ref int position, ref object current, ref string name, ref string text, ref bool flag, ref string prefix, ref string suffix, ref List<string> names, ref object value, ref object valueName, ref object valueType, ref object valueText, ref List<string> otherNames, ref object member, ref object members, ref IEnumerator memberEnumerator, ref object memberItem, ref int nameIndex, ref string nameText, ref bool isValid, ref string message, CodeIDEPythonComponent component)
        {
            // While position is below count the result is 102 - 10 = 92; once position reaches
            // count, for example 3 of 3, it is 102.
            int _ = ((position < count ? 1 : 0) * -10 + 102);
            state = _;
            return default;
        }
        /// <summary>
        /// Reads the component's SyncSortedListgetHour value, stores a new zero-length char array
        /// in the shared buffer, and branches on how the value compares with a string built from
        /// that array.
        /// </summary>
        private static string ContainedInAnotherAssemblyPrepareMethod(ref int state, ref int resumeState, ref int loopState, ref object buffer, CodeIDEPythonComponent component)
        {
            string value = component.SyncSortedListgetHour;
            char[] empty = new char[0];
            buffer = empty;
            // String != compares contents, so a value that differs, including null, gives 12, and
            // an equal value gives 13.
            int _ = ((value != new string(empty) ? 0 : 1) * 1 + 12);
            state = _;
            return default;
        }
        /// <summary>
        /// Records resume point 4 together with loop state 565; the buffer and size variables are
        /// not touched.
        /// </summary>
        private static string RelativePathTogetReplacementFallback(ref int state, ref int resumeState, ref int loopState, Exception exception, ref uint bufferSize, ref uint requiredSize, ref nint buffer, ref string text, ref string path, ref object lockObject, ref string result)
        {
            resumeState = 4;
            loopState = 565;
            return default;
        }
    }
}
