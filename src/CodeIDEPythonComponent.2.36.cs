/*
 * Step functions of state machines inside a Grasshopper component that runs Python through
 * Python.NET. They cover finding the Python runtime and search paths, taking the GIL, rebuilding
 * output parameters and reading inputs. Every method is static and gets the machine's locals by
 * ref, so a value assigned in one step is seen by the step that runs next; the component itself
 * arrives as thisInstance. A step does one small action, then either writes the next step number
 * into nextState or sets exitKind, in some steps with a resumeState. Two-way branches are
 * arithmetic: a condition becomes 0 or 1, is multiplied by an offset and added to a base.
 */
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Terminal step that only records exit kind 3. It changes none of the many ref locals it
        /// receives and does not touch nextState.
        /// </summary>
        private static void ShouldOverrideFieldNameAppDomainPauseManager(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref object mutex, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle1, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle2, ref object[] args, ref int num, ref int x, ref object obj, ref Type type1, ref object instance, ref MethodInfo method, ref object[] args2, ref MethodInfo oberflächeMethod, ref object output, ref Type type2, ref object obj2, ref MethodInfo method2, ref object[] args3, ref Py.GILState modPy, ref List<PyObject> CodePyObj, ref PyDict locals, ref int count, ref bool containsPythonCall, ref PyTuple resultTuple, ref PyObject pythonObjPointer, ref PyTuple args4, ref int intResult, ref int num2, ref PyObject resultObj, ref PythonException pythonEx, ref Exception ex2, CodeIDEPythonComponent thisInstance, IGH_DataAccess DA)
        {
            exitKind = 3;
        }
        private static bool StringToBSTRNumLockOn(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref List<string> pathList, ref object mutex, ref string joinedPaths, ref bool cleanedNonBinAndLibPaths, ref Exception ex2, string msg, CodeIDEPythonComponent thisInstance)
        {
            // Returns whatever cleanedNonBinAndLibPaths holds at this point, so the result depends
            // on what earlier steps stored in that shared local.
            bool result = cleanedNonBinAndLibPaths;
            // Exit kind 0 goes with a returned value here; nextState is not written, so this step
            // ends the machine rather than chaining on.
            exitKind = 0;
            return result;
        }
        private static void TaskCompletedUseSalt(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator msgEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> msg, CodeIDEPythonComponent thisInstance)
        {
            // Calls the component's AfterSolveInstance and then ends with exit kind 0. The message
            // enumerator and the current message tuple are passed in but not read in this step.
            thisInstance.AfterSolveInstance();
            exitKind = 0;
        }
        private static bool ToStringEndgetIsGenericPar(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref string pythonPath, ref string currentWorkingDir, ref HashSet<string> pathsSet, ref Py.GILState modPy, ref object paths, ref object path, ref object pythonObjPointer, ref object joinResult, ref IEnumerator pathsEnumerator, ref object enumPaths, ref IEnumerator splitEnumerator, ref object splitPaths, ref string path2, ref IDisposable modScope, ref int pathsToAddCount, ref string packageDir, ref bool lib, ref string normalizedPath, CodeIDEPythonComponent thisInstance)
        {
            // Branches on whether the static field getOutArgsSoapNonPositiveInteger is already
            // set: non-null gives 1*1+592 = 593, null gives 592. Because the field is static, a
            // value stored by one run or instance decides the branch for later ones.
            nextState = ((CodeIDEPythonComponent.getAllDataExportedTypes.getOutArgsSoapNonPositiveInteger != null) ? 1 : 0) * 1 + 592;
            return default;
        }
        private static void getFaultActorCurrentAppDomain(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref object mutex, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle1, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle2, ref object[] args, ref int num, ref int x, ref object obj, ref Type type1, ref object instance, ref MethodInfo method, ref object[] args2, ref MethodInfo oberflächeMethod, ref object output, ref Type type2, ref object obj2, ref MethodInfo method2, ref object[] args3, ref Py.GILState modPy, ref List<PyObject> CodePyObj, ref PyDict locals, ref int count, ref bool containsPythonCall, ref PyTuple resultTuple, ref PyObject pythonObjPointer, ref PyTuple args4, ref int intResult, ref int num2, ref PyObject resultObj, ref PythonException pythonEx, ref Exception ex2, CodeIDEPythonComponent thisInstance, IGH_DataAccess DA)
        {
            // Splits the component's EnumInstallationReferencesSafeProvHandle list into two
            // filtered lists using two different predicates. Each item is tested against both
            // predicates independently, so it may land in either list, both or neither. ToList
            // takes a snapshot, so later changes to the source list do not alter these two lists.
            enumInstallationReferencesSafeProvHandle1 = thisInstance.EnumInstallationReferencesSafeProvHandle.Where(new Func<Properties.iTrimToSize.LogSwitchObjectWithMapTyped, bool>(CodeIDEPythonComponent.ManifestBasedResourceGrovelerIntTypeInfo.getAsBoolLibrary.IListWrapperEnumWrapperResolvePolicy)).ToList();
            enumInstallationReferencesSafeProvHandle2 = thisInstance.EnumInstallationReferencesSafeProvHandle.Where(new Func<Properties.iTrimToSize.LogSwitchObjectWithMapTyped, bool>(CodeIDEPythonComponent.ManifestBasedResourceGrovelerIntTypeInfo.getAsBoolLibrary.TokenizerinnerTask)).ToList();
            // The argument array is sized from the first filtered list only. For example, if the
            // source holds 5 entries and the first predicate keeps 3, args has length 3 whatever
            // the second list holds.
            args = new object[enumInstallationReferencesSafeProvHandle1.Count];
            // Both counters start at 0 before control passes to step 249; x is used elsewhere in
            // this file as an index into the component's inputs and the definition list.
            num = 0;
            x = 0;
            nextState = 249;
        }

        private static void GetElementTypegetAuditRuleType(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref List<PyObject> codePyObj, ref List<object> @params, ref Type type1, ref List<object> prms, ref List<PyObject>.Enumerator codeEnumerator, ref object code, ref object type, PyObject param, IGH_DataAccess DA, int ind)
        {
            // Loop test over the code list: MoveNext returning true gives 1*-2+306 = 304, false
            // gives 306. The enumerator is a struct, so it must arrive by ref; a copy would
            // advance only itself and the caller's enumerator would never move.
            nextState = ((codeEnumerator.MoveNext()) ? 1 : 0) * -2 + 306;
        }
        private static void GetChannelGetTypeCode(ref int nextState, ref int exitKind, ref int resumeState, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle1, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle2, ref int kNext, ref int x, ref Type newParamType, ref IGH_Param oldParam, ref IGH_Param newParam, ref int ind, ref int i, ref Type newType, ref IGH_Param newOutputParam, ref IGH_Param param, ref object obj, CodeIDEPythonComponent thisInstance)
        {
            // Removes the existing output at position ind before a new one is registered at the
            // same position, so the output order stays the same. ind indexes Params.Output, while
            // i indexes the definition list; the two can differ.
            thisInstance.Params.UnregisterOutputParameter(thisInstance.Params.Output[ind], true);
            // newType must have a public parameterless constructor and must implement IGH_Param.
            // Otherwise Activator.CreateInstance or the cast throws, and this happens after the
            // old output has already been unregistered.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(newType);
            newOutputParam = created;
            // Name and NickName are both taken from the definition's Name; Description and Access
            // are copied as they are, so the rebuilt output keeps list or tree access matching the
            // definition.
            newOutputParam.Name = thisInstance.EnumInstallationReferencesSafeProvHandle[i].Name;
            newOutputParam.NickName = thisInstance.EnumInstallationReferencesSafeProvHandle[i].Name;
            newOutputParam.Description = thisInstance.EnumInstallationReferencesSafeProvHandle[i].Description;
            newOutputParam.Access = thisInstance.EnumInstallationReferencesSafeProvHandle[i].Access;
            // Inserts the new output at index ind, the slot freed above, before control passes to
            // step 211.
            thisInstance.Params.RegisterOutputParam(newOutputParam, ind);
            nextState = 211;
        }

        private static void collectionMemberAccessException(ref int nextState, ref int exitKind, ref int resumeState, ref object args, ref string message, ref ResourceReaderGetSigOfFieldDef writeLine, CodeIDEPythonComponent thisInstance)
        {
            // Stores the runtime information found for rhinoPyPath in the static pyRuntimeInfo
            // field. The step in OffendingNumberDuplicateEvidenceAction then tests that same field
            // for null.
            pyRuntimeInfo = thisInstance.GetPythonRuntimeInfo(rhinoPyPath);
            nextState = 333;
        }
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> NotSupportedReadOnlyCollectionLongToString(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle, ref string stringCodeTrimmed, ref string[] stringCodeLines, ref object pattern, ref string baseName, ref Py.GILState modPy, ref object args, ref object findCaseInsensitive, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object replacement, ref string name, ref Dictionary<string, (string Emoji, string Complement)> synonyms, ref Regex regex, ref IEnumerator synonymEnumerator, ref string keyString, ref string key, ref string value, ref IDisposable modScope, ref Dictionary<string, (string Emoji, string Complement)> dicViperReduxComplexUnwrapped, ref bool flag, ref string[] emojiComplementPair, ref int ind, ref string emojiComplement, ref Match match, ref int indexVerticalBar, ref int indexBracket, ref int index, ref int lastIndexBracket, ref object is3DDiagramCommon, ref string firstPart, ref string codeCommited, ref bool skipBlock, ref string verticalLine, ref string bracket, ref List<string> list2, ref object instance, ref object list4, ref object enumAnalysisInfo, ref object args2, ref List<string> item, ref object newList, ref object list3, ref IEnumerator readOnlyEnumerator, ref object ioSafeFile, ref int num, ref string var, ref bool usingScriptVariableYes, ref string blockStart, CodeIDEPythonComponent thisInstance)
        {
            // Exit kind 4 with resumeState 69; nextState is left unchanged.
            exitKind = 4;
            resumeState = 69;
            return default;
        }
        private static PyRuntimeInfo IStreamableFindLast(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref bool IsWindows, ref List<string> pythonPaths, ref string pyDataConfigFile, ref object mutex, ref string[] paths, ref int pathLen, ref string path, ref string path2, ref List<string> splitPaths, ref List<string> pathsToRemove, ref IEnumerator<string> enumerator, ref string otherFolder, ref string path3, ref PyRuntimeInfo info3, ref string dataConfigFile, ref PyRuntimeInfo pythonDllPath, string rhinoPythonPath, CodeIDEPythonComponent thisInstance)
        {
            // Records the platform once, in the shared IsWindows flag, so later steps branch on
            // the stored value instead of querying the OS again.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            IsWindows = isWindows;
            // The collected search paths start as a new empty list, so paths from an earlier run
            // do not carry over into this one.
            List<string> list = new List<string>();
            pythonPaths = list;
            // A null or empty rhinoPythonPath gives 1*2+476 = 478; any other value, including one
            // made only of spaces, gives 476.
            nextState = ((string.IsNullOrEmpty(rhinoPythonPath)) ? 1 : 0) * 2 + 476;
            return default;
        }
        private static PyRuntimeInfo UnsafeOnCompletedInvalidOperationEnumFailedVersion(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref bool IsWindows, ref List<string> pythonPaths, ref string pyDataConfigFile, ref object mutex, ref string[] paths, ref int pathLen, ref string path, ref string path2, ref List<string> splitPaths, ref List<string> pathsToRemove, ref IEnumerator<string> enumerator, ref string otherFolder, ref string path3, ref PyRuntimeInfo info3, ref string dataConfigFile, ref PyRuntimeInfo pythonDllPath, string pythonPath, CodeIDEPythonComponent thisInstance)
        {
            // Trims leading and trailing whitespace before the lookup, so "  abc  " is passed on
            // as "abc". Every entry that TTTVoidTaskResult returns is appended to pythonPaths. A
            // null pythonPath throws here.
            pythonPaths.AddRange(thisInstance.TTTVoidTaskResult(pythonPath.Trim()));
            // Uses the flag stored earlier: Windows gives 1*1+479 = 480, any other platform gives
            // 479.
            nextState = ((IsWindows) ? 1 : 0) * 1 + 479;
            return default;
        }
        private static bool getUserClaimsGroupSid(ref int nextState, ref int exitKind, ref int resumeState, ref object mutex, ref Version version, ref Version version2, ref string isoPath, PyRuntimeInfo info)
        {
            // Versions below 1.1.1 give 536, and 1.1.1 or higher gives 537. Equal is not less, so
            // 1.1.1 itself goes to 537. Version(1, 1) has undefined build and revision parts that
            // compare lower, so it counts as below 1.1.1 and goes to 536.
            nextState = ((version2 < new Version(1, 1, 1)) ? 0 : 1) * 1 + 536;
            return default;
        }
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> replicasAreQuittingPost(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle, ref string stringCodeTrimmed, ref string[] stringCodeLines, ref object pattern, ref string baseName, ref Py.GILState modPy, ref object args, ref object findCaseInsensitive, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object replacement, ref string name, ref Dictionary<string, (string Emoji, string Complement)> synonyms, ref Regex regex, ref IEnumerator synonymEnumerator, ref string keyString, ref string key, ref string value, ref IDisposable modScope, ref Dictionary<string, (string Emoji, string Complement)> dicViperReduxComplexUnwrapped, ref bool flag, ref string[] emojiComplementPair, ref int ind, ref string emojiComplement, ref Match match, ref int indexVerticalBar, ref int indexBracket, ref int index, ref int lastIndexBracket, ref object is3DDiagramCommon, ref string firstPart, ref string codeCommited, ref bool skipBlock, ref string verticalLine, ref string bracket, ref List<string> list2, ref object instance, ref object list4, ref object enumAnalysisInfo, ref object args2, ref List<string> item, ref object newList, ref object list3, ref IEnumerator readOnlyEnumerator, ref object ioSafeFile, ref int num, ref string var, ref bool usingScriptVariableYes, ref string blockStart, CodeIDEPythonComponent thisInstance)
        {
            // Exit kind 3 with nothing returned; default for this list type is null.
            exitKind = 3;
            return default;
        }
        private static void OffendingNumberDuplicateEvidenceAction(ref int nextState, ref int exitKind, ref int resumeState, ref object args, ref string message, ref ResourceReaderGetSigOfFieldDef writeLine, CodeIDEPythonComponent thisInstance)
        {
            // Checks the runtime information stored in the static field by
            // collectionMemberAccessException: a found runtime gives 335, null gives 334.
            nextState = ((pyRuntimeInfo != null) ? 1 : 0) * 1 + 334;
        }
        private static void FormatNoVersionMinorRevision(ref int nextState, ref int exitKind, ref int resumeState, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle1, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle2, ref int kNext, ref int x, ref Type newParamType, ref IGH_Param oldParam, ref IGH_Param newParam, ref int ind, ref int i, ref Type newType, ref IGH_Param newOutputParam, ref IGH_Param param, ref object obj, CodeIDEPythonComponent thisInstance)
        {
            // Loop test over the definition list: while x is below its count the result is
            // 1*-9+204 = 195, otherwise 204. For example, with 3 entries and x = 3 the loop moves
            // on to 204. This step reads x but never increments it.
            nextState = ((x < thisInstance.EnumInstallationReferencesSafeProvHandle.Count) ? 1 : 0) * -9 + 204;
        }
        private static void AssemblyKeyNameAttributegetFallback(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref string docName, ref string text, ref Py.GILState modPy, ref object mutex, ref object obj, ref RhinoDoc activeDoc, ref GH_Document ghDoc, ref PyObject newDoc, ref Exception ex2, CodeIDEPythonComponent thisInstance)
        {
            // Ends with exit kind 4; none of the document, GIL or exception locals are touched.
            exitKind = 4;
        }
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> getComparerGetToken(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle, ref string stringCodeTrimmed, ref string[] stringCodeLines, ref object pattern, ref string baseName, ref Py.GILState modPy, ref object args, ref object findCaseInsensitive, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object replacement, ref string name, ref Dictionary<string, (string Emoji, string Complement)> synonyms, ref Regex regex, ref IEnumerator synonymEnumerator, ref string keyString, ref string key, ref string value, ref IDisposable modScope, ref Dictionary<string, (string Emoji, string Complement)> dicViperReduxComplexUnwrapped, ref bool flag, ref string[] emojiComplementPair, ref int ind, ref string emojiComplement, ref Match match, ref int indexVerticalBar, ref int indexBracket, ref int index, ref int lastIndexBracket, ref object is3DDiagramCommon, ref string firstPart, ref string codeCommited, ref bool skipBlock, ref string verticalLine, ref string bracket, ref List<string> list2, ref object instance, ref object list4, ref object enumAnalysisInfo, ref object args2, ref List<string> item, ref object newList, ref object list3, ref IEnumerator readOnlyEnumerator, ref object ioSafeFile, ref int num, ref string var, ref bool usingScriptVariableYes, ref string blockStart, CodeIDEPythonComponent thisInstance)
        {
            // Goes to 147 when the static field CodeConnectAccessGetMachineStoreForDomain is
            // already set and to 146 when it is null.
            nextState = ((CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.CodeConnectAccessGetMachineStoreForDomain != null) ? 1 : 0) * 1 + 146;
            return default;
        }
        private static string IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSBeginExceptionBlock(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref Process process, ref object mutex, ref Regex regex, ref IEnumerator enumerator, ref string match, ref string func, ref string name, ref IDisposable modScope)
        {
            // Releases the resources held by the Process object before ending with exit kind 4.
            // Dispose does not stop the external process, and a null process would throw here.
            process.Dispose();
            exitKind = 4;
            return default;
        }
        private static bool getMembermresourceHelper(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref string pythonPath, ref string currentWorkingDir, ref HashSet<string> pathsSet, ref Py.GILState modPy, ref object paths, ref object path, ref object pythonObjPointer, ref object joinResult, ref IEnumerator pathsEnumerator, ref object enumPaths, ref IEnumerator splitEnumerator, ref object splitPaths, ref string path2, ref IDisposable modScope, ref int pathsToAddCount, ref string packageDir, ref bool lib, ref string normalizedPath, CodeIDEPythonComponent thisInstance)
        {
            // Hands the shared path set and the current package directory to
            // IntrospectionExtensionsAction, then advances the path enumerator.
            IntrospectionExtensionsAction(pathsSet, packageDir);
            // The enumerator is advanced after the current directory has been handled. More paths
            // give 1*-27+597 = 570, going back into the loop; an exhausted enumerator gives 597.
            nextState = ((pathsEnumerator.MoveNext()) ? 1 : 0) * -27 + 597;
            return default;
        }
        private static string RectObjectAceTypePresent(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref Process process, ref object mutex, ref Regex regex, ref IEnumerator enumerator, ref string match, ref string func, ref string name, ref IDisposable modScope)
        {
            // Exit kind 0 with the default string result, which is null.
            exitKind = 0;
            return default;
        }
        private static void ExpirationNumberToken(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref object mutex, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle1, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle2, ref object[] args, ref int num, ref int x, ref object obj, ref Type type1, ref object instance, ref MethodInfo method, ref object[] args2, ref MethodInfo oberflächeMethod, ref object output, ref Type type2, ref object obj2, ref MethodInfo method2, ref object[] args3, ref Py.GILState modPy, ref List<PyObject> CodePyObj, ref PyDict locals, ref int count, ref bool containsPythonCall, ref PyTuple resultTuple, ref PyObject pythonObjPointer, ref PyTuple args4, ref int intResult, ref int num2, ref PyObject resultObj, ref PythonException pythonEx, ref Exception ex2, CodeIDEPythonComponent thisInstance, IGH_DataAccess DA)
        {
            // Exit kind 5 with resumeState 284; nextState is left unchanged.
            exitKind = 5;
            resumeState = 284;
        }
        private static bool SoapYearStreamTokenReader(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref int isoPath, ref object mutex, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState modPy, ref RhinoDoc activeDoc, ref GH_Document ghDoc, ref PyObject newDoc, ref Exception ex2, GH_IReader reader, CodeIDEPythonComponent thisInstance)
        {
            // GetResult blocks this thread until the task ends. If the task failed, it rethrows
            // the task's own exception instead of an AggregateException, so the GIL below is taken
            // only after the task succeeds.
            TaskAwaiter awaiter2 = task.GetAwaiter();
            awaiter = awaiter2;
            awaiter.GetResult();
            // Takes the Python GIL and keeps the handle in the shared modPy local. The GIL stays
            // held until some later code disposes that handle.
            Py.GILState modPy2 = Py.GIL();
            modPy = modPy2;
            nextState = 666;
            return default;
        }
        private static bool FromExceptiongetShortTimePattern(ref int nextState, ref int exitKind, ref int resumeState, ref object mutex, ref Version version, ref Version version2, ref string isoPath, PyRuntimeInfo info)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // so a missing DLL path takes the 539 branch; an existing file gives 540. A null info
            // would throw before the check.
            nextState = ((File.Exists(info.PythonDllPath)) ? 1 : 0) * 1 + 539;
            return default;
        }
        private static void ReadOnlyDictionarygetIsMetric(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref object mutex, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle1, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle2, ref object[] args, ref int num, ref int x, ref object obj, ref Type type1, ref object instance, ref MethodInfo method, ref object[] args2, ref MethodInfo oberflächeMethod, ref object output, ref Type type2, ref object obj2, ref MethodInfo method2, ref object[] args3, ref Py.GILState modPy, ref List<PyObject> CodePyObj, ref PyDict locals, ref int count, ref bool containsPythonCall, ref PyTuple resultTuple, ref PyObject pythonObjPointer, ref PyTuple args4, ref int intResult, ref int num2, ref PyObject resultObj, ref PythonException pythonEx, ref Exception ex2, CodeIDEPythonComponent thisInstance, IGH_DataAccess DA)
        {
            // Clears obj before each read, so a read that yields nothing cannot leave the previous
            // input's value behind for the type test.
            object value = null;
            obj = value;
            // Reads input x into obj. The bool result of GetData is not checked, so only the
            // contents of obj decide the branch.
            DA.GetData(x, ref obj);
            // Values that are not IGH_Goo go to 242, and Goo values go to 241. A null obj is not
            // IGH_Goo, so it also goes to 242.
            nextState = ((!(obj is Grasshopper.Kernel.Types.IGH_Goo)) ? 1 : 0) * 1 + 241;
        }
        private static bool PermissionTokengetAbbreviatedMonthGenitiveNames(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref string pythonPath, ref string currentWorkingDir, ref HashSet<string> pathsSet, ref Py.GILState modPy, ref object paths, ref object path, ref object pythonObjPointer, ref object joinResult, ref IEnumerator pathsEnumerator, ref object enumPaths, ref IEnumerator splitEnumerator, ref object splitPaths, ref string path2, ref IDisposable modScope, ref int pathsToAddCount, ref string packageDir, ref bool lib, ref string normalizedPath, CodeIDEPythonComponent thisInstance)
        {
            // Passes control straight to 596 and reads nothing.
            nextState = 596;
            return default;
        }
        private static GH_Exposure ContractClassAttributeCategory(ref int nextState, ref int exitKind, ref int resumeState)
        {
            // Returns GH_Exposure.hidden with exit kind 0, which keeps the object hidden in the
            // Grasshopper toolbar.
            GH_Exposure result = GH_Exposure.hidden;
            exitKind = 0;
            return result;
        }
        private static bool LengthFalseString(ref int nextState, ref int exitKind, ref int resumeState, ref object mutex, ref Version version, ref Version version2, ref string isoPath, PyRuntimeInfo info)
        {
            // The zero-length array is stored in mutex, and isoPath is reset to an empty string
            // built from it.
            char[] chars = new char[0];
            mutex = chars;
            isoPath = new string(chars);
            // A 64-bit process gives 1*1+527 = 528 and a 32-bit process gives 527.
            nextState = ((Environment.Is64BitProcess ? 1 : 0) * 1 + 527);
            return default;
        }
        private static string flushStreamgetPosition(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref Process process, ref object mutex, ref Regex regex, ref IEnumerator enumerator, ref string match, ref string func, ref string name, ref IDisposable modScope)
        {
            // Exit kind 3 with resumeState 383; nextState is left unchanged.
            exitKind = 3;
            resumeState = 383;
            return default;
        }
        private static bool setTaskIDefinitionAppId(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref string pythonPath, ref string currentWorkingDir, ref HashSet<string> pathsSet, ref Py.GILState modPy, ref object paths, ref object path, ref object pythonObjPointer, ref object joinResult, ref IEnumerator pathsEnumerator, ref object enumPaths, ref IEnumerator splitEnumerator, ref object splitPaths, ref string path2, ref IDisposable modScope, ref int pathsToAddCount, ref string packageDir, ref bool lib, ref string normalizedPath, CodeIDEPythonComponent thisInstance)
        {
            // Invokes the Target delegate held by KeyContainerNamesetEncoderFallback, passing that
            // same holder first and then path and currentWorkingDir. The result is kept as an
            // untyped object in joinResult.
            object joinResult2 = CodeIDEPythonComponent.getAllDataExportedTypes.KeyContainerNamesetEncoderFallback.Target(CodeIDEPythonComponent.getAllDataExportedTypes.KeyContainerNamesetEncoderFallback, path, currentWorkingDir);
            joinResult = joinResult2;
            // Goes to 568 if the static getInstalledUICulturegetMonthNames field is already set
            // and to 567 if it is null.
            nextState = ((CodeIDEPythonComponent.getAllDataExportedTypes.getInstalledUICulturegetMonthNames != null) ? 1 : 0) * 1 + 567;
            return default;
        }
        private static void WindowWidthProviderNames(ref int nextState, ref int exitKind, ref int resumeState, string packageDir, Dictionary<string, object> dashboardPackages, string normalizedPath)
        {
            // A null, empty or whitespace-only packageDir such as "   " gives 10, and any other
            // text gives 9. dashboardPackages and normalizedPath are not read in this step.
            nextState = ((string.IsNullOrWhiteSpace(packageDir)) ? 1 : 0) * 1 + 9;
        }
        private static Task setCurrencyGroupSeparatorMultiByte(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref object mutex, ref bool scriptConsoleThread, ref Task task, CodeIDEPythonComponent thisInstance)
        {
            // IsFaulted is true only when the static task ended with an unhandled exception. A
            // faulted task gives 316, while a task that is still running, finished or canceled
            // gives 317. A null task would throw here.
            nextState = ((!CodeIDEPythonComponent.getIsModuleSynchronizationLockException.IsFaulted) ? 1 : 0) * 1 + 316;
            return default;
        }
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> OnlyReferenceRegisteredHasCurrent(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> enumInstallationReferencesSafeProvHandle, ref string stringCodeTrimmed, ref string[] stringCodeLines, ref object pattern, ref string baseName, ref Py.GILState modPy, ref object args, ref object findCaseInsensitive, ref object modules, ref IEnumerator moduleEnumerator, ref object module, ref object replacement, ref string name, ref Dictionary<string, (string Emoji, string Complement)> synonyms, ref Regex regex, ref IEnumerator synonymEnumerator, ref string keyString, ref string key, ref string value, ref IDisposable modScope, ref Dictionary<string, (string Emoji, string Complement)> dicViperReduxComplexUnwrapped, ref bool flag, ref string[] emojiComplementPair, ref int ind, ref string emojiComplement, ref Match match, ref int indexVerticalBar, ref int indexBracket, ref int index, ref int lastIndexBracket, ref object is3DDiagramCommon, ref string firstPart, ref string codeCommited, ref bool skipBlock, ref string verticalLine, ref string bracket, ref List<string> list2, ref object instance, ref object list4, ref object enumAnalysisInfo, ref object args2, ref List<string> item, ref object newList, ref object list3, ref IEnumerator readOnlyEnumerator, ref object ioSafeFile, ref int num, ref string var, ref bool usingScriptVariableYes, ref string blockStart, CodeIDEPythonComponent thisInstance)
        {
            // Goes to 152 when the static TTTModules field is set and to 151 when it is null.
            nextState = ((CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.TTTModules != null) ? 1 : 0) * 1 + 151;
            return default;
        }
        private static PyRuntimeInfo TypeInitializationExceptionStarted(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref bool detectionComplete, ref List<string> pythonPaths, ref string pyDataConfigFile, ref object mutex, ref string[] paths, ref int pathLen, ref string path, ref string path2, ref List<string> splitPaths, ref List<string> pathsToRemove, ref IEnumerator<string> enumerator, ref string otherFolder, ref string path3, ref PyRuntimeInfo info3, ref string dataConfigFile, ref PyRuntimeInfo pythonDllPath, string errorString, CodeIDEPythonComponent thisInstance)
        {
            // More items give 1*-6+499 = 493, going back into the loop; an exhausted enumerator
            // gives 499. The enumerator is an interface reference, so MoveNext advances the same
            // object the other steps see.
            nextState = ((enumerator.MoveNext()) ? 1 : 0) * -6 + 499;
            return default;
        }
        private static string IInspectableProcessingConcurrentTasks(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref Process process, ref object mutex, ref Regex regex, ref IEnumerator enumerator, ref string match, ref string func, ref string name, ref string path7, ref string path6, ref string path5, ref IDisposable modScope)
        {
            // A null process gives 443 and an existing one gives 442. The dispose step elsewhere
            // in this file would throw on a null process.
            nextState = ((process == null) ? 1 : 0) * 1 + 442;
            return default;
        }
        private static string CodeGroupStackUIPermissionAttribute(ref int nextState, ref int exitKind, ref int resumeState, ref object mutex, ref string directory, ref Process process, ref Process process2, ref Task<string> task, ref Task<string> task2, ref string p, ref string path, CodeIDEPythonComponent thisInstance)
        {
            // Directory.Exists returns false for null, empty or inaccessible paths instead of
            // throwing. An existing directory gives 614 and any other case gives 613.
            nextState = ((Directory.Exists(directory)) ? 1 : 0) * 1 + 613;
            return default;
        }
        private static List<string> getDeniedPermissionsgetSubscriptionId(ref int nextState, ref int exitKind, ref int resumeState, Exception ex, ref List<string> list3, ref object mutex, ref IEnumerator<string> enumerator, ref string path2, ref string path, string errorString)
        {
            // The result list starts empty on every run, so nothing from earlier calls is carried
            // over.
            List<string> value = new List<string>();
            list3 = value;
            // A platform other than Windows gives 1*8+449 = 457, and Windows gives 449.
            nextState = ((!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) ? 1 : 0) * 8 + 449;
            return default;
        }

    }
}
