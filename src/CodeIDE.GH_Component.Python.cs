/*
 * Each method here performs one step of a state-driven sequence for a Grasshopper component that
 * runs Python scripts. The sequences cover loading a script, parsing its parameters, matching the
 * component's inputs and outputs to ParameterDefinitions, calling Python under the GIL, splitting
 * a search path, probing paths and stopping a process. Every step takes all of a sequence's locals
 * by ref, so a value written by one step is seen by whichever step runs next. Lasting state lives
 * on the component itself, such as ScriptText, Params and ParameterDefinitions. A step either
 * writes the following step's number into nextState, or sets exitMode (and sometimes resumeState)
 * together with a return value that the caller driving the sequence reads.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Text;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;

using Python.Runtime;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Render;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.PlugIns;
using Rhino.Collections;

using GH_IO.Serialization;

using GhostWriter.Properties;

using Timer = System.Timers.Timer;

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Runtime.Loader;
using System.Xml.XPath;
namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Zeroes index, then chooses the next step from LoadScriptLambdas.ModuleFilter: a null
		/// filter gives state 365 and a set filter gives 366. The bool return is default because
		/// this step only routes and produces no result.
		/// </summary>
		private static bool LoadScriptResetIndex(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string scriptText, ref HashSet<string> seenNames, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyKeys, ref object pyItems, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable enumeratorDisposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
		{
			int num = 0;
			index = num;
			int num2;
			if (LoadScriptLambdas.ModuleFilter == null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			// The 0/1 flag is scaled by 1 and added to the base state, so 0 maps to 365 and 1 maps
			// to 366. The same flag-times-step-plus-base form picks the branch in most steps
			// below.
			int num3 = num2 * 1 + 365;
			nextState = num3;
			return default;
		}

		/// <summary>
		/// Final step of the ScriptText setter sequence. It stores value through the component's
		/// ScriptText property and returns true with exitMode 0. The other by-ref locals (lines,
		/// lockObj, text, lockTaken, error) are left as they were.
		/// </summary>
		private static bool SetScriptTextComplete(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> lines, ref object lockObj, ref string text, ref bool lockTaken, ref Exception error, string value, CodeIDEPythonComponent component)
		{
			component.ScriptText = value;
			bool result = true;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Copies innerEnumerator.Current into innerItem, so a previous step must already have
		/// received true from MoveNext on that enumerator. It then routes to state 354 when
		/// LoadScriptLambdas.ItemFilter is null, or to 355 when the filter is set.
		/// </summary>
		private static bool LoadScriptReadCurrentItem(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string scriptText, ref HashSet<string> seenNames, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyKeys, ref object pyItems, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable enumeratorDisposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
		{
			object current = innerEnumerator.Current;
			innerItem = current;
			int num;
			if (LoadScriptLambdas.ItemFilter == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 354;
			nextState = num2;
			return default;
		}

		/// <summary>
		/// Compares the component's current input parameter count with the number of parsed input
		/// definitions, to decide whether surplus inputs exist.
		/// </summary>
		private static void SyncParametersCheckInputCount(ref int nextState, ref int exitMode, ref int resumeState, ref List<ScriptParameters.ParameterDefinition> inputDefinitions, ref List<ScriptParameters.ParameterDefinition> outputDefinitions, ref int inputIndex, ref int inputDefinitionIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockObj, CodeIDEPythonComponent component)
		{
			// Surplus inputs give 1 * -2 + 201 = 199. Equal or fewer inputs give 0 * -2 + 201 =
			// 201. For example, 4 inputs against 3 definitions takes state 199.
			int num = ((component.Params.Input.Count > inputDefinitions.Count) ? 1 : 0) * -2 + 201;
			nextState = num;
		}

		private static bool ReadBaseState(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object lockObj, ref byte[] data, ref PythonInstallInfo installInfo, ref Version version, ref int bytesRead, ref Task loadTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
		{
			// Hands the reader to the base class's Read through the helper and passes its result back unchanged. exitMode 0
			// ends the sequence.
			bool result = component.ReadThroughBase(reader);
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Static step methods cannot use the base keyword, so this instance wrapper exposes the
		/// base class's Read to ReadBaseState. Whatever base.Read returns is passed through
		/// unchanged.
		/// </summary>
		private bool ReadThroughBase(GH_IReader reader)
		{
			return base.Read(reader);
		}

		/// <summary>
		/// Starts a fresh, empty names list and stores it through the ref. This discards any list
		/// left by an earlier pass before later steps fill it. The next step is 103 when
		/// ParseParameterLambdas.NameSelector is null and 104 when it is set.
		/// </summary>
		private static List<ScriptParameters.ParameterDefinition> ParseParametersCreateNameList(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParameterDefinition> result, ref string scriptText, ref string[] lines, ref object lockObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> declaredTypes, ref Regex pattern, ref IEnumerator typeEnumerator, ref string typeKey, ref string typeName, ref string typeHint, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> hintedTypes, ref bool hasHints, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int groupStart, ref int groupLength, ref int outputStart, ref int outputCount, ref object parsed, ref string paramName, ref string description, ref bool isList, ref string accessText, ref string optionalText, ref List<string> names, ref object argSpec, ref object argNames, ref object defaults, ref object annotations, ref List<string> outputNames, ref object returnValue, ref object docString, ref IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string name, ref bool isOutput, ref string defaultValue, CodeIDEPythonComponent component)
		{
			List<string> list = new List<string>();
			names = list;
			int num;
			if (ParseParameterLambdas.NameSelector == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 103;
			nextState = num2;
			return default;
		}

		/// <summary>
		/// Sets exitMode 4 and returns default, not a string of its own. FindInterpreterReturn,
		/// LoadScriptReturn and RunProcessReturnOutput use the same exit code.
		/// </summary>
		private static string RunProcessReturn(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref Process process, ref object lockObj, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string version, ref IDisposable enumeratorDisposable)
		{
			exitMode = 4;
			return default;
		}

		/// <summary>
		/// Sets exitMode 5 and records 624 in resumeState, so the driver has a state to continue at
		/// once this exit completes. RunProcessLeave (578) and StopProcessKill (327) follow the
		/// same pattern.
		/// </summary>
		private static string FindInterpreterLeave(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string pathVariable, ref string homeDirectory, ref object lockObj, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string directory, ref string[] pathEntries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref string result)
		{
			exitMode = 5;
			resumeState = 624;
			return default;
		}

		/// <summary>
		/// Guards the kill step. A non-null process gives 0 * 2 + 323 = 323, and a null process
		/// gives 1 * 2 + 323 = 325. Only a real Process object can therefore reach the branch that
		/// calls Kill.
		/// </summary>
		private static void StopProcessCheck(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, Process process)
		{
			int num;
			if (process != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 2 + 323;
			nextState = num2;
		}

		/// <summary>
		/// Writes a newly created, empty List&lt;object&gt; to the output at outputIndex, so that
		/// output receives an empty list rather than staying unset. It then ends with exitMode 0.
		/// The pyValue and pyItems arguments are not read here.
		/// </summary>
		private static void SetOutputEmptyList(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<PyObject> pyItems, ref List<object> values, ref Type elementType, ref List<object> convertedValues, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object converted, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
		{
			List<object> list = new List<object>();
			values = list;
			dataAccess.SetDataList(outputIndex, values);
			exitMode = 0;
		}

		/// <summary>
		/// Resets nameIndex to 0 before the walk over names begins, then jumps unconditionally to
		/// state 188.
		/// </summary>
		private static List<ScriptParameters.ParameterDefinition> ParseParametersResetNameIndex(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParameterDefinition> result, ref string scriptText, ref string[] lines, ref object lockObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> declaredTypes, ref Regex pattern, ref IEnumerator typeEnumerator, ref string typeKey, ref string typeName, ref string typeHint, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> hintedTypes, ref bool hasHints, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int groupStart, ref int groupLength, ref int outputStart, ref int outputCount, ref object parsed, ref string paramName, ref string description, ref bool isList, ref string accessText, ref string optionalText, ref List<string> names, ref object argSpec, ref object argNames, ref object defaults, ref object annotations, ref List<string> outputNames, ref object returnValue, ref object docString, ref IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string name, ref bool isOutput, ref string defaultValue, CodeIDEPythonComponent component)
		{
			int num = 0;
			nameIndex = num;
			nextState = 188;
			return default;
		}

		/// <summary>
		/// Failure exit of the version parse. It returns false with exitMode 0, and leaves version,
		/// match and text untouched.
		/// </summary>
		private static bool TryParseVersionFail(ref int nextState, ref int exitMode, ref int resumeState, ref object lockObj, ref Match match, ref Version version, string text)
		{
			bool result = false;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Returns whatever the earlier probing steps left in found, with exitMode 0.
		/// ProbePathsReturnFalse, by contrast, returns false no matter what found holds.
		/// </summary>
		private static bool ProbePathsReturnResult(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string searchPath, ref object lockObj, ref HashSet<string> visited, ref PathUtilities.PathSequence paths, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref bool found, CodeIDEPythonComponent component)
		{
			bool result = found;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Turns the Python call's result into a tuple and sets up the loop that writes outputs,
		/// starting at outputIndex 0 in state 284.
		/// </summary>
		private static void SolveUnpackResultTuple(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object lockObj, ref List<ScriptParameters.ParameterDefinition> inputDefinitions, ref List<ScriptParameters.ParameterDefinition> outputDefinitions, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object inputValue, ref Type inputType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo getDataListMethod, ref object[] getDataListArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int argumentCount, ref bool hasResult, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			// A result that is not a tuple is wrapped as a one-element tuple. A single returned
			// value is then handled like a one-item tuple and lands on the first output.
			PyTuple pyTuple = PyTuple.IsTupleType(pyResult) ? new PyTuple(pyResult) : new PyTuple(new PyObject[] { pyResult });
			resultTuple = pyTuple;
			// Only as many outputs as both sides provide are written. For example, a 3-tuple with
			// 2 output definitions writes 2 outputs and drops the third value. A single value with
			// 3 output definitions fills only the first output.
			int num = Math.Min((int)resultTuple.Length(), outputDefinitions.Count);
			outputCount = num;
			int num2 = 0;
			outputIndex = num2;
			nextState = 284;
		}

		/// <summary>
		/// Indexes the component's full ParameterDefinitions list (not inputDefinitions) with
		/// inputDefinitionIndex, so that index must be in range. A definition marked as output
		/// gives 1 * 6 + 206 = 212, and any other gives 206.
		/// </summary>
		private static void SyncParametersCheckIsOutput(ref int nextState, ref int exitMode, ref int resumeState, ref List<ScriptParameters.ParameterDefinition> inputDefinitions, ref List<ScriptParameters.ParameterDefinition> outputDefinitions, ref int inputIndex, ref int inputDefinitionIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockObj, CodeIDEPythonComponent component)
		{
			int num = ((component.ParameterDefinitions[inputDefinitionIndex].IsOutput ? 1 : 0) * 6 + 206);
			nextState = num;
		}

		/// <summary>
		/// Refreshes an existing output parameter in place from its definition and continues at
		/// state 221. The definition's Name is written to both Name and NickName. Unlike the input
		/// update, Optional is not copied.
		/// </summary>
		private static void SyncParametersUpdateOutput(ref int nextState, ref int exitMode, ref int resumeState, ref List<ScriptParameters.ParameterDefinition> inputDefinitions, ref List<ScriptParameters.ParameterDefinition> outputDefinitions, ref int inputIndex, ref int inputDefinitionIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockObj, CodeIDEPythonComponent component)
		{
			component.Params.Output[outputIndex].Name = component.ParameterDefinitions[outputDefinitionIndex].Name;
			component.Params.Output[outputIndex].NickName = component.ParameterDefinitions[outputDefinitionIndex].Name;
			component.Params.Output[outputIndex].Description = component.ParameterDefinitions[outputDefinitionIndex].Description;
			component.Params.Output[outputIndex].Access = component.ParameterDefinitions[outputDefinitionIndex].Access;
			nextState = 221;
		}

		/// <summary>
		/// Sets exitMode 4 and returns default without building a string in this step.
		/// </summary>
		private static string FindInterpreterReturn(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string pathVariable, ref string homeDirectory, ref object lockObj, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string directory, ref string[] pathEntries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref string result)
		{
			exitMode = 4;
			return default;
		}

		/// <summary>
		/// Reads the current name, so nameIndex must be below names.Count. The next step is chosen
		/// by whether any hinted types were collected.
		/// </summary>
		private static List<ScriptParameters.ParameterDefinition> ParseParametersReadName(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParameterDefinition> result, ref string scriptText, ref string[] lines, ref object lockObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> declaredTypes, ref Regex pattern, ref IEnumerator typeEnumerator, ref string typeKey, ref string typeName, ref string typeHint, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> hintedTypes, ref bool hasHints, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int groupStart, ref int groupLength, ref int outputStart, ref int outputCount, ref object parsed, ref string paramName, ref string description, ref bool isList, ref string accessText, ref string optionalText, ref List<string> names, ref object argSpec, ref object argNames, ref object defaults, ref object annotations, ref List<string> outputNames, ref object returnValue, ref object docString, ref IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string name, ref bool isOutput, ref string defaultValue, CodeIDEPythonComponent component)
		{
			string text = names[nameIndex];
			name = text;
			// Non-empty hintedTypes gives (1 - 1) * -1 * 2 + 185 = 185. Empty hintedTypes gives (0
			// - 1) * -1 * 2 + 185 = 187.
			int num = (((hintedTypes.Count > 0) ? 1 : 0) - 1) * -1 * 2 + 185;
			nextState = num;
			return default;
		}

		/// <summary>
		/// Parses runtimeInfo.PythonVersion into runtimeVersion, going to 731 on success and 733 on
		/// failure. Version.TryParse needs two to four numeric components, so "3.11.4" parses while
		/// "3" or "3.12.0rc1" goes to 733. requiredVersion and message are not touched in this
		/// step.
		/// </summary>
		private static bool CheckRuntimeVersion(ref int nextState, ref int exitMode, ref int resumeState, ref object lockObj, ref Version runtimeVersion, ref Version requiredVersion, ref string message, PyRuntimeInfo runtimeInfo)
		{
			int num;
			if (Version.TryParse(runtimeInfo.PythonVersion, out runtimeVersion))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 2 + 731;
			nextState = num2;
			return default;
		}

		/// <summary>
		/// Branches on the shared static CachedPythonModule: null gives 0 * 5 + 234 = 234, and a
		/// cached module gives 239. Because the field is static, every component instance sees the
		/// same answer here.
		/// </summary>
		private static void InitializeCheckModule(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref Task initTask, ref object lockObj, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
		{
			int num;
			if (CachedPythonModule == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 5 + 234;
			nextState = num2;
		}

		/// <summary>
		/// Sets exitMode 4 and returns default. Any output or errorOutput text gathered earlier
		/// stays in its ref locals and is not returned by this step.
		/// </summary>
		private static string RunProcessReturnOutput(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref Process process, ref object lockObj, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string version, ref IDisposable enumeratorDisposable)
		{
			exitMode = 4;
			return default;
		}

		/// <summary>
		/// Releases the Python object held for the current output. Python.NET lowers the reference
		/// count on Dispose, which must happen while the GIL is held. The step then leaves with
		/// exitMode 1, and the outputValue reference must not be used afterwards.
		/// </summary>
		private static void SolveDisposeOutputValue(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object lockObj, ref List<ScriptParameters.ParameterDefinition> inputDefinitions, ref List<ScriptParameters.ParameterDefinition> outputDefinitions, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object inputValue, ref Type inputType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo getDataListMethod, ref object[] getDataListArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int argumentCount, ref bool hasResult, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			outputValue.Dispose();
			exitMode = 1;
		}

		/// <summary>
		/// Advances the message walk by jumping unconditionally to state 307. The enumerator is not
		/// moved here.
		/// </summary>
		private static void ReportMessagesNext(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
		{
			nextState = 307;
		}

		/// <summary>
		/// Copies the definition onto the existing input parameter at inputIndex, with the
		/// definition's Name going to both Name and NickName. It also copies Description, Access
		/// and Optional (from IsOptional), then continues at state 211.
		/// </summary>
		private static void SyncParametersUpdateInput(ref int nextState, ref int exitMode, ref int resumeState, ref List<ScriptParameters.ParameterDefinition> inputDefinitions, ref List<ScriptParameters.ParameterDefinition> outputDefinitions, ref int inputIndex, ref int inputDefinitionIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockObj, CodeIDEPythonComponent component)
		{
			component.Params.Input[inputIndex].Name = component.ParameterDefinitions[inputDefinitionIndex].Name;
			component.Params.Input[inputIndex].NickName = component.ParameterDefinitions[inputDefinitionIndex].Name;
			component.Params.Input[inputIndex].Description = component.ParameterDefinitions[inputDefinitionIndex].Description;
			component.Params.Input[inputIndex].Access = component.ParameterDefinitions[inputDefinitionIndex].Access;
			component.Params.Input[inputIndex].Optional = component.ParameterDefinitions[inputDefinitionIndex].IsOptional;
			nextState = 211;
		}

		/// <summary>
		/// Splits pathVariable into its entries and prepares the dedupe set, then jumps to state
		/// 702 with partIndex at 0. pathVariable must not be null, or Split throws.
		/// </summary>
		private static List<string> SplitSearchPathStart(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object lockObj, ref string pathVariable, ref List<string> entries, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator entryEnumerator, ref string entry, CodeIDEPythonComponent component)
		{
			StringComparer ordinal = StringComparer.Ordinal;
			List<string> list = new List<string>();
			entries = list;
			// The ordinal comparer makes duplicate detection case-sensitive and culture-free, so
			// "C:\Py" and "c:\py" count as different entries.
			HashSet<string> hashSet = new HashSet<string>(ordinal);
			seen = hashSet;
			// Path.PathSeparator is ';' on Windows and ':' on other systems. Split without options
			// keeps empty pieces, so "a;;b" yields "a", "" and "b".
			string[] array = pathVariable.Split(Path.PathSeparator);
			parts = array;
			int num = 0;
			partIndex = num;
			nextState = 702;
			return default;
		}

		/// <summary>
		/// Acquires the Python GIL and keeps the GILState in the shared gil ref, so later steps can
		/// call into Python while it is held. The lock is released only when that GILState is
		/// disposed. The sequence continues at state 264.
		/// </summary>
		private static void SolveAcquireGil(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object lockObj, ref List<ScriptParameters.ParameterDefinition> inputDefinitions, ref List<ScriptParameters.ParameterDefinition> outputDefinitions, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object inputValue, ref Type inputType, ref object typedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object listValue, ref Type listType, ref object listInstance, ref MethodInfo getDataListMethod, ref object[] getDataListArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int argumentCount, ref bool hasResult, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
		{
			Py.GILState gILState = Py.GIL();
			gil = gILState;
			nextState = 264;
		}

		/// <summary>
		/// Sets exitMode 5 and records 578 in resumeState for the driver to continue at after the
		/// exit completes.
		/// </summary>
		private static string RunProcessLeave(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref Process process, ref object lockObj, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string version, ref IDisposable enumeratorDisposable)
		{
			exitMode = 5;
			resumeState = 578;
			return default;
		}

		/// <summary>
		/// Parses the installed Python version from installInfo.PythonVersion into version. Success
		/// gives 0 * 1 + 443 = 443, and an unparsable string gives 444.
		/// </summary>
		private static bool ReadCheckPythonVersion(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object lockObj, ref byte[] data, ref PythonInstallInfo installInfo, ref Version version, ref int bytesRead, ref Task loadTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
		{
			int num;
			if (Version.TryParse(installInfo.PythonVersion, out version))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 443;
			nextState = num2;
			return default;
		}

		/// <summary>
		/// Returns false with exitMode 0 regardless of the current value of found.
		/// </summary>
		private static bool ProbePathsReturnFalse(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string searchPath, ref object lockObj, ref HashSet<string> visited, ref PathUtilities.PathSequence paths, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref bool found, CodeIDEPythonComponent component)
		{
			bool result = false;
			exitMode = 0;
			return result;
		}

		/// <summary>
		/// Starts the script load sequence. result is set to an empty string first, so any path
		/// that never assigns it leaves "" rather than null.
		/// </summary>
		private static bool LoadScriptStart(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string scriptText, ref HashSet<string> seenNames, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyKeys, ref object pyItems, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable enumeratorDisposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
		{
			result = string.Empty;
			string scriptFilePath = component.GetScriptFilePath();
			scriptPath = scriptFilePath;
			int num;
			// File.Exists returns false, rather than throwing, for a missing, null, empty or
			// invalid path. An existing file gives state 336, and anything else gives 337.
			if (File.Exists(scriptPath))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 336;
			nextState = num2;
			return default;
		}

		/// <summary>
		/// Entry step of the ScriptText setter sequence. It jumps straight to state 409 without
		/// touching any locals or value.
		/// </summary>
		private static bool SetScriptTextStart(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> lines, ref object lockObj, ref string text, ref bool lockTaken, ref Exception error, string value, CodeIDEPythonComponent component)
		{
			nextState = 409;
			return default;
		}

		/// <summary>
		/// Moves the script run along by jumping unconditionally to state 429.
		/// </summary>
		private static void RunScriptNext(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string scriptText, ref Py.GILState gil, ref object pyScope, ref object pyGlobals, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception error, CodeIDEPythonComponent component)
		{
			nextState = 429;
		}

		/// <summary>
		/// Pending changes on the component give 1 * 1 + 36 = 37, and none gives 36.
		/// </summary>
		private static void RefreshCheckState(ref int nextState, ref int exitMode, ref int resumeState, ref object lockObj, CodeIDEPythonComponent component)
		{
			int num = ((component.HasPendingChanges ? 1 : 0) * 1 + 36);
			nextState = num;
		}

		/// <summary>
		/// Sets exitMode 4 and returns default. The load result is carried in the ref result, not
		/// in this return value.
		/// </summary>
		private static bool LoadScriptReturn(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptPath, ref string scriptText, ref HashSet<string> seenNames, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyKeys, ref object pyItems, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable enumeratorDisposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
		{
			exitMode = 4;
			return default;
		}

		/// <summary>
		/// Creates and registers a new output parameter for the definition at
		/// outputDefinitionIndex. outputType must be a type with a public parameterless constructor
		/// that implements IGH_Param, or Activator.CreateInstance or the cast throws.
		/// </summary>
		private static void SyncParametersAddOutput(ref int nextState, ref int exitMode, ref int resumeState, ref List<ScriptParameters.ParameterDefinition> inputDefinitions, ref List<ScriptParameters.ParameterDefinition> outputDefinitions, ref int inputIndex, ref int inputDefinitionIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object lockObj, CodeIDEPythonComponent component)
		{
			IGH_Param iGH_Param = (IGH_Param)Activator.CreateInstance(outputType);
			newOutputParam = iGH_Param;
			newOutputParam.Name = component.ParameterDefinitions[outputDefinitionIndex].Name;
			newOutputParam.NickName = component.ParameterDefinitions[outputDefinitionIndex].Name;
			newOutputParam.Description = component.ParameterDefinitions[outputDefinitionIndex].Description;
			newOutputParam.Access = component.ParameterDefinitions[outputDefinitionIndex].Access;
			component.Params.RegisterOutputParam(newOutputParam);
			// Both indexes advance together, so the next pass reads the following definition and
			// the next output slot.
			outputIndex++;
			outputDefinitionIndex++;
			// Definitions still remaining give 1 * -9 + 224 = 215, which loops back. Reaching
			// ParameterDefinitions.Count gives 224. For example, after adding the third of 3
			// definitions, index 3 is not below 3, so the sequence moves on to 224.
			int num = ((outputDefinitionIndex < component.ParameterDefinitions.Count) ? 1 : 0) * -9 + 224;
			nextState = num;
		}

		/// <summary>
		/// Returns false with exitMode 0. left, right and comparison are not examined in this step.
		/// </summary>
		private static bool PathsEqualFalse(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref StringComparison comparison, ref bool equal, string left, string right)
		{
			bool result = false;
			exitMode = 0;
			return result;
		}

		private static List<ScriptParameters.ParameterDefinition> ParseParametersDisposeEnumerator(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<ScriptParameters.ParameterDefinition> result, ref string scriptText, ref string[] lines, ref object lockObj, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object pyValue, ref string itemName, ref Dictionary<string, (string, string)> declaredTypes, ref Regex pattern, ref IEnumerator typeEnumerator, ref string typeKey, ref string typeName, ref string typeHint, ref IDisposable enumeratorDisposable, ref Dictionary<string, (string, string)> hintedTypes, ref bool hasHints, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int groupStart, ref int groupLength, ref int outputStart, ref int outputCount, ref object parsed, ref string paramName, ref string description, ref bool isList, ref string accessText, ref string optionalText, ref List<string> names, ref object argSpec, ref object argNames, ref object defaults, ref object annotations, ref List<string> outputNames, ref object returnValue, ref object docString, ref IEnumerator outputEnumerator, ref object outputItem, ref int nameIndex, ref string name, ref bool isOutput, ref string defaultValue, CodeIDEPythonComponent component)
		{
			// A non-generic IEnumerator need not implement IDisposable, so the cast may give null.
			// A disposable enumerator goes to state 140 and any other to 141.
			IDisposable disposable = typeEnumerator as IDisposable;
			enumeratorDisposable = disposable;
			int num;
			if (enumeratorDisposable != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 140;
			nextState = num2;
			return default;
		}

		/// <summary>
		/// Ends the process and then leaves with exitMode 5, resuming at state 327. Process.Kill
		/// only requests termination and does not wait for the process to exit.
		/// </summary>
		private static void StopProcessKill(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, Process process)
		{
			process.Kill();
			exitMode = 5;
			resumeState = 327;
		}

		/// <summary>
		/// Routes on the isReady flag read by an earlier step: ready gives 0 * 1 + 497 = 497, and
		/// not ready gives 498. The Task return is default here because task is carried through the
		/// ref.
		/// </summary>
		private static Task EnsureInitializedCheck(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object lockObj, ref bool isReady, ref Task task, CodeIDEPythonComponent component)
		{
			int num;
			if (isReady)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 497;
			nextState = num2;
			return default;
		}
	}
}
