/*
 * Holds static step helpers for the Python script component. Each helper takes the shared locals
 * of a larger routine by ref, does one small action, and writes an integer code into
 * resultOfMethod, updatedCounter, protectedCounter or variableBase so the caller can choose what
 * runs next. The steps read the script file and folder, and walk enumerators over lines,
 * environments, extensions and runtime messages. Others copy output parameter metadata from
 * AsyncTaskCachesetOffsetHigh, ask for a Python runtime and parse a three-part version. Because
 * the locals live in the caller, call order matters: an enumerator must be advanced before its
 * Current is read, and a list must exist before a step adds to it. Many helpers return default and
 * report only through their ref arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
namespace GhostWriter
{
	public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Writes fixed codes into resultOfMethod (3) and updatedCounter (381) and returns null. No
		/// other argument is read or changed.
		/// </summary>
		private static string? SXSetBaseTypeConstraint(ref int variableBase, ref int resultOfMethod, ref int updatedCounter, Exception? e, ref Process? process, ref object? output, ref Regex? PyScriptID, ref IEnumerator? codeLineEnumerator, ref string? line, ref string? trimmedCode, ref string? op2, ref IDisposable? posTimer)
		{
			resultOfMethod = 3;
			updatedCounter = 381;
			return default;
		}
		/// <summary>
		/// Advances lEnum one item and reports the outcome through variableBase rather than
		/// resultOfMethod. lEnum must be non-null, since the null-forgiving call throws
		/// NullReferenceException otherwise.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? ModifyAuditRuleLoad(ref int variableBase, ref int resultOfMethod, ref int updatedCounter, Exception? e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? theList, ref string? str, ref string[]? lines, ref object? obj, ref string? payload, ref Py.GILState pyGILState, ref object? pyalArr, ref object? value, ref object? newVal, ref IEnumerator? lEme, ref object? dictObj1, ref object? dictObj2, ref string? key, ref Dictionary<string, (string To, string From)>? regDict, ref Regex? regexc, ref IEnumerator? lEnum, ref string? thisline, ref string? cline, ref string? ttcline, ref IDisposable? ttRegex, ref Dictionary<string, (string To, string From)>? methods, ref bool articleFlags, ref string[]? sarr, ref int arrCount, ref string? arrayLine, ref Match? match, ref int counter1, ref int counter2, ref int counter3, ref int counter4, ref object? obj1, ref string? step1, ref string? step2, ref bool keepFirstChar, ref string? path, ref string? pathDirname, ref List<string>? okExtensions, ref object? __obj1, ref object? __obj2, ref object? __obj3, ref object? __obj4, ref List<string>? okdirnames, ref object? __obj5, ref object? __obj6, ref IEnumerator? diriter, ref object? __obj, ref int fixCount, ref string? titlePath, ref bool isLast, ref string? sline2, CodeIDEPythonComponent _instance)
		{
			int num2;
			if (lEnum!.MoveNext())
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			// Turns the outcome into a code: an item gives 0*2+63 = 63, and an exhausted
			// enumerator gives 1*2+63 = 65.
			variableBase = num2 * 2 + 63;
			return default;
		}
		/// <summary>
		/// Prepares the environment scan. It creates an empty EnvForSort list and an enumerator
		/// over EnvCandidates with null or empty entries removed and exact duplicates dropped. The
		/// first occurrence keeps its place, and string comparison is case-sensitive. The query is
		/// lazy: filtering happens only as env_Iter is moved. A null EnvCandidates makes the query
		/// throw ArgumentNullException at once.
		/// </summary>
		private static PyRuntimeInfo? getReasonBeforeFieldInit(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref bool isEqual, ref List<string>? EnvCandidates, ref string? EnvListCache, ref object? DistInfoPath, ref string[]? DistContent, ref int DistIdx, ref string? PyExecOutput, ref string? __EnvPyExec, ref List<string>? Environments, ref List<string>? EnvForSort, ref IEnumerator<string>? env_Iter, ref string? env, ref string? __path, ref PyRuntimeInfo? __result, ref string? __env, ref PyRuntimeInfo? __pythonRuntime, string? BestPath, CodeIDEPythonComponent _instance)
		{
			List<string> list = new List<string>();
			EnvForSort = list;
			IEnumerator<string> enumerator = (from candidate in EnvCandidates
				where !string.IsNullOrEmpty(candidate)
				select candidate).Distinct().GetEnumerator();
			env_Iter = enumerator;
			resultOfMethod = 492;
			return default;
		}
		/// <summary>
		/// Only writes resultOfMethod = 305. The Python items, output lists and DA are passed
		/// through untouched.
		/// </summary>
		private static void ResourceLocatorGetSurrogateForCyclicalReference(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<PyObject>? pyItems, ref List<object?>? list, ref Type? typeOfList, ref List<object?>? output, ref List<PyObject>.Enumerator pyItems_cons, ref object? pyItem, ref object? csObject, PyObject? pyTypeHandler, IGH_DataAccess? DA, int index)
		{
			resultOfMethod = 305;
		}
		/// <summary>
		/// Writes updatedCounter = 4 and protectedCounter = 674 and returns false. The reader and
		/// document arguments are not touched.
		/// </summary>
		private static bool ToUnixTimeSecondsAccountComputersSid(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref int loadState, ref object? obj, ref Task? task, ref TaskAwaiter awaiter, ref Py.GILState pyGILState, ref RhinoDoc? rhinoDoc, ref GH_Document? gh_doc, ref PyObject? globalHostVar, ref Exception? exception, GH_IReader reader, CodeIDEPythonComponent _instance)
		{
			updatedCounter = 4;
			protectedCounter = 674;
			return default;
		}
		/// <summary>
		/// Bound test for optPIndex against the AsyncTaskCachesetOffsetHigh count, made before that
		/// list is indexed. Past the end gives 1*9+205 = 214; in range gives 205.
		/// </summary>
		private static void FUNCDESCMinSize(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? __objects1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? __objects2, ref int __count01, ref int n, ref Type? type, ref IGH_Param? param, ref IGH_Param? param2, ref int inputParameterIndex, ref int optPIndex, ref Type? optType, ref IGH_Param? optParam, ref IGH_Param? optParam2, ref object? __obj1, CodeIDEPythonComponent _instance)
		{
			int num;
			if (optPIndex >= _instance.AsyncTaskCachesetOffsetHigh.Count)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			resultOfMethod = num * 9 + 205;
		}
		/// <summary>
		/// Same advance-and-test on lEnum as ModifyAuditRuleLoad, but the result goes to
		/// resultOfMethod. An item gives 142 and exhaustion gives 1*27+142 = 169. lEnum must be
		/// non-null.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? opExclusiveOrsetMonthNames(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? theList, ref string? str, ref string[]? lines, ref object? obj, ref string? payload, ref Py.GILState pyGILState, ref object? pyalArr, ref object? value, ref object? newVal, ref IEnumerator? lEme, ref object? dictObj1, ref object? dictObj2, ref string? key, ref Dictionary<string, (string To, string From)>? regDict, ref Regex? regexc, ref IEnumerator? lEnum, ref string? thisline, ref string? cline, ref string? ttcline, ref IDisposable? ttRegex, ref Dictionary<string, (string To, string From)>? methods, ref bool articleFlags, ref string[]? sarr, ref int arrCount, ref string? arrayLine, ref Match? match, ref int counter1, ref int counter2, ref int counter3, ref int counter4, ref object? obj1, ref string? step1, ref string? step2, ref bool keepFirstChar, ref string? path, ref string? pathDirname, ref List<string>? okExtensions, ref object? __obj1, ref object? __obj2, ref object? __obj3, ref object? __obj4, ref List<string>? okdirnames, ref object? __obj5, ref object? __obj6, ref IEnumerator? diriter, ref object? __obj, ref int fixCount, ref string? titlePath, ref bool isLast, ref string? sline2, CodeIDEPythonComponent _instance)
		{
			int num;
			if (lEnum!.MoveNext())
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			resultOfMethod = num * 27 + 142;
			return default;
		}
		/// <summary>
		/// Copies metadata from entry optPIndex of AsyncTaskCachesetOffsetHigh onto output
		/// parameter inputParameterIndex, then sets resultOfMethod = 211. Both indexes must already
		/// be valid; FUNCDESCMinSize performs the matching check for optPIndex.
		/// </summary>
		private static void FileStreamAsyncResultgetWindow(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? __objects1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? __objects2, ref int __count01, ref int n, ref Type? type, ref IGH_Param? param, ref IGH_Param? param2, ref int inputParameterIndex, ref int optPIndex, ref Type? optType, ref IGH_Param? optParam, ref IGH_Param? optParam2, ref object? __obj1, CodeIDEPythonComponent _instance)
		{
			_instance.Params.Output[inputParameterIndex].Name = _instance.AsyncTaskCachesetOffsetHigh[optPIndex].Name;
			// NickName takes the entry's Name, not a separate nickname, so after this step both
			// labels of the output match.
			_instance.Params.Output[inputParameterIndex].NickName = _instance.AsyncTaskCachesetOffsetHigh[optPIndex].Name;
			_instance.Params.Output[inputParameterIndex].Description = _instance.AsyncTaskCachesetOffsetHigh[optPIndex].Description;
			_instance.Params.Output[inputParameterIndex].Access = _instance.AsyncTaskCachesetOffsetHigh[optPIndex].Access;
			resultOfMethod = 211;
		}
		/// <summary>
		/// Hands criticalErrorMessage to ThreadTransferReceiveHandledExceptionArgument and resets
		/// updatedCounter to 0. resultOfMethod is left as it was, so the caller's previous code
		/// stays in force.
		/// </summary>
		private static void VectorViewToReadOnlyCollectionAdapterMediaPrevious(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, ref string? e, ref bool f, ref string? criticalErrorMessage, CodeIDEPythonComponent _instance)
		{
			_instance.ThreadTransferReceiveHandledExceptionArgument(criticalErrorMessage);
			updatedCounter = 0;
		}
		/// <summary>
		/// Only writes updatedCounter = 4 and returns null; the list and all other locals keep
		/// their values.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? getIsBitProcessSeed(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? theList, ref string? str, ref string[]? lines, ref object? obj, ref string? payload, ref Py.GILState pyGILState, ref object? pyalArr, ref object? value, ref object? newVal, ref IEnumerator? lEme, ref object? dictObj1, ref object? dictObj2, ref string? key, ref Dictionary<string, (string To, string From)>? regDict, ref Regex? regexc, ref IEnumerator? lEnum, ref string? thisline, ref string? cline, ref string? ttcline, ref IDisposable? ttRegex, ref Dictionary<string, (string To, string From)>? methods, ref bool articleFlags, ref string[]? sarr, ref int arrCount, ref string? arrayLine, ref Match? match, ref int counter1, ref int counter2, ref int counter3, ref int counter4, ref object? obj1, ref string? step1, ref string? step2, ref bool keepFirstChar, ref string? path, ref string? pathDirname, ref List<string>? okExtensions, ref object? __obj1, ref object? __obj2, ref object? __obj3, ref object? __obj4, ref List<string>? okdirnames, ref object? __obj5, ref object? __obj6, ref IEnumerator? diriter, ref object? __obj, ref int fixCount, ref string? titlePath, ref bool isLast, ref string? sline2, CodeIDEPythonComponent _instance)
		{
			updatedCounter = 4;
			return default;
		}
		/// <summary>
		/// Loads the whole script file named by GetScriptFilePath into read, then branches on
		/// whether ScriptCode is already set. File.ReadAllText throws if the path or file does not
		/// exist, so this step fails before any branch code is written.
		/// </summary>
		private static void ConcurrentSetItemCompletionActionInvoker(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref string? localPath, ref string? read, ref Py.GILState pyGILState, ref object? value, ref object? obj1, ref RhinoDoc? doc, ref GH_Document? gh_doc, ref PyObject? pyTypeHandler, ref Exception? exception, CodeIDEPythonComponent _instance)
		{
			string scriptFilePath = _instance.GetScriptFilePath();
			localPath = scriptFilePath;
			string text = File.ReadAllText(localPath);
			read = text;
			int num;
			// A set ScriptCode gives 0*2+649 = 649; a null ScriptCode gives 651. The file text in
			// read is not compared with ScriptCode here.
			if (_instance.ScriptCode != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			resultOfMethod = num * 2 + 649;
		}
		/// <summary>
		/// Returns the folder from GetScriptFolderPath and sets updatedCounter to 0. The variable
		/// argument is left untouched.
		/// </summary>
		private static string? SecurityInfrastructureChangeId(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, ref object? variable, CodeIDEPythonComponent _instance)
		{
			string scriptFolderPath = _instance.GetScriptFolderPath();
			updatedCounter = 0;
			return scriptFolderPath;
		}
		/// <summary>
		/// Copies the static UTFBufferMarshalergetEvidence value into span, then tests it against
		/// GetDynamicPartitionsUCOMIConnectionPointContainer. Any other value gives 326 and a match
		/// gives 1*2+326 = 328.
		/// </summary>
		private static void LongRunningDYN(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, ref object? filter, ref string? data, ref SponsorshipTimeoutSEPYearSuff span, CodeIDEPythonComponent _instance)
		{
			SponsorshipTimeoutSEPYearSuff span2 = UTFBufferMarshalergetEvidence;
			span = span2;
			int num;
			if (span != SponsorshipTimeoutSEPYearSuff.GetDynamicPartitionsUCOMIConnectionPointContainer)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			resultOfMethod = num * 2 + 326;
		}
		/// <summary>
		/// Checks one file's extension against extensionSet. Path.GetExtension keeps the leading
		/// dot and yields an empty string for a name without one. The match follows whatever
		/// comparer the set was built with. A member gives 1*1+682 = 683; otherwise 682. The method
		/// returns false in both cases, so only resultOfMethod carries the answer.
		/// </summary>
		private static bool setContextTokenSandBoxInert(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref string? ext, ref object? entry, ref HashSet<string>? extensionSet, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize entryState, ref IEnumerator<string>? extensionSet_Iter, ref string? file, ref string? extension, ref bool flag, CodeIDEPythonComponent _instance)
		{
			string extension2 = Path.GetExtension(file);
			extension = extension2;
			int num;
			if (extensionSet!.Contains(extension))
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			resultOfMethod = num * 1 + 682;
			return default;
		}
		/// <summary>
		/// Writes updatedCounter = 3 and protectedCounter = 446 and returns null. The process,
		/// regex and line locals are not touched.
		/// </summary>
		private static string? GrayLoadPolicyLevelFromFile(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref Process? process, ref object? output, ref Regex? PyScriptID, ref IEnumerator? codeLineEnumerator, ref string? line, ref string? trimmedCode, ref string? op2, ref string? compactCode, ref string? lineContent, ref string? posMatch, ref IDisposable? PyScriptID_DM)
		{
			updatedCounter = 3;
			protectedCounter = 446;
			return default;
		}
		/// <summary>
		/// Tests whether the static DeploymentMetadataMinimumRequiredVersionTokenOrigin slot on
		/// getAsyncWaitHandleAcquire has been filled yet. Empty gives 121 and filled gives 122.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? getCurrentSize(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? theList, ref string? str, ref string[]? lines, ref object? obj, ref string? payload, ref Py.GILState pyGILState, ref object? pyalArr, ref object? value, ref object? newVal, ref IEnumerator? lEme, ref object? dictObj1, ref object? dictObj2, ref string? key, ref Dictionary<string, (string To, string From)>? regDict, ref Regex? regexc, ref IEnumerator? lEnum, ref string? thisline, ref string? cline, ref string? ttcline, ref IDisposable? ttRegex, ref Dictionary<string, (string To, string From)>? methods, ref bool articleFlags, ref string[]? sarr, ref int arrCount, ref string? arrayLine, ref Match? match, ref int counter1, ref int counter2, ref int counter3, ref int counter4, ref object? obj1, ref string? step1, ref string? step2, ref bool keepFirstChar, ref string? path, ref string? pathDirname, ref List<string>? okExtensions, ref object? __obj1, ref object? __obj2, ref object? __obj3, ref object? __obj4, ref List<string>? okdirnames, ref object? __obj5, ref object? __obj6, ref IEnumerator? diriter, ref object? __obj, ref int fixCount, ref string? titlePath, ref bool isLast, ref string? sline2, CodeIDEPythonComponent _instance)
		{
			int num;
			if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.DeploymentMetadataMinimumRequiredVersionTokenOrigin == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			resultOfMethod = num * 1 + 121;
			return default;
		}
		/// <summary>
		/// Ends the list-building routine: returns theList as it stands, including null if it was
		/// never created, and resets updatedCounter to 0.
		/// </summary>
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? TypeLibTypeFlagssetAsR(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? theList, ref string? str, ref string[]? lines, ref object? obj, ref string? payload, ref Py.GILState pyGILState, ref object? pyalArr, ref object? value, ref object? newVal, ref IEnumerator? lEme, ref object? dictObj1, ref object? dictObj2, ref string? key, ref Dictionary<string, (string To, string From)>? regDict, ref Regex? regexc, ref IEnumerator? lEnum, ref string? thisline, ref string? cline, ref string? ttcline, ref IDisposable? ttRegex, ref Dictionary<string, (string To, string From)>? methods, ref bool articleFlags, ref string[]? sarr, ref int arrCount, ref string? arrayLine, ref Match? match, ref int counter1, ref int counter2, ref int counter3, ref int counter4, ref object? obj1, ref string? step1, ref string? step2, ref bool keepFirstChar, ref string? path, ref string? pathDirname, ref List<string>? okExtensions, ref object? __obj1, ref object? __obj2, ref object? __obj3, ref object? __obj4, ref List<string>? okdirnames, ref object? __obj5, ref object? __obj6, ref IEnumerator? diriter, ref object? __obj, ref int fixCount, ref string? titlePath, ref bool isLast, ref string? sline2, CodeIDEPythonComponent _instance)
		{
			updatedCounter = 0;
			List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? result = theList;
			return result;
		}
		/// <summary>
		/// Writes updatedCounter = 1 and protectedCounter = 423 and returns null; the environment
		/// locals are unchanged.
		/// </summary>
		private static string? KeyboardLayoutIdIsFaulted(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<string>? envCandidates, ref string? envListCache, ref string? distInfoPath, ref object? pythonExePath, ref string? envPyExec, ref List<string>.Enumerator environments_cons, ref string? env, ref string[]? distContent, ref int index, ref string? envListCache2, ref IEnumerator<string>? environments_Vir, ref string? path, ref IEnumerator<string>? environments_Vir2, ref string? envPyExec2, ref string? sitePackagesPath)
		{
			updatedCounter = 1;
			protectedCounter = 423;
			return default;
		}
		/// <summary>
		/// Branches on whether output_Vir has been assigned: non-null gives 414 and null gives 415.
		/// </summary>
		private static string? GetLastWinErrorObjectArray(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<string>? envCandidates, ref string? envListCache, ref string? distInfoPath, ref object? __pythonExePath1, ref string? __envCandidates2, ref List<string>.Enumerator __output_cons, ref string? __envPyExec, ref string[]? distContent, ref int index, ref string? __envListCache2, ref IEnumerator<string>? output_Vir, ref string? path, ref IEnumerator<string>? __outputCollection2_Vir, ref string? __envPyExec2, ref string? __path)
		{
			int num;
			if (output_Vir != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			resultOfMethod = num * 1 + 414;
			return default;
		}
		/// <summary>
		/// Reports one queued runtime message on the component, then advances. The enumerator must
		/// already sit on an element, because Current is read before MoveNext. It is a List
		/// enumerator struct passed by ref, so the advance is kept in the caller's copy; a by-value
		/// copy would repeat the same message.
		/// </summary>
		private static void getBytesUnknownGetAvailableThreads(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator runtimeMessages_Cons, ref Tuple<GH_RuntimeMessageLevel, string>? runtimeMessage, CodeIDEPythonComponent _instance)
		{
			Tuple<GH_RuntimeMessageLevel, string> current = runtimeMessages_Cons.Current;
			runtimeMessage = current;
			((GH_ActiveObject)_instance).AddRuntimeMessage(runtimeMessage!.Item1, runtimeMessage!.Item2);
			// Another message gives 294; the end of the list gives 1*2+294 = 296.
			resultOfMethod = ((!runtimeMessages_Cons.MoveNext()) ? 1 : 0) * 2 + 294;
		}
		/// <summary>
		/// Starts the task from setIdentityObjectCreateDecryptor and stores it in task, so the
		/// caller can await it later. A task that has already completed gives 220, letting the
		/// caller skip waiting. One still running gives 219.
		/// </summary>
		private static void setIdentityObjectInternalCrossContextDelegate(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref Task? task, ref object? obj, ref TaskAwaiter __nextAndAwait, ref Py.GILState pyGILState, ref Exception? exception, ref Exception? __se, ref string? str, CodeIDEPythonComponent _instance)
		{
			Task task2 = _instance.setIdentityObjectCreateDecryptor();
			task = task2;
			int num;
			if (task!.IsCompleted)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			resultOfMethod = num * 1 + 219;
		}
		/// <summary>
		/// Tests whether envPath is already in value using the default case-sensitive string
		/// equality. Present gives 474 and absent gives 473. Nothing is added here.
		/// </summary>
		private static List<string>? GetHashFromAssemblyFileWremoveProgressChanged(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<string>? value, ref object? obj, ref IEnumerator<string>? __value_Enum, ref string? range, ref string? envPath, string envName)
		{
			int num;
			if (value!.Contains(envPath))
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			resultOfMethod = num * 1 + 473;
			return default;
		}
		/// <summary>
		/// Asks GetPythonRuntimeInfo for a runtime, passing a string built from a zero-length char
		/// array that is also kept in __obj01. The answer is written to pyRuntimeInfo. Because this
		/// method is static and writes that name without an instance, pyRuntimeInfo is a static
		/// field shared by every component.
		/// </summary>
		private static void FormatterServicesForEach(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, ref object? __obj01, ref string? path, ref SponsorshipTimeoutSEPYearSuff span, CodeIDEPythonComponent _instance)
		{
			CodeIDEPythonComponent codeIDEPythonComponent = _instance;
			char[] value = new char[0];
			object? obj = value;
			__obj01 = obj;
			pyRuntimeInfo = codeIDEPythonComponent.GetPythonRuntimeInfo(new string(value));
			int num;
			// No runtime found gives 334; a runtime found gives 335.
			if (pyRuntimeInfo == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			resultOfMethod = num * 1 + 334;
		}
		/// <summary>
		/// Only resets updatedCounter to 0; the path, document and Python handler locals are
		/// untouched.
		/// </summary>
		private static void AppDomainManagerAssemblyUpdateFilter(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref string? localPath, ref string? read, ref Py.GILState pyGILState, ref object? value, ref object? obj1, ref RhinoDoc? doc, ref GH_Document? gh_doc, ref PyObject? pyTypeHandler, ref Exception? exception, CodeIDEPythonComponent _instance)
		{
			updatedCounter = 0;
		}
		/// <summary>
		/// Appends metaItem to list with no duplicate check, then sets resultOfMethod = 454. The
		/// list must be non-null or the call throws NullReferenceException.
		/// </summary>
		private static List<string>? ThreadTransferReceiveHandledgetModifiers(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<string>? list, ref object? obj, ref IEnumerator<string>? item_Enum, ref string? item, ref string? value, string metaItem)
		{
			list!.Add(metaItem);
			resultOfMethod = 454;
			return default;
		}
		/// <summary>
		/// Builds a three-part Version from regex groups 1 to 3 of match. For example, groups "2",
		/// "10" and "3" give 2.10.3. int.Parse throws on non-digits or overflow, and Version
		/// rejects negative parts. On success it returns true and resets updatedCounter to 0.
		/// </summary>
		private static bool GetSingleArrayConfigId(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, ref object? validationField, ref Match? match, ref Version? version, string revitVersion)
		{
			version = new Version(int.Parse(match!.Groups[1].Value), int.Parse(match!.Groups[2].Value), int.Parse(match!.Groups[3].Value));
			bool result = true;
			updatedCounter = 0;
			return result;
		}
		/// <summary>
		/// Writes updatedCounter = 4 and protectedCounter = 469 and returns null; the path and
		/// environment locals are unchanged.
		/// </summary>
		private static List<string>? IPersistFileEncodingInfo(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<string>? value, ref object? __version1, ref IEnumerator<string>? __value_Enum, ref string? path, ref string? __envName, string envPath)
		{
			updatedCounter = 4;
			protectedCounter = 469;
			return default;
		}
		/// <summary>
		/// Sets up the containers for gathering Python values: an empty managed list for the item
		/// objects and a new PyDict. Then it sets resultOfMethod = 253. Creating a PyDict calls
		/// into the Python runtime, so the interpreter must be running and the caller should hold
		/// the GIL here.
		/// </summary>
		private static void ShortInlineISizeParamIndex(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref object? exc, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? __objects1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? __objects2, ref object?[]? __objects01, ref int __count01, ref int __count02, ref object? __obj1, ref Type? type2, ref object? __obj2, ref MethodInfo? methodInfo, ref object?[]? parameters, ref MethodInfo? methodInfo2, ref object? __obj3, ref Type? type, ref object? __obj4, ref MethodInfo? methodInfo3, ref object?[]? parameters2, ref Py.GILState pyGILState, ref List<PyObject>? pyItems, ref PyDict dict, ref int keyCount, ref bool flag, ref PyTuple? pyArgs, ref PyObject? pyItem, ref PyTuple? pyArgs2, ref int pyObjSpec_Cons, ref int pyObjSpec_Vir, ref PyObject? __globalVar1, ref PythonException? __exception1, ref Exception? exception, CodeIDEPythonComponent _instance, IGH_DataAccess DA)
		{
			List<PyObject> pyItems2 = new List<PyObject>();
			pyItems = pyItems2;
			PyDict pyDict = new PyDict();
			dict = pyDict;
			resultOfMethod = 253;
		}
		private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? InstalledWinCulturesIHashCodeProvider(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? theList, ref string? str, ref string[]? lines, ref object? obj, ref string? payload, ref Py.GILState pyGILState, ref object? pyalArr, ref object? value, ref object? newVal, ref IEnumerator? lEme, ref object? dictObj1, ref object? dictObj2, ref string? key, ref Dictionary<string, (string To, string From)>? regDict, ref Regex? regexc, ref IEnumerator? lEnum, ref string? thisline, ref string? cline, ref string? ttcline, ref IDisposable? ttRegex, ref Dictionary<string, (string To, string From)>? methods, ref bool articleFlags, ref string[]? sarr, ref int arrCount, ref string? arrayLine, ref Match? match, ref int counter1, ref int counter2, ref int counter3, ref int counter4, ref object? obj1, ref string? step1, ref string? step2, ref bool keepFirstChar, ref string? path, ref string? pathDirname, ref List<string>? okExtensions, ref object? __obj1, ref object? __obj2, ref object? __obj3, ref object? __obj4, ref List<string>? okdirnames, ref object? __obj5, ref object? __obj6, ref IEnumerator? diriter, ref object? __obj, ref int fixCount, ref string? titlePath, ref bool isLast, ref string? sline2, CodeIDEPythonComponent _instance)
		{
			// Uses dynamic binding to test __obj6 against null, so an == operator defined on its
			// runtime type takes part. The conversion site in
			// XmlNsForClrTypeWithNsAndAssemblyPrinter is read without a null check, so it must
			// already exist before this step runs.
			CallSite<Func<CallSite, object, bool>> xmlNsForClrTypeWithNsAndAssemblyPrinter = CodeIDEPythonComponent.getAsyncWaitHandleAcquire.XmlNsForClrTypeWithNsAndAssemblyPrinter;
			Func<CallSite, object, bool> target = CodeIDEPythonComponent.getAsyncWaitHandleAcquire.XmlNsForClrTypeWithNsAndAssemblyPrinter.Target;
			// The equality call site is created only on first use and cached in a static slot, so
			// later calls reuse the same binding instead of rebinding each time.
			if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.GetCharsPrivateImplementationDetails == null)
			{
				CallSite<Func<CallSite, object, object?, object>> callSite = CallSite<Func<CallSite, object, object?, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[2]
				{
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
				}));
				CodeIDEPythonComponent.getAsyncWaitHandleAcquire.GetCharsPrivateImplementationDetails = callSite;
			}
			CallSite<Func<CallSite, object, object?, object>> getCharsPrivateImplementationDetails = CodeIDEPythonComponent.getAsyncWaitHandleAcquire.GetCharsPrivateImplementationDetails;
			// The equality result is converted to bool through the cached conversion site. If
			// __obj6 compares equal to null, the code is 1*18+150 = 168; otherwise it is 150.
			resultOfMethod = (target(xmlNsForClrTypeWithNsAndAssemblyPrinter, getCharsPrivateImplementationDetails.Target(getCharsPrivateImplementationDetails, __obj6!, null)) ? 1 : 0) * 18 + 150;
			return default;
		}
		/// <summary>
		/// Advances the loop index n by one and tests it against the AsyncTaskCachesetOffsetHigh
		/// count. For example, with a count of 3 and n at 2, n becomes 3 and the code is 1*9+195 =
		/// 204. Any smaller n gives 195 to continue the loop.
		/// </summary>
		private static void DOWNLOADGetUpperBound(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? __objects1, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>? __objects2, ref int __count01, ref int n, ref Type? type, ref IGH_Param? param, ref IGH_Param? param2, ref int inputParameterIndex, ref int optPIndex, ref Type? optType, ref IGH_Param? optParam, ref IGH_Param? optParam2, ref object? __obj1, CodeIDEPythonComponent _instance)
		{
			int n2 = n + 1;
			n = n2;
			int num;
			if (n >= _instance.AsyncTaskCachesetOffsetHigh.Count)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			resultOfMethod = num * 9 + 195;
		}
		/// <summary>
		/// Checks whether a dist-info path has been found: null or empty gives 390, and a real path
		/// gives 389.
		/// </summary>
		private static string? GeneratePartitioner(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref List<string>? EnvCandidates, ref string? EnvListCache, ref string? DistInfoPath, ref object? PythonExePath, ref string? PyExecOutput, ref List<string>.Enumerator Environments_Cons, ref string? env, ref string[]? DistContent, ref int DistIdx, ref string? __envListCache, ref IEnumerator<string>? Environments_Enum, ref string? Path, ref IEnumerator<string>? Environments_Vir, ref string? __envPyExec, ref string? SitePackagesPath)
		{
			int num;
			if (string.IsNullOrEmpty(DistInfoPath))
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			resultOfMethod = num * 1 + 389;
			return default;
		}
		/// <summary>
		/// Writes updatedCounter = 3 and protectedCounter = 503 and returns null; the environment
		/// lists and iterators keep their state.
		/// </summary>
		private static PyRuntimeInfo? IBindableVectorViewTryGetSwitchOverride(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref bool isEqual, ref List<string>? EnvCandidates, ref string? EnvListCache, ref object? DistInfoPath, ref string[]? DistContent, ref int DistIdx, ref string? PyExecOutput, ref string? __EnvPyExec, ref List<string>? Environments, ref List<string>? EnvForSort, ref IEnumerator<string>? env_Iter, ref string? env, ref string? __path, ref PyRuntimeInfo? __result, ref string? __env, ref PyRuntimeInfo? __pythonRuntime, string? BestPath, CodeIDEPythonComponent _instance)
		{
			updatedCounter = 3;
			protectedCounter = 503;
			return default;
		}
		/// <summary>
		/// Only writes updatedCounter = 3; the script path, document and Python locals are left as
		/// they were.
		/// </summary>
		private static void getMonitoringSurvivedProcessMemorySizeMinValue(ref int resultOfMethod, ref int updatedCounter, ref int protectedCounter, Exception? e, ref string? localPath, ref string? read, ref Py.GILState pyGILState, ref object? value, ref object? obj1, ref RhinoDoc? doc, ref GH_Document? gh_doc, ref PyObject? pyTypeHandler, ref Exception? exception, CodeIDEPythonComponent _instance)
		{
			updatedCounter = 3;
		}
	}
}
