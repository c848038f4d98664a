/*
 * Splits the work of a Grasshopper component that runs Python into single steps of a state
 * machine, with one static method per step. Each step gets the caller's locals as ref parameters,
 * so a value one step writes, such as an enumerator, a GIL state, an output index or a parsed
 * field, is what a later step reads. Most steps pick a successor by writing nextState, often as a
 * boolean test times a factor plus a base number. The rest leave through exitKind, and one also
 * records resumeState. Steps assume the locals that earlier states filled in, so the caller must
 * run them in the order the state numbers give.
 */
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using AsUintOem = GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using EnumRunningArgNonZeroLowerBound = Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound;
using IReader = GH_IO.Serialization.GH_IReader;

namespace GhostWriter
{
	// componente customizado para executar código Python
	public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Moves the PyObject list enumerator on by one and picks the next state from the result.
		/// The enumerator is a struct passed by ref, so the caller's copy advances; a by-value copy
		/// would leave the caller's position unchanged.
		/// </summary>
		private static void AdvanceOutputEnumerator(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<PyObject> list,
			ref List<object> list2,
			ref Type type,
			ref List<object> list3,
			ref List<PyObject>.Enumerator enumerator,
			ref object obj,
			ref object obj2,
			PyObject pyValue,
			IGH_DataAccess dataAccess,
			int index)
		{
			// Trace: an item is available gives 1 * -2 + 306 = 304, and the end of the list gives
			// 0 * -2 + 306 = 306.
			int num = (enumerator.MoveNext() ? 1 : 0) * -2 + 306;
			nextState = num;
		}

		/// <summary>
		/// Branches on whether a GIL state is currently held during solving.
		/// </summary>
		private static void CheckSolveGilState(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref string text,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj,
			ref object obj2,
			ref RhinoDoc rhinoDoc,
			ref GH_Document gH_Document,
			ref PyObject pyObject,
			ref Exception ex,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// Casting to object makes this a plain reference test, so no equality operator defined
			// on Py.GILState takes part.
			int num = ((object)gilState != null) ? 0 : 1;
			// Trace: a held state gives 0 * 1 + 657 = 657, and a null state gives 1 * 1 + 657 =
			// 658.
			int num2 = num * 1 + 657;
			nextState = num2;
		}

		/// <summary>
		/// Parses the runtime's PythonVersion string into version and routes on success. On failure
		/// TryParse leaves version null, so later states must not assume a value.
		/// </summary>
		private static bool TryParseRuntimeVersion(
			ref int nextState, ref int exitKind, ref int resumeState,
			ref object obj,
			ref Version version,
			ref Version version2,
			ref string text,
			PyRuntimeInfo pyRuntimeInfo)
		{
			// Examples: "3.11.4" parses and gives 0 * 2 + 531 = 531, while "3", "abc", an empty
			// string or null fail and give 1 * 2 + 531 = 533, because Version needs at least a
			// major and a minor part.
			int num = (Version.TryParse(pyRuntimeInfo.PythonVersion, out version) ? 0 : 1) * 2 + 531;
			nextState = num;
			return default(bool);
		}

		/// <summary>
		/// Leaves the state machine with exitKind 0 and changes no other local.
		/// </summary>
		private static void EndSolveStep(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref string text,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj,
			ref object obj2,
			ref RhinoDoc rhinoDoc,
			ref GH_Document gH_Document,
			ref PyObject pyObject,
			ref Exception ex,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			exitKind = 0;
		}

		/// <summary>
		/// Advances the string enumerator used to walk lines or entries.
		/// </summary>
		private static List<string> AdvanceLineEnumerator(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<string> list,
			ref object obj,
			ref IEnumerator<string> enumerator,
			ref string text,
			ref string item,
			string value)
		{
			// Trace: another element gives 1 * -5 + 465 = 460, and an exhausted enumerator gives
			// 465.
			int num = (enumerator.MoveNext() ? 1 : 0) * -5 + 465;
			nextState = num;
			return default(List<string>);
		}

