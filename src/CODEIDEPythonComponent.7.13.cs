/*
 * Splits the work of a Python-scripting Grasshopper component into small static step methods, each
 * doing one action of a larger routine. Every step receives that routine's locals by reference,
 * along with three integers: state, handler and resume. A step either writes the number of its
 * successor into state, or writes handler (and often resume) instead of state. Some steps also
 * return the routine's result. Two-way branches are chosen arithmetically: a 0/1 flag times a
 * stride plus a base gives one of two successor numbers. Steps with identical parameter lists
 * belong to the same routine and see the same locals, such as the solve routine's arguments array,
 * PyDict scope and output counters.
 */
using Grasshopper.Kernel;
using Python.Runtime;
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

namespace GhostWriter
{

	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Runs a call through a static field and keeps the outcome in dynamicValue. It then picks
		/// the next step by whether a second static field is already populated. It belongs to the
		/// routine that shares path, code, module and callTarget with ResolveScriptPathStep,
		/// JumpStep and CheckCallSiteStep.
		/// </summary>
		private static bool InvokeCallSiteStep(ref int state, ref int handler, ref int resume, Exception error, ref string path, ref string code, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object callTarget, ref object result, ref object dynamicValue, ref IEnumerator enumerator, ref object entry, ref IEnumerator innerEnumerator, ref object innerEntry, ref string name, ref IDisposable disposable, ref int index, ref string line, ref bool exists, ref string source, CodeIDEPythonComponent component)
		{
			// The field's Target delegate is invoked with the field itself as its first argument,
			// then callTarget and the code text. The returned object is stored unconverted.
			object invoked = CodeIDEPythonComponent.FromCurrentSynchronizationContextSerializationMask.ISectionWithReferenceIdentityKeyConvertHexDigit.Target.Invoke(CodeIDEPythonComponent.FromCurrentSynchronizationContextSerializationMask.ISectionWithReferenceIdentityKeyConvertHexDigit, callTarget, code);
			dynamicValue = invoked;
			int hasSite;
			// A null field gives flag 0 and a populated one gives flag 1, so the routine can take
			// a separate step for each case.
			if (CodeIDEPythonComponent.FromCurrentSynchronizationContextSerializationMask.getReturnTypeCustomAttributesIReferenceArray == null)
			{
				hasSite = 0;
			}
			else
			{
				hasSite = 1;
			}
			// Stride 1 from base 319: a null field leads to state 319 and a populated field to
			// 320.
			int next = hasSite * 1 + 319;
			state = next;
			return default;
		}

