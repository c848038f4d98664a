/*
 * Each method here is one small step of a larger routine. The routines cover locating Python
 * install folders, checking runtime details (embedded or not, OpenSSL version, version DLL,
 * process bitness), taking the Python GIL, awaiting a runtime-loading task, unwrapping nested
 * exceptions, writing output lists and walking persisted component messages. Every step receives
 * its caller's locals by ref, so values it writes (enumerators, counters, paths) stay visible to
 * later steps. It reports what runs next only through state (a next-step number), action (a
 * control code) and target (a step number used with some action codes). Steps assume earlier ones
 * have filled their inputs, for example an enumerator is created before it is advanced or
 * disposed.
 */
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

using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;

using ReferenceIdentityManifestHash = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Loop test over items: if index is below items.Count, state becomes -5*1+191 = 186,
		/// otherwise -5*0+191 = 191. With three items and index 3, the loop is finished and state
		/// is 191. Both branches of the trailing conditional return null, so the caller gets no
		/// list from this step. Only state carries the result.
		/// </summary>
		private static List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> CheckListIndexStep(ref int state, ref int action, ref int target, Exception d, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> items, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int index, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
		{
			return (state = index < items.Count ? (-5 * 1 + 191) : (-5 * 0 + 191)) != 191 ? null : null;
		}

		/// <summary>
		/// Chooses the next step from the static pyRuntimeInfo. An embedded runtime gives 0*1+556 =
		/// 556, any other gives 557. pyRuntimeInfo must already be set, because the property is
		/// read without a null check.
		/// </summary>
		private static void CheckEmbeddedRuntimeStep(ref int state, ref int action, ref int target, ref DefineByValArrayIsTerminating d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
		{
			state = (pyRuntimeInfo.IsEmbedded ? 0 : 1) * 1 + 556;
		}

		/// <summary>
		/// Ends the executable search with no result: action 0 and a null string.
		/// </summary>
		private static string ReturnNoExecutableStep(ref int state, ref int action, ref int target, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			action = 0;
			return null;
		}

		/// <summary>
		/// Clears the preview reference and then tests the value just assigned. Since that value is
		/// always null, the comparison is false and state is always 1*0+402 = 402. The return is
		/// false on both branches.
		/// </summary>
		private static bool ResetPreviewObjectStep(ref int state, ref int action, ref int target, Exception d, ref PyObject previewObject, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent component)
		{
			PyObject empty = null;
			return (state = (previewObject = empty) != (PyObject)null ? (1 * 1 + 402) : (1 * 0 + 402)) != 402 ? false : false;
		}

		/// <summary>
		/// Copies the static SetBindOptionsCDRom into value and resets flag to false before moving
		/// to state 524. The returned Task is always default (null), so nothing is awaited from
		/// this step.
		/// </summary>
		private static Task LoadRuntimeInfoFieldStep(ref int state, ref int action, ref int target, Exception d, ref object value, ref bool flag, ref Task g, CodeIDEPythonComponent component)
		{
			(value) = SetBindOptionsCDRom;
			flag = false;
			state = 524;
			return default(Task);
		}

		/// <summary>
		/// Starts enumerating the component's persisted (level, message) tuples from
		/// persistCompMsg, then moves to state 281. List&lt;T&gt;.Enumerator is a struct, so it is
		/// held in the caller's ref variable; later MoveNext calls must use that same variable, or
		/// they would advance a copy.
		/// </summary>
		private static void BeginPersistentMessagesStep(ref int state, ref int action, ref int target, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent component)
		{
			messages = component.persistCompMsg.GetEnumerator();
			state = 281;
		}

		/// <summary>
		/// Ends the preview routine with action 0 and false, meaning nothing was drawn or reported.
		/// </summary>
		private static bool ReturnNoPreviewStep(ref int state, ref int action, ref int target, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent component, PyObject j, IGH_PreviewArgs k)
		{
			action = 0;
			return false;
		}

		/// <summary>
		/// Lists the subfolders of folder, ordered descending by the key selector shown. The
		/// enumerator is stored for the following steps, and state becomes 635.
		/// Directory.GetDirectories throws if folder does not exist, so earlier steps must have
		/// checked it.
		/// </summary>
		private static string EnumerateInstallFoldersStep(ref int state, ref int action, ref int target, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string folder, ref IEnumerator<string> folderEnumerator, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			folderEnumerator = Directory.GetDirectories(folder).OrderByDescending(CodeIDEPythonComponent.WindowClassEntryMemberAccess.AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY.TypeNameNativeAssemblyDelaySignAttribute).GetEnumerator();
			state = 635;
			return default(string);
		}

		/// <summary>
		/// Parses runtimeInfo.OpenSslVersion into parsedVersion through getArraygetTotalSize.
		/// Success goes to state 770, failure to 771.
		/// </summary>
		private static bool ParseOpenSslVersionStep(ref int state, ref int action, ref int target, ref object d, ref Version e, ref Version parsedVersion, ref string g, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
		{
			state = getArraygetTotalSize(runtimeInfo.OpenSslVersion, out parsedVersion) ? 770 : 771;
			return false;
		}

		/// <summary>
		/// Trims the path, then looks for the first dot. "lib.dll" gives index 3 and state 307.
		/// ".pth" gives 0 and "README" gives -1, and both go to 308. A dot in the first position
		/// therefore counts as having no usable prefix.
		/// </summary>
		private static void FindExtensionDotStep(ref int state, ref int action, ref int target, ref int dotIndex, ref string path, HashSet<string> f)
		{
			path = path.Trim();
			dotIndex = path.IndexOf('.');
			state = dotIndex > 0 ? 307 : 308;
		}

		private static void SetOutputListStep(ref int state, ref int action, ref int target, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> values, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess dataAccess, int outputIndex)
		{
			// Sends the whole converted list to output outputIndex in one SetDataList call, then
			// finishes with action 0.
			dataAccess.SetDataList(outputIndex, values);
			action = 0;
		}

		/// <summary>
		/// Unwraps one level of nesting: exception is replaced by its InnerException, and then that
		/// exception's own InnerException is tested. If it is null, state is 0*-2+219 = 219
		/// (innermost reached). Otherwise it is 1*-2+219 = 217, so the unwrapping repeats.
		/// </summary>
		private static void UnwrapInnerExceptionStep(ref int state, ref int action, ref int target, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception exception, ref string k, CodeIDEPythonComponent component)
		{
			(exception) = exception.InnerException;
			state = ((exception.InnerException == null ? 0 : 1)) * -2 + (1 + 218);
		}

		/// <summary>
		/// Leaves the solve routine with action 3 and no target set here.
		/// </summary>
		private static void LeaveSolveStep(ref int state, ref int action, ref int target, Exception d, ref object e, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> f, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			action = 3;
		}

		/// <summary>
		/// Returns the accumulated paths list itself, not a copy, with action 0.
		/// </summary>
		private static List<string> ReturnFoundPathsStep(ref int state, ref int action, ref int target, Exception d, ref List<string> paths, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
		{
			List<string> value = paths;
			action = 0;
			return value;
		}

		/// <summary>
		/// Disposes the enumerator captured earlier, then sets action 4. disposable must be
		/// non-null, as arranged by the step that casts the enumerator.
		/// </summary>
		private static string DisposeEnumeratorStep(ref int state, ref int action, ref int target, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable disposable)
		{
			disposable.Dispose();
			action = 4;
			return default(string);
		}

		/// <summary>
		/// Reports the version check as passed: action 0 and true.
		/// </summary>
		private static bool ReturnVersionSupportedStep(ref int state, ref int action, ref int target, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
		{
			action = 0;
			return true;
		}
		
		/// <summary>
		/// Copies the static pyRuntimeInfo.PythonExe into the static pyExePath and finishes with
		/// action 0. pyRuntimeInfo must be non-null at this point.
		/// </summary>
		private static void AssignExecutablePathStep(ref int state, ref int action, ref int target, ref DefineByValArrayIsTerminating d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
		{
			pyExePath = pyRuntimeInfo.PythonExe;
			action = 0;
		}

		/// <summary>
		/// Resets buffer to an empty char array and text to an empty string before the bitness
		/// branch. A 64-bit process goes to state 763 and a 32-bit one to 762.
		/// </summary>
		private static bool CheckProcessBitnessStep(ref int state, ref int action, ref int target, ref object buffer, ref Version e, ref Version f, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
		{
			char[] emptyChars = new char[0];
			buffer = emptyChars;
			text = new string(emptyChars);
			state = Environment.Is64BitProcess ? 763 : 762;
			return false;
		}

		/// <summary>
		/// Path search jump: action 5 with target 721.
		/// </summary>
		private static List<string> SearchPathsJumpStep(ref int state, ref int action, ref int target, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
		{
			action = 5; target = 721;
			return default(List<string>);
		}

		/// <summary>
		/// The second path search jump, also action 5 but with target 724, so the two branches
		/// resume at different steps.
		/// </summary>
		private static List<string> SearchPathsAlternateJumpStep(ref int state, ref int action, ref int target, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
		{
			action = 5; target = 724;
			return default(List<string>);
		}

		/// <summary>
		/// Builds versionDllPath from runtimeInfo.PythonLib and runtimeInfo.VersionDll. The branch
		/// then tests whether the file in checkedPath exists: 752 if it does, 753 if not.
		/// Path.Combine throws if either runtimeInfo part is null.
		/// </summary>
		private static CodeIDEPythonComponent.PyRuntimeInfo CheckVersionDllStep(ref int state, ref int action, ref int target, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string checkedPath, ref string versionDllPath, ref Exception o, ref string p, string q, bool r, bool s)
		{
			versionDllPath = Path.Combine(runtimeInfo.PythonLib, runtimeInfo.VersionDll);
			state = File.Exists(checkedPath) ? 752 : 753;
			return default(CodeIDEPythonComponent.PyRuntimeInfo);
		}

		/// <summary>
		/// Casts the non-generic enumerator to IDisposable, since IEnumerator itself has no
		/// Dispose. If the cast succeeds, state is 183 and disposable holds it. If not, state is
		/// 184 and disposal is skipped. The return is default on both branches.
		/// </summary>
		private static List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> CheckDisposableEnumeratorStep(ref int state, ref int action, ref int target, Exception d, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator enumerator, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
		{
			return (state = ((disposable = enumerator as IDisposable) != null ? 0 : 1) * 1 + 183) != 183 ? default(List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>) : default(List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
		}

		/// <summary>
		/// Ends the validation routine with action 0 and the flag computed by earlier steps.
		/// </summary>
		private static bool ReturnFlagStep(ref int state, ref int action, ref int target, Exception d, ref string e, ref object f, ref HashSet<string> g, ref ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage h, ref IEnumerator<string> i, ref string j, ref string k, ref bool flag, CodeIDEPythonComponent component)
		{
			action = 0;
			return flag;
		}

		/// <summary>
		/// Walks one folder up. "C:\a\b" becomes "C:\a", which is non-empty, so state is 625. A
		/// root such as "C:\" yields null from GetDirectoryName, which gives 1*1+625 = 626 and ends
		/// the upward walk.
		/// </summary>
		private static string MoveToParentFolderStep(ref int state, ref int action, ref int target, Exception d, ref List<string> e, ref string f, ref string folder, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			folder = Path.GetDirectoryName(folder);
			return (state = (string.IsNullOrEmpty(folder) ? 1 : 0) * 1 + 625) != 625 ? default(string) : default(string);
		}
		
		/// <summary>
		/// Calls CipherModegetViewAndModify on the component and finishes with action 0.
		/// </summary>
		private static void InvokeRefreshStep(ref int state, ref int action, ref int target, CodeIDEPythonComponent component)
		{
			component.CipherModegetViewAndModify();
			action = 0;
		}

		/// <summary>
		/// Branches on flag: true gives 0*1+757 = 757, false gives 758. The return is default on
		/// both branches.
		/// </summary>
		private static CodeIDEPythonComponent.PyRuntimeInfo CheckFlagStep(ref int state, ref int action, ref int target, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool flag, bool s)
		{
			return (state = (flag ? 0 : 1) * 1 + 757) != 757 ? default(CodeIDEPythonComponent.PyRuntimeInfo) : default(CodeIDEPythonComponent.PyRuntimeInfo);
		}

		/// <summary>
		/// Validation jump: action 5 with target 353.
		/// </summary>
		private static bool ValidationJumpStep(ref int state, ref int action, ref int target, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent component)
		{
			action = 5; target = 353; 
			return default(bool);
		}

		/// <summary>
		/// Finishes with action 0 and returns runtimeInfo. The assignment inside the condition is
		/// there only to set action, and both branches yield runtimeInfo.
		/// </summary>
		private static CodeIDEPythonComponent.PyRuntimeInfo ReturnRuntimeInfoStep(ref int state, ref int action, ref int target, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
		{
			return (action = 0) == 0 ? runtimeInfo : runtimeInfo;
		}

		/// <summary>
		/// Stores the enumerator's current element in current, then branches on whether the static
		/// lptcompgetCanRead.NoRootDirectoryYearMonthDuration is unset: 137 if null, 138 otherwise.
		/// MoveNext must have returned true before this, or Current is undefined.
		/// </summary>
		private static List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ReadCurrentItemStep(ref int state, ref int action, ref int target, Exception d, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator enumerator, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
		{
			current = enumerator.Current;
			state = CodeIDEPythonComponent.lptcompgetCanRead.NoRootDirectoryYearMonthDuration == null ? 137 : 138;
			return default(List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
		}

		/// <summary>
		/// Leaves the executable search with action 1 and no value.
		/// </summary>
		private static string ExitSearchStep(ref int state, ref int action, ref int target, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
		{
			action = 1;
			return default(string);
		}

		/// <summary>
		/// Blank, empty or null paths go to state 305. Anything else goes to 306, where trimming
		/// and dot lookup follow.
		/// </summary>
		private static void CheckEmptyPathStep(ref int state, ref int action, ref int target, ref int d, ref string path, HashSet<string> f)
		{
			state = string.IsNullOrWhiteSpace(path) ? 305 : 306;
		}

		/// <summary>
		/// Blocks on runtimeTask through its awaiter. GetResult rethrows the task's exception
		/// directly, not wrapped in AggregateException, so failures reach the unwrapping steps as
		/// is. After completion, a still-null static pyRuntimeInfo gives 207, a set one gives 208.
		/// </summary>
		private static void AwaitRuntimeTaskStep(ref int state, ref int action, ref int target, Exception d, ref Task runtimeTask, ref object f, ref TaskAwaiter awaiter, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent component)
		{
			awaiter = (runtimeTask).GetAwaiter();
			awaiter.GetResult();

			state = (pyRuntimeInfo == null ? 0 : 1) * 1 + 207;
		}

		/// <summary>
		/// Advances the folder index and tests it against folders.Length. With two folders, index 0
		/// becomes 1 and goes back to 633; index 1 becomes 2 and exits to 654. The increment comes
		/// before the test, so the caller must start index one below the first entry to visit.
		/// </summary>
		private static string AdvanceFolderIndexStep(ref int state, ref int action, ref int target, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] folders, ref int index, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			index += 1;
			state = index < folders.Length ? 633 : 654;
			return default(string);
		}
		
		/// <summary>
		/// Log collection jump: action 3 with target 81.
		/// </summary>
		private static List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> CollectLogsJumpStep(ref int state, ref int action, ref int target, Exception d, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
		{
			action = 3; target = 81; 
			return default(List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
		}

		/// <summary>
		/// Branches on whether the static lptcompgetCanRead.UseHebrewRuleResourceAttributes is
		/// unset: 90 if null, 91 otherwise.
		/// </summary>
		private static List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> CheckCallSiteStep(ref int state, ref int action, ref int target, Exception d, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
		{
			state = CodeIDEPythonComponent.lptcompgetCanRead.UseHebrewRuleResourceAttributes == null ? 90 : 91;
			return default(List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
		}

		/// <summary>
		/// Acquires the Python global interpreter lock and keeps the GILState in gil so a later
		/// step can dispose it and release the lock, then moves to state 463. Python.NET objects
		/// must only be touched while this lock is held.
		/// </summary>
		private static void AcquireGilStep(ref int state, ref int action, ref int target, Exception d, ref string e, ref string f, ref Py.GILState gil, ref object h, ref object i, ref PyModule j, ref Rhino.RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent component)
		{
			(gil) = Py.GIL(); state = 463;
		}

		/// <summary>
		/// Blank, empty or null keys give 1*1+11 = 12. A usable key gives 11.
		/// </summary>
		private static void CheckKeyStep(ref int state, ref int action, ref int target, string key, Dictionary<string, object> e, string f)
		{
			state = ((string.IsNullOrWhiteSpace(key) ? 1 : 0)) * 1 + 11;
		}

		/// <summary>
		/// Embedded executable jump: action 3 with target 619.
		/// </summary>
		private static string EmbeddedExecutableJumpStep(ref int state, ref int action, ref int target, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
		{
			action = 3; target = 619; 
			return default(string);
		}

		/// <summary>
		/// Leaves the run routine with action 1.
		/// </summary>
		private static void ExitRunStep(ref int state, ref int action, ref int target, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref Rhino.RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent component)
		{
			action = 1;
		}

		/// <summary>
		/// Leaves the validation routine with action 4 and a default result.
		/// </summary>
		private static bool ExitValidationStep(ref int state, ref int action, ref int target, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent component)
		{
			action = 4;
			return default(bool);
		}

		/// <summary>
		/// Advances the entry enumerator. If another entry exists, state is 1*-129+192 = 63, where
		/// the entry is processed. At the end, state is 0*-129+192 = 192, which leaves the loop.
		/// The return is default on both branches.
		/// </summary>
		private static List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> MoveNextEntryStep(ref int state, ref int action, ref int target, Exception d, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator entries, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
		{
			return (state = (entries.MoveNext() ? 1 : 0) * -129 + 192) != 192 ? default(List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>) : default(List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
		}

	}
}
