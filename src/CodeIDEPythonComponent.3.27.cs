/*
 * Holds single-step routines of CodeIDEPythonComponent that together move a state machine forward
 * through shared locals passed by ref. Each step does a small piece of work, writes the next step
 * number into state, and either returns a value with exitCode 0 or sets other exitCode and
 * resumeState values for the code driving the steps. The steps cover choosing a Python runtime,
 * searching for the interpreter and its files, parsing the script into parameters and rebuilding
 * Grasshopper inputs, running the script under the Python GIL and unpacking its result, scanning
 * imports and requirements, and restoring state after a document load. Most branches turn a
 * boolean into 0 or 1, scale it and add a base number, so one test picks one of two successor
 * states.
 */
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
using System.Windows.Forms;
using Eto.Drawing;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using ScriptParam = Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Wraps the runtime picked earlier into a new selection object whose second argument is
		/// null, then sets exitCode 0 to go with that return. The preferred, fallback, version and
		/// context arguments are accepted but not read, so the selection depends only on runtime.
		/// </summary>
		private static CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage CreateRuntimeSelection(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.CastgetAlgorithm flags, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object scratch, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.PyRuntimeInfo preferred, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref string version, CodeIDEPythonComponent.AggregateDictionaryPOLICYGETPRIVATEINFORMATION context, CodeIDEPythonComponent component)
		{
			getLeaseManagerPollTimeUIFamilyCodePage selection = new getLeaseManagerPollTimeUIFamilyCodePage(runtime, null);
			exitCode = 0;
			return selection;
		}

		/// <summary>
		/// Tests whether the existing input at inputIndex already has the wanted parameter type: a
		/// match gives state 209 (1 * 1 + 208) and a mismatch gives 208. The next step can then
		/// keep that input or replace it. Indexing Params.Input requires inputIndex to be below the
		/// component's current input count, or it throws.
		/// </summary>
		private static void CheckInputParamType(ref int state, ref int exitCode, ref int resumeState, ref List<ScriptParam> currentInputs, ref List<ScriptParam> currentOutputs, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object scratch, CodeIDEPythonComponent component)
		{
			state = ((((object)component.Params.Input[inputIndex]).GetType() == inputType) ? 1 : 0) * 1 + 208;
		}

		/// <summary>
		/// Advances the path enumerator by one entry. If another entry exists, state becomes 658 (1
		/// * -12 + 670); once the enumerator is exhausted, state is 670. The returned string is
		/// always null, so callers must read the outcome from state. pathEnumerator is passed by
		/// ref, so the move persists for later steps.
		/// </summary>
		private static string AdvanceSearchPathEnumerator(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string pythonHome, ref string result, ref object scratch, ref string basePath, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> pathEnumerator, ref string pathEntry, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string resolved)
		{
			int num = (pathEnumerator.MoveNext() ? 1 : 0) * -12 + 670;
			state = num;
			string value = default(string);
			return value;
		}

		/// <summary>
		/// Builds a new Grasshopper input of inputType from the parsed parameter at paramIndex in
		/// getIsGenericMethodBackgroundYellow, registers it, and then advances the indexes to loop
		/// over the rest.
		/// </summary>
		private static void RegisterNextInputParam(ref int state, ref int exitCode, ref int resumeState, ref List<ScriptParam> currentInputs, ref List<ScriptParam> currentOutputs, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object scratch, CodeIDEPythonComponent component)
		{
			// Activator.CreateInstance needs inputType to have a public parameterless constructor;
			// otherwise it throws before anything is registered, leaving the indexes unchanged.
			newInput = (IGH_Param)Activator.CreateInstance(inputType);
			((IGH_InstanceDescription)newInput).Name = component.getIsGenericMethodBackgroundYellow[paramIndex].Name;
			((IGH_InstanceDescription)newInput).NickName = component.getIsGenericMethodBackgroundYellow[paramIndex].Name;
			((IGH_InstanceDescription)newInput).Description = component.getIsGenericMethodBackgroundYellow[paramIndex].Description;
			// Access (item, list or tree) and the optional flag come straight from the parsed
			// parameter, so the script signature decides how Grasshopper supplies the data.
			newInput.Access = component.getIsGenericMethodBackgroundYellow[paramIndex].Access;
			newInput.Optional = component.getIsGenericMethodBackgroundYellow[paramIndex].IsOptional;
			// RegisterInputParam appends the new input to the component's input list.
			component.Params.RegisterInputParam(newInput);

			// inputIndex and paramIndex move together, so the Grasshopper input slot and the
			// parsed parameter stay paired on the next pass.
			int num = inputIndex + 1;
			inputIndex = num;
			int num2 = paramIndex + 1;
			paramIndex = num2;
			// While parameters remain, state becomes 205 (1 * -9 + 214) and the loop continues;
			// after the last one it is 214. Example: with three parsed parameters, paramIndex
			// reaching 3 fails the test and gives 214.
			int num3 = ((paramIndex < component.getIsGenericMethodBackgroundYellow.Count) ? 1 : 0);
			num = num3 * -9 + 214;
			state = num;
		}

		/// <summary>
		/// Normalises the script's return value into a tuple so that single and multiple returns go
		/// through one per-item unpack loop.
		/// </summary>
		private static void BeginResultTupleUnpack(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref List<ScriptParam> inputParams, ref List<ScriptParam> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object currentValue, ref Type valueType, ref object convertedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo setDataMethod, ref object dataItem, ref Type itemType, ref object wrappedItem, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			// A result that is not a tuple, such as a single number, is wrapped as a one-element
			// tuple. A tuple result is wrapped as it is, so its items map one-to-one onto outputs.
			PyTuple pyTuple = PyTuple.IsTupleType(result) ? new PyTuple(result) : new PyTuple(new PyObject[] { result });
			resultTuple = pyTuple;
			// Only as many items as both sides have are written out. For example, a 3-item tuple
			// with 2 output params gives resultCount 2, so the third item is dropped. A 1-item
			// tuple with 4 outputs gives 1, leaving three outputs unset.
			int num = Math.Min((int)((PyObject)resultTuple).Length(), outputParams.Count);
			resultCount = num;
			// resultIndex starts at 0, and state 284 enters the loop that writes each item to its
			// output.
			int num2 = (resultIndex = 0);
			state = 284;
		}

		/// <summary>
		/// Blocks until the pending initialisation task ends. GetResult rethrows any exception the
		/// task finished with, so a failed start surfaces in this step rather than later.
		/// </summary>
		private static void AwaitInitialisation(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref Task initTask, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception initError, ref Exception runError, ref string message, CodeIDEPythonComponent component)
		{
			TaskAwaiter taskAwaiter = initTask.GetAwaiter();
			awaiter = taskAwaiter;
			awaiter.GetResult();
			// After the wait, a selected pyRuntimeInfo gives state 232 and a missing one gives
			// 231.
			int num = ((pyRuntimeInfo != null) ? 1 : 0);
			state = num * 1 + 231;
		}

		/// <summary>
		/// Leaves the process untouched and sets the same exitCode 4 and resumeState 327 pair as
		/// KillProcess, so both paths lead to the same resume point.
		/// </summary>
		private static void CheckProcessRunning(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, Process process)
		{
			exitCode = 4;
			resumeState = 327;
		}

		/// <summary>
		/// Branches on the class-level pyRuntimeInfo: if a runtime is set, state is 564; if none is
		/// set, it is 563.
		/// </summary>
		private static void CheckRuntimeSelected(ref int state, ref int exitCode, ref int resumeState, ref getLeaseManagerPollTimeUIFamilyCodePage selection, ref object scratch, CodeIDEPythonComponent component)
		{
			int num = ((pyRuntimeInfo != null) ? 1 : 0);
			state = num * 1 + 563;
		}

		/// <summary>
		/// Disposes the Python object returned by the draw call, which releases this side's
		/// reference to it, then leaves with exitCode 3. The returned bool is false and carries no
		/// outcome.
		/// </summary>
		private static bool DisposePreviewResult(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool drawn, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs previewArgs)
		{
			((IDisposable)drawResult).Dispose();
			exitCode = 3;
			bool value = default(bool);
			return value;
		}

		/// <summary>
		/// First test of the string comparison: a null, empty or whitespace-only left gives state
		/// 805, and any other value gives 804. The returned false is not the comparison result; the
		/// outcome travels through state and the result local.
		/// </summary>
		private static bool CheckFirstNameBlank(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref StringComparison comparison, ref bool result, string left, string right)
		{
			int num = (string.IsNullOrWhiteSpace(left) ? 1 : 0);
			state = num * 1 + 804;
			bool value = default(bool);
			return value;
		}

		/// <summary>
		/// Stores the enumerator's current argument node in currentArg so later steps can read its
		/// name, annotation and default. It then branches on
		/// InvalidFilterCriteriaExceptiongetCondition.UrlNonBlocking: non-null gives 136, null
		/// gives 135.
		/// </summary>
		private static List<ScriptParam> ReadCurrentArgument(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ScriptParam> parsedParams, ref string source, ref string[] lines, ref object scratch, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator bodyEnumerator, ref object bodyNode, ref object funcNode, ref string funcName, ref Dictionary<string, (string, string)> aliasMap, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string docstring, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> exchangePaths, ref bool isOptional, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argPosition, ref object defaultNode, ref string typeName, ref string accessName, ref bool isList, ref string description, ref string nickName, ref List<string> returnNames, ref object returnNode, ref object returnValue, ref object targetNode, ref object currentArg, ref List<string> returnItems, ref object elementNode, ref object tupleNode, ref IEnumerator elementEnumerator, ref object elementItem, ref int elementIndex, ref string elementName, ref bool hasDefault, ref string paramName, CodeIDEPythonComponent component)
		{
			object current = argEnumerator.Current;
			currentArg = current;
			int num = ((InvalidFilterCriteriaExceptiongetCondition.UrlNonBlocking == null) ? 0 : 1);
			int num2 = num * 1 + 135;
			state = num2;
			return null;
		}

		/// <summary>
		/// Checks scriptPath on disk: an existing file gives state 31, a missing one 30.
		/// File.Exists returns false instead of throwing for null, invalid or inaccessible paths,
		/// so all of those take the missing branch.
		/// </summary>
		private static void CheckScriptFileExists(ref int state, ref int exitCode, ref int resumeState, ref object scratch, ref string folder, ref string baseName, ref string codePath, ref string paramsPath, ref string depsPath, ref string configPath, ref string tempPath, ref string backupPath, ref string scriptPath, ref string requirementsPath, ref string readmePath, ref string iconPath, ref string metaPath, ref string logPath, ref string stubPath, ref string cachePath, ref string lockPath, ref string outputPath, string fileName, string extension, CodeIDEPythonComponent component)
		{
			int num = (File.Exists(scriptPath) ? 1 : 0);
			state = num * 1 + 30;
		}

		/// <summary>
		/// Does no work and only sets exitCode 3 with resumeState 495. Any engine or module state
		/// stays as it is in the shared locals.
		/// </summary>
		private static void ReturnAfterEngineCheck(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string moduleName, ref Py.GILState gil, ref object scratch, ref object lockObject, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
		{
			exitCode = 3;
			resumeState = 495;
		}

		/// <summary>
		/// Returns null rather than an empty list, with exitCode 5 and resumeState 743. A caller
		/// that reads the returned value must handle null.
		/// </summary>
		private static List<string> ReturnNoPaths(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> paths, ref bool found, ref string root, ref object scratch, ref IEnumerator<string> entryEnumerator, ref string entry, ref string path, ref string fullPath)
		{
			exitCode = 5;
			resumeState = 743;
			List<string> value = default(List<string>);
			return value;
		}

		/// <summary>
		/// Stores the result of getIsAllocatedResetConnectAccess in
		/// getMaxSizeDiscretionaryAclProtected before the base AddedToDocument runs. Because of
		/// that order, the value is already set for anything the base call triggers.
		/// </summary>
		private static void OnAddedToDocument(ref int state, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component, GH_Document document)
		{
			getMaxSizeDiscretionaryAclProtected = component.getIsAllocatedResetConnectAccess();
			((CodeIDEBaseComponent)component).AddedToDocument(document);
			exitCode = 0;
		}

		/// <summary>
		/// Argument enumerators need not implement IDisposable, so the as-cast can yield null. A
		/// disposable enumerator leads to state 120, where it can be disposed; a non-disposable one
		/// leads to 121 (1 * 1 + 120).
		/// </summary>
		private static List<ScriptParam> CheckArgumentEnumeratorDisposable(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ScriptParam> parsedParams, ref string source, ref string[] lines, ref object scratch, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator bodyEnumerator, ref object bodyNode, ref object funcNode, ref string funcName, ref Dictionary<string, (string, string)> aliasMap, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string docstring, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> exchangePaths, ref bool isOptional, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argPosition, ref object defaultNode, ref string typeName, ref string accessName, ref bool isList, ref string description, ref string nickName, ref List<string> returnNames, ref object returnNode, ref object returnValue, ref object targetNode, ref object currentArg, ref List<string> returnItems, ref object elementNode, ref object tupleNode, ref IEnumerator elementEnumerator, ref object elementItem, ref int elementIndex, ref string elementName, ref bool hasDefault, ref string paramName, CodeIDEPythonComponent component)
		{
			IDisposable disposable = argEnumerator as IDisposable;
			enumeratorDisposable = disposable;
			int num = ((enumeratorDisposable != null) ? 0 : 1);
			state = num * 1 + 120;
			return null;
		}

		/// <summary>
		/// Starts an import scan by reading the script, creating an empty set for module names, and
		/// taking the GIL. Later steps must release the GIL by disposing gil.
		/// </summary>
		private static bool BeginScanImports(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string scriptText, ref HashSet<string> imports, ref Py.GILState gil, ref object pyAstModule, ref object pyTree, ref object pyWalk, ref object pyNodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator nameEnumerator, ref object nameNode, ref string moduleName, ref IDisposable enumeratorDisposable, ref int dotIndex, ref string rootName, ref bool changed, ref string cachedName, CodeIDEPythonComponent component)
		{
			// ReadAllText loads the whole file at once and throws if scriptPath is missing or
			// unreadable, before the GIL is taken.
			string text = File.ReadAllText(scriptPath);
			scriptText = text;
			// The set uses ordinal comparison, so names differing only in letter case count as
			// different modules, and repeated imports of the same name are stored once.
			HashSet<string> hashSet = (imports = new HashSet<string>(StringComparer.Ordinal));
			// Py.GIL blocks until this thread holds the interpreter lock, which any later use of
			// the Python ast objects requires.
			Py.GILState gILState = (gil = Py.GIL());
			state = 340;
			bool value = default(bool);
			return value;
		}

		/// <summary>
		/// Tests only the file-name part of filePath against namePattern, so directory names cannot
		/// produce a match. A match gives state 688, and no match gives 693 (1 * 5 + 688).
		/// </summary>
		private static string MatchExecutableFileName(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref Process process, ref object scratch, ref Regex namePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string output, ref string candidatePath, ref string foundPath, ref string line, ref IDisposable enumeratorDisposable)
		{
			string name = Path.GetFileName(filePath);
			fileName = name;
			int num = ((!namePattern.IsMatch(fileName)) ? 1 : 0);
			state = num * 5 + 688;
			string value = default(string);
			return value;
		}

		/// <summary>
		/// Adds the runtime built for the current path, then advances to the next path. If another
		/// path exists, state is 583 (1 * -4 + 587); if none is left, it is 587.
		/// List&lt;string&gt;.Enumerator is a struct, so passing it by ref keeps the advance; a
		/// copy would not move the caller's position.
		/// </summary>
		private static List<PyRuntimeInfo> AddRuntimeAndAdvance(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref bool includeEmbedded, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string dllPath, CodeIDEPythonComponent component)
		{
			runtimes.Add(runtime);
			int num = (pathEnumerator.MoveNext() ? 1 : 0);
			state = num * -4 + 587;
			List<PyRuntimeInfo> value = default(List<PyRuntimeInfo>);
			return value;
		}

		/// <summary>
		/// Process.Kill asks the system to end the process and does not wait for it to exit. It
		/// then sets the same exit pair as CheckProcessRunning.
		/// </summary>
		private static void KillProcess(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, Process process)
		{
			process.Kill();
			exitCode = 4;
			resumeState = 327;
		}

		/// <summary>
		/// Takes the GIL before any Python objects are created or read during solving. The held
		/// state stays in gil so that ReleaseSolveGil can dispose it on the same thread, as the
		/// lock is bound to the acquiring thread.
		/// </summary>
		private static void AcquireSolveGil(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref List<ScriptParam> inputParams, ref List<ScriptParam> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object currentValue, ref Type valueType, ref object convertedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo setDataMethod, ref object dataItem, ref Type itemType, ref object wrappedItem, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			Py.GILState gILState = (gil = Py.GIL());
			state = 264;
		}

		/// <summary>
		/// A null gil gives state 196 and an acquired one gives 195, so the following steps know
		/// whether there is a lock to release.
		/// </summary>
		private static List<ScriptParam> CheckGilAcquired(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ScriptParam> parsedParams, ref string source, ref string[] lines, ref object scratch, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator bodyEnumerator, ref object bodyNode, ref object funcNode, ref string funcName, ref Dictionary<string, (string, string)> aliasMap, ref Regex pattern, ref IEnumerator argEnumerator, ref string argName, ref string annotation, ref string docstring, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> exchangePaths, ref bool isOptional, ref string[] docLines, ref int lineIndex, ref string docLine, ref Match match, ref int argCount, ref int defaultCount, ref int defaultOffset, ref int argPosition, ref object defaultNode, ref string typeName, ref string accessName, ref bool isList, ref string description, ref string nickName, ref List<string> returnNames, ref object returnNode, ref object returnValue, ref object targetNode, ref object currentArg, ref List<string> returnItems, ref object elementNode, ref object tupleNode, ref IEnumerator elementEnumerator, ref object elementItem, ref int elementIndex, ref string elementName, ref bool hasDefault, ref string paramName, CodeIDEPythonComponent component)
		{
			int num = ((gil == null) ? 1 : 0);
			state = num * 1 + 195;
			return null;
		}

		/// <summary>
		/// Hands back the foundPath recorded by StoreFoundPath, with exitCode 0.
		/// </summary>
		private static string ReturnFoundPath(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref Process process, ref object scratch, ref Regex namePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string output, ref string candidatePath, ref string foundPath, ref string line, ref IDisposable enumeratorDisposable)
		{
			string value = foundPath;
			exitCode = 0;
			return value;
		}

		/// <summary>
		/// Ends the read with false and exitCode 3, leaving any partly filled locals as they are.
		/// </summary>
		private static bool ReturnReadFailure(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref byte[] data, ref AggregateDictionaryPOLICYGETPRIVATEINFORMATION context, ref Version version, ref int count, ref Task initTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
		{
			exitCode = 3;
			bool value = default(bool);
			return value;
		}

		/// <summary>
		/// Turns the requirements text into a package list via GetAnonymousMngdRefCustomMarshaler.
		/// An empty list gives state 407, skipping the install work; one or more packages give 408.
		/// </summary>
		private static bool CollectRequirements(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> packages, ref object scratch, ref string package, ref bool installed, ref Exception error, string requirements, CodeIDEPythonComponent component)
		{
			List<string> packageList = GetAnonymousMngdRefCustomMarshaler(requirements);
			packages = packageList;
			int num = ((packages.Count == 0) ? 0 : 1);
			state = num * 1 + 407;
			bool value = default(bool);
			return value;
		}

		/// <summary>
		/// A runtime whose PythonDllPath is null or empty gives state 796, while one with a path
		/// gives 795 and can go on to the version check.
		/// </summary>
		private static bool CheckRuntimeDllPath(ref int state, ref int exitCode, ref int resumeState, ref object scratch, ref Version version, ref Version minimumVersion, ref string dllPath, PyRuntimeInfo runtime)
		{
			int num = (string.IsNullOrEmpty(runtime.PythonDllPath) ? 1 : 0);
			state = num * 1 + 795;
			bool value = default(bool);
			return value;
		}

		/// <summary>
		/// Runs the base pre-solve work before anything Python-specific. It then branches: with no
		/// selected runtime, state is 246; with one, 245.
		/// </summary>
		private static void RunBeforeSolve(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref Task initTask, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception initError, ref Exception runError, ref string message, CodeIDEPythonComponent component)
		{
			((CodeIDEBaseComponent)component).BeforeSolveInstance();
			int num = ((pyRuntimeInfo == null) ? 1 : 0);
			state = num * 1 + 245;
		}

		/// <summary>
		/// Records candidatePath as foundPath so that ReturnFoundPath can return it after
		/// resumeState 705. The string returned from this step itself is null.
		/// </summary>
		private static string StoreFoundPath(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref Process process, ref object scratch, ref Regex namePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string output, ref string candidatePath, ref string foundPath, ref string line, ref IDisposable enumeratorDisposable)
		{
			string text = (foundPath = candidatePath);
			exitCode = 4;
			resumeState = 705;
			string value = default(string);
			return value;
		}

		/// <summary>
		/// Reports that the set of imports has not changed, returning false with exitCode 0.
		/// </summary>
		private static bool ReturnNoImportsChanged(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string scriptText, ref HashSet<string> imports, ref Py.GILState gil, ref object pyAstModule, ref object pyTree, ref object pyWalk, ref object pyNodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator nameEnumerator, ref object nameNode, ref string moduleName, ref IDisposable enumeratorDisposable, ref int dotIndex, ref string rootName, ref bool changed, ref string cachedName, CodeIDEPythonComponent component)
		{
			bool value = false;
			exitCode = 0;
			return value;
		}

		/// <summary>
		/// Clipboard.SetText throws if ScriptCode is null or empty, and it needs a single-threaded
		/// apartment thread. It therefore has to run on the UI thread with non-empty script text.
		/// </summary>
		private static void CopyScriptToClipboard(ref int state, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component)
		{
			Clipboard.SetText(component.ScriptCode);
			exitCode = 0;
		}

		/// <summary>
		/// Tests the attribute looked up by name on module: a callable attribute gives state 465,
		/// and anything else gives 466. attribute must already be non-null, because IsCallable is
		/// called on it.
		/// </summary>
		private static PyObject CheckAttributeCallable(ref int state, ref int exitCode, ref int resumeState, ref PyObject attribute, PyModule module, string name)
		{
			int num = (attribute.IsCallable() ? 0 : 1);
			state = num * 1 + 465;
			PyObject value = default(PyObject);
			return value;
		}

		/// <summary>
		/// Makes sure the script files exist, then replaces getIsGenericMethodBackgroundYellow with
		/// a fresh parse so that later input rebuilding uses the current signature. A running
		/// Python engine gives state 481; an engine not yet initialised gives 480.
		/// </summary>
		private static void RefreshScriptParams(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string moduleName, ref Py.GILState gil, ref object scratch, ref object lockObject, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
		{
			component.EnsureScriptFiles();
			component.getIsGenericMethodBackgroundYellow = component.ParseScriptParams();
			int num = (PythonEngine.IsInitialized ? 1 : 0);
			state = num * 1 + 480;
		}

		/// <summary>
		/// Appends path and returns the same list instance with exitCode 0, so the caller sees the
		/// accumulated paths.
		/// </summary>
		private static List<string> AddPathAndReturn(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> paths, ref bool found, ref string root, ref object scratch, ref IEnumerator<string> entryEnumerator, ref string entry, ref string path, ref string fullPath)
		{
			paths.Add(path);
			List<string> value = paths;
			exitCode = 0;
			return value;
		}

		/// <summary>
		/// Disposes the directory enumerator to release its handle on the file system, then leaves
		/// with exitCode 3 and a null string.
		/// </summary>
		private static string DisposeSearchPathEnumerator(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string pythonHome, ref string result, ref object scratch, ref string basePath, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> pathEnumerator, ref string pathEntry, ref IEnumerator<string> directoryEnumerator, ref string directory, ref string resolved)
		{
			directoryEnumerator.Dispose();
			exitCode = 3;
			string value = default(string);
			return value;
		}

		/// <summary>
		/// Returns null as the menu text with exitCode 0, so callers must treat null as meaning
		/// there is no text.
		/// </summary>
		private static string ReturnNoMenuText(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref uint menuId, ref uint itemId, ref nint menuHandle, ref string text, ref string caption, ref object scratch, ref string result)
		{
			exitCode = 0;
			return null;
		}

		/// <summary>
		/// Fetches a native menu handle for itemId through NamedPermissionSetsRuleSet. A zero
		/// handle gives state 618 (1 * 8 + 610), and any other handle gives 610.
		/// </summary>
		private static string LoadMenuHandle(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref uint menuId, ref uint itemId, ref nint menuHandle, ref string text, ref string caption, ref object scratch, ref string result)
		{
			nint hContextualMenu = NamedPermissionSetsRuleSet(itemId);
			menuHandle = hContextualMenu;
			int num = ((menuHandle == IntPtr.Zero) ? 1 : 0);
			state = num * 8 + 610;
			string value = default(string);
			return value;
		}

		/// <summary>
		/// Returns resolvedPath unchanged with exitCode 0; any null check belongs to earlier steps.
		/// </summary>
		private static string ReturnResolvedPath(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref Process process, ref object scratch, ref Regex namePattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string resolvedPath, ref IDisposable enumeratorDisposable)
		{
			string resolved = resolvedPath;
			exitCode = 0;
			return resolved;
		}

		/// <summary>
		/// Reads IsEmbedded on pyRuntimeInfo, so pyRuntimeInfo must be non-null at this point. A
		/// runtime that is not embedded gives state 579, and an embedded one gives 578.
		/// </summary>
		private static void CheckRuntimeEmbedded(ref int state, ref int exitCode, ref int resumeState, ref getLeaseManagerPollTimeUIFamilyCodePage selection, ref object scratch, CodeIDEPythonComponent component)
		{
			int num = ((!pyRuntimeInfo.IsEmbedded) ? 1 : 0);
			state = num * 1 + 578;
		}

		/// <summary>
		/// Branches on whether IsInterfaceArraySegmentEnumerator.ContainsValuesetValue is set:
		/// non-null gives 369 and null gives 368.
		/// </summary>
		private static bool CheckImportCache(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string scriptText, ref HashSet<string> imports, ref Py.GILState gil, ref object pyAstModule, ref object pyTree, ref object pyWalk, ref object pyNodes, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator nameEnumerator, ref object nameNode, ref string moduleName, ref IDisposable enumeratorDisposable, ref int dotIndex, ref string rootName, ref bool changed, ref string cachedName, CodeIDEPythonComponent component)
		{
			int num = ((CodeIDEPythonComponent.IsInterfaceArraySegmentEnumerator.ContainsValuesetValue != null) ? 1 : 0);
			state = num * 1 + 368;
			bool value = default(bool);
			return value;
		}

		/// <summary>
		/// Fills DisablePrivateReflectionAttributeGetRect through the out argument of
		/// getPerMilleSymbolFromFileTimeUtc, then sets DynamicScopeINVOCATIONFLAGS to true. None of
		/// the path locals passed in are read here.
		/// </summary>
		private static void LoadScriptFileState(ref int state, ref int exitCode, ref int resumeState, ref object scratch, ref string folder, ref string baseName, ref string codePath, ref string paramsPath, ref string depsPath, ref string configPath, ref string tempPath, ref string backupPath, ref string scriptPath, ref string requirementsPath, ref string readmePath, ref string iconPath, ref string metaPath, ref string logPath, ref string stubPath, ref string cachePath, ref string lockPath, ref string outputPath, string fileName, string extension, CodeIDEPythonComponent component)
		{
			component.getPerMilleSymbolFromFileTimeUtc(out component.DisablePrivateReflectionAttributeGetRect);
			component.DynamicScopeINVOCATIONFLAGS = true;
			exitCode = 0;
		}

		/// <summary>
		/// Copies StreamingContextStatesIsNestedPublic into the component's Description, the text
		/// Grasshopper shows for the component.
		/// </summary>
		private static void ApplyComponentDescription(ref int state, ref int exitCode, ref int resumeState, ref List<ScriptParam> currentInputs, ref List<ScriptParam> currentOutputs, ref int inputIndex, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref IGH_Param newInput, ref int outputIndex, ref int outputParamIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object scratch, CodeIDEPythonComponent component)
		{
			((GH_InstanceDescription)component).Description = component.StreamingContextStatesIsNestedPublic;
			exitCode = 0;
		}

		/// <summary>
		/// Copies the shared initialisation task into the task local for later steps to await. The
		/// returned value is null, so the task can only be reached through the ref local after
		/// resumeState 556.
		/// </summary>
		private static Task GetInitialisationTask(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref bool started, ref Task task, CodeIDEPythonComponent component)
		{
			Task pending = CodeIDEPythonComponent.getIsOutputRedirectedTBStr;
			task = pending;
			exitCode = 4;
			resumeState = 556;
			Task value = default(Task);
			return value;
		}

		/// <summary>
		/// Returns the dependency list built by earlier steps with exitCode 0, handing over the
		/// same instance and not a copy.
		/// </summary>
		private static List<string> ReturnDependencies(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref string text, ref List<string> dependencies, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator enumerator, ref string name, CodeIDEPythonComponent component)
		{
			List<string> value = dependencies;
			exitCode = 0;
			return value;
		}

		/// <summary>
		/// Disposing gil releases the GIL taken in AcquireSolveGil. This has to happen once, on the
		/// same thread, or other threads waiting on Python stay blocked.
		/// </summary>
		private static void ReleaseSolveGil(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref List<ScriptParam> inputParams, ref List<ScriptParam> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object currentValue, ref Type valueType, ref object convertedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo setDataMethod, ref object dataItem, ref Type itemType, ref object wrappedItem, ref MethodInfo castMethod, ref object[] castArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasResult, ref PyTuple argTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			((IDisposable)gil).Dispose();
			exitCode = 4;
		}

		/// <summary>
		/// After a load, restores file contents first and dependencies second, then sets
		/// DynamicScopeINVOCATIONFLAGS to true, as LoadScriptFileState also does.
		/// </summary>
		private static void RestoreFromDocument(ref int state, ref int exitCode, ref int resumeState, ref object scratch, CodeIDEPythonComponent component)
		{
			component.RestoreDeserialisedFileContent();
			component.RestoreDependencies();
			component.DynamicScopeINVOCATIONFLAGS = true;
			exitCode = 0;
		}
	}
}
