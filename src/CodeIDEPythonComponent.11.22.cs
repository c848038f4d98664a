/*
 * Static steps of several state machines for a Grasshopper component that hosts Python: collecting
 * package entries from regex matches, checking and importing modules, searching directories,
 * waiting on a process, reading a native string, comparing paths, writing outputs and releasing
 * the Python GIL. Every method takes nextState, exitKind and resumeState by reference, so the
 * steps of one machine share that position and hand control on by writing it. Most steps choose
 * between two successors with the form (condition ? 1 : 0) * step + base, so a true condition adds
 * step to base. Steps of one group share an identical ref-parameter list, so a value one step
 * stores, such as current, entryKey or a GIL state, is what the next step reads.
 */
using Grasshopper.GUI.HTML;
using System;
using System.Reflection;
using Grasshopper.GUI.Theming;
using Grasshopper.Kernel;
using Grasshopper.Plugin;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Text.Json;
using Python.Runtime;
using Rhino.Geometry;
using System.Windows.Forms;
using System.Threading.Tasks;
using GH_IO.Serialization;
using System.CodeDom.Compiler;
using Grasshopper;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.DocObjects.Tables;
using Rhino.Geometry.Collections;
using Rhino.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Jumps to state 74 with no condition. The returned default (null) carries no result; only
		/// the nextState write matters to the machine.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CollectPackagesEnterLoop(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator sourceEnumerator, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> entries, ref Regex s, ref IEnumerator itemEnumerator, ref string entryKey, ref string entryFirst, ref string entrySecond, ref IDisposable disposable, ref Dictionary<string, (string, string)> knownEntries, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> names, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int nameIndex, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			nextState = 74;
			return default;
		}
		/// <summary>
		/// Final step of the module check. It returns whatever the shared flag holds and sets
		/// exitKind to 0, while CheckModulesReturnFalse ends the same machine with false.
		/// </summary>
		private static bool CheckModulesReturnFlag(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref IEnumerator<string> i, ref string j, ref string k, ref bool flag, CodeIDEPythonComponent m)
		{
			var result = flag;
			exitKind = 0;
			return result;
		}
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CollectPackagesReadCurrent(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator sourceEnumerator, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> entries, ref Regex s, ref IEnumerator itemEnumerator, ref string entryKey, ref string entryFirst, ref string entrySecond, ref IDisposable disposable, ref Dictionary<string, (string, string)> knownEntries, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> names, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int nameIndex, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			// IEnumerator is the non-generic interface, so Current is typed object. Copying it
			// into the shared ref slot lets later steps read the element after the enumerator has
			// moved on.
			var item = itemEnumerator.Current;
			current = item;
			// Branches on a static member of signStoreOperationUnpinDeployment: non-null gives 1 *
			// 1 + 135 = 136, null gives 135.
			nextState = ((CodeIDEPythonComponent.signStoreOperationUnpinDeployment.GetPropertiesForNewContextIMPFASTFLOW != null) ? 1 : 0) * 1 + 135;
			return default;
		}
		/// <summary>
		/// Unboxes the stored value into a BoundingBox and keeps it in box for later steps, then
		/// goes to state 406.
		/// </summary>
		private static bool ReadBoundsStoreBox(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref PyObject e, ref Python.Runtime.Py.GILState f, ref PyObject g, ref object value, ref Rhino.Geometry.BoundingBox box, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
		{
			// Unboxing needs a boxed BoundingBox. A null value throws NullReferenceException, and
			// any other type throws InvalidCastException, before state 406 is reached.
			var boundingBox = (Rhino.Geometry.BoundingBox)value;
			box = boundingBox;
			nextState = 406;
			return default;
		}
		/// <summary>
		/// Gets a native pointer for id and branches on whether the pointer is zero.
		/// </summary>
		private static string ReadNativeStringGetPointer(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref uint e, ref uint id, ref nint pointer, ref string h, ref string i, ref object j, ref string k)
		{
			var pointerValue = LocationTaiwanLunisolarCalendar(id);
			pointer = pointerValue;
			// A zero pointer gives 1 * 8 + 584 = 592, and any other pointer gives 584, so the
			// non-null path carries on at the base state.
			nextState = (((pointer == IntPtr.Zero) ? 1 : 0) * 8 + 584);
			return default;
		}
		/// <summary>
		/// First of two blank checks in the path comparison. Null, empty or whitespace-only first
		/// gives 779, otherwise 778.
		/// </summary>
		private static bool ComparePathsCheckFirst(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref StringComparison e, ref bool f, string first, string second)
		{
			// With first = "   ", IsNullOrWhiteSpace is true, so nextState = 1 * 1 + 778 = 779.
			nextState = ((string.IsNullOrWhiteSpace(first) ? 1 : 0) * 1 + 778);
			return default;
		}
		/// <summary>
		/// Stores the new script text on the component, gets a result string from
		/// ParallelOptionsReader, and branches on whether it matches the component's
		/// HasLabelUnhandledExceptionEventHandler value.
		/// </summary>
		private static void SetScriptTextAndCompare(ref int nextState, ref int exitKind, ref int resumeState, ref string text, ref bool e, ref string compiled, CodeIDEPythonComponent component)
		{
			component.bstrHelpFilegetScopeName = text;
			string compiledText = component.ParallelOptionsReader();
			compiled = compiledText;
			// string.Equals with Ordinal is case-sensitive and culture-independent, and the static
			// form accepts nulls, with two nulls counting as equal. Equal strings give 0 * 1 + 394
			// = 394, and different ones give 395.
			nextState = (string.Equals(compiled, component.HasLabelUnhandledExceptionEventHandler, StringComparison.Ordinal) ? 0 : 1) * 1 + 394;
		}
		/// <summary>
		/// Reads the directory the list enumerator points at and branches on whether it exists on
		/// disk.
		/// </summary>
		private static string FindInterpreterCheckDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator enumerator, ref string directory, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			// List<string>.Enumerator is a struct. It is passed by ref so the MoveNext position
			// made in another step is the one read here, because a copy would not share that
			// position.
			var current = enumerator.Current;
			directory = current;
			// An existing directory gives 0 * 22 + 628 = 628, and a missing one gives 650.
			nextState = (Directory.Exists(directory) ? 0 : 1) * 22 + 628;
			return default;
		}
		/// <summary>
		/// Null check on the process handle before its output is read: non-null gives 611, null
		/// gives 612.
		/// </summary>
		private static string ReadProcessOutputCheckProcess(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Process process, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
		{
			nextState = ((process != null) ? 0 : 1) * 1 + 611;
			return default;
		}
		/// <summary>
		/// Writes an empty list to the output at index through access and then ends with exitKind
		/// 0.
		/// </summary>
		private static void SetOutputListEmpty(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<PyObject> e, ref List<object> values, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator enumerator, ref object j, ref object k, PyObject l, IGH_DataAccess access, int index)
		{
			List<object> pyObjects;
			pyObjects = new List<object>();
			values = pyObjects;
			// The cast to the non-generic IEnumerable selects the SetDataList overload that takes
			// a plain enumerable. Zero items are handed to that output.
			access.SetDataList(index, (System.Collections.IEnumerable)values);
			exitKind = 0;
		}
		/// <summary>
		/// Jumps to state 693 with no condition and returns the default null list.
		/// </summary>
		private static List<string> ListPathsNextState(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
		{
			nextState = 693;
			return default;
		}
		/// <summary>
		/// Advances the runtime-message enumerator. It is a struct, so it is taken by ref to keep
		/// its position between steps.
		/// </summary>
		private static void ReportMessagesMoveNext(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
		{
			// The multiplier is -2: a remaining element gives 1 * -2 + 282 = 280, and the end of
			// the list gives 282.
			nextState = ((enumerator.MoveNext() ? 1 : 0) * -2 + 282);
		}
		/// <summary>
		/// Sets no nextState. It only records exitKind 3 with resumeState 49, which are the values
		/// read after this step to decide where the menu-building machine continues.
		/// </summary>
		private static void BuildRuntimeMenuSetHandler(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object e, ref ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.HardwareDevicegetCurrentlyExecutingTaskCount l, CodeIDEPythonComponent m, ToolStripDropDown n)
		{
			exitKind = 3;
			resumeState = 49;
		}
		/// <summary>
		/// Waits on the started process and branches on whether it finished in time.
		/// </summary>
		private static string RunProcessWaitForExit(ref int nextState, ref int exitKind, ref int resumeState, ref object d, ref string directory, ref Process process, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
		{
			// WaitForExit takes milliseconds, so 60000 means at most 60 seconds. An exit within
			// that time gives 368, and a timeout gives 367 with the process possibly still
			// running.
			nextState = ((process.WaitForExit(60000) ? 1 : 0) * 1 + 367);
			return default;
		}
		/// <summary>
		/// Shutdown step that branches on whether the Python engine has been initialized.
		/// </summary>
		private static void ShutdownCheckInitialized(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f)
		{
			// PythonEngine.IsInitialized true gives 443, false gives 442.
			nextState = ((PythonEngine.IsInitialized ? 1 : 0) * 1 + 442);
		}
		/// <summary>
		/// Ends the solve machine with exitKind 4 and changes neither nextState nor resumeState.
		/// </summary>
		private static void SolveExit(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject output, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			exitKind = 4;
		}
		/// <summary>
		/// Raises the static pythonReadyThisSolve flag, then branches on whether the static
		/// FreezeDependentOSMetadataSupportUrl object is set.
		/// </summary>
		private static void EnsurePythonMarkReady(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
		{
			// The flag is set before the null test, so it is true on both successor paths, 207 and
			// 208.
			pythonReadyThisSolve = true;
			// Casting null to PyObject gives the literal a type for the comparison. A missing
			// object gives 1 * 1 + 207 = 208, and a present one gives 207.
			nextState = ((FreezeDependentOSMetadataSupportUrl == (PyObject)null) ? 1 : 0) * 1 + 207;
		}
		/// <summary>
		/// Ends the native-string machine with exitKind 0 and a null return value. The strings held
		/// in h, i and k are left untouched by this step.
		/// </summary>
		private static string ReadNativeStringExit(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref uint e, ref uint id, ref nint pointer, ref string h, ref string i, ref object j, ref string k)
		{
			exitKind = 0;
			return default;
		}
		/// <summary>
		/// Jumps to state 178 with no condition.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CollectPackagesGotoNext(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator sourceEnumerator, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> entries, ref Regex s, ref IEnumerator itemEnumerator, ref string entryKey, ref string entryFirst, ref string entrySecond, ref IDisposable disposable, ref Dictionary<string, (string, string)> knownEntries, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> names, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int nameIndex, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			nextState = 178;
			return default;
		}
		/// <summary>
		/// Passes the Python result held in output to NotifyResourceEnumerator with output index 0.
		/// It then sets exitKind 5 and resumeState 266, so the machine picks up at 266 after the
		/// step that matches that exit kind.
		/// </summary>
		private static void SolveSetFirstOutput(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject output, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			component.NotifyResourceEnumerator(access, 0, output);
			exitKind = 5;
			resumeState = 266;
		}
		/// <summary>
		/// Checks the working directory before the process is started: an existing directory gives
		/// 364, a missing one gives 363.
		/// </summary>
		private static string RunProcessCheckDirectory(ref int nextState, ref int exitKind, ref int resumeState, ref object d, ref string directory, ref Process process, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
		{
			nextState = ((Directory.Exists(directory) ? 1 : 0) * 1 + 363);
			return default;
		}
		/// <summary>
		/// Ends the module check with false and exitKind 0, ignoring the shared flag that
		/// CheckModulesReturnFlag would return.
		/// </summary>
		private static bool CheckModulesReturnFalse(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref IEnumerator<string> i, ref string j, ref string k, ref bool flag, CodeIDEPythonComponent m)
		{
			var result = false;
			exitKind = 0;
			return result;
		}
		/// <summary>
		/// Second blank check. The factor is inverted here: a blank second gives 0 * 1 + 779 = 779,
		/// and a non-blank one gives 780. Both blank inputs therefore meet at 779, and only two
		/// non-blank paths reach 780.
		/// </summary>
		private static bool ComparePathsCheckSecond(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref StringComparison e, ref bool f, string first, string second)
		{
			nextState = ((string.IsNullOrWhiteSpace(second)) ? 0 : 1) * 1 + 779;
			return default;
		}
		/// <summary>
		/// Disposing the Py.GILState gives back the interpreter lock taken earlier in this read
		/// machine. It has to run once for each acquisition, or other threads waiting on Python
		/// stay blocked.
		/// </summary>
		private static bool ReadReleaseLock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object e, ref byte[] f, ref CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Python.Runtime.Py.GILState gil, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
		{
			gil.Dispose();
			// Different groups use different exitKind values after releasing the GIL (3 here, 4 in
			// LoadScriptReleaseLock, 2 in ImportModulesReleaseLock), so an exit code is read only
			// within its own machine.
			exitKind = 3;
			return default;
		}
		/// <summary>
		/// Disposes the PyObject list enumerator and leaves with exitKind 1. The enumerator is
		/// taken by ref, so it is the same one that earlier steps advanced.
		/// </summary>
		private static void SetOutputListDisposeEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<PyObject> e, ref List<object> values, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator enumerator, ref object j, ref object k, PyObject l, IGH_DataAccess access, int index)
		{
			enumerator.Dispose();
			exitKind = 1;
		}
		/// <summary>
		/// Loop body of the package scan. It reads one regex Match and records groups 1, 2 and 3 as
		/// a key with a pair of strings in entries.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CollectPackagesStoreMatch(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator sourceEnumerator, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> entries, ref Regex s, ref IEnumerator itemEnumerator, ref string entryKey, ref string entryFirst, ref string entrySecond, ref IDisposable disposable, ref Dictionary<string, (string, string)> knownEntries, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> names, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int nameIndex, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			var match = (Match)itemEnumerator.Current;
			// A group that did not take part in the match has an empty Value, so a missing group 2
			// or 3 stores "" in the pair and does not throw.
			var key = match.Groups[1].Value;
			entryKey = key;
			var first = match.Groups[2].Value;
			entryFirst = first;
			var second = match.Groups[3].Value;
			entrySecond = second;
			// The indexer overwrites an existing key instead of throwing as Add would. If two
			// matches share key "x", the later match's pair replaces the earlier one.
			entries[entryKey] = (entryFirst, entrySecond);
			// Another match gives 1 * -2 + 75 = 73, which loops back toward this step, and the end
			// of the matches gives 75.
			nextState = ((itemEnumerator.MoveNext() ? 1 : 0) * -2 + 75);
			return default;
		}
		/// <summary>
		/// Follows the disposal part of a foreach over a non-generic enumerator. The as-cast yields
		/// null when the enumerator does not implement IDisposable, and then disposal is skipped.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CollectPackagesGetDisposable(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator sourceEnumerator, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> entries, ref Regex s, ref IEnumerator itemEnumerator, ref string entryKey, ref string entryFirst, ref string entrySecond, ref IDisposable disposable, ref Dictionary<string, (string, string)> knownEntries, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> names, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int nameIndex, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			var candidate = sourceEnumerator as System.IDisposable;
			disposable = candidate;
			// A disposable enumerator gives 192, where it can be disposed, and a non-disposable
			// one gives 193.
			nextState = ((disposable != null) ? 0 : 1) * 1 + 192;
			return default;
		}
		/// <summary>
		/// Releases the GIL held in the shared gil slot and leaves the package scan with exitKind
		/// 3.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CollectPackagesReleaseLock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator sourceEnumerator, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> entries, ref Regex s, ref IEnumerator itemEnumerator, ref string entryKey, ref string entryFirst, ref string entrySecond, ref IDisposable disposable, ref Dictionary<string, (string, string)> knownEntries, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> names, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int nameIndex, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			gil.Dispose();
			exitKind = 3;
			return default;
		}
		/// <summary>
		/// Sets exitKind 4 and resumeState 355 without changing nextState, so the import machine
		/// resumes at 355 once that exit has been handled.
		/// </summary>
		private static bool ImportModulesSetHandler(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState gil, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
		{
			exitKind = 4;
			resumeState = 355;
			return default;
		}
		/// <summary>
		/// Plain completion of the solve machine: exitKind 0 with no further state.
		/// </summary>
		private static void SolveReturn(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject output, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			exitKind = 0;
		}
		/// <summary>
		/// Branches on the AllowUnassignedAsin member of signStoreOperationUnpinDeployment:
		/// non-null gives 162, null gives 161.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CollectPackagesCheckFirstCallSite(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator sourceEnumerator, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> entries, ref Regex s, ref IEnumerator itemEnumerator, ref string entryKey, ref string entryFirst, ref string entrySecond, ref IDisposable disposable, ref Dictionary<string, (string, string)> knownEntries, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> names, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int nameIndex, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			nextState = ((CodeIDEPythonComponent.signStoreOperationUnpinDeployment.AllowUnassignedAsin != null) ? 1 : 0) * 1 + 161;
			return default;
		}
		/// <summary>
		/// Releases the GIL after the script load and leaves with exitKind 4. This step returns
		/// nothing, unlike the release steps in the package and read groups.
		/// </summary>
		private static void LoadScriptReleaseLock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string e, ref string f, ref Python.Runtime.Py.GILState gil, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
		{
			gil.Dispose();
			exitKind = 4;
		}
		/// <summary>
		/// Checks that the object fetched from the module can be invoked before any call is made on
		/// it.
		/// </summary>
		private static PyObject GetFunctionCheckCallable(ref int nextState, ref int exitKind, ref int resumeState, ref PyObject function, PyModule e, string f)
		{
			// A callable object gives 0 * 1 + 439 = 439, and anything else gives 440. A null
			// function reference throws here, before either state is chosen.
			nextState = ((function.IsCallable() ? 0 : 1) * 1 + 439);
			return default;
		}
		/// <summary>
		/// Same null test as CollectPackagesCheckFirstCallSite, but on
		/// GetBaseDefinitionFromUnixTimeSeconds: non-null gives 94, null gives 93.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CollectPackagesCheckSecondCallSite(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator sourceEnumerator, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> entries, ref Regex s, ref IEnumerator itemEnumerator, ref string entryKey, ref string entryFirst, ref string entrySecond, ref IDisposable disposable, ref Dictionary<string, (string, string)> knownEntries, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> names, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int nameIndex, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			nextState = ((CodeIDEPythonComponent.signStoreOperationUnpinDeployment.GetBaseDefinitionFromUnixTimeSeconds != null) ? 1 : 0) * 1 + 93;
			return default;
		}
		/// <summary>
		/// Releases the GIL for the import machine and leaves with exitKind 2, returning the
		/// default false.
		/// </summary>
		private static bool ImportModulesReleaseLock(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState gil, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
		{
			gil.Dispose();
			exitKind = 2;
			return default;
		}
		/// <summary>
		/// Tests whether the name at nameIndex is already a key in knownEntries, so the steps that
		/// follow can treat known and new names differently.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CollectPackagesCheckKnownName(ref int nextState, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator sourceEnumerator, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> entries, ref Regex s, ref IEnumerator itemEnumerator, ref string entryKey, ref string entryFirst, ref string entrySecond, ref IDisposable disposable, ref Dictionary<string, (string, string)> knownEntries, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object current, ref List<string> names, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int nameIndex, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			// A known name gives 0 * 1 + 186 = 186, and an unknown one gives 187. A nameIndex
			// outside 0 to names.Count - 1 throws ArgumentOutOfRangeException, and a null name
			// throws ArgumentNullException from ContainsKey.
			nextState = ((knownEntries.ContainsKey(names[nameIndex])) ? 0 : 1) * 1 + 186;
			return default;
		}
	}
}
