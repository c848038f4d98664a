/*
 * Holds single-step routines for the Python scripting component, each static method doing one
 * small piece of a larger routine such as finding a Python home, listing packages, parsing errors,
 * solving or reading stored state. Steps of one routine share the same long list of ref
 * parameters, so values like enumerators, the GIL handle and result lists carry over from one step
 * to the next. A step either writes nextState, a numeric label for the step to run next, or sets
 * exitKind: 0 goes with handing back the routine's value, 3 and 4 are paired with a resumeState
 * label, and 1 is set only by the shutdown finish step. Branches are computed arithmetically: a
 * condition becomes 0 or 1, is scaled, and is added to a base label. The static pyRuntimeInfo
 * field is read and written here, so every component instance sees the same runtime info.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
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

namespace GhostWriter{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent{
		/// <summary>
		/// Ends with exit kind 3 and resume label 357. The false it returns is only default(bool),
		/// not the answer of the missing-module check.
		/// </summary>
		private static bool HasMissingModulesLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref string code, ref string moduleName, ref HashSet<string> missing, ref Py.GILState gil, ref object pyModule, ref object pyFind, ref object names, ref object spec, ref IEnumerator nameEnumerator, ref object nameItem, ref IEnumerator importEnumerator, ref object importItem, ref string importName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool found, ref string line, CodeIDEPythonComponent component){
			exitKind = 3;
			resumeState = 357;
			return default;
		}

		/// <summary>
		/// One of two exits from the home search, both using exit kind 4. This one resumes at 657
		/// and the second one at 659. The string it returns is just the default null.
		/// </summary>
		private static string FindPythonHomeLeaveFirst(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> candidates, ref string path, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator enumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string result){
			exitKind = 4;
			resumeState = 657;
			return default;
		}

		/// <summary>
		/// Branches on whether the folder at path exists. For example, an existing folder gives 1 *
		/// 1 + 700 = 701 and a missing one gives 700. Nothing is read from disk beyond that check.
		/// </summary>
		private static List<string> ListPackagesCheckDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> packages, ref bool includeAll, ref string name, ref object boxed, ref IEnumerator<string> enumerator, ref string entry, ref string version, ref string path){
			int state = ((Directory.Exists(path)) ? 1 : 0) * 1 + 700;
			nextState = state;
			return default;
		}

		/// <summary>
		/// Takes the Python interpreter lock, which the steps from label 404 need before they touch
		/// pyGeometry or pyItem.
		/// </summary>
		private static bool ClippingBoxAcquireGil(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref PyObject pyGeometry, ref Py.GILState gil, ref PyObject pyItem, ref object boxed, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox itemBox, CodeIDEPythonComponent component){
			// Py.GIL returns a disposable handle, and the lock stays held until that handle is
			// disposed. It is stored in the shared gil slot so a later step can release it. If it
			// is never disposed, other threads waiting on Python would block.
			Py.GILState GIL = Py.GIL();
			gil = GIL;
			nextState = 404;
			return default;
		}

		/// <summary>
		/// Finishes the home search with exit kind 0, the kind used alongside a real return value,
		/// and yields null as that value.
		/// </summary>
		private static string FindPythonHomeReturnNull(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> candidates, ref string path, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator enumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string result){
			exitKind = 0;
			return null;
		}

		/// <summary>
		/// Runs the full home lookup. It only branches on the result; force and runtime are not
		/// read in this step.
		/// </summary>
		private static void DetectRuntimeReadHome(ref int nextState, ref int exitKind, ref int resumeState, ref string home, bool force, PyRuntimeInfo runtime){
			string pythonHome = FindPythonHome();
			home = pythonHome;
			int num;
			// Treats null and empty the same way. For example, a missing home gives 0 * 1 + 584 =
			// 584, and any non-empty path gives 585.
			if (string.IsNullOrEmpty(home)){
				num = 0;
			}
			else{
				num = 1;
			}
			int num2 = num * 1 + 584;
			nextState = num2;
		}

		/// <summary>
		/// Opening step of error parsing. It only jumps to label 139 and does not initialise any of
		/// the shared slots.
		/// </summary>
		private static List<ScriptDiagnostics.ScriptDiagnostic> ParseErrorsStart(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnostics, ref string code, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyCompile, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object errorObject, ref string errorText, ref Dictionary<string, (string caption, string message)> knownErrors, ref Regex linePattern, ref IEnumerator innerEnumerator, ref string innerText, ref string caption, ref string message, ref IDisposable disposable, ref Dictionary<string, (string caption, string message)> knownErrorsCopy, ref bool hasErrors, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object lineObject, ref string typeName, ref string detail, ref bool matched, ref string fileName, ref string traceback, ref List<string> traceLines, ref object exceptionObject, ref object valueObject, ref object messageObject, ref object argsObject, ref List<string> argList, ref object argItem, ref object frameObject, ref IEnumerator frameEnumerator, ref object frame, ref int frameLine, ref string frameFile, ref bool isUserFrame, ref string frameText, CodeIDEPythonComponent component){
			nextState = 139;
			return default;
		}

		/// <summary>
		/// Keeps the parent folder of the current candidate path in directory, then continues at
		/// 624.
		/// </summary>
		private static string FindPythonHomeGetDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> candidates, ref string path, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator enumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string result){
			// For example, "C:\Py\python.exe" becomes "C:\Py". GetDirectoryName returns null for a
			// root path or null input, so later steps must cope with a null directory.
			string directoryName = Path.GetDirectoryName(path);
			directory = directoryName;
			nextState = 624;
			return default;
		}

		/// <summary>
		/// Entry step of scope setup. It jumps straight to 462 and leaves scope, the documents and
		/// error untouched.
		/// </summary>
		private static void InitScopeEnter(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref string moduleName, ref string code, ref Py.GILState gil, ref object boxedDoc, ref object boxedGhDoc, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyDoc, ref Exception error, CodeIDEPythonComponent component){
			nextState = 462;
		}

		/// <summary>
		/// Records in the shared hasErrors slot that an error has been met, so steps from label 87
		/// onward can read the flag.
		/// </summary>
		private static List<ScriptDiagnostics.ScriptDiagnostic> ParseErrorsSetFlag(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnostics, ref string code, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyCompile, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object errorObject, ref string errorText, ref Dictionary<string, (string caption, string message)> knownErrors, ref Regex linePattern, ref IEnumerator innerEnumerator, ref string innerText, ref string caption, ref string message, ref IDisposable disposable, ref Dictionary<string, (string caption, string message)> knownErrorsCopy, ref bool hasErrors, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object lineObject, ref string typeName, ref string detail, ref bool matched, ref string fileName, ref string traceback, ref List<string> traceLines, ref object exceptionObject, ref object valueObject, ref object messageObject, ref object argsObject, ref List<string> argList, ref object argItem, ref object frameObject, ref IEnumerator frameEnumerator, ref object frame, ref int frameLine, ref string frameFile, ref bool isUserFrame, ref string frameText, CodeIDEPythonComponent component){
			hasErrors = true;
			nextState = 87;
			return default;
		}

		/// <summary>
		/// Single-step routine: it asks the component to draw its stored previewGeometry for these
		/// preview args and returns that answer with exit kind 0.
		/// </summary>
		private static bool IsPreviewDrawn(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, IGH_PreviewArgs args){
			bool result = component.DrawPythonPreview(component.previewGeometry, args);
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Final step of adding search paths. It sets exit kind 0 and changes neither index, path
		/// nor the seen set.
		/// </summary>
		private static void AddSearchPathsReturn(ref int nextState, ref int exitKind, ref int resumeState, ref int index, ref string path, HashSet<string> seen){
			exitKind = 0;
		}

		/// <summary>
		/// Branches on the shared static runtime info. When it is present the next label is 1 * 1 +
		/// 6 = 7, and when it is null the next label is 6.
		/// </summary>
		private static Dictionary<string, object> GetRuntimeInfoCheck(ref int nextState, ref int exitKind, ref int resumeState, ref Dictionary<string, object> info, ref object boxed){
			int num;
			if (pyRuntimeInfo != null){
				num = 1;
			}
			else{
				num = 0;
			}
			int num2 = num * 1 + 6;
			nextState = num2;
			return default;
		}

		/// <summary>
		/// Starts runtime reporting by checking the shared static runtime info: non-null goes to
		/// 542, null goes to 541.
		/// </summary>
		private static void ReportRuntimeCheck(ref int nextState, ref int exitKind, ref int resumeState, ref RuntimeLoadResult loadResult, ref object boxed, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component){
			int num;
			if (pyRuntimeInfo != null){
				num = 1;
			}
			else{
				num = 0;
			}
			int num2 = num * 1 + 541;
			nextState = num2;
		}

		/// <summary>
		/// Places the prepared value into the argument array and moves on to 235, the same label
		/// the tree-access check picks for parameters that are not trees.
		/// </summary>
		private static void SolveStoreArgument(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object boxedValue, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnostics, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnosticsCopy, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo addMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo pathMethod, ref object[] pathArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int outputIndex, ref bool succeeded, ref PyTuple pyTuple, ref PyObject pyValue, ref PyTuple pyResultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access){
			// argIndex must be within the bounds of arguments, or the store throws
			// IndexOutOfRangeException.
			arguments[argIndex] = value;
			nextState = 235;
		}

		/// <summary>
		/// Second exit of the home search, with exit kind 4 and resume label 659, separate from the
		/// 657 exit.
		/// </summary>
		private static string FindPythonHomeLeaveSecond(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> candidates, ref string path, ref string directory, ref object boxed, ref string candidate, ref List<string>.Enumerator enumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string result){
			exitKind = 4;
			resumeState = 659;
			return default;
		}

		/// <summary>
		/// Entry step of the missing-module check. It only jumps to label 315.
		/// </summary>
		private static bool HasMissingModulesEnter(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref string code, ref string moduleName, ref HashSet<string> missing, ref Py.GILState gil, ref object pyModule, ref object pyFind, ref object names, ref object spec, ref IEnumerator nameEnumerator, ref object nameItem, ref IEnumerator importEnumerator, ref object importItem, ref string importName, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool found, ref string line, CodeIDEPythonComponent component){
			nextState = 315;
			return default;
		}

		/// <summary>
		/// Despite its name, this step advances innerEnumerator, not outerEnumerator.
		/// </summary>
		private static List<ScriptDiagnostics.ScriptDiagnostic> ParseErrorsMoveNextOuter(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnostics, ref string code, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyCompile, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object errorObject, ref string errorText, ref Dictionary<string, (string caption, string message)> knownErrors, ref Regex linePattern, ref IEnumerator innerEnumerator, ref string innerText, ref string caption, ref string message, ref IDisposable disposable, ref Dictionary<string, (string caption, string message)> knownErrorsCopy, ref bool hasErrors, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object lineObject, ref string typeName, ref string detail, ref bool matched, ref string fileName, ref string traceback, ref List<string> traceLines, ref object exceptionObject, ref object valueObject, ref object messageObject, ref object argsObject, ref List<string> argList, ref object argItem, ref object frameObject, ref IEnumerator frameEnumerator, ref object frame, ref int frameLine, ref string frameFile, ref bool isUserFrame, ref string frameText, CodeIDEPythonComponent component){
			// A further item gives 1 * -4 + 120 = 116, and an exhausted enumerator gives 120.
			// After returning false, MoveNext keeps returning false, so the 120 path is final for
			// this enumerator.
			int num = ((innerEnumerator.MoveNext()) ? 1 : 0) * -4 + 120;
			nextState = num;
			return default;
		}

		/// <summary>
		/// Branches on whether the shared ToStringSite call site already exists: non-null goes to
		/// 114, null goes to 113.
		/// </summary>
		private static List<ScriptDiagnostics.ScriptDiagnostic> ParseErrorsCheckToStringSite(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnostics, ref string code, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyCompile, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object errorObject, ref string errorText, ref Dictionary<string, (string caption, string message)> knownErrors, ref Regex linePattern, ref IEnumerator innerEnumerator, ref string innerText, ref string caption, ref string message, ref IDisposable disposable, ref Dictionary<string, (string caption, string message)> knownErrorsCopy, ref bool hasErrors, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object lineObject, ref string typeName, ref string detail, ref bool matched, ref string fileName, ref string traceback, ref List<string> traceLines, ref object exceptionObject, ref object valueObject, ref object messageObject, ref object argsObject, ref List<string> argList, ref object argItem, ref object frameObject, ref IEnumerator frameEnumerator, ref object frame, ref int frameLine, ref string frameFile, ref bool isUserFrame, ref string frameText, CodeIDEPythonComponent component){
			int num;
			if (DynamicSites.ToStringSite != null){
				num = 1;
			}
			else{
				num = 0;
			}
			int num2 = num * 1 + 113;
			nextState = num2;
			return default;
		}

		/// <summary>
		/// Hands back the result flag built up by the earlier import-scan steps, with exit kind 0.
		/// </summary>
		private static bool ScanImportsReturn(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref string code, ref object boxed, ref HashSet<string> imports, ref Microsoft.CodeAnalysis.ImportScanner.ImportEnumerator importEnumerator, ref IEnumerator<string> nameEnumerator, ref string name, ref string root, ref bool result, CodeIDEPythonComponent component){
			bool value = result;
			exitKind = 0;
			return value;
		}

		/// <summary>
		/// First step of probing a Python executable. It sets the text slot before anything else
		/// runs.
		/// </summary>
		private static PyRuntimeInfo ProbeRuntimeInit(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object boxedChars, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo parsed, ref string version, ref string home, ref Exception error, ref string text, string executable, bool quiet, bool strict){
			ref string reference = ref text;
			// text gets a new string built from a zero-length char array, so it is non-null when
			// label 743 runs. The array is also kept in boxedChars.
			char[] value = new char[0];
			object obj = value;
			boxedChars = obj;
			reference = new string(value);
			nextState = 743;
			return default;
		}

		/// <summary>
		/// Starts replaying the component's persisted messages.
		/// </summary>
		private static void ReplayMessagesStart(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> entry, CodeIDEPythonComponent component){
			// List<T>.Enumerator is a struct, so its position lives in the shared enumerator slot.
			// Later steps must advance that slot and not a copy, or the loop would not move.
			// Adding to or removing from persistCompMsg while this loop runs makes the next
			// MoveNext throw InvalidOperationException.
			List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages = component.persistCompMsg.GetEnumerator();
			enumerator = messages;
			nextState = 281;
		}

		/// <summary>
		/// Looks at one module loaded in the process and keeps its file path.
		/// </summary>
		private static string FindLoadedPythonModule(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFile, ref string fileName, ref string directory, ref string version, ref string home, ref string dll, ref IDisposable disposable){
			// The current item is cast to ProcessModule, so moduleEnumerator must be walking a
			// process's module collection.
			string file = ((ProcessModule)moduleEnumerator.Current).FileName;
			moduleFile = file;
			// An empty or null path gives 1 * 6 + 665 = 671, and a real path gives 665.
			int num = ((string.IsNullOrEmpty(moduleFile)) ? 1 : 0) * 6 + 665;
			nextState = num;
			return default;
		}

		/// <summary>
		/// Returns the package list with exit kind 0. The same list object built by the earlier
		/// steps is handed back, not a copy.
		/// </summary>
		private static List<string> ListPackagesReturn(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> packages, ref bool includeAll, ref string name, ref object boxed, ref IEnumerator<string> enumerator, ref string entry, ref string version, ref string path){
			List<string> result = packages;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Same return as the step above: the shared packages list with exit kind 0.
		/// </summary>
		private static List<string> ListPackagesReturnResult(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> packages, ref bool includeAll, ref string name, ref object boxed, ref IEnumerator<string> enumerator, ref string entry, ref string version, ref string path){
			List<string> result = packages;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Picks the next step by the access mode of the input parameter at paramIndex.
		/// </summary>
		private static void SolveCheckTreeAccess(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object boxedValue, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnostics, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnosticsCopy, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo addMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo pathMethod, ref object[] pathArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int outputIndex, ref bool succeeded, ref PyTuple pyTuple, ref PyObject pyValue, ref PyTuple pyResultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access){
			// Tree access gives ((1 - 1) * -1) + 234 = 234. Item or list access gives ((0 - 1) *
			// -1) + 234 = 235, which is the label SolveStoreArgument also goes to.
			int num = ((((component.inputParams[paramIndex].Access == GH_ParamAccess.tree) ? 1 : 0) + -1) * -1 * 1) + 234;
			nextState = num;
		}

		/// <summary>
		/// Branches on whether the shared GetMessageSite already exists: non-null goes to 129, null
		/// goes to 128.
		/// </summary>
		private static List<ScriptDiagnostics.ScriptDiagnostic> ParseErrorsCheckMessageSite(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnostics, ref string code, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyCompile, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object errorObject, ref string errorText, ref Dictionary<string, (string caption, string message)> knownErrors, ref Regex linePattern, ref IEnumerator innerEnumerator, ref string innerText, ref string caption, ref string message, ref IDisposable disposable, ref Dictionary<string, (string caption, string message)> knownErrorsCopy, ref bool hasErrors, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object lineObject, ref string typeName, ref string detail, ref bool matched, ref string fileName, ref string traceback, ref List<string> traceLines, ref object exceptionObject, ref object valueObject, ref object messageObject, ref object argsObject, ref List<string> argList, ref object argItem, ref object frameObject, ref IEnumerator frameEnumerator, ref object frame, ref int frameLine, ref string frameFile, ref bool isUserFrame, ref string frameText, CodeIDEPythonComponent component){
			int num;
			if (DynamicSites.GetMessageSite != null){
				num = 1;
			}
			else{
				num = 0;
			}
			int num2 = num * 1 + 128;
			nextState = num2;
			return default;
		}

		/// <summary>
		/// Reads SysPath from the shared runtime info, so pyRuntimeInfo must be non-null when this
		/// step runs.
		/// </summary>
		private static void ReportRuntimeCheckSysPath(ref int nextState, ref int exitKind, ref int resumeState, ref RuntimeLoadResult loadResult, ref object boxed, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component){
			// A null or empty SysPath gives 552, and any other value gives 551.
			int num = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) ? 1 : 0) * 1 + 551;
			nextState = num;
		}

		/// <summary>
		/// Releases the component's Python scope before leaving with exit kind 4, so the release
		/// has already happened by the time the step at resume label 450 runs.
		/// </summary>
		private static void ShutdownLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref Py.GILState gil, CodeIDEPythonComponent component){
			component.ReleaseScope();
			exitKind = 4;
			resumeState = 450;
		}

		/// <summary>
		/// Opening step for splitting a path list. It creates the result list and the duplicate
		/// filter, then starts the walk over the parts at label 737.
		/// </summary>
		private static List<string> SplitSearchPathsStart(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object boxed, ref string pathList, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string path, CodeIDEPythonComponent component){
			StringComparer ordinalIgnoreCase = StringComparer.OrdinalIgnoreCase;
			List<string> list = new List<string>();
			paths = list;
			// The seen set ignores case, so "C:\Lib" and "c:\lib" count as one entry.
			HashSet<string> hashSet = new HashSet<string>(ordinalIgnoreCase);
			seen = hashSet;
			// Splits on the platform separator, ';' on Windows. Split keeps empty pieces, so
			// "a;;b" gives "a", "" and "b", and later steps have to handle the empty one.
			string[] array = pathList.Split(System.IO.Path.PathSeparator);
			parts = array;
			int num = 0;
			index = num;
			nextState = 737;
			return default;
		}

		/// <summary>
		/// Only step here that sets exit kind 1. It leaves gil and the resume label unchanged.
		/// </summary>
		private static void ShutdownFinish(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref Py.GILState gil, CodeIDEPythonComponent component){
			exitKind = 1;
		}

		/// <summary>
		/// Last step of scope setup. It sets exit kind 0 and does not touch scope or error.
		/// </summary>
		private static void InitScopeReturn(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref string moduleName, ref string code, ref Py.GILState gil, ref object boxedDoc, ref object boxedGhDoc, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyDoc, ref Exception error, CodeIDEPythonComponent component){
			exitKind = 0;
		}

		/// <summary>
		/// Final step of runtime selection. It ends with exit kind 0 and leaves changed and
		/// previous as they are.
		/// </summary>
		private static void SetRuntimeReturn(ref int nextState, ref int exitKind, ref int resumeState, ref string version, ref bool changed, ref string previous, CodeIDEPythonComponent component){
			exitKind = 0;
		}

		/// <summary>
		/// Advances innerEnumerator again, this time for a different loop than the one handled at
		/// label 116.
		/// </summary>
		private static List<ScriptDiagnostics.ScriptDiagnostic> ParseErrorsMoveNextInner(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnostics, ref string code, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyCompile, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object errorObject, ref string errorText, ref Dictionary<string, (string caption, string message)> knownErrors, ref Regex linePattern, ref IEnumerator innerEnumerator, ref string innerText, ref string caption, ref string message, ref IDisposable disposable, ref Dictionary<string, (string caption, string message)> knownErrorsCopy, ref bool hasErrors, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object lineObject, ref string typeName, ref string detail, ref bool matched, ref string fileName, ref string traceback, ref List<string> traceLines, ref object exceptionObject, ref object valueObject, ref object messageObject, ref object argsObject, ref List<string> argList, ref object argItem, ref object frameObject, ref IEnumerator frameEnumerator, ref object frame, ref int frameLine, ref string frameFile, ref bool isUserFrame, ref string frameText, CodeIDEPythonComponent component){
			// A further item gives 1 * -27 + 181 = 154, and an exhausted enumerator gives 181.
			int num = ((innerEnumerator.MoveNext()) ? 1 : 0) * -27 + 181;
			nextState = num;
			return default;
		}

		/// <summary>
		/// Clears version before any test, so the whitespace path leaves it null. The bool returned
		/// here is only a default value.
		/// </summary>
		private static bool ParseVersionStart(ref int nextState, ref int exitKind, ref int resumeState, ref object boxed, ref Match match, ref Version version, string text){
			version = null;
			int num;
			// Null, empty or whitespace-only text goes to 777, and anything else goes to 778.
			if (string.IsNullOrWhiteSpace(text)){
				num = 0;
			}
			else{
				num = 1;
			}
			int num2 = num * 1 + 777;
			nextState = num2;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Leaves the loaded-module scan with exit kind 4 and resume label 676.
		/// </summary>
		private static string FindLoadedPythonLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string moduleFile, ref string fileName, ref string directory, ref string version, ref string home, ref string dll, ref IDisposable disposable){
			exitKind = 4;
			resumeState = 676;
			return default;
		}

		/// <summary>
		/// Takes the last segment of path as the package name. For example, "C:\lib\numpy" becomes
		/// "numpy". A path ending in a separator gives an empty name.
		/// </summary>
		private static List<string> ListPackagesGetFileName(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<string> packages, ref bool includeAll, ref string name, ref object boxed, ref IEnumerator<string> enumerator, ref string entry, ref string version, ref string path){
			string fileName = Path.GetFileName(path);
			name = fileName;
			// includeAll gives 1 * 3 + 691 = 694, and false gives 691.
			int num = ((includeAll) ? 1 : 0) * 3 + 691;
			nextState = num;
			return default;
		}

		/// <summary>
		/// Starts the walk over the gathered runtimes for the menu. runtimes must already be set,
		/// or GetEnumerator throws NullReferenceException.
		/// </summary>
		private static void BuildRuntimeMenuStart(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object boxed, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem browseItem, ref ToolStripMenuItem refreshItem, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo runtime, ref RuntimeMenuTag tag, CodeIDEPythonComponent component, ToolStripDropDown dropDown){
			// The struct enumerator is kept in the shared slot so the steps from label 46 advance
			// the same position. Changing runtimes during the walk makes MoveNext throw.
			List<PyRuntimeInfo>.Enumerator runtimeEnumerator = runtimes.GetEnumerator();
			enumerator = runtimeEnumerator;
			nextState = 46;
		}

		/// <summary>
		/// Leaves the read routine with exit kind 3 and resume label 496. The bool returned is only
		/// default(bool).
		/// </summary>
		private static bool ReadLeave(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object boxed, ref byte[] bytes, ref StoredState state, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string moduleName, ref PyObject pyDoc, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader){
			exitKind = 3;
			resumeState = 496;
			return default;
		}

		/// <summary>
		/// Loads the selected runtime and publishes it to the static field shared by every
		/// component instance.
		/// </summary>
		private static void ReportRuntimeLoad(ref int nextState, ref int exitKind, ref int resumeState, ref RuntimeLoadResult loadResult, ref object boxed, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component){
			RuntimeLoadResult result = component.LoadRuntime(component.selectedRuntime);
			loadResult = result;
			// The static field is overwritten with whatever Runtime the load result carries,
			// before Message is checked.
			pyRuntimeInfo = loadResult.Runtime;
			int num;
			// A non-null Message gives 0 * 1 + 537 = 537, and a null Message gives 538.
			if (loadResult.Message != null){
				num = 0;
			}
			else{
				num = 1;
			}
			int num2 = num * 1 + 537;
			nextState = num2;
		}

		/// <summary>
		/// Hands back the task kept in the shared task slot, with exit kind 0.
		/// </summary>
		private static Task InstallPackagesReturn(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref object boxed, ref bool installed, ref Task task, CodeIDEPythonComponent component){
			Task result = task;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Decides whether a runtime matches the component's current choice.
		/// </summary>
		private static bool IsSelectedRuntime(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime){
			// Compares only PythonVersion, ordinally and ignoring case, so "3.11" matches "3.11"
			// whatever the case of any letters. Static string.Equals treats two null versions as
			// equal.
			bool result = string.Equals(component.selectedRuntime.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Calls the shared GetMessageSite call site with exceptionObject and keeps the result in
		/// messageObject.
		/// </summary>
		private static List<ScriptDiagnostics.ScriptDiagnostic> ParseErrorsInvokeMessageSite(ref int nextState, ref int exitKind, ref int resumeState, Exception caughtException, ref List<ScriptDiagnostics.ScriptDiagnostic> diagnostics, ref string code, ref string[] lines, ref object boxedLines, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyCompile, ref object pyResult, ref IEnumerator outerEnumerator, ref object outerItem, ref object errorObject, ref string errorText, ref Dictionary<string, (string caption, string message)> knownErrors, ref Regex linePattern, ref IEnumerator innerEnumerator, ref string innerText, ref string caption, ref string message, ref IDisposable disposable, ref Dictionary<string, (string caption, string message)> knownErrorsCopy, ref bool hasErrors, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineNumber, ref int column, ref int endLine, ref int endColumn, ref object lineObject, ref string typeName, ref string detail, ref bool matched, ref string fileName, ref string traceback, ref List<string> traceLines, ref object exceptionObject, ref object valueObject, ref object messageObject, ref object argsObject, ref List<string> argList, ref object argItem, ref object frameObject, ref IEnumerator frameEnumerator, ref object frame, ref int frameLine, ref string frameFile, ref bool isUserFrame, ref string frameText, CodeIDEPythonComponent component){
			// The site must already exist here, which the 129 branch of
			// ParseErrorsCheckMessageSite provides.
			object obj = DynamicSites.GetMessageSite.Target(DynamicSites.GetMessageSite, exceptionObject);
			messageObject = obj;
			int num;
			// Next it branches on whether GetTracebackSite exists: non-null goes to 131, null goes
			// to 130.
			if (DynamicSites.GetTracebackSite != null){
				num = 1;
			}
			else{
				num = 0;
			}
			int num2 = num * 1 + 130;
			nextState = num2;
			return default;
		}
	}
}