		/// <summary>
		/// Releases the Python scope dictionary held in locals through its IDisposable
		/// implementation. It then records handler 3 without touching state or resume.
		/// </summary>
		private static void DisposeLocalsStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int count, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple outTuple, ref int outputCount, ref int outputIndex, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			((IDisposable)locals).Dispose();
			// Only handler changes here. locals still references the disposed dictionary, so later
			// steps must not read from it.
			handler = 3;
		}
		/// <summary>
		/// Compares two strings without regard to case and stores the answer in equal. It then
		/// records handler 5 and resume point 789 rather than a new state. The comparison parameter
		/// is neither read nor written.
		/// </summary>
		private static bool CompareIgnoreCaseStep(ref int state, ref int handler, ref int resume, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
		{
			// OrdinalIgnoreCase compares characters with invariant case folding and ignores
			// culture. For example, "Abc" and "aBC" are equal, while null equals only null.
			bool same = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
			equal = same;
			handler = 5;
			resume = 789;
			return false;
		}
		/// <summary>
		/// Ends its routine by returning the collected paths list as it stands, which may be empty
		/// or null. Handler is set to 0.
		/// </summary>
		private static List<string> ReturnPathsStep(ref int state, ref int handler, ref int resume, Exception error, ref List<string> paths, ref bool found, ref string path, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string directory, ref string candidate)
		{
			var result = paths;
			handler = 0;
			return result;
		}
		/// <summary>
		/// Hands one Python result object to the component for the output slot at outputIndex. The
		/// access object is passed along so the value can reach Grasshopper.
		/// </summary>
		private static void SetOutputStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int count, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple outTuple, ref int outputCount, ref int outputIndex, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			component.setUseStdAsciiRulesCommonObjectSecurity(access, outputIndex, output);
			// Records handler 4 and resume point 259 instead of a state. Because of this, the
			// output-loop test reached through AdvanceOutputLoopStep is not entered directly from
			// here.
			handler = 4;
			resume = 259;
		}
		/// <summary>
		/// Locates the script file on disk and branches on whether it exists. It first clears the
		/// source text so no earlier source survives a missing file.
		/// </summary>
		private static bool ResolveScriptPathStep(ref int state, ref int handler, ref int resume, Exception error, ref string path, ref string code, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object callTarget, ref object result, ref object dynamicValue, ref IEnumerator enumerator, ref object entry, ref IEnumerator innerEnumerator, ref object innerEntry, ref string name, ref IDisposable disposable, ref int index, ref string line, ref bool exists, ref string source, CodeIDEPythonComponent component)
		{
			source = string.Empty;
			// The path comes from the component itself and is kept in the shared path local for
			// the steps that follow.
			string scriptPath = component.GetScriptFilePath();
			path = scriptPath;
			int missing;
			// File.Exists returns false for null, empty, malformed or inaccessible paths as well
			// as absent files. All of these take the missing branch.
			if (File.Exists(path))
			{
				missing = 0;
			}
			else
			{
				missing = 1;
			}
			// An existing file leads to state 312 and a missing one to state 313.
			int next = missing * 1 + 312;
			state = next;
			return false;
		}
		/// <summary>
		/// Opens the name-filter routine by recording handler 4 and resume point 510. State is not
		/// set here.
		/// </summary>
		private static bool EnterFilterStep(ref int state, ref int handler, ref int resume, Exception error, ref string name, ref object boxed, ref HashSet<string> seen, ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute filter, ref IEnumerator<string> names, ref string current, ref string text, ref bool matched, CodeIDEPythonComponent component)
		{
			handler = 4;
			resume = 510;
			return false;
		}
		/// <summary>
		/// Reloads a value from the component into one of its own fields through an out argument.
		/// It then marks the component with a true flag. The long string parameter list is shared
		/// with CheckCandidateFileStep.
		/// </summary>
		private static void RefreshStateStep(ref int state, ref int handler, ref int resume, ref object boxed, ref string part1, ref string part2, ref string part3, ref string part4, ref string part5, ref string part6, ref string part7, ref string part8, ref string candidatePath, ref string part10, ref string part11, ref string part12, ref string part13, ref string part14, ref string part15, ref string part16, ref string part17, string argument1, string argument2, CodeIDEPythonComponent component)
		{
			// The out argument writes straight into the component field, so the field is replaced
			// even if the callee leaves it at its default.
			component.AddAuditRulegetDeclaredProperties(out component.GetScopeSpinLockFastPathFailed);
			// Raised only after the field has been refreshed, so code that reads the flag sees the
			// new value. Handler 0 then ends the routine.
			component.MAXPARAMSgetCanBeCanceled = true;
			handler = 0;
		}
		/// <summary>
		/// Tests whether the string enumerator local has been obtained before the routine iterates
		/// it.
		/// </summary>
		private static string CheckEnumeratorStep(ref int state, ref int handler, ref int resume, Exception error, ref List<string> lines, ref string output, ref string line, ref object boxed, ref string current, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int index, ref string key, ref IEnumerator<string> enumerator, ref string item, ref IEnumerator<string> innerEnumerator, ref string innerItem, ref string result)
		{
			int isNull;
			if (enumerator != null)
			{
				isNull = 0;
			}
			else
			{
				isNull = 1;
			}
			// A non-null enumerator leads to state 650 and a null one to state 651. This lets the
			// routine skip iteration when there is nothing to enumerate.
			int next = isNull * 1 + 650;
			state = next;
			return default;
		}
		/// <summary>
		/// Jumps straight to state 608, bypassing any work on the process output locals.
		/// </summary>
		private static string SkipProcessOutputStep(ref int state, ref int handler, ref int resume, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator matches, ref string output, ref string errorText, ref string line, ref IDisposable disposable)
		{
			state = 608;
			return default;
		}
		/// <summary>
		/// Takes the current element from a non-generic enumerator of syntax-tree entries. It then
		/// branches on whether a static field is populated.
		/// </summary>
		private static List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ReadCurrentNodeStep(ref int state, ref int handler, ref int resume, Exception error, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref string code, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object ast, ref object tree, ref object node, ref IEnumerator nodes, ref object entry, ref object target, ref string name, ref Dictionary<string, ValueTuple<string, string>> hints, ref Regex regex, ref IEnumerator enumerator, ref string hintName, ref string hintType, ref string hintAccess, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> defaults, ref bool isList, ref string[] tokens, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object argNode, ref string argName, ref string typeHint, ref bool hasDefault, ref string defaultText, ref string access, ref List<string> argNames, ref object args, ref object argList, ref object defaultsList, ref object annotation, ref List<string> names, ref object current, ref object value, ref IEnumerator inner, ref object innerCurrent, ref int offset, ref string text, ref bool found, ref string description, CodeIDEPythonComponent component)
		{
			// Current is read without MoveNext here, so a preceding step must already have
			// advanced the enumerator onto an element.
			object node0 = enumerator.Current;
			current = node0;
			int hasSite;
			if (CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.getAreAccessRulesProtectedCategoryMembershipSubcategoryMembership == null)
			{
				hasSite = 0;
			}
			else
			{
				hasSite = 1;
			}
			// A null static field leads to state 155 and a populated one to state 156.
			int next = hasSite * 1 + 155;
			state = next;
			return default;
		}
		/// <summary>
		/// Turns the raw bytes read from the document into a StartDocumentHashProperty object, then
		/// branches on whether anything was produced.
		/// </summary>
		private static bool DeserializeHashPropertyStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.StartDocumentHashProperty hashProperty, ref Version version, ref int awaitState, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref string path, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
		{
			// System.Text.Json parses the UTF-8 bytes. A JSON literal null yields null, while
			// malformed JSON throws a JsonException, which does not pass through the null test
			// below.
			CodeIDEPythonComponent.StartDocumentHashProperty property = System.Text.Json.JsonSerializer.Deserialize<CodeIDEPythonComponent.StartDocumentHashProperty>(data);
			hashProperty = property;
			int isNull;
			if (hashProperty != null)
			{
				isNull = 0;
			}
			else
			{
				isNull = 1;
			}
			// A non-null result leads to state 475 and a null one to state 476.
			int next = isNull * 1 + 475;
			state = next;
			return default;
		}
		/// <summary>
		/// Finishes a runtime check with a true result and handler 0. The required and actual
		/// versions are not compared in this step.
		/// </summary>
		private static bool ReturnTrueStep(ref int state, ref int handler, ref int resume, ref object boxed, ref Version required, ref Version actual, ref string text, CodeIDEPythonComponent.PyRuntimeInfo info)
		{
			bool result = true;
			handler = 0;
			return result;
		}
		/// <summary>
		/// Returns the Python attribute already fetched into the attribute local. The module and
		/// name arguments are not used again here.
		/// </summary>
		private static PyObject ReturnAttributeStep(ref int state, ref int handler, ref int resume, ref PyObject attribute, PyModule module, string name)
		{
			var result = attribute;
			handler = 0;
			return result;
		}
		/// <summary>
		/// Unconditionally moves the script routine to state 332.
		/// </summary>
		private static bool JumpStep(ref int state, ref int handler, ref int resume, Exception error, ref string path, ref string code, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object callTarget, ref object result, ref object dynamicValue, ref IEnumerator enumerator, ref object entry, ref IEnumerator innerEnumerator, ref object innerEntry, ref string name, ref IDisposable disposable, ref int index, ref string line, ref bool exists, ref string source, CodeIDEPythonComponent component)
		{
			state = 332;
			return false;
		}
		/// <summary>
		/// Passes the component's SourcePathEventId to a component method during document reading.
		/// It then records handler 3 and resume point 496.
		/// </summary>
		private static bool ApplySourcePathStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.StartDocumentHashProperty hashProperty, ref Version version, ref int awaitState, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref string path, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
		{
			component.BinaryMethodReturnFromCanceled(component.SourcePathEventId);
			handler = 3;
			resume = 496;
			return default;
		}
		/// <summary>
		/// Records handler 3 and resume point 482 without doing any other work on the read locals.
		/// </summary>
		private static bool ResumeReadStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.StartDocumentHashProperty hashProperty, ref Version version, ref int awaitState, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref string path, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
		{
			handler = 3;
			resume = 482;
			return false;
		}
		/// <summary>
		/// Builds a PyRuntimeInfo from lines of text reported by a Python process. It then branches
		/// on whether a native library path was reported.
		/// </summary>
		private static CodeIDEPythonComponent.PyRuntimeInfo BuildRuntimeInfoStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref Process process, ref string output, ref string errorText, ref CodeIDEPythonComponent.PyRuntimeInfo cached, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string script, ref string message, ref Exception caught, ref string text, string pythonExe, bool refresh, bool verbose)
		{
			// Indexes 0 and 2 through 8 are read and index 1 is skipped, so lines needs at least
			// nine entries or an IndexOutOfRangeException is thrown. Each field is trimmed of
			// surrounding whitespace.
			var runtimeInfo = new CodeIDEPythonComponent.PyRuntimeInfo
			{
				PythonExe = pythonExe,
				PythonHome = lines[0].Trim(),
				PythonLib = lines[2].Trim(),
				PythonDllPath = lines[3].Trim(),
				PythonVersion = lines[4].Trim(),
				VersionDll = lines[5].Trim(),
				SysPath = lines[6].Trim(),
				Architecture = lines[7].Trim(),
				OpenSslVersion = lines[8].Trim()
			};
			info = runtimeInfo;
			int hasDll;
			// IsNullOrEmpty treats a blank trimmed line the same as no line. A DLL path made only
			// of spaces therefore counts as missing.
			if (string.IsNullOrEmpty(info.PythonDllPath))
			{
				hasDll = 0;
			}
			else
			{
				hasDll = 1;
			}
			// Stride 8 from base 748: a missing DLL path leads to state 748 and a present one to
			// state 756.
			int next = hasDll * 8 + 748;
			state = next;
			return default;
		}
		/// <summary>
		/// Writes the converted value list to the output slot at index and ends the routine with
		/// handler 0.
		/// </summary>
		private static void SetDataListStep(ref int state, ref int handler, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object boxed, ref object value, PyObject result, IGH_DataAccess access, int index)
		{
			// The cast selects the IEnumerable overload of SetDataList, so the list is passed as a
			// plain sequence of items.
			access.SetDataList(index, (System.Collections.IEnumerable)converted);
			handler = 0;
		}
		/// <summary>
		/// Branches on whether the tuple local was produced, before the routine reads items from
		/// it.
		/// </summary>
		private static void CheckTupleStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int count, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple outTuple, ref int outputCount, ref int outputIndex, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			int isNull;
			// Casting to object makes this a plain reference test, so any equality operator
			// defined on the Python wrapper type is not involved.
			if ((object)tuple != null)
			{
				isNull = 0;
			}
			else
			{
				isNull = 1;
			}
			// A present tuple leads to state 266 and a null one to state 267.
			int next = isNull * 1 + 266;
			state = next;
		}
		/// <summary>
		/// Starts an asynchronous component operation and branches on whether its task has already
		/// finished. A finished task needs no awaiting.
		/// </summary>
		private static void StartAsyncStep(ref int state, ref int handler, ref int resume, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
		{
			// The returned task is kept in the task local. A null task would throw at the
			// IsCompleted check on the next line.
			Task started = component.ArgsIsArrayAsBool();
			task = started;
			// An already completed task leads to state 206 and a pending one to state 205.
			int next = (task.IsCompleted ? 1 : 0) * 1 + 205;
			state = next;
		}
		/// <summary>
		/// Tests the output loop bound without changing the index. It is the entry form of the test
		/// that AdvanceOutputLoopStep repeats after each increment.
		/// </summary>
		private static void CheckOutputLoopStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int count, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple outTuple, ref int outputCount, ref int outputIndex, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			// A negative stride puts the in-range case lower. With outputCount 2 and outputIndex 0
			// the next state is 254, and once outputIndex reaches 2 it is 261. A count of zero
			// goes straight to 261.
			int next = (outputIndex < outputCount ? 1 : 0) * -7 + 261;
			state = next;
		}
		/// <summary>
		/// Unconditionally moves the document-read routine to state 483.
		/// </summary>
		private static bool JumpReadStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.StartDocumentHashProperty hashProperty, ref Version version, ref int awaitState, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref string path, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
		{
			state = 483;
			return false;
		}
		/// <summary>
		/// Moves to the next output slot and re-runs the loop bound test. outputIndex only ever
		/// grows by one here, so each slot below outputCount is visited once.
		/// </summary>
		private static void AdvanceOutputLoopStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int count, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple outTuple, ref int outputCount, ref int outputIndex, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			// The index is advanced before the comparison, so the bound test sees the new index.
			// For example, with outputCount 3 and outputIndex 2, the index becomes 3 and the next
			// state is 261.
			int nextIndex = outputIndex + 1;
			outputIndex = nextIndex;
			int next = (outputIndex < outputCount ? 1 : 0) * -7 + 261;
			state = next;
		}
		/// <summary>
		/// Marks the current name as matched, then records handler 4 and resume point 511. This is
		/// one higher than the resume point EnterFilterStep records.
		/// </summary>
		private static bool SetMatchedStep(ref int state, ref int handler, ref int resume, Exception error, ref string name, ref object boxed, ref HashSet<string> seen, ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute filter, ref IEnumerator<string> names, ref string current, ref string text, ref bool matched, CodeIDEPythonComponent component)
		{
			bool isMatch = true;
			matched = isMatch;
			handler = 4;
			resume = 511;
			return default;
		}

		/// <summary>
		/// Records handler 4 for the preview routine and returns the default value false. The drawn
		/// flag and the Python objects are left unchanged.
		/// </summary>
		private static bool PreviewHandlerStep(ref int state, ref int handler, ref int resume, Exception error, ref Py.GILState gil, ref PyObject preview, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
		{
			handler = 4;
			return default;
		}
		/// <summary>
		/// Reads the next candidate name from the enumerator and asks the filter object whether it
		/// matches the given name.
		/// </summary>
		private static bool MatchNextNameStep(ref int state, ref int handler, ref int resume, Exception error, ref string name, ref object boxed, ref HashSet<string> seen, ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute filter, ref IEnumerator<string> names, ref string current, ref string text, ref bool matched, CodeIDEPythonComponent component)
		{
			string currentName = names.Current;
			current = currentName;
			// A true filter result leads to state 505 and a false one to state 503, skipping 504.
			int next = (filter.InvalidOperationEnumNotStartedTokenizerShortBlock(name, current) ? 1 : 0) * 2 + 503;
			state = next;
			return default;
		}
		/// <summary>
		/// Runs the component's BeforeSolveInstance ahead of the asynchronous work, then records
		/// handler 4 and resume point 222. Casting to the base class does not change which override
		/// runs if the method is virtual.
		/// </summary>
		private static void BeforeSolveStep(ref int state, ref int handler, ref int resume, Exception error, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
		{
			((CodeIDEBaseComponent)component).BeforeSolveInstance();
			handler = 4;
			resume = 222;
		}
		/// <summary>
		/// Checks whether a Python result is an instance of the Python type held in
		/// PayloadNamesGetGuid, to choose how it is converted for output.
		/// </summary>
		private static void CheckInstanceStep(ref int state, ref int handler, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object boxed, ref object value, PyObject result, IGH_DataAccess access, int index)
		{
			int notInstance;
			// IsInstance asks the Python runtime to perform the type test, so subclasses of that
			// type count as instances too.
			if (result.IsInstance(PayloadNamesGetGuid))
			{
				notInstance = 0;
			}
			else
			{
				notInstance = 1;
			}
			// Stride 9 from base 288: an instance leads to state 288 and anything else to state
			// 297.
			int next = notInstance * 9 + 288;
			state = next;
		}
		/// <summary>
		/// Reports the component's exposure as the unchecked cast of -1 and ends with handler 0.
		/// </summary>
		private static GH_Exposure GetExposureStep(ref int state, ref int handler, ref int resume)
		{
			// The unchecked cast reinterprets the bits of -1 as a GH_Exposure value, in which
			// every bit is set.
			var exposure = unchecked((GH_Exposure)(-1));
			handler = 0;
			return exposure;
		}
		/// <summary>
		/// Tests whether candidatePath names an existing file; the other string locals are carried
		/// through untouched.
		/// </summary>
		private static void CheckCandidateFileStep(ref int state, ref int handler, ref int resume, ref object boxed, ref string part1, ref string part2, ref string part3, ref string part4, ref string part5, ref string part6, ref string part7, ref string part8, ref string candidatePath, ref string part10, ref string part11, ref string part12, ref string part13, ref string part14, ref string part15, ref string part16, ref string part17, string argument1, string argument2, CodeIDEPythonComponent component)
		{
			// An existing file leads to state 33 and a missing or invalid path to state 32.
			int next = (File.Exists(candidatePath) ? 1 : 0) * 1 + 32;
			state = next;
		}
		/// <summary>
		/// Reads one tree-shaped input into the arguments array through reflection. It then
		/// advances to the next parameter and loops or leaves.
		/// </summary>
		private static void ReadTreeInputStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int count, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple outTuple, ref int outputCount, ref int outputIndex, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			// The element type of the Grasshopper structure comes from the declared type of the
			// parameter at paramIndex. That index must be valid for the component's parameter
			// list.
			Type resolvedType = UIntArrayTypeInfogetEncodedType.EnabledForAnyListenerAPPXFLAGSAPPXNGEN.ArrayListEnumeratorSimpleHashElementXml(component.CreatorsSecurityInfoMissingMethodException[paramIndex].Type);
			itemType = resolvedType;
			// Builds an empty GH_Structure closed over that element type, since its generic
			// argument is only known at run time.
			object structure = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new Type[] { itemType }));
			tree = structure;
			// Takes the first IGH_DataAccess method accepted by a predicate and closes it over the
			// element type. The predicate delegate is created once and cached through ??=. If no
			// method matches, FirstOrDefault yields null and MakeGenericMethod throws.
			MethodInfo method = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(CodeIDEPythonComponent.getMemberlprgelemdescParam.NeedToRevertSetAllDateTimePatterns ??= new Func<MethodInfo, bool>(CodeIDEPythonComponent.getMemberlprgelemdescParam.SafeArraySubTypeEuropeanNumberSeparator.VarEnumdwHelpContext)).MakeGenericMethod(new Type[] { itemType });
			treeMethod = method;
			object[] callArgs = new object[] { argIndex, tree };
			treeArgs = callArgs;
			// Reflection copies values assigned to ref or out parameters back into treeArgs. The
			// returned bool is discarded, so a failed read still stores whatever structure is in
			// treeArgs.
			_ = (bool)treeMethod.Invoke(access, treeArgs);
			// Uses treeArgs[1] rather than tree, because the call can replace the structure
			// through its ref or out parameter.
			arguments[argIndex] = treeArgs[1];
			int nextArg = argIndex + 1;
			argIndex = nextArg;
			int nextParam = paramIndex + 1;
			paramIndex = nextParam;
			// Stride -12 from base 238: while parameters remain the next state is 226, and after
			// the last one it is 238. For example, with three parameters, paramIndex moving from 2
			// to 3 leads to 238.
			int next = ((paramIndex < component.CreatorsSecurityInfoMissingMethodException.Count) ? 1 : 0) * -12 + 238;
			state = next;
		}
		/// <summary>
		/// Unconditionally moves the output-conversion routine to state 293.
		/// </summary>
		private static void JumpOutputStep(ref int state, ref int handler, ref int resume, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object boxed, ref object value, PyObject result, IGH_DataAccess access, int index)
		{
			state = 293;
		}
		/// <summary>
		/// Branches on whether a static field in the script routine is already populated before the
		/// call that uses it.
		/// </summary>
		private static bool CheckCallSiteStep(ref int state, ref int handler, ref int resume, Exception error, ref string path, ref string code, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object callTarget, ref object result, ref object dynamicValue, ref IEnumerator enumerator, ref object entry, ref IEnumerator innerEnumerator, ref object innerEntry, ref string name, ref IDisposable disposable, ref int index, ref string line, ref bool exists, ref string source, CodeIDEPythonComponent component)
		{
			int hasSite;
			if (CodeIDEPythonComponent.FromCurrentSynchronizationContextSerializationMask.HeaderNameIClrStrongNameUsingIntPtr == null)
			{
				hasSite = 0;
			}
			else
			{
				hasSite = 1;
			}
			// A null field leads to state 338 and a populated one to state 339.
			int next = hasSite * 1 + 338;
			state = next;
			return default;
		}
		/// <summary>
		/// Stores a single value into the arguments array at argIndex and moves to state 235.
		/// Neither argIndex nor paramIndex is advanced here, unlike in ReadTreeInputStep.
		/// </summary>
		private static void StoreArgumentStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int count, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple outTuple, ref int outputCount, ref int outputIndex, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			arguments[argIndex] = value;
			state = 235;
		}
		/// <summary>
		/// Records handler 5 and resume point 600 for a routine working with a native handle and
		/// sizes, without changing state.
		/// </summary>
		private static string LeaveNativeStep(ref int state, ref int handler, ref int resume, Exception error, ref uint size, ref uint length, ref nint handle, ref string name, ref string value, ref object boxed, ref string result)
		{
			handler = 5;
			resume = 600;
			return default;
		}
		/// <summary>
		/// Records handler 6 and resume point 682 for the process-output routine, without changing
		/// state.
		/// </summary>
		private static string LeaveProcessStep(ref int state, ref int handler, ref int resume, Exception error, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator matches, ref string output, ref string errorText, ref string line, ref string key, ref string value, ref string result, ref IDisposable disposable)
		{
			handler = 6;
			resume = 682;
			return default;
		}
		/// <summary>
		/// Creates a fresh list for Python objects and a new Python dictionary used as the scope,
		/// then moves to state 241. These are the objects that DisposeLocalsStep later releases
		/// through locals.
		/// </summary>
		private static void CreateScopeCollectionsStep(ref int state, ref int handler, ref int resume, Exception error, ref object boxed, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int count, ref bool success, ref PyTuple tuple, ref PyObject item, ref PyTuple outTuple, ref int outputCount, ref int outputIndex, ref PyObject output, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			List<PyObject> created = new List<PyObject>();
			pyObjects = created;
			// A new dictionary on each run means values written by one run of the script do not
			// carry over into the next.
			PyDict scope = new PyDict();
			locals = scope;
			state = 241;
		}
		/// <summary>
		/// Ends its routine with handler 0. The count, name and names values are left as they are.
		/// </summary>
		private static void ResetStep(ref int state, ref int handler, ref int resume, ref int count, ref string name, HashSet<string> names)
		{
			handler = 0;
		}
	}

}