		/// <summary>
		/// Appends to list the strings that getCounterSetSectiongetAddMethod produces from value2,
		/// then branches on flag.
		/// </summary>
		private static PyRuntimeInfo AddSearchPaths(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref bool flag,
			ref List<string> list,
			ref string text,
			ref object obj,
			ref string[] array,
			ref int num,
			ref string text2,
			ref string text3,
			ref List<string> list2,
			ref List<string> list3,
			ref IEnumerator<string> enumerator,
			ref string text4,
			ref string item,
			ref PyRuntimeInfo pyRuntimeInfo,
			ref string value,
			ref PyRuntimeInfo pyRuntimeInfo2,
			string value2,
			CodeIDEPythonComponent component)
		{
			// Trim removes surrounding whitespace before the call, so " C:\lib " and "C:\lib" give
			// the same entries. A null value2 throws NullReferenceException here.
			list.AddRange(component.getCounterSetSectiongetAddMethod(value2.Trim()));
			// Trace: flag set gives 1 * 1 + 479 = 480, and flag clear gives 479.
			int num2 = (flag ? 1 : 0) * 1 + 479;
			nextState = num2;
			return default(PyRuntimeInfo);
		}

		/// <summary>
		/// Tests whether the caller obtained an enumerator of strings.
		/// </summary>
		private static PyRuntimeInfo CheckPathEnumerator(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref bool flag,
			ref List<string> list,
			ref string text,
			ref object obj,
			ref string[] array,
			ref int num,
			ref string text2,
			ref string text3,
			ref List<string> list2,
			ref List<string> list3,
			ref IEnumerator<string> enumerator,
			ref string text4,
			ref string item,
			ref PyRuntimeInfo pyRuntimeInfo,
			ref string value,
			ref PyRuntimeInfo pyRuntimeInfo2,
			string value2,
			CodeIDEPythonComponent component)
		{
			// Trace: a non-null enumerator gives 501, and a null one gives 0 + 1 + 501 = 502.
			int num2 = (enumerator != null ? 0 : 1) * 1 + 501;
			nextState = num2;
			return default(PyRuntimeInfo);
		}

		/// <summary>
		/// Swaps output num3 for a new parameter of type2 and copies its metadata from entry num4
		/// of SetFaultPtr. NickName also takes the entry's Name.
		/// </summary>
		private static void ReplaceOutputParameter(
			ref int nextState, ref int exitKind, ref int resumeState,
			ref List<AsUintOem> list,
			ref List<AsUintOem> list2,
			ref int num,
			ref int num2,
			ref Type type,
			ref IGH_Param iGH_Param,
			ref IGH_Param iGH_Param2,
			ref int num3,
			ref int num4,
			ref Type type2,
			ref IGH_Param iGH_Param3,
			ref IGH_Param iGH_Param4,
			ref object obj,
			CodeIDEPythonComponent component)
		{
			// Unregistering first frees slot num3, so the replacement can be registered at the
			// same position and the output order is kept.
			component.Params.UnregisterOutputParameter(component.Params.Output[num3], true);
			// Activator needs a public parameterless constructor on type2. The cast throws
			// InvalidCastException when type2 does not implement IGH_Param.
			IGH_Param iGH_Param5 = (IGH_Param)Activator.CreateInstance(type2);
			iGH_Param3 = iGH_Param5;
			iGH_Param3.Name = component.SetFaultPtr[num4].Name;
			iGH_Param3.NickName = component.SetFaultPtr[num4].Name;
			iGH_Param3.Description = component.SetFaultPtr[num4].Description;
			iGH_Param3.Access = component.SetFaultPtr[num4].Access;
			// Registering at num3 rather than appending puts the new parameter where the old one
			// stood.
			component.Params.RegisterOutputParam(iGH_Param3, num3);
			// State 211 is also where UpdateOutputParameter goes, so the replace path and the
			// update path rejoin there.
			nextState = 211;
		}

		/// <summary>
		/// Leaves the initialization machine with exitKind 3.
		/// </summary>
		private static void EndInitializeStep(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref Task task,
			ref object obj,
			ref TaskAwaiter taskAwaiter,
			ref Py.GILState gilState,
			ref Exception ex,
			ref Exception ex2,
			ref string text,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			exitKind = 3;
		}

