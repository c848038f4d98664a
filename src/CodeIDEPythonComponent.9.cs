/*
 * Runs a Python-scripting component as a set of small static steps. Each step reads and writes
 * locals that are shared through ref parameters, then either writes the number of the next step
 * into state or sets action, and sometimes target, instead. Every branch is arithmetic: a
 * condition picks 0 or 1, which is multiplied by a stride and added to a base step number. The
 * steps cover finding Python runtimes and their DLL and library paths, setting the engine home,
 * taking and releasing the interpreter lock, parsing script members, building call arguments,
 * forwarding preview drawing and expiring the solution. Most steps return a default value; the
 * real results travel through the ref parameters.
 */
using GhostWriter.Properties;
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
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// One step of member parsing that only picks a branch. Like its sibling steps, it returns
		/// a default list, and the list being built stays in the ref items.
		/// </summary>
		private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ParseMembersCheckFirstSite(ref int state, ref int action, ref int target, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> items, ref string source, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref object member, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object item, ref string itemName, ref string itemType, ref bool isOutput, ref string label, ref string tooltip, ref List<string> names, ref object entry, ref object entryValue, ref object entryResult, ref object attribute, ref List<string> outputNames, ref object element, ref object elementResult, ref IEnumerator elementEnumerator, ref object current, ref int count, ref string name, ref bool isList, ref string access, CodeIDEPythonComponent component)
		{
			// A null site field gives 0*1+90 = 90 and a populated one gives 1*1+90 = 91, so the
			// null case can be handled at 90 before the field is used.
			state = ( ( CodeIDEPythonComponent.getURLProviderName.EndNoGCRegiongetOffset == null ) ? 0 : 1 ) * 1 + 90;
			List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default(List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>);
			return result;
		}

		/// <summary>
		/// Ends the import-collecting flow by setting action to 4 and leaving state as it was. The
		/// bool it returns is a default, and the outcome is carried in the ref result.
		/// </summary>
		private static bool CollectImportsLeave(ref int state, ref int action, ref int target, Exception exception, ref string text, ref object chars, ref HashSet<string> imports, ref Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref IEnumerator<string> lineEnumerator, ref string line, ref string moduleName, ref bool result, CodeIDEPythonComponent component)
		{
			action = 4;
			return default(bool);
		}

		private static void CheckScriptTextEmpty(ref int state, ref int action, ref int target, ref object chars, CodeIDEPythonComponent component)
		{
			// Reads the script text held on the component.
			string scriptText = component.MulticastDelegateSid;
			// Builds the empty string from a zero-length char array, and the same array is also
			// stored in the shared chars slot.
			object empty = chars = new char[0];
			// String != compares values, so non-empty text goes to 35 and empty text goes to 36.
			// Null text is not equal to the empty string, so it also takes 35.
			state = ( ( scriptText != new string(( char[] )empty) ) ? 0 : 1 ) * 1 + 35;
		}

		private static void CheckSysPathEmpty(ref int state, ref int action, ref int target, ref EnumFilesTypeLoadExceptionHolder holder, ref object value, CodeIDEPythonComponent component)
		{
			// SysPath that is null or empty picks 1, giving 552. Any other value gives 551.
			state = ( string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0 ) * 1 + 551;
		}

		/// <summary>
		/// Leaves the script-running flow with action 4 and no new state, so the GIL, module and
		/// error locals keep whatever earlier steps put in them.
		/// </summary>
		private static void RunScriptLeave(ref int state, ref int action, ref int target, Exception exception, ref string name, ref string code, ref Py.GILState gil, ref object chars, ref object value, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
		{
			action = 4;
		}

		private static string CheckProcessDirectory(ref int state, ref int action, ref int target, Exception exception, ref Process process, ref object chars, ref Regex pattern, ref IEnumerator enumerator, ref string fileName, ref string line, ref string directory, ref string candidate, ref string path, ref string text, ref IDisposable disposable)
		{
			// Path.GetDirectoryName gives null when fileName is null or is a root path, and this
			// is the case the next line branches on.
			string directoryName = Path.GetDirectoryName(fileName);
			directory = directoryName;
			// The stride here is 4, so a non-null directory goes to 667 and a null one skips to
			// 671.
			state = ( ( directory != null ) ? 0 : 1 ) * 4 + 667;
			return default(string);
		}

		/// <summary>
		/// Looks up one attribute of a Python module by name. On success the object is left in the
		/// ref value for later steps.
		/// </summary>
		private static PyObject TryGetModuleMember(ref int state, ref int action, ref int target, ref PyObject value, PyModule module, string name)
		{
			// TryGet reports whether the name exists. Found goes to 438 with value filled; missing
			// goes to 439.
			state = ( ( module.TryGet(name, out value) ) ? 0 : 1 ) * 1 + 438;
			return default(PyObject);
		}

		/// <summary>
		/// Hands back the task held in the shared task slot, which is the one earlier steps stored
		/// there, and sets action 0 with it.
		/// </summary>
		private static Task ReturnPendingTask(ref int state, ref int action, ref int target, Exception exception, ref object chars, ref bool flag, ref Task task, CodeIDEPythonComponent component)
		{
			Task result = task;
			action = 0;
			return result;
		}

		/// <summary>
		/// Forwards preview drawing to a component method, passing a component field and the
		/// Grasshopper preview args. Its bool is returned unchanged.
		/// </summary>
		private static bool ForwardPreview(ref int state, ref int action, ref int target, CodeIDEPythonComponent component, IGH_PreviewArgs args)
		{
			bool result = component.IsFullTypeNameSetExplicitgetAlgorithmId(component.AnsiCharMarshalerShadowCopyDirectories, args);
			action = 0;
			return result;
		}

		/// <summary>
		/// Asks Grasshopper to expire this component and recompute the solution. The true argument
		/// requests the recompute.
		/// </summary>
		private static void ExpireSolutionStep(ref int state, ref int action, ref int target, CodeIDEPythonComponent component)
		{
			component.ExpireSolution(true);
			action = 0;
		}

		private static List<string> FindPathsCheckFlag(ref int state, ref int action, ref int target, Exception exception, ref List<string> paths, ref bool isWindows, ref string text, ref object chars, ref IEnumerator<string> lineEnumerator, ref string line, ref string candidate, ref string entry)
		{
			// num is fixed at 1, so the ternary always yields 0 and the state is always 697; the
			// other branch, 698, is never chosen here.
			int num = 1;
			state = ( ( num != 0 ) ? 0 : 1 ) * 1 + 697;
			return default(List<string>);
		}

		private static string SearchPathsDisposeEnumerator(ref int state, ref int action, ref int target, Exception exception, ref List<string> directories, ref string result, ref string text, ref object chars, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string path, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> nameEnumerator, ref string name, ref string found)
		{
			// Disposes the directory list enumerator through the ref, so the shared local itself
			// is disposed and not a copy of the struct. Then action 1 is set.
			directoryEnumerator.Dispose();
			action = 1;
			return default(string);
		}

		/// <summary>
		/// Builds a library path for a probed runtime and branches on whether the DLL file is
		/// present.
		/// </summary>
		private static PyRuntimeInfo ProbeRuntimeCombineLibPath(ref int state, ref int action, ref int target, Exception exception, ref object chars, ref Process process, ref string output, ref string version, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception error, ref string message, string pythonPath, bool allowFallback, bool logErrors)
		{
			// Combines PythonLib with VersionDll using the platform's separator, so a lib folder
			// "lib" and a name "x.dll" give "lib" + separator + "x.dll".
			string text = Path.Combine(info.PythonLib, info.VersionDll);
			libPath = text;
			// The existence test reads dllPath, which this step leaves unchanged. An existing file
			// goes to 752 and a missing one goes to 753.
			state = ( ( File.Exists(dllPath) ) ? 0 : 1 ) * 1 + 752;
			return default(PyRuntimeInfo);
		}

		private static bool BoundingBoxReleaseGil(ref int state, ref int action, ref int target, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object value, ref BoundingBox box, ref object item, ref bool success, ref BoundingBox union, CodeIDEPythonComponent component)
		{
			// Disposing the GILState releases this step's hold on the Python interpreter lock, so
			// other threads can enter Python. Action 2 follows.
			gil.Dispose();
			action = 2;
			return default(bool);
		}

		private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ParseMembersInvokeElementSite(ref int state, ref int action, ref int target, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> items, ref string source, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref object member, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object item, ref string itemName, ref string itemType, ref bool isOutput, ref string label, ref string tooltip, ref List<string> names, ref object entry, ref object entryValue, ref object entryResult, ref object attribute, ref List<string> outputNames, ref object element, ref object elementResult, ref IEnumerator elementEnumerator, ref object current, ref int count, ref string name, ref bool isList, ref string access, CodeIDEPythonComponent component)
		{
			// Invokes the Target delegate stored on the static field, passing the field itself
			// first and then the current element. The result is kept in elementResult for later
			// steps.
			object obj = CodeIDEPythonComponent.getURLProviderName.UseDllDirectoryForDependenciesPreventClassMembers.Target(CodeIDEPythonComponent.getURLProviderName.UseDllDirectoryForDependenciesPreventClassMembers, element);
			elementResult = obj;
			// A null next field gives 160 and a set one gives 161, so the field can be prepared
			// before it is invoked.
			state = ( ( CodeIDEPythonComponent.getURLProviderName.ISerializationRootObjectNTAccount == null ) ? 0 : 1 ) * 1 + 160;
			List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default(List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>);
			return result;
		}

		private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ParseMembersMoveNextElement(ref int state, ref int action, ref int target, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> items, ref string source, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref object member, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object item, ref string itemName, ref string itemType, ref bool isOutput, ref string label, ref string tooltip, ref List<string> names, ref object entry, ref object entryValue, ref object entryResult, ref object attribute, ref List<string> outputNames, ref object element, ref object elementResult, ref IEnumerator elementEnumerator, ref object current, ref int count, ref string name, ref bool isList, ref string access, CodeIDEPythonComponent component)
		{
			// The stride is -4, so a successful MoveNext gives 173-4 = 169 to process the element,
			// and the end of the sequence gives 173.
			state = ( elementEnumerator.MoveNext() ? 1 : 0 ) * -4 + 173;
			List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default(List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>);
			return result;
		}

		private static void ApplyPythonHome(ref int state, ref int action, ref int target, ref EnumFilesTypeLoadExceptionHolder holder, ref object value, CodeIDEPythonComponent component)
		{
			// Sets PythonEngine.PythonHome from the chosen runtime. The home only takes effect if
			// it is set before the engine initializes, so this step has to run before
			// initialization.
			PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
			// Uses the same test as the SysPath check: null or empty goes to 552 and anything else
			// goes to 551.
			state = ( string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0 ) * 1 + 551;
		}

		private static bool PreviewCheckFunction(ref int state, ref int action, ref int target, Exception exception, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool success, CodeIDEPythonComponent component, PyObject drawFunction, IGH_PreviewArgs args)
		{
			// With no draw function the preview flow goes to 421; with one present it goes to 420,
			// where the function can be called.
			state = ( drawFunction == null ? 1 : 0 ) * 1 + 420;
			return default(bool);
		}

		private static string SearchPathsLeaveHandler(ref int state, ref int action, ref int target, Exception exception, ref List<string> directories, ref string result, ref string text, ref object chars, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string path, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> nameEnumerator, ref string name, ref string found)
		{
			// Leaves the path search through action 3 with target 647 as the step to resume at
			// after the leave.
			action = 3;
			target = 647;
			return default(string);
		}

		private static string SearchPathsReturnNull(ref int state, ref int action, ref int target, Exception exception, ref List<string> directories, ref string result, ref string text, ref object chars, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string path, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> nameEnumerator, ref string name, ref string found)
		{
			// Returns null with action 0, which is the search result when no matching file was
			// found.
			action = 0;
			return null;
		}

		private static bool PreviewLeave(ref int state, ref int action, ref int target, Exception exception, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool success, CodeIDEPythonComponent component, PyObject drawFunction, IGH_PreviewArgs args)
		{
			// Leaves the preview flow with action 5. The success flag, not the returned default,
			// holds the outcome.
			action = 5;
			return default(bool);
		}

		private static bool ReadParsePythonVersion(ref int state, ref int action, ref int target, Exception exception, ref object chars, ref byte[] data, ref DISPPARAMSSpaceSeparator settings, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
		{
			// Version.TryParse needs two to four numeric parts, so "3.11" parses and goes to 476,
			// while "3", an empty string or null fail and go to 477.
			state = ( ( Version.TryParse(settings.PythonVersion, out version) ) ? 0 : 1 ) * 1 + 476;
			return default(bool);
		}

		private static bool ValidateRuntimeCheckBitness(ref int state, ref int action, ref int target, ref object chars, ref Version version, ref Version minimum, ref string reason, PyRuntimeInfo info)
		{
			// Clears reason to an empty string before validation, so a runtime that passes is left
			// without a stale message.
			object empty = chars = new char[0];
			reason = new string(( char[] )empty);
			// The test is inverted compared with most steps: a 64-bit process gives 1*1+762 = 763
			// and a 32-bit process gives 762.
			state = ( Environment.Is64BitProcess ? 1 : 0 ) * 1 + 762;
			return default(bool);
		}

		private static void InitializeAcquireGil(ref int state, ref int action, ref int target, Exception exception, ref Task task, ref object chars, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
		{
			// Takes the Python interpreter lock. The GILState is stored in the shared gil slot, so
			// a later step has to dispose that same value to release the lock.
			Py.GILState acquired = Py.GIL();
			gil = acquired;
			// Goes straight to 211 with no branch, because acquiring the lock either returns or
			// throws.
			state = 211;
		}

		private static void CreateAttributesStep(ref int state, ref int action, ref int target, CodeIDEPythonComponent component)
		{
			// Replaces the component's attributes with an IsNullFallback built around this
			// component, which changes how the component is drawn and handled on the canvas.
			component.m_attributes = new IsNullFallback(component);
			action = 0;
		}

		private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ParseMembersInvokeEntrySite(ref int state, ref int action, ref int target, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> items, ref string source, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref object member, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object item, ref string itemName, ref string itemType, ref bool isOutput, ref string label, ref string tooltip, ref List<string> names, ref object entry, ref object entryValue, ref object entryResult, ref object attribute, ref List<string> outputNames, ref object element, ref object elementResult, ref IEnumerator elementEnumerator, ref object current, ref int count, ref string name, ref bool isList, ref string access, CodeIDEPythonComponent component)
		{
			// Invokes the Target delegate stored on the static field, passing the field and the
			// current entry. The result is kept in entryResult.
			object obj = CodeIDEPythonComponent.getURLProviderName.ToIntNotSupportedSortedListNestedWrite.Target(CodeIDEPythonComponent.getURLProviderName.ToIntNotSupportedSortedListNestedWrite, entry);
			entryResult = obj;
			// A null follow-up field gives 130 and a set one gives 131.
			state = ( ( CodeIDEPythonComponent.getURLProviderName.getNumberGroupSeparatorMaxTraceSetInfoClass == null ) ? 0 : 1 ) * 1 + 130;
			List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default(List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>);
			return result;
		}

		private static void ApplyScriptTextStep(ref int state, ref int action, ref int target, ref string text, ref bool changed, ref string script, CodeIDEPythonComponent component)
		{
			// Passes the new script text to a component method and then sets action 0. The text
			// and changed locals are left as they are.
			component.ParallelLoopEndgetTypeId(script);
			action = 0;
		}

		private static bool CollectImportsEnterLoop(ref int state, ref int action, ref int target, Exception exception, ref string code, ref string line, ref HashSet<string> names, ref Py.GILState gil, ref object ast, ref object tree, ref object nodes, ref object node, ref IEnumerator nodeEnumerator, ref object alias, ref IEnumerator aliasEnumerator, ref object aliasName, ref string name, ref IDisposable disposable, ref int index, ref string moduleName, ref bool found, ref string root, CodeIDEPythonComponent component)
		{
			// Enters the import-scanning loop at 332 with no condition.
			state = 332;
			return default(bool);
		}

		private static string CheckDirectoryExists(ref int state, ref int action, ref int target, ref object chars, ref string directory, ref Process process, ref Process child, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
		{
			// An existing directory picks 1 and goes to 366; a missing one goes to 365.
			state = ( Directory.Exists(directory) ? 1 : 0 ) * 1 + 365;
			return default(string);
		}

		private static string SearchPathsCheckEnumerator(ref int state, ref int action, ref int target, Exception exception, ref List<string> directories, ref string result, ref string text, ref object chars, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string path, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> nameEnumerator, ref string name, ref string found)
		{
			// A non-null file enumerator goes to 650 so it can be walked; a null one goes to 651
			// and skips it.
			state = ( ( fileEnumerator != null ) ? 0 : 1 ) * 1 + 650;
			return default(string);
		}

		private static List<string> FindPathsCheckExecutable(ref int state, ref int action, ref int target, Exception exception, ref List<string> paths, ref bool isWindows, ref string text, ref object chars, ref IEnumerator<string> lineEnumerator, ref string line, ref string candidate, ref string entry)
		{
			// Checks whether a folder entry holds a fixed executable name.
			string path = entry;
			// A six-character file name is built from a char array, and the array is also kept in
			// the shared chars slot.
			object buffer = chars = new char[6]
			{
				unchecked((char) (230U ^ 150U)),
				unchecked((char) (113U ^ 8U)),
				unchecked((char) (213U ^ 161U)),
				unchecked((char) (8U ^ 96U)),
				unchecked((char) (66U ^ 45U)),
				unchecked((char) (179U ^ 221U))
			};
			// Appends that file name to the entry using the platform's separator.
			string path2 = Path.Combine(path, new string(( char[] )buffer));
			candidate = path2;
			// The stride is 2, so an existing file goes to 722 and a missing one goes to 724.
			state = ( ( File.Exists(candidate) ) ? 0 : 1 ) * 2 + 722;
			return default(List<string>);
		}

		private static List<string> FindPathsCheckTrimmedFile(ref int state, ref int action, ref int target, Exception exception, ref List<string> paths, ref bool isWindows, ref string text, ref object chars, ref IEnumerator<string> lineEnumerator, ref string line, ref string candidate, ref string entry)
		{
			// Trims whitespace first and then double quotes, so `  "a b"  ` becomes `a b`.
			// Whitespace inside the quotes is kept, so `" a "` becomes ` a `.
			string trimmed = entry.Trim().Trim(new char[]{'"'});
			entry = trimmed;
			// The stride is 9: an existing file goes to 690, otherwise 699.
			state = ( ( File.Exists(entry) ) ? 0 : 1 ) * 9 + 690;
			return default(List<string>);
		}

		private static List<CodeIDEPythonComponent.PyRuntimeInfo> FindRuntimesStart(ref int state, ref int action, ref int target, Exception exception, ref bool isWindows, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string home, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string reason, CodeIDEPythonComponent component)
		{
			// Records whether the process runs on Windows so later steps can choose
			// platform-specific layouts.
			isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
			// Starts with an empty list, so when no candidate passes the search the result is
			// empty, not null.
			runtimes = new List<CodeIDEPythonComponent.PyRuntimeInfo>();
			// Stores the struct enumerator over the component's candidate paths in a ref slot, so
			// every later step advances the same instance.
			pathEnumerator = component.FormKDFUNCDISPATCH().GetEnumerator();
			state = 560;
			return default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
		}

		private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ParseMembersGetDisposable(ref int state, ref int action, ref int target, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> items, ref string source, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref object member, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object item, ref string itemName, ref string itemType, ref bool isOutput, ref string label, ref string tooltip, ref List<string> names, ref object entry, ref object entryValue, ref object entryResult, ref object attribute, ref List<string> outputNames, ref object element, ref object elementResult, ref IEnumerator elementEnumerator, ref object current, ref int count, ref string name, ref bool isList, ref string access, CodeIDEPythonComponent component)
		{
			// A non-generic IEnumerator does not have to implement IDisposable, so the cast can
			// yield null.
			IDisposable enumeratorDisposable = disposable = ( keyEnumerator as IDisposable );
			// A disposable enumerator goes to 194 to be disposed; otherwise 195 skips disposal.
			state = ( ( disposable != null ) ? 0 : 1 ) * 1 + 194;
			List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result = default(List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>);
			return result;
		}

		private static string GetCurrentProcessStep(ref int state, ref int action, ref int target, Exception exception, ref Process process, ref object chars, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string candidate, ref IDisposable disposable)
		{
			// Keeps the current process in the shared slot for later steps that look at its file
			// name and directory, then goes to 603.
			Process currentProcess = Process.GetCurrentProcess();
			process = currentProcess;
			state = 603;
			return default(string);
		}

		private static bool ValidateRuntimeCheckDllPath(ref int state, ref int action, ref int target, ref object chars, ref Version version, ref Version minimum, ref string reason, PyRuntimeInfo info)
		{
			// A DLL path that is null or empty goes to 774; a set path goes to 773 to be checked
			// further.
			state = ( string.IsNullOrEmpty(info.PythonDllPath) ? 1 : 0 ) * 1 + 773;
			return default(bool);
		}

		private static List<string> DistinctPaths(ref int state, ref int action, ref int target, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
		{
			// Paths are compared ordinally without case, so "C:\Py" and "c:\py" count as one
			// entry.
			StringComparer ordinalIgnoreCase = StringComparer.OrdinalIgnoreCase;
			comparer = ordinalIgnoreCase;
			// The filter predicate is created only on first use and cached in a static field, then
			// reused. Only one copy of each case-insensitive duplicate remains after Distinct.
			List<string> result = paths.Where(CodeIDEPythonComponent.GetDoubleKeyContainerPermissionAccessEntryCollection.InternalEncoderBestFitFallbackInterrupt ?? (CodeIDEPythonComponent.GetDoubleKeyContainerPermissionAccessEntryCollection.InternalEncoderBestFitFallbackInterrupt = CodeIDEPythonComponent.GetDoubleKeyContainerPermissionAccessEntryCollection.QueryChangeIDCreateActContextParametersSource.ISerializableServiceSid)).Distinct(comparer).ToList();
			action = 0;
			return result;
		}

		private static PyRuntimeInfo ProbeRuntimeHandleError(ref int state, ref int action, ref int target, Exception exception, ref object chars, ref Process process, ref string output, ref string version, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception error, ref string message, string pythonPath, bool allowFallback, bool logErrors)
		{
			// Catches the probe failure and keeps both the exception and its message for the error
			// step.
			Exception caught = error = exception;
			string text = caught.Message;
			message = text;
			// Sets the result to null, so a failed probe produces no runtime entry.
			PyRuntimeInfo value = result = null;
			action = 5;
			// Leaves with action 5 and target 760 to resume at after the handler.
			target = 760;
			return value;
		}

		private static void SolveCreateArguments(ref int state, ref int action, ref int target, Exception exception, ref object chars, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type type, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int position, ref bool success, ref PyTuple argTuple, ref PyObject returned, ref PyTuple returnTuple, ref int outputIndex, ref int outputCount, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			// Starts a fresh positional argument list and keyword dictionary for each solve, so no
			// values carry over from the previous call.
			List<PyObject> list2 = new List<PyObject>();
			arguments = list2;
			// Creating a PyDict creates a Python object, so this step relies on the interpreter
			// lock already being held.
			PyDict pyDict = new PyDict();
			keywords = pyDict;
			state = 241;
		}

		private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ParseMembersMoveNextMatch(ref int state, ref int action, ref int target, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> items, ref string source, ref string[] lines, ref object chars, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref object member, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> annotations, ref Regex pattern, ref IEnumerator matchEnumerator, ref string typeName, ref string description, ref string defaultText, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object item, ref string itemName, ref string itemType, ref bool isOutput, ref string label, ref string tooltip, ref List<string> names, ref object entry, ref object entryValue, ref object entryResult, ref object attribute, ref List<string> outputNames, ref object element, ref object elementResult, ref IEnumerator elementEnumerator, ref object current, ref int count, ref string name, ref bool isList, ref string access, CodeIDEPythonComponent component)
		{
			// A successful MoveNext gives 140-4 = 136 to handle the match; the end of the matches
			// gives 140.
			state = ( matchEnumerator.MoveNext() ? 1 : 0 ) * -4 + 140;
			return default(List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>);
		}

		private static List<CodeIDEPythonComponent.PyRuntimeInfo> FindRuntimesTryCandidate(ref int state, ref int action, ref int target, Exception exception, ref bool isWindows, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string home, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string reason, CodeIDEPythonComponent component)
		{
			// GetAccessControlgetTimeSeparator reports through reason why a runtime was rejected.
			// A valid runtime goes to 563 and a rejected one goes to 564.
			state = ( ( GetAccessControlgetTimeSeparator(info, out reason) ) ? 0 : 1 ) * 1 + 563;
			return default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
		}
	}
}
