/*
 * Each static step method in this part of the component runs one small step of a larger
 * state-driven routine and reports where control goes next. The steps share the routine's working
 * values as by-ref parameters and write their outcome to three of them. nextState names the step
 * to run next. exitKind paired with exitTarget asks to leave the current block. exitKind set to 0
 * comes with a returned value, and the returned value is meaningful only in that case. The steps
 * read and write component state: the script text, the last compiled text, path helpers and error
 * fields. Several steps only test or advance a loop index. Branches are chosen with the arithmetic
 * form (condition ? a : b) * k + base, which yields exactly one of two state numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Frameworks;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using GhostWriter;
using LogLevel = NuGet.Common.LogLevel;



namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Decides whether the script needs another compile. Only lastCompiledCode and the
		/// component are read, and only interfaceChanged and nextState are written. Every other
		/// by-ref parameter is part of the shared signature that lets the steps be swapped in and
		/// out, and this step leaves them untouched.
		/// </summary>
		private static void CheckCodeOrInterfaceChanged(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref string lastCompiledCode, ref Exception exception_0, ref object object_0, ref bool interfaceChanged, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_0, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_1, ref string string_1, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator_0, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_0, ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_0, ref string string_2, ref int int_3, ref string string_3, ref string string_4, ref string string_5, ref string string_6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_3, ref string string_7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_6, ref string string_8, ref int int_4, ref GH_ParamAccess gh_ParamAccess_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_8, ref string string_9, ref int int_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_9, ref string string_10, ref int int_6, ref List<string> list_2, ref List<string> list_3, ref string[] string_11, ref int int_7, ref string string_12, ref string string_13, ref string string_14, ref string string_15, ref ValueTuple<int, int> valueTuple_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_10, ref string string_16, ref string string_17, ref XDocument xdocument_0, ref IEnumerator<string> ienumerator_0, ref string string_18, ref string string_19, ref IEnumerator<ValueTuple<string, string>> ienumerator_1, ref ValueTuple<string, string> valueTuple_1, ref string string_20, ref Exception exception_1, ref ScriptOptions scriptOptions_0, ref Script<object> script_0, ref Compilation compilation_0, ref IEnumerable<Diagnostic> ienumerable_0, ref string string_21, ref CancellationToken cancellationToken_0, ref ScriptState<object> scriptState_0, ref MethodInfo methodInfo_0, ref Exception exception_2, CodeIDECSharpComponent component)
		{
			// A code change is detected by comparing the whole current script text with the text
			// from the last compile. Any difference in content counts, including whitespace.
			bool flag = !component.ScriptCode.Equals(lastCompiledCode);
			// The static string.Equals with StringComparison.Ordinal is a byte-exact,
			// case-sensitive test that also treats two nulls as equal. A change in letter case
			// alone in either interface string is therefore reported as an interface change.
			bool flag2 = !string.Equals(component.InterfaceMappingProcessingExclusiveTask, component.StartEventAsyncVoidMethodBuilder, StringComparison.Ordinal);
			// The interface result is kept in the caller's interfaceChanged so later steps can act
			// on it separately from a pure code change.
			interfaceChanged = flag2;
			// Picks one of two states. If the code or the interface changed, the factor is 0 and
			// nextState = 0 * 94 + 302 = 302. If neither changed, the factor is 1 and nextState =
			// 94 + 302 = 396.
			nextState = (int)(flag || interfaceChanged ? 0 : 1) * 94 + 302;
		}

		/// <summary>
		/// Loads the script folder and the csproj path into the caller's scriptFolder and
		/// csprojPath. It then branches on whether changedPath lies under that folder. Later steps
		/// must run after this one, because they rely on both values being filled.
		/// </summary>
		private static void ResolveScriptPaths(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref object object_0, ref string string_0, ref string changedPath, ref string scriptFolder, ref string csprojPath, ref XmlDocument xmlDocument_0, ref XmlNode xmlNode_0, ref string string_4, ref bool bool_0, ref IEnumerator ienumerator_0, ref XmlNode xmlNode_1, ref XmlAttribute xmlAttribute_0, ref XmlNode xmlNode_2, ref IDisposable idisposable_0, ref XmlElement xmlElement_0, ref XmlAttribute xmlAttribute_1, ref XmlElement xmlElement_1, ref XmlElement xmlElement_2, ref string string_5, ref Exception exception_0, CodeIDECSharpComponent component)
		{
			component.GetScriptFilePath();
			// The folder is stored before the test below because the branch compares changedPath
			// against this exact value.
			string scriptFolderPath = component.GetScriptFolderPath();
			scriptFolder = scriptFolderPath;
			string csprojFilePath = component.GetCsprojFilePath();
			csprojPath = csprojFilePath;
			// string.Contains(string) is an ordinal, case-sensitive substring test, not a prefix
			// test, so a folder text found anywhere in changedPath counts. For example, a changed
			// file inside the script folder gives factor 0 and state 464. A path outside it gives
			// factor 1 and state 465. Contains throws if either string is null.
			nextState = (int)(changedPath.Contains(scriptFolder) ? 0 : 1) * 1 + 464;
		}

		/// <summary>
		/// Asks the running routine to leave its current block and continue at state 376. It sets
		/// exitKind to 6 and exitTarget to 376 and leaves nextState as it was, so the caller must
		/// honour the exit request rather than the normal next-state value.
		/// </summary>
		private static void LeaveBlockToState376(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref string string_0, ref Exception exception_0, ref object object_0, ref bool bool_0, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_0, 
		ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_1, ref string string_1, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_0, 
		ref string string_2, ref int int_3, ref string string_3, ref string string_4, ref string string_5, ref string string_6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_1, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_3, ref string string_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_6, 
		ref string string_8, ref int int_4, ref GH_ParamAccess gh_ParamAccess_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_8, ref string string_9, ref int int_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_9, 
		ref string string_10, ref int int_6, ref List<string> list_2, ref List<string> list_3, ref string[] string_11, ref int int_7, ref string string_12, ref string string_13, ref string string_14, 
		ref string string_15, ref ValueTuple<int, int> valueTuple_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_10, ref string string_16, ref string string_17, 
		ref XDocument xdocument_0, ref IEnumerator<string> ienumerator_0, ref string string_18, ref string string_19, ref IEnumerator<ValueTuple<string, string>> ienumerator_1, 
		ref ValueTuple<string, string> valueTuple_1, ref string string_20, ref Exception exception_1, ref ScriptOptions scriptOptions_0, ref Script<object> script_0, 
		ref Compilation compilation_0, ref IEnumerable<Diagnostic> ienumerable_0, ref string string_21, ref CancellationToken cancellationToken_0, 
		ref ScriptState<object> scriptState_0, ref MethodInfo methodInfo_0, ref Exception exception_2, CodeIDECSharpComponent component)
		{
			exitKind = 6;
			exitTarget = 376;
		}

		/// <summary>
		/// Same exit request as the state-376 variant: exitKind 6 with exitTarget 309. Only the
		/// target differs, and nextState is again left unchanged.
		/// </summary>
		private static void LeaveBlockToState309(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref string string_0, ref Exception exception_0, ref object object_0, ref bool bool_0, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_0, 
		ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_1, ref string string_1, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_0, 
		ref string string_2, ref int int_3, ref string string_3, ref string string_4, ref string string_5, ref string string_6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_1, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_3, ref string string_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_6, 
		ref string string_8, ref int int_4, ref GH_ParamAccess gh_ParamAccess_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_8, ref string string_9, ref int int_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_9, 
		ref string string_10, ref int int_6, ref List<string> list_2, ref List<string> list_3, ref string[] string_11, ref int int_7, ref string string_12, ref string string_13, ref string string_14, 
		ref string string_15, ref ValueTuple<int, int> valueTuple_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_10, ref string string_16, ref string string_17, 
		ref XDocument xdocument_0, ref IEnumerator<string> ienumerator_0, ref string string_18, ref string string_19, ref IEnumerator<ValueTuple<string, string>> ienumerator_1, 
		ref ValueTuple<string, string> valueTuple_1, ref string string_20, ref Exception exception_1, ref ScriptOptions scriptOptions_0, ref Script<object> script_0, 
		ref Compilation compilation_0, ref IEnumerable<Diagnostic> ienumerable_0, ref string string_21, ref CancellationToken cancellationToken_0, 
		ref ScriptState<object> scriptState_0, ref MethodInfo methodInfo_0, ref Exception exception_2, CodeIDECSharpComponent component)
		{
			exitKind = 6;
			exitTarget = 309;
		}


		/// <summary>
		/// Starts a fresh, empty reference list and hands it back through the by-ref references
		/// parameter. The return value is only default (null), so callers must read the list from
		/// references and not from the return. The routine then moves on to state 89, where the
		/// list is presumably filled.
		/// </summary>
		private static List<string> InitializeReferenceList(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref List<string> references, ref object object_0, ref CancellationToken cancellationToken_0, ref XDocument xdocument_0, ref IEnumerator<KeyValuePair<string, string>> ienumerator_0, 
		ref KeyValuePair<string, string> keyValuePair_0, ref string string_0, ref string string_1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_0, ref IEnumerator<ValueTuple<string, string>> ienumerator_1, 
		ref ValueTuple<string, string> valueTuple_0, ref string string_2, ref Exception exception_0, string string_3, CodeIDECSharpComponent component)
		{
			// A new list is created on every entry, so any references gathered by an earlier pass
			// through this routine are dropped, not added to.
			List<string> list = (references = new List<string>());
			nextState = 89;
			return default(List<string>);
		}

		/// <summary>
		/// Returns the component's ComEventsMethodNext text as the routine's final result. exitKind
		/// 0 marks this as a real return, so the caller uses the returned string instead of
		/// dispatching another state.
		/// </summary>
		private static string ReturnStoredText(ref int nextState, ref int exitKind, ref int exitTarget, ref object object_0, ref string string_0, CodeIDECSharpComponent component)
		{
			string result = component.ComEventsMethodNext;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Tests whether referenceName is already in the component's
		/// getAreAuditRulesCanonicalBaseConfigHandler collection. Nothing is added here; the step
		/// only selects the next state.
		/// </summary>
		private static void CheckKnownReference(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref string string_0, ref Exception exception_0, ref object object_0, ref bool bool_0, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_0, 
		ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_1, ref string string_1, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_0, 
		ref string string_2, ref int int_3, ref string string_3, ref string string_4, ref string string_5, ref string string_6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_1, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_3, ref string string_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_6, 
		ref string string_8, ref int int_4, ref GH_ParamAccess gh_ParamAccess_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_8, ref string string_9, ref int int_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_9, 
		ref string string_10, ref int int_6, ref List<string> list_2, ref List<string> list_3, ref string[] string_11, ref int int_7, ref string string_12, ref string string_13, ref string string_14, 
		ref string string_15, ref ValueTuple<int, int> valueTuple_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_10, ref string string_16, ref string string_17, 
		ref XDocument xdocument_0, ref IEnumerator<string> ienumerator_0, ref string string_18, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> ienumerator_1, 
		ref ValueTuple<string, string> valueTuple_1, ref string string_20, ref Exception exception_1, ref ScriptOptions scriptOptions_0, ref Script<object> script_0, 
		ref Compilation compilation_0, ref IEnumerable<Diagnostic> ienumerable_0, ref string string_21, ref CancellationToken cancellationToken_0, 
		ref ScriptState<object> scriptState_0, ref MethodInfo methodInfo_0, ref Exception exception_2, CodeIDECSharpComponent component)
		{
			// Worked example: a name already present gives factor 1 and state 1 * 2 + 369 = 371.
			// An absent name gives factor 0 and state 369. How equality is judged depends on the
			// collection's own Contains.
			nextState = (int)(component.getAreAuditRulesCanonicalBaseConfigHandler.Contains(referenceName) ? 1 : 0) * 2 + 369;
		}

		/// <summary>
		/// Produces the final text by joining resultLines with Environment.NewLine. It returns it
		/// with exitKind 0 so the caller treats the value as the routine's result.
		/// </summary>
		private static string JoinCollectedLines(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref ReflectedTypeCreateMethodBody reflectedTypeCreateMethodBody_0, ref object object_0, ref string string_0, 
		ref HashSet<string> hashset_0, ref List<string> list_0, ref List<string>.Enumerator enumerator_0, ref List<string> list_1, ref List<string> list_2, ref string[] string_1, 
		ref int int_3, ref string string_2, ref string string_3, ref List<string>.Enumerator enumerator_1, ref string string_4, ref List<string> list_3, ref List<string> list_4, 
		ref string string_5, ref string string_6, ref string string_7, ref List<string> resultLines, string string_8)
		{
			// Separators go only between items. ["a", "b"] becomes "a", newline, "b" with no
			// trailing newline. A single item comes back unchanged, and an empty list yields an
			// empty string.
			string result = string.Join(Environment.NewLine, resultLines);
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Pure jump step: sets nextState to 272 and returns default (null). The returned value
		/// carries no meaning, because exitKind is not set to 0 here.
		/// </summary>
		private static string GoToState272(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref ReflectedTypeCreateMethodBody reflectedTypeCreateMethodBody_0, ref object object_0, ref string string_0, 
		ref HashSet<string> hashset_0, ref List<string> list_0, ref List<string>.Enumerator enumerator_0, ref List<string> list_1, ref List<string> list_2, ref string[] string_1, 
		ref int int_3, ref string string_2, ref string string_3, ref List<string>.Enumerator enumerator_1, ref string string_4, ref List<string> list_3, ref List<string> list_4, 
		ref string string_5, ref string string_6, ref string string_7, ref List<string> list_5, string string_8)
		{
			nextState = 272;
			return default(string);
		}

		/// <summary>
		/// Discards the results of a previous compile by nulling three component fields, then
		/// continues at state 303. ReportCompileError clears two of these same fields and instead
		/// fills PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM with a message, so this step is
		/// the error-free counterpart.
		/// </summary>
		private static void ClearCompiledState(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref string string_0, ref Exception exception_0, ref object object_0, ref bool bool_0, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_0, 
		ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_1, ref string string_1, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_0, 
		ref string string_2, ref int int_3, ref string string_3, ref string string_4, ref string string_5, ref string string_6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_1, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_3, ref string string_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_6, 
		ref string string_8, ref int int_4, ref GH_ParamAccess gh_ParamAccess_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_8, ref string string_9, ref int int_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_9, 
		ref string string_10, ref int int_6, ref List<string> list_2, ref List<string> list_3, ref string[] string_11, ref int int_7, ref string string_12, ref string string_13, ref string string_14, 
		ref string string_15, ref ValueTuple<int, int> valueTuple_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_10, ref string string_16, ref string string_17, 
		ref XDocument xdocument_0, ref IEnumerator<string> ienumerator_0, ref string string_18, ref string string_19, ref IEnumerator<ValueTuple<string, string>> ienumerator_1, 
		ref ValueTuple<string, string> valueTuple_1, ref string string_20, ref Exception exception_1, ref ScriptOptions scriptOptions_0, ref Script<object> script_0, 
		ref Compilation compilation_0, ref IEnumerable<Diagnostic> ienumerable_0, ref string string_21, ref CancellationToken cancellationToken_0, 
		ref ScriptState<object> scriptState_0, ref MethodInfo methodInfo_0, ref Exception exception_2, CodeIDECSharpComponent component)
		{
			// All three fields are cleared together so later reads never see a new value in one
			// field next to a stale value from an earlier compile in another.
			component.OtherPunctuationSymLanguageVendor = null;
			component.GetValueKindInternalObjectPositionE = null;
			component.PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM = null;
			nextState = 303;
		}

		/// <summary>
		/// Keeps only diagnostics of Error severity, hands them back through errors, and branches
		/// on whether any remain. Warnings, info and hidden diagnostics are filtered out, so they
		/// never affect the branch. The string return is only default (null).
		/// </summary>
		private static string CollectErrorDiagnostics(ref int nextState, ref int exitKind, ref int exitTarget, ref List<Diagnostic> errors, ref object object_0, ref string string_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_0, IEnumerable<Diagnostic> diagnostics)
		{
			// ToList materializes the filter once. Count and any later walk over errors then reuse
			// the same items instead of running the Where query against diagnostics again.
			List<Diagnostic> list = (errors = diagnostics.Where((Diagnostic diagnostic) => diagnostic.Severity == DiagnosticSeverity.Error).ToList());
			// Example: three errors give factor 1 and state 1 + 254 = 255. No errors, including an
			// empty diagnostics sequence, give state 254.
			nextState = (int)(errors.Count != 0 ? 1u : 0u) * 1 + 254;
			return default(string);
		}

		/// <summary>
		/// Loop-advance step for a walk over the component's ANSICodePageNumDatesep collection. It
		/// increments parameterIndex through the by-ref parameter and decides whether to go round
		/// again.
		/// </summary>
		private static void AdvanceParameterIndex(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref object object_0, ref object[] object_1, ref object[] object_2, ref int parameterIndex, ref int int_4, 
		ref object object_3, ref Type type_0, ref object object_4, ref MethodInfo methodInfo_0, ref object[] object_5, ref MethodInfo methodInfo_1, ref object object_6, ref Type type_1, ref object object_7, ref MethodInfo methodInfo_2, 
		ref object[] object_8, ref object[] object_9, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_0, ref int int_5, ref int int_6, ref GH_ParamAccess gh_ParamAccess_0, 
		ref TargetInvocationException targetInvocationException_0, ref Exception exception_0, CodeIDECSharpComponent component, IGH_DataAccess igh_DataAccess_0)
		{
			// The index is increased before the bound test, so the test checks the index that the
			// next iteration will use.
			int num = parameterIndex + 1;
			parameterIndex = num;
			// Example with a count of 3: index 1 becomes 2, and 2 < 3 gives factor 1 and state -12
			// + 201 = 189, the loop body. Index 2 becomes 3, which fails the test and gives state
			// 201, after the loop. An empty collection still exits, since 1 < 0 is false.
			nextState = (int)((num < component.ANSICodePageNumDatesep.Count) ? 1 : 0) * -12 + 201;
		}

		/// <summary>
		/// Puts the current script text on the Windows clipboard and ends with exitKind 0.
		/// Clipboard.SetText needs an STA thread and throws on null or empty text, so it must be
		/// called from the UI thread with a non-empty script.
		/// </summary>
		private static void CopyScriptToClipboard(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDECSharpComponent component)
		{
			System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
			exitKind = 0;
		}

		/// <summary>
		/// One iteration of a line walk. The current line is appended to collectedLines, lineIndex
		/// moves forward, and the bound check against lines.Length picks the next state. The string
		/// return is only default (null).
		/// </summary>
		private static string AddLineAndAdvance(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref ReflectedTypeCreateMethodBody reflectedTypeCreateMethodBody_0, ref object object_0, ref string string_0, 
		ref HashSet<string> hashset_0, ref List<string> list_0, ref List<string>.Enumerator enumerator_0, ref List<string> list_1, ref List<string> list_2, ref string[] lines, 
		ref int lineIndex, ref string string_2, ref string string_3, ref List<string>.Enumerator enumerator_1, ref string string_4, ref List<string> list_3, ref List<string> collectedLines, 
		ref string line, ref string string_6, ref string string_7, ref List<string> list_5, string string_8)
		{
			// The line is added before the index moves, so the line at the old index is the one
			// kept.
			collectedLines.Add(line);
			int num = lineIndex + 1;
			lineIndex = num;
			// Example with four lines: index 2 becomes 3, and 3 < 4 gives factor 1 and state -6 +
			// 287 = 281, the next iteration. Index 3 becomes 4, which fails and gives state 287.
			// That is where the collected lines are used, for example by JoinCollectedLines.
			nextState = (int)((num < lines.Length) ? 1 : 0) * -6 + 287;
			return default(string);
		}

		/// <summary>
		/// Records a compile failure and ends the routine with exitKind 0. The message goes into
		/// the error field, and the two other compile-result fields are nulled, mirroring
		/// ClearCompiledState. BinaryArraySerializable is then called, and the message is shown on
		/// the Grasshopper component.
		/// </summary>
		private static void ReportCompileError(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDECSharpComponent component, string message)
		{
			// The message is stored before the other calls so that BinaryArraySerializable and
			// later reads see the error together with the cleared fields.
			component.PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM = message;
			component.OtherPunctuationSymLanguageVendor = null;
			component.GetValueKindInternalObjectPositionE = null;
			component.BinaryArraySerializable();
			// AddRuntimeMessage at Error level attaches the text to the component in the
			// Grasshopper UI, in addition to the stored copy in the field.
			component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
			exitKind = 0;
		}

		/// <summary>
		/// Bound test for the loop over the input parameter list. It reads inputIndex but does not
		/// change it, so a separate step must advance the index, or the loop never ends.
		/// </summary>
		private static void CheckInputParameterLoop(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref string string_0, ref Exception exception_0, ref object object_0, ref bool bool_0, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParameters, 
		ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_1, ref string string_1, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_0, 
		ref string string_2, ref int inputIndex, ref string string_3, ref string string_4, ref string string_5, ref string string_6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_1, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_3, ref string string_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_6, 
		ref string string_8, ref int int_4, ref GH_ParamAccess gh_ParamAccess_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_8, ref string string_9, ref int int_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_9, 
		ref string string_10, ref int int_6, ref List<string> list_2, ref List<string> list_3, ref string[] string_11, ref int int_7, ref string string_12, ref string string_13, ref string string_14, 
		ref string string_15, ref ValueTuple<int, int> valueTuple_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_10, ref string string_16, ref string string_17, 
		ref XDocument xdocument_0, ref IEnumerator<string> ienumerator_0, ref string string_18, ref string string_19, ref IEnumerator<ValueTuple<string, string>> ienumerator_1, 
		ref ValueTuple<string, string> valueTuple_1, ref string string_20, ref Exception exception_1, ref ScriptOptions scriptOptions_0, ref Script<object> script_0, 
		ref Compilation compilation_0, ref IEnumerable<Diagnostic> ienumerable_0, ref string string_21, ref CancellationToken cancellationToken_0, 
		ref ScriptState<object> scriptState_0, ref MethodInfo methodInfo_0, ref Exception exception_2, CodeIDECSharpComponent component)
		{
			// Example with two inputs: index 0 or 1 gives factor 1 and state -16 + 334 = 318, the
			// loop body. Index 2 gives state 334, past the loop. An empty list goes straight to
			// 334.
			nextState = (int)((inputIndex < inputParameters.Count) ? 1 : 0) * -16 + 334;
		}

		/// <summary>
		/// Ends the routine with exitKind 0 and the result false. Its parameters are not read, so
		/// the outcome is the same for every type and name passed in.
		/// </summary>
		private static bool MethodLookupFailed(ref int nextState, ref int exitKind, ref int exitTarget, ref MethodInfo methodInfo_0, Type type_0, string string_0)
		{
			bool result = false;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Bound test for the loop over the output parameter list, the counterpart of the input
		/// loop check. outputIndex is only read here.
		/// </summary>
		private static void CheckOutputParameterLoop(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex_0, ref string string_0, ref Exception exception_0, ref object object_0, ref bool bool_0, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> list_0, 
		ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParameters, ref string string_1, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_0, 
		ref GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool getAppDomainInitializerArgumentssetAsBool_1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_0, 
		ref string string_2, ref int int_3, ref string string_3, ref string string_4, ref string string_5, ref string string_6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_1, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_3, ref string string_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_6, 
		ref string string_8, ref int int_4, ref GH_ParamAccess gh_ParamAccess_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_7, 
		ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_8, ref string string_9, ref int outputIndex, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_9, 
		ref string string_10, ref int int_6, ref List<string> list_2, ref List<string> list_3, ref string[] string_11, ref int int_7, ref string string_12, ref string string_13, ref string string_14, 
		ref string string_15, ref ValueTuple<int, int> valueTuple_0, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler_10, ref string string_16, ref string string_17, 
		ref XDocument xdocument_0, ref IEnumerator<string> ienumerator_0, ref string string_18, ref string string_19, ref IEnumerator<ValueTuple<string, string>> ienumerator_1, 
		ref ValueTuple<string, string> valueTuple_1, ref string string_20, ref Exception exception_1, ref ScriptOptions scriptOptions_0, ref Script<object> script_0, 
		ref Compilation compilation_0, ref IEnumerable<Diagnostic> ienumerable_0, ref string string_21, ref CancellationToken cancellationToken_0, 
		ref ScriptState<object> scriptState_0, ref MethodInfo methodInfo_0, ref Exception exception_2, CodeIDECSharpComponent component)
		{
			// Example with three outputs: indices 0 to 2 give factor 1 and state -2 + 345 = 343.
			// Index 3 gives state 345. With an empty list the loop body is skipped entirely.
			nextState = (int)((outputIndex < outputParameters.Count) ? 1 : 0) * -2 + 345;
		}

		/// <summary>
		/// Ends the routine with exitKind 0 and returns false. The script object and bounding box
		/// passed by ref are left unread and unchanged.
		/// </summary>
		private static bool BoundsUnavailable(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEScriptBase codeIDEScriptBase_0, ref BoundingBox boundingBox_0, CodeIDECSharpComponent component)
		{
			bool result = false;
			exitKind = 0;
			return result;
		}
	}
}