		/// <summary>
		/// Checks whether enumerator2 also implements IDisposable and keeps the result of the cast
		/// in disposable for a later Dispose.
		/// </summary>
		private static List<AsUintOem> GetMatchEnumeratorDisposable(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<AsUintOem> list,
			ref string text,
			ref string[] array,
			ref object obj,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj2,
			ref object obj3,
			ref object obj4,
			ref IEnumerator enumerator,
			ref object obj5,
			ref object obj6,
			ref string text3,
			ref Dictionary<string, (string, string)> dictionary,
			ref Regex regex,
			ref IEnumerator enumerator2,
			ref string text4,
			ref string text5,
			ref string text6,
			ref IDisposable disposable,
			ref Dictionary<string, (string, string)> dictionary2,
			ref bool flag,
			ref string[] array2,
			ref int num,
			ref string text7,
			ref Match match,
			ref int num2,
			ref int num3,
			ref int num4,
			ref int num5,
			ref object obj7,
			ref string text8,
			ref string text9,
			ref bool flag2,
			ref string text10,
			ref string text11,
			ref List<string> list2,
			ref object obj8,
			ref object obj9,
			ref object obj10,
			ref object obj11,
			ref List<string> list3,
			ref object obj12,
			ref object obj13,
			ref IEnumerator enumerator3,
			ref object obj14,
			ref int num6,
			ref string text12,
			ref bool flag3,
			ref string text13,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// The as-cast yields null instead of throwing when the enumerator is not disposable,
			// which is why the next state is chosen by a null test.
			IDisposable disposable2 = enumerator2 as IDisposable;
			disposable = disposable2;
			// Trace: a disposable enumerator gives 67, and a non-disposable one gives 68.
			int num7 = (disposable != null ? 0 : 1) * 1 + 67;
			nextState = num7;
			return default(List<AsUintOem>);
		}

		/// <summary>
		/// Compares the runtime type of output num3 with the wanted type2.
		/// </summary>
		private static void CheckOutputParameterType(
			ref int nextState, ref int exitKind, ref int resumeState,
			ref List<AsUintOem> list,
			ref List<AsUintOem> list2,
			ref int num,
			ref int num2,
			ref Type type,
			ref IGH_Param iGH_Param,
			ref IGH_Param iGH_Param2,
			ref int num3,
			ref int num4,
			ref Type type2,
			ref IGH_Param iGH_Param3,
			ref IGH_Param iGH_Param4,
			ref object obj,
			CodeIDEPythonComponent component)
		{
			// Trace: differing types give 0 * 1 + 208 = 208, and an exact match gives 209. Because
			// GetType is compared with !=, a subclass of type2 counts as differing.
			int num5 = (component.Params.Output[num3].GetType() != type2 ? 0 : 1) * 1 + 208;
			nextState = num5;
		}

		/// <summary>
		/// Routes on whether the call site held in StrongNameIdentityPermissionIsGenericMethod has
		/// been created.
		/// </summary>
		private static List<AsUintOem> CheckItemsCallSite(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<AsUintOem> list,
			ref string text,
			ref string[] array,
			ref object obj,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj2,
			ref object obj3,
			ref object obj4,
			ref IEnumerator enumerator,
			ref object obj5,
			ref object obj6,
			ref string text3,
			ref Dictionary<string, (string, string)> dictionary,
			ref Regex regex,
			ref IEnumerator enumerator2,
			ref string text4,
			ref string text5,
			ref string text6,
			ref IDisposable disposable,
			ref Dictionary<string, (string, string)> dictionary2,
			ref bool flag,
			ref string[] array2,
			ref int num,
			ref string text7,
			ref Match match,
			ref int num2,
			ref int num3,
			ref int num4,
			ref int num5,
			ref object obj7,
			ref string text8,
			ref string text9,
			ref bool flag2,
			ref string text10,
			ref string text11,
			ref List<string> list2,
			ref object obj8,
			ref object obj9,
			ref object obj10,
			ref object obj11,
			ref List<string> list3,
			ref object obj12,
			ref object obj13,
			ref IEnumerator enumerator3,
			ref object obj14,
			ref int num6,
			ref string text12,
			ref bool flag3,
			ref string text13,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// Trace: an existing site gives 134, and a null site gives 133.
			int num7 = (memidgetIsDS.StrongNameIdentityPermissionIsGenericMethod != null ? 1 : 0) * 1 + 133;
			nextState = num7;
			return default(List<AsUintOem>);
		}

