/*
 * Each static method carries out one step of the Python runtime setup and script handling for
 * CodeIDEPythonComponent. The methods share the caller's locals through ref parameters, so a value
 * written in one step is seen by the next. Most steps end by storing one of two integers in
 * currentBlock, chosen by a test such as a file check, a version comparison or an enumerator
 * advance, and return a default value. The steps that produce a real result set callCount to 0 and
 * return it directly; the rest leave their outcome in the ref parameters and set callCount to 3, 4
 * or 5, sometimes together with task. Shared static state such as rhinoPyPath,
 * pythonReadyThisSolve and pyRuntimeInfo is read and written here without locking, except where a
 * Monitor lock is taken explicitly.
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
using System.Threading;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;


namespace GhostWriter
{
    /// <summary>
    /// Python enabled version of GhostWriter
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Adopts installedPyRuntime as the active runtime once PreLoadGetParameters has run with
        /// it and the includeExePath flag. The PyRuntimeInfo return value is always default, so a
        /// caller has to read activePyRuntime instead. callCount and task are set to 5 and 725 on
        /// every path through this method.
        /// </summary>
        private static PyRuntimeInfo HOSTEDGetHostEnumerator(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref object finallyTarget, ref Process process, ref string requiredPackage, ref string outputCapture, ref PyRuntimeInfo activePyRuntime, ref string[] detectedPythonPaths, ref PyRuntimeInfo installedPyRuntime, ref string scriptPath, ref string errorOutput, ref Exception lastException, ref string savedHomePath, string requirement, bool silent, bool includeExePath)
        {
            PyRuntimeInfo outputted;
            // This call comes before the assignments below, so it sees installedPyRuntime before
            // that value is copied into activePyRuntime.
            PreLoadGetParameters(installedPyRuntime, includeExePath);
            outputted = installedPyRuntime;
            activePyRuntime = outputted;
            callCount = 5;
            task = 725;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Normalizes one candidate interpreter path and branches on whether a file exists at it.
        /// The cleaned path replaces candidatePath, so later steps see the trimmed form.
        /// </summary>
        private static List<string> AddSerializedStateInitialCount(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<string> paths, ref bool isExpectedRuntime, ref string expectedPath, ref object finallyTarget, ref IEnumerator<string> enumerator, ref string dir, ref string pythonPath, ref string candidatePath)
        {
            string trimmed;
            // Whitespace is trimmed first and double quotes second, so ` "C:\Py\python.exe" `
            // becomes C:\Py\python.exe. Whitespace inside the quotes survives: `" C:\Py "` becomes
            // ` C:\Py `, and File.Exists then tests that padded path.
            trimmed = candidatePath.Trim().Trim(new char[] { '"' });
            candidatePath = trimmed;
            // A path that does not exist picks 664 and an existing file picks 655; an empty string
            // after trimming counts as not existing.
            currentBlock = ((!File.Exists(candidatePath)) ? 664 : 655);
            return default(List<string>);
        }

        /// <summary>
        /// Marks Python as ready for the current solve by setting the static pythonReadyThisSolve
        /// flag. It then branches on whether CommonApplicationDatagetType has been assigned.
        /// </summary>
        private static void HSTRINGHEADERTYPEFLAGFRESTRICTED(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref Task setUpTask, ref object finallyTarget, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception exception, ref Exception fallbackException, ref string forcePythonReload, CodeIDEPythonComponent component)
        {
            // The flag is static, so it is shared by every instance of the component, not just the
            // one passed in.
            pythonReadyThisSolve = true;
            currentBlock = ((CommonApplicationDatagetType == null) ? 234 : 233);
        }

        /// <summary>
        /// Ends the scope in which the Python GIL was held by disposing the Py.GILState. Code that
        /// touches Python objects after this step would need to acquire the GIL again.
        /// </summary>
        private static void TXTSIsSecured(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref Task setUpTask, ref object finallyTarget, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception exception, ref Exception fallbackException, ref string forcePythonReload, CodeIDEPythonComponent component)
        {
            ((IDisposable)gil).Dispose();
            callCount = 3;
        }

        /// <summary>
        /// Advances enumerator2 and picks 73 while items remain or 75 once the sequence is
        /// exhausted.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> IsThreadPoolThreadOaepHashAlgorithm(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string result, ref string[] componentParts, ref object finallyTarget, ref string part, ref Py.GILState gil, ref object item, ref object part2, ref object arg, ref IEnumerator enumerator, ref object current, ref object itemValue, ref string value, ref Dictionary<string, (string, string)> indexes, ref Regex regex, ref IEnumerator enumerator2, ref string replacement, ref string name, ref string key, ref IDisposable enumerator3, ref Dictionary<string, (string, string)> stack, ref bool hasUnknowns, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int count, ref object environment, ref string systemDirectory, ref string environmentValue, ref bool allowDisable, ref string executableName, ref string executablePath, ref List<string> entries, ref object converted, ref object normalizedVersion, ref object pairKey, ref object names, ref List<string> shape, ref object firstValue, ref object secondValue, ref IEnumerator enumerator4, ref object current2, ref int index, ref string innerText, ref bool eval, ref string text, CodeIDEPythonComponent component)
        {
            currentBlock = ((enumerator2.MoveNext()) ? 73 : 75);
            return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Moves directory one level up and stops the upward walk once no parent remains.
        /// </summary>
        private static string FreezeInitialize(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<string> paths, ref string sharedDir, ref string directory, ref object finallyTarget, ref string dir, ref List<string>.Enumerator listEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string name, ref IEnumerator<string> enumerator, ref string candidateDir, ref IEnumerator<string> enumerator2, ref string environmentPath, ref string parentPath)
        {
            string parent;
            // Path.GetDirectoryName returns null for a root, so "C:\a\b" becomes "C:\a", then
            // "C:\", then null. The IsNullOrEmpty test on the next step ends the walk at that
            // point.
            parent = Path.GetDirectoryName(directory);
            directory = parent;
            currentBlock = ((string.IsNullOrEmpty(directory)) ? 591 : 590);
            return default(string);
        }

        /// <summary>
        /// Gathers candidate Python locations in a fixed order: paths expanded from rhinoPyPath
        /// first, then one platform-specific path, then the entries from
        /// LSAOBJECTATTRIBUTESFailIgnore. Blank entries from the first two sources are skipped
        /// here. Entries from the last source are added unchecked, which is why
        /// CpobjGetAdjustmentRules later filters blanks and duplicates.
        /// </summary>
        private static List<string> getResourceExposureLevelvt(ref int currentBlock, ref int callCount, ref int task, ref List<string> results, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            bool isWindows;
            // The platform is checked once and reused for both the path choice and the branch at
            // the end, so the two always agree.
            isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            results = new List<string>();
            // The result is also stored in the static rhinoPyPath field, so other code reads the
            // value found on the latest call.
            rhinoPyPath = getPMDesignatorgetRead();
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
            {
                results.AddRange(component.WinSecurityContextGetTarget(rhinoPyPath));
            }

            // Only one of the two lookup methods runs, depending on whether the process runs on
            // Windows.
            path = (isWindows ? AssemblyKeyFileAttributeSetAccessControl() : EnforceJapaneseEraYearRangesSetHandleAsInvalid());
            if (!string.IsNullOrWhiteSpace(path))
            {
                results.Add(path);
            }

            results.AddRange(component.LSAOBJECTATTRIBUTESFailIgnore());
            // The two branch values differ only by platform: 706 on Windows and 705 elsewhere.
            currentBlock = (isWindows ? 706 : 705);
            return default(List<string>);
        }

        private static void GetThreadFromFiberCookieSecureStringToCoTaskMemUnicode(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref object environment, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref object[] variableNames, ref int offset, ref int i, ref object gilState, ref Type type, ref object pyObject, ref MethodInfo method, ref object[] arguments, ref MethodInfo method2, ref object dict, ref Type type2, ref object instance, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int index, ref bool locked, ref PyTuple tuple, ref PyObject item, ref PyTuple pair, ref int itemIndex, ref int valueIndex, ref PyObject value, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            callCount = 3;
        }

        /// <summary>
        /// Parses the Python version recorded in entry. A failed parse picks 444 and a successful
        /// one picks 443, with the parsed value left in version.
        /// </summary>
        private static bool getPortgetCurrentCultureIgnoreCase(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref object finallyTarget, ref byte[] key, ref IAssemblyRequestEntryGetTotalMemory entry, ref Version version, ref int count, ref Task setUpTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc doc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Version.TryParse needs two to four numeric components, so "3.11" parses while null,
            // "3" or "3.x" fail and take the 444 branch.
            currentBlock = ((!Version.TryParse(entry.PythonVersion, out version)) ? 444 : 443);
            return default(bool);
        }

        /// <summary>
        /// Releases the Python GIL held during document-related work by disposing the Py.GILState,
        /// then sets callCount to 3.
        /// </summary>
        private static void VTUSERDEFINEDSkipSecurityChecks(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref string pythonHome, ref string dir, ref Py.GILState gil, ref object finallyTarget, ref object item, ref RhinoDoc doc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component)
        {
            ((IDisposable)gil).Dispose();
            callCount = 3;
        }

        /// <summary>
        /// Disposes the Python tuple used while transferring values. The Python object behind it is
        /// released at this point, not whenever the garbage collector runs.
        /// </summary>
        private static void GetFilesDayOfYear(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref object environment, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref object[] variableNames, ref int offset, ref int i, ref object gilState, ref Type type, ref object pyObject, ref MethodInfo method, ref object[] arguments, ref MethodInfo method2, ref object dict, ref Type type2, ref object instance, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int index, ref bool locked, ref PyTuple tuple, ref PyObject item, ref PyTuple pair, ref int itemIndex, ref int valueIndex, ref PyObject value, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            ((IDisposable)tuple).Dispose();
            callCount = 3;
        }

        /// <summary>
        /// Sets callCount to 4 and task to 148 and changes nothing else, so the next step is chosen
        /// from those two values alone.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ReadOnlyDictionaryTypeAnalysis(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string result, ref string[] componentParts, ref object finallyTarget, ref string part, ref Py.GILState gil, ref object item, ref object part2, ref object arg, ref IEnumerator enumerator, ref object current, ref object itemValue, ref string value, ref Dictionary<string, (string, string)> indexes, ref Regex regex, ref IEnumerator enumerator2, ref string replacement, ref string name, ref string key, ref IDisposable enumerator3, ref Dictionary<string, (string, string)> stack, ref bool hasUnknowns, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int count, ref object environment, ref string systemDirectory, ref string environmentValue, ref bool allowDisable, ref string executableName, ref string executablePath, ref List<string> entries, ref object converted, ref object normalizedVersion, ref object pairKey, ref object names, ref List<string> shape, ref object firstValue, ref object secondValue, ref IEnumerator enumerator4, ref object current2, ref int index, ref string innerText, ref bool eval, ref string text, CodeIDEPythonComponent component)
        {
            callCount = 4;
            task = 148;
            return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Converts the current enumerated item by calling the Target delegate stored on
        /// GREGORIANEnsures.SafeCompressedStackHandleLastIndexOfAny. That object itself is passed
        /// as the first argument and current as the second, and the result lands in converted.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> CheckIdsetAction(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string result, ref string[] componentParts, ref object finallyTarget, ref string part, ref Py.GILState gil, ref object item, ref object part2, ref object arg, ref IEnumerator enumerator, ref object current, ref object itemValue, ref string value, ref Dictionary<string, (string, string)> indexes, ref Regex regex, ref IEnumerator enumerator2, ref string replacement, ref string name, ref string key, ref IDisposable enumerator3, ref Dictionary<string, (string, string)> stack, ref bool hasUnknowns, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int count, ref object environment, ref string systemDirectory, ref string environmentValue, ref bool allowDisable, ref string executableName, ref string executablePath, ref List<string> entries, ref object converted, ref object normalizedVersion, ref object pairKey, ref object names, ref List<string> shape, ref object firstValue, ref object secondValue, ref IEnumerator enumerator4, ref object current2, ref int index, ref string innerText, ref bool eval, ref string text, CodeIDEPythonComponent component)
        {
            converted = GREGORIANEnsures.SafeCompressedStackHandleLastIndexOfAny.Target(GREGORIANEnsures.SafeCompressedStackHandleLastIndexOfAny, current);
            // The branch depends only on whether EventChannelTypeTrue is still null, not on the
            // converted value.
            currentBlock = ((GREGORIANEnsures.EventChannelTypeTrue == null) ? 108 : 109);
            return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Clears any earlier errorOutput before checking that the helper script exists, so stale
        /// error text from an earlier attempt cannot be reported later.
        /// </summary>
        private static PyRuntimeInfo GenericPargetShortestDayNames(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref object finallyTarget, ref Process process, ref string requiredPackage, ref string outputCapture, ref PyRuntimeInfo activePyRuntime, ref string[] detectedPythonPaths, ref PyRuntimeInfo installedPyRuntime, ref string scriptPath, ref string errorOutput, ref Exception lastException, ref string savedHomePath, string requirement, bool silent, bool includeExePath)
        {
            errorOutput = null;
            // A missing script picks 718 and an existing script picks 717.
            currentBlock = ((!File.Exists(scriptPath)) ? 718 : 717);
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Takes the next root directory from the enumerator and tests whether a fixed subfolder
        /// exists under it.
        /// </summary>
        private static string LastAccessTimeComposedOfNoPublicMembers(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<string> paths, ref string sharedDir, ref string directory, ref object finallyTarget, ref string dir, ref List<string>.Enumerator listEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string name, ref IEnumerator<string> enumerator, ref string candidateDir, ref IEnumerator<string> enumerator2, ref string environmentPath, ref string parentPath)
        {
            string root;
            root = enumerator.Current;
            char[] folderName;
            // The three-character folder name is assembled at run time from XORed constants and is
            // kept in finallyTarget as well as in the local array.
            folderName = new char[3];
            finallyTarget = folderName;
            folderName[0] = (char)(129 ^ 227);
            folderName[1] = (char)(180 ^ 221);
            folderName[2] = (char)(50 ^ 92);
            candidateDir = Path.Combine(root, new string(folderName));
            // A missing subfolder picks 612 and an existing one picks 602; candidateDir keeps the
            // combined path either way.
            currentBlock = ((!Directory.Exists(candidateDir)) ? 612 : 602);
            return default(string);
        }

        /// <summary>
        /// Records dir as a found path and then advances the enumerator. dir is added before
        /// MoveNext, so the current entry is stored before the next one is read.
        /// </summary>
        private static List<string> ThreadLocalKeyNotFoundException(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<string> paths, ref bool isExpectedRuntime, ref string expectedPath, ref object finallyTarget, ref IEnumerator<string> enumerator, ref string dir, ref string pythonPath, ref string candidatePath)
        {
            paths.Add(dir);
            // 679 is chosen once the enumerator has no more entries, and 674 while more remain.
            currentBlock = ((!enumerator.MoveNext()) ? 679 : 674);
            return default(List<string>);
        }

        /// <summary>
        /// Decides whether two environment paths point to the same location after normalization.
        /// The answer is left in samePaths, and the bool return value is always default.
        /// </summary>
        private static bool getValidOnBigMul(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref StringComparison comparison, ref bool samePaths, string environmentPath, string environmentPath2)
        {
            comparison = StringComparison.Ordinal;
            // GetFullPath resolves relative segments first, so "C:\py\..\py" and "C:\py" compare
            // equal. The ordinal comparison is case-sensitive, so "C:\Py" and "c:\py" count as
            // different. An empty or invalid path makes GetFullPath throw.
            samePaths = string.Equals(Path.GetFullPath(environmentPath), Path.GetFullPath(environmentPath2), comparison);
            callCount = 4;
            task = 754;
            return default(bool);
        }

        /// <summary>
        /// Jumps to 672 without any test.
        /// </summary>
        private static List<string> UNKNOWNAsyncResult(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<string> paths, ref bool isExpectedRuntime, ref string expectedPath, ref object finallyTarget, ref IEnumerator<string> enumerator, ref string dir, ref string pythonPath, ref string candidatePath)
        {
            currentBlock = 672;
            return default(List<string>);
        }

        /// <summary>
        /// Moves to the next input parameter. The loop continues at 266 while index is still within
        /// inputs and leaves at 272 once index reaches inputs.Count. With three inputs, index goes
        /// 1, 2, 3, and the third increment exits.
        /// </summary>
        private static void getBytesUnknownFusionLog(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref object environment, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref object[] variableNames, ref int offset, ref int i, ref object gilState, ref Type type, ref object pyObject, ref MethodInfo method, ref object[] arguments, ref MethodInfo method2, ref object dict, ref Type type2, ref object instance, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int index, ref bool locked, ref PyTuple tuple, ref PyObject item, ref PyTuple pair, ref int itemIndex, ref int valueIndex, ref PyObject value, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int next;
            next = index + 1;
            index = next;
            currentBlock = ((index < inputs.Count) ? 266 : 272);
        }

        /// <summary>
        /// Re-parses the script's parameters, caches the full list on the component, and splits it
        /// into inputs and outputs by the OutputParameter flag.
        /// </summary>
        private static void CustomAttributeNamedArgumentgetSponsorshipTimeout(ref int currentBlock, ref int callCount, ref int task, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int offset, ref int i, ref Type type, ref IGH_Param param, ref IGH_Param param2, ref int i2, ref int index, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object pyObject, CodeIDEPythonComponent component)
        {
            // The parse result overwrites the cached list on every call, so the cached list and
            // the two derived lists always come from the same parse.
            component.InvokeMethodgetTotalDays = component.ParseScriptParams();
            List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputs2;
            // Each parameter goes into exactly one of the two lists, and Where keeps the original
            // order within each list.
            inputs2 = (from x in component.InvokeMethodgetTotalDays
                       where !x.OutputParameter
                       select x).ToList();
            inputs = inputs2;
            List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs2;
            outputs2 = (from x in component.InvokeMethodgetTotalDays
                        where x.OutputParameter
                        select x).ToList();
            outputs = outputs2;
            currentBlock = 200;
        }

        /// <summary>
        /// Disposes the directory enumerator when the scan ends and sets callCount to 4; the bool
        /// return value is always default.
        /// </summary>
        private static bool HostAssemblyEvidenceMessageSmuggler(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref string path, ref object finallyTarget, ref HashSet<string> collection, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap map, ref IEnumerator<string> enumerator, ref string dir, ref string entry, ref bool canDelete, CodeIDEPythonComponent component)
        {
            enumerator.Dispose();
            callCount = 4;
            return default(bool);
        }

        /// <summary>
        /// Returns true as the support result and sets callCount to 0, marking the end of the
        /// check. No version or fallback reason is examined in this step.
        /// </summary>
        private static bool PrepareDelegateJulianCenturies(ref int currentBlock, ref int callCount, ref int task, ref object environment, ref Version version, ref Version version2, ref string fallbackReason, PyRuntimeInfo pyRuntimeInfo)
        {
            bool supported = true;
            callCount = 0;
            return supported;
        }

        /// <summary>
        /// Cleans the candidate path list collected earlier. Null, empty and whitespace-only
        /// entries are removed, and duplicates are dropped using an ordinal, case-sensitive
        /// comparison. For example, "C:\Py" and "c:\py" both stay, while a second "C:\Py" is
        /// dropped.
        /// </summary>
        private static List<string> CpobjGetAdjustmentRules(ref int currentBlock, ref int callCount, ref int task, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            comparer = StringComparer.Ordinal;
            List<string> results = paths.Where(p => !string.IsNullOrWhiteSpace(p)).Distinct<string>(comparer).ToList<string>();
            callCount = 0;
            return results;
        }

        /// <summary>
        /// Returns the full path of the parent directory of LPWStrUnregisterAssembly. That path
        /// must have a parent, because Directory.GetParent returns null for a root and reading
        /// FullName would then throw.
        /// </summary>
        private static string AppendLineRegistryAuditRule(ref int currentBlock, ref int callCount, ref int task, ref object environment, CodeIDEPythonComponent component)
        {
            string parentDir;
            parentDir = Directory.GetParent(component.LPWStrUnregisterAssembly).FullName;
            callCount = 0;
            return parentDir;
        }

        /// <summary>
        /// Releases the Python GIL used while the script parameters were processed, then sets
        /// callCount to 3.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> ApplicationTrustEnumeratorIsSubsetOfType(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string result, ref string[] componentParts, ref object finallyTarget, ref string part, ref Py.GILState gil, ref object item, ref object part2, ref object arg, ref IEnumerator enumerator, ref object current, ref object itemValue, ref string value, ref Dictionary<string, (string, string)> indexes, ref Regex regex, ref IEnumerator enumerator2, ref string replacement, ref string name, ref string key, ref IDisposable enumerator3, ref Dictionary<string, (string, string)> stack, ref bool hasUnknowns, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int count, ref object environment, ref string systemDirectory, ref string environmentValue, ref bool allowDisable, ref string executableName, ref string executablePath, ref List<string> entries, ref object converted, ref object normalizedVersion, ref object pairKey, ref object names, ref List<string> shape, ref object firstValue, ref object secondValue, ref IEnumerator enumerator4, ref object current2, ref int index, ref string innerText, ref bool eval, ref string text, CodeIDEPythonComponent component)
        {
            ((IDisposable)gil).Dispose();
            callCount = 3;
            return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Reports that nothing was deleted by returning false with callCount 0.
        /// </summary>
        private static bool LdelemRChannelPriority(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref string path, ref object finallyTarget, ref HashSet<string> collection, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap map, ref IEnumerator<string> enumerator, ref string dir, ref string entry, ref bool canDelete, CodeIDEPythonComponent component)
        {
            bool deleted = false;
            callCount = 0;
            return deleted;
        }

        /// <summary>
        /// Wraps the chosen runtime in the selection result. The second constructor argument is
        /// null on this path.
        /// </summary>
        private static ReflectionPermissiongetAllInternalsVisible InitializeSharedContextHour(ref int currentBlock, ref int callCount, ref int task, ref InArgCountTimerQueueTimer selection, ref List<PyRuntimeInfo> runtimes, ref object environment, ref PyRuntimeInfo selectedRuntime, ref PyRuntimeInfo candidateRuntime, ref PyRuntimeInfo runtime, ref string path, IAssemblyRequestEntryGetTotalMemory entry, CodeIDEPythonComponent component)
        {
            ReflectionPermissiongetAllInternalsVisible selected;
            selected = new ReflectionPermissiongetAllInternalsVisible(selectedRuntime, null);
            callCount = 0;
            return selected;
        }

        /// <summary>
        /// Sends runtimes older than Python 3.7 to 733 and the rest to 732. Version(3, 7) has no
        /// build part, so 3.6.15 counts as older while 3.7.0 does not, because a build of 0 ranks
        /// above a missing build.
        /// </summary>
        private static bool CurrentUICultureDTT(ref int currentBlock, ref int callCount, ref int task, ref object environment, ref Version version, ref Version version2, ref string fallbackReason, PyRuntimeInfo pyRuntimeInfo)
        {
            currentBlock = ((version < new Version(3, 7)) ? 733 : 732);
            return default(bool);
        }

        /// <summary>
        /// Checks whether a GIL state was acquired, picking 455 when one exists and 456 when it
        /// does not.
        /// </summary>
        private static bool CreateAggregatedObjectDevice(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref object finallyTarget, ref byte[] key, ref IAssemblyRequestEntryGetTotalMemory entry, ref Version version, ref int count, ref Task setUpTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc doc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component, GH_IReader reader)
        {
            currentBlock = ((gil != null) ? 455 : 456);
            return default(bool);
        }

        /// <summary>
        /// Branches on whether the static pyRuntimeInfo has been set, picking 506 when it is still
        /// null.
        /// </summary>
        private static void SetLastAccessTimeRegionInfo(ref int currentBlock, ref int callCount, ref int task, ref ReflectionPermissiongetAllInternalsVisible selection, ref object environment, CodeIDEPythonComponent component)
        {
            currentBlock = ((pyRuntimeInfo == null) ? 506 : 507);
        }

        /// <summary>
        /// Asks setExceptionReadSubTree for a Python path belonging to pyRuntimeInfo. A failure
        /// picks 529, and a success picks 528 with the path left in pythonPath.
        /// </summary>
        private static List<PyRuntimeInfo> UnspecifiedgetIsJITOptimizerDisabled(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string part, ref string value, ref PyRuntimeInfo pyRuntimeInfo, ref string pythonPath, CodeIDEPythonComponent component)
        {
            currentBlock = ((!setExceptionReadSubTree(pyRuntimeInfo, out pythonPath)) ? 529 : 528);
            return default(List<PyRuntimeInfo>);
        }

        /// <summary>
        /// Sets callCount to 4 and task to 79 and changes nothing else.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> cPropertiesToSetPurgeAccessRules(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> results, ref string result, ref string[] componentParts, ref object finallyTarget, ref string part, ref Py.GILState gil, ref object item, ref object part2, ref object arg, ref IEnumerator enumerator, ref object current, ref object itemValue, ref string value, ref Dictionary<string, (string, string)> indexes, ref Regex regex, ref IEnumerator enumerator2, ref string replacement, ref string name, ref string key, ref IDisposable enumerator3, ref Dictionary<string, (string, string)> stack, ref bool hasUnknowns, ref string[] lines, ref int lineIndex, ref string line, ref Match match, ref int position, ref int length, ref int start, ref int count, ref object environment, ref string systemDirectory, ref string environmentValue, ref bool allowDisable, ref string executableName, ref string executablePath, ref List<string> entries, ref object converted, ref object normalizedVersion, ref object pairKey, ref object names, ref List<string> shape, ref object firstValue, ref object secondValue, ref IEnumerator enumerator4, ref object current2, ref int index, ref string innerText, ref bool eval, ref string text, CodeIDEPythonComponent component)
        {
            callCount = 4;
            task = 79;
            return default(List<SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }

        /// <summary>
        /// Returns the collected dictionary as it is, with callCount 0 marking the end; no copy is
        /// made, so the caller gets the same instance.
        /// </summary>
        private static Dictionary<string, object> SafeArraygetIsSystem(ref int currentBlock, ref int callCount, ref int task, ref Dictionary<string, object> results, ref object current)
        {
            Dictionary<string, object> variables;
            variables = results;
            callCount = 0;
            return variables;
        }

        /// <summary>
        /// Branches on whether the static runtime is embedded, picking 521 for embedded and 522
        /// otherwise. pyRuntimeInfo must already be non-null here, which the null check in
        /// SetLastAccessTimeRegionInfo tests first.
        /// </summary>
        private static void CONSOLESCREENBUFFERINFOTypeNameBuilder(ref int currentBlock, ref int callCount, ref int task, ref ReflectionPermissiongetAllInternalsVisible selection, ref object environment, CodeIDEPythonComponent component)
        {
            currentBlock = ((pyRuntimeInfo.IsEmbedded) ? 521 : 522);
        }

        /// <summary>
        /// Enters the Python lock before testing whether the engine is initialized, so the check
        /// and any setup that follows are not run by two threads at once.
        /// </summary>
        private static Task getIsGenericPargetIsUnicodeClass(ref int currentBlock, ref int callCount, ref int task, Exception pendingException, ref object pythonLock, ref bool lockTaken, ref Task setUpTask, CodeIDEPythonComponent component)
        {
            // Monitor.Enter sets lockTaken to true only once the lock is held, so the matching
            // release can check lockTaken and skip Exit if entry failed.
            Monitor.Enter(pythonLock, ref lockTaken);
            // An initialized engine picks 490 and an uninitialized one picks 492, in both cases
            // while the lock is still held.
            currentBlock = ((PythonEngine.IsInitialized) ? 490 : 492);
            return default(Task);
        }
    }
}
