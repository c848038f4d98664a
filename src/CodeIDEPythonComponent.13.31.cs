/*
 * Runs Python scripts for a Grasshopper component through Python.NET, split into small static
 * steps of a state machine. Each step receives the whole working set as ref parameters, so a value
 * one step leaves behind is what a later step reads. Most steps do a single action, such as
 * binding an input into a Python dictionary, advancing an index or enumerator, or reading the
 * script file. Each step then either writes the number of the next step into state or sets branch,
 * sometimes with target. Loop steps turn a comparison or a MoveNext result into 1 or 0 and fold it
 * into arithmetic, so one expression gives either the loop-body state or the exit state. Methods
 * that share a parameter list form groups: solving inputs and outputs, searching PATH for an
 * executable, walking the script's syntax tree and hints, and reading process output.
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
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;
using Task = System.Threading.Tasks.Task;

namespace GhostWriter  
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Advances localIndex past one input and picks the next step: 254 while localIndex is
		/// still below inputs.Count, 260 once every input has been passed. With three inputs and
		/// localIndex at 2, it becomes 3; 3 &lt; 3 is false, so state becomes 260.
		/// SetLocalAndAdvance computes the same two states, so skipping an input and binding one
		/// both rejoin the same loop.
		/// </summary>
		private static void NextLocalIndex(ref int state, ref int branch, ref int target, Exception exception, ref object syncRoot, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] inputValues, ref int inputIndex, ref int itemIndex, ref object value, ref Type valueType, ref object wrapper, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object castResult, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int localIndex, ref bool succeeded, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			int num = localIndex + 1;
			localIndex = num;
			// The comparison becomes 1 or 0 and is scaled by -6, so true gives 260 - 6 = 254 and
			// false leaves 260.
			int num2 = ((localIndex < inputs.Count) ? 1 : 0) * -6 + 260;
			state = num2;
		}
		/// <summary>
		/// Entry step for the install path. It only sets state to 633 and returns false, without
		/// reading requirement or component.
		/// </summary>
		private static bool EnterInstallStep(ref int state, ref int branch, ref int target, Exception exception, ref List<string> packages, ref object syncRoot, ref string packageName, ref bool installed, ref Exception error, string requirement, CodeIDEPythonComponent component)
		{
			state = 633;
			return default(bool);
		}
		/// <summary>
		/// Appends candidate to candidates, then chooses the next step from the list size: 483 when
		/// it is empty, 488 otherwise. Add has just run, so Count is at least 1 at the check. The
		/// state written is therefore 1 * 5 + 483 = 488, the same value CheckPathIndex writes once
		/// pathIndex reaches the end of pathEntries.
		/// </summary>
		private static PyRuntimeInfo AddCandidate(ref int state, ref int branch, ref int target, Exception exception, ref bool found, ref List<string> candidates, ref string candidate, ref object syncRoot, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string executable, ref List<string> searchDirectories, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string executablePath, ref PyRuntimeInfo info, ref string version, ref PyRuntimeInfo result, string shebang, CodeIDEPythonComponent component)
		{
			candidates.Add(candidate);
			int num;
			if (candidates.Count == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 5 + 483;
			state = num2;
			return default(PyRuntimeInfo);
		}
		/// <summary>
		/// Steps childEnumerator and writes 577 when another child exists or 581 when the children
		/// are used up. The formula is 581 - 4 for true. childEnumerator must already have been
		/// created by an earlier step sharing this parameter list.
		/// </summary>
		private static bool MoveToNextChildNode(ref int state, ref int branch, ref int target, Exception exception, ref string scriptText, ref string scriptSource, ref HashSet<string> knownNames, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref object node, ref IEnumerator nodeEnumerator, ref object child, ref IEnumerator childEnumerator, ref object childNode, ref string identifier, ref IDisposable enumeratorDisposable, ref int childCount, ref string childName, ref bool isDefined, ref string definedName, CodeIDEPythonComponent component)
		{
			int num = ((childEnumerator.MoveNext() ? 1 : 0) * -4 + 581);
			state = num;
			return default(bool);
		}
		/// <summary>
		/// Entry step for the version query. It leaves state alone, sets branch 3 with target 440
		/// and returns null.
		/// </summary>
		private static string EnterVersionQuery(ref int state, ref int branch, ref int target, Exception exception, ref Process process, ref object syncRoot, ref Regex versionRegex, ref IEnumerator matchEnumerator, ref string output, ref string major, ref string minor, ref string patch, ref string version, ref string line, ref IDisposable matchDisposable)
		{
			branch = 3;
			target = 440;
			return default(string);
		}
		/// <summary>
		/// Breaks the captured process output into lines and chooses between two steps by how many
		/// lines there are. Splitting is on '\n' alone, so any '\r' stays in the pieces that reach
		/// the Select mapping. Empty output still yields one empty line, which counts as fewer than
		/// nine.
		/// </summary>
		private static PyRuntimeInfo SplitRuntimeOutput(ref int state, ref int branch, ref int target, Exception exception, ref object syncRoot, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo info, ref string[] outputLines, ref PyRuntimeInfo result, ref string pathLine, ref string versionLine, ref string homeLine, ref Exception error, ref string message, string executablePath, bool quiet)
		{
			// The mapping delegate is read from a static field and stored there with ??= on first
			// use, so later calls reuse the same instance.
			string[] lines = output.Split('\n').Select(CodeIDEPythonComponent.TimerQueueTimergetNextSpinWillYield.BuiltinGuestsSidNames ?? (CodeIDEPythonComponent.TimerQueueTimergetNextSpinWillYield.BuiltinGuestsSidNames = CodeIDEPythonComponent.TimerQueueTimergetNextSpinWillYield.SequentialName.TicksPerDayCustomAttributeType)).ToArray();
			outputLines = lines;
			// Fewer than nine lines gives (1 - 1) * -1 + 509 = 509, and nine or more gives (0 - 1)
			// * -1 + 509 = 510. Output of three lines therefore goes to 509 and output of twelve
			// lines to 510.
			int num = ((((outputLines.Length < 9) ? 1 : 0) + -1) * -1 * 1 + 509);
			state = num;
			return default(PyRuntimeInfo);
		}
        /// <summary>
        /// Entry step of the name scan. It sets state to 683 and returns false without reading code
        /// or names.
        /// </summary>
        private static bool EnterNameScan(ref int state, ref int branch, ref int target, Exception exception, ref string code, ref object syncRoot, ref HashSet<string> names, ref ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize walker, ref IEnumerator<string> nameEnumerator, ref string name, ref string text, ref bool found, CodeIDEPythonComponent component)
		{
			state = 683;
			return default(bool);
		}
		/// <summary>
		/// Compares currentVersion against 1.1.1 and writes 536 when it is lower or 537 otherwise.
		/// The return value is false on both paths, so the outcome is carried only by state.
		/// </summary>
		private static bool CheckMinimumVersion(ref int state, ref int branch, ref int target, ref object syncRoot, ref Version minimumVersion, ref Version currentVersion, ref string versionText, PyRuntimeInfo info)
		{
			int num;
			// Version compares its parts in order and treats a missing build number as lower. So
			// 1.1 counts below 1.1.1, while 3.9.7 passes and gives state 1 * 1 + 536 = 537.
			if (currentVersion < new Version(1, 1, 1))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 536;
			state = num2;
			return default(bool);
		}
		/// <summary>
		/// Entry step for building the parameter list from the script. It sets state to 64 and
		/// returns null.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> EnterParameterParse(ref int state, ref int branch, ref int target, Exception exception, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int startColumn, ref int endColumn, ref object docstring, ref string parameterName, ref string parameterType, ref bool isList, ref string accessName, ref string description, ref List<string> importNames, ref object importNode, ref object importAlias, ref object importModule, ref object importItem, ref List<string> fromImports, ref object currentMatch, ref object nextItem, ref IEnumerator aliasEnumerator, ref object alias, ref int aliasCount, ref string aliasName, ref bool found, ref string label, CodeIDEPythonComponent component)
		{
			state = 64;
			return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
		}
		/// <summary>
		/// Looks up the parameter at inputIndex in component.AsyncTaskCachesetOffsetHigh and
		/// branches on whether it takes its data as a tree: 246 for tree access, 247 for item or
		/// list access. inputIndex must be a valid position in that collection.
		/// </summary>
		private static void CheckTreeAccess(ref int state, ref int branch, ref int target, Exception exception, ref object syncRoot, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] inputValues, ref int inputIndex, ref int itemIndex, ref object value, ref Type valueType, ref object wrapper, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object castResult, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int localIndex, ref bool succeeded, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			// The test yields 1 or 0, and subtracting 1 turns that into 0 or -1. The next line
			// negates it and adds 246, so tree access gives 246 and anything else gives 247.
			int num = ((component.AsyncTaskCachesetOffsetHigh[inputIndex].Access == GH_ParamAccess.tree) ? 1 : 0) + -1;
			num = (num * -1 * 1 + 246);
			state = num;
		}
		/// <summary>
		/// Entry step that receives outputProcess. It sets branch 4 with target 551 and reads
		/// nothing from the process; EnterErrorRead sets the same pair.
		/// </summary>
		private static void EnterOutputRead(ref int state, ref int branch, ref int target, Exception exception, Process outputProcess)
		{
			branch = 4;
			target = 551;
		}
		/// <summary>
		/// One pass of turning a Python list into managed objects. The item under the enumerator is
		/// converted to elementType, appended to convertedItems, and the enumerator advances.
		/// Current only holds an item after a successful MoveNext, so an earlier step must have
		/// advanced the enumerator once. For a two-item list, the first pass writes 304 and the
		/// second writes 306.
		/// </summary>
		private static void ConvertListItem(ref int state, ref int branch, ref int target, Exception exception, ref List<PyObject> pyItems, ref List<object> values, ref Type elementType, ref List<object> convertedItems, ref List<PyObject>.Enumerator enumerator, ref object current, ref object item, PyObject input, IGH_DataAccess dataAccess, int index)
		{
			// AsManagedObject throws when the Python value cannot be converted to elementType, so
			// a bad element stops the pass before anything is appended for it.
			object obj = (current = enumerator.Current.AsManagedObject(elementType));
			convertedItems.Add(current);
			int num;
			if (!enumerator.MoveNext())
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// MoveNext returning false gives 0 * -2 + 306 = 306, and true gives 304, which runs
			// this pass again for the next item.
			int num2 = num * -2 + 306;
			state = num2;
		}
		/// <summary>
		/// Entry step of the syntax-tree walk whose parameter list matches MoveToNextChildNode and
		/// EnterDefinitionCheck. It sets state to 563 and returns false.
		/// </summary>
		private static bool EnterNodeScan(ref int state, ref int branch, ref int target, Exception exception, ref string scriptText, ref string scriptSource, ref HashSet<string> knownNames, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref object node, ref IEnumerator nodeEnumerator, ref object child, ref IEnumerator childEnumerator, ref object childNode, ref string identifier, ref IDisposable enumeratorDisposable, ref int childCount, ref string childName, ref bool isDefined, ref string definedName, CodeIDEPythonComponent component)
		{
			state = 563;
			return default(bool);
		}
		/// <summary>
		/// Starts a new empty parameters list, asks the component for its script path and branches
		/// on whether that file exists: 44 when it does, 43 when it does not. File.Exists returns
		/// false instead of throwing for null, empty, malformed or inaccessible paths, so all of
		/// those lead to 43 as well.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> LocateScriptFile(ref int state, ref int branch, ref int target, Exception exception, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int startColumn, ref int endColumn, ref object docstring, ref string parameterName, ref string parameterType, ref bool isList, ref string accessName, ref string description, ref List<string> importNames, ref object importNode, ref object importAlias, ref object importModule, ref object importItem, ref List<string> fromImports, ref object currentMatch, ref object nextItem, ref IEnumerator aliasEnumerator, ref object alias, ref int aliasCount, ref string aliasName, ref bool found, ref string label, CodeIDEPythonComponent component)
		{
			// Assigning a new list drops any entries left from an earlier run before the file is
			// looked at.
			parameters = new List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>();
			string filePath = component.GetScriptFilePath();
			scriptPath = filePath;
			int num = ((File.Exists(scriptPath) ? 1 : 0) * 1 + 43);
			state = num;
			return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
		}
		/// <summary>
		/// Entry step for the work driven by reader. It sets branch 4 with target 672 and returns
		/// false, touching neither the documents nor the Python state.
		/// </summary>
		private static bool EnterDocumentRead(ref int state, ref int branch, ref int target, Exception exception, ref int awaitState, ref object syncRoot, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDocument, ref GH_Document document, ref PyObject module, ref Exception error, GH_IReader reader, CodeIDEPythonComponent component)
		{
			branch = 4;
			target = 672;
			return default(bool);
		}
		/// <summary>
		/// Moves to the next output slot and writes 266 while outputIndex is still below
		/// outputCount, or 273 once every slot has been passed. With outputCount 2, going from 0 to
		/// 1 gives 1 * -7 + 273 = 266, and going from 1 to 2 gives 273. An outputCount of 0 or 1
		/// reaches 273 on the first call.
		/// </summary>
		private static void NextOutputIndex(ref int state, ref int branch, ref int target, Exception exception, ref object syncRoot, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] inputValues, ref int inputIndex, ref int itemIndex, ref object value, ref Type valueType, ref object wrapper, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object castResult, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int localIndex, ref bool succeeded, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			int num = outputIndex + 1;
			outputIndex = num;
			int num2 = ((outputIndex < outputCount) ? 1 : 0) * -7 + 273;
			state = num2;
		}
		/// <summary>
		/// Releases the argument tuple built for the Python call and sets branch 3. Disposing a
		/// Python.NET object drops its reference to the underlying Python value, so argumentTuple
		/// must not be read after this step.
		/// </summary>
		private static void DisposeArguments(ref int state, ref int branch, ref int target, Exception exception, ref object syncRoot, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] inputValues, ref int inputIndex, ref int itemIndex, ref object value, ref Type valueType, ref object wrapper, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object castResult, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int localIndex, ref bool succeeded, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			argumentTuple.Dispose();
			branch = 3;
		}
		/// <summary>
		/// Sets the same branch 4 and target 551 as EnterOutputRead and reads nothing from
		/// outputProcess.
		/// </summary>
		private static void EnterErrorRead(ref int state, ref int branch, ref int target, Exception exception, Process outputProcess)
		{
			branch = 4;
			target = 551;
		}
		/// <summary>
		/// Takes the folder part of scriptPath into scriptDirectory, moves to state 388 and returns
		/// null. Path.GetDirectoryName returns null for a null path or a root such as C:\, so
		/// scriptDirectory can be null when the next step runs.
		/// </summary>
		private static string ReadScriptDirectory(ref int state, ref int branch, ref int target, Exception exception, ref List<string> files, ref string scriptPath, ref string scriptDirectory, ref object syncRoot, ref string fileName, ref List<string>.Enumerator enumerator, ref string file, ref string[] fileLines, ref int lineIndex, ref string lines, ref IEnumerator<string> lineEnumerator, ref string entry, ref IEnumerator<string> entryEnumerator, ref string text, ref string result)
		{
			string directoryName = Path.GetDirectoryName(scriptPath);
			scriptDirectory = directoryName;
			state = 388;
			return default(string);
		}
		/// <summary>
		/// Entry step of the task wait. It sets branch 3 with target 232 and leaves task, awaiter
		/// and gil untouched.
		/// </summary>
		private static void EnterTaskWait(ref int state, ref int branch, ref int target, Exception exception, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception innerError, ref Exception error, ref string message, CodeIDEPythonComponent component)
		{
			branch = 3;
			target = 232;
		}
		/// <summary>
		/// Binds one input into the Python locals dictionary under its parameter name, then
		/// advances localIndex exactly as NextLocalIndex does: 254 while inputs remain, 260 after
		/// the last. inputs and inputValues are read at the same index, so they must line up entry
		/// for entry, and inputValues must be at least as long as inputs.
		/// </summary>
		private static void SetLocalAndAdvance(ref int state, ref int branch, ref int target, Exception exception, ref object syncRoot, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] inputValues, ref int inputIndex, ref int itemIndex, ref object value, ref Type valueType, ref object wrapper, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object castResult, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int localIndex, ref bool succeeded, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			// ToPython wraps the managed value as a Python object. SetItem replaces any earlier
			// entry with the same key, so two inputs sharing a name leave only the later value in
			// locals.
			locals.SetItem(inputs[localIndex].Name, inputValues[localIndex].ToPython());
			int num = localIndex + 1;
			localIndex = num;
			int num2 = ((localIndex < inputs.Count) ? 1 : 0) * -6 + 260;
			state = num2;
		}
		/// <summary>
		/// Stores matchEnumerator.Current into currentMatch, then branches on whether the static
		/// field LastIndexOfAnysetKeyPair of getAsyncWaitHandleAcquire has been assigned: 143 when
		/// it is null, 144 once it holds a value. CreateFromImports and CreateImportNames make the
		/// same null test on other fields.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> TakeCurrentMatch(ref int state, ref int branch, ref int target, Exception exception, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int startColumn, ref int endColumn, ref object docstring, ref string parameterName, ref string parameterType, ref bool isList, ref string accessName, ref string description, ref List<string> importNames, ref object importNode, ref object importAlias, ref object importModule, ref object importItem, ref List<string> fromImports, ref object currentMatch, ref object nextItem, ref IEnumerator aliasEnumerator, ref object alias, ref int aliasCount, ref string aliasName, ref bool found, ref string label, CodeIDEPythonComponent component)
		{
			object obj = (currentMatch = matchEnumerator.Current);
			int num;
			if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.LastIndexOfAnysetKeyPair == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 143;
			state = num2;
			return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
		}
		/// <summary>
		/// Loop test over pathEntries. It writes 484 while pathIndex is below the array length and
		/// 488 once it reaches it; an empty array goes straight to 488.
		/// </summary>
		private static PyRuntimeInfo CheckPathIndex(ref int state, ref int branch, ref int target, Exception exception, ref bool found, ref List<string> candidates, ref string candidate, ref object syncRoot, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string executable, ref List<string> searchDirectories, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string executablePath, ref PyRuntimeInfo info, ref string version, ref PyRuntimeInfo result, string shebang, CodeIDEPythonComponent component)
		{
			int num = ((pathIndex < pathEntries.Length) ? 1 : 0) * -4 + 488;
			state = num;
			return default(PyRuntimeInfo);
		}
		/// <summary>
		/// Returns GH_Exposure.hidden, which keeps the component off the Grasshopper toolbar
		/// panels. It sets branch 0 to go with the returned value, as ReadScriptText does.
		/// </summary>
		private static GH_Exposure GetHiddenExposure(ref int state, ref int branch, ref int target)
		{
			GH_Exposure result = GH_Exposure.hidden;
			branch = 0;
			return result;
		}
		/// <summary>
		/// Starts an empty fromImports list and writes 139 while the static field
		/// IsJITOptimizerDisabledgetRegistryKeySection of getAsyncWaitHandleAcquire is null, or 140
		/// once it is assigned.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> CreateFromImports(ref int state, ref int branch, ref int target, Exception exception, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int startColumn, ref int endColumn, ref object docstring, ref string parameterName, ref string parameterType, ref bool isList, ref string accessName, ref string description, ref List<string> importNames, ref object importNode, ref object importAlias, ref object importModule, ref object importItem, ref List<string> fromImports, ref object currentMatch, ref object nextItem, ref IEnumerator aliasEnumerator, ref object alias, ref int aliasCount, ref string aliasName, ref bool found, ref string label, CodeIDEPythonComponent component)
		{
			fromImports = new List<string>();
			int num;
			if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.IsJITOptimizerDisabledgetRegistryKeySection == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 139;
			state = num2;
			return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
		}
		/// <summary>
		/// Passes dataAccess, the current outputIndex and the Python outputValue to the component's
		/// ImpersonateParallelInvokeBegin, then sets branch 4 with target 271. outputIndex selects
		/// the output slot, so it must still hold the index set by NextOutputIndex.
		/// </summary>
		private static void SetOutputValue(ref int state, ref int branch, ref int target, Exception exception, ref object syncRoot, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref object[] inputValues, ref int inputIndex, ref int itemIndex, ref object value, ref Type valueType, ref object wrapper, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object castTarget, ref Type targetType, ref object castResult, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int localIndex, ref bool succeeded, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			component.ImpersonateParallelInvokeBegin(dataAccess, outputIndex, outputValue);
			branch = 4;
			target = 271;
		}
		/// <summary>
		/// Sets branch 4 with target 596 and returns false without reading the tree, knownNames or
		/// identifiers.
		/// </summary>
		private static bool EnterDefinitionCheck(ref int state, ref int branch, ref int target, Exception exception, ref string scriptText, ref string scriptSource, ref HashSet<string> knownNames, ref Py.GILState gil, ref object astModule, ref object tree, ref object nodes, ref object node, ref IEnumerator nodeEnumerator, ref object child, ref IEnumerator childEnumerator, ref object childNode, ref string identifier, ref IDisposable enumeratorDisposable, ref int childCount, ref string childName, ref bool isDefined, ref string definedName, CodeIDEPythonComponent component)
		{
			branch = 4;
			target = 596;
			return default(bool);
		}
		/// <summary>
		/// Steps directoryEnumerator and writes 493 when another directory is available or 499 when
		/// the sequence is finished.
		/// </summary>
		private static PyRuntimeInfo MoveToNextDirectory(ref int state, ref int branch, ref int target, Exception exception, ref bool found, ref List<string> candidates, ref string candidate, ref object syncRoot, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string executable, ref List<string> searchDirectories, ref List<string> extraDirectories, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string executablePath, ref PyRuntimeInfo info, ref string version, ref PyRuntimeInfo result, string shebang, CodeIDEPythonComponent component)
		{
			int num = ((directoryEnumerator.MoveNext() ? 1 : 0) * -6 + 499);
			state = num;
			return default(PyRuntimeInfo);
		}
		/// <summary>
		/// Entry step of collecting candidates for name. It sets state to 454 and returns null.
		/// </summary>
		private static List<string> EnterCandidateSearch(ref int state, ref int branch, ref int target, Exception exception, ref List<string> candidates, ref object syncRoot, ref IEnumerator<string> enumerator, ref string candidate, ref string candidatePath, string name)
		{
			state = 454;
			return default(List<string>);
		}
		/// <summary>
		/// Starts an empty importNames list and writes 93 or 94, depending on whether the static
		/// field getAccessMaskUCOMIRunningObjectTable of getAsyncWaitHandleAcquire is still null or
		/// already assigned.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> CreateImportNames(ref int state, ref int branch, ref int target, Exception exception, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int startColumn, ref int endColumn, ref object docstring, ref string parameterName, ref string parameterType, ref bool isList, ref string accessName, ref string description, ref List<string> importNames, ref object importNode, ref object importAlias, ref object importModule, ref object importItem, ref List<string> fromImports, ref object currentMatch, ref object nextItem, ref IEnumerator aliasEnumerator, ref object alias, ref int aliasCount, ref string aliasName, ref bool found, ref string label, CodeIDEPythonComponent component)
		{
			importNames = new List<string>();
			int num;
			if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.getAccessMaskUCOMIRunningObjectTable == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 93;
			state = num2;
			return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
		}
		/// <summary>
		/// Reads the whole file at scriptPath into one string and returns it with branch 0.
		/// File.ReadAllText detects the encoding from a byte order mark and otherwise reads UTF-8.
		/// A missing file throws FileNotFoundException rather than producing an empty result.
		/// </summary>
		private static string ReadScriptText(ref int state, ref int branch, ref int target, ref object syncRoot, ref string arguments, ref Process outputProcess, ref Process errorProcess, ref Task<string> outputString, ref Task<string> errorString, ref string command, ref string scriptPath, CodeIDEPythonComponent component)
		{
			string result = File.ReadAllText(scriptPath);
			branch = 0;
			return result;
		}
		/// <summary>
		/// Entry step of the hint parse. It sets branch 6 with target 138 and returns null.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> EnterHintParse(ref int state, ref int branch, ref int target, Exception exception, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string scriptPath, ref string[] scriptLines, ref object syncRoot, ref string scriptText, ref Py.GILState gil, ref object astModule, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string nodeName, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintRegex, ref IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable matchDisposable, ref Dictionary<string, ValueTuple<string, string>> parsedHints, ref bool hasHints, ref string[] hintLines, ref int lineIndex, ref string line, ref Match match, ref int startLine, ref int endLine, ref int startColumn, ref int endColumn, ref object docstring, ref string parameterName, ref string parameterType, ref bool isList, ref string accessName, ref string description, ref List<string> importNames, ref object importNode, ref object importAlias, ref object importModule, ref object importItem, ref List<string> fromImports, ref object currentMatch, ref object nextItem, ref IEnumerator aliasEnumerator, ref object alias, ref int aliasCount, ref string aliasName, ref bool found, ref string label, CodeIDEPythonComponent component)
		{
			branch = 6;
			target = 138;
			return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
		}
		/// <summary>
		/// Disposes the enumerator over the collected runtime messages and sets branch 2. Disposing
		/// a List enumerator leaves the list itself and cached unchanged.
		/// </summary>
		private static void DisposeMessageEnumerator(ref int state, ref int branch, ref int target, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> cached, CodeIDEPythonComponent component)
		{
			enumerator.Dispose();
			branch = 2;
		}
    }
}