		/// <summary>
		/// Routes on whether the call site held in setControlEvidenceISTOREENUMASSEMBLIESFLAGS has
		/// been created.
		/// </summary>
		private static List<AsUintOem> CheckValueCallSite(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<AsUintOem> list,
			ref string text,
			ref string[] array,
			ref object obj,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj2,
			ref object obj3,
			ref object obj4,
			ref IEnumerator enumerator,
			ref object obj5,
			ref object obj6,
			ref string text3,
			ref Dictionary<string, (string, string)> dictionary,
			ref Regex regex,
			ref IEnumerator enumerator2,
			ref string text4,
			ref string text5,
			ref string text6,
			ref IDisposable disposable,
			ref Dictionary<string, (string, string)> dictionary2,
			ref bool flag,
			ref string[] array2,
			ref int num,
			ref string text7,
			ref Match match,
			ref int num2,
			ref int num3,
			ref int num4,
			ref int num5,
			ref object obj7,
			ref string text8,
			ref string text9,
			ref bool flag2,
			ref string text10,
			ref string text11,
			ref List<string> list2,
			ref object obj8,
			ref object obj9,
			ref object obj10,
			ref object obj11,
			ref List<string> list3,
			ref object obj12,
			ref object obj13,
			ref IEnumerator enumerator3,
			ref object obj14,
			ref int num6,
			ref string text12,
			ref bool flag3,
			ref string text13,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// Trace: an existing site gives 122, and a null site gives 121.
			int num7 = (memidgetIsDS.setControlEvidenceISTOREENUMASSEMBLIESFLAGS != null ? 1 : 0) * 1 + 121;
			nextState = num7;
			return default(List<AsUintOem>);
		}

		/// <summary>
		/// Loads the shared OperationResolveEvent object into obj and goes to state 311.
		/// </summary>
		private static Task EnterInitializationLock(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref object obj,
			ref bool flag,
			ref Task task,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			object obj2 = OperationResolveEvent;
			obj = obj2;
			// Clearing flag here keeps any true value from an earlier step from carrying into
			// state 311.
			flag = false;
			nextState = 311;
			return default(Task);
		}

		/// <summary>
		/// Hands the resolved string text6 out through result and leaves with exitKind 5.
		/// </summary>
		private static string StoreResolvedPath(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<string> list,
			ref string text,
			ref string text2,
			ref object obj,
			ref string text3,
			ref List<string>.Enumerator enumerator,
			ref string item,
			ref string[] array,
			ref int num,
			ref string text4,
			ref IEnumerator<string> enumerator2,
			ref string text5,
			ref IEnumerator<string> enumerator3,
			ref string text6,
			ref string result)
		{
			string item2 = text6;
			result = item2;
			exitKind = 5;
			// Only this step sets resumeState, so exit kind 5 comes with a state number (424) for
			// the caller to continue from.
			resumeState = 424;
			return default(string);
		}

		/// <summary>
		/// Branches on whether a GIL state is held while reading stored data.
		/// </summary>
		private static bool CheckReadGilState(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref int num,
			ref object obj,
			ref Task task,
			ref TaskAwaiter taskAwaiter,
			ref Py.GILState gilState,
			ref RhinoDoc rhinoDoc,
			ref GH_Document gH_Document,
			ref PyObject pyObject,
			ref Exception ex,
			IReader iReader,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// Casting to object makes this a plain reference test. A held state gives 0 * 1 + 668
			// = 668, and a null one gives 669.
			int num2 = ((object)gilState != null) ? 0 : 1;
			int num3 = num2 * 1 + 668;
			nextState = num3;
			return default(bool);
		}

