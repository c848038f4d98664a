/*
 * Holds the step functions of a state-driven control flow for the Python scripting component. Each
 * static step takes the shared state, control and resumeState integers by reference, does one
 * small piece of work, and writes either the next state or a control code with a state to resume
 * at. Branches are encoded arithmetically: a 0/1 flag is scaled and added to a base number, so one
 * expression yields the chosen state. The steps check Python results and cached static objects,
 * convert Python objects to managed values for Grasshopper outputs, start and await background
 * work, read a child process's output with a timeout, and prepare version text. Most steps return
 * the default of their declared type and pass real results through ref parameters, which persist
 * across steps because steps in a group share one parameter list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core ;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI.Script;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;

using Python.Runtime;


namespace GhostWriter 

{
	public partial class CodeIDEPythonComponent : CodeIDEBaseComponent

	{

		/// <summary>
		/// Branches on whether the Python call produced a result object; only pyResult among the
		/// many shared references is read here.
		/// </summary>
		private static void FlushWriteAsyncdAllMembershipCondition(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.Object e, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref System.Object[] h, ref int i, ref int j, ref System.Object k, ref System.Type l, ref System.Object m, ref MethodInfo n, ref System.Object[] o, ref MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject pyResult, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) 
		{
			// The flag is 1 when pyResult is null, so a present result moves to state 269 and a
			// missing one to 270 (1 * 1 + 269).
			System.Int32 isMissing;if((System.Object)pyResult != null){isMissing = 0;} else {isMissing = 1;}int nextState = isMissing * 1 + 269;state = nextState;
		}
		/// <summary>
		/// Suspends rather than branching: it leaves state untouched, sets control to 5 and records
		/// where the flow continues.
		/// </summary>
		private static string setWriteTimeoutWindowsOnlyCultures(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<System.String> e, ref System.String f, ref System.String g, ref System.Object h, ref System.String i, ref List<System.String>.Enumerator j, ref System.String k, ref System.String[] l, ref System.Int32 m, ref System.String n, ref IEnumerator<System.String> o, ref System.String p, ref IEnumerator<System.String> q, ref System.String r, ref System.String s) 
		{
			// resumeState 423 is the state to continue at; the returned string is always null and
			// carries no data.
			control = 5;resumeState = 423;System.String result = default(System.String);return result;
		}
		/// <summary>
		/// Chooses a path by whether the items list has any entries; items must not be null, or
		/// reading Count throws.
		/// </summary>
		private static void HideSchedulerMatchAllKeyword(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.Object e, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> items, ref System.Object[] h, ref int i, ref int j, ref System.Object k, ref System.Type l, ref System.Object m, ref MethodInfo n, ref System.Object[] o, ref MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) 
		{
			// With entries the flag is 1, and (1 - 1) * -1 gives 0, so state 275; an empty list
			// gives (0 - 1) * -1 = 1, so state 276.
			System.Int32 nextState = (((items.Count > 0 ? 1 : 0) + -1) * -1) * 1 + 275;state = nextState;
		}
		/// <summary>
		/// Seeds the primary and secondary values before the flow goes on to state 361; secondary
		/// always starts at zero here.
		/// </summary>
		private static string LowercaseLetterByteTokenEncoding(ref int state, ref int control, ref int resumeState, System.Exception d, ref uint primary, ref uint secondary, ref System.IntPtr g, ref System.String h, ref System.String i, ref System.Object j, ref System.String k) 
		{
			// The value from ManifestHashIncludeInstalled is stored as-is in primary; the returned
			// string is always null.
			System.UInt32 value = ManifestHashIncludeInstalled();primary = value;System.UInt32 zero = 0u;secondary = zero;state = 361;System.String result = default(System.String);return result;
		}
		/// <summary>
		/// Sets the shared flag to true and moves straight to state 75, with no condition; the
		/// returned list is always null.
		/// </summary>
		private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> CustomTraceOperationBegin(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref Dictionary<System.String, ValueTuple<System.String, System.String>> r, ref Regex s, ref IEnumerator t, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref Dictionary<System.String, ValueTuple<System.String, System.String>> y, ref bool flag, ref System.String[] aa, ref int ab, ref System.String ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc) 
		{
			System.Boolean flagValue = true;flag = flagValue;state = 75;List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);return result;
		}
		/// <summary>
		/// Unconditional jump to state 454; none of the references are read or changed and the
		/// returned list is null.
		/// </summary>
		private static List<System.String> ToOACurrencyFirstPermissionThatFailed(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<System.String> e, ref System.Object f, ref IEnumerator<System.String> g, ref System.String h, ref System.String i, System.String j) 
		{
			state = 454;List<System.String> result = default(List<System.String>) ;return result;
		}
		/// <summary>
		/// Hands work to Rhino's UI thread, where Windows Forms controls and document views may be
		/// touched; background steps cannot do that directly.
		/// </summary>
		private static void COMServerThreadingModelSyncTextWriter(ref int state, ref int control, ref int resumeState, CodeIDEPythonComponent component) 
		{
			// InvokeOnUiThread queues component.ServicePackActive on the UI thread; control 0
			// follows, the value the other finishing steps here also write.
			Rhino.RhinoApp.InvokeOnUiThread(new Action(component.ServicePackActive));control = 0 ;
		}
		/// <summary>
		/// Suspends with control code 3 and resume state 474 while leaving state as it was; the
		/// returned list is null.
		/// </summary>
		private static List<System.String> GetNativeVariantForObjectgetThrowExceptionIfDisposedCancellationTokenSource(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<System.String> e, ref System.Object f, ref IEnumerator<System.String> g, ref System.String h, ref System.String i, System.String j) 
		{
			control = 3;resumeState = 474;List<System.String> result = default(List<System.String>);	return result;
		}
		/// <summary>
		/// Finishing step with no work of its own: it only writes control 0.
		/// </summary>
		private static void IetfLanguageTagGetFileNames(ref int state, ref int control, ref int resumeState) 
		{
			control = 0;
		}
		/// <summary>
		/// Branches on whether the static memidgetIsDS.SetMinThreadsMaxSupportedDateTime has been
		/// assigned yet.
		/// </summary>
		private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> getLocalPathEnumInstallerDeploymentMetadata(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref Dictionary<System.String, ValueTuple<System.String, System.String>> r, ref Regex s, ref IEnumerator t, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref Dictionary<System.String, ValueTuple<System.String, System.String>> y, ref bool z, ref System.String[] aa, ref int ab, ref System.String ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc) 
		{
			// A null field gives flag 0 and state 136; an assigned one gives state 137, so the
			// next step can create the object only when missing.
			System.Int32 isSet;if(memidgetIsDS.SetMinThreadsMaxSupportedDateTime == (System.Object)null) {isSet = 0;} else {isSet = 1;}System.Int32 nextState = isSet * 1 + 136;state = nextState ;	
			System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);return result;
		}
		/// <summary>
		/// Writes control 3 without setting resumeState, so whatever resume state an earlier step
		/// stored is the one used.
		/// </summary>
		private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> GetRandomFileNameInteractive(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref Dictionary<System.String, ValueTuple<System.String, System.String>> r, ref Regex s, ref IEnumerator t, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref Dictionary<System.String, ValueTuple<System.String, System.String>> y, ref bool z, ref System.String[] aa, ref int ab, ref System.String ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc) 
		{
			control = 3;System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);return result;
		}
		/// <summary>
		/// Branches on whether ResourceFallbackManagerKeyValuePair.AliasSetLastWriteTime is still
		/// null: null leads to state 592, assigned to 593.
		/// </summary>
		private static bool LoadPolicyLevelFromFileFileAssociationEntryFieldId(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.String e, ref System.String f, ref System.Collections.Generic.HashSet<System.String> g, ref Py.GILState h, ref System.Object i, ref System.Object j, ref System.Object k, ref System.Object l, ref IEnumerator m, ref System.Object n, ref IEnumerator o, ref System.Object p, ref System.String q, ref System.IDisposable r, ref System.Int32 s, ref System.String t, ref System.Boolean u, ref System.String v, CodeIDEPythonComponent w) 
		{
			// The bool returned is always false; the decision travels only through state.
			System.Int32 isSet;if(ResourceFallbackManagerKeyValuePair.AliasSetLastWriteTime == (System.Object)null) {isSet = 0;} else {isSet = 1;}System.Int32 nextState = isSet * 1 + 592;state = nextState ;	
			System.Boolean result = default(System.Boolean);return result;
		}
		/// <summary>
		/// Checks the component's own setCancelSerializable field rather than a static one, so each
		/// component instance decides separately.
		/// </summary>
		private static void GetColumnNumberLastIndexOfAny(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.Object e, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref System.Object[] h, ref int i, ref int j, ref System.Object k, ref System.Type l, ref System.Object m, ref MethodInfo n, ref System.Object[] o, ref MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess aj) 
		{
			// Null gives state 262, assigned gives 263 (1 * 1 + 262).
			System.Int32 isSet;if(component.setCancelSerializable == (System.Object)null) {isSet = 0;} else {isSet = 1;}System.Int32 nextState = isSet * 1 + 262;state = nextState;
		}
		/// <summary>
		/// Same null test on memidgetIsDS.NetCoregetIsHeld: null leads to state 113, assigned to
		/// 114.
		/// </summary>
		private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> setResourceManagerControlCrossThreadDependencyNotification(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref Dictionary<System.String, ValueTuple<System.String, System.String>> r, ref Regex s, ref IEnumerator t, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref Dictionary<System.String, ValueTuple<System.String, System.String>> y, ref bool z, ref System.String[] aa, ref int ab, ref System.String ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc) 
		{
			System.Int32 isSet;if(memidgetIsDS.NetCoregetIsHeld == (System.Object)null) {isSet = 0;} else {isSet = 1;}System.Int32 nextState = isSet * 1 + 113;state = nextState;
			System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);return result;
		}
		/// <summary>
		/// Null test on ResourceFallbackManagerKeyValuePair.setFullTypeNameRemoveInheritedAces:
		/// null leads to state 574, assigned to 575; the bool result is always false.
		/// </summary>
		private static bool EventPayloadBackgroundBlue(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.String e, ref System.String f, ref System.Collections.Generic.HashSet<System.String> g, ref Py.GILState h, ref System.Object i, ref System.Object j, ref System.Object k, ref System.Object l, ref IEnumerator m, ref System.Object n, ref IEnumerator o, ref System.Object p, ref System.String q, ref System.IDisposable r, ref System.Int32 s, ref System.String t, ref System.Boolean u, ref System.String v, CodeIDEPythonComponent w) 
		{
			System.Int32 isSet;if(ResourceFallbackManagerKeyValuePair.setFullTypeNameRemoveInheritedAces == (System.Object)null) {isSet = 0;} else {isSet = 1;}System.Int32 nextState = isSet * 1 + 574;state = nextState;
			System.Boolean result = default(System.Boolean) ;return result;
		}
		/// <summary>
		/// Suspends with control 7 and resume state 381, leaving state unchanged; the returned
		/// string is null.
		/// </summary>
		private static string SourceForegroundColor(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref System.Object f, ref Regex g, ref IEnumerator h, ref System.String i, ref System.String j, ref System.String k, ref System.IDisposable l) 
		{
			control = 7;resumeState = 381;System.String result = default(System.String);return result;
		}
		/// <summary>
		/// Supplies the exposure level Grasshopper uses to place the component on its tab; tertiary
		/// puts it in the third group of the panel.
		/// </summary>
		private static GH_Exposure PropertyRuntimeInformation(ref int state, ref int control, ref int resumeState) 
		{
			// The returned exposure is the step's real result, so callers use the return value
			// here, unlike most steps in this file.
			GH_Exposure exposure = GH_Exposure.tertiary;control = 0;return exposure;
		}
		/// <summary>
		/// Writes a whole list of already converted values to one output parameter of the current
		/// solve.
		/// </summary>
		private static void GetTypeLibNameTraceLoggingChannel(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<Python.Runtime.PyObject> e, ref List<System.Object> f, ref System.Type g, ref List<System.Object> values, ref List<Python.Runtime.PyObject>.Enumerator i, ref System.Object j, ref System.Object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess access, int index) 
		{
			// index selects the output parameter and must be valid for the component's outputs;
			// SetDataList takes the list contents as that output's items.
			access.SetDataList(index, values) ;control = 0 ;
		}
		/// <summary>
		/// Decides whether the Python runtime description names a DLL path: an empty or null path
		/// leads to state 539, a present one to 538.
		/// </summary>
		private static bool TransitionCallResize(ref int state, ref int control, ref int resumeState, ref System.Object d, ref System.Version e, ref System.Version f, ref System.String g, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo) 
		{
			System.Int32 nextState = (System.String.IsNullOrEmpty(runtimeInfo.PythonDllPath) ? 1 : 0) * 1 + 538;state = nextState;System.Boolean result = default(System.Boolean);return result;
		}
		/// <summary>
		/// Waits for the background task, then marks Python as ready for this solve and branches on
		/// a cached Python object.
		/// </summary>
		private static void getCharUnknownLowCDSCollectionETWBCLProvider(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.Threading.Tasks.Task task, ref System.Object f, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref System.String k, CodeIDEPythonComponent l) 
		{
			// GetAwaiter().GetResult() blocks and rethrows the task's own exception rather than an
			// AggregateException, so pythonReadyThisSolve is set only after the task finished
			// without fault; a null cached object then gives state 222, otherwise 221.
			System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = task.GetAwaiter();awaiter = taskAwaiter;awaiter.GetResult() ;pythonReadyThisSolve = true;System.Int32 nextState = (GetEqualityComparerForSerializationResourceHelper == (Python.Runtime.PyObject)null ? 1 : 0) * 1 + 221;state = nextState;
		}
		/// <summary>
		/// Begins checking whether a version string can be read; version is cleared first so it is
		/// defined on every path that follows.
		/// </summary>
		private static bool TimergetUnicode(ref int state, ref int control, ref int resumeState, ref System.Object d, ref System.Text.RegularExpressions.Match e, ref System.Version version, System.String text) 
		{
			// Null, empty or whitespace text gives flag 0 and state 542; any other text goes to
			// 543 for further parsing.
			version = null;System.Int32 hasText ;if (System.String.IsNullOrWhiteSpace(text)) {hasText = 0;} else  {hasText = 1;}System.Int32 nextState = hasText * 1 + 542;state = nextState;System.Boolean result = default(System.Boolean);return result;
		}
		/// <summary>
		/// Starts component.getIsCompliantGetSizeArray on a thread-pool thread and suspends the
		/// flow until it can be awaited.
		/// </summary>
		private static System.Threading.Tasks.Task ReportCreateQualifiedName(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.Object e, ref System.Boolean f, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component) 
		{
			// The started task is kept in the static GetSecurityDescriptorBinaryFormIsAnsiClass as
			// well as handed back through task; control 3 with resume state 321 pauses here, and
			// the returned task is null.
			GetSecurityDescriptorBinaryFormIsAnsiClass = System.Threading.Tasks.Task.Run(new Action(component.getIsCompliantGetSizeArray));System.Threading.Tasks.Task startedTask = GetSecurityDescriptorBinaryFormIsAnsiClass;task = startedTask;control = 3;resumeState = 321;System.Threading.Tasks.Task result = default(System.Threading.Tasks.Task);return result;
		}
		/// <summary>
		/// Deserialization step: passes the reader to the base class and returns its success flag
		/// directly, ending with control 0.
		/// </summary>
		private static bool DefaultMemberAttributeComposedOfNoStaticMembers(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.Int32 e, ref System.Object f, ref System.Threading.Tasks.Task g, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Python.Runtime.Py.GILState i, ref Rhino.RhinoDoc j, ref Grasshopper.Kernel.GH_Document k, ref Python.Runtime.PyObject l, ref System.Exception m, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component) 
		{
			System.Boolean readResult = component.ReadThroughBase(reader);control = 0;return readResult;
		}
		/// <summary>
		/// Needed because a static step cannot use base access; base.Read can only be called from
		/// an instance member of this class.
		/// </summary>
		private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
		{
			return base.Read(reader);
		}
		/// <summary>
		/// Reads a finished child process's output and error text, giving it at most one minute to
		/// exit.
		/// </summary>
		private static string InspectableArrayValueType(ref int state, ref int control, ref int resumeState, ref System.Object d, ref System.String e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process process, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref System.String errorText, ref System.String k, CodeIDEPythonComponent l) 
		{
			// Both ReadToEndAsync calls start before WaitForExit so neither pipe fills and stalls
			// the child while it is awaited; 60000 ms is 60 seconds, and on timeout SubNativeName
			// receives the process. The .Result reads block until each stream ends; an exit in
			// time gives state 622, a timeout 621.
			System.Threading.Tasks.Task<System.String> readOutput = process.StandardOutput.ReadToEndAsync();outputTask = readOutput;System.Threading.Tasks.Task<System.String> readError = process.StandardError.ReadToEndAsync();errorTask = readError;System.Boolean exited = process.WaitForExit(60000);if(!exited) {SubNativeName(process);}System.String outputText = outputTask.Result;System.String errorResult = errorTask.Result;errorText = errorResult;System.Int32 nextState = (exited ? 1 : 0) * 1 + 621;state = nextState;System.String result = default(System.String);return result;
		}
		/// <summary>
		/// Looks up a member by name on target through a delegate held in a static object, then
		/// branches on another static object.
		/// </summary>
		private static bool GetArrayMethodTokenGetFormat(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.String e, ref System.String name, ref System.Collections.Generic.HashSet<System.String> g, ref Py.GILState h, ref System.Object i, ref System.Object target, ref System.Object k, ref System.Object lookupResult, ref IEnumerator m, ref System.Object n, ref IEnumerator o, ref System.Object p, ref System.String q, ref System.IDisposable r, ref System.Int32 s, ref System.String t, ref System.Boolean u, ref System.String v, CodeIDEPythonComponent w) 
		{
			// The object holding the delegate is passed back to its own Target as the first
			// argument, followed by target and name; the result goes to lookupResult, then a null
			// CharGetSize leads to state 567, an assigned one to 568.
			System.Object invoked = ResourceFallbackManagerKeyValuePair.IsOptionalMethodCacheFlags.Target.Invoke(ResourceFallbackManagerKeyValuePair.IsOptionalMethodCacheFlags, target, name);lookupResult = invoked;System.Int32 isSet;if(ResourceFallbackManagerKeyValuePair.CharGetSize == (System.Object)null) {isSet = 0;} else {isSet = 1;}System.Int32 nextState = isSet * 1 + 567;state = nextState;
			System.Boolean result = default(System.Boolean);return result;
		}
		/// <summary>
		/// Turns a native ANSI string pointer into a managed string and branches on whether
		/// anything was obtained.
		/// </summary>
		private static string AddOvfBleUnS(ref int state, ref int control, ref int resumeState, System.Exception d, ref uint e, ref uint f, ref System.IntPtr pointer, ref System.String text, ref System.String i, ref System.Object j, ref System.String k) 
		{
			// PtrToStringAnsi yields null for a zero pointer, so both a null pointer and an empty
			// string take the flag 1 path: 1 * 7 + 353 = 360; real text goes to 353.
			System.String converted = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pointer);text = converted;System.Int32 nextState = (System.String.IsNullOrEmpty(text) ? 1 : 0) * 7 + 353;state = nextState;System.String result = default(System.String);return result;
		}
		/// <summary>
		/// Compares the runtime type of the input parameter at index with expectedType; index must
		/// be a valid position in Params.Input or the indexer throws.
		/// </summary>
		private static void ClaimValueTypesLASTCALENDAR(ref int state, ref int control, ref int resumeState, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> d, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref System.Int32 index, ref System.Int32 g, ref System.Type expectedType, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref System.Int32 k, ref System.Int32 l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref System.Object p, CodeIDEPythonComponent component) 
		{
			// A different type gives flag 0 and state 198, the same type state 199, so only
			// mismatched inputs take the 198 path.
			System.Int32 sameType;if((component.Params.Input[index]).GetType() != expectedType) {sameType = 0;} else {sameType = 1;}System.Int32 nextState = sameType * 1 + 198;state = nextState;
		}
		/// <summary>
		/// Finishing step that ignores its arguments and only writes control 0.
		/// </summary>
		private static void DefineLiteralResourceScope(ref int state, ref int control, ref int resumeState, ref System.Int32 d, ref System.String e, System.Collections.Generic.HashSet<System.String> f) 
		{
			control = 0 ;
		}
		/// <summary>
		/// Prepares cleanup of a non-generic enumerator, which need not implement IDisposable, so
		/// the as-cast may yield null.
		/// </summary>
		private static string GetGetMethodThreadContextChanged(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref System.Object f, ref System.Text.RegularExpressions.Regex g, ref IEnumerator enumerator, ref System.String i, ref System.String j, ref System.String k, ref System.IDisposable disposable) 
		{
			// A disposable enumerator leads to state 375 and a non-disposable one to 376, so
			// Dispose is reached only when there is something to dispose.
			System.IDisposable asDisposable 	 = enumerator as System.IDisposable;disposable = asDisposable;System.Int32 isMissing;if(disposable != (System.Object)null) {isMissing = 0;} else {isMissing = 1;}System.Int32 nextState = isMissing * 1 + 375;state = nextState;System.String result = default(System.String);return result;
		}
		/// <summary>
		/// Checks the static pyRuntimeInfo for a Python executable path before any process is
		/// started.
		/// </summary>
		private static string MatchAllKeywordgetDefaultThreadCurrentCulture(ref int state, ref int control, ref int resumeState, ref System.Object d, ref System.String e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref System.String j, ref System.String k, CodeIDEPythonComponent l) 
		{
			// A null, empty or whitespace PythonExe gives state 610; a usable path gives 611.
			System.Int32 hasExe;if(System.String.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) {hasExe = 0;} else {hasExe = 1;}System.Int32 nextState = hasExe * 1 + 610;state = nextState;System.String result = default(System.String);return result;
		}
		/// <summary>
		/// Same disposal check as the step above for a different enumerator: a disposable one leads
		/// to state 110, otherwise 111.
		/// </summary>
		private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> ResolveTypegetIetfLanguageTag(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref Dictionary<System.String, ValueTuple<System.String, System.String>> r, ref Regex s, ref IEnumerator enumerator, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable disposable, ref Dictionary<System.String, ValueTuple<System.String, System.String>> y, ref bool z, ref System.String[] aa, ref int ab, ref System.String ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc) 
		{
			System.IDisposable asDisposable 	 = enumerator as System.IDisposable;disposable = asDisposable;System.Int32 isMissing;if(disposable != (System.Object)null) {isMissing = 0;} else {isMissing = 1;}System.Int32 nextState = isMissing * 1 + 110;state = nextState;System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);return result;
		}
		/// <summary>
		/// Normalises a version-like text and finds its first dot; the trimmed text is written back
		/// so later steps see it without spaces.
		/// </summary>
		private static void UnmanagedTypeEnumerableTypeInfo(ref int state, ref int control, ref int resumeState, ref int dotIndex, ref System.String text, System.Collections.Generic.HashSet<System.String> f) 
		{
			// A dot after the first character gives (1 - 1) * -1 = 0 and state 555; no dot (-1) or
			// a leading dot (0) gives 1 and state 556. Example: " 3.11 " becomes "3.11" with
			// dotIndex 1, so state 555; "3" gives -1, so 556.
			System.String trimmed = text.Trim();text = trimmed;System.Int32 foundIndex = text.IndexOf('.');dotIndex = foundIndex;System.Int32 nextState = (((dotIndex > 0 ? 1 : 0) + -1) * -1) * 1 + 555;state = nextState;
		}
		/// <summary>
		/// Loop test for a non-generic enumeration: MoveNext true gives 1 * -2 + 65 = 63 for the
		/// loop body, false gives 65 to leave the loop.
		/// </summary>
		private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> ResolveEventHandlerObjectAccessRule(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref Dictionary<System.String, ValueTuple<System.String, System.String>> r, ref Regex s, ref IEnumerator enumerator, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref Dictionary<System.String, ValueTuple<System.String, System.String>> y, ref bool z, ref System.String[] aa, ref int ab, ref System.String ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc) 
		{
			System.Int32 nextState = ((enumerator.MoveNext() ? 1 : 0) * -2) + 65;state = nextState;List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);	return result;
		}
		/// <summary>
		/// Branches on whether an enumerator was obtained: a non-null one leads to state 414, null
		/// to 415.
		/// </summary>
		private static string CountedMbcsXmlUserCustomCulture(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<System.String> e, ref System.String f, ref System.String g, ref System.Object h, ref System.String i, ref List<System.String>.Enumerator j, ref System.String k, ref System.String[] l, ref System.Int32 m, ref System.String n, ref IEnumerator<System.String> enumerator, ref System.String p, ref IEnumerator<System.String> q, ref System.String r, ref System.String s) 
		{
			System.Int32 isMissing;if(enumerator != (System.Object)null) {isMissing = 0;} else {isMissing = 1;}System.Int32 nextState = isMissing * 1 + 414;state = nextState;System.String result = default(System.String);return result;
		}
		/// <summary>
		/// Finishing step that only writes control 0.
		/// </summary>
		private static void EmptyTypesSetObjectUriForMarshal(ref int state, ref int control, ref int resumeState) 
		{
			control = 0;
		}
		/// <summary>
		/// Loop bound check over count items: while index &lt; count the flag is 1 and the state is
		/// 273 - 7 = 266 for the body; at or past count it stays 273.
		/// </summary>
		private static void IsVisibleNativeNational(ref int state, ref int control, ref int resumeState, System.Exception d, ref System.Object e, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> f, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> g, ref System.Object[] h, ref System.Int32 i, ref System.Int32 j, ref System.Object k, ref System.Type l, ref System.Object m, ref MethodInfo n, ref System.Object[] o, ref MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref System.Int32 y, ref System.Boolean z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref System.Int32 count, ref System.Int32 index, ref Python.Runtime.PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) 
		{
			System.Int32 inRange;if(index < count) {inRange = 1;} else {inRange = 0;}System.Int32 nextState = (inRange * -7) + 273;state = nextState;
		}
		/// <summary>
		/// Suspends with control 5 and resume state 421, a sibling of the step that resumes at 423;
		/// the returned string is null.
		/// </summary>
		private static string StrongNameSignatureVerificationExCrossThreadDependencyNotification(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<System.String> e, ref System.String f, ref System.String g, ref System.Object h, ref System.String i, ref List<System.String>.Enumerator j, ref System.String k, ref System.String[] l, ref System.Int32 m, ref System.String n, ref IEnumerator<System.String> o, ref System.String p, ref IEnumerator<System.String> q, ref System.String r, ref System.String s) 
		{
			control = 5;resumeState = 421;System.String result = default(System.String);return result;
		}
		/// <summary>
		/// Null test on memidgetIsDS.DebuggerDisplayAttributeGetShortestDayName: null leads to
		/// state 78, assigned to 79.
		/// </summary>
		private static List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> RemotingParameterCachedDatagetNewLine(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref Dictionary<System.String, ValueTuple<System.String, System.String>> r, ref Regex s, ref IEnumerator t, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref Dictionary<System.String, ValueTuple<System.String, System.String>> y, ref bool z, ref System.String[] aa, ref int ab, ref System.String ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc) 
		{
			System.Int32 isSet;if(memidgetIsDS.DebuggerDisplayAttributeGetShortestDayName == (System.Object)null) {isSet = 0;} else {isSet = 1;}System.Int32 nextState = isSet * 1 + 78;state = nextState;
			System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);	return result;
		}

		/// <summary>
		/// Converts one Python object to a managed value and writes it as a single item to an
		/// output parameter.
		/// </summary>
		private static void NeedToRevertMCMkeysFault(ref int state, ref int control, ref int resumeState, System.Exception d, ref List<Python.Runtime.PyObject> e, ref List<System.Object> f, ref System.Type g, ref System.Collections.Generic.List<System.Object> h, ref List<Python.Runtime.PyObject>.Enumerator i, ref System.Object j, ref System.Object managed, Python.Runtime.PyObject pyObject, Grasshopper.Kernel.IGH_DataAccess access, int index) 
		{
			// AsManagedObject works on a live Python object, so it must run while the Python
			// interpreter lock is held; the converted value is also kept in managed before SetData
			// stores it at output index.
			System.Object converted = pyObject.AsManagedObject(typeof(Object)); managed = converted ;access.SetData(index,managed) ;control = 0 ;
		}

	}  // END of CodeIDEPythonComponent Partial Class
} // GhostWriter namespace end
