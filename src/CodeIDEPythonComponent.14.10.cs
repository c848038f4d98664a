/*
 * Each private static method here runs one step of a larger Python-running Grasshopper component
 * and then hands control back. Instead of keeping locals of its own, a step reads and writes the
 * caller's variables through ref parameters. It then writes the next step into num, or sets num2
 * and num3, so the caller decides what runs next. Several steps share state beyond those refs:
 * fields on the component, and dynamic call sites cached in static fields of lptcompgetCanRead and
 * FloorgetPersist, whose null checks pick the branch. The shown work includes converting Python
 * results and handing them to Grasshopper outputs, walking enumerators, comparing paths, and
 * releasing a held PyObject.
 */
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino.Geometry;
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
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
namespace GhostWriter
{
    /// <summary>
    /// A component that runs python.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only the next state is computed: 163 when the cached site
        /// lptcompgetCanRead.VTDATEgetObjectAceFlags is still null, 164 once it exists. The
        /// returned list is always null and no ref argument is touched, so the caller must not read
        /// a result from this step.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> ResetColorUseUserProtectedKey(ref int num, ref int num2, ref int num3, Exception ex, ref List<AssemblyIsPrivateAttribute> list, ref string text, ref string[] array, ref object obj2, ref string text2, ref Py.GILState gilstate, ref object obj, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> dictionary2, ref bool flag, ref string[] array2, ref int num4, ref string text7, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = 163 + ((lptcompgetCanRead.VTDATEgetObjectAceFlags == null) ? 0 : 1);
            return default;
        }

        /// <summary>
        /// Copies path2 into text3 and sets num2 to 3 and num3 to 683, returning null. The value
        /// left in text3 is what RemoveAcesetChangeAccessControl later returns when it is called
        /// with the same ref variables.
        /// </summary>
        private static string GregorianCalendarTypesSupportsDynamicPartitions(ref int num, ref int num2, ref int num3, Exception ex, ref Process process, ref object obj2, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string text2, ref string path, ref string path2, ref string text3, ref string text4, ref IDisposable disposable)
        {
            string path3 = path2;
            text3 = path3;
            num2 = 3;
            num3 = 683;
            return default;
        }

        /// <summary>
        /// Calls setAsErrorMachine on the component, which fills item through its out parameter,
        /// and keeps the boolean result in flag. The next state is 391 when the call returned true
        /// and 393 when it returned false, because the condition is multiplied by 2.
        /// </summary>
        private static void JrootTask(ref int num, ref int num2, ref int num3, ref string item, ref bool flag, ref string input, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            bool flag2 = codeIDEPythonComponent.setAsErrorMachine(out item);
            flag = flag2;
            num = 391 + ((!flag) ? 1 : 0) * 2;
        }

        /// <summary>
        /// Picks 529 when the Task held in GetVarDescLaunchMail has faulted and 530 when it has
        /// not. The returned Task is always null and the ref task argument is left as it was.
        /// </summary>
        private static Task ModifierSymbolIDisposable(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref bool flag, ref Task task, CodeIDEPythonComponent codeIDEPythonComponent2)
        {
            num = 529 + ((!GetVarDescLaunchMail.IsFaulted) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Copies enumerator.Current into obj5, so it must run only after a MoveNext on the same
        /// enumerator has returned true. The next state is 323 when
        /// FloorgetPersist.getCurrencyDecimalSeparatorSerializationMask is null and 324 when it is
        /// set.
        /// </summary>
        private static bool ObjectEndDefineField(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref string path, ref HashSet<string> hashSet, ref Py.GILState gilstate, ref object obj, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string path2, ref IDisposable disposable, ref int num4, ref string path3, ref bool flag, ref string str, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            object obj7 = enumerator.Current;
            obj5 = obj7;
            num = 323 + ((FloorgetPersist.getCurrencyDecimalSeparatorSerializationMask == null) ? 0 : 1);
            return default;
        }

        /// <summary>
        /// Branches on flag alone, which is normally the result stored by JrootTask. A true flag
        /// gives 394 and a false flag gives 395; path and item are not read.
        /// </summary>
        private static void ContractPublicPropertyNameAttributeIsArray(ref int num, ref int num2, ref int num3, ref string path, ref bool flag, ref string item, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = 394 + ((!flag) ? 1 : 0);
        }

        /// <summary>
        /// Wraps pyRuntimeInfo2, with null as the second argument, in a new
        /// DefineByValArrayIsTerminating and returns it. It sets num2 to 0 and does not choose a
        /// next num, and it reads none of its other ref arguments.
        /// </summary>
        private static DefineByValArrayIsTerminating SmuggledMethodReturnMessageCodeBase(ref int num, ref int num2, ref int num3, ref OrderablePartitionergetPermissionSetName orderablePartitionergetPermissionSetName, ref List<PyRuntimeInfo> list, ref object obj, ref PyRuntimeInfo pyRuntimeInfo, ref PyRuntimeInfo pyRuntimeInfo2, ref PyRuntimeInfo pyRuntimeInfo3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, getCreateICustomAttributeProvider getCreateICustomAttributeProvider, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            DefineByValArrayIsTerminating defineByValArrayIsTerminating = new DefineByValArrayIsTerminating(pyRuntimeInfo2, null);
            num2 = 0;
            return defineByValArrayIsTerminating;
        }

        /// <summary>
        /// Branches on whether a GIL state has been stored yet: 434 when gilstate holds one and 433
        /// when it is null. The return value is always false.
        /// </summary>
        private static bool SetCanceledGetAscii(ref int num, ref int num2, ref int num3, Exception ex, ref Py.GILState gilstate, ref PyObject pyObject, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent codeIDEPythonComponent, PyObject pyObject3, IGH_PreviewArgs ighpreviewArgs)
        {
            num = 433 + ((gilstate == null) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Returns the string held in text3, which GregorianCalendarTypesSupportsDynamicPartitions
        /// fills from path2, and sets num2 to 0 rather than picking a next num.
        /// </summary>
        private static string RemoveAcesetChangeAccessControl(ref int num, ref int num2, ref int num3, Exception ex, ref Process process, ref object obj2, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string text2, ref string path, ref string path2, ref string text3, ref string text4, ref IDisposable disposable)
        {
            string path3 = text3;
            num2 = 0;
            return path3;
        }

        /// <summary>
        /// Sends one Python value to Grasshopper output slot index. The caller must hold the GIL,
        /// because Python.NET needs it for AsManagedObject.
        /// </summary>
        private static void BinderStateNonBlocking(ref int num, ref int num2, ref int num3, Exception ex, ref List<PyObject> list, ref List<object> list2, ref Type type, ref List<object> list3, ref List<PyObject>.Enumerator enumerator, ref object item, ref object obj2, PyObject pyObject, IGH_DataAccess ighdataAccess, int index)
        {
            // Converting with typeof(object) lets Python.NET choose the managed type, so a Python
            // float usually arrives as a double and a wrapped .NET object comes back as itself.
            // The converted value is also left in obj2.
            object item2 = pyObject.AsManagedObject(typeof(object));
            obj2 = item2;
            ighdataAccess.SetData(index, obj2);
            num2 = 0;
        }

        /// <summary>
        /// Chooses 326 when FloorgetPersist.ExSelIUnknown is null and 327 otherwise, and always
        /// returns false.
        /// </summary>
        private static bool FDisplayBindBigEndianUnicode(ref int num, ref int num2, ref int num3, Exception ex, ref string text, ref string path, ref HashSet<string> hashSet, ref Py.GILState gilstate, ref object obj, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string path2, ref IDisposable disposable, ref int num4, ref string path3, ref bool flag, ref string str, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = 326 + ((FloorgetPersist.ExSelIUnknown == null) ? 0 : 1);
            return default;
        }

        /// <summary>
        /// Sets num2 to 3 and returns null. The list, the enumerator and the path refs are left
        /// unchanged for whichever step runs next.
        /// </summary>
        private static List<string> getConditionLocalSiteString(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref bool flag, ref string path, ref object obj, ref IEnumerator<string> enumerator, ref string item, ref string item2, ref string item3)
        {
            num2 = 3;
            return default;
        }

        /// <summary>
        /// Moves straight to state 293 and touches none of the list, enumerator or data-access
        /// arguments.
        /// </summary>
        private static void WindowsRuntimegetBlockSize(ref int num, ref int num2, ref int num3, Exception ex, ref List<PyObject> list, ref List<object> list2, ref Type type, ref List<object> list3, ref List<PyObject>.Enumerator enumerator, ref object item, ref object obj2, PyObject pyObject, IGH_DataAccess ighdataAccess, int index)
        {
            num = 293;
        }

        /// <summary>
        /// Branches on the PythonHome of the pyRuntimeInfo member, not on any parameter. For
        /// example, a null or empty home gives 549 + 1 = 550, and a non-empty home gives 549.
        /// </summary>
        private static void ObjectWithMapTypedAssemIdSegmentSeparator(ref int num, ref int num2, ref int num3, ref DefineByValArrayIsTerminating defineByValArrayIsTerminating, ref object item, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = 549 + (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0);
        }

        /// <summary>
        /// Moves to state 76 and returns null without reading or changing any of the ref arguments.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> getOpenAssemblyName(ref int num, ref int num2, ref int num3, Exception ex, ref List<AssemblyIsPrivateAttribute> list, ref string text, ref string[] array, ref object obj2, ref string text2, ref Py.GILState gilstate, ref object obj, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string updatedCode, ref Dictionary<string, ValueTuple<string, string>> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> dictionary2, ref bool flag, ref string[] array2, ref int num4, ref string text6, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string text11, ref bool flag3, ref string exception, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = 76;
            return default;
        }

        /// <summary>
        /// Unboxes obj into boundingBox. obj must hold a boxed BoundingBox: a boxed value of any
        /// other type throws InvalidCastException, and null throws NullReferenceException. The next
        /// state is always 408.
        /// </summary>
        private static bool WaitUntilCountOrTimeoutAsyncdNativeRegister(ref int num, ref int num2, ref int num3, Exception ex, ref PyObject pyObject, ref Py.GILState gilstate, ref PyObject pyObject2, ref object obj, ref BoundingBox boundingBox, ref object obj2, ref bool flag, ref BoundingBox item, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            BoundingBox boundingBox2 = (BoundingBox)obj;
            boundingBox = boundingBox2;
            num = 408;
            return default;
        }

        /// <summary>
        /// Releases the PyObject held in LocalBoolGetRectArray along with two related fields. If
        /// that field is already null, it only sets num to 454 and leaves the other two fields
        /// alone.
        /// </summary>
        private static void TokenIsAppContainersetBlockSize(ref int num, ref int num2, ref int num3, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            PyObject sitePackagesDir = codeIDEPythonComponent.LocalBoolGetRectArray;
            if (sitePackagesDir == null)
            {
                num = 454;
                return;
            }
            // Dispose runs while the component still holds the reference. Clearing the three
            // fields afterwards means no later step can reach the disposed Python object, and a
            // second call takes the null branch.
            sitePackagesDir.Dispose();
            codeIDEPythonComponent.DaylightDateRunningFirstTime = null;
            codeIDEPythonComponent.getServicePackMajorgetClsid = null;
            codeIDEPythonComponent.LocalBoolGetRectArray = null;
            num2 = 0;
        }

        /// <summary>
        /// Invokes the cached site lptcompgetCanRead.SafeHandleMinusOneIsInvalidEndfinally on obj8
        /// and stores the dynamic result in obj10. This step never creates that site, so an earlier
        /// step must already have done so or the call throws NullReferenceException.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> exceptionQSetSignature(ref int num, ref int num2, ref int num3, Exception ex, ref List<AssemblyIsPrivateAttribute> list, ref string text, ref string[] array, ref object obj2, ref string text2, ref Py.GILState gilstate, ref object obj, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string updatedCode, ref Dictionary<string, ValueTuple<string, string>> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> dictionary2, ref bool flag, ref string[] array2, ref int num4, ref string text6, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string text11, ref bool flag3, ref string exception, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            object obj15 = lptcompgetCanRead.SafeHandleMinusOneIsInvalidEndfinally.Target((CallSite)lptcompgetCanRead.SafeHandleMinusOneIsInvalidEndfinally, obj8);
            obj10 = obj15;
            // After the call, branches on the separate site IAsyncStateMachineGenerateHash: 130
            // while it is null and 131 once it exists.
            num = 130 + ((lptcompgetCanRead.IAsyncStateMachineGenerateHash == null) ? 0 : 1);
            return default;
        }

        /// <summary>
        /// Returns the flag passed in by reference, with num2 set to 0. The exception, list and str
        /// arguments are not used in this step.
        /// </summary>
        private static bool NeedToRevertSetType(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref object obj, ref string text, ref bool flag, ref Exception exception, string str, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            bool needsRevert = flag;
            num2 = 0;
            return needsRevert;
        }

        /// <summary>
        /// Chooses 108 while lptcompgetCanRead.getTypeFormatAddYears is null and 109 once it has
        /// been created. The returned list is always null.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> SecurityRuleSetGetRawCertData(ref int num, ref int num2, ref int num3, Exception ex, ref List<AssemblyIsPrivateAttribute> list, ref string text, ref string[] array, ref object obj2, ref string text2, ref Py.GILState gilstate, ref object obj, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string updatedCode, ref Dictionary<string, ValueTuple<string, string>> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> dictionary2, ref bool flag, ref string[] array2, ref int num4, ref string text6, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string text11, ref bool flag3, ref string exception, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = 108 + ((lptcompgetCanRead.getTypeFormatAddYears == null) ? 0 : 1);
            return default;
        }

        /// <summary>
        /// Sets num2 to 3 and num3 to 657 and returns null, leaving both enumerators and every path
        /// variable untouched.
        /// </summary>
        private static string FDisplayBindgetUtcTicks(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref string text, ref string text2, ref object obj, ref string text3, ref List<string>.Enumerator enumerator, ref string item, ref string[] array, ref int num4, ref string path, ref IEnumerator<string> enumerator2, ref string text4, ref IEnumerator<string> enumerator3, ref string path2, ref string str)
        {
            num2 = 3;
            num3 = 657;
            return default;
        }

        /// <summary>
        /// Picks 271 when no PyDict has been stored in pyDict yet and 270 once one is present.
        /// </summary>
        private static void getChannelEnableCount(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref List<AssemblyIsPrivateAttribute> list, ref List<AssemblyIsPrivateAttribute> list2, ref object[] array, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array2, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array3, ref Py.GILState gilstate, ref List<PyObject> list3, ref PyDict pyDict, ref int num6, ref bool flag, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num7, ref int num8, ref PyObject pyObject2, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess ighdataAccess)
        {
            num = 270 + ((pyDict == null) ? 1 : 0);
        }

        /// <summary>
        /// Calling MoveNext here also advances enumerator3. A further item gives 643 − 4 = 639, and
        /// an exhausted enumerator gives 643, so the loop state is fixed by the call's side effect.
        /// </summary>
        private static string AddEventParametergetCancel(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref string text, ref string text2, ref object obj, ref string text3, ref List<string>.Enumerator enumerator, ref string item, ref string[] array, ref int num4, ref string path, ref IEnumerator<string> enumerator2, ref string text4, ref IEnumerator<string> enumerator3, ref string path2, ref string str)
        {
            num = 643 + (enumerator3.MoveNext() ? 1 : 0) * -4;
            return default;
        }

        /// <summary>
        /// Advances the runtime-info list enumerator. A further item gives 49 − 2 = 47 and an
        /// exhausted list gives 49; current is not assigned here.
        /// </summary>
        private static void MaxTraceSetInfoClassGetInteropFieldTypeAndNameFromXmlAttribute(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref ToolStripMenuItem toolStripMenuItem, ref List<PyRuntimeInfo> list, ref ToolStripMenuItem toolStripMenuItem2, ref ToolStripMenuItem toolStripMenuItem3, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo current, ref AssignDelegateEscapedCodeBase assignDelegateEscapedCodeBase, CodeIDEPythonComponent codeIDEPythonComponent, ToolStripDropDown sender)
        {
            num = 49 + (enumerator.MoveNext() ? 1 : 0) * -2;
        }

        /// <summary>
        /// Compares two paths after resolving both with Path.GetFullPath and puts the answer in
        /// flag, while the return value stays false. A relative path such as "a\..\b" resolves
        /// against the current directory to the same text as "b", so the two count as equal.
        /// Because the comparison is Ordinal, "C:\X" and "c:\x" count as different even on Windows.
        /// A null or invalid path makes GetFullPath throw before any comparison is made. The step
        /// then sets num2 to 6 and num3 to 789.
        /// </summary>
        private static bool TextElementEnumeratorAlgorithmType(ref int num, ref int num2, ref int num3, Exception ex, ref StringComparison stringComparison, ref bool flag, string path, string path2)
        {
            StringComparison stringComparison2 = (stringComparison = StringComparison.Ordinal);
            bool set = string.Equals(Path.GetFullPath(path), Path.GetFullPath(path2), stringComparison);
            flag = set;
            num2 = 6;
            num3 = 789;
            return default;
        }

        /// <summary>
        /// Moves to state 647 and returns null; neither the enumerators nor the list is advanced.
        /// </summary>
        private static string LCIDConversionAttributeEnableDelegation(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref string text, ref string text2, ref object obj, ref string text3, ref List<string>.Enumerator enumerator, ref string item, ref string[] array, ref int num4, ref string path, ref IEnumerator<string> enumerator2, ref string text4, ref IEnumerator<string> enumerator3, ref string path2, ref string str)
        {
            num = 647;
            return default;
        }

        /// <summary>
        /// Picks 431 when pyObject is null and 430 when a Python object is held. The return value
        /// is always false.
        /// </summary>
        private static bool GetDomainIDgetCompletion(ref int num, ref int num2, ref int num3, Exception ex, ref Py.GILState gilstate, ref PyObject pyObject, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent codeIDEPythonComponent, PyObject pyObject3, IGH_PreviewArgs ighpreviewArgs)
        {
            num = 430 + ((pyObject == null) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Stores obj2 at slot num5 of array and moves to state 235. num5 must be within array's
        /// bounds, or an IndexOutOfRangeException is thrown.
        /// </summary>
        private static void IsSecurityCriticalflushEncoder(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref List<AssemblyIsPrivateAttribute> list, ref List<AssemblyIsPrivateAttribute> list2, ref object[] array, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array2, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array3, ref Py.GILState gilstate, ref List<PyObject> list3, ref PyDict pyDict, ref int num6, ref bool flag, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num7, ref int num8, ref PyObject pyObject2, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess ighdataAccess)
        {
            array[num5] = obj2;
            num = 235;
        }

        /// <summary>
        /// File.Exists returns false rather than throwing for a null, empty or malformed text. The
        /// result picks 19 when the file is present and 18 when it is not.
        /// </summary>
        private static void ServicePackgetKey(ref int num, ref int num2, ref int num3, ref object obj, ref string text, ref string path, ref string text2, ref string text3, ref string path2, ref string path3, ref string text4, ref string path4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text11, ref string text12, ref string text13, string str, string text14, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = 18 + (File.Exists(text) ? 1 : 0);
        }

        /// <summary>
        /// Appends the current item before advancing. item must already hold the enumerator's
        /// current value, and each call adds exactly one entry. The next state is 734 − 3 = 731
        /// while items remain and 734 when the list is exhausted.
        /// </summary>
        private static List<string> getCultureInfogetTotalHours(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref string text, ref List<string> list, ref HashSet<string> hashSet, ref string[] array, ref int num4, ref string path, ref List<string>.Enumerator enumerator, ref string item, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            list.Add(item);
            num = 734 + (enumerator.MoveNext() ? 1 : 0) * -3;
            return default;
        }

        /// <summary>
        /// Puts the script's result in tuple form so that single and multiple return values are
        /// handled the same way. A tuple is wrapped as it is, and any other value becomes a
        /// one-element tuple. num7 caps the number of values to hand out at the smaller of the
        /// tuple length and list2.Count. For example, three returned values with two entries in
        /// list2 give num7 = 2, so the third value is dropped; a single non-tuple value gives 1.
        /// num8 starts the index at 0 before the step moves to state 260.
        /// </summary>
        private static void GetCertHashSecurityLogonType(ref int num, ref int num2, ref int num3, Exception ex, ref object obj, ref List<AssemblyIsPrivateAttribute> list, ref List<AssemblyIsPrivateAttribute> list2, ref object[] array, ref int num4, ref int num5, ref object obj2, ref Type type, ref object obj3, ref MethodInfo methodInfo, ref object[] array2, ref MethodInfo methodInfo2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array3, ref Py.GILState gilstate, ref List<PyObject> list3, ref PyDict pyDict, ref int num6, ref bool flag, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num7, ref int num8, ref PyObject pyObject2, ref PythonException pythonException, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess ighdataAccess)
        {
            pyTuple2 = PyTuple.IsTupleType(pyObject) ? new PyTuple(pyObject) : new PyTuple(new PyObject[] { pyObject });
            num7 = Math.Min((int)pyTuple2.Length(), list2.Count);
            num8 = 0;
            num = 260;
        }

        /// <summary>
        /// Stores the path from getPrivateBinPathProbeIsLetterOrDigit in path2 and compares it
        /// Ordinally with CreateFileBasedResourceManagerDebug. An identical path gives 396; any
        /// difference, including letter case, gives 397.
        /// </summary>
        private static void IsLayoutSequentialMonthDayPattern(ref int num, ref int num2, ref int num3, ref string path, ref bool flag, ref string path2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string path3 = codeIDEPythonComponent.getPrivateBinPathProbeIsLetterOrDigit();
            path2 = path3;
            num = 396 + ((!string.Equals(path2, codeIDEPythonComponent.CreateFileBasedResourceManagerDebug, StringComparison.Ordinal)) ? 1 : 0);
        }

        /// <summary>
        /// Builds a dynamic chain that reads a member from obj10, converts the result to
        /// IEnumerable and keeps its enumerator in enumerator2 for the following steps. The
        /// conversion site is created again on every call. The member-access site is created only
        /// while its cache field is null.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> RuntimeCompatibilityAttributegetCurrentTimeZone(ref int num, ref int num2, ref int num3, Exception ex, ref List<AssemblyIsPrivateAttribute> list, ref string text, ref string[] array, ref object obj2, ref string text2, ref Py.GILState gilstate, ref object obj, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string updatedCode, ref Dictionary<string, ValueTuple<string, string>> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> dictionary2, ref bool flag, ref string[] array2, ref int num4, ref string text6, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string text11, ref bool flag3, ref string exception, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            lptcompgetCanRead.POLICYSETDEFAULTQUOTALIMITSShadowCopyDirectoriesValue = CallSite<Func<CallSite, object, IEnumerable>>.Create(Binder.Convert(CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
            Func<CallSite, object, IEnumerable> target = lptcompgetCanRead.POLICYSETDEFAULTQUOTALIMITSShadowCopyDirectoriesValue.Target;
            CallSite<Func<CallSite, object, IEnumerable>> lptcompgetCanRead_POLICYSETDEFAULTQUOTALIMITSShadowCopyDirectoriesValue = lptcompgetCanRead.POLICYSETDEFAULTQUOTALIMITSShadowCopyDirectoriesValue;
            if (lptcompgetCanRead.CallConvWinapiBStr == null)
            {
                CSharpBinderFlags binderFlags = CSharpBinderFlags.None;
                // The member name comes from this four-character array, and obj2 keeps a reference
                // to the array.
                char[] array3 = new char[]
		{
			(char)('²' ^ '×'),
			(char)('\u0099' ^ 'õ'),
			(char)('C' ^ '7'),
			(char)('æ' ^ '\u0095')
		};
                obj2 = array3;
                // The GetMember site binds by name at run time, in the context of
                // CodeIDEPythonComponent, and takes one argument with no flags, which is the
                // target object.
                lptcompgetCanRead.CallConvWinapiBStr = CallSite<Func<CallSite, object, object>>.Create(Binder.GetMember(binderFlags, new string(array3), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
		{
			CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
		}));
            }
            // The inner site reads the member from obj10, and the outer site converts that value
            // to IEnumerable before GetEnumerator is called. If the member is missing or the value
            // is not enumerable, a RuntimeBinderException is raised here. If the value is null,
            // GetEnumerator throws instead.
            IEnumerator enumerator4 = target((CallSite)lptcompgetCanRead_POLICYSETDEFAULTQUOTALIMITSShadowCopyDirectoriesValue, lptcompgetCanRead.CallConvWinapiBStr.Target((CallSite)lptcompgetCanRead.CallConvWinapiBStr, obj10)).GetEnumerator();
            enumerator2 = enumerator4;
            num = 135;
            return default;
        }
    }
}