		/// <summary>
		/// Chooses how output entry num is written, based on its declared access.
		/// </summary>
		private static void CheckOutputAccess(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref object obj,
			ref List<AsUintOem> list,
			ref List<AsUintOem> list2,
			ref object[] array,
			ref int num,
			ref int num2,
			ref object obj2,
			ref Type type,
			ref object obj3,
			ref MethodInfo methodInfo,
			ref object[] array2,
			ref MethodInfo methodInfo2,
			ref object obj4,
			ref Type type2,
			ref object obj5,
			ref MethodInfo methodInfo3,
			ref object[] array3,
			ref Py.GILState gilState,
			ref List<PyObject> list3,
			ref PyDict pyDict,
			ref int num3,
			ref bool flag,
			ref PyTuple pyTuple,
			ref PyObject pyObject,
			ref PyTuple pyTuple2,
			ref int num4,
			ref int num5,
			ref PyObject pyObject2,
			ref PythonException ex,
			ref Exception ex2,
			CodeIDEPythonComponent codeIDEPythonComponent,
			IGH_DataAccess iGH_DataAccess)
		{
			// Trace: tree access gives 0 * 1 + 246 = 246, and item or list access gives 247. num
			// must be below SetFaultPtr.Count, or the indexer throws.
			int num6 = ((codeIDEPythonComponent.SetFaultPtr[num].Access == GH_ParamAccess.tree) ? 0 : 1) * 1 + 246;
			nextState = num6;
		}

