/*
 * Static step routines for a Grasshopper component that runs Python code through pythonnet inside
 * Rhino. Each routine receives the working variables of one larger routine by reference and does
 * one small action, such as taking or releasing the Python GIL, disposing a process or enumerator,
 * leaving a monitor lock, clearing a file or reading component state. It then records where work
 * goes next. A number stored in addr names the next step, while end, sometimes with step, is set
 * when the work finishes or leaves a protected block. Conditional steps pick between neighbouring
 * step numbers by adding 0 or 1, or a multiple, to a base. Real results mostly travel through the
 * ref parameters, and returned values are the type's default unless a step finishes with a value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter;
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Only records 74 as the next step and returns null, the list type's default. All other ref
    /// variables are left as they are, so the caller's masks, lines, maps and enumerators pass
    /// through unchanged.
    /// </summary>
    static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> ReliabilityContractAttributegetKeys(ref int addr, ref int end, ref int step, Exception e, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> masks, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent self)
    {
        addr = 74;
        List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result = default;
        return result;
    }
    static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> getCharCapacityAllocateNativeOverlapped(ref int addr, ref int end, ref int step, Exception e, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> masks, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent self)
    {
        // Releases the resource in disposable before end is set. Because of this order, nothing is
        // left open when the block is left. A null disposable throws a NullReferenceException
        // here, so this step relies on an earlier step having stored a non-null value.
        disposable.Dispose();
        end = 4;
        List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result = default;
        return result;
    }
    /// <summary>
    /// Seeds the two unsigned counters before the step numbered 562 runs: value1 gets the helper's
    /// result and value2 starts at zero. The returned string is null and is not the output; the
    /// output is carried in output.
    /// </summary>
    static string IDictionaryStartDocument(ref int addr, ref int end, ref int step, Exception e, ref uint value1, ref uint value2, ref nint handle, ref string text1, ref string text2, ref object state, ref string output)
    {
        uint value = getDiscretionaryAclGetCertHash();
        value1 = value;
        value2 = 0;
        addr = 562;
        string result = default;
        return result;
    }
    /// <summary>
    /// Records 678 as the next step and changes nothing else. paths, pyPath and the enumerator stay
    /// as the caller holds them.
    /// </summary>
    static List<string> OpenNamespaceReadOnlyCollection(ref int addr, ref int end, ref int step, Exception e, ref List<string> paths, ref bool done, ref string pyPath, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string text1, ref string text2)
    {
        addr = 678;
        List<string> result = default;
        return result;
    }
    static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> getOaepHashAlgorithmConvOvfU(ref int addr, ref int end, ref int step, Exception e, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> masks, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent self)
    {
        // Sets end to 4 and returns null, so the list being built in masks is not handed back from
        // this step.
        end = 4;
        List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result = default;
        return result;
    }
    /// <summary>
    /// Disposes the process object before end is set to 3. A null process throws here. The regex,
    /// enumerator and text values are left untouched.
    /// </summary>
    static string CMSTIMEUNITTYPEWEEKSList(ref int addr, ref int end, ref int step, Exception e, ref Process process, ref object state, ref Regex regex, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
    {
        process.Dispose();
        end = 3;
        string result = default;
        return result;
    }
    /// <summary>
    /// Chooses between steps 15 and 16 from the component's text property. A zero-length array
    /// gives the zero-length string, so an empty property leads to 16, and any other value leads to
    /// 15, including null because null differs from the empty string. The array is also stored in
    /// state.
    /// </summary>
    static string setApplicationNamesetControlThread(ref int addr, ref int end, ref int step, ref object state, ref string value, CodeIDEPythonComponent self)
    {
        string text = self.AssemblyRequestEntryFieldIdHMACRIPEMD;
        char[] empty = new char[0];
        state = empty;
        // Worked example: for "abc" the test is true, so (0)*1+15 gives 15; for an empty value it
        // gives (1)*1+15 = 16.
        addr = (text != new string(empty) ? 0 : 1) * 1 + 15;
        string result = default;
        return result;
    }
    /// <summary>
    /// Takes the Python GIL so that the next steps can touch Python objects.
    /// </summary>
    static void TimeZoneOleAutBinder(ref int addr, ref int end, ref int step, Exception e, ref string text, ref string name, ref Py.GILState gil, ref object obj1, ref object obj2, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent self)
    {
        // Py.GIL blocks until this thread holds the interpreter lock. The returned state is kept
        // in gil so a later step can dispose it, and disposing it is what releases the lock.
        // Losing this value would leave the GIL held.
        Py.GILState state = Py.GIL();
        gil = state;
        addr = 430;
    }
    /// <summary>
    /// Only sets end to 4 and returns null, leaving the working variables unchanged.
    /// </summary>
    static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> getIsFinalMediaPrevious(ref int addr, ref int end, ref int step, Exception e, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> masks, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent self)
    {
        end = 4;
        List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result = default;
        return result;
    }
    /// <summary>
    /// Ends the work (end = 0) with the component's text property as its result. It is the
    /// value-returning counterpart of the test in the step that reads the same property.
    /// </summary>
    static string CMSFILEFLAGFeedbackSize(ref int addr, ref int end, ref int step, ref object state, ref string value, CodeIDEPythonComponent self)
    {
        string result = self.AssemblyRequestEntryFieldIdHMACRIPEMD;
        end = 0;
        return result;
    }
    /// <summary>
    /// Sets both end (3) and step (79). The pair tells the caller which way to leave and which step
    /// to resume at. The returned list is null.
    /// </summary>
    static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> MakeTypedReferenceDynamicInvoke(ref int addr, ref int end, ref int step, Exception e, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> masks, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent self)
    {
        end = 3;
        step = 79;
        List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result = default;
        return result;
    }
    /// <summary>
    /// Records 372 as the next step and returns false, the bool default. The names set and the GIL
    /// state are not touched.
    /// </summary>
    static bool HasShutdownStartedIgnoreCase(ref int addr, ref int end, ref int step, Exception e, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int count, ref string name, ref bool flag, ref string text4, CodeIDEPythonComponent self)
    {
        addr = 372;
        bool result = default;
        return result;
    }
    /// <summary>
    /// Sets end to 6 with step 244 and does nothing else. The task, awaiter and GIL state stay
    /// unchanged.
    /// </summary>
    static void lprgscodeWaitOrTimerCallback(ref int addr, ref int end, ref int step, Exception e, ref Task task, ref object state, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error1, ref Exception error2, ref string text, CodeIDEPythonComponent self)
    {
        end = 6;
        step = 244;
    }
    /// <summary>
    /// Like its neighbour below, it only sets exit data (end 6, step 449) and returns false. The
    /// reader and the data read so far stay as they are.
    /// </summary>
    static bool getEntryAddOnLogMessage(ref int addr, ref int end, ref int step, Exception e, ref object state, ref byte[] bytes, ref FilterTasksFromWorkItemsdroot info, ref Version version, ref int count, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent self, GH_IReader reader)
    {
        end = 6;
        step = 449;
        bool result = default;
        return result;
    }
    /// <summary>
    /// Resolves a runtime-info result from the component's setting and publishes its runtime to the
    /// class-wide field pyRuntimeInfo. Because that field is static, every later step that reads it
    /// sees this value.
    /// </summary>
    static void POLICYLOOKUPNAMESStatusLevel(ref int addr, ref int end, ref int step, ref LeftToRightIsolateStateMachineAttribute stateMachine, ref object state, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent self)
    {
        // The resolver's result is kept in stateMachine so the message test below and later steps
        // can use it. A null result would throw on the next line.
        LeftToRightIsolateStateMachineAttribute value = self.UnmarshalSafeFileMappingHandle(self.WinRTClassActivatorKeyNotFoundException);
        stateMachine = value;
        pyRuntimeInfo = stateMachine.Runtime;
        // Chooses step 502 when the result carries a message and 503 when Message is null.
        addr = (stateMachine.Message != null ? 0 : 1) * 1 + 502;
    }
    /// <summary>
    /// Resets output to a zero-length string before the step numbered 708. The function result
    /// itself is null.
    /// </summary>
    static PyRuntimeInfo GetLastWriteEventErrorComObject(ref int addr, ref int end, ref int step, Exception e, ref object state, ref Process process, ref string text1, ref string localFile, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo startupInfo, ref string[] errorLines, ref PyRuntimeInfo runtimeInfo, ref string text2, ref string text3, ref Exception error, ref string output, string value, bool readOnly, bool flag)
    {
        // target is a ref alias of output, so assigning target in the next lines writes straight
        // into the caller's output variable.
        ref string target = ref output;
        char[] empty = new char[0];
        state = empty;
        target = new string(empty);
        addr = 708;
        PyRuntimeInfo result = default;
        return result;
    }
    /// <summary>
    /// Derives the parent folder of path for the step numbered 589.
    /// </summary>
    static string LdsfldGetMethodSignature(ref int addr, ref int end, ref int step, Exception e, ref List<string> list, ref string path, ref string directory, ref object state, ref string name, ref List<string>.Enumerator listEnumerator, ref string text1, ref string[] parts, ref int count, ref string text2, ref IEnumerator<string> enumerator1, ref string text3, ref IEnumerator<string> enumerator2, ref string text4, ref string text5)
    {
        // Path.GetDirectoryName returns null for a root path such as "C:\\", so directory can be
        // null afterwards. For "C:\\py\\lib\\site.py" it yields "C:\\py\\lib".
        string parent = Path.GetDirectoryName(path);
        directory = parent;
        addr = 589;
        string result = default;
        return result;
    }
    /// <summary>
    /// Records 450 as the next step and returns false, with every ref variable unchanged.
    /// </summary>
    static bool ZerosSequentialScan(ref int addr, ref int end, ref int step, Exception e, ref object state, ref byte[] bytes, ref FilterTasksFromWorkItemsdroot info, ref Version version, ref int count, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent self, GH_IReader reader)
    {
        addr = 450;
        bool result = default;
        return result;
    }
    /// <summary>
    /// Releases the interpreter lock held in gil, then sets end to 2.
    /// </summary>
    static bool getTryLengthCurrentPrincipal(ref int addr, ref int end, ref int step, Exception e, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int count, ref string name, ref bool flag, ref string text4, CodeIDEPythonComponent self)
    {
        // Disposing the GIL state is what lets other threads run Python again. It has to happen
        // before end is set, so the lock is not kept once the block is left.
        gil.Dispose();
        end = 2;
        bool result = default;
        return result;
    }
    /// <summary>
    /// Ends the work (end = 0) and hands back the caller's paths list itself, not a copy. Later
    /// changes to that list are therefore visible to whoever holds the result.
    /// </summary>
    static List<string> cAlternateFileNameeFixedBufferIStore(ref int addr, ref int end, ref int step, Exception e, ref List<string> paths, ref bool done, ref string pyPath, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string text1, ref string text2)
    {
        List<string> result = paths;
        end = 0;
        return result;
    }
    /// <summary>
    /// Sets end to 4 and returns null instead of a Task. The lock flag and lockObject stay as they
    /// are.
    /// </summary>
    static Task DssCurrencyNativeName(ref int addr, ref int end, ref int step, Exception e, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent self)
    {
        end = 4;
        Task result = default;
        return result;
    }
    /// <summary>
    /// Copies a component property into the Grasshopper Description and ends the work (end = 0).
    /// The parameter-list variables are left as they are.
    /// </summary>
    static void BExitCode(ref int addr, ref int end, ref int step, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref int count, ref int index, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int number1, ref int number2, ref Type type2, ref IGH_Param output, ref IGH_Param param3, ref object data, CodeIDEPythonComponent self)
    {
        self.Description = self.getInternalStoreContextInArray;
        end = 0;
    }
    /// <summary>
    /// Checks whether the second enumerator needs disposing.
    /// </summary>
    static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> SurrogateSelectorRegisterActivatedServiceType(ref int addr, ref int end, ref int step, Exception e, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> masks, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent self)
    {
        // The as cast yields null when enumerator2 does not implement IDisposable, or is itself
        // null. A non-null result leads to step 120, and null leads to step 121, so that only real
        // disposables reach a Dispose step.
        IDisposable value = enumerator2 as IDisposable;
        disposable = value;
        addr = (disposable != null ? 0 : 1) * 1 + 120;
        List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result = default;
        return result;
    }
    /// <summary>
    /// Branches on whether the class-wide holder's field is already set. A null field leads to step
    /// 368 and a non-null one to step 369. Nothing is invoked here.
    /// </summary>
    static bool MustFlushCountedUtfJson(ref int addr, ref int end, ref int step, Exception e, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int count, ref string name, ref bool flag, ref string text4, CodeIDEPythonComponent self)
    {
        addr = (CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.getWindowWidthNlsVersionInfoEx == null ? 0 : 1) * 1 + 368;
        bool result = default;
        return result;
    }
    /// <summary>
    /// Sets end 3 and step 300 without touching the Python locals, tuples or data access object.
    /// </summary>
    static void AbortGetResult(ref int addr, ref int end, ref int step, Exception e, ref object state, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref object[] args1, ref int count, ref int index, ref object item, ref Type type1, ref object obj1, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj2, ref Type type2, ref object obj3, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int number1, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int number2, ref int number3, ref PyObject pyObject2, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent self, IGH_DataAccess DA)
    {
        end = 3;
        step = 300;
    }
    /// <summary>
    /// Only sets end to 4. The Python objects, locals and the GIL state held by the caller are left
    /// for other steps.
    /// </summary>
    static void SoapTypeAttributeResourceManagerLookupStarted(ref int addr, ref int end, ref int step, Exception e, ref object state, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref object[] args1, ref int count, ref int index, ref object item, ref Type type1, ref object obj1, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj2, ref Type type2, ref object obj3, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int number1, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int number2, ref int number3, ref PyObject pyObject2, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent self, IGH_DataAccess DA)
    {
        end = 4;
    }
    /// <summary>
    /// Stores value in the component field and returns true as the final result, ending the work
    /// (end = 0). paths, pyVersion and skip are not changed.
    /// </summary>
    static bool ByteLengthSerializationInvalidOnDeser(ref int addr, ref int end, ref int step, Exception e, ref List<string> paths, ref object state, ref string pyVersion, ref bool skip, ref Exception error, string value, CodeIDEPythonComponent self)
    {
        self.tailNamedPermissionSets = value;
        bool result = true;
        end = 0;
        return result;
    }
    /// <summary>
    /// Branches on the class-wide rhinoPyPath: null leads to step 508, and any value leads to step
    /// 509.
    /// </summary>
    static void getCursorVisibleE(ref int addr, ref int end, ref int step, ref LeftToRightIsolateStateMachineAttribute stateMachine, ref object state, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent self)
    {
        addr = (rhinoPyPath == null ? 0 : 1) * 1 + 508;
    }
    /// <summary>
    /// Records 46 as the next step. The menu and runtime list are not touched here.
    /// </summary>
    static void RootCodeGroupstream(ref int addr, ref int end, ref int step, Exception e, ref object state, ref ToolStripMenuItem item1, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem parentItem, ref ToolStripMenuItem item2, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref IsByValueNonGenericToGenericEnumerator downloader, CodeIDEPythonComponent self, ToolStripDropDown menu)
    {
        addr = 46;
    }
    /// <summary>
    /// Empties the file named by warn and ends the work with an empty string.
    /// </summary>
    static string ConsoleCancelEventHandlerIUnknownConstantAttribute(ref int addr, ref int end, ref int step, ref object state, ref string key, ref Process process, ref Process runner, ref Task<string> standardError, ref Task<string> standardOutput, ref string err, ref string warn, CodeIDEPythonComponent self)
    {
        // File.WriteAllText creates the file if it is missing and otherwise truncates it. It
        // throws if warn is null or the folder does not exist.
        File.WriteAllText(warn, string.Empty);
        string result = string.Empty;
        end = 0;
        return result;
    }
    /// <summary>
    /// Sets end to 4 and returns null, leaving every other variable unchanged.
    /// </summary>
    static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> GetNextArgDigestValue(ref int addr, ref int end, ref int step, Exception e, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> masks, ref string text1, ref string[] lines, ref object obj1, ref string text2, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int number1, ref string text7, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int number6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent self)
    {
        end = 4;
        List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> result = default;
        return result;
    }
    /// <summary>
    /// Chooses the next step by whether the entry at index is an output.
    /// </summary>
    static void getTargetSitesetMessageId(ref int addr, ref int end, ref int step, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref int count, ref int index, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int number1, ref int number2, ref Type type2, ref IGH_Param output, ref IGH_Param param3, ref object data, CodeIDEPythonComponent self)
    {
        // An output entry gives 1*6+206 = 212, and any other entry gives 206. An index outside the
        // collection throws before any step is chosen.
        addr = (self.IsCanceledMachine[index].IsOutput ? 1 : 0) * 6 + 206;
    }
    /// <summary>
    /// Branches on the class-wide pyRuntimeInfo set by the runtime-resolving step. A set value
    /// leads to step 385, and null leads to step 386.
    /// </summary>
    static string asyncResultgetIsSecuritySafeCritical(ref int addr, ref int end, ref int step, ref object state, ref string key, ref Process process, ref Process runner, ref Task<string> standardError, ref Task<string> standardOutput, ref string err, ref string warn, CodeIDEPythonComponent self)
    {
        addr = (pyRuntimeInfo != null ? 0 : 1) * 1 + 385;
        string result = default;
        return result;
    }
    /// <summary>
    /// Invokes the delegate held in Target on the holder's field, passing that field itself first
    /// and then obj2 and text2. The result is kept in obj4 for later steps.
    /// </summary>
    static bool ConfigurationBytesValuegetTotalMinutes(ref int addr, ref int end, ref int step, Exception e, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int count, ref string name, ref bool flag, ref string text4, CodeIDEPythonComponent self)
    {
        object value = CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.IDependentOSMetadataEntryEnumParams.Target.Invoke(CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.IDependentOSMetadataEntryEnumParams, obj2, text2);
        obj4 = value;
        // Then branches on a second field of the same holder: null leads to step 343, and set
        // leads to step 344.
        addr = (CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.getCreationOptionsUnion == null ? 0 : 1) * 1 + 343;
        bool result = default;
        return result;
    }
    /// <summary>
    /// Leaves the monitor on lockObject before end is set to 4.
    /// </summary>
    static Task GetSigOfFieldDefDateTimeFormatFlags(ref int addr, ref int end, ref int step, Exception e, ref object lockObject, ref bool lockWasTaken, ref Task task, CodeIDEPythonComponent self)
    {
        // Monitor.Exit throws SynchronizationLockException if this thread does not hold the lock.
        // So this step must only run after the lock was actually entered.
        Monitor.Exit(lockObject);
        end = 4;
        Task result = default;
        return result;
    }
    /// <summary>
    /// Ends the work (end = 0) and returns the caller's paths list itself.
    /// </summary>
    static List<string> CompoundAceDefineField(ref int addr, ref int end, ref int step, Exception e, ref List<string> paths, ref bool done, ref string pyPath, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string text1, ref string text2)
    {
        List<string> result = paths;
        end = 0;
        return result;
    }
    /// <summary>
    /// Copies the class-wide task into task and sets exit data end 5 with step 499. The returned
    /// Task is null, so the caller gets the stored task only through the task parameter.
    /// </summary>
    static Task getSizeIntPtr(ref int addr, ref int end, ref int step, Exception e, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent self)
    {
        Task value = RegisteredWaitHandlerandom;
        task = value;
        end = 5;
        step = 499;
        Task result = default;
        return result;
    }
    /// <summary>
    /// Advances the path enumerator and picks the step from the result.
    /// </summary>
    static List<string> AssemblyAttributesGoHereMbcsString(ref int addr, ref int end, ref int step, Exception e, ref List<string> paths, ref bool done, ref string pyPath, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string text1, ref string text2)
    {
        // MoveNext true gives 1*-5+679 = 674, the step that handles the next item. False gives 679
        // once the sequence is exhausted.
        int next = (enumerator.MoveNext() ? 1 : 0) * -5 + 679;
        addr = next;
        List<string> result = default;
        return result;
    }
    /// <summary>
    /// Publishes text1 as the output and leaves with end 1 and step 566. The value reaches the
    /// caller only through output; the return value is null.
    /// </summary>
    static string HashElementEntryAllocateDataSlot(ref int addr, ref int end, ref int step, Exception e, ref uint value1, ref uint value2, ref nint handle, ref string text1, ref string text2, ref object state, ref string output)
    {
        string value = text1;
        output = value;
        end = 1;
        step = 566;
        string result = default;
        return result;
    }
    /// <summary>
    /// Checks whether the match enumerator needs disposing. A non-null IDisposable leads to step
    /// 639, and null leads to step 640, so Dispose is never reached on null.
    /// </summary>
    static string getDirectoryNamegetImplementedClsid(ref int addr, ref int end, ref int step, Exception e, ref Process process, ref object state, ref Regex regex, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
    {
        IDisposable value = enumerator as IDisposable;
        disposable = value;
        addr = (disposable != null ? 0 : 1) * 1 + 639;
        string result = default;
        return result;
    }
    /// <summary>
    /// Ends the work (end = 0), handing back the caller's paths list unchanged.
    /// </summary>
    static List<string> FeedbackSizegetDomainIdentity(ref int addr, ref int end, ref int step, Exception e, ref List<string> paths, ref bool done, ref string pyPath, ref object state, ref IEnumerator<string> enumerator, ref string current, ref string text1, ref string text2)
    {
        List<string> result = paths;
        end = 0;
        return result;
    }
    /// <summary>
    /// Only ends the work (end = 0). count, name and the names set are read by nothing here and
    /// stay as the caller left them.
    /// </summary>
    static void mhandleSEPTime(ref int addr, ref int end, ref int step, ref int count, ref string name, HashSet<string> names)
    {
        end = 0;
    }
}
