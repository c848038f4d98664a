/*
 * Holds single-step helpers for the Python component. Each static method carries out one small
 * step of a larger routine, and every local of that routine is passed in by ref so its values
 * survive from one step to the next. A step either writes the number of the next step into state,
 * usually picked by a condition in the form (cond ? 1 : 0) * k + base, or leaves state alone and
 * sets action, sometimes with pendingState. The steps walk enumerators over runtime paths, names,
 * file paths and messages, dispose GIL handles, enumerators and Python objects, call into Python
 * with positional and keyword arguments, and test runtime settings. The return value is a default
 * placeholder except in the three steps that hand back the icon, the filtered name list or the
 * task, and each of those also sets action to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GhostWriter.src.CaseInsensitiveHashCodeProviderCreated;
using GhostWriter.src.getIsCompliantLUNARETOCHN;
using Python.Runtime;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using GhostWriter.Properties;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
	/// <summary>
	/// Step that branches on whether a static field of HostExecutionContextEnumSByteTypeInfo has
	/// been set. None of the many ref locals are read or written here; they are carried along so
	/// the signature matches the sibling steps of the same routine.
	/// </summary>
	private static List<HasIdDS> BindReferenceToAssemblyManifestsetShadowCopyFiles(ref int state, ref int action, ref int pendingState, Exception exception, ref List<HasIdDS> result, ref string text1, ref string[] lines1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string LatestVersion, string LatestType)> latestVersions1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string LatestVersion, string LatestType)> latestVersions2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object current, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
	{
		// The null check maps to 0 or 1, so the next state is 65 when the field is null and 66
		// when it holds a value.
		int nextState = ((HostExecutionContextEnumSByteTypeInfo.setTypeInformationFormKDDisallowUnassigned != null) ? 1 : 0) * 1 + 65;
		state = nextState;
		// The returned list is only a placeholder; this step's outcome is carried by state alone.
		return default(List<HasIdDS>);
	}

	/// <summary>
	/// Step that converts the Grasshopper preview arguments to a Python object and stores it in
	/// pyArgs. A sibling step with the same signature disposes pyArgs later, so the object must
	/// stay reachable through the ref.
	/// </summary>
	private static bool GetArrayMethodTokengetStore(ref int state, ref int action, ref int pendingState, Exception exception, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool success, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
	{
		// ToPython wraps args for Python.Runtime, and writing the result through the ref keeps it
		// alive after this call returns.
		PyObject pyPreviewArgs = pyArgs = args.ToPython();
		// Moves on unconditionally to state 448.
		state = 448;
		return default(bool);
	}

	/// <summary>
	/// Step that disposes the routine's shared disposable local and then sets action to 4 instead
	/// of choosing a next state.
	/// </summary>
	private static List<HasIdDS> IsLetterOrDigitBCLDebug(ref int state, ref int action, ref int pendingState, Exception exception, ref List<HasIdDS> result, ref string text1, ref string[] lines1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string LatestVersion, string LatestType)> latestVersions1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string LatestVersion, string LatestType)> latestVersions2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object current, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
	{
		// The ref local is copied first, so Dispose runs on the instance held on entry, and
		// disposable still points at that object afterwards. A null value here throws
		// NullReferenceException, because nothing checks it before the call.
		IDisposable toDispose = disposable;
		toDispose.Dispose();
		action = 4;
		return default(List<HasIdDS>);
	}

	/// <summary>
	/// Step that checks whether a file exists at path. The string refs and the interpolation
	/// handler belong to the wider routine and are not used in this step.
	/// </summary>
	private static void CustomAttributeTypedArgumentgetShortestDayNames(ref int state, ref int action, ref int pendingState, ref object value, ref string text1, ref string text2, ref string path, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref DefaultInterpolatedStringHandler handler, ref string text14, ref string text15, ref string text16, ref string text17, string text18, string text19, CodeIDEPythonComponent component)
	{
		// A missing file gives 0 * 1 + 24 = 24, and an existing file gives 25. A null or empty
		// path counts as missing, because File.Exists returns false for it.
		int nextState = (File.Exists(path) ? 1 : 0) * 1 + 24;
		state = nextState;
	}

	/// <summary>
	/// Step that assigns to the component's m_attributes field a new IsGenericTypeGenitive built
	/// from the component itself, then sets action 0 with no value to return.
	/// </summary>
	private static void RequireSecObjectGlobalizationAssembly(ref int state, ref int action, ref int pendingState, CodeIDEPythonComponent component)
	{
		component.m_attributes = new IsGenericTypeGenitive(component);
		action = 0;
	}

	private static bool OverlappedsetNaNSymbol(ref int state, ref int action, ref int pendingState, Exception exception, ref string text1, ref string text2, ref HashSet<string> seen, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
	{
		// The static field of KoreanLunisolarCalendarDowngradeFromWriterLock decides the branch:
		// null gives 368 and non-null gives 369.
		int nextState = ((KoreanLunisolarCalendarDowngradeFromWriterLock.getQuotaLifetimeServices != null) ? 1 : 0) * 1 + 368;
		state = nextState;
		return default(bool);
	}

	/// <summary>
	/// Loop-body step over candidate runtime paths. It appends the runtime found for the current
	/// path, then advances pathEnumerator to decide whether to repeat the loop or leave it.
	/// </summary>
	private static List<PyRuntimeInfo> IsLeapDayDSAParameters(ref int state, ref int action, ref int pendingState, Exception exception, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string error, ref PyRuntimeInfo runtime, ref string text, CodeIDEPythonComponent component)
	{
		// The runtime is added as it is; this step does not check it for null itself.
		runtimes.Add(runtime);
		// When MoveNext finds another path, the next state is 1 * -4 + 587 = 583. When the list is
		// exhausted, it is 587.
		int nextState = ((pathEnumerator.MoveNext() ? 1 : 0) * -4 + 587);
		state = nextState;
		return default(List<PyRuntimeInfo>);
	}

	/// <summary>
	/// Loop-body step that reports one queued message on the component. Item1 is the runtime
	/// message level and Item2 the text, and both go straight to AddRuntimeMessage.
	/// </summary>
	private static void ResourceManagerNeutralResourcesFoundqueue(ref int state, ref int action, ref int pendingState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
	{
		// The enumerator must already sit on an element after a MoveNext that returned true.
		// Current is also written to the ref message, so later steps see the same tuple.
		Tuple<GH_RuntimeMessageLevel, string> current = messages.Current;
		message = current;
		((GH_ActiveObject)component).AddRuntimeMessage(message.Item1, message.Item2);
		// Another element gives 308 - 2 = 306, and once the list is exhausted the next state is
		// 308.
		int nextState = ((messages.MoveNext() ? 1 : 0) * -2 + 308);
		state = nextState;
	}

	/// <summary>
	/// Step that reads the next candidate path and asks the component to probe it for a Python
	/// runtime. It keeps the found runtime and any error text in the shared locals.
	/// </summary>
	private static List<PyRuntimeInfo> PortableSuspendRequested(ref int state, ref int action, ref int pendingState, Exception exception, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string error, ref PyRuntimeInfo runtime, ref string text, CodeIDEPythonComponent component)
	{
		// Current is stored in path before use, so the shared local and the probe see the same
		// string.
		string current = (path = pathEnumerator.Current);
		// flag is forwarded as the second argument and false as the last, and error receives the
		// out text from AddScalarGetAttributes.
		PyRuntimeInfo foundRuntime = (runtime = component.AddScalarGetAttributes(path, flag, out error, false));
		// A null runtime selects 1 * 2 + 584 = 586, and a found runtime selects 584.
		int nextState = ((runtime == null) ? 1 : 0) * 2 + 584;
		state = nextState;
		return default(List<PyRuntimeInfo>);
	}

	private static List<string> TYPEFLAGFRESTRICTEDRemoveSurrogate(ref int state, ref int action, ref int pendingState, Exception exception, ref List<string> names, ref bool flag, ref string text1, ref object value, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref string text4)
	{
		// Checks that the string enumerator exists before it is used. A null enumerator gives 739,
		// and a non-null one gives 738.
		int nextState = ((enumerator == null) ? 1 : 0) * 1 + 738;
		state = nextState;
		return default(List<string>);
	}

	/// <summary>
	/// Step that supplies the PythonCartoon2 bitmap from the project resources and sets action 0
	/// together with the real return value.
	/// </summary>
	private static Bitmap getInheritedLdnull(ref int state, ref int action, ref int pendingState)
	{
		Bitmap pythonCartoon = Resources.PythonCartoon2;
		action = 0;
		return pythonCartoon;
	}

	private static void ObjectNullCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL(ref int state, ref int action, ref int pendingState, Exception exception, ref object value1, ref List<HasIdDS> items1, ref List<HasIdDS> items2, ref object[] args1, ref int index1, ref int index2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywords, ref int index3, ref bool flag, ref PyTuple argsTuple, ref PyObject result, ref PyTuple tuple2, ref int count, ref int position, ref PyObject item, ref PythonException pythonException, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
	{
		// The condition is negated, so a false flag gives 270 and a true flag gives 269.
		int nextState = ((!flag) ? 1 : 0) * 1 + 269;
		state = nextState;
	}

	/// <summary>
	/// Step that copies text2 into text3, then sets action 4 and stores 705 in pendingState instead
	/// of writing state.
	/// </summary>
	private static string setDynamicBaseThreeLetterISOLanguageName(ref int state, ref int action, ref int pendingState, Exception exception, ref System.Diagnostics.Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string text1, ref string text2, ref string text3, ref string text4, ref IDisposable disposable)
	{
		string filePath = text2;
		text3 = filePath;
		action = 4;
		pendingState = 705;
		return default(string);
	}

	private static string setSiteEnumObjectParam(ref int state, ref int action, ref int pendingState, Exception exception, ref List<string> names, ref string text1, ref string text2, ref object value, ref string text3, ref List<string>.Enumerator nameEnumerator, ref string text4, ref string[] parts, ref int index, ref string text5, ref IEnumerator<string> enumerator1, ref string text6, ref IEnumerator<string> enumerator2, ref string text7, ref string text8)
	{
		// Loop test over enumerator1 in the name-processing routine. Another element gives 670 -
		// 12 = 658, and exhaustion gives 670.
		int nextState = ((enumerator1.MoveNext() ? 1 : 0) * -12 + 670);
		state = nextState;
		return default(string);
	}

	private static bool getTargetFormKDDisallowUnassigned(ref int state, ref int action, ref int pendingState, Exception exception, ref string text1, ref string text2, ref HashSet<string> seen, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
	{
		// Loop test over enumerator1. Another element gives 373 - 27 = 346, and exhaustion gives
		// 373.
		int nextState = (enumerator1.MoveNext() ? 1 : 0) * -27 + 373;
		state = nextState;
		return default(bool);
	}

	/// <summary>
	/// Step that writes no state. It sets action 5 and stores 532 in pendingState, leaving the
	/// partitioner, the enumerator and the other refs untouched.
	/// </summary>
	private static bool SecurityPermissionFlagITypeLibExporterNameProvider(ref int state, ref int action, ref int pendingState, Exception exception, ref string text1, ref object value, ref HashSet<string> seen, ref DynamicPartitionerForArrayInvalidCultureName partitioner, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref bool flag, CodeIDEPythonComponent component)
	{
		action = 5;
		pendingState = 532;
		return default(bool);
	}

	/// <summary>
	/// Exception-handling step of the task routine. The exception passed in is stored in both
	/// caught and error so that later steps can read it, and control goes to state 242.
	/// </summary>
	private static void MCMDictionaryAwaitTaskContinuation(ref int state, ref int action, ref int pendingState, Exception exception, ref Task task, ref object value, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception error, ref string message, CodeIDEPythonComponent component)
	{
		caught = exception;
		error = caught;
		state = 242;
	}

	/// <summary>
	/// Step that hands back the Task held in the shared task local, alongside action 0. The value
	/// is whatever an earlier step stored there, including null if none was stored.
	/// </summary>
	private static Task CompilerGeneratedAttributeStringIds(ref int state, ref int action, ref int pendingState, Exception exception, ref object value, ref bool flag, ref Task task, CodeIDEPythonComponent component)
	{
		Task pythonThreadTask = task;
		action = 0;
		return pythonThreadTask;
	}

	/// <summary>
	/// Step that only sets action 0; text, flag and runtime are accepted but never read.
	/// </summary>
	private static void TupleElementNamesAttributeBINDPTR(ref int state, ref int action, ref int pendingState, ref string text, bool flag, PyRuntimeInfo runtime)
	{
		action = 0;
	}

	private static PyRuntimeInfo BeginEndAwaitableAdapterModifyAccessRule(ref int state, ref int action, ref int pendingState, Exception exception, ref object value, ref System.Diagnostics.Process process, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtime1, ref string[] lines, ref PyRuntimeInfo runtime2, ref string text3, ref string text4, ref Exception caught, ref string text5, string text6, bool flag1, bool flag2)
	{
		// A null text4 gives 1 * 2 + 776 = 778. Any non-null string, even an empty one, gives 776.
		int nextState = ((text4 == null) ? 1 : 0) * 2 + 776;
		state = nextState;
		return default(PyRuntimeInfo);
	}

	/// <summary>
	/// Step that disposes the current Python item through IDisposable and then sets action 3. The
	/// item must be non-null, or the Dispose call throws.
	/// </summary>
	private static void LCIDLocalIndex(ref int state, ref int action, ref int pendingState, Exception exception, ref object value1, ref List<HasIdDS> items1, ref List<HasIdDS> items2, ref object[] args1, ref int index1, ref int index2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywords, ref int index3, ref bool flag, ref PyTuple argsTuple, ref PyObject result, ref PyTuple tuple2, ref int count, ref int position, ref PyObject item, ref PythonException pythonException, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
	{
		((IDisposable)item).Dispose();
		action = 3;
	}

	/// <summary>
	/// Loop step that removes duplicate names. It takes the current name and tries to record it in
	/// seen.
	/// </summary>
	private static List<string> DeclaredConstructorsgetUseAttribute(ref int state, ref int action, ref int pendingState, Exception exception, ref object value, ref string text1, ref List<string> names, ref HashSet<string> seen, ref string[] parts, ref int index, ref string text2, ref List<string>.Enumerator nameEnumerator, ref string name, CodeIDEPythonComponent component)
	{
		// nameEnumerator must already be positioned on a valid element.
		string current = (name = nameEnumerator.Current);
		// HashSet.Add returns false for a name that is already present, which gives 755, and true
		// for a first occurrence, which gives 754. For names a, b, a, the third name yields 755.
		// Equality follows whatever comparer seen was built with.
		int nextState = ((!seen.Add(name)) ? 1 : 0) * 1 + 754;
		state = nextState;
		return default(List<string>);
	}

	private static void IsPersistentArgumentType(ref int state, ref int action, ref int pendingState, Exception exception, ref string text1, ref string text2, ref Py.GILState gil, ref object value1, ref object value2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception caught, CodeIDEPythonComponent component)
	{
		action = 3;
		pendingState = 495;
	}

	/// <summary>
	/// Step that filters names with a cached predicate, then removes duplicates while ignoring
	/// case. It returns the new list with action 0.
	/// </summary>
	private static List<string> RemoveTypegetChangeAccessControl(ref int state, ref int action, ref int pendingState, ref List<string> names, ref string text, ref StringComparer comparer, CodeIDEPythonComponent component)
	{
		// OrdinalIgnoreCase compares strings character by character after case folding, so "Abc"
		// and "abc" count as one entry.
		StringComparer ordinalIgnoreCase = StringComparer.OrdinalIgnoreCase;
		comparer = ordinalIgnoreCase;
		// The predicate delegate is created once and stored in a static field, so later calls
		// reuse it. Where runs before Distinct, so names removed by the filter never reach the
		// comparer. ToList builds a new list and leaves names itself unchanged.
		List<string> distinctNames = names.Where(SerializableAttributecancellationToken.MethodRentalGetObjectParam ?? (SerializableAttributecancellationToken.MethodRentalGetObjectParam = SerializableAttributecancellationToken.ThreadStartExceptiongetTypeNameConverter.getDomainPolicyCompletionNotification)).Distinct(comparer).ToList();
		action = 0;
		return distinctNames;
	}

	private static void IHebrewNumberParsingContext(ref int state, ref int action, ref int pendingState, Exception exception, ref object value1, ref List<HasIdDS> items1, ref List<HasIdDS> items2, ref object[] args1, ref int index1, ref int index2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywords, ref int index3, ref bool flag, ref PyTuple argsTuple, ref PyObject result, ref PyTuple tuple2, ref int count, ref int position, ref PyObject item, ref PythonException pythonException, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
	{
		// Loop test over the Python result items. While position is below count, the next state is
		// 1 * -7 + 285 = 278. Once position reaches count, it is 285.
		int nextState = ((position < count) ? 1 : 0) * -7 + 285;
		state = nextState;
	}

	/// <summary>
	/// Step that disposes pyArgs and sets action 3. pyArgs must be non-null for the Dispose call to
	/// succeed.
	/// </summary>
	private static bool SidEND(ref int state, ref int action, ref int pendingState, Exception exception, ref PyObject pyResult, ref Py.GILState gil, ref PyObject pyArgs, ref object value1, ref BoundingBox box1, ref object value2, ref bool flag, ref BoundingBox box2, CodeIDEPythonComponent component)
	{
		((IDisposable)pyArgs).Dispose();
		action = 3;
		return default(bool);
	}

	private static string MetadataForStringRandomizedObjectEqualityComparer(ref int state, ref int action, ref int pendingState, ref object value, ref string text1, ref System.Diagnostics.Process process1, ref System.Diagnostics.Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string text2, ref string text3, CodeIDEPythonComponent component)
	{
		// Checks the static pyRuntimeInfo for an executable path. A non-blank PythonExe gives 387,
		// and a null, empty or whitespace-only value gives 386.
		int nextState = ((!string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) ? 1 : 0) * 1 + 386;
		state = nextState;
		return default(string);
	}

	private static void CoClassgetEBCDICCodePage(ref int state, ref int action, ref int pendingState, ref IMethodCallMessageSetCheckSum value1, ref object value2, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
	{
		// Checks PythonHome on the static pyRuntimeInfo. A non-empty value gives 1 * -1 + 572 =
		// 571, and null or empty gives 572. Unlike the PythonExe test, a whitespace-only value
		// counts as set here.
		int nextState = ((!string.IsNullOrEmpty(pyRuntimeInfo.PythonHome)) ? 1 : 0) * -1 + 572;
		state = nextState;
		return;
	}

	/// <summary>
	/// Step that disposes the string enumerator and sets action 1. The enumerator must be non-null
	/// at this point.
	/// </summary>
	private static bool getDelegategetEncodedType(ref int state, ref int action, ref int pendingState, Exception exception, ref string text1, ref object value, ref HashSet<string> seen, ref DynamicPartitionerForArrayInvalidCultureName partitioner, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref bool flag, CodeIDEPythonComponent component)
	{
		enumerator.Dispose();
		action = 1;
		return default(bool);
	}

	private static string CausalityTraceLevelgetWindows(ref int state, ref int action, ref int pendingState, Exception exception, ref System.Diagnostics.Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string text1, ref IDisposable disposable)
	{
		// Checks whether a process object was obtained: null leads to 638, and a reference leads
		// to 637.
		int nextState = ((process == null) ? 1 : 0) * 1 + 637;
		state = nextState;
		return default(string);
	}

	/// <summary>
	/// Step that disposes pyArgs, the converted preview arguments created by the conversion step,
	/// and sets action 3.
	/// </summary>
	private static bool BranchUrtSystem(ref int state, ref int action, ref int pendingState, Exception exception, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool success, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
	{
		((IDisposable)pyArgs).Dispose();
		action = 3;
		return default(bool);
	}

	/// <summary>
	/// Loop-body step over enumerator3. It stores the current element in the shared current local,
	/// then branches on a static field of HostExecutionContextEnumSByteTypeInfo.
	/// </summary>
	private static List<HasIdDS> VectorToListAdapterLoaderAllocatorScout(ref int state, ref int action, ref int pendingState, Exception exception, ref List<HasIdDS> result, ref string text1, ref string[] lines1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, (string LatestVersion, string LatestType)> latestVersions1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string LatestVersion, string LatestType)> latestVersions2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object current, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
	{
		// enumerator3 must already be positioned on an element after a MoveNext that returned
		// true.
		object item = enumerator3.Current;
		current = item;
		// A null field gives 168, and a set field gives 169.
		int nextState = ((HostExecutionContextEnumSByteTypeInfo.NewPermissionElementRfcDeriveBytes != null) ? 1 : 0) * 1 + 168;
		state = nextState;
		return default(List<HasIdDS>);
	}

	private static void IsPrimitiveApplicationDirectory(ref int state, ref int action, ref int pendingState, ref List<HasIdDS> items1, ref List<HasIdDS> items2, ref int index1, ref int index2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int index3, ref int index4, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object value, CodeIDEPythonComponent component)
	{
		// Loop test over the component's ApplicationTrustISOEncoder collection. While index2 is
		// below its Count, the next state is 214 - 9 = 205. Once index2 reaches Count, it is 214.
		int nextState = ((index2 < component.ApplicationTrustISOEncoder.Count) ? 1 : 0) * -9 + 214;
		state = nextState;
	}

	private static void ReadWriteSubTreeIsNaN(ref int state, ref int action, ref int pendingState, Exception exception, ref string text1, ref string text2, ref Py.GILState gil, ref object value1, ref object value2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception caught, CodeIDEPythonComponent component)
	{
		// Moves on unconditionally to state 486.
		state = 486;
	}

	/// <summary>
	/// Step that invokes the Python callable stored on the component with the positional tuple and
	/// the keyword dictionary, keeps the result, then branches on the size of items2.
	/// </summary>
	private static void CultureListValidIsDefaultAppDomain(ref int state, ref int action, ref int pendingState, Exception exception, ref object value1, ref List<HasIdDS> items1, ref List<HasIdDS> items2, ref object[] args1, ref int index1, ref int index2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywords, ref int index3, ref bool flag, ref PyTuple argsTuple, ref PyObject result, ref PyTuple tuple2, ref int count, ref int position, ref PyObject item, ref PythonException pythonException, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
	{
		// The component field is cast to PyObject before Invoke. An error raised by the Python
		// code comes back from Python.Runtime as an exception, not as a state value.
		PyObject pyObject = (result = ((PyObject)component.CMSCOMSERVERFLAGSetCompressedStack).Invoke(argsTuple, keywords));
		// Zero or one entries in items2 give 1 * 10 + 276 = 286, and two or more give 276. For
		// example, a count of 3 maps to 0 * 10 + 276.
		int nextState = ((items2.Count <= 1) ? 1 : 0) * 10 + 276;
		state = nextState;
	}

	private static bool getNumberDecimalDigitsRfcName(ref int state, ref int action, ref int pendingState, Exception exception, ref Py.GILState gil, ref PyObject pyArgs, ref PyObject pyResult, ref bool success, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
	{
		((IDisposable)gil).Dispose();
		action = 3;
		return default(bool);
	}

	private static bool ManifestEnvelopeAttribs(ref int state, ref int action, ref int pendingState, Exception exception, ref string text1, ref string text2, ref HashSet<string> seen, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
	{
		// Py.GILState is a reference type, so the step can test whether a lock handle is held.
		// Null gives 380, and non-null gives 379.
		int nextState = ((gil == null) ? 1 : 0) * 1 + 379;
		state = nextState;
		return default(bool);
	}

	private static bool getFullTrustAssembliesNTAccount(ref int state, ref int action, ref int pendingState, Exception exception, ref PyObject pyResult, ref Py.GILState gil, ref PyObject pyArgs, ref object value1, ref BoundingBox box1, ref object value2, ref bool flag, ref BoundingBox box2, CodeIDEPythonComponent component)
	{
		// pyResult is reset to null just before the test.
		PyObject pyObject = (pyResult = null);
		// Because pyResult was just reset to null, the comparison yields 0 and the next state is
		// 426; a non-null value would have given 427.
		int nextState = ((pyResult != (PyObject)null) ? 1 : 0) * 1 + 426;
		state = nextState;
		return default(bool);
	}

	private static void getContextgetActivator(ref int state, ref int action, ref int pendingState, ref object value, CodeIDEPythonComponent component)
	{
		// Here the condition maps true to 0. A non-empty TrimExperimentRangeWorker therefore gives
		// 35, and an empty one gives 1 * 2 + 35 = 37.
		int nextState = ((component.TrimExperimentRangeWorker.Count > 0) ? 0 : 1) * 2 + 35;
		state = nextState;
	}

	private static void IReflectStindI(ref int state, ref int action, ref int pendingState, Exception exception, ref object value1, ref List<HasIdDS> items1, ref List<HasIdDS> items2, ref object[] args1, ref int index1, ref int index2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict keywords, ref int index3, ref bool flag, ref PyTuple argsTuple, ref PyObject result, ref PyTuple tuple2, ref int count, ref int position, ref PyObject item, ref PythonException pythonException, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
	{
		// Only sets action 0; none of the Python-call locals or dataAccess are touched in this
		// step.
		action = 0;
	}

	/// <summary>
	/// Loop-body step that extracts the file name from path and tests it against pattern.
	/// </summary>
	private static string LessThanCounterSection(ref int state, ref int action, ref int pendingState, Exception exception, ref System.Diagnostics.Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string text1, ref string text2, ref string text3, ref string text4, ref IDisposable disposable)
	{
		// Path.GetFileName drops the directory part, so for "C:\dir\x.txt" the regex sees only
		// "x.txt".
		string name = (fileName = Path.GetFileName(path));
		// A file name that does not match gives 1 * 5 + 688 = 693, and a match gives 688.
		int nextState = ((!pattern.IsMatch(fileName)) ? 1 : 0) * 5 + 688;
		state = nextState;
		return default(string);
	}

	private static void FromDefaultContextInvalidHandle(ref int state, ref int action, ref int pendingState, ref List<HasIdDS> items1, ref List<HasIdDS> items2, ref int index1, ref int index2, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int index3, ref int index4, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object value, CodeIDEPythonComponent component)
	{
		// Compares the runtime type of input parameter index1 with type1. An exact match gives 209
		// and anything else gives 208. GetType equality is exact, so a subclass of type1 does not
		// match, and index1 must be inside the input list or the indexer throws.
		int nextState = ((((object)component.Params.Input[index1]).GetType() == type1) ? 1 : 0) * 1 + 208;
		state = nextState;
	}

	/// <summary>
	/// Step that disposes the shared disposable through a local copy and sets action 2. A null
	/// value throws, because no check precedes the call.
	/// </summary>
	private static string DebugOutChnlTimeZoneUsed(ref int state, ref int action, ref int pendingState, Exception exception, ref System.Diagnostics.Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string text1, ref IDisposable disposable)
	{
		IDisposable toDispose = disposable;
		toDispose.Dispose();
		action = 2;
		return default(string);
	}

	/// <summary>
	/// Step that calls getAddressKindCommonStartup, keeps its uint result in result1, sets result2
	/// to zero and moves on to state 619.
	/// </summary>
	private static string LocalDataStoreSlotTimer(ref int state, ref int action, ref int pendingState, Exception exception, ref uint result1, ref uint result2, ref nint handle, ref string text1, ref string text2, ref object value, ref string text3)
	{
		uint startupResult = getAddressKindCommonStartup();
		result1 = startupResult;
		result2 = 0u;
		state = 619;
		return default(string);
	}
}