		/// <summary>
		/// Returns false and leaves with exitKind 0; isDown and the other locals are left as they
		/// are.
		/// </summary>
		private static bool EndKeyHandling(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref string text,
			ref object obj,
			ref HashSet<string> hashSet,
			ref EnumRunningArgNonZeroLowerBound enumRunningArgNonZeroLowerBound,
			ref IEnumerator<string> enumerator,
			ref string item,
			ref string value,
			ref bool isDown,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			bool result = false;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Adds value to the set and leaves with exitKind 0.
		/// </summary>
		private static void AddToSet(
			ref int nextState, ref int exitKind, ref int resumeState,
			ref int num,
			ref string value,
			HashSet<string> set)
		{
			// HashSet ignores duplicates: adding "a" twice keeps one entry, and the false that the
			// second Add returns is discarded.
			set.Add(value);
			exitKind = 0;
		}

		/// <summary>
		/// Stores the current element of enumerator2 in obj12, then routes on whether another call
		/// site exists.
		/// </summary>
		private static List<AsUintOem> ReadCurrentMatch(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<AsUintOem> list,
			ref string text,
			ref string[] array,
			ref object obj,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj2,
			ref object obj3,
			ref object obj4,
			ref IEnumerator enumerator,
			ref object obj5,
			ref object obj6,
			ref string text3,
			ref Dictionary<string, (string, string)> dictionary,
			ref Regex regex,
			ref IEnumerator enumerator2,
			ref string text4,
			ref string text5,
			ref string text6,
			ref IDisposable disposable,
			ref Dictionary<string, (string, string)> dictionary2,
			ref bool flag,
			ref string[] array2,
			ref int num,
			ref string text7,
			ref Match match,
			ref int num2,
			ref int num3,
			ref int num4,
			ref int num5,
			ref object obj7,
			ref string text8,
			ref string text9,
			ref bool flag2,
			ref string text10,
			ref string text11,
			ref List<string> list2,
			ref object obj8,
			ref object obj9,
			ref object obj10,
			ref object obj11,
			ref List<string> list3,
			ref object obj12,
			ref object obj13,
			ref IEnumerator enumerator3,
			ref object obj14,
			ref int num6,
			ref string text12,
			ref bool flag3,
			ref string text13,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// Current is only valid after MoveNext has returned true, so this state must follow a
			// successful advance.
			object current = enumerator2.Current;
			obj12 = current;
			// Trace: an existing ReRegisterForFinalizeRestrictedErrorObject site gives 144, and a
			// null one gives 143.
			int num7 = (memidgetIsDS.ReRegisterForFinalizeRestrictedErrorObject != null ? 1 : 0) * 1 + 143;
			nextState = num7;
			return default(List<AsUintOem>);
		}

		/// <summary>
		/// Reads a member of obj13 through a dynamic call site, converts the value to IEnumerable
		/// through a second site, and stores its enumerator in enumerator3 before going to state
		/// 156.
		/// </summary>
		private static List<AsUintOem> GetItemsEnumerator(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<AsUintOem> list,
			ref string text,
			ref string[] array,
			ref object obj,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj2,
			ref object obj3,
			ref object obj4,
			ref IEnumerator enumerator,
			ref object obj5,
			ref object obj6,
			ref string text3,
			ref Dictionary<string, (string, string)> dictionary,
			ref Regex regex,
			ref IEnumerator enumerator2,
			ref string text4,
			ref string text5,
			ref string text6,
			ref IDisposable disposable,
			ref Dictionary<string, (string, string)> dictionary2,
			ref bool flag,
			ref string[] array2,
			ref int num,
			ref string text7,
			ref Match match,
			ref int num2,
			ref int num3,
			ref int num4,
			ref int num5,
			ref object obj7,
			ref string text8,
			ref string text9,
			ref bool flag2,
			ref string text10,
			ref string text11,
			ref List<string> list2,
			ref object obj8,
			ref object obj9,
			ref object obj10,
			ref object obj11,
			ref List<string> list3,
			ref object obj12,
			ref object obj13,
			ref IEnumerator enumerator3,
			ref object obj14,
			ref int num6,
			ref string text12,
			ref bool flag3,
			ref string text13,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			// A call site is invoked by calling its Target delegate with the site itself as the
			// first argument, which is why both are fetched here.
			Func<CallSite, object, IEnumerable> target = memidgetIsDS.GetTempPathWindowHeight.Target;
			CallSite<Func<CallSite, object, IEnumerable>> getTempPathWindowHeight = memidgetIsDS.GetTempPathWindowHeight;
			// The member-access site is built only when its field is still null and is then kept
			// in memidgetIsDS, so later passes reuse the same binder.
			if (memidgetIsDS.UnmarshalIEnumSTORECATEGORYSUBCATEGORY == null)
			{
				CSharpBinderFlags csharpBinderFlags = CSharpBinderFlags.None;
				// The member name is assembled at run time from four computed characters; the
				// binder looks up that name on obj13.
				char[] array3 = new char[4];
				char[] array4 = array3;
				obj = array3;
				array4[0] = (char)(38 ^ 0x43);
				array4[1] = (char)(223 ^ 0xB3);
				array4[2] = (char)(174 ^ 0xDA);
				array4[3] = (char)(230 ^ 0x95);
				// Passing typeof(CodeIDEPythonComponent) as the context type makes the binder
				// check member accessibility as if from inside this class.
				memidgetIsDS.UnmarshalIEnumSTORECATEGORYSUBCATEGORY = CallSite<Func<CallSite, object, object>>.Create(Binder.GetMember(csharpBinderFlags, new string(array3), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[1]
				{
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
				}));
			}
			// If the member's value cannot be converted to IEnumerable, the conversion site throws
			// RuntimeBinderException. A null value gets through the conversion, and GetEnumerator
			// then throws.
			IEnumerator enumerator4 = target(getTempPathWindowHeight, memidgetIsDS.UnmarshalIEnumSTORECATEGORYSUBCATEGORY.Target(memidgetIsDS.UnmarshalIEnumSTORECATEGORYSUBCATEGORY, obj13)).GetEnumerator();
			enumerator3 = enumerator4;
			nextState = 156;
			return default(List<AsUintOem>);
		}

		/// <summary>
		/// Builds a PyRuntimeInfo from the text fields in array and routes on whether a DLL path
		/// was found. array needs at least nine entries, or indexing throws
		/// IndexOutOfRangeException, and entry 1 is not read.
		/// </summary>
		private static PyRuntimeInfo CreateRuntimeInfo(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref object obj,
			ref Process process,
			ref string text,
			ref string text2,
			ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
			ref PyRuntimeInfo pyRuntimeInfo,
			ref string[] array,
			ref PyRuntimeInfo pyRuntimeInfo2,
			ref string text3,
			ref string text4,
			ref string text5,
			ref Exception ex,
			ref string text6,
			string pythonExe,
			bool refresh)
		{
			// Each field is trimmed, so surrounding spaces and any trailing carriage return are
			// not stored in the properties.
			PyRuntimeInfo pyRuntimeInfo3 = new PyRuntimeInfo
			{
				PythonExe = pythonExe,
				PythonHome = array[0].Trim(),
				PythonLib = array[2].Trim(),
				PythonDllPath = array[3].Trim(),
				PythonVersion = array[4].Trim(),
				VersionDll = array[5].Trim(),
				SysPath = array[6].Trim(),
				Architecture = array[7].Trim(),
				OpenSslVersion = array[8].Trim()
			};
			pyRuntimeInfo2 = pyRuntimeInfo3;
			// Trace: a non-empty PythonDllPath gives 1 * 8 + 511 = 519, and an empty one gives
			// 511.
			int num = (!string.IsNullOrEmpty(pyRuntimeInfo2.PythonDllPath) ? 1 : 0) * 8 + 511;
			nextState = num;
			return default(PyRuntimeInfo);
		}

		/// <summary>
		/// Keeps the existing output at num3 as the same object and overwrites its name, nickname,
		/// description and access from entry num4 of SetFaultPtr. This is the path used when no
		/// type swap is needed.
		/// </summary>
		private static void UpdateOutputParameter(
			ref int nextState, ref int exitKind, ref int resumeState,
			ref List<AsUintOem> list,
			ref List<AsUintOem> list2,
			ref int num,
			ref int num2,
			ref Type type,
			ref IGH_Param iGH_Param,
			ref IGH_Param iGH_Param2,
			ref int num3,
			ref int num4,
			ref Type type2,
			ref IGH_Param iGH_Param3,
			ref IGH_Param iGH_Param4,
			ref object obj,
			CodeIDEPythonComponent component)
		{
			component.Params.Output[num3].Name = component.SetFaultPtr[num4].Name;
			component.Params.Output[num3].NickName = component.SetFaultPtr[num4].Name;
			component.Params.Output[num3].Description = component.SetFaultPtr[num4].Description;
			component.Params.Output[num3].Access = component.SetFaultPtr[num4].Access;
			nextState = 211;
		}

		/// <summary>
		/// Steps both output counters forward together and tests whether any SetFaultPtr entries
		/// remain.
		/// </summary>
		private static void AdvanceOutputIndex(
			ref int nextState, ref int exitKind, ref int resumeState,
			ref List<AsUintOem> list,
			ref List<AsUintOem> list2,
			ref int num,
			ref int num2,
			ref Type type,
			ref IGH_Param iGH_Param,
			ref IGH_Param iGH_Param2,
			ref int num3,
			ref int num4,
			ref Type type2,
			ref IGH_Param iGH_Param3,
			ref IGH_Param iGH_Param4,
			ref object obj,
			CodeIDEPythonComponent component)
		{
			int num5 = num + 1;
			num = num5;
			int num6 = num2 + 1;
			num2 = num6;
			// Trace: with Count 3 and num2 moving from 1 to 2, the result is 1 * -9 + 204 = 195
			// and the loop continues. Moving from 2 to 3 gives 204 and leaves the loop.
			int num7 = (num2 < component.SetFaultPtr.Count ? 1 : 0) * -9 + 204;
			nextState = num7;
		}

		/// <summary>
		/// Hands text3 back as this step's result and leaves with exitKind 0.
		/// </summary>
		private static string ReturnProcessOutput(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref Process process,
			ref object obj,
			ref Regex regex,
			ref IEnumerator enumerator,
			ref string text,
			ref string text2,
			ref string text3,
			ref IDisposable disposable)
		{
			string result = text3;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Starts parsing text3 line by line: it creates an empty dictionary from key to a pair of
		/// strings, clears flag, sets the line index num to 0 and goes to state 76.
		/// </summary>
		private static List<AsUintOem> BeginParseLines(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<AsUintOem> list,
			ref string text,
			ref string[] array,
			ref object obj,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj2,
			ref object obj3,
			ref object obj4,
			ref IEnumerator enumerator,
			ref object obj5,
			ref object obj6,
			ref string text3,
			ref Dictionary<string, (string, string)> dictionary,
			ref Regex regex,
			ref IEnumerator enumerator2,
			ref string text4,
			ref string text5,
			ref string text6,
			ref IDisposable disposable,
			ref Dictionary<string, (string, string)> dictionary2,
			ref bool flag,
			ref string[] array2,
			ref int num,
			ref string text7,
			ref Match match,
			ref int num2,
			ref int num3,
			ref int num4,
			ref int num5,
			ref object obj7,
			ref string text8,
			ref string text9,
			ref bool flag2,
			ref string text10,
			ref string text11,
			ref List<string> list2,
			ref object obj8,
			ref object obj9,
			ref object obj10,
			ref object obj11,
			ref List<string> list3,
			ref object obj12,
			ref object obj13,
			ref IEnumerator enumerator3,
			ref object obj14,
			ref int num6,
			ref string text12,
			ref bool flag3,
			ref string text13,
			CodeIDEPythonComponent component)
		{
			Dictionary<string, (string, string)> dictionary3 = new Dictionary<string, (string, string)>();
			dictionary2 = dictionary3;
			bool flag4 = false;
			flag = flag4;
			// Splitting only on '\n' leaves a trailing '\r' on lines of CRLF text and an empty
			// last element after a final newline: "a\r\nb\n" gives "a\r", "b" and "". A null text3
			// throws.
			string[] array3 = text3.Split('\n');
			array2 = array3;
			num = 0;
			nextState = 76;
			return default(List<AsUintOem>);
		}

		/// <summary>
		/// Returns false and leaves with exitKind 0 without touching the completion locals.
		/// </summary>
		private static bool EndCompletionHandling(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref string text,
			ref string text2,
			ref HashSet<string> hashSet,
			ref Py.GILState gilState,
			ref object obj,
			ref object obj2,
			ref object obj3,
			ref object obj4,
			ref IEnumerator enumerator,
			ref object obj5,
			ref IEnumerator enumerator2,
			ref object item,
			ref string value,
			ref IDisposable disposable,
			ref int num,
			ref string text3,
			ref bool isDown,
			ref string text4,
			CodeIDEPythonComponent component)
		{
			bool result = false;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Routes on whether a file exists at path text4.
		/// </summary>
		private static PyRuntimeInfo CheckRuntimeFileExists(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref object obj,
			ref Process process,
			ref string text,
			ref string text2,
			ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
			ref PyRuntimeInfo pyRuntimeInfo,
			ref string[] array,
			ref PyRuntimeInfo pyRuntimeInfo2,
			ref string text3,
			ref string text4,
			ref string text5,
			ref Exception ex,
			ref string text6,
			string pythonExe,
			bool refresh)
		{
			// Trace: an existing file gives 518, and a missing file gives 519. File.Exists returns
			// false rather than throwing for a null, empty or malformed path, or one the process
			// cannot reach, so all of those take 519.
			int num = (File.Exists(text4) ? 0 : 1) * 1 + 518;
			nextState = num;
			return default(PyRuntimeInfo);
		}

		/// <summary>
		/// Disposes the enumerator kept by GetMatchEnumeratorDisposable and leaves with exitKind 3.
		/// It needs a non-null disposable, so it belongs on the path where that cast succeeded.
		/// </summary>
		private static List<AsUintOem> DisposeMatchEnumerator(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref List<AsUintOem> list,
			ref string text,
			ref string[] array,
			ref object obj,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj2,
			ref object obj3,
			ref object obj4,
			ref IEnumerator enumerator,
			ref object obj5,
			ref object obj6,
			ref string text3,
			ref Dictionary<string, (string, string)> dictionary,
			ref Regex regex,
			ref IEnumerator enumerator2,
			ref string text4,
			ref string text5,
			ref string text6,
			ref IDisposable disposable,
			ref Dictionary<string, (string, string)> dictionary2,
			ref bool flag,
			ref string[] array2,
			ref int num,
			ref string text7,
			ref Match match,
			ref int num2,
			ref int num3,
			ref int num4,
			ref int num5,
			ref object obj7,
			ref string text8,
			ref string text9,
			ref bool flag2,
			ref string text10,
			ref string text11,
			ref List<string> list2,
			ref object obj8,
			ref object obj9,
			ref object obj10,
			ref object obj11,
			ref List<string> list3,
			ref object obj12,
			ref object obj13,
			ref IEnumerator enumerator3,
			ref object obj14,
			ref int num6,
			ref string text12,
			ref bool flag3,
			ref string text13,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			disposable.Dispose();
			exitKind = 3;
			return default(List<AsUintOem>);
		}

		/// <summary>
		/// Leaves the solve machine with exitKind 0 and changes no other local.
		/// </summary>
		private static void EndSolveCleanup(
			ref int nextState, ref int exitKind, ref int resumeState,
			Exception pendingException,
			ref string text,
			ref string text2,
			ref Py.GILState gilState,
			ref object obj,
			ref object obj2,
			ref RhinoDoc rhinoDoc,
			ref GH_Document gH_Document,
			ref PyObject pyObject,
			ref Exception ex,
			CodeIDEPythonComponent codeIDEPythonComponent)
		{
			exitKind = 0;
		}
	}
}
