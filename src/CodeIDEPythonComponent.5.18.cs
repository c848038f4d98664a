/*
 * Holds static step routines for CodeIDEPythonComponent. Each routine does one small piece of work
 * and then records where execution continues. The work includes matching loaded module names,
 * taking the Python GIL, draining a child process's output, looking up names in a Python module
 * and releasing Python objects. Every routine takes nextBlock, exitKind and resumeBlock by
 * reference: branching steps compute nextBlock from one condition, and terminal steps set exitKind
 * (and sometimes resumeBlock) and return a value or a placeholder. The other ref parameters carry
 * locals such as enumerators, GIL handles and partial results from step to step, so each routine
 * assumes the state left by the steps before it.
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
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using DependentOSDataThreadPriority = GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority;
using ProcessorArchitectureChars = GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Produces no list: it returns null and signals its outcome only through exitKind 5 and
        /// resumeBlock 568, leaving runtimes and the other ref locals as they were.
        /// </summary>
        private static List<PyRuntimeInfo> StartListeningComputer(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref bool added, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator homeEnumerator, ref string home, ref string dllPath, ref PyRuntimeInfo info, ref string version, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            resumeBlock = 568;
            return null;
        }

        /// <summary>
        /// Publishes the accumulated output list to the Grasshopper output at index in one
        /// SetDataList call; output must already hold every converted item, since the other ref
        /// locals are not read here.
        /// </summary>
        private static void TypedValuegetReturnType(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref List<PyObject> items, ref List<object> converted, ref Type elementType, ref List<object> output, ref List<PyObject>.Enumerator itemEnumerator, ref object managed, ref object boxed, PyObject value, IGH_DataAccess da, int index)
        {
            // The list is handed over as a whole, so an empty output produces an empty list on
            // that output rather than no data.
            da.SetDataList(index, output);
            exitKind = 0;
        }

        /// <summary>
        /// Waits for initialization to finish and then acquires the Python GIL, storing the awaiter
        /// and the GIL handle in the ref locals for later steps.
        /// </summary>
        private static bool GetStreamSMALLRECT(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref object syncRoot, ref byte[] data, ref UnmanagedTypeCODEBASEURL mode, ref Version version, ref int attempt, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            TaskAwaiter result = initTask.GetAwaiter();
            awaiter = result;
            // GetResult blocks until initTask completes and rethrows the task's exception if it
            // faulted, so the GIL below is only requested after successful completion.
            awaiter.GetResult();
            // Py.GIL holds the interpreter lock until the returned handle is disposed, which is
            // why the handle goes into the gil ref local instead of a short-lived variable.
            Py.GILState val = Py.GIL();
            gil = val;
            nextBlock = 489;
            return false;
        }

        /// <summary>
        /// Extracts the file name of the current module path and tests it against namePattern to
        /// choose between two blocks.
        /// </summary>
        private static string getYearMonthPatternBlockLongPaths(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Process process, ref object syncRoot, ref Regex namePattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref IDisposable disposable)
        {
            // GetFileName drops the directory part, so the pattern only ever sees something like
            // "module.dll", never the full path.
            string fileName = System.IO.Path.GetFileName(modulePath);
            moduleName = fileName;
            // A match gives 0 and a miss gives 1, so the branch lands on block 608 for a match and
            // on 609 otherwise.
            int num = ((!namePattern.IsMatch(moduleName)) ? 1 : 0);
            int num2 = num * 1;
            num2 += 608;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Ends the path scan with exitKind 4 and a null return; no resulting path list is built in
        /// this step.
        /// </summary>
        private static List<string> EVENTACTIVITYCTRLCREATESETIDFUsesGetLastError(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref List<string> paths, ref bool exists, ref string path, ref object syncRoot, ref IEnumerator<string> pathEnumerator, ref string current, ref string normalized, ref string resultPath)
        {
            exitKind = 4;
            return null;
        }

        /// <summary>
        /// Ends with exitKind 1 and resumeBlock 223 without touching the task, GIL or error locals.
        /// </summary>
        private static void getObjectAceTypeReadLines(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception innerError, ref Exception outerError, ref string message, CodeIDEPythonComponent component)
        {
            exitKind = 1;
            resumeBlock = 223;
        }

        /// <summary>
        /// Finishes a line-processing loop by releasing its enumerator and leaving with exitKind 3
        /// and a null string.
        /// </summary>
        private static string IntPtrPrevStack(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref List<string> lines, ref string line, ref string trimmed, ref object syncRoot, ref string prefix, ref List<string>.Enumerator lineEnumerator, ref string current, ref string[] parts, ref int count, ref string joined, ref IEnumerator<string> firstEnumerator, ref string first, ref IEnumerator<string> secondEnumerator, ref string second, ref string resultText)
        {
            // The List enumerator is a struct held by ref, so Dispose acts on the caller's stored
            // copy rather than a throwaway duplicate.
            lineEnumerator.Dispose();
            exitKind = 3;
            return null;
        }

        /// <summary>
        /// Advances the module enumerator and branches on whether another module exists.
        /// </summary>
        private static string RemoveAccessRuleTarget(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Process process, ref object syncRoot, ref Regex namePattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref string candidate, ref string resolvedPath, ref string fallback, ref IDisposable disposable)
        {
            int num = ((moduleEnumerator.MoveNext()) ? 1 : 0);
            // Multiplying by -8 inverts the usual layout: a successful MoveNext gives 673 - 8 =
            // 665, and an exhausted enumerator falls through to 673.
            int num2 = num * -8;
            num2 += 673;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Returns the results list exactly as accumulated by earlier steps, with exitKind 0; it
        /// may be empty but is not rebuilt or filtered here.
        /// </summary>
        private static List<DependentOSDataThreadPriority> CheckOpenSubKeyWithWritablePermissionOffset(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref List<DependentOSDataThreadPriority> results, ref string line, ref string[] lines, ref object syncRoot, ref string key, ref Py.GILState gil, ref object pyModule, ref object pyDict, ref object pyItems, ref IEnumerator pyEnumerator, ref object pyItem, ref object pyValue, ref string name, ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator matchEnumerator, ref string methodName, ref string parameters, ref string returns, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookup, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int start, ref int end, ref int depth, ref object pyEntry, ref string typeName, ref string description, ref bool isOptional, ref string defaultValue, ref string label, ref List<string> inputs, ref object pyInputs, ref object pyInput, ref object pyOutputs, ref object pyOutput, ref List<string> outputs, ref object pyParam, ref object pyParamValue, ref IEnumerator paramEnumerator, ref object pyCurrent, ref int position, ref string paramName, ref bool hasDefault, ref string paramType, CodeIDEPythonComponent component)
        {
            List<DependentOSDataThreadPriority> list = results;
            exitKind = 0;
            return list;
        }

        /// <summary>
        /// Ends with exitKind 1 and a null string; the process, regex and enumerator locals stay as
        /// they are.
        /// </summary>
        private static string setMethodNameDateOfBirth(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Process process, ref object syncRoot, ref Regex namePattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref IDisposable disposable)
        {
            exitKind = 1;
            return null;
        }

        /// <summary>
        /// Resets pathText to an empty string and branches on the bitness of the current process.
        /// </summary>
        private static bool StackFrameHelperHResults(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object boxedChars, ref Version version, ref Version minimum, ref string pathText, PyRuntimeInfo info)
        {
            // target aliases pathText, so assigning target writes straight through to the caller's
            // variable.
            ref string target = ref pathText;
            char[] array = new char[0];
            // The zero-length array is also kept, boxed, in boxedChars, so a later step can read
            // the same array instance.
            object boxed = array;
            boxedChars = boxed;
            target = new string(array);
            // A 64-bit process yields 1, selecting block 764; a 32-bit process selects 763.
            int num = ((Environment.Is64BitProcess) ? 1 : 0);
            int num2 = num * 1;
            num2 += 763;
            nextBlock = num2;
            return false;
        }

        /// <summary>
        /// Collects a started child process's output under a one-minute limit and branches on
        /// whether it exited in time.
        /// </summary>
        private static string ReadLinesIteratorgetEncodedArgument(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object syncRoot, ref string arguments, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultText, CodeIDEPythonComponent component)
        {
            // Both streams start reading before the wait; reading them concurrently keeps a child
            // that fills one pipe from stalling while WaitForExit waits on it.
            Task<string> stdout = process.StandardOutput.ReadToEndAsync();
            outputTask = stdout;
            Task<string> stderr = process.StandardError.ReadToEndAsync();
            errorTask = stderr;
            // 60000 milliseconds is a 60-second limit; WaitForExit returns false if the process is
            // still running then.
            bool num5 = process.WaitForExit(60000);
            if (!num5)
            {
                // Runs only on timeout, before the stream results are read below.
                ConstArrayDefineProperty(process);
            }
            // Standard output is awaited only so the read completes; its text is discarded, and
            // only the error text is kept.
            _ = outputTask.Result;
            // Result blocks until the stderr stream reaches its end, so errorText holds all of it.
            string result = errorTask.Result;
            errorText = result;
            // An exit within the limit leads to block 377, and a timeout leads to 376.
            int num9 = ((num5) ? 1 : 0);
            int num10 = num9 * 1;
            num10 += 376;
            nextBlock = num10;
            return null;
        }

        /// <summary>
        /// Returns GH_Exposure.tertiary, which Grasshopper uses to place the component in the third
        /// group of its toolbar panel.
        /// </summary>
        private static GH_Exposure PaImportAsArm(ref int nextBlock, ref int exitKind, ref int resumeBlock)
        {
            GH_Exposure result = GH_Exposure.tertiary;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the static pyRuntimeInfo is set: null gives block 365 and an
        /// existing runtime gives 364. None of the process locals are used.
        /// </summary>
        private static string getViewActivityFilter(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object syncRoot, ref string arguments, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultText, CodeIDEPythonComponent component)
        {
            int num = ((pyRuntimeInfo == null) ? 1 : 0);
            int num2 = num * 1;
            num2 += 364;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Starts iteration over the discovered runtimes, keeping the struct enumerator in
        /// runtimeEnumerator so later steps advance that stored copy, and then continues at block
        /// 49.
        /// </summary>
        private static void SafeViewOfFileHandleEraInfo(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref object syncRoot, ref ToolStripMenuItem autoItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem browseItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref GetInteropTypeFromXmlElementsetAsDate closure, CodeIDEPythonComponent component, ToolStripDropDown sender)
        {
            List<PyRuntimeInfo>.Enumerator enumerator = runtimes.GetEnumerator();
            runtimeEnumerator = enumerator;
            nextBlock = 49;
        }

        /// <summary>
        /// Ends with exitKind 3 and returns false.
        /// </summary>
        private static bool getWasUsedWellKnownClientTypeEntry(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref string packageName, ref string importName, ref HashSet<string> installed, ref Py.GILState gil, ref object pyModule, ref object pyDistributions, ref object pyDistribution, ref object pyMetadata, ref IEnumerator distributionEnumerator, ref object pyName, ref IEnumerator nameEnumerator, ref object pyEntry, ref string entryName, ref IDisposable disposable, ref int separator, ref string normalized, ref bool found, ref string version, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            return false;
        }

        /// <summary>
        /// Chooses between blocks 463 and 464 by whether the component field
        /// InteropXmlElementEntryPropertyAttributes is set; null selects 464.
        /// </summary>
        private static void getThreadHandleGREGORIANMEFRENCH(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref string code, ref string scriptPath, ref Py.GILState gil, ref object syncRoot, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component)
        {
            int num = ((component.InteropXmlElementEntryPropertyAttributes == null) ? 1 : 0);
            int num2 = num * 1;
            num2 += 463;
            nextBlock = num2;
        }

        /// <summary>
        /// Filters the package list with a static predicate and removes duplicates, keeping the
        /// first occurrence of each name in its original order.
        /// </summary>
        private static List<string> GetITypeInfoForTypegetDefaultThreadCurrentCulture(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref List<string> packages, ref string package, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // Ordinal comparison is case-sensitive, so "Pkg" and "pkg" both survive deduplication;
            // equal strings such as "pkg", "pkg" collapse to one.
            StringComparer ordinal = StringComparer.Ordinal;
            comparer = ordinal;
            // Filtering runs before Distinct, so only names accepted by the predicate are
            // deduplicated. An empty input gives an empty list, and a null packages list makes
            // Where throw ArgumentNullException.
            List<string> list = packages.Where(new Func<string, bool>(ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.SecurityRuleSetAllowReversePInvokeCallsAttribute.ThreadTransferReceiveResourceTypeIdString)).Distinct(comparer).ToList();
            exitKind = 0;
            return list;
        }

        /// <summary>
        /// Returns false with exitKind 0, meaning the package check ends negative on this path.
        /// </summary>
        private static bool getGenericParameterAttributesSafeCspHandle(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref string packageName, ref string importName, ref HashSet<string> installed, ref Py.GILState gil, ref object pyModule, ref object pyDistributions, ref object pyDistribution, ref object pyMetadata, ref IEnumerator distributionEnumerator, ref object pyName, ref IEnumerator nameEnumerator, ref object pyEntry, ref string entryName, ref IDisposable disposable, ref int separator, ref string normalized, ref bool found, ref string version, CodeIDEPythonComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Ends with exitKind 5 and resumeBlock 614, returning null.
        /// </summary>
        private static string FileModeThreadTransferReceiveHandledObj(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Process process, ref object syncRoot, ref Regex namePattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref IDisposable disposable)
        {
            exitKind = 5;
            resumeBlock = 614;
            return null;
        }

        /// <summary>
        /// Looks up name in the given Python module and branches on whether it exists.
        /// </summary>
        private static PyObject FormKDDisallowUnassignedDefineEnum(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref PyObject value, PyModule data, string name)
        {
            // TryGet writes the found object straight into the value ref local; a missing name
            // gives block 442 and a present one gives 441. The method itself always returns null,
            // so the result must be read from value.
            int num = ((!data.TryGet(name, out value)) ? 1 : 0);
            int num2 = num * 1;
            num2 += 441;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Drops the component's reference in MinusOneGetGetMethod and ends with exitKind 0;
        /// nothing is disposed here.
        /// </summary>
        private static void ProviderTypeEntry(ref int nextBlock, ref int exitKind, ref int resumeBlock, CodeIDEPythonComponent component)
        {
            component.MinusOneGetGetMethod = null;
            exitKind = 0;
        }

        /// <summary>
        /// Begins enumerating the component's persisted runtime messages, storing the struct
        /// enumerator by ref so the loop step at block 284 advances that copy.
        /// </summary>
        private static void TimeSpanRawInfogetIsEnabled(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator = component.persistCompMsg.GetEnumerator();
            messageEnumerator = enumerator;
            nextBlock = 284;
        }

        /// <summary>
        /// Advances the inner name enumerator: another entry gives 336 - 4 = 332, and exhaustion
        /// gives 336.
        /// </summary>
        private static bool SetAddOnMethodInterfaceMapping(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref string packageName, ref string importName, ref HashSet<string> installed, ref Py.GILState gil, ref object pyModule, ref object pyDistributions, ref object pyDistribution, ref object pyMetadata, ref IEnumerator distributionEnumerator, ref object pyName, ref IEnumerator nameEnumerator, ref object pyEntry, ref string entryName, ref IDisposable disposable, ref int separator, ref string normalized, ref bool found, ref string version, CodeIDEPythonComponent component)
        {
            int num = ((nameEnumerator.MoveNext() ? 1 : 0) * -4);
            num += 336;
            nextBlock = num;
            return false;
        }

        /// <summary>
        /// Builds the selection from the first runtime with a null second argument; runtimes must
        /// be non-empty, or indexing [0] throws ArgumentOutOfRangeException.
        /// </summary>
        private static AppDomainEvidenceFactorysetCurrencyDecimalSeparator DefaultCategoryOSVERSIONINFO(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref getDefaultBindergetIsMemberRef selection, ref List<PyRuntimeInfo> runtimes, ref object syncRoot, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref PyRuntimeInfo match, ref DefaultInterpolatedStringHandler builder, ref string message, ref DefaultInterpolatedStringHandler secondBuilder, UnmanagedTypeCODEBASEURL mode, CodeIDEPythonComponent component)
        {
            AppDomainEvidenceFactorysetCurrencyDecimalSeparator result = new AppDomainEvidenceFactorysetCurrencyDecimalSeparator(runtimes[0], null);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Records the resolved DLL path on info and marks it embedded, then ends with exitKind 0.
        /// </summary>
        private static void RemotingTimeoutExceptionGetSingle(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref string dllPath, bool embedded, PyRuntimeInfo info)
        {
            info.PythonDllPath = dllPath;
            info.IsEmbedded = true;
            exitKind = 0;
        }

        /// <summary>
        /// Ends with exitKind 0 without reading or changing dllPath, embedded or home.
        /// </summary>
        private static void getPercentGroupSizesPadRight(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref string dllPath, ref bool embedded, ref string home, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Fetches a DLL path from a static helper and branches on whether a usable path came back.
        /// </summary>
        private static void TargetSiteKeyedCollection(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref string dllPath, bool embedded, PyRuntimeInfo info)
        {
            string numbers = RegisteredHandlersMaxDegreeOfParallelism();
            dllPath = numbers;
            // A non-empty path gives block 586, while null or "" gives 585.
            int num = ((!string.IsNullOrEmpty(dllPath)) ? 1 : 0);
            int num2 = num * 1;
            num2 += 585;
            nextBlock = num2;
        }

        /// <summary>
        /// Compares the stored runtime's version with a candidate's, ignoring case;
        /// MinusOneGetGetMethod must be non-null or the property access throws
        /// NullReferenceException.
        /// </summary>
        private static bool TitlegetEventMapSection(ref int nextBlock, ref int exitKind, ref int resumeBlock, CodeIDEPythonComponent component, PyRuntimeInfo candidate)
        {
            // string.Equals tolerates null values: two null versions compare equal, and null
            // against "3.x" compares unequal.
            bool result = string.Equals(component.MinusOneGetGetMethod.PythonVersion, candidate.PythonVersion, StringComparison.OrdinalIgnoreCase);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Builds the DLL path from the runtime's home and DLL name, then branches on whether a
        /// library path is known.
        /// </summary>
        private static PyRuntimeInfo ConcurrentStackFastPopFailedMetadataSectionResourceTypeManifestResourcesDependency(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref object syncRoot, ref Process process, ref string output, ref string home, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception error, ref string version, string executable, bool embedded, bool probe)
        {
            // Path.Combine returns VersionDll alone if it is already rooted, ignoring PythonHome.
            string text = Path.Combine(info.PythonHome, info.VersionDll);
            dllPath = text;
            // A non-empty PythonLib gives block 752, and a missing one gives 751.
            int num = ((!string.IsNullOrEmpty(info.PythonLib)) ? 1 : 0);
            int num2 = num * 1;
            num2 += 751;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Reads the static pyRuntimeInfo rather than selection: a non-embedded runtime leads to
        /// block 558 and an embedded one to 557. pyRuntimeInfo must be non-null here.
        /// </summary>
        private static void WindowsRuntimeMarshalInsertAce(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator selection, ref object syncRoot, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            int num = ((!pyRuntimeInfo.IsEmbedded) ? 1 : 0);
            int num2 = num * 1;
            num2 += 557;
            nextBlock = num2;
        }

        /// <summary>
        /// Calls the component's TaskSchedulerSetRemoveOnMethod, then leaves with exitKind 4 and
        /// resumeBlock 453.
        /// </summary>
        private static void getNegativeInfinitySymbolTaskWrapperAsyncResult(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.TaskSchedulerSetRemoveOnMethod();
            exitKind = 4;
            resumeBlock = 453;
        }

        /// <summary>
        /// Ends the module search with exitKind 4 and resumeBlock 683, returning null rather than
        /// resolvedPath.
        /// </summary>
        private static string getDetailgetGuarantees(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Process process, ref object syncRoot, ref Regex namePattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref string candidate, ref string resolvedPath, ref string fallback, ref IDisposable disposable)
        {
            exitKind = 4;
            resumeBlock = 683;
            return null;
        }

        /// <summary>
        /// Compares the filled length with the buffer capacity: length below capacity gives 599 -
        /// 11 = 588, and length equal to or above it gives 599.
        /// </summary>
        private static string DecodeHexStringDeviceClaims(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref uint capacity, ref uint length, ref nint buffer, ref string path, ref string resultPath, ref object syncRoot, ref string fallback)
        {
            int num = ((length < capacity) ? 1 : 0);
            int num2 = num * -11;
            num2 += 599;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Advances the module enumerator; another module gives 610 - 4 = 606, and the end of the
        /// sequence gives 610.
        /// </summary>
        private static string IPermissionsetFaultCode(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Process process, ref object syncRoot, ref Regex namePattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref IDisposable disposable)
        {
            int num = ((moduleEnumerator.MoveNext()) ? 1 : 0);
            int num2 = num * -4;
            num2 += 610;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Cuts name down to its first cut characters and branches on whether anything meaningful
        /// remains.
        /// </summary>
        private static void ResourceManagerManifestResourceAccessDeniedMemberAccess(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int cut, ref string name, HashSet<string> names)
        {
            // cut must lie between 0 and name.Length or Substring throws; for example, name "abc
            // def" with cut 3 becomes "abc".
            string text = name.Substring(0, cut);
            name = text;
            // An empty or whitespace-only remainder such as "  " selects block 313, and any other
            // text selects 312.
            int num = ((string.IsNullOrWhiteSpace(name)) ? 1 : 0);
            int num2 = num * 1;
            num2 += 312;
            nextBlock = num2;
        }

        /// <summary>
        /// Ends immediately with exitKind 0.
        /// </summary>
        private static void RemoteShutdownsetWindow(ref int nextBlock, ref int exitKind, ref int resumeBlock)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Converts the Python call result to a managed BoundingBox and branches on whether the
        /// conversion produced one.
        /// </summary>
        private static bool VisibleToAllHostsCallConvFastcall(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref PyObject function, ref Py.GILState gil, ref PyObject pyResult, ref object managed, ref BoundingBox box, ref object syncRoot, ref bool success, ref BoundingBox resultBox, CodeIDEPythonComponent component)
        {
            object obj = pyResult.AsManagedObject(typeof(BoundingBox));
            managed = obj;
            // BoundingBox is a struct, so the check tests for a boxed BoundingBox: a match gives
            // block 409 and anything else gives 410.
            int num = ((!(managed is BoundingBox)) ? 1 : 0);
            int num2 = num * 1;
            num2 += 409;
            nextBlock = num2;
            return false;
        }

        /// <summary>
        /// Branches on whether a path enumerator has been created: null gives 718 and an existing
        /// enumerator gives 717.
        /// </summary>
        private static List<string> IetfLanguageTagInternalResolve(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref List<string> paths, ref bool exists, ref string path, ref object syncRoot, ref IEnumerator<string> pathEnumerator, ref string current, ref string normalized, ref string extension)
        {
            int num = ((pathEnumerator == null) ? 1 : 0);
            int num2 = num * 1;
            num2 += 717;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Advances the input index and tests whether more inputs remain, sharing its branch
        /// arithmetic with the step that only tests the index.
        /// </summary>
        private static void INVOCATIONFLAGSISCTORPEFileEvidenceFactory(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref object syncRoot, ref List<DependentOSDataThreadPriority> inputs, ref List<DependentOSDataThreadPriority> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object converted, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int index, ref bool ok, ref PyTuple pyArgs, ref PyObject pyValue, ref PyTuple pyTuple, ref int outputIndex, ref int count, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess da)
        {
            // The increment comes first, so with three inputs and index 2 the new index 3 fails
            // the test; the step then goes to 251, while a remaining input gives 251 - 6 = 245.
            int num = index + 1;
            index = num;
            int num2 = ((index < inputs.Count) ? 1 : 0);
            int num3 = num2 * -6;
            num3 += 251;
            nextBlock = num3;
        }

        /// <summary>
        /// Derives the folder of the component's script file and branches on whether one was found.
        /// </summary>
        private static string SilentNativeName(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object syncRoot, ref string directory, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string resultText, CodeIDEPythonComponent component)
        {
            // GetDirectoryName returns null for a root path or a null input, which the whitespace
            // test below treats like an empty folder.
            string text = System.IO.Path.GetDirectoryName(component.GetScriptFilePath());
            directory = text;
            // A missing or blank directory gives block 368, and a real directory gives 367.
            int num = ((string.IsNullOrWhiteSpace(directory)) ? 1 : 0);
            int num2 = num * 1;
            num2 += 367;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Tests the input index without changing it, using the same targets as the incrementing
        /// step: 245 while inputs remain and 251 once index reaches inputs.Count.
        /// </summary>
        private static void PropertiesToTestRevertAll(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref object syncRoot, ref List<DependentOSDataThreadPriority> inputs, ref List<DependentOSDataThreadPriority> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object converted, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int index, ref bool ok, ref PyTuple pyArgs, ref PyObject pyValue, ref PyTuple pyTuple, ref int outputIndex, ref int count, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess da)
        {
            int num = ((index < inputs.Count) ? 1 : 0);
            int num2 = num * -6;
            num2 += 251;
            nextBlock = num2;
        }

        /// <summary>
        /// Reads the file path of the current module and skips modules without one.
        /// </summary>
        private static string RemoteShutdownSChannelAuthenticationSid(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Process process, ref object syncRoot, ref Regex namePattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref IDisposable disposable)
        {
            // The enumerator is non-generic, so Current is cast to ProcessModule; a different
            // element type would throw InvalidCastException.
            string fileName = ((ProcessModule)moduleEnumerator.Current).FileName;
            modulePath = fileName;
            int num = ((string.IsNullOrEmpty(modulePath)) ? 1 : 0);
            // The step here is 2, not 1: an empty or null path jumps to 609, past block 608, and a
            // real path continues at 607.
            int num2 = num * 2;
            num2 += 607;
            nextBlock = num2;
            return null;
        }

        /// <summary>
        /// Returns resolvedPath as the search result with exitKind 0; it may still be null if
        /// earlier steps did not set it.
        /// </summary>
        private static string FeatureUnlockRegion(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Process process, ref object syncRoot, ref Regex namePattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref string candidate, ref string resolvedPath, ref string fallback, ref IDisposable disposable)
        {
            string result = resolvedPath;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Advances the message enumerator: another message gives 287 - 2 = 285, and the end gives
        /// 287.
        /// </summary>
        private static void FoundMonthPatternFlagsetCodeBase(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            int num = ((messageEnumerator.MoveNext() ? 1 : 0) * -2);
            num += 287;
            nextBlock = num;
        }

        /// <summary>
        /// Checks whether the current file's extension is one of the accepted extensions.
        /// </summary>
        private static bool PermissionSetNameSubscribe(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref string directory, ref object syncRoot, ref HashSet<string> extensions, ref ProcessorArchitectureChars option, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileExtension, ref bool found, CodeIDEPythonComponent component)
        {
            // GetExtension keeps the leading dot, so "script.py" yields ".py", and a file without
            // an extension yields an empty string; the set entries must use the same form.
            string extension = Path.GetExtension(file);
            fileExtension = extension;
            // A listed extension leads to block 506 and an unlisted one to 505; case handling
            // depends on the comparer the set was created with.
            int num = ((extensions.Contains(fileExtension)) ? 1 : 0);
            int num2 = num * 1;
            num2 += 505;
            nextBlock = num2;
            return false;
        }

        /// <summary>
        /// The is-null pattern checks the reference directly, ignoring any equality operators
        /// PyDict might define; no locals dictionary gives block 274 and an existing one gives 273.
        /// </summary>
        private static void DateWordTokenUnauthenticatedPrincipal(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref object syncRoot, ref List<DependentOSDataThreadPriority> inputs, ref List<DependentOSDataThreadPriority> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object converted, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int index, ref bool ok, ref PyTuple pyArgs, ref PyObject pyValue, ref PyTuple pyTuple, ref int outputIndex, ref int count, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess da)
        {
            int num = ((locals is null) ? 1 : 0);
            int num2 = num * 1;
            num2 += 273;
            nextBlock = num2;
        }

        /// <summary>
        /// Releases the component's cached Python objects one at a time and clears the fields that
        /// refer to them.
        /// </summary>
        private static void AsyncDelegateDateTimeParseIgnorePunctuation(ref int nextBlock, ref int exitKind, ref int resumeBlock, CodeIDEPythonComponent component)
        {
            // Each object is null-checked before Dispose; a null field sends control to block 456
            // or 457 instead of throwing, and the fields after it are left for that block to
            // handle.
            PyObject obj = component.HexFormatCLAIMVALUESATTRIBUTEV;
            if ((object)obj == null)
            {
                nextBlock = 456;
                return;
            }
            obj.Dispose();
            // The first field is cleared as soon as its object is disposed, before the second
            // field is examined.
            component.HexFormatCLAIMVALUESATTRIBUTEV = null;
            PyObject obj2 = component.GetRawCertDataCreateSignature;
            if ((object)obj2 == null)
            {
                nextBlock = 457;
                return;
            }
            obj2.Dispose();
            // The remaining fields are set to null only after both disposals, so no field keeps
            // pointing at a disposed Python object.
            component.StoreOperationInstallDeploymentgetLastWriteTime = null;
            component.HexFormatCLAIMVALUESATTRIBUTEV = null;
            component.GetRawCertDataCreateSignature = null;
            exitKind = 0;
        }

        /// <summary>
        /// Disposes the process object, releasing its handle, and ends with exitKind 1 and a null
        /// result.
        /// </summary>
        private static string GetCurrentMethodGetSourceRange(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref Process process, ref object syncRoot, ref Regex namePattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string found, ref IDisposable disposable)
        {
            process.Dispose();
            exitKind = 1;
            return null;
        }

        /// <summary>
        /// Branches on whether the Python engine has been started: an initialized engine gives
        /// block 404 and an uninitialized one gives 403.
        /// </summary>
        private static bool getControlAppDomainContentType(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref PyObject function, ref Py.GILState gil, ref PyObject pyResult, ref object managed, ref BoundingBox box, ref object syncRoot, ref bool success, ref BoundingBox resultBox, CodeIDEPythonComponent component)
        {
            int num = ((PythonEngine.IsInitialized) ? 1 : 0);
            int num2 = num * 1;
            num2 += 403;
            nextBlock = num2;
            return false;
        }

        /// <summary>
        /// Tests the current Python value with Python's isinstance against the type held in
        /// RandomAccessParallelForReplicatingTask; a non-instance gives 256 + 9 = 265 and an
        /// instance gives 256.
        /// </summary>
        private static void LinkDemandProcessorArchitectureARM(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception pendingError, ref object syncRoot, ref List<DependentOSDataThreadPriority> inputs, ref List<DependentOSDataThreadPriority> outputs, ref object[] args, ref int inputIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object converted, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals, ref int index, ref bool ok, ref PyTuple pyArgs, ref PyObject pyValue, ref PyTuple pyTuple, ref int outputIndex, ref int count, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess da)
        {
            int num = ((!pyValue.IsInstance(RandomAccessParallelForReplicatingTask) ? 1 : 0) * 9);
            num += 256;
            nextBlock = num;
        }
    }
}
