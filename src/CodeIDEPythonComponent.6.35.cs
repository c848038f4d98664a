/*
 * Carries out single steps of the state machines behind a Grasshopper component that runs Python,
 * with the routine's locals passed in by reference and the component instance shared across steps.
 * Each step does a little work and then either writes nextState to pick the following step, or
 * sets exitKind, and sometimes resumeState, to leave. Branches are written as arithmetic on a
 * 0-or-1 condition, so nextState = k * cond + base yields base or base + k. The steps cover
 * scanning process modules with a regex, probing candidate paths for a Python runtime, parsing a
 * three-part version, collecting DLL paths, building a Python argument tuple, running a child
 * process with a timeout, and syncing the component's inputs and outputs with a list of
 * definitions. Enumerator steps depend on call order: MoveNext must have returned true before
 * Current is read, and Dispose is called only after the loop ends.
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
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Leaves without choosing a next step: exit kind 4 goes out with 187 as the state to
        /// resume from. The null return carries no result, and none of the by-ref locals is
        /// changed.
        /// </summary>
        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> GroupSidSymbolType(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> items, ref string text1, ref string[] parts1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string PropertyName, string ParamNickname)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string PropertyName, string ParamNickname)> map2, ref bool flag1, ref string[] parts2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeState = 187;
            return null;
        }

        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> NotApplicablegetTypeHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> items, ref string text1, ref string[] parts1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string PropertyName, string ParamNickname)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string PropertyName, string ParamNickname)> map2, ref bool flag1, ref string[] parts2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator does not have to implement IDisposable, so the safe cast
            // gives null when there is nothing to dispose.
            disposable = enumerator2 as IDisposable;
            // This branch keeps Dispose from being called on null. A null cast gives 1 * 1 + 110 =
            // 111, and a disposable enumerator gives 110.
            nextState = 1 * ((disposable == null) ? 1 : 0) + 110;
            return null;
        }

        private static void getTryLengthEnumInstallerDeploymentMetadataProperties(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref string text, ref ResourceReaderGetSigOfFieldDef entry, CodeIDEPythonComponent component)
        {
            // Reads IsEmbedded from pyRuntimeInfo. A runtime that is not embedded goes to 348, and
            // an embedded one goes to 347.
            nextState = 1 * ((!pyRuntimeInfo.IsEmbedded) ? 1 : 0) + 347;
        }

        private static string getEventChannelTypeIActContext(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object value, ref Regex regex, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string text1, ref string text2, ref string text3, ref string text4, ref IDisposable disposable)
        {
            // Exit kind 0 ends the routine with text3 as its result. text3 is filled elsewhere,
            // for example by the step that copies text4 into it before resuming at 447.
            exitKind = 0;
            return text3;
        }

        private static void CurrentIntoBufferCreateDecryptor(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref string cachedCode, ref Py.GILState gil, ref object value1, ref object value2, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component)
        {
            // Compares the current script text with the cached copy. Changed code goes to 651 and
            // unchanged code goes to 650. ScriptCode must not be null, because Equals is called on
            // it.
            nextState = 1 * ((!component.ScriptCode.Equals(cachedCode)) ? 1 : 0) + 650;
        }

        private static string KoreanLunisolarCalendarFindMembers(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object value, ref Regex regex, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string text1, ref string text2, ref string text3, ref string text4, ref IDisposable disposable)
        {
            // Keeps only the part after the last directory separator, so the regex tests the bare
            // module name and not the full path.
            moduleFileName = Path.GetFileName(modulePath);
            // XOR with 1 flips the match result, so a matching name gives 5 * 0 + 430 = 430 and a
            // non-matching name gives 5 * 1 + 430 = 435.
            nextState = 5 * ((regex.IsMatch(moduleFileName) ? 1 : 0) ^ 1) + 430;
            return null;
        }

        private static void AllowTrailingWhiteMissingSatelliteAssemblyException(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref string text, ref ResourceReaderGetSigOfFieldDef entry, CodeIDEPythonComponent component)
        {
            // Jumps to 333 without any condition and changes no locals.
            nextState = 333;
        }

        private static bool PublicgetIsGuest(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref Match match, ref Version version, string versionText)
        {
            // Ends the version parse with false and exit kind 0, leaving version as it was. This
            // is the failure outcome, matching the true that follows a successful parse.
            exitKind = 0;
            return false;
        }

        private static bool HMACMDIsLittleEndian(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string text1, ref string text2, ref HashSet<string> dllPaths, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int count, ref string entry, ref bool flag, ref string text4, CodeIDEPythonComponent component)
        {
            // Tests only whether the static member is set. A non-null value goes to 575 and null
            // goes to 574. The bool return is a placeholder while the routine continues.
            nextState = 1 * ((getAllDataExportedTypes.HasFieldMarshalEventWaitHandleAuditRule is null) ? 0 : 1) + 574;
            return false;
        }

        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> getClipboardShrUn(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> items, ref string text1, ref string[] parts1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string PropertyName, string ParamNickname)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string PropertyName, string ParamNickname)> map2, ref bool flag1, ref string[] parts2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Starts a fresh, empty names2 list on each pass through this step, which drops any
            // names gathered by an earlier pass.
            names2 = new List<string>();
            // Goes to 140 when the static member is set and to 139 when it is null.
            nextState = 1 * ((IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.getIsMarshalByRefbstrSource is not null) ? 1 : 0) + 139;
            return null;
        }

        private static void JapaneseEraNodeKeyValueEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object value1, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> items1, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> items2, ref object[] args1, ref int index1, ref int index2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> argList, ref PyDict keywordArgs, ref int index3, ref bool flag, ref PyTuple argsTuple, ref PyObject pyObject1, ref PyTuple pyTuple2, ref int index4, ref int index5, ref PyObject pyObject2, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Packs the gathered positional arguments into one Python tuple in list order, so
            // argList order is the order the Python callee sees. Creating Python objects through
            // Python.NET needs the GIL.
            argsTuple = new PyTuple(argList.ToArray());
            // Goes on to 261 without any condition. keywordArgs is not part of this tuple.
            nextState = 261;
        }

        private static string AllowHexSpecifierInt(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object value, ref Regex regex, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string text1, ref IDisposable disposable)
        {
            // Moves the module scan forward. Another module gives -4 * 1 + 373 = 369, which reads
            // it, and an exhausted enumerator gives 373.
            nextState = -4 * (moduleEnumerator.MoveNext() ? 1 : 0) + 373;
            return null;
        }

        private static string LastCalledTypeRoleClaimType(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object value, ref Regex regex, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string text1, ref string text2, ref string text3, ref string text4, ref IDisposable disposable)
        {
            // Copies text4 into text3, the value that the exit-kind-0 step returns, and then
            // resumes at 447 under exit kind 4.
            text3 = text4;
            exitKind = 4;
            resumeState = 447;
            return null;
        }

        private static void getUserClaimsdSubstringByTextElements(ref int nextState, ref int exitKind, ref int resumeState, ref int index, ref string path, HashSet<string> dllPaths)
        {
            // A HashSet ignores duplicates, so adding the same path twice leaves one entry. Exit
            // kind 0 ends this small routine.
            dllPaths.Add(path);
            exitKind = 0;
        }

        private static void DESCKINDVARDESCgetConstructor(ref int nextState, ref int exitKind, ref int resumeState, ref int index, ref string path, HashSet<string> dllPaths)
        {
            // Blank, whitespace-only or null paths go to 558. Any other path goes to 557.
            nextState = 1 * (string.IsNullOrWhiteSpace(path) ? 1 : 0) + 557;
        }

        private static PyRuntimeInfo RemotingProxyIsTypeDef(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool flag, ref List<string> searchPaths, ref string text1, ref object value, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string> list1, ref List<string> list2, ref IEnumerator<string> pathEnumerator, ref string candidatePath, ref string detail, ref PyRuntimeInfo found, ref string text4, ref PyRuntimeInfo result, string text5, CodeIDEPythonComponent component)
        {
            // Stores the runtime found by the probe as the routine's result before exit kind 4
            // resumes at 504.
            result = found;
            exitKind = 4;
            resumeState = 504;
            return null;
        }

        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> errLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> items, ref string text1, ref string[] parts1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string PropertyName, string ParamNickname)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string PropertyName, string ParamNickname)> map2, ref bool flag1, ref string[] parts2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // The pre-increment advances index1 before the bounds test. With 3 parts, index1 going
            // from 1 to 2 gives -7 + 77 = 70, which handles the next part. Going from 2 to 3 fails
            // the test and gives 77, which ends the loop.
            nextState = -7 * ((++index1 < parts2.Length) ? 1 : 0) + 77;
            return null;
        }

        private static void AsBoolUserProtected(ref int nextState, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref int index1, ref int index2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int outputIndex, ref int definitionIndex, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object value, CodeIDEPythonComponent component)
        {
            // Moves index1 forward in step with index2, so both counters stay aligned as each
            // definition is handled.
            ++index1;
            // Goes back to 195 while definitions remain (-9 + 204) and goes on to 204 once index2
            // reaches the count.
            nextState = -9 * ((++index2 < component.EnumInstallationReferencesSafeProvHandle.Count) ? 1 : 0) + 204;
        }

        private static PyRuntimeInfo ThreadSpecificCultures(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object value, ref Process process, ref string text1, ref string text2, ref PyRuntimeInfo runtimeInfo, ref string[] parts, ref PyRuntimeInfo info, ref string text3, ref string dllPath, ref string text4, ref Exception error, ref string message, string text5, bool flag)
        {
            // Handles an exception: caught must be non-null here, since its Message is read next.
            error = caught;
            message = error.Message;
            // Clears runtimeInfo so a failed probe reports no runtime, then leaves under exit kind
            // 3 to resume at 525.
            runtimeInfo = null;
            exitKind = 3;
            resumeState = 525;
            return null;
        }

        private static PyRuntimeInfo ReadOnlyDictionaryHelpersTM(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref bool flag, ref List<string> searchPaths, ref string text1, ref object value, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string> list1, ref List<string> list2, ref IEnumerator<string> pathEnumerator, ref string candidatePath, ref string detail, ref PyRuntimeInfo found, ref string text4, ref PyRuntimeInfo result, string text5, CodeIDEPythonComponent component)
        {
            // Reads the current candidate path, which is only valid after MoveNext has returned
            // true.
            candidatePath = pathEnumerator.Current;
            // Probes the candidate with flag and receives a detail string through the out
            // parameter. A null return means the candidate gave no runtime.
            found = component.StringWriterSizeof(candidatePath, flag, out detail);
            // A found runtime goes to 495, and null goes to 494 to try the next path.
            nextState = 1 * ((found is null) ? 0 : 1) + 494;
            return null;
        }

        private static PyRuntimeInfo IntArrayTypeInfoAM(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref object value, ref Process process, ref string text1, ref string text2, ref PyRuntimeInfo runtimeInfo, ref string[] parts, ref PyRuntimeInfo info, ref string text3, ref string dllPath, ref string text4, ref Exception error, ref string message, string text5, bool flag)
        {
            // Records the DLL path on the runtime info object. Info must not be null at this
            // point.
            info.PythonDllPath = dllPath;
            // Goes to 521 when flag is set and to 520 otherwise.
            nextState = 1 * (flag ? 1 : 0) + 520;
            return null;
        }

        private static string TypeFilterLevelResourceManagerStreamNotFound(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref string folder, ref Process process1, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string text, CodeIDEPythonComponent component)
        {
            // Path.GetDirectoryName returns null for a root path or a null input, so folder can
            // come out empty.
            folder = Path.GetDirectoryName(component.GetScriptFilePath());
            // A missing or blank folder goes to 613, and a usable folder goes to 612.
            nextState = 1 * (string.IsNullOrWhiteSpace(folder) ? 1 : 0) + 612;
            return null;
        }

        private static bool CommonTemplatesDeleteDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string text1, ref object value, ref HashSet<string> dllPaths, ref GhostWriter.Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence context, ref IEnumerator<string> pathEnumerator, ref string text2, ref string text3, ref bool flag, CodeIDEPythonComponent component)
        {
            // Ends with false under exit kind 0.
            exitKind = 0;
            return false;
        }

        private static bool CreateFormatterGetFunctionPointer(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref Match match, ref Version version, string versionText)
        {
            // Builds major.minor.build from capture groups 1 to 3. For example, groups "3", "11"
            // and "4" give Version 3.11.4. int.Parse throws on text that is not a number or on
            // values beyond int.MaxValue, and the Version constructor rejects negative parts.
            version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            exitKind = 0;
            // Returns true with exit kind 0, so the caller gets the filled version as the success
            // outcome.
            return true;
        }

        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> AllMembershipConditioncFuncs(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> items, ref string text1, ref string[] parts1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string PropertyName, string ParamNickname)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string PropertyName, string ParamNickname)> map2, ref bool flag1, ref string[] parts2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Takes the current element as an object, because the non-generic enumerator is
            // untyped. It is only valid after MoveNext has returned true.
            value11 = enumerator2.Current;
            // Goes to 126 when the static member is set and to 125 when it is null.
            nextState = 1 * ((IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.GetStringConstantdesc is not null) ? 1 : 0) + 125;
            return null;
        }

        private static void TryLengthEnumPrivateFiles(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, Process process)
        {
            // Leaves under exit kind 4 to resume at 551. The process argument is not used by this
            // step.
            exitKind = 4;
            resumeState = 551;
        }

        private static void RequestingAssemblygetCallSiteActivationAttributes(ref int nextState, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref int index1, ref int index2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int outputIndex, ref int definitionIndex, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object value, CodeIDEPythonComponent component)
        {
            // Always removes the last input, so parameters at lower positions keep their indices
            // and wiring.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // Repeats while there are still more inputs than definitions. With 5 inputs and 3
            // definitions, the first removal leaves 4, and -2 + 191 = 189 loops again. The second
            // leaves 3 and goes to 191.
            nextState = -2 * ((component.Params.Input.Count > inputs.Count) ? 1 : 0) + 191;
        }

        private static string UrtSystemgetFaultString(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Process process, ref object value, ref Regex regex, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string text1, ref IDisposable disposable)
        {
            // Items from a process's module list are ProcessModule objects, and FileName gives
            // each one's full path.
            modulePath = ((ProcessModule)moduleEnumerator.Current).FileName;
            // An empty or null path goes to 372 and skips the file-name test. A real path goes to
            // 370.
            nextState = 2 * (string.IsNullOrEmpty(modulePath) ? 1 : 0) + 370;
            return null;
        }

        private static void SerializedStreamHeaderEndExecutionEngineException(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref string path1, ref string path2, ref string path3, ref string path4, ref string cachedPath, ref string path6, ref string path7, ref string path8, ref string path9, ref string path10, ref string path11, ref string path12, ref string path13, ref string path14, ref string path15, ref string path16, ref string path17, ref string path18, string text1, string text2, CodeIDEPythonComponent component)
        {
            // File.Exists returns false instead of throwing for null or malformed paths. An
            // existing cached file goes to 27 and a missing one goes to 26.
            nextState = 1 * (File.Exists(cachedPath) ? 1 : 0) + 26;
        }

        private static void getIsNestedTokenizerShortBlock(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref Task task, ref object value, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error1, ref Exception error2, ref string message, CodeIDEPythonComponent component)
        {
            // Only sets exit kind 0 and ends the step. It returns no value and changes no locals.
            exitKind = 0;
        }

        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> IFormatProviderMEMORYBASICINFORMATION(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> items, ref string text1, ref string[] parts1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string PropertyName, string ParamNickname)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string PropertyName, string ParamNickname)> map2, ref bool flag1, ref string[] parts2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Leaves under exit kind 3 with no result and changes no locals.
            exitKind = 3;
            return null;
        }

        private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> getIsGenericMethodgetDoNotAddrOfCspParentWindowHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> items, ref string text1, ref string[] parts1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string PropertyName, string ParamNickname)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string PropertyName, string ParamNickname)> map2, ref bool flag1, ref string[] parts2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Releases the enumerator once the loop is done. Disposable must be non-null here, so
            // this step applies only to enumerators that implement IDisposable.
            disposable.Dispose();
            exitKind = 3;
            return null;
        }

        private static bool RankExceptionGuidParseThrowStyle(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string text1, ref string text2, ref HashSet<string> dllPaths, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int count, ref string entry, ref bool flag, ref string text4, CodeIDEPythonComponent component)
        {
            // Leaves under exit kind 4. The false return is not a result, and no resume state is
            // set here.
            exitKind = 4;
            return false;
        }

        private static string WindowObjectBigEndianUnicode(ref int nextState, ref int exitKind, ref int resumeState, ref object value, ref string folder, ref Process process1, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string text, CodeIDEPythonComponent component)
        {
            // Both pipes start draining before the wait. Otherwise a child that fills its stdout
            // or stderr buffer would block while this thread waits, and neither side would move.
            // The process must have been started with both streams redirected, or these properties
            // throw.
            outputTask = process2.StandardOutput.ReadToEndAsync();
            errorTask = process2.StandardError.ReadToEndAsync();
            // Waits at most 60000 ms, which is 60 seconds. A false result means the child was
            // still running when time ran out.
            bool exited = process2.WaitForExit(60000);
            if (!exited) SetByteIsFieldDef(process2);
            // Result blocks until each pipe closes. Standard output is read to the end and then
            // dropped, and only the error text is kept.
            _ = outputTask.Result;
            errorText = errorTask.Result;
            // A process that exited goes to 622, and one that timed out goes to 621.
            nextState = 1 * (exited ? 1 : 0) + 621;
            return null;
        }

        private static List<string> getPayloadToIntPtr(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref List<string> results, ref object value, ref IEnumerator<string> enumerator, ref string text1, ref string text2, string text3)
        {
            // Leaves under exit kind 3 to resume at 474. The results list is left as it is.
            exitKind = 3;
            resumeState = 474;
            return null;
        }

        private static void IMethodReturnMessageIApplicationContext(ref int nextState, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref int index1, ref int index2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int outputIndex, ref int definitionIndex, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object value, CodeIDEPythonComponent component)
        {
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).Name = component.EnumInstallationReferencesSafeProvHandle[definitionIndex].Name;
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).NickName = component.EnumInstallationReferencesSafeProvHandle[definitionIndex].Name;
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).Description = component.EnumInstallationReferencesSafeProvHandle[definitionIndex].Description;
            // The output at outputIndex takes its name, nickname, description and access from the
            // definition at definitionIndex. Both names come from the definition's Name, and the
            // two indices may differ.
            component.Params.Output[outputIndex].Access = component.EnumInstallationReferencesSafeProvHandle[definitionIndex].Access;
            // Goes on to 211 after the output has been updated.
            nextState = 211;
        }

        private static void GetBinaryFormsetPercentNegativePattern(ref int nextState, ref int exitKind, ref int resumeState, ref object value, CodeIDEPythonComponent component)
        {
            // Branches on the component's boolean property. True goes to 37 and false goes to 36.
            nextState = 1 * (component.ObjectNullCMSSECTIONIDENTRYPOINTSECTION ? 1 : 0) + 36;
        }

        private static bool DeclaredNestedTypesMetadataSectionResourceTypeResourcesDependency(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string text1, ref string text2, ref HashSet<string> dllPaths, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int count, ref string entry, ref bool flag, ref string text4, CodeIDEPythonComponent component)
        {
            // The current entry is passed on to IntrospectionExtensionsAction together with the path
            // set.
            entry = enumerator1.Current?.ToString();
            // Entry can be null when the current element is null, because of the null-conditional
            // call, so the callee must accept a null entry.
            IntrospectionExtensionsAction(dllPaths, entry);
            // Moves to the next element. Another element gives -27 + 597 = 570, which repeats the
            // step, and an exhausted enumerator gives 597.
            nextState = -27 * (enumerator1.MoveNext() ? 1 : 0) + 597;
            return false;
        }

        private static bool EndScopeNormalizationForm(ref int nextState, ref int exitKind, ref int resumeState, Exception caught, ref string text1, ref object value, ref HashSet<string> dllPaths, ref GhostWriter.Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence context, ref IEnumerator<string> pathEnumerator, ref string text2, ref string text3, ref bool flag, CodeIDEPythonComponent component)
        {
            // Goes to 678 when the script folder exists and to 677 when it does not. The false
            // return is not a result, since this step leaves exitKind unchanged.
            nextState = 1 * (component.ScriptFolderPathExist() ? 1 : 0) + 677;
            return false;
        }
    }
}
