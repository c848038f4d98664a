/*
 * Each static method here runs one step of a longer routine of the Python component. The routines
 * cover looking up the script file, locating the Python runtime DLL, scanning process modules,
 * converting preview bounding boxes, replaying stored runtime messages and reading the document.
 * Every step receives the routine's whole local state by reference, does a small piece of work,
 * and then either writes the next step's number into a or sets b, with c on some paths, for the
 * caller to act on. Enumerators, lists, counters and paths persist between steps only through
 * these ref parameters, so each step sees what earlier steps stored and leaves its writes for
 * later ones. Only steps that set b to 0 return a meaningful value; the rest return null or false
 * alongside their choice of next step.
 */
using GH_IO.Serialization;
using GhostWriter.TypeNamelcid;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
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

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads only enumerator and writes only disp and a; the rest of the script-reading state
        /// is passed through untouched.
        /// </summary>
        private static List<HostProtectionAttributeDangerousGetHandle> GetSurrogateMemberPrimitiveUnTyped(ref int a, ref int b, ref int c, Exception exception, ref List<HostProtectionAttributeDangerousGetHandle> list, ref string text, ref string[] array, ref object? obj, ref string text2, ref Python.Runtime.Py.GILState gILState, ref object? obj2, ref object? obj3, ref object? obj4, ref IEnumerator @enum, ref object? obj5, ref object? obj6, ref string text3, ref Dictionary<string, (string Name, string Pattern)> dictionary, ref Regex regex, ref IEnumerator enumerator, ref string text4, ref string text5, ref string text6, ref IDisposable? disp, ref Dictionary<string, (string Name, string Pattern)> dictionary2, ref bool flag, ref string[] array2, ref int num, ref string input, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object? arg, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object? obj7, ref object? obj8, ref object? obj9, ref object? obj10, ref List<string> list3, ref object? obj11, ref object? obj12, ref IEnumerator @enum2, ref object? obj13, ref int num6, ref string key, ref bool flag3, ref string input2, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // Casting to IDisposable reveals whether the non-generic enumerator holds resources,
            // since IEnumerator itself has no Dispose.
            var iDisposable = enumerator as IDisposable;
            disp = iDisposable;
            // Continues at 183 only when the cast succeeded, so the disposal step never runs on a
            // null disp; otherwise it continues at 184.
            a = ((disp != null) ? 183 : 184);
            return null;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> InternalRMAssemblyLoadEventHandler(ref int a, ref int b, ref int c, Exception exception, ref List<HostProtectionAttributeDangerousGetHandle> list, ref string text, ref string[] array, ref object? obj, ref string text2, ref Python.Runtime.Py.GILState gILState, ref object? obj2, ref object? obj3, ref object? obj4, ref IEnumerator @enum, ref object? obj5, ref object? obj6, ref string text3, ref Dictionary<string, (string Name, string Pattern)> dictionary, ref Regex regex, ref IEnumerator enumerator, ref string text4, ref string text5, ref string text6, ref IDisposable? disp, ref Dictionary<string, (string Name, string Pattern)> dictionary2, ref bool flag, ref string[] array2, ref int num, ref string input, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object? arg, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object? obj7, ref object? obj8, ref object? obj9, ref object? obj10, ref List<string> list3, ref object? obj11, ref object? obj12, ref IEnumerator @enum2, ref object? obj13, ref int num6, ref string key, ref bool flag3, ref string input2, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // Reads the entry of list2 at index num6 into key; num6 must lie within list2's
            // bounds, or the list indexer throws ArgumentOutOfRangeException.
            key = list2[num6];
            // A dictionary2 that already has entries leads to 187, and an empty one leads to 189,
            // so the two paths split on the count and not on the key just read.
            a = dictionary2.Count > 0 ? 187 : 189;
            return null;
        }

        private static bool XmlNsForClrTypeWithAssemblyGetHashFromFileW(ref int a, ref int b, ref int c, Exception exception, ref object? obj, ref byte[] buffer, ref IsConstructedGenericTypeEndGetResponse response, ref Version version, ref int num, ref Task task, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gILState, ref PyModule? pyModule, ref RhinoDoc rhinoDoc, ref GH_Document? gH_Document, ref PyObject? pyObject, ref Exception exception2, CodeIDEPythonComponent? codeIDEPythonComponent, GH_IReader reader)
        {
            // Clears the component's AutoClassDynamicInvoke during the document read before
            // continuing at 473; the reader argument is not consulted in this step.
            codeIDEPythonComponent.AutoClassDynamicInvoke = null;
            a = 473;
            return false;
        }

        private static void ComInterfaceTypePtrToStructure(ref int a, ref int b, ref int c, ref object? obj, ref string? text, ref string path, ref string text2, ref string basePath, ref string text3, ref string scriptsFolderPath, ref string text4, ref string text5, ref string oldScriptsZipPath, ref string text6, ref string text7, ref string installationFolder, ref string extractTemporaryPath, ref string text8, ref DefaultInterpolatedStringHandler handler, ref string inputString, ref string text9, ref string text10, string itemName, string itemType, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // Only text3 is checked, and it is checked at the moment of the call: 29 when that
            // file exists, 28 when it does not.
            a = (File.Exists(text3) ? 29 : 28);
        }

        private static PyRuntimeInfo StaticTerminalServerSid(ref int a, ref int b, ref int c, Exception exception, ref object? obj, ref Process? process, ref string output, ref string error, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo result, ref string[] splitted, ref PyRuntimeInfo pyRuntimeInfo, ref string dllPath, ref string text, ref Exception exception2, ref string verFileOutput, string targetDirectory, bool validate, bool pipFallback)
        {
            // Joins PythonLib and VersionDll with the platform separator; for example "lib" and
            // "x.dll" give "lib\x.dll" on Windows. If VersionDll is rooted, Path.Combine returns
            // it alone.
            var text2 = Path.Combine(pyRuntimeInfo.PythonLib, pyRuntimeInfo.VersionDll);
            // The combined path is handed back through text for later steps of the runtime lookup.
            text = text2;
            // The branch tests dllPath, which this step does not write, so it depends on the value
            // an earlier step left there: 750 when that file exists, otherwise 751.
            a = (File.Exists(dllPath) ? 750 : 751);
            return null;
        }

        private static List<string> GetSoapActionFromMethodBaseCompatibleComparer(ref int a, ref int b, ref int c, Exception exception, ref List<string> list, ref bool flag, ref string pyMajorMinorVer, ref object? obj, ref IEnumerator<string> enumerator, ref string text, ref string text2, ref string dllPath)
        {
            // The caller's flag alone decides the next step: 700 when true, 704 when false.
            a = (flag ? 700 : 704);
            return null;
        }

        private static void BigEndianUnicodeMultiProducerMultiConsumerQueue(ref int a, ref int b, ref int c, ref getInheritanceFlagsConsistencyGuarantee getInheritanceFlagsConsistencyGuarantee, ref object? obj, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // A SysPath that holds any text leads to 549; a null or empty SysPath leads to 550.
            a = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 550 : 549);
        }

        private static string IFormatterDefineUnmanagedMarshal(ref int a, ref int b, ref int c, Exception exception, ref List<string> list, ref string text, ref string path, ref object? obj, ref string fullFileName, ref List<string>.Enumerator listEnumerator, ref string trimmed, ref string[] parts, ref int num, ref string folder, ref IEnumerator<string> enumerator, ref string subPath, ref IEnumerator<string>? enumerator2, ref string key, ref string removed_path)
        {
            // Continues at 648 only when an enumerator has been stored; a null enumerator goes to
            // 649, so later steps never call MoveNext on null.
            a = ((enumerator != null) ? 648 : 649);
            return null;
        }

        private static void HashElementDigestValueSizeITuple(ref int a, ref int b, ref int c, Exception exception, Process process)
        {
            // Leaves a unchanged and records 4 in b and 303 in c for the caller; neither the
            // exception nor the process argument is read.
            b = 4;
            c = 303;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> getIsSetmemidDestructor(ref int a, ref int b, ref int c, Exception exception, ref List<HostProtectionAttributeDangerousGetHandle> list, ref string text, ref string[] array, ref object? obj, ref string text2, ref Python.Runtime.Py.GILState gILState, ref object? obj2, ref object? obj3, ref object? obj4, ref IEnumerator @enum, ref object? obj5, ref object? obj6, ref string text3, ref Dictionary<string, (string Name, string Pattern)> dictionary, ref Regex regex, ref IEnumerator enumerator, ref string text4, ref string text5, ref string text6, ref IDisposable? disp, ref Dictionary<string, (string Name, string Pattern)> dictionary2, ref bool flag, ref string[] array2, ref int num, ref string input, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object? arg, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object? obj7, ref object? obj8, ref object? obj9, ref object? obj10, ref List<string> list3, ref object? obj11, ref object? obj12, ref IEnumerator @enum2, ref object? obj13, ref int num6, ref string key, ref bool flag3, ref string input2, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // Starts the script-reading routine with a fresh, empty result list, shared through
            // list so that later steps can add to it.
            var result = new List<HostProtectionAttributeDangerousGetHandle>();
            list = result;
            // The path comes from the component itself, so this step depends on the component's
            // current script settings.
            var text11 = codeIDEPythonComponent.GetScriptFilePath();
            text = text11;
            // An existing script file leads to 56 and a missing one to 55.
            a = ((File.Exists(text) ? 56 : 55));
            return null;
        }

        private static void TYPEFLAGFCONTROLGetLeapMonth(ref int a, ref int b, ref int c, Exception exception, ref string text, ref string text2, ref Python.Runtime.Py.GILState gILState, ref object? obj, ref object? obj2, ref PyModule? pyModule, ref RhinoDoc rhinoDoc, ref GH_Document? gH_Document, ref PyObject? pyObject, ref Exception exception2, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // Like the other b/c steps, this one leaves a alone and hands 4 and 471 back to the
            // caller.
            b = 4;
            c = 471;
        }

        private static void ASSEMBLYFLAGSFRAMEWORKCreate(ref int a, ref int b, ref int c, Exception exception, ref object? obj, ref List<HostProtectionAttributeDangerousGetHandle>? localPoints, ref List<HostProtectionAttributeDangerousGetHandle>? convertedPoints, ref object[] array, ref int num, ref int num2, ref object? obj2, ref Type? type, ref object? obj3, ref MethodInfo? methodInfo, ref object[] originalPlaneArray, ref MethodInfo? methodInfo2, ref object? obj4, ref Type? type2, ref object? obj5, ref MethodInfo? methodInfo3, ref object[] convertedPlaneArray, ref Python.Runtime.Py.GILState gILState, ref List<PyObject> list, ref PyDict? pyDict, ref int num3, ref bool flag, ref PyTuple planePyTuple, ref PyObject? callBack, ref PyTuple? pyTuple, ref int num4, ref int num5, ref PyObject? pyObject, ref PythonException? pythonException, ref Exception exception2, CodeIDEPythonComponent? codeIDEPythonComponent, IGH_DataAccess DA)
        {
            // Filters StoreOperationStageComponentReadSubTree with the first predicate; ToList
            // takes a separate copy, so later changes to the source do not alter localPoints.
            localPoints = codeIDEPythonComponent.StoreOperationStageComponentReadSubTree.Where(HijriAdjustmentIEnumConnections.MethodNamegetSignatureAlgorithm.AssemblyRegistrationFlagsFileStream).ToList();
            // A second pass over the same source with a different predicate fills convertedPoints;
            // an item matching both predicates appears in both lists.
            convertedPoints = codeIDEPythonComponent.StoreOperationStageComponentReadSubTree.Where(HijriAdjustmentIEnumConnections.MethodNamegetSignatureAlgorithm.ObjectArrayBaseChannelSinkWithProperties).ToList();
            // The array gets one slot per local point, so an empty localPoints yields a
            // zero-length array and nothing needs filling.
            var array2 = (array = new object[localPoints.Count]);
            // Both counters start at zero before step 237, which begins walking the lists.
            num = 0;
            num2 = 0;
            a = 237;
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> ArraySegmentgetSuiteName(ref int a, ref int b, ref int c, Exception exception, ref bool flag, ref List<CodeIDEPythonComponent.PyRuntimeInfo> list, ref List<string>.Enumerator listEnumerator, ref string searchPattern, ref string text, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref string filter, CodeIDEPythonComponent codeIDEPythonComponent2)
        {
            // Returns no list; b is set to 5 and c to 565 for the caller to handle.
            b = 5;
            c = 565;
            return null;
        }

        private static string UriMarshalerBadData(ref int a, ref int b, ref int c, Exception exception, ref uint maxNum, ref uint num, ref nint curWin, ref string output, ref string error, ref object? obj, ref string text)
        {
            // Sets up a bounded loop: the upper bound comes from AMDGenericComparer and is kept in
            // maxNum for the increment step.
            var num2 = AMDGenericComparer();
            maxNum = num2;
            // The counter starts at 0u, and step 595 is the first pass of the loop.
            var num3 = 0u;
            num = num3;
            a = 595;
            return null;
        }

        private static void MCMDictionarysetLoaderOptimization(ref int a, ref int b, ref int c, ref int original_len, ref string p_path, HashSet<string> _path)
        {
            // Cuts p_path back to its first original_len characters; for example, "abc;def" with
            // original_len 3 becomes "abc". A length below 0 or above p_path.Length throws
            // ArgumentOutOfRangeException.
            var text = p_path.Substring(0, original_len);
            p_path = text;
            // An empty or whitespace-only remainder goes to 310 and any other text to 309; the
            // _path set is not touched here.
            a = (string.IsNullOrWhiteSpace(p_path) ? 310 : 309);
        }

        private static bool EventProviderSimple(ref int a, ref int b, ref int c, Exception exception, ref string text, ref object? obj, ref HashSet<string> set, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref bool flag, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // The component's own folder check picks the path: 498 when the script folder exists,
            // 497 when it does not.
            a = (codeIDEPythonComponent.ScriptFolderPathExist() ? 498 : 497);
            return false;
        }

        private static void innerTasksetBootstrapContext(ref int a, ref int b, ref int c, Exception exception, ref object? obj, ref List<HostProtectionAttributeDangerousGetHandle>? localPoints, ref List<HostProtectionAttributeDangerousGetHandle>? convertedPoints, ref object[] array, ref int num, ref int num2, ref object? obj2, ref Type? type, ref object? obj3, ref MethodInfo? methodInfo, ref object[] originalPlaneArray, ref MethodInfo? methodInfo2, ref object? obj4, ref Type? type2, ref object? obj5, ref MethodInfo? methodInfo3, ref object[] convertedPlaneArray, ref Python.Runtime.Py.GILState gILState, ref List<PyObject> list, ref PyDict? pyDict, ref int num3, ref bool flag, ref PyTuple planePyTuple, ref PyObject? callBack, ref PyTuple? pyTuple, ref int num4, ref int num5, ref PyObject? pyObject, ref PythonException? pythonException, ref Exception exception2, CodeIDEPythonComponent? codeIDEPythonComponent, IGH_DataAccess DA)
        {
            // Decides on the Python type of callBack: 253 when it is an instance of
            // DriveFormatgetCurrentlyExecutingTaskCount, 262 for any other object.
            a = (callBack.IsInstance(DriveFormatgetCurrentlyExecutingTaskCount) ? 253 : 262);
        }

        private static getInheritanceFlagsConsistencyGuarantee TryGetsetLicenseFile(ref int a, ref int b, ref int c, ref ConvertFromUtfAssemblyAttributesGoHereS? __mlPathResolver, ref List<PyRuntimeInfo>? pythonDLLs, ref object? gILState, ref PyRuntimeInfo? pyRuntimeInfo, ref PyRuntimeInfo? pyRuntimeInfo2, ref PyRuntimeInfo? pyRuntimeInfo3, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string text, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, IsConstructedGenericTypeEndGetResponse response, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // FirstOrDefault scans pythonDLLs in order and keeps the first entry that satisfies
            // the resolver's predicate, or null when none does.
            pyRuntimeInfo2 = pythonDLLs.FirstOrDefault(__mlPathResolver.BackspaceCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITE);
            // A found entry leads to 573; no match leads to 574.
            a = ((pyRuntimeInfo2 != null) ? 573 : 574);
            return null;
        }

        private static void UrlAttributeInvalidOperationCannotRemoveFromStackOrQueue(ref int a, ref int b, ref int c, string value, Dictionary<string, object> dictionary, string text)
        {
            // Indexer assignment adds a new key or overwrites an existing one, so a duplicate key
            // replaces the old value without throwing; a null text throws ArgumentNullException.
            dictionary[text] = value;
            // b is set to 0 right after the store, with no next step chosen in a.
            b = 0;
        }
        private static List<string> descsetLength(ref int a, ref int b, ref int c, Exception exception, ref List<string> list, ref bool flag, ref string pyMajorMinorVer, ref object? obj, ref IEnumerator<string> enumerator, ref string text, ref string text2, ref string dllPath)
        {
            // Hands back the shared list itself, with every entry earlier steps added, and sets b
            // to 0.
            var result = list;
            b = 0;
            return result;
        }

        private static string IdentityNotMappedExceptionProcArch(ref int a, ref int b, ref int c, Exception exception, ref uint maxNum, ref uint num, ref nint curWin, ref string output, ref string error, ref object? obj, ref string text)
        {
            // Counts one more pass, then compares against maxNum. With maxNum 3, counts 1 and 2
            // return to 585 and count 3 leaves for 596, so the loop body runs three times in all.
            var num2 = num + 1u;
            num = num2;
            a = ((num < maxNum) ? 585 : 596);
            return null;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> PathTooLongExceptionGetNativeVariantForObject(ref int a, ref int b, ref int c, Exception exception, ref List<HostProtectionAttributeDangerousGetHandle> list, ref string text, ref string[] array, ref object? obj, ref string text2, ref Python.Runtime.Py.GILState gILState, ref object? obj2, ref object? obj3, ref object? obj4, ref IEnumerator @enum, ref object? obj5, ref object? obj6, ref string text3, ref Dictionary<string, (string Name, string Pattern)> dictionary, ref Regex regex, ref IEnumerator enumerator, ref string text4, ref string text5, ref string text6, ref IDisposable? disp, ref Dictionary<string, (string Name, string Pattern)> dictionary2, ref bool flag, ref string[] array2, ref int num, ref string input, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object? arg, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object? obj7, ref object? obj8, ref object? obj9, ref object? obj10, ref List<string> list3, ref object? obj11, ref object? obj12, ref IEnumerator @enum2, ref object? obj13, ref int num6, ref string key, ref bool flag3, ref string input2, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            a = ((CodeIDEPythonComponent.LocalDataStoreOff.ClientAsyncReplyTerminatorSinkICryptoTransform == null) ? 113 : 114);
            return null;
        }

        private static string opInequalityCustomFormatMask(ref int a, ref int b, ref int c, Exception exception, ref Process? process, ref object module, ref Regex regex, ref IEnumerator enumerator, ref string ansiaves, ref string scriptFile, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref IDisposable? disp)
        {
            // The current item must be a ProcessModule, or the cast throws InvalidCastException;
            // its FileName is kept in ansiaves.
            var fileName = ((ProcessModule)enumerator.Current).FileName;
            ansiaves = fileName;
            // A null or empty file name goes to 669; a real name goes to 663.
            a = (string.IsNullOrEmpty(ansiaves) ? 669 : 663);
            return null;
        }

        private static List<string> JAPANWrappedObject(ref int a, ref int b, ref int c, Exception exception, ref List<string> list, ref bool flag, ref string pyMajorMinorVer, ref object? obj, ref IEnumerator<string> enumerator, ref string text, ref string text2, ref string dllPath)
        {
            // Returns no list; b and c are set to 4 and 719.
            b = 4;
            c = 719;
            return null;
        }

        private static void getBestFitMappingCreateActContextFromCategoryInstance(ref int a, ref int b, ref int c, Exception exception, ref object? obj, ref string text, ref string text2, ref Exception exception2, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // Sets b to 0 without reading any other state.
            b = 0;
        }

        private static string OneIsBrowserSave(ref int a, ref int b, ref int c, ref object? obj, ref string text)
        {
            // A zero-length char array yields a string of length zero; the same array is also
            // stored in obj.
            var chars = new char[0];
            var obj2 = chars;
            obj = obj2;
            var result = new string(chars);
            b = 0;
            return result;
        }

        private static bool HashtableEnumeratorRemoveAuditRule(ref int a, ref int b, ref int c, Exception exception, ref Python.Runtime.Py.GILState gILState, ref PyObject? list, ref PyObject? list2, ref bool flag, CodeIDEPythonComponent? codeIDEPythonComponent, PyObject pyObject, IGH_PreviewArgs e)
        {
            // A non-null list2 leads to 427 and a null one to 428.
            a = ((list2 is not null) ? 427 : 428);
            return false;
        }

        private static bool getModulesPrimitiveArray(ref int a, ref int b, ref int c, Exception exception, ref Python.Runtime.Py.GILState gILState, ref PyObject? list, ref PyObject? list2, ref bool flag, CodeIDEPythonComponent? codeIDEPythonComponent, PyObject pyObject, IGH_PreviewArgs e)
        {
            // The same null test applied to list decides between 430 and 431.
            a = ((list is not null) ? 430 : 431);
            return false;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> ClassesRootTransliteratedEnglish(ref int a, ref int b, ref int c, Exception exception, ref List<HostProtectionAttributeDangerousGetHandle> list, ref string text, ref string[] array, ref object? obj, ref string text2, ref Python.Runtime.Py.GILState gILState, ref object? obj2, ref object? obj3, ref object? obj4, ref IEnumerator @enum, ref object? obj5, ref object? obj6, ref string text3, ref Dictionary<string, (string Name, string Pattern)> dictionary, ref Regex regex, ref IEnumerator enumerator, ref string text4, ref string text5, ref string text6, ref IDisposable? disp, ref Dictionary<string, (string Name, string Pattern)> dictionary2, ref bool flag, ref string[] array2, ref int num, ref string input, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object? arg, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object? obj7, ref object? obj8, ref object? obj9, ref object? obj10, ref List<string> list3, ref object? obj11, ref object? obj12, ref IEnumerator @enum2, ref object? value, ref int num6, ref string key, ref bool flag3, ref string input2, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // The enumerator's current item is kept in obj10 before the static check; the
            // parameter named value is not used in this step.
            obj10 = enumerator.Current;
            // The path depends on the static DecimalLocalServer: null leads to 137, non-null to
            // 138.
            a = ((CodeIDEPythonComponent.LocalDataStoreOff.DecimalLocalServer == null) ? 137 : 138);
            return null;
        }

        private static bool SafeThreadHandleGuest(ref int a, ref int b, ref int c, Exception exception, ref PyObject? list, ref Python.Runtime.Py.GILState gILState, ref PyObject? list2, ref object? value, ref BoundingBox box, ref object? arg, ref bool flag, ref BoundingBox boundingBox, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // Python.NET is asked to convert the Python object in list2 into a managed
            // BoundingBox, and the result is stored in value.
            value = list2.AsManagedObject(typeof(BoundingBox));
            // Only a boxed BoundingBox leads to 406; any other result leads to 407, so the
            // unboxing step sees only the right type.
            a = ((value is BoundingBox) ? 406 : 407);
            return false;
        }

        private static PyRuntimeInfo StindRefEntryPointNotFoundException(ref int a, ref int b, ref int c, Exception exception, ref object? obj, ref Process? process, ref string output, ref string error, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo result, ref string[] splitted, ref PyRuntimeInfo pyRuntimeInfo, ref string dllPath, ref string text, ref Exception exception2, ref string verFileOutput, string targetDirectory, bool validate, bool pipFallback)
        {
            // Keeps the caught exception in exception2 and its message in verFileOutput so that
            // later steps can report it.
            var ex = (exception2 = exception);
            verFileOutput = ex.Message;
            PyRuntimeInfo result2 = null;
            // The result is cleared to null before b and c pass 5 and 758 to the caller.
            result = result2;
            b = 5;
            c = 758;
            return null;
        }

        private static bool TypesLIBFLAGS(ref int a, ref int b, ref int c, Exception exception, ref Python.Runtime.Py.GILState gILState, ref PyObject? list, ref PyObject? list2, ref bool flag, CodeIDEPythonComponent? codeIDEPythonComponent, PyObject pyObject, IGH_PreviewArgs e)
        {
            // Returns false with b set to 0.
            var result = false;
            b = 0;
            return result;
        }

        private static bool IStackWalkPermissionSetEnumeratorInternal(ref int a, ref int b, ref int c, Exception exception, ref string languageVersion, ref object? obj, ref HashSet<string> set, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator, ref IEnumerator<string> enumerator, ref string text, ref string text2, ref bool flag, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // Like the step above, this returns false with b set to 0.
            var result = false;
            b = 0;
            return result;
        }

        private static bool NumberFormatModifierLetter(ref int a, ref int b, ref int c, Exception exception, ref string languageVersion, ref object? obj, ref HashSet<string> set, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator keyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator, ref IEnumerator<string> enumerator, ref string text, ref string text2, ref bool flag, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // The string enumerator is disposed before b is set to 1, so its resources are
            // released whichever way the caller continues.
            enumerator.Dispose();
            b = 1;
            return false;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> NetworkShortcutsAsymmetricSignatureDeformatter(ref int a, ref int b, ref int c, Exception exception, ref List<HostProtectionAttributeDangerousGetHandle> list, ref string text, ref string[] array, ref object? obj, ref string text2, ref Python.Runtime.Py.GILState gILState, ref object? obj2, ref object? obj3, ref object? obj4, ref IEnumerator @enum, ref object? obj5, ref object? obj6, ref string text3, ref Dictionary<string, (string Name, string Pattern)> dictionary, ref Regex regex, ref IEnumerator enumerator, ref string text4, ref string text5, ref string text6, ref IDisposable? disp, ref Dictionary<string, (string Name, string Pattern)> dictionary2, ref bool flag, ref string[] array2, ref int num, ref string input, ref Match match, ref int num2, ref int num3, ref int num4, ref int num5, ref object? arg, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object? obj7, ref object? obj8, ref object? obj9, ref object? obj10, ref List<string> list3, ref object? obj11, ref object? obj12, ref IEnumerator @enum2, ref object? obj13, ref int num6, ref string key, ref bool flag3, ref string input2, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // Goes straight to step 119 without reading or changing any shared state.
            a = 119;
            return null;
        }

        private static void GetTypedObjectForIUnknowngetModuleHandle(ref int a, ref int b, ref int c, Exception exception, ref List<Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> value, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // The stored pair gives the message level in Item1 and the text in Item2, and both are
            // added to the component as a runtime message.
            var current2 = (value = enumerator.Current);
            codeIDEPythonComponent.AddRuntimeMessage(value.Item1, value.Item2);
            // List<T>.Enumerator is a struct, and passing it by ref lets MoveNext advance the
            // caller's copy. True loops back to 282 for the next message; false goes to 284.
            a = ((enumerator.MoveNext() ? 282 : 284));
        }

        private static void GetStringConstantNodeEnumerator(ref int a, ref int b, ref int c, Exception exception, ref List<Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> value, CodeIDEPythonComponent? codeIDEPythonComponent)
        {
            // A fresh enumerator over persistCompMsg starts before the first item, so step 281
            // must call MoveNext before it reads Current. Changing the list during the loop makes
            // MoveNext throw InvalidOperationException.
            var enumerator2 = (enumerator = codeIDEPythonComponent.persistCompMsg.GetEnumerator());
            a = 281;
        }
    }
}
