/*
 * Single-step helpers of the Python scripting component. Each one does one small action on
 * ref-passed state and then either writes the next state code into arg or sets num1 (and sometimes
 * num2) instead, and the caller reads those to pick what runs next. Most return null or false, so
 * real results travel through ref parameters; only GetIconBitmap, RejectVersion and AcceptRuntime
 * return a meaningful value. The steps cover taking the engine lock and checking the Python
 * engine, releasing the GIL, reading scope variables, rebuilding input parameters, converting
 * Python results, walking enumerators, and checking runtime, path and process state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Branches on whether localObject31 is null: null leads to state 178 and anything else to
		/// 160. The returned list is always null.
		/// </summary>
		private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CheckEnvironmentObjectIsNull(ref int arg, ref int num1, ref int num2, Exception obj10, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list, ref string name, ref string[] text, ref object key, ref string text3, ref Py.GILState gIL, ref object localObject16, ref object localObject17, ref object localObject18, ref IEnumerator localEnumerator2, ref object localObject21, ref object localObject22, ref string text4, ref Dictionary<string, (string, string)> localDictionary2, ref Regex localRegex, ref IEnumerator localEnumerator, ref string text5, ref string text6, ref string text7, ref IDisposable obj13, ref Dictionary<string, (string, string)> localDictionary, ref bool obj14, ref string[] localObject11_, ref int num3, ref string text8, ref Match localMatch, ref int num4, ref int num5, ref int num6, ref int num7, ref object localObject25, ref string text9, ref string text10, ref bool flag, ref string text11, ref string text12, ref List<string> localList2, ref object localObject26, ref object localObject27, ref object localObject28, ref object localObject29, ref List<string> localList, ref object localObject30, ref object localObject31, ref IEnumerator localEnumerator4, ref object localObject32, ref int value, ref string text13, ref bool obj15, ref string text14, CodeIDEPythonComponent context)
		{
			// The dynamic cast sends the null comparison through runtime binding instead of a
			// compile-time reference test.
			arg = (((dynamic)localObject31 == null) ? 178 : 160);
			return null;
		}

		/// <summary>
		/// Copies source into target through the ref, then sets num1 to 4 and num2 to 682 without
		/// touching arg. The returned string is null, so callers must read target, not the return
		/// value.
		/// </summary>
		private static string AssignOutputText(ref int arg, ref int num1, ref int num2, Exception obj, ref List<string> list, ref string text, ref string text2, ref object localObject, ref string text3, ref List<string>.Enumerator enumerator, ref string text4, ref string[] lines, ref int index, ref string text5, ref IEnumerator<string> enumerator2, ref string text6, ref IEnumerator<string> enumerator3, ref string source, ref string target)
		{
			string result = source;
			target = result;
			num1 = 4;
			num2 = 682;
			return null;
		}

		private static bool TakeCurrentItem(ref int arg, ref int num1, ref int num2, Exception obj, ref string text, ref string name, ref HashSet<string> localHashSet, ref Py.GILState localGILState, ref object localObject16, ref object localObject17, ref object localObject18, ref object localObject19, ref IEnumerator localEnumerator2, ref object localObject26, ref IEnumerator localEnumerator, ref object localObject28, ref string text5, ref IDisposable obj11, ref int num3, ref string text6, ref bool obj12, ref string text7, CodeIDEPythonComponent context)
		{
			// Current on a non-generic IEnumerator is only valid after MoveNext has returned true,
			// as in MoveNextItem. Read at any other time, it does not yield a list element.
			object current = localEnumerator2.Current;
			localObject26 = current;
			// Null in this static field leads to 347 and a set value to 348. The value itself is
			// not used here.
			arg = ((getTimeSeparatorJitOnDemand.setAuthenticatedINVOCATIONFLAGSISDELEGATECTOR == null) ? 347 : 348);
			return false;
		}

		/// <summary>
		/// Monitor.Enter with a ref bool sets lockTaken to true only once the monitor is held, so
		/// an exit step can tell whether there is anything to release. lockTaken must be false on
		/// entry, which PrepareEngineLock ensures; passing true throws ArgumentException.
		/// </summary>
		private static Task EnterLockAndCheckEngine(ref int arg, ref int num1, ref int num2, Exception obj, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent context)
		{
			Monitor.Enter(lockObject, ref lockTaken);
			// An initialized Python engine leads to 547 and an uninitialized one to 549.
			arg = (PythonEngine.IsInitialized ? 547 : 549);
			return null;
		}

		/// <summary>
		/// PyModule.TryGet writes the found value into variable through the ref. The state becomes
		/// 462 when the name exists in scope and 463 when it does not, and the null return carries
		/// no result.
		/// </summary>
		private static PyObject TryGetScopeVariable(ref int arg, ref int num1, ref int num2, ref PyObject variable, PyModule scope, string variableName)
		{
			arg = (scope.TryGet(variableName, out variable) ? 462 : 463);
			return null;
		}

		private static bool MoveNextItem(ref int arg, ref int num1, ref int num2, Exception obj, ref string text, ref string name, ref HashSet<string> localHashSet, ref Py.GILState localGILState, ref object localObject16, ref object localObject17, ref object localObject18, ref object localObject19, ref IEnumerator localEnumerator2, ref object localObject26, ref IEnumerator localEnumerator, ref object localObject28, ref string text5, ref IDisposable obj11, ref int num3, ref string text6, ref bool obj12, ref string text7, CodeIDEPythonComponent context)
		{
			// An enumerator with another item leads to 346, and an exhausted one leads to 373.
			arg = (localEnumerator2.MoveNext() ? 346 : 373);
			return false;
		}

		/// <summary>
		/// Reads entry i of the component's parameter-description list, so i must already be below
		/// the list's Count, which CheckParameterIndex tests.
		/// </summary>
		private static void CheckParameterIsOutput(ref int arg, ref int num1, ref int num2, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list2, ref int num3, ref int num4, ref Type type2, ref IGH_Param param, ref IGH_Param param2, ref int seed, ref int i, ref Type type3, ref IGH_Param param3, ref IGH_Param param4, ref object localObject14, CodeIDEPythonComponent context)
		{
			// Entries not flagged as output lead to 222 and output entries to 216.
			arg = ((!context.DependentOSMetadataServicePackMinorRFCPattern[i].IsOutput) ? 222 : 216);
		}

		/// <summary>
		/// Only sets num1 to 3 and num2 to 622. arg and every other ref value stay as they were.
		/// </summary>
		private static string LeaveProcessInfoState(ref int arg, ref int num1, ref int num2, Exception obj, ref uint value1, ref uint value2, ref nint handle, ref string text, ref string text2, ref object localObject, ref string text3)
		{
			num1 = 3;
			num2 = 622;
			return null;
		}

		/// <summary>
		/// Unlike most steps, delivers its result as the return value: the embedded PythonCartoon2
		/// bitmap, with num1 cleared to 0.
		/// </summary>
		private static Bitmap GetIconBitmap(ref int arg, ref int num1, ref int num2)
		{
			Bitmap result = Resources.PythonCartoon2;
			num1 = 0;
			return result;
		}

		/// <summary>
		/// Looks up the description entry at paramIndex, so paramIndex must be a valid index into
		/// that list.
		/// </summary>
		private static void CheckInputIsList(ref int arg, ref int num1, ref int num2, Exception obj, ref object localObject, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list2, ref object[] arguments, ref int paramIndex, ref int num3, ref object localObject2, ref Type type, ref object localObject3, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object localObject4, ref Type type2, ref object localObject5, ref MethodInfo method3, ref object[] parameters2, ref Py.GILState gILState, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int num4, ref bool doneInvoking, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num5, ref int num6, ref PyObject pyObject2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent context, IGH_DataAccess DA)
		{
			// Entries with list access lead to 256. Item or tree access leads to 257.
			arg = ((context.DependentOSMetadataServicePackMinorRFCPattern[paramIndex].Access == GH_ParamAccess.list) ? 256 : 257);
		}

		/// <summary>
		/// Directory.Exists returns false for a null, empty or invalid path rather than throwing,
		/// so all of those take the missing branch.
		/// </summary>
		private static string CheckDirectoryExists(ref int arg, ref int num1, ref int num2, ref object localObject, ref string path, ref Process process, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent context)
		{
			// An existing folder leads to 390 and a missing one to 389.
			arg = (Directory.Exists(path) ? 390 : 389);
			return null;
		}

		/// <summary>
		/// Python.NET object calls such as AsManagedObject need the GIL; gILState holds it, and
		/// ReleaseBoundingBoxLock gives it back.
		/// </summary>
		private static bool ConvertToBoundingBox(ref int arg, ref int num1, ref int num2, Exception obj, ref PyObject pyObject, ref Py.GILState gILState, ref PyObject result, ref object managed, ref BoundingBox box, ref object localObject, ref bool flag, ref BoundingBox box2, CodeIDEPythonComponent context)
		{
			// Asks Python.NET for a managed BoundingBox from the Python result. The boxed value is
			// kept in managed for the next step to unbox.
			object converted = result.AsManagedObject(typeof(BoundingBox));
			managed = converted;
			// A converted BoundingBox leads to 430. Any other converted object leads to 431.
			arg = ((managed is BoundingBox) ? 430 : 431);
			return false;
		}

		/// <summary>
		/// Unconditional jump to state 372, used to leave the item loop.
		/// </summary>
		private static bool GoToItemLoopEnd(ref int arg, ref int num1, ref int num2, Exception obj, ref string text, ref string name, ref HashSet<string> localHashSet, ref Py.GILState localGILState, ref object localObject16, ref object localObject17, ref object localObject18, ref object localObject19, ref IEnumerator localEnumerator2, ref object localObject26, ref IEnumerator localEnumerator, ref object localObject28, ref string text5, ref IDisposable obj11, ref int num3, ref string text6, ref bool obj12, ref string text7, CodeIDEPythonComponent context)
		{
			arg = 372;
			return false;
		}

		/// <summary>
		/// Needs i to be a valid index into the description list, so it follows the bound check in
		/// CheckParameterIndex.
		/// </summary>
		private static void ResolveParameterType(ref int arg, ref int num1, ref int num2, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list2, ref int num3, ref int num4, ref Type type2, ref IGH_Param param, ref IGH_Param param2, ref int seed, ref int i, ref Type type3, ref IGH_Param param3, ref IGH_Param param4, ref object localObject14, CodeIDEPythonComponent context)
		{
			// The entry's Type is mapped through CopyFilewParamFlags into type3. The mapped value
			// is only stored here; no check on it is made in this step.
			type3 = EmptyReadOnlyDictionaryInternalEnvironmentPermission.LockApplicationPathCapacity.CopyFilewParamFlags(context.DependentOSMetadataServicePackMinorRFCPattern[i].Type);
			// If seed is below the number of output parameters the component currently has, the
			// state becomes 217; otherwise it becomes 220.
			arg = ((seed < context.Params.Output.Count) ? 217 : 220);
		}

		private static bool ReleaseBoundingBoxLock(ref int arg, ref int num1, ref int num2, Exception obj, ref PyObject pyObject, ref Py.GILState gILState, ref PyObject result, ref object managed, ref BoundingBox box, ref object localObject, ref bool flag, ref BoundingBox box2, CodeIDEPythonComponent context)
		{
			// Disposing the GIL state releases the GIL taken for the bounding-box conversion. num1
			// is then set to 3 with arg left alone.
			gILState.Dispose();
			num1 = 3;
			return false;
		}

		/// <summary>
		/// Only sets num1 to 3 and num2 to 635.
		/// </summary>
		private static string LeaveProcessOutputState(ref int arg, ref int num1, ref int num2, Exception obj, ref Process process, ref object localObject, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string text2, ref string text3, ref IDisposable disposable)
		{
			num1 = 3;
			num2 = 635;
			return null;
		}

		private static bool CheckReadVersion(ref int arg, ref int num1, ref int num2, Exception obj, ref object @object, ref byte[] arr, ref IsEqualgetCertFile localIsEqualgetCertFile, ref Version localVersion, ref int value, ref Task value4, ref TaskAwaiter localTaskAwaiter, ref Py.GILState localGILState, ref PyModule localPyModule, ref RhinoDoc localRhinoDoc, ref GH_Document active_doc, ref PyObject localPyObject2, ref Exception localException, CodeIDEPythonComponent context, GH_IReader reader)
		{
			// A read value of exactly 1 leads to 505. Any other value, including 0 or negatives,
			// leads to 504.
			arg = ((value == 1) ? 505 : 504);
			return false;
		}

		private static bool CheckSecondCallSite(ref int arg, ref int num1, ref int num2, Exception obj, ref string text, ref string name, ref HashSet<string> localHashSet, ref Py.GILState localGILState, ref object localObject16, ref object localObject17, ref object localObject18, ref object localObject19, ref IEnumerator localEnumerator2, ref object localObject26, ref IEnumerator localEnumerator, ref object localObject28, ref string text5, ref IDisposable obj11, ref int num3, ref string text6, ref bool obj12, ref string text7, CodeIDEPythonComponent context)
		{
			// Null in this static field leads to 368 and a set value to 369.
			arg = ((getTimeSeparatorJitOnDemand.GetVarDescFUNCKIND == null) ? 368 : 369);
			return false;
		}

		/// <summary>
		/// Reads the static pyRuntimeInfo without a null guard, so a runtime must already be
		/// selected; CheckRuntimeSelected tests for that.
		/// </summary>
		private static string CheckPythonExeMissing(ref int arg, ref int num1, ref int num2, ref object localObject, ref string path, ref Process process, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent context)
		{
			// A PythonExe that is null, empty or whitespace only leads to 386, and any other text
			// leads to 387.
			arg = (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 386 : 387);
			return null;
		}

		private static void ContinueDataConversion(ref int arg, ref int num1, ref int num2, Exception obj10, ref List<PyObject> list3, ref List<object> list4, ref Type type2, ref List<object> list5, ref List<PyObject>.Enumerator enumerator3, ref object localObject14, ref object localObject15, PyObject pyObject2, IGH_DataAccess DA, int ParamIndex)
		{
			// Unconditional jump to 317. None of the conversion lists or the enumerator are
			// changed.
			arg = 317;
		}

		/// <summary>
		/// Appends path with no duplicate check; seen is not read in this step.
		/// </summary>
		private static List<string> AddPathAndMoveNext(ref int arg, ref int num1, ref int num2, Exception obj, ref object localObject, ref string text, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string text2, ref List<string>.Enumerator enumerator, ref string path, CodeIDEPythonComponent context)
		{
			paths.Add(path);
			// List<string>.Enumerator is a struct, so it is advanced through the ref to keep the
			// caller's position. More elements lead to 753 and the end of the list to 756.
			arg = (enumerator.MoveNext() ? 753 : 756);
			return null;
		}

		private static PyRuntimeInfo ClearCommandOutput(ref int arg, ref int num1, ref int num2, Exception obj, ref object localObject, ref Process process, ref string text, ref string text2, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo runtime2, ref string text3, ref string text4, ref Exception exception, ref string output, string command, bool flag, bool flag2)
		{
			// A zero-length char array yields an empty string. The array is also kept in
			// localObject.
			char[] emptyChars = new char[0];
			localObject = emptyChars;
			// output becomes "" rather than null, so later text operations on it do not need a
			// null check.
			output = new string(emptyChars);
			arg = 765;
			return null;
		}

		private static string CheckProcessStarted(ref int arg, ref int num1, ref int num2, Exception obj, ref Process process, ref object localObject, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string text2, ref string text3, ref IDisposable disposable)
		{
			// Process.Start can return null when no new process is started. A non-null process
			// leads to 637 and null to 638.
			arg = ((process != null) ? 637 : 638);
			return null;
		}

		private static void ResetSelectionState(ref int arg, ref int num1, ref int num2, ref string text, bool flag, PyRuntimeInfo runtime)
		{
			// Only clears num1 to 0. The text, flag and runtime arguments are not read.
			num1 = 0;
		}

		private static string LeavePathListState(ref int arg, ref int num1, ref int num2, Exception obj, ref List<string> list, ref string text, ref string text2, ref object localObject, ref string text3, ref List<string>.Enumerator enumerator, ref string text4, ref string[] lines, ref int index, ref string text5, ref IEnumerator<string> enumerator2, ref string text6, ref IEnumerator<string> enumerator3, ref string source, ref string target)
		{
			// Only sets num1 to 4 and num2 to 674.
			num1 = 4;
			num2 = 674;
			return null;
		}

		private static string MoveNextOutputLine(ref int arg, ref int num1, ref int num2, Exception obj, ref Process process, ref object localObject, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
		{
			// More output lines lead to 686, and the end of the output leads to 694.
			arg = (enumerator.MoveNext() ? 686 : 694);
			return null;
		}

		private static Task PrepareEngineLock(ref int arg, ref int num1, ref int num2, Exception obj, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent context)
		{
			// The lock object comes from the static field setAssemblyNameHours, so every component
			// instance waits on the same monitor.
			object engineLock = setAssemblyNameHours;
			lockObject = engineLock;
			bool taken = false;
			// Resets lockTaken to false, which Monitor.Enter in EnterLockAndCheckEngine requires,
			// before jumping to 546.
			lockTaken = taken;
			arg = 546;
			return null;
		}

		private static bool CheckEngineForPreview(ref int arg, ref int num1, ref int num2, Exception obj, ref Py.GILState gILState, ref PyObject pyObject, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent context, PyObject scriptInstance, IGH_PreviewArgs args)
		{
			// An initialized engine leads to 446 and an uninitialized one to 445.
			arg = (PythonEngine.IsInitialized ? 446 : 445);
			return false;
		}

		/// <summary>
		/// The runtime-list enumerator is a struct passed by ref, so each advance persists for the
		/// caller.
		/// </summary>
		private static void MoveNextMenuRuntime(ref int arg, ref int num1, ref int num2, Exception obj, ref object localObject, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem menuItem2, ref ToolStripMenuItem menuItem3, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref MoveToSoapName closure, CodeIDEPythonComponent context, ToolStripDropDown menu)
		{
			// More runtimes lead to 45 and the end of the list to 47.
			arg = (enumerator.MoveNext() ? 45 : 47);
		}

		private static bool RejectVersion(ref int arg, ref int num1, ref int num2, ref object localObject, ref Match match, ref Version version, string versionText)
		{
			// Rejects with false and num1 set to 0. version is not written here, so it keeps the
			// null that CheckVersionText stored.
			bool result = false;
			num1 = 0;
			return result;
		}

		private static bool AcceptRuntime(ref int arg, ref int num1, ref int num2, ref object localObject, ref Version localVersion1, ref Version localVersion2, ref string value2, PyRuntimeInfo selectedPython)
		{
			// Accepts the runtime with true and num1 set to 0. None of the version arguments are
			// read.
			bool result = true;
			num1 = 0;
			return result;
		}

		private static void CheckRuntimeSelected(ref int arg, ref int num1, ref int num2, ref GetRequestStreamRightArrow closure, ref object localObject11, ref DefaultInterpolatedStringHandler value7, CodeIDEPythonComponent context)
		{
			// Tests the shared static runtime selection rather than anything on context: null
			// leads to 558 and a selected runtime to 568.
			arg = ((pyRuntimeInfo == null) ? 558 : 568);
		}

		private static bool LeaveReadState(ref int arg, ref int num1, ref int num2, Exception obj, ref object @object, ref byte[] arr, ref IsEqualgetCertFile localIsEqualgetCertFile, ref Version localVersion, ref int value, ref Task value4, ref TaskAwaiter localTaskAwaiter, ref Py.GILState localGILState, ref PyModule localPyModule, ref RhinoDoc localRhinoDoc, ref GH_Document active_doc, ref PyObject localPyObject2, ref Exception localException, CodeIDEPythonComponent context, GH_IReader reader)
		{
			// Only sets num1 to 4 and num2 to 506.
			num1 = 4;
			num2 = 506;
			return false;
		}

		private static void CheckParameterIndex(ref int arg, ref int num1, ref int num2, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list2, ref int num3, ref int num4, ref Type type2, ref IGH_Param param, ref IGH_Param param2, ref int seed, ref int i, ref Type type3, ref IGH_Param param3, ref IGH_Param param4, ref object localObject14, CodeIDEPythonComponent context)
		{
			// Bound test for the loop over the description list: while i is below Count the state
			// is 215, and once it reaches Count it is 224.
			arg = ((i < context.DependentOSMetadataServicePackMinorRFCPattern.Count) ? 215 : 224);
		}

		private static void ReplaceInputParameter(ref int arg, ref int num1, ref int num2, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list2, ref int num3, ref int num4, ref Type type2, ref IGH_Param param, ref IGH_Param param2, ref int seed, ref int i, ref Type type3, ref IGH_Param param3, ref IGH_Param param4, ref object localObject14, CodeIDEPythonComponent context)
		{
			// Removes the existing input at position num3 before a replacement of type2 is built
			// for the same slot.
			context.Params.UnregisterInputParameter(context.Params.Input[num3], true);
			// Activator.CreateInstance needs a public parameterless constructor on type2 and
			// throws if there is none.
			param = (IGH_Param)Activator.CreateInstance(type2);
			param.Name = context.DependentOSMetadataServicePackMinorRFCPattern[num4].Name;
			// NickName is copied from the entry's Name, so name and nickname always match after
			// this step.
			param.NickName = context.DependentOSMetadataServicePackMinorRFCPattern[num4].Name;
			param.Description = context.DependentOSMetadataServicePackMinorRFCPattern[num4].Description;
			param.Access = context.DependentOSMetadataServicePackMinorRFCPattern[num4].Access;
			param.Optional = context.DependentOSMetadataServicePackMinorRFCPattern[num4].IsOptional;
			// Registering at index num3 puts the new parameter back in the slot the old one held,
			// so the order of the other inputs is unchanged.
			context.Params.RegisterInputParam(param, num3);
			arg = 211;
		}

		private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CompareVersionParts(ref int arg, ref int num1, ref int num2, Exception obj10, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list, ref string name, ref string[] text, ref object key, ref string text3, ref Py.GILState gIL, ref object localObject16, ref object localObject17, ref object localObject18, ref IEnumerator localEnumerator2, ref object localObject21, ref object localObject22, ref string text4, ref Dictionary<string, (string, string)> localDictionary2, ref Regex localRegex, ref IEnumerator localEnumerator, ref string text5, ref string text6, ref string text7, ref IDisposable obj13, ref Dictionary<string, (string, string)> localDictionary, ref bool obj14, ref string[] localObject11_, ref int num3, ref string text8, ref Match localMatch, ref int num4, ref int num5, ref int num6, ref int num7, ref object localObject25, ref string text9, ref string text10, ref bool flag, ref string text11, ref string text12, ref List<string> localList2, ref object localObject26, ref object localObject27, ref object localObject28, ref object localObject29, ref List<string> localList, ref object localObject30, ref object localObject31, ref IEnumerator localEnumerator4, ref object localObject32, ref int value, ref string text13, ref bool obj15, ref string text14, CodeIDEPythonComponent context)
		{
			// num7 below num4 leads to 92; equal or greater leads to 102.
			arg = ((num7 < num4) ? 92 : 102);
			return null;
		}

		private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> LeaveEnvironmentState(ref int arg, ref int num1, ref int num2, Exception obj10, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list, ref string name, ref string[] text, ref object key, ref string text3, ref Py.GILState gIL, ref object localObject16, ref object localObject17, ref object localObject18, ref IEnumerator localEnumerator2, ref object localObject21, ref object localObject22, ref string text4, ref Dictionary<string, (string, string)> localDictionary2, ref Regex localRegex, ref IEnumerator localEnumerator, ref string text5, ref string text6, ref string text7, ref IDisposable obj13, ref Dictionary<string, (string, string)> localDictionary, ref bool obj14, ref string[] localObject11_, ref int num3, ref string text8, ref Match localMatch, ref int num4, ref int num5, ref int num6, ref int num7, ref object localObject25, ref string text9, ref string text10, ref bool flag, ref string text11, ref string text12, ref List<string> localList2, ref object localObject26, ref object localObject27, ref object localObject28, ref object localObject29, ref List<string> localList, ref object localObject30, ref object localObject31, ref IEnumerator localEnumerator4, ref object localObject32, ref int value, ref string text13, ref bool obj15, ref string text14, CodeIDEPythonComponent context)
		{
			// Only sets num1 to 3 and returns a null list.
			num1 = 3;
			return null;
		}

		/// <summary>
		/// Casting to object makes the test a plain reference null check, whatever equality
		/// operators PyDict defines.
		/// </summary>
		private static void CheckKeywordsCreated(ref int arg, ref int num1, ref int num2, Exception obj, ref object localObject, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> list2, ref object[] arguments, ref int paramIndex, ref int num3, ref object localObject2, ref Type type, ref object localObject3, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object localObject4, ref Type type2, ref object localObject5, ref MethodInfo method3, ref object[] parameters2, ref Py.GILState gILState, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int num4, ref bool doneInvoking, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num5, ref int num6, ref PyObject pyObject2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent context, IGH_DataAccess DA)
		{
			// A created keyword dictionary leads to 294 and a null one to 295.
			arg = (((object)pyDict != null) ? 294 : 295);
		}

		private static bool ReleaseReadLock(ref int arg, ref int num1, ref int num2, Exception obj, ref object @object, ref byte[] arr, ref IsEqualgetCertFile localIsEqualgetCertFile, ref Version localVersion, ref int value, ref Task value4, ref TaskAwaiter localTaskAwaiter, ref Py.GILState localGILState, ref PyModule localPyModule, ref RhinoDoc localRhinoDoc, ref GH_Document active_doc, ref PyObject localPyObject2, ref Exception localException, CodeIDEPythonComponent context, GH_IReader reader)
		{
			// Releases the GIL taken while reading, then sets num1 to 2.
			localGILState.Dispose();
			num1 = 2;
			return false;
		}

		private static List<PyRuntimeInfo> FinishRuntimeList(ref int arg, ref int num1, ref int num2, Exception obj, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string text, ref string text2, ref PyRuntimeInfo runtime, ref string text3, CodeIDEPythonComponent context)
		{
			// Jumps to 586. The built list stays in runtimes, because the returned list is null.
			arg = 586;
			return null;
		}

		private static bool CheckVersionText(ref int arg, ref int num1, ref int num2, ref object localObject, ref Match match, ref Version version, string versionText)
		{
			// Clears version first, so a blank or rejected text leaves the caller's value null
			// rather than one from an earlier call.
			version = null;
			// Null, empty or whitespace-only text leads to 799, and anything else goes on to 800.
			arg = (string.IsNullOrWhiteSpace(versionText) ? 799 : 800);
			return false;
		}
	}
}
