/*
 * Splits the Grasshopper component's Python work into many small static steps, each taking the
 * shared locals by reference so that consecutive steps see the same values. The steps cover
 * finding a Python install directory, checking the executable and version, reading the script
 * file, copying Grasshopper inputs into a Python locals dictionary, invoking Python callables and
 * disposing enumerators. No step calls another. Each one either writes the next state number,
 * often as a flag times a factor plus a base, or sets exitKind and exitTarget. Steps that set
 * exitKind to 0 return the value accumulated so far, while most others return null or false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Python.Runtime;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Rhino.Geometry;
using Rhino;
using Grasshopper.Kernel.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Rhino.UI;
using GhostWriter.src.eventMessageControlCHooker;
using RemovePermissiongetBestFitMapping = GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping;


namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{

		/// <summary>
		/// Reads the current name from the shared enumerator and records it in the seen set,
		/// branching on whether it was new. Only state carries the outcome; the null return is not
		/// a result.
		/// </summary>
		private static List<string> getFullTypeNameEnsureInitialized(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object dynamicValue, ref string source, ref List<string> names, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator nameEnumerator, ref string name,
			CodeIDEPythonComponent component)
		{
			name = nameEnumerator.Current;
			// HashSet.Add returns false for a name already present, so added is 1 only for
			// duplicates.
			int added = (seen.Add(name) ? 0 : 1);
			// A first sighting of a name gives state 732, and a repeat gives 733, so duplicates
			// are routed to a separate step.
			state = added * 1 + 732;
			return null;
		}

		/// <summary>
		/// Finds the subdirectories of rootDirectory that match a seven-character search pattern,
		/// picks the one that sorts first in descending order, and returns it with exitKind 0.
		/// </summary>
		private static string InstalledWinCulturesgetProgId(ref int state, ref int exitKind, ref int exitTarget, ref object buffer, ref string rootDirectory)
		{
			string q = rootDirectory;
			// The pattern is assembled one character at a time from XOR pairs. buffer holds the
			// array so that the same storage is visible to the caller.
			char[] pattern = new char[7];
			buffer = pattern;
			pattern[0] = unchecked((char)(57u ^ 73u));
			pattern[1] = unchecked((char)(198u ^ 191u));
			pattern[2] = unchecked((char)(124u ^ 86u));
			pattern[3] = unchecked((char)(139u ^ 166u));
			pattern[4] = unchecked((char)(204u ^ 190u));
			pattern[5] = unchecked((char)(253u ^ 149u));
			pattern[6] = unchecked((char)(135u ^ 173u));
			// Directory.GetDirectories throws if rootDirectory does not exist or is invalid. It
			// returns an empty array when nothing matches.
			var dirs = Directory.GetDirectories(q, new string(pattern));
			// The key selector is stored in a static field the first time it is needed by ??= and
			// reused after that. FirstOrDefault yields null when no directory matched.
			string pythonDir = dirs.OrderByDescending(SignIgnoreWhiteSpaces.OptionalParamBindinggetApplicationName ??= SignIgnoreWhiteSpaces.MapAssemblyMethodReturnMessageWrapper.PublicSecurityCriticalAttribute).FirstOrDefault();
			// A missing match becomes a zero-length string instead of null, so callers can test
			// the result without a null check.
			if (pythonDir == null) { char[] empty = new char[0]; buffer = empty; pythonDir = new string(empty); }
			exitKind = 0;
			return pythonDir;
		}

		/// <summary>
		/// Leaves the step with exitKind 4 toward target 647 without touching value or result. Its
		/// effect depends only on those two codes.
		/// </summary>
		private static string getXmlTypeNameIsValidText(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref string source, ref string text, ref object dynamicValue, ref string line, ref List<string>.Enumerator nameEnumerator, ref string name, ref string[] lines, ref int lineIndex, ref string trimmed, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref IEnumerator<string> innerEnumerator, ref string value, ref string result)
		{
			exitKind = 4;
			exitTarget = 647;
			return null;
		}

		/// <summary>
		/// Publishes value as the step's result, then leaves with exitKind 4 toward target 660. The
		/// returned null is not the result; result carries it by reference.
		/// </summary>
		private static string CleanUpNativeDataResourceTypeIdString(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref string source, ref string text, ref object dynamicValue, ref string line, ref List<string>.Enumerator nameEnumerator, ref string name, ref string[] lines, ref int lineIndex, ref string trimmed, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref IEnumerator<string> innerEnumerator, ref string value, ref string result)
		{
			String v = value;
			result = v;
			exitKind = 4; exitTarget = 660;
			return null;
		}

		/// <summary>
		/// Ends an iteration over runtime messages. The enumerator is disposed before exitKind 3 is
		/// set, so it is released on this exit path.
		/// </summary>
		private static void RSASignaturePaddingImportAsItanium(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message,
			CodeIDEPythonComponent component)
		{
			messageEnumerator.Dispose();
			exitKind = 3;
		}

		/// <summary>
		/// Branches on whether the component has a usable Python executable path.
		/// </summary>
		private static bool DayOfWeekIClientChannelSinkStack(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component, PyRuntimeInfo info)
		{
			// Null, empty and whitespace-only paths all count as missing. For example, "  " gives
			// missingExe 1.
			int missingExe = (string.IsNullOrWhiteSpace(component.AppendCharAllowBraces.PythonExe) ? 1 : 0);
			// A path that is present gives state 521, and a missing one gives 522.
			state = missingExe * 1 + 521;
			return false;
		}

		/// <summary>
		/// Finishes with exitKind 0 and changes no other shared value.
		/// </summary>
		private static void getSHAIsolatedStorageFilePermissionAttribute(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Task task, ref object dynamicValue,
			ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception innerError, ref Exception outerError,
			ref string message, CodeIDEPythonComponent component)
		{
			exitKind = 0;
		}

		/// <summary>
		/// Compares the detected Python version against 3.14 and branches on the result. The
		/// minimumVersion and versionText arguments are not read here.
		/// </summary>
		private static bool RemoveAccessRuleGetParameters(ref int state, ref int exitKind, ref int exitTarget, ref object dynamicValue, ref Version version, ref Version minimumVersion, ref string versionText, PyRuntimeInfo info)
		{
			// The flag is 1 when the version is below 3.14. For example, 3.12 gives 1 and 3.14 or
			// 3.15 give 0. A null version compares as lower than 3.14 under Version's comparison
			// operators.
			int tooNew = (version >= new Version(3, 14) ? 0 : 1);
			// Versions of 3.14 and above go to state 768, and lower versions go to state 769.
			state = tooNew * 1 + 768;
			return false;
		}

		/// <summary>
		/// Finishes with exitKind 0 and returns false, so its caller sees no match from this path.
		/// </summary>
		private static bool ExceptionInfoNoGCRegion(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string name, ref object dynamicValue, ref HashSet<string> seen, ref RemovePermissiongetBestFitMapping mapping, ref IEnumerator<string> enumerator, ref string current, ref string line,
			ref bool found, CodeIDEPythonComponent component)
		{
			exitKind = 0;
			return false;
		}

		/// <summary>
		/// Ends with exitKind 0 and a false result, with no match or version assigned.
		/// </summary>
		private static bool ParsingInfoIsCompliant(ref int state, ref int exitKind, ref int exitTarget, ref object dynamicValue, ref Match match, ref Version version, string text)
		{
			exitKind = 0;
			return false;
		}

		/// <summary>
		/// Finishes with exitKind 0 and hands back the shared found flag as the result.
		/// </summary>
		private static bool OperationCompletedEnumBuilder(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string name, ref string text, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object scope, ref object result, ref object item, ref IEnumerator resultEnumerator, ref object entry, ref IEnumerator entryEnumerator, ref object key, ref string keyText,
				ref IDisposable disposable, ref int count, ref string line, ref bool found, ref string value, CodeIDEPythonComponent component) {
			exitKind = 0;
			return found;
		}

		/// <summary>
		/// Final step of the field-building sequence. It returns the fields list built by the
		/// earlier steps through the shared reference.
		/// </summary>
		private static List<NumberNegativePatternObjectCloneHelper> getFieldNamesCommonOemLinks(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<NumberNegativePatternObjectCloneHelper> fields, ref string source, ref string[] lines, ref object dynamicScope, ref string line, ref Py.GILState gil, ref object module, ref object result, ref object item, ref IEnumerator resultEnumerator, ref object entry, ref object key, ref string keyText, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex pattern, ref IEnumerator itemEnumerator, ref string fieldName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object attribute, ref string access, ref string hint, ref bool isList, ref string label, ref string nickName, ref List<string> names, ref object annotations, ref object annotation, ref object argument, ref object argumentValue, ref List<string> nickNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object memberItem, ref int count, ref string trimmed, ref bool isTree, ref string declaration, CodeIDEPythonComponent component)
		{
			exitKind = 0;
			return fields;
		}

		/// <summary>
		/// Final step that returns the accumulated results list with exitKind 0.
		/// </summary>
		private static List<string> RunAndCollectBooleanArray(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> results, ref bool found, ref string source, ref object dynamicValue, ref IEnumerator<string> enumerator, ref string current, ref string line, ref string text)
		{
			exitKind = 0;
			return results;
		}

		/// <summary>
		/// Sets exitKind 3 and leaves the shared input, output and Python state as they are.
		/// </summary>
		private static void LoaderOptimizationAttributeGetOrderableDynamicPartitions(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object dynamicValue, ref List<NumberNegativePatternObjectCloneHelper> inputs, ref List<NumberNegativePatternObjectCloneHelper> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object dynamicItem, ref Type valueType, ref object dynamicList, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object dynamicTree, ref Type treeType, ref object dynamicResult, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int index, ref bool success, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component,
			IGH_DataAccess access)
		{
			exitKind = 3;
		}

		/// <summary>
		/// Same exit as the neighbouring data-transfer step: exitKind 3, with no shared value
		/// changed.
		/// </summary>
		private static void SoapIdrefReadTimeout(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object dynamicValue, ref List<NumberNegativePatternObjectCloneHelper> inputs, ref List<NumberNegativePatternObjectCloneHelper> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object dynamicItem, ref Type valueType, ref object dynamicList, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object dynamicTree, ref Type treeType, ref object dynamicResult, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int index, ref bool success, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component,
			IGH_DataAccess access)
		{
			exitKind = 3;
		}

		/// <summary>
		/// Calls the Python callable with no arguments and keeps its return value in result for the
		/// following step, which is state 405.
		/// </summary>
		private static bool AtNmTokenPathSeparator(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object dynamicValue, ref BoundingBox box, ref object item, ref bool valid, ref BoundingBox itemBox, CodeIDEPythonComponent component)
		{
			// Invoke raises a PythonException if the Python call fails, so state is not advanced
			// in that case.
			result = function.Invoke();
			state = 405;
			return false;
		}

		/// <summary>
		/// Completes with exitKind 0.
		/// </summary>
		private static void getAppDomainManagerAssemblyStringBuilder(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
		{
			exitKind = 0;
		}

		/// <summary>
		/// Copies one Grasshopper input into the Python locals dictionary per call, then advances
		/// index and loops while inputs remain.
		/// </summary>
		private static void getIsHeldByCurrentThreadDomainIsolationByRoamingUser(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object dynamicValue, ref List<NumberNegativePatternObjectCloneHelper> inputs, ref List<NumberNegativePatternObjectCloneHelper> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object dynamicItem, ref Type valueType, ref object dynamicList, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object dynamicTree, ref Type treeType, ref object dynamicResult, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int index, ref bool success, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component,
			IGH_DataAccess access)
		{
			// inputValues is indexed in parallel with inputs, so both must hold at least index
			// plus 1 entries.
			Object obj = inputValues[index];
			// The input's Name becomes the Python variable name. Setting the same name twice
			// overwrites the earlier value.
			locals.SetItem(inputs[index].Name, ConverterExtension.ToPython(obj));
			int num = index + 1;
			index = num;
			// The flag compares the already incremented index against the input count.
			int more = ((index < inputs.Count) ? 1 : 0);
			// With three inputs, index 0 becomes 1 and gives state 242, so the loop repeats. Index
			// 2 becomes 3 and gives state 248, so the loop ends.
			state = more * -6 + 248;
		}

		/// <summary>
		/// Waits for a task to finish and then branches on whether Python runtime information has
		/// been stored.
		/// </summary>
		private static void ASCIIByteArrayICompatibleFrameworksMetadataEntry(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Task task, ref object dynamicValue, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception innerError, ref Exception outerError, ref string message, CodeIDEPythonComponent component)
		{
			TaskAwaiter taskAwaiter = task.GetAwaiter();
			awaiter = taskAwaiter;
			// GetResult blocks until the task completes and rethrows any exception the task ended
			// with, so a failed task skips the state assignment.
			awaiter.GetResult();
			int hasRuntime = ((pyRuntimeInfo == null) ? 0 : 1);
			// A stored pyRuntimeInfo gives state 208, and a null one gives 207.
			state = hasRuntime * 1 + 207;
		}

		/// <summary>
		/// Branches on the static pyRuntimeInfo before building a resolution message.
		/// </summary>
		private static void TaskExceptionHoldergetObjectType(ref int state, ref int exitKind, ref int exitTarget, ref getDeltaIsAutoLayout resolution, ref object dynamicValue, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
		{
			int num = ((pyRuntimeInfo != null) ? 0 : 1);
			// Non-null runtime info leads to state 554, and null leads to 558.
			state = num * 4 + 554;
		}

		/// <summary>
		/// Wraps the selected runtime in a new resolution and returns it with exitKind 0. The
		/// candidates, embedded and system values are not consulted here.
		/// </summary>
		private static getDeltaIsAutoLayout MemberInfoSerializationHolderMoveFile(ref int state, ref int exitKind, ref int exitTarget, ref BackupOperatorObjectIDGenerator generator, ref List<PyRuntimeInfo> candidates, ref object dynamicValue, ref PyRuntimeInfo selected, ref PyRuntimeInfo embedded, ref PyRuntimeInfo system, ref DefaultInterpolatedStringHandler handler, ref string message, ref DefaultInterpolatedStringHandler detailHandler, AssemblyNameOff mode, CodeIDEPythonComponent component)
		{
			// The second constructor argument is null on this path, next to the selected runtime.
			getDeltaIsAutoLayout resolution = new getDeltaIsAutoLayout(selected, null);
			exitKind = 0;
			return resolution;
		}

		/// <summary>
		/// Completes with exitKind 0 and leaves path, text and error untouched.
		/// </summary>
		private static void RemotingInternalGCCollectionMode(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object dynamicValue, ref string path, ref string text, ref Exception innerError, CodeIDEPythonComponent component)
		{
			exitKind = 0;
		}

		/// <summary>
		/// Completes with exitKind 0 and does nothing with the process.
		/// </summary>
		private static void getThreeLetterWindowsRegionNameReason(ref int state, ref int exitKind, ref int exitTarget, Exception error, Process process)
		{
			exitKind = 0;
		}

		/// <summary>
		/// Clears the static pythonReadyThisSolve flag and moves to state 204.
		/// </summary>
		private static void TokenImpersonationLevelSetWindowPosition(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Task task, ref object dynamicValue, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception innerError, ref Exception outerError, ref string message,
			CodeIDEPythonComponent component)
		{
			// The flag is static, so clearing it here is visible to every later step and to other
			// instances of the component.
			pythonReadyThisSolve = false;
			state = 204;
		}

		/// <summary>
		/// Returns null with exitKind 0, so output is not set on this path.
		/// </summary>
		private static string ConcurrentSetItemEnumSubcategoriesFlags(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref uint bufferSize, ref uint result, ref nint handle, ref string path, ref string text, ref object dynamicValue, ref string output)
		{
			exitKind = 0;
			return null;
		}

		/// <summary>
		/// Runs the component's BeforeSolveInstance hook and then leaves with exitKind 5 toward
		/// target 222.
		/// </summary>
		private static void SpecialNameAttributeVariantType(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Task task, ref object dynamicValue, ref TaskAwaiter awaiter,
			ref Py.GILState gil, ref Exception innerError, ref Exception outerError,
			ref string message, CodeIDEPythonComponent component)
		{
			component.BeforeSolveInstance();
			exitKind = 5;
			exitTarget = 222;
		}

		/// <summary>
		/// Stores the located DLL path and the embedded flag on the runtime info, then finishes
		/// with exitKind 0.
		/// </summary>
		private static void nextSynchronizationContextProperties(ref int state, ref int exitKind, ref int exitTarget, ref string dllPath, bool embedded, PyRuntimeInfo info)
		{
			info.PythonDllPath = dllPath;
			info.IsEmbedded = embedded;
			exitKind = 0;
		}

		/// <summary>
		/// Fills in the DLL path on the info being built and continues at state 756. The null
		/// return means no runtime has been produced by this step yet.
		/// </summary>
		private static PyRuntimeInfo getDeclaringTypeAssemblyProductAttribute(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object dynamicValue, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo found, ref string[] outputLines, ref PyRuntimeInfo info, ref string dllPath, ref string versionText, ref Exception innerError, ref string exePath, string searchRoot, bool preferEmbedded, bool verbose)
		{
			info.PythonDllPath = dllPath;
			state = 756;
			return null;
		}

		/// <summary>
		/// Makes path the step's output and exits with exitKind 3 toward target 601. Callers read
		/// output, not the null return.
		/// </summary>
		private static string wVarFlagsISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLY(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref uint bufferSize, ref uint result, ref nint handle, ref string path, ref string text, ref object dynamicValue, ref string output)
		{
			String value = path;
			output = value;
			exitKind = 3;
			exitTarget = 601;
			return null;
		}

		/// <summary>
		/// Branches on whether a match was found while scanning.
		/// </summary>
		private static List<string> ToObjectMainAssembly(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> results, ref bool found, ref string source, ref object dynamicValue, ref IEnumerator<string> enumerator, ref string current, ref string line, ref string text)
		{
			Int32 notFound = (found ? 0 : 1);
			// A match gives state 702, and no match gives 706.
			state = notFound * 4 + 702;
			return null;
		}

		/// <summary>
		/// Exits with exitKind 4 toward target 736, with names and seen left as they are.
		/// </summary>
		private static List<string> XConstantsgetErrorReportUrl(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object dynamicValue, ref string source, ref List<string> names, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator nameEnumerator, ref string name,
			CodeIDEPythonComponent component)
		{
			exitKind = 4;
			exitTarget = 736;
			return null;
		}

		/// <summary>
		/// Final step returning the accumulated results list with exitKind 0.
		/// </summary>
		private static List<string> CompressedStackIsinst(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> results, ref bool found, ref string source, ref object dynamicValue, ref IEnumerator<string> enumerator, ref string current, ref string line, ref string text)
		{
			exitKind = 0;
			return results;
		}

		/// <summary>
		/// Moves to state 654 without changing any shared value.
		/// </summary>
		private static string AvailableWaitHandleIsPreAllocatedDefault(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref string source, ref string text, ref object dynamicValue, ref string line, ref List<string>.Enumerator nameEnumerator, ref string name, ref string[] lines, ref int lineIndex, ref string trimmed, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref IEnumerator<string> innerEnumerator, ref string value, ref string result)
		{
			state = 654;
			return null;
		}

		/// <summary>
		/// Checks whether a static member has been initialised and picks the next state from that.
		/// </summary>
		private static List<NumberNegativePatternObjectCloneHelper> ConstructorInfodwHelpContext(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<NumberNegativePatternObjectCloneHelper> fields, ref string source, ref string[] lines, ref object dynamicScope, ref string line, ref Py.GILState gil, ref object module, ref object result, ref object item, ref IEnumerator resultEnumerator, ref object entry, ref object key, ref string keyText,
			ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator itemEnumerator, ref string fieldName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start,
			ref int end, ref int depth, ref int position, ref object attribute, ref string access, ref string hint, ref bool isList, ref string label, ref string nickName, ref List<string> names, ref object annotations, ref object annotation, ref object argument, ref object argumentValue, ref List<string> nickNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object memberItem, ref int count, ref string trimmed,
			ref bool isTree, ref string declaration, CodeIDEPythonComponent component)
		{
			int siteReady = (ByteArrayDefinitionToTextBuffer.getEscapedCodeBaseMediaStop == null ? 0 : 1);
			// A null field gives state 133 and a set field gives 134, so the uninitialised case is
			// handled first.
			state = siteReady * 1 + 133;
			return null;
		}

		/// <summary>
		/// Advances through the parts array, one part per pass.
		/// </summary>
		private static List<NumberNegativePatternObjectCloneHelper> MngdHiddenLengthArrayMarshalerCMSFILEWRITABLETYPE(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<NumberNegativePatternObjectCloneHelper> fields, ref string source, ref string[] lines, ref object dynamicScope, ref string line, ref Py.GILState gil, ref object module, ref object result, ref object item, ref IEnumerator resultEnumerator, ref object entry, ref object key, ref string keyText,
			ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator itemEnumerator, ref string fieldName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start,
			ref int end, ref int depth, ref int position, ref object attribute, ref string access, ref string hint, ref bool isList, ref string label, ref string nickName, ref List<string> names, ref object annotations, ref object annotation, ref object argument, ref object argumentValue, ref List<string> nickNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object memberItem, ref int count, ref string trimmed,
			ref bool isTree, ref string declaration, CodeIDEPythonComponent component)
		{
			partIndex = partIndex + 1;
			// With two parts, partIndex 0 becomes 1 and gives 82, so the loop continues. Index 1
			// becomes 2 and gives 89, so the loop ends. An empty array also gives 89.
			int jump = ((partIndex < parts.Length) ? 1 : 0) * -7 + 89;
			state = jump;
			return null;
		}

		/// <summary>
		/// Completes with exitKind 0 and leaves index, name and seen untouched.
		/// </summary>
		private static void MemberbodyWithStateAndIndex(ref int state, ref int exitKind, ref int exitTarget, ref int index, ref string name, HashSet<string> seen)
		{
			exitKind = 0;
		}

		/// <summary>
		/// Exits with exitKind 5 toward target 150 and builds no fields.
		/// </summary>
		private static List<NumberNegativePatternObjectCloneHelper> MessageEnumIsFinalizingForUnload(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<NumberNegativePatternObjectCloneHelper> fields, ref string source, ref string[] lines, ref object dynamicScope, ref string line, ref Py.GILState gil, ref object module, ref object result, ref object item, ref IEnumerator resultEnumerator, ref object entry, ref object key, ref string keyText,
			ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator itemEnumerator, ref string fieldName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start,
			ref int end, ref int depth, ref int position, ref object attribute, ref string access, ref string hint, ref bool isList, ref string label, ref string nickName, ref List<string> names, ref object annotations, ref object annotation, ref object argument, ref object argumentValue, ref List<string> nickNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object memberItem, ref int count, ref string trimmed,
			ref bool isTree, ref string declaration, CodeIDEPythonComponent component)
		{
			exitKind = 5;
			exitTarget = 150;
			return null;
		}

		/// <summary>
		/// Prepares a lock using the shared static lock object and continues at state 524.
		/// </summary>
		private static Task ObjectMapInfoIBuiltInPermission(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
		{
			lockObject = getHasValueIServerResponseChannelSinkStack;
			// lockTaken starts false so that later code can tell whether the lock was actually
			// acquired.
			lockTaken = false;
			state = 524;
			return null;
		}

		/// <summary>
		/// Invokes a delegate held in a static field with module and line, keeps the returned
		/// object in item, and then branches on whether a second static field is set.
		/// </summary>
		private static List<NumberNegativePatternObjectCloneHelper> AttributeCountRuntimeLimit(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<NumberNegativePatternObjectCloneHelper> fields, ref string source, ref string[] lines, ref object dynamicScope, ref string line, ref Py.GILState gil, ref object module, ref object result, ref object item, ref IEnumerator resultEnumerator, ref object entry, ref object key, ref string keyText,
			ref Dictionary<string, (string, string)> typeHints, ref Regex pattern, ref IEnumerator itemEnumerator, ref string fieldName, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> defaults, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start,
			ref int end, ref int depth, ref int position, ref object attribute, ref string access, ref string hint, ref bool isList, ref string label, ref string nickName, ref List<string> names, ref object annotations, ref object annotation, ref object argument, ref object argumentValue, ref List<string> nickNames, ref object member, ref object memberValue, ref IEnumerator memberEnumerator, ref object memberItem, ref int count, ref string trimmed,
			ref bool isTree, ref string declaration, CodeIDEPythonComponent component)
		{
			// The field is passed as the first argument to its own Target delegate, followed by
			// module and line.
			object value = ByteArrayDefinitionToTextBuffer.AddWeeksgetDoNotAddrOfCspParentWindowHandle.Target(ByteArrayDefinitionToTextBuffer.AddWeeksgetDoNotAddrOfCspParentWindowHandle, module, line);
			item = value;

			int siteReady = ((ByteArrayDefinitionToTextBuffer.MinimumRequiredVersionPercentGroupSeparator == null) ? 0 : 1);
			// A null second field gives state 60 and a set field gives 61.
			state = siteReady * 1 + 60;
			return null;
		}

		/// <summary>
		/// Checks for a Python callable before drawing a preview item.
		/// </summary>
		private static bool RangeManagerProgIdAttribute(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject item, IGH_PreviewArgs args)
		{
			int missing = ((function != null) ? 0 : 1);
			// A present function gives state 430, and a missing one gives 431.
			state = missing * 1 + 430;
			return false;
		}

		/// <summary>
		/// Checks whether the shared GIL handle is held before any preview call into Python.
		/// </summary>
		private static bool DiscardBufferedDataBneUnS(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject item, IGH_PreviewArgs args)
		{
			int missing = ((gil != null) ? 0 : 1);
			// A held GIL gives state 433, and a null handle gives 434.
			state = missing * 1 + 433;
			return false;
		}

		/// <summary>
		/// Exits with exitKind 3 toward target 510 and reports false.
		/// </summary>
		private static bool getDeclaredMembersOptional(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string name, ref object dynamicValue, ref HashSet<string> seen, ref RemovePermissiongetBestFitMapping mapping, ref IEnumerator<string> enumerator, ref string current, ref string line,
			ref bool found, CodeIDEPythonComponent component)
		{
			exitKind = 3;
			exitTarget = 510;
			return false;
		}

		/// <summary>
		/// Loads the script from the path the component supplies and then branches on whether the
		/// component already holds script code.
		/// </summary>
		private static void getConfigurationFileGetBaseException(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object scope, ref object result, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception innerError, CodeIDEPythonComponent component)
		{
			scriptPath = component.GetScriptFilePath();
			// File.ReadAllText throws when the file is missing or unreadable, so state stays
			// unchanged in that case.
			scriptText = File.ReadAllText(scriptPath);
			int num = ((component.ScriptCode != null) ? 0 : 1);
			// Non-null ScriptCode leads to state 458, and null leads to 461.
			state = num * 3 + 458;
		}
	}
}
