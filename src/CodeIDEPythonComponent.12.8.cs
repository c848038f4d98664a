/*
 * Static step methods that together carry out several routines of the Python component. These
 * include scanning the search path for Python candidates, probing a runtime's home, library and
 * version, starting the engine, and fingerprinting loaded modules against the script. Others
 * restore saved JSON state, inspect the script's imports, and move Grasshopper inputs into Python
 * locals and results back out. Each step takes its routine's locals by ref, does one small action,
 * then either names the following step in nextState or leaves through exitMode and, for some,
 * exitTarget. Return values are mostly default, so data travels through the ref parameters, and
 * the static pyRuntimeInfo links the engine-start steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using GH_IO.Serialization;
using Attribute = System.Attribute;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Builds the module fingerprint from the collected names and ends the routine. The bool
        /// return is only a placeholder; the caller receives the text through the fingerprint ref
        /// parameter.
        /// </summary>
        private static bool setLastWriteTimeUserQuota(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref string scriptPath, ref string cacheKey, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object separatorBuffer, ref object sysModule, ref object loadedModules, ref object moduleKeys, ref IEnumerator moduleEnumerator, ref object moduleEntry, ref IEnumerator fileEnumerator, ref object fileEntry, ref string moduleName, ref IDisposable moduleHandle, ref int lastCount, ref string fingerprintText, ref bool hasModules, ref string fingerprint, CodeIDEPythonComponent component)
        {
            char[] separator = new char[] { '\n' };
            // The separator array is also written back through separatorBuffer, so the routine's
            // shared state holds the same buffer used for the join.
            separatorBuffer = separator;
            // Names are sorted with ordinal comparison so the same set always yields the same text
            // whatever the HashSet order. For example, {"numpy", "Rhino", "math"} becomes
            // "Rhino\nmath\nnumpy", because uppercase letters sort before lowercase ones under
            // ordinal rules. A HashSet cannot hold duplicates, so each name appears once.
            fingerprint = string.Join(new string(separator), moduleNames.OrderBy(name => name, StringComparer.Ordinal));
            // The flag is set whatever the count of names joined above.
            hasModules = true;
            // Leaves the routine through exit mode 4, with 359 as the exit target. Both codes are
            // only meaningful to the loop that drives these steps.
            exitMode = 4;
            exitTarget = 359;
            return default(bool);
        }

        /// <summary>
        /// Finishes the version-reading routine without touching its process, output or result
        /// locals. It only records exit mode 4 with target 676.
        /// </summary>
        private static string RemoveOngetUseNetCoreTimer(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref Process process, ref object syncRoot, ref Regex versionPattern, ref IEnumerator lineEnumerator, ref string output, ref string errorOutput, ref string line, ref string versionText, ref string executable, ref string result, ref IDisposable processHandle)
        {
            exitMode = 4;
            exitTarget = 676;
            return default(string);
        }

        /// <summary>
        /// First step of the fingerprint routine. It resolves the script path and branches on
        /// whether the file is on disk.
        /// </summary>
        private static bool AssemblySignatureKeyAttributeICustomPropertyProvider(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref string scriptPath, ref string cacheKey, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object separatorBuffer, ref object sysModule, ref object loadedModules, ref object moduleKeys, ref IEnumerator moduleEnumerator, ref object moduleEntry, ref IEnumerator fileEnumerator, ref object fileEntry, ref string moduleName, ref IDisposable moduleHandle, ref int lastCount, ref string fingerprintText, ref bool hasModules, ref string fingerprint, CodeIDEPythonComponent component)
        {
            // The fingerprint is reset before the file check, so the missing-file branch (state
            // 313) cannot carry a value left over from an earlier pass.
            fingerprint = string.Empty;
            scriptPath = component.GetScriptFilePath();
            // File.Exists returns false instead of throwing for a null, malformed or inaccessible
            // path, so each of those cases also takes state 313.
            if (!File.Exists(scriptPath))
            {
                nextState = 313;
            }
            else
            {
                nextState = 312;
            }

            return default(bool);
        }

        /// <summary>
        /// Ends the import-inspection routine. It releases the Python scope held in pyScope and
        /// leaves through exit mode 4, and its list return is only a default placeholder. pyScope
        /// must already be assigned when this step runs.
        /// </summary>
        private static List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> RegistrationClassContextGetSurrogate(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeNames, ref string nodeName, ref Dictionary<string, (string, string)> importAliases, ref Regex importPattern, ref IEnumerator aliasEnumerator, ref string aliasName, ref string moduleName, ref string memberName, ref IDisposable pyScope, ref Dictionary<string, (string, string)> resolvedAliases, ref bool hasAlias, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int matchIndex, ref int matchCount, ref int position, ref int column, ref object entry, ref string entryName, ref string entryValue, ref bool isNew, ref string messageText, ref string typeName, ref List<string> names, ref object namesObject, ref object countObject, ref object itemObject, ref object valueObject, ref List<string> usedNames, ref object usedObject, ref object targetObject, ref IEnumerator usedEnumerator, ref object usedItem, ref int usedIndex, ref string usedName, ref bool isUsed, ref string usedText, CodeIDEPythonComponent component)
        {
            pyScope.Dispose();
            exitMode = 4;
            return default(List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
        }

        /// <summary>
        /// Ends the candidate-listing routine through exit mode 4 with target 724. candidates is
        /// not changed here, so whatever was collected stays in that ref list.
        /// </summary>
        private static List<string> RegistryHiveSortedListEnumerator(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<string> candidates, ref bool found, ref string output, ref object syncRoot, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmedLine, ref string candidatePath)
        {
            exitMode = 4;
            exitTarget = 724;
            return default(List<string>);
        }

        /// <summary>
        /// Advances the input-reading loop. The bound is the Count of
        /// component.GetMethodFromDocumentPositionAggregateDictionary, not inputCount or
        /// inputParams.
        /// </summary>
        private static void setParameterGetHINSTANCE(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> inputParams, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputParams, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type valueType, ref object genericGoo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castResult, ref Type resultType, ref object outputValue, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> outputObjects, ref PyDict locals, ref int paramIndex, ref bool success, ref PyTuple arguments, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject outputObject, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            inputIndex++;
            // The index is incremented before the test, so it counts up from its entry value. For
            // example, with a Count of 3 and inputIndex 2, the increment gives 3, 3 < 3 fails, and
            // control moves to state 238 instead of looping back to 226.
            if (inputIndex < component.GetMethodFromDocumentPositionAggregateDictionary.Count)
            {
                nextState = 226;
            }
            else
            {
                nextState = 238;
            }
        }

        /// <summary>
        /// Exit step of the runtime-probe routine and one of the few steps whose return value
        /// matters. It hands back whatever runtimeInfo holds, which can be null if no probe result
        /// was stored, and sets exit mode 0.
        /// </summary>
        private static PyRuntimeInfo DisableSearchDSRsaFull(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo runtimeInfo, ref string[] outputLines, ref PyRuntimeInfo probedInfo, ref string pythonHome, ref string libraryPath, ref Exception probeError, ref string versionText, string executable, bool requireLibrary, bool logErrors)
        {
            PyRuntimeInfo result = runtimeInfo;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Chooses the engine-start path from the static pyRuntimeInfo. A resolved runtime goes to
        /// state 554 and a missing one to 558.
        /// </summary>
        private static void SharedIntNumTimesep(ref int nextState, ref int exitMode, ref int exitTarget, ref setNInamegetTotalSeconds initState, ref object syncRoot, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            if (pyRuntimeInfo != null)
            {
                nextState = 554;
            }
            else
            {
                nextState = 558;
            }
        }

        /// <summary>
        /// Closes the loop over candidate executables. It disposes the List enumerator and leaves
        /// through exit mode 2, and the list itself reaches the caller through the runtimes ref
        /// parameter.
        /// </summary>
        private static List<PyRuntimeInfo> DigestAlgorithmGetSByte(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string executable, ref PyRuntimeInfo runtimeInfo, ref string key, CodeIDEPythonComponent component)
        {
            candidateEnumerator.Dispose();
            exitMode = 2;
            return default(List<PyRuntimeInfo>);
        }

        /// <summary>
        /// Steps to the next entry of the split search path. directoryIndex is advanced first, so
        /// the test checks the entry after the one just handled. Past the last entry, control moves
        /// to state 738, which follows the scan.
        /// </summary>
        private static List<string> OriginalIssuerHostExecutionContext(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref string searchPath, ref List<string> candidates, ref HashSet<string> seen, ref string[] directories, ref int directoryIndex, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, CodeIDEPythonComponent component)
        {
            directoryIndex++;
            if (directoryIndex < directories.Length)
            {
                nextState = 728;
            }
            else
            {
                nextState = 738;
            }

            return default(List<string>);
        }

        /// <summary>
        /// Leaves the version-reading routine through exit mode 2 with no exit target. result keeps
        /// whatever it already held.
        /// </summary>
        private static string GetRawConstantValueRuntimeMethodInfo(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref Process process, ref object syncRoot, ref Regex versionPattern, ref IEnumerator lineEnumerator, ref string output, ref string errorOutput, ref string line, ref string versionText, ref string executable, ref string result, ref IDisposable processHandle)
        {
            exitMode = 2;
            return default(string);
        }

        /// <summary>
        /// Checks whether a preview function was found before calling it.
        /// </summary>
        private static bool setGroupFCanCreate(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref Py.GILState gil, ref PyObject previewFunction, ref PyObject previewResult, ref bool handled, CodeIDEPythonComponent component, PyObject previewData, IGH_PreviewArgs args)
        {
            // Casting to object makes the null test a plain reference check that cannot reach any
            // operator defined on PyObject. A present function leads to state 430 and an absent
            // one to 431.
            if ((object)previewFunction != null)
            {
                nextState = 430;
            }
            else
            {
                nextState = 431;
            }

            return default(bool);
        }

        /// <summary>
        /// Final step of the engine-start routine; it only reports exit mode 0.
        /// </summary>
        private static void GetFaultCreateAttribute(ref int nextState, ref int exitMode, ref int exitTarget, ref setNInamegetTotalSeconds initState, ref object syncRoot, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Stores the current output line as a candidate, then moves the line enumerator along.
        /// </summary>
        private static List<string> IClientChannelSinkProviderInterfaceIsIInspectable(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<string> candidates, ref bool found, ref string output, ref object syncRoot, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmedLine, ref string candidatePath)
        {
            // The line is added before MoveNext, so the first line must already be current when
            // this step runs. MoveNext returning false ends the scan in state 714; otherwise
            // control loops to 709.
            candidates.Add(line);
            if (lineEnumerator.MoveNext())
            {
                nextState = 709;
            }
            else
            {
                nextState = 714;
            }

            return default(List<string>);
        }

        /// <summary>
        /// Releases the Python argument tuple and leaves through exit mode 3. arguments must be
        /// non-null here.
        /// </summary>
        private static void LdindRefIEnumString(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> inputParams, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputParams, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type valueType, ref object genericGoo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castResult, ref Type resultType, ref object outputValue, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> outputObjects, ref PyDict locals, ref int paramIndex, ref bool success, ref PyTuple arguments, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject outputObject, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            arguments.Dispose();
            exitMode = 3;
        }

        /// <summary>
        /// Restores persisted component state from the bytes read earlier.
        /// </summary>
        private static bool getMDNullReferenceExceptionOnAV(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref byte[] stateBytes, ref FullGetDirectoryRoot savedState, ref System.Version savedVersion, ref int attempt, ref Task initTask, ref TaskAwaiter initAwaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref string source, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // The byte array is read as UTF-8 JSON. A JSON null literal yields null and takes
            // state 476, while malformed JSON throws instead of reaching the branch.
            savedState = JsonSerializer.Deserialize<FullGetDirectoryRoot>(stateBytes);
            if (savedState != null)
            {
                nextState = 475;
            }
            else
            {
                nextState = 476;
            }

            return default(bool);
        }

        /// <summary>
        /// Stops the given process and leaves through exit mode 3 with target 303. Kill throws if
        /// the process has already exited or was never started, so this step relies on it still
        /// running.
        /// </summary>
        private static void ApplicationIsolationByRoamingUserInterfaceTypeAttribute(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, Process process)
        {
            process.Kill();
            exitMode = 3;
            exitTarget = 303;
        }

        /// <summary>
        /// Another exit of the import-inspection routine, identical to the one above. It disposes
        /// pyScope and leaves through exit mode 4.
        /// </summary>
        private static List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> StackBuilderSinkCopyFromIndirect(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeNames, ref string nodeName, ref Dictionary<string, (string, string)> importAliases, ref Regex importPattern, ref IEnumerator aliasEnumerator, ref string aliasName, ref string moduleName, ref string memberName, ref IDisposable pyScope, ref Dictionary<string, (string, string)> resolvedAliases, ref bool hasAlias, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int matchIndex, ref int matchCount, ref int position, ref int column, ref object entry, ref string entryName, ref string entryValue, ref bool isNew, ref string messageText, ref string typeName, ref List<string> names, ref object namesObject, ref object countObject, ref object itemObject, ref object valueObject, ref List<string> usedNames, ref object usedObject, ref object targetObject, ref IEnumerator usedEnumerator, ref object usedItem, ref int usedIndex, ref string usedName, ref bool isUsed, ref string usedText, CodeIDEPythonComponent component)
        {
            pyScope.Dispose();
            exitMode = 4;
            return default(List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
        }

        /// <summary>
        /// A third exit of the same routine with the same effect, so each of these ends releases
        /// the scope before leaving.
        /// </summary>
        private static List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> FormatJapaneseFirstYearAsANumbersetMonthDayPattern(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object nodeNames, ref string nodeName, ref Dictionary<string, (string, string)> importAliases, ref Regex importPattern, ref IEnumerator aliasEnumerator, ref string aliasName, ref string moduleName, ref string memberName, ref IDisposable pyScope, ref Dictionary<string, (string, string)> resolvedAliases, ref bool hasAlias, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int matchIndex, ref int matchCount, ref int position, ref int column, ref object entry, ref string entryName, ref string entryValue, ref bool isNew, ref string messageText, ref string typeName, ref List<string> names, ref object namesObject, ref object countObject, ref object itemObject, ref object valueObject, ref List<string> usedNames, ref object usedObject, ref object targetObject, ref IEnumerator usedEnumerator, ref object usedItem, ref int usedIndex, ref string usedName, ref bool isUsed, ref string usedText, CodeIDEPythonComponent component)
        {
            pyScope.Dispose();
            exitMode = 4;
            return default(List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
        }

        /// <summary>
        /// Branches on the engine state so initialization happens only once. An engine that is
        /// already running goes to state 445; otherwise state 444 performs the start-up.
        /// </summary>
        private static void MinimumCommandLineFile(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            if (PythonEngine.IsInitialized)
            {
                nextState = 445;
            }
            else
            {
                nextState = 444;
            }
        }

        /// <summary>
        /// Tests whether the component's ModuleBuilderDataGenericParameterAttributes member is
        /// still unset, going to state 519 if so and to 520 if not. runtimeInfo is accepted but not
        /// read.
        /// </summary>
        private static bool WaitAllAssemblyTrademarkAttribute(ref int nextState, ref int exitMode, ref int exitTarget, CodeIDEPythonComponent component, PyRuntimeInfo runtimeInfo)
        {
            if (component.ModuleBuilderDataGenericParameterAttributes == null)
            {
                nextState = 519;
            }
            else
            {
                nextState = 520;
            }

            return default(bool);
        }

        /// <summary>
        /// Checks the probed library path on disk. A present file leads to state 755 and a missing
        /// or invalid path to 756, where requireLibrary and logErrors can shape what happens next.
        /// </summary>
        private static PyRuntimeInfo CATEGORYINSTANCEKeyHandle(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo runtimeInfo, ref string[] outputLines, ref PyRuntimeInfo probedInfo, ref string pythonHome, ref string libraryPath, ref Exception probeError, ref string versionText, string executable, bool requireLibrary, bool logErrors)
        {
            if (File.Exists(libraryPath))
            {
                nextState = 755;
            }
            else
            {
                nextState = 756;
            }

            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Acquires the Python global interpreter lock before any Python objects are built for the
        /// inputs. The returned GILState must be disposed later to release the lock.
        /// </summary>
        private static void BadDataToTitleCase(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> inputParams, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputParams, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type valueType, ref object genericGoo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castResult, ref Type resultType, ref object outputValue, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> outputObjects, ref PyDict locals, ref int paramIndex, ref bool success, ref PyTuple arguments, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject outputObject, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            gil = Py.GIL();
            nextState = 240;
        }

        /// <summary>
        /// Version-reading exit through mode 4 with target 682. It differs from the similar exit
        /// above only in that target.
        /// </summary>
        private static string DateTimeConstantAttributeMoreData(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref Process process, ref object syncRoot, ref Regex versionPattern, ref IEnumerator lineEnumerator, ref string output, ref string errorOutput, ref string line, ref string versionText, ref string executable, ref string result, ref IDisposable processHandle)
        {
            exitMode = 4;
            exitTarget = 682;
            return default(string);
        }

        /// <summary>
        /// Branches on whether the static setHijriAdjustmentNumberToken of
        /// DispatchMessagegetOffsetHigh is null. A null value goes to state 326 and an assigned one
        /// to 327.
        /// </summary>
        private static bool CacheTypesetDeformatterAlgorithm(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref string scriptPath, ref string cacheKey, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object separatorBuffer, ref object sysModule, ref object loadedModules, ref object moduleKeys, ref IEnumerator moduleEnumerator, ref object moduleEntry, ref IEnumerator fileEnumerator, ref object fileEntry, ref string moduleName, ref IDisposable moduleHandle, ref int lastCount, ref string fingerprintText, ref bool hasModules, ref string fingerprint, CodeIDEPythonComponent component)
        {
            if (DispatchMessagegetOffsetHigh.setHijriAdjustmentNumberToken == null)
            {
                nextState = 326;
            }
            else
            {
                nextState = 327;
            }

            return default(bool);
        }

        /// <summary>
        /// Disposes the runtime-message enumerator and leaves through exit mode 3.
        /// </summary>
        private static void CustomFormatMaskDESCKIND(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            messageEnumerator.Dispose();
            exitMode = 3;
        }

        private static bool getGUIDToOffset(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref byte[] stateBytes, ref FullGetDirectoryRoot savedState, ref System.Version savedVersion, ref int attempt, ref Task initTask, ref TaskAwaiter initAwaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref string source, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            ((IDisposable)gil).Dispose();
            // The GIL is released before this exit, so nothing after exit mode 5 may touch Python
            // objects from this routine.
            exitMode = 5;
            return default(bool);
        }

        /// <summary>
        /// Waits for the engine-initialization task, then checks whether a runtime was resolved.
        /// </summary>
        private static void HideSchedulerConfigEvents(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref Task initTask, ref object syncRoot, ref TaskAwaiter initAwaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string errorText, CodeIDEPythonComponent component)
        {
            initAwaiter = initTask.GetAwaiter();
            // GetResult blocks until the task finishes and rethrows its original exception rather
            // than an AggregateException. Because of this, a failed start surfaces here with its
            // own type.
            initAwaiter.GetResult();
            // pyRuntimeInfo is read only after the wait, so it reflects any value the task stored.
            // If it is still null, control goes to state 207.
            if (pyRuntimeInfo == null)
            {
                nextState = 207;
            }
            else
            {
                nextState = 208;
            }
        }

        /// <summary>
        /// Final step of the script-run routine; it only sets exit mode 0, so result and error stay
        /// as earlier steps left them.
        /// </summary>
        private static void getEncodedArgumentGuarantees(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref string source, ref string scriptPath, ref Py.GILState gil, ref object syncRoot, ref object globals, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Guards the loop over collected names. A null enumerator goes to state 509 and skips the
        /// loop, while an existing one enters it at 508.
        /// </summary>
        private static bool UsingNamespaceStrongNameTokenFromAssembly(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref string source, ref object syncRoot, ref HashSet<string> names, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex parser, ref IEnumerator<string> nameEnumerator, ref string name, ref string alias, ref bool changed, CodeIDEPythonComponent component)
        {
            if (nameEnumerator != null)
            {
                nextState = 508;
            }
            else
            {
                nextState = 509;
            }

            return default(bool);
        }

        /// <summary>
        /// Advances the file enumeration in the fingerprint routine. Another entry goes to state
        /// 329, and the end of the sequence goes to 333.
        /// </summary>
        private static bool IntBitsToDoubleLazyCancellation(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref string scriptPath, ref string cacheKey, ref HashSet<string> moduleNames, ref Py.GILState gil, ref object separatorBuffer, ref object sysModule, ref object loadedModules, ref object moduleKeys, ref IEnumerator moduleEnumerator, ref object moduleEntry, ref IEnumerator fileEnumerator, ref object fileEntry, ref string moduleName, ref IDisposable moduleHandle, ref int lastCount, ref string fingerprintText, ref bool hasModules, ref string fingerprint, CodeIDEPythonComponent component)
        {
            if (fileEnumerator.MoveNext())
            {
                nextState = 329;
            }
            else
            {
                nextState = 333;
            }

            return default(bool);
        }

        /// <summary>
        /// Moves to the next returned Python value. The index is incremented before comparison, so
        /// with outputCount 2 and outputIndex 1 the test 2 &lt; 2 fails and control goes to state
        /// 261.
        /// </summary>
        private static void LdargaSFUNCDISPATCH(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> inputParams, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputParams, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type valueType, ref object genericGoo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castResult, ref Type resultType, ref object outputValue, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> outputObjects, ref PyDict locals, ref int paramIndex, ref bool success, ref PyTuple arguments, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject outputObject, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            outputIndex++;
            if (outputIndex < outputCount)
            {
                nextState = 254;
            }
            else
            {
                nextState = 261;
            }
        }

        /// <summary>
        /// Installs a new attribute object built from this component into m_attributes, replacing
        /// any earlier one, then exits with mode 0.
        /// </summary>
        private static void DeclaredMembersArrayListDebugView(ref int nextState, ref int exitMode, ref int exitTarget, CodeIDEPythonComponent component)
        {
            component.m_attributes = new VersionStringTakesSingleByteArgument(component);
            exitMode = 0;
        }

        /// <summary>
        /// Enforces a minimum Python version of 3.7.
        /// </summary>
        private static bool GetConsoleFallbackUICultureoptions(ref int nextState, ref int exitMode, ref int exitTarget, ref object syncRoot, ref System.Version version, ref System.Version minimumVersion, ref string versionText, PyRuntimeInfo runtimeInfo)
        {
            // System.Version treats missing components as lower than zero. So 3.6.9 < 3.7 is true
            // and goes to state 768, while 3.7.0 is not below 3.7 and passes to 767 like 3.7
            // itself.
            if (version < new System.Version(3, 7))
            {
                nextState = 768;
            }
            else
            {
                nextState = 767;
            }

            return default(bool);
        }

        /// <summary>
        /// Cleans up a path read from output and tests whether it names a file.
        /// </summary>
        private static List<string> ActivationDatagetYear(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref List<string> candidates, ref bool found, ref string output, ref object syncRoot, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmedLine, ref string candidatePath)
        {
            // Surrounding whitespace is removed first and then any leading or trailing double
            // quotes. For example, the text  "C:\Py\python.exe"  (with outer spaces) becomes
            // C:\Py\python.exe. An existing file goes to state 690 and anything else to 699.
            candidatePath = candidatePath.Trim().Trim('"');
            if (File.Exists(candidatePath))
            {
                nextState = 690;
            }
            else
            {
                nextState = 699;
            }

            return default(List<string>);
        }

        /// <summary>
        /// Copies one input value into the Python locals dictionary under its parameter name.
        /// </summary>
        private static void SwapMethodBodyArgumentWithParameter(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> inputParams, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputParams, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type valueType, ref object genericGoo, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo castMethod, ref object castResult, ref Type resultType, ref object outputValue, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> outputObjects, ref PyDict locals, ref int paramIndex, ref bool success, ref PyTuple arguments, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject outputObject, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // inputParams and inputValues are paired by position, so inputValues must hold at
            // least inputParams.Count entries. ToPython converts the CLR value into a Python
            // object, and a repeated name replaces the earlier entry.
            locals.SetItem(inputParams[paramIndex].Name, inputValues[paramIndex].ToPython());
            paramIndex++;
            // With 2 input parameters, paramIndex goes 0 → 1, loops back to state 242, then
            // reaches 2 and moves on to state 248.
            if (paramIndex < inputParams.Count)
            {
                nextState = 242;
            }
            else
            {
                nextState = 248;
            }
        }

        /// <summary>
        /// Points the engine at the resolved runtime's home directory before start-up.
        /// pyRuntimeInfo must be non-null here.
        /// </summary>
        private static void ObjectWriterDefaultIcon(ref int nextState, ref int exitMode, ref int exitTarget, ref setNInamegetTotalSeconds initState, ref object syncRoot, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // State 551 is the default and is overridden just below, so a null or empty SysPath
            // sends control to 552 instead.
            nextState = 551;
            if (string.IsNullOrEmpty(pyRuntimeInfo.SysPath))
            {
                nextState = 552;
            }
        }

        /// <summary>
        /// Start of the search-path scan. It prepares a fresh candidate list and a case-sensitive
        /// seen-set, splits the path variable into directories, and enters the loop at state 737
        /// with index 0.
        /// </summary>
        private static List<string> getFormatJapaneseFirstYearAsANumberActivatorCache(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException, ref object syncRoot, ref string searchPath, ref List<string> candidates, ref HashSet<string> seen, ref string[] directories, ref int directoryIndex, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, CodeIDEPythonComponent component)
        {
            StringComparer comparer = StringComparer.Ordinal;
            List<string> candidateList = new List<string>();
            candidates = candidateList;
            HashSet<string> seenSet = new HashSet<string>(comparer);
            seen = seenSet;
            // Path.PathSeparator is ';' on Windows and ':' elsewhere. Split keeps empty entries,
            // so "C:\A;;C:\B" yields three directories, the middle one empty, and later steps see
            // that entry too.
            string[] parts = searchPath.Split(Path.PathSeparator);
            directories = parts;
            int start = 0;
            directoryIndex = start;
            nextState = 737;
            return default(List<string>);
        }
    }
}
