/*
 * Step methods of a Grasshopper component that runs Python scripts, written as private static
 * functions on a partial class so that a caller can drive them as a state machine. Each step takes
 * the same three control integers by reference. It writes nextState to pick the step that follows,
 * or sets exitMode and sometimes resumeState. Branches are encoded arithmetically as (condition ?
 * a : b) * k + base, so each step yields one of two fixed state numbers. Working data such as
 * enumerators, counters, lists and Python handles is passed as ref parameters, which lets the
 * caller's variables carry their values from one step to the next. The instance is reached only
 * through obj_ptr, and a few static members are read directly. The steps cover rebuilding output
 * parameters from parsed script parameters, walking enumerators, deduplicating imports, converting
 * Python values and filling a Python dictionary.
 */
namespace GhostWriter
{
    using Grasshopper.Kernel;
    using Rhino.Geometry;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Text.Json;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Python.Runtime;
    using Grasshopper;
    using System.Collections;

	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Resets the module list for a new pass and picks the next state from a static field. The
		/// long parameter list is shared with several sibling steps; this step touches only
		/// long_modules and nextState. The returned list is always null, and the useful output
		/// travels through the ref parameters.
		/// </summary>
		private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> GetTypeFromHandleEND(
			ref int nextState,
			ref int exitMode,
			ref int resumeState,
			Exception long_e,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref string long_optNames, 
			ref string[] optNames, 
			ref object long_opt,
			ref string long_long_optsName, 
			ref Py.GILState long_pyDefaults, 
			ref object long_pyList, 
			ref object long_pyVal, 
			ref object long_pyNext, 
			ref IEnumerator long_en, 
			ref object long_pyItem, 
			ref object long_pyItemStr, 
			ref string long_typeName, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiersByAlias, 
			ref Regex long_remap, 
			ref IEnumerator long_modifierEnum, 
			ref string long_cloneString, 
			ref string long_cloneHost, 
			ref string long_cloneCode, 
			ref IDisposable long_disp, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiers,
			ref bool long_matchFound, 
			ref string[] optTokens, 
			ref int long_index, 
			ref string long_cloneEvidence, 
			ref Match long_match, 
			ref int long_start, 
			ref int long_length, 
			ref int long_flags, 
			ref int long_remInfoCnt, 
			ref object long_pyObject, 
			ref string long_typeText, 
			ref string long_alias, 
			ref bool long_boolValue, 
			ref string value, 
			ref string remClassNameStr, 
			ref List<string> long_modules, 
			ref object long_objout, 
			ref object long_objValue, 
			ref object long_result, 
			ref object theModules, 
			ref List<string> rem_klass_list, 
			ref object long_table, 
			ref object long_source, 
			ref IEnumerator long_itemEnum, 
			ref object long_item, 
			ref int long_itemIndex, 
			ref string long_itemName, 
			ref bool long_flag, 
			ref string objHolderValue,
			CodeIDEPythonComponent obj_ptr)
		{
			// A brand-new empty list is created each time, so any modules collected earlier in the
			// caller's variable are discarded rather than cleared in place.
			List<string> rawModulesList = new List<string>();
			// Assigning through the ref parameter replaces the caller's list reference; other
			// holders of the old list keep their contents.
			long_modules = rawModulesList;

			// Null check as a branch: a null field gives 0 * 1 + 103 = 103, and a non-null field
			// gives 1 * 1 + 103 = 104.
			nextState = (HashValueSizeGuidPropertySet.DataCollectionStopGetCurrentMethod == null ? 0 : 1) * 1 + 103;
		    List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> theCategory = default;
		    // Returns null; callers must read results from the ref parameters and not from this
		    // return value.
		    return theCategory;
		}
		/// <summary>
		/// Takes the current element of a line enumerator and branches on a static field. The
		/// enumerator must already have been advanced by a MoveNext that returned true, otherwise
		/// Current has no valid element.
		/// </summary>
		private static bool MetadataImportgetMDStreamVersion (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref string long_cloneString, 
			ref string long_cloneHost, 
			ref HashSet<string> long_codeBlocks, 
			ref Py.GILState long_pyDefaults, 
			ref object long_pyList, 
			ref object long_pyVal, 
			ref object long_pyItem, 
			ref object long_pyItemStr, 
			ref IEnumerator long_en, 
			ref object long_lineObj, 
			ref IEnumerator long_lineEnum, 
			ref object long_current, 
			ref string long_lineText, 
			ref IDisposable long_disp, 
			ref int long_lineIndex, 
			ref string long_trimmed, 
			ref bool long_fixMode, 
			ref string line, 
			CodeIDEPythonComponent obj_ptr)
		{
			var raw = long_lineEnum.Current;
			// The raw element is kept as object; any conversion to text happens in a later step
			// that reads long_current.
			long_current = raw;
			// A null static field gives state 354, and a non-null one gives 355.
			nextState = (FromBaseTransformModePOLICYCREATEACCOUNT.millisecondsTimeoutMathSymbol == null ? 0 : 1) * 1 + 354;
			// The false return carries no decision; the branch is expressed only through
			// nextState.
			return false;
		}
		/// <summary>
		/// Copies the interpreter executable path from the static runtime info into the static
		/// pyExePath, then finishes with exitMode 0.
		/// </summary>
		private static void MetadataSectionRuntimeImageVersionDispatch (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			ref SetServerIdentityOpFlags long_cloneCode, 
			ref object long_pyObject,
			CodeIDEPythonComponent obj_ptr)
		{
			// Both members are static because this method has no instance access except obj_ptr,
			// which it does not use here. If PythonExe is null, pyExePath becomes null as well.
			pyExePath = pyRuntimeInfo.PythonExe;
			exitMode = 0;
		}

		/// <summary>
		/// Terminal step that shares the long signature of its siblings. It only sets exitMode to 1
		/// and returns null, leaving every ref parameter unchanged.
		/// </summary>
		private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> EnumInstallerDeploymentMetadataAssemblyNameFlags(
			ref int nextState,
			ref int exitMode,
			ref int resumeState,
			Exception long_e,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref string long_optNames, 
			ref string[] optNames, 
			ref object long_opt,
			ref string long_long_optsName, 
			ref Py.GILState long_pyDefaults, 
			ref object long_pyList, 
			ref object long_pyVal, 
			ref object long_pyNext, 
			ref IEnumerator long_en, 
			ref object long_pyItem, 
			ref object long_pyItemStr, 
			ref string long_typeName, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiersByAlias, 
			ref Regex long_remap, 
			ref IEnumerator long_modifierEnum, 
			ref string long_cloneString, 
			ref string long_cloneHost, 
			ref string long_cloneCode, 
			ref IDisposable long_disp, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiers,
			ref bool long_matchFound, 
			ref string[] optTokens, 
			ref int long_index, 
			ref string long_cloneEvidence, 
			ref Match long_match, 
			ref int long_start, 
			ref int long_length, 
			ref int long_flags, 
			ref int long_remInfoCnt, 
			ref object long_pyObject, 
			ref string long_typeText, 
			ref string long_alias, 
			ref bool long_boolValue, 
			ref string value, 
			ref string remClassNameStr, 
			ref List<string> long_modules, 
			ref object long_objout, 
			ref object long_objValue, 
			ref object long_result, 
			ref object theModules, 
			ref List<string> rem_klass_list, 
			ref object long_table, 
			ref object long_source, 
			ref IEnumerator long_itemEnum, 
			ref object long_item, 
			ref int long_itemIndex, 
			ref string long_itemName, 
			ref bool long_flag, 
			ref string objHolderValue,
			CodeIDEPythonComponent obj_ptr)
		{
			exitMode = 1;
			List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> theCategory = default;
		    return theCategory;
		}
		/// <summary>
		/// Passes the string value to the instance method getCharUnknownLowDiv and then ends with
		/// exitMode 0; the other ref parameters pass through unchanged.
		/// </summary>
		private static void InternalResolveDuplicateEvidenceAction(
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			ref string theTypeName, 
			ref bool long_mangle,
			ref string value, 
			CodeIDEPythonComponent obj_ptr)
		{
			// Any exception thrown here escapes the step before exitMode is written.
			obj_ptr.getCharUnknownLowDiv(value);
			exitMode = 0;
		}
		/// <summary>
		/// Clears the referenced assembly version and then branches on whether the captured output
		/// text has content.
		/// </summary>
		private static bool SystemCollectionsConcurrentProducerConsumerCollectionDebugViewstringBuilder (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			ref object long_pyVal, 
			ref Match long_match, 
			ref Version referencedAssnVer, 
			string output)
		{
			// The version is reset first, so a stale value from an earlier run cannot survive when
			// the output turns out empty.
			referencedAssnVer = null;
			// Null, empty or whitespace-only output gives 0 * 1 + 799 = 799; any visible character
			// gives 800. For example, "3.11" leads to 800 and "  " leads to 799.
			nextState = (string.IsNullOrWhiteSpace(output) ? 0 : 1) * 1 + 799;
			return false;
		}
		/// <summary>
		/// Ends the current path with exitMode 1 and records 327 in resumeState, without inspecting
		/// the exception or the process it receives.
		/// </summary>
		private static void DefineLocalVariableExceptionMessage (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			Process p)
		{
		    exitMode = 1;
		    resumeState = 327;
		}
		/// <summary>
		/// One iteration of the loop that rebuilds the component's output parameters. It creates a
		/// parameter of long_paramType, copies metadata from the parsed script entry at
		/// long_outIndex, registers it, and then loops or exits.
		/// </summary>
		private static void ElementDeclEventChannelAttribute(
			ref int nextState,
			ref int exitMode,
			ref int resumeState,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_missingList,
			ref int outParamIndex,
			ref int long_info,
			ref Type outParam,
			ref IGH_Param outParamManager,
			ref IGH_Param long_paramAlt,
			ref int long_registered,
			ref int long_outIndex,
			ref Type long_paramType,
			ref IGH_Param long_prevParam,
			ref IGH_Param long_newParam,
			ref object long_tag,
			CodeIDEPythonComponent obj_ptr)
		{
			// Activator.CreateInstance needs a public parameterless constructor on long_paramType,
			// and the cast throws if the created object does not implement IGH_Param.
			var actualOutParam = (IGH_Param)Activator.CreateInstance(long_paramType);

			// The Name is copied into both Name and NickName on the following lines, so the
			// nickname shown on the canvas equals the script's parameter name.
			long_newParam = actualOutParam;
			((IGH_InstanceDescription)long_newParam).Name = obj_ptr.setWindowTopBr[long_outIndex].Name;
			((IGH_InstanceDescription)long_newParam).NickName = obj_ptr.setWindowTopBr[long_outIndex].Name;
			((IGH_InstanceDescription)long_newParam).Description = obj_ptr.setWindowTopBr[long_outIndex].Description;
			// Access (item, list or tree) comes from the parsed entry, which decides how the
			// component's output will be filled later.
			long_newParam.Access = obj_ptr.setWindowTopBr[long_outIndex].Access;

			// Registration appends to the output list, so outputs appear in the same order as the
			// entries in setWindowTopBr.
			obj_ptr.Params.RegisterOutputParam(long_newParam);

			// long_registered counts how many outputs this loop has added, while long_outIndex is
			// the position of the next entry to process.
			long_registered++;
			long_outIndex++;

			// Loop test after the increment: with 3 entries and long_outIndex now 1 or 2, the
			// result is 1 * -9 + 224 = 215, which repeats the loop. Once long_outIndex reaches 3,
			// the result is 224, which leaves the loop.
			nextState = (long_outIndex < obj_ptr.setWindowTopBr.Count ? 1 : 0) * -9 + 224;
		}
		/// <summary>
		/// Branches on whether a Python statement object was supplied for the preview pass.
		/// </summary>
		private static bool IsDefinedEnforceLegacyJapaneseDateParsing (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e,
			ref Py.GILState long_pyDefaults, 
			ref PyObject long_pyList, 
			ref PyObject long_pyVal, 
			ref bool long_compatible,
			CodeIDEPythonComponent obj_ptr, 
			PyObject theStatement, 
			IGH_PreviewArgs buffer)
		{
			// A null statement gives 1 * 1 + 444 = 445; a present statement gives 444.
			nextState = (theStatement == null ? 1 : 0) * 1 + 444;
			return false;
		}
		/// <summary>
		/// Checks that an interpreter path is configured before any process work is attempted.
		/// </summary>
		private static string AsDispatchICMS (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			ref object long_pyObject, 
			ref string long_testStr, 
			ref Process long_testProc, 
			ref Process long_proc, 
			ref Task<string> long_tcs, 
			ref Task<string> long_tsk, 
			ref string long_hldr, 
			ref string long_output,
			CodeIDEPythonComponent obj_ptr)
		{
			// A null, empty or whitespace path gives 386; a usable-looking path gives 387. The
			// check looks only at the text and not at whether the file exists.
			nextState = (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1) * 1 + 386;
			return null;
		}
		/// <summary>
		/// Starts iterating the import names that TypeEntryStructureToPtr extracts from long_code,
		/// then moves on to state 752.
		/// </summary>
		private static List<string> ClassInterfaceAttributegetBlockLongPaths (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref object long_pyObject, 
			ref string long_testStr, 
			ref List<string> long_imports, 
			ref HashSet<string> long_modCode, 
			ref string[] tokens, 
			ref int long_tokenIndex, 
			ref string long_code, 
			ref List<string>.Enumerator long_resultEnum, 
			ref string long_import, 
			CodeIDEPythonComponent obj_ptr)
		{
			// List<string>.Enumerator is a struct. It is stored through the ref parameter so that
			// later MoveNext calls advance the caller's copy; advancing a local copy would lose
			// the position.
			List<string>.Enumerator en = obj_ptr.TypeEntryStructureToPtr(long_code).GetEnumerator();
			long_resultEnum = en;
			// Unconditional transition: the enumeration always continues at state 752.
			nextState = 752;

		    List<string> theCategory = default;
		    return theCategory;
		}
		/// <summary>
		/// Moves unconditionally to state 339 without reading any of its ref parameters.
		/// </summary>
		private static bool setDeploymentIdGenerateGuidForType (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref string long_cloneString, 
			ref string long_cloneHost, 
			ref HashSet<string> long_codeBlocks, 
			ref Py.GILState long_pyDefaults, 
			ref object long_pyList, 
			ref object long_pyVal, 
			ref object long_pyItem, 
			ref object long_pyItemStr, 
			ref IEnumerator long_en, 
			ref object long_lineObj, 
			ref IEnumerator long_lineEnum, 
			ref object long_current, 
			ref string long_lineText, 
			ref IDisposable long_disp, 
			ref int long_lineIndex, 
			ref string long_trimmed, 
			ref bool long_fixMode, 
			ref string line, 
			CodeIDEPythonComponent obj_ptr)
		{
            nextState = 339;
			return default;
		}
		/// <summary>
		/// Reads the next string from the enumerator and asks long_pyVal whether it matches
		/// long_cloneString, branching on the answer.
		/// </summary>
		private static bool DowngradeFromWriterLockImpersonate (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref string long_cloneString, 
			ref object long_pyObject, 
			ref HashSet<string> long_codeBlocks, 
			ref Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm long_pyVal, 
			ref IEnumerator<string> long_pyList, 
			ref string item, 
			ref string aliasStr, 
			ref bool long_fixMode,
			CodeIDEPythonComponent obj_ptr)
		{
			// The enumerator must already be positioned on an element; this step does not call
			// MoveNext itself.
			string current = long_pyList.Current;
			item = current;
		    // A true result gives 1 * 2 + 525 = 527, and false gives 525.
		    nextState = (long_pyVal.ReadWriteSubTreeExternalThreading(long_cloneString, item) ? 1 : 0) * 2 + 525;
		    return false;
		}
		/// <summary>
		/// Stops iterating the runtime message list with exitMode 6 and resumeState 310; the struct
		/// enumerator and current tuple are left as they are.
		/// </summary>
		private static void ExecuteWorkItemFindMethod (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator en,
			ref Tuple<GH_RuntimeMessageLevel, string> line1, 
			CodeIDEPythonComponent obj_ptr)
		{
			exitMode = 6;
			resumeState = 310;
		}
		/// <summary>
		/// Exit step that sets exitMode 5 and resumeState 183 and returns null.
		/// </summary>
		private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> getTypeNameConverterEnter (
			ref int nextState,
			ref int exitMode,
			ref int resumeState,
			Exception long_e,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref string long_optNames, 
			ref string[] optNames, 
			ref object long_opt,
			ref string long_long_optsName, 
			ref Py.GILState long_pyDefaults, 
			ref object long_pyList, 
			ref object long_pyVal, 
			ref object long_pyNext, 
			ref IEnumerator long_en, 
			ref object long_pyItem, 
			ref object long_pyItemStr, 
			ref string long_typeName, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiersByAlias, 
			ref Regex long_remap, 
			ref IEnumerator long_modifierEnum, 
			ref string long_cloneString, 
			ref string long_cloneHost, 
			ref string long_cloneCode, 
			ref IDisposable long_disp, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiers,
			ref bool long_matchFound, 
			ref string[] optTokens, 
			ref int long_index, 
			ref string long_cloneEvidence, 
			ref Match long_match, 
			ref int long_start, 
			ref int long_length, 
			ref int long_flags, 
			ref int long_remInfoCnt, 
			ref object long_pyObject, 
			ref string long_typeText, 
			ref string long_alias, 
			ref bool long_boolValue, 
			ref string value, 
			ref string remClassNameStr, 
			ref List<string> long_modules, 
			ref object long_objout, 
			ref object long_objValue, 
			ref object long_result, 
			ref object theModules, 
			ref List<string> rem_klass_list, 
			ref object long_table, 
			ref object long_source, 
			ref IEnumerator long_itemEnum, 
			ref object long_item, 
			ref int long_itemIndex, 
			ref string long_itemName, 
			ref bool long_flag, 
			ref string objHolderValue,
			CodeIDEPythonComponent obj_ptr)
		{
			exitMode = 5;
			resumeState = 183;
		    List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> theCategory = default;
		    return theCategory;
		}
		/// <summary>
		/// Branches on whether an earlier step found a match.
		/// </summary>
		private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> IsValidAttributeNameThrowException(
			ref int nextState,
			ref int exitMode,
			ref int resumeState,
			Exception long_e,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref string long_optNames, 
			ref string[] optNames, 
			ref object long_opt,
			ref string long_long_optsName, 
			ref Py.GILState long_pyDefaults, 
			ref object long_pyList, 
			ref object long_pyVal, 
			ref object long_pyNext, 
			ref IEnumerator long_en, 
			ref object long_pyItem, 
			ref object long_pyItemStr, 
			ref string long_typeName, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiersByAlias, 
			ref Regex long_remap, 
			ref IEnumerator long_modifierEnum, 
			ref string long_cloneString, 
			ref string long_cloneHost, 
			ref string long_cloneCode, 
			ref IDisposable long_disp, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiers,
			ref bool long_matchFound, 
			ref string[] optTokens, 
			ref int long_index, 
			ref string long_cloneEvidence, 
			ref Match long_match, 
			ref int long_start, 
			ref int long_length, 
			ref int long_flags, 
			ref int long_remInfoCnt, 
			ref object long_pyObject, 
			ref string long_typeText, 
			ref string long_alias, 
			ref bool long_boolValue, 
			ref string value, 
			ref string remClassNameStr, 
			ref List<string> long_modules, 
			ref object long_objout, 
			ref object long_objValue, 
			ref object long_result, 
			ref object theModules, 
			ref List<string> rem_klass_list, 
			ref object long_table, 
			ref object long_source, 
			ref IEnumerator long_itemEnum, 
			ref object long_item, 
			ref int long_itemIndex, 
			ref string long_itemName, 
			ref bool long_flag, 
			ref string objHolderValue,
			CodeIDEPythonComponent obj_ptr)
		{
		    // A found match gives 0 * 2 + 83 = 83; no match gives 85.
		    nextState = (long_matchFound ? 0 : 1) * 2 + 83;
		    List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> theCategory = default;
		    return theCategory;
		}
		/// <summary>
		/// Re-parses the script's parameter declarations, stores them on the instance, and derives
		/// two filtered lists used by later steps.
		/// </summary>
		private static void EnumRunningSystemAuditCallback(ref int nextState, ref int exitMode, ref int resumeState, 
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList, 
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_missingList, 
			ref int outParamIndex, ref int long_info, ref Type outParam, ref IGH_Param outParamManager, ref IGH_Param long_paramAlt, 
			ref int long_registered, ref int long_outIndex, ref Type long_paramType, ref IGH_Param long_prevParam, ref IGH_Param long_newParam, 
			ref object long_tag, CodeIDEPythonComponent obj_ptr)
		{
		    // Overwrites setWindowTopBr, so every later step that indexes it sees the freshly
		    // parsed entries.
		    obj_ptr.setWindowTopBr = obj_ptr.ParseScriptParams();
		    // Keeps only entries whose ExtraData is non-null and has at least one item; an entry
		    // with an empty collection is treated like one with none.
		    List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> valid = obj_ptr.setWindowTopBr.Where( each => each.ExtraData != null && each.ExtraData.Count > 0).ToList();
		    // ToList produces a separate list, so long_optList keeps its membership even if
		    // setWindowTopBr is replaced again later.
		    long_optList = valid;
		    // Collects entries whose SourceCode is null or empty. An entry can be in both lists,
		    // because the two filters are independent.
		    List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> withoutCode = obj_ptr.setWindowTopBr.Where( each => string.IsNullOrEmpty(each.SourceCode)).ToList();
		    long_missingList = withoutCode;
		    // Both lists are built before the transition to state 200, whatever their contents,
		    // including when both are empty.
		    nextState = 200;
		}
		/// <summary>
		/// Branches on a static field and returns null.
		/// </summary>
		private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> CMSSECTIONIDCOMREDIRECTIONSECTIONLeaseSink (
			ref int nextState,
			ref int exitMode,
			ref int resumeState,
			Exception long_e,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref string long_optNames, 
			ref string[] optNames, 
			ref object long_opt,
			ref string long_long_optsName, 
			ref Py.GILState long_pyDefaults, 
			ref object long_pyList, 
			ref object long_pyVal, 
			ref object long_pyNext, 
			ref IEnumerator long_en, 
			ref object long_pyItem, 
			ref object long_pyItemStr, 
			ref string long_typeName, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiersByAlias, 
			ref Regex long_remap, 
			ref IEnumerator long_modifierEnum, 
			ref string long_cloneString, 
			ref string long_cloneHost, 
			ref string long_cloneCode, 
			ref IDisposable long_disp, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiers,
			ref bool long_matchFound, 
			ref string[] optTokens, 
			ref int long_index, 
			ref string long_cloneEvidence, 
			ref Match long_match, 
			ref int long_start, 
			ref int long_length, 
			ref int long_flags, 
			ref int long_remInfoCnt, 
			ref object long_pyObject, 
			ref string long_typeText, 
			ref string long_alias, 
			ref bool long_boolValue, 
			ref string value, 
			ref string remClassNameStr, 
			ref List<string> long_modules, 
			ref object long_objout, 
			ref object long_objValue, 
			ref object long_result, 
			ref object theModules, 
			ref List<string> rem_klass_list, 
			ref object long_table, 
			ref object long_source, 
			ref IEnumerator long_itemEnum, 
			ref object long_item, 
			ref int long_itemIndex, 
			ref string long_itemName, 
			ref bool long_flag, 
			ref string objHolderValue,
			CodeIDEPythonComponent obj_ptr)
		{
			// A null field gives 106, and a non-null field gives 107.
			nextState = (HashValueSizeGuidPropertySet.StandardDateMscorlibDictionaryKeyCollectionDebugView == null ? 0 : 1) * 1 + 106;
	        List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> theCategory = default;
	        return theCategory;
		}
		/// <summary>
		/// Ends the line-reading loop by disposing the enumerator and sets exitMode 1; the null
		/// return is not a result.
		/// </summary>
		private static string ISymbolScopeEnableEvents (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref List<string> long_lines, 
			ref string long_cloneString, 
			ref string long_cloneHost, 
			ref object long_pyObject, 
			ref string long_testStr, 
			ref List<string>.Enumerator long_en, 
			ref string item, 
			ref string[] tokens, 
			ref int long_tokenIndex, 
			ref string long_code, 
			ref IEnumerator<string> long_resultEnum, 
			ref string cached, 
			ref IEnumerator<string> long_resultLexer, 
			ref string long_token, 
			ref string long_state)
		{
		    // Dispose is called on the caller's enumerator through the ref parameter, so the
		    // caller's variable is the one released.
		    long_en.Dispose();
		    exitMode = 1;
		    return default;
		}
		/// <summary>
		/// Finishing step that reports the mode flag as its result.
		/// </summary>
		private static bool AppDomainSortingSetupInfoHostContext (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref string long_cloneString, 
			ref object long_pyObject, 
			ref HashSet<string> long_codeBlocks, 
			ref Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm long_pyVal, 
			ref IEnumerator<string> long_pyList, 
			ref string item, 
			ref string aliasStr, 
			ref bool long_fixMode,
			CodeIDEPythonComponent obj_ptr)
		{
			// The result is exactly the current long_fixMode value; nothing in this step changes
			// it.
			var comp = long_fixMode;
			exitMode = 0;
			return comp;
		}
		/// <summary>
		/// Leaves the runtime menu-building path with exitMode 5 and resumeState 49; the menu and
		/// collected runtime entries are not touched.
		/// </summary>
		private static void getILOffsetImpersonation (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref object long_pyObject, 
			ref ToolStripMenuItem long_item, 
			ref List<PyRuntimeInfo> entriesValid, 
			ref ToolStripMenuItem long_item_1, 
			ref ToolStripMenuItem long_item_2, 
			ref List<PyRuntimeInfo>.Enumerator long_en, 
			ref PyRuntimeInfo long_itemRuntime, 
			ref AllowDecimalPointCrossAppDomain long_language, 
			CodeIDEPythonComponent obj_ptr, 
			ToolStripDropDown menu)
		{
			exitMode = 5;
			resumeState = 49;
		}
		/// <summary>
		/// One iteration of a collecting loop: appends the current outer type name to the output
		/// list, then advances the enumerator and chooses whether to continue.
		/// </summary>
		private static List<string> ParseRequestingAssembly(
			ref int nextState,
			ref int exitMode,
			ref int resumeState,
			Exception long_e,
			ref List<string> long_output,
			ref bool long_found,
			ref string item,
			ref object theType,
			ref IEnumerator<string> carry,
			ref string outerType,
			ref string subLen,
			ref string digit
        )
		{
			// The value is appended before the MoveNext call on the next line, so the element that
			// was current is always recorded, including the last one.
			long_output.Add(outerType);
			// MoveNext runs inside the expression, so the enumerator advances on every call. True
			// gives 1 * -5 + 736 = 731, which continues; false gives 736, which ends the loop.
			nextState = (carry.MoveNext() ? 1 : 0) * -5 + 736;

		    List<string> theCategory_1 = default;
		    return theCategory_1;
		}
		/// <summary>
		/// Returns the component icon bitmap from the embedded resources and signals completion
		/// with exitMode 0.
		/// </summary>
		private static Bitmap GetAppIdSafeDirectories(
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState)
		{
			Bitmap result = Properties.Resources.PythonCartoon2;
			exitMode = 0;
			return result;
		}
		/// <summary>
		/// Converts a Python value to a Rhino BoundingBox and branches on whether the conversion
		/// produced one.
		/// </summary>
		private static bool DigitValuesManifestFlags (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e,
			ref PyObject long_pyDefaults, 
			ref Py.GILState long_pyList, 
			ref PyObject long_pyVal, 
			ref object long_pyItem, 
			ref BoundingBox long_tris, 
			ref object long_boxObj, 
			ref bool long_fixMode,
			ref BoundingBox long_tris_1, 
			CodeIDEPythonComponent obj_ptr)
		{
			// AsManagedObject asks pythonnet for a CLR object of the requested type; the result is
			// kept as object so that the next line can test it.
			object convert = long_pyVal.AsManagedObject(typeof(BoundingBox));
			long_pyItem = convert;
			
			// A boxed BoundingBox gives 430, and any other result gives 431.
			nextState = (long_pyItem is BoundingBox ? 0 : 1) * 1 + 430;
			return false;
		}
		/// <summary>
		/// Loop head over a non-generic enumerator.
		/// </summary>
		private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> WinWindowsKOREANLUNISOLAR (
			ref int nextState,
			ref int exitMode,
			ref int resumeState,
			Exception long_e,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref string long_optNames, 
			ref string[] optNames, 
			ref object long_opt,
			ref string long_long_optsName, 
			ref Py.GILState long_pyDefaults, 
			ref object long_pyList, 
			ref object long_pyVal, 
			ref object long_pyNext, 
			ref IEnumerator long_en, 
			ref object long_pyItem, 
			ref object long_pyItemStr, 
			ref string long_typeName, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiersByAlias, 
			ref Regex long_remap, 
			ref IEnumerator long_modifierEnum, 
			ref string long_cloneString, 
			ref string long_cloneHost, 
			ref string long_cloneCode, 
			ref IDisposable long_disp, 
			ref Dictionary<string, (string qTypeName, string modifierProp)> long_modifiers,
			ref bool long_matchFound, 
			ref string[] optTokens, 
			ref int long_index, 
			ref string long_cloneEvidence, 
			ref Match long_match, 
			ref int long_start, 
			ref int long_length, 
			ref int long_flags, 
			ref int long_remInfoCnt, 
			ref object long_pyObject, 
			ref string long_typeText, 
			ref string long_alias, 
			ref bool long_boolValue, 
			ref string value, 
			ref string remClassNameStr, 
			ref List<string> long_modules, 
			ref object long_objout, 
			ref object long_objValue, 
			ref object long_result, 
			ref object theModules, 
			ref List<string> rem_klass_list, 
			ref object long_table, 
			ref object long_source, 
			ref IEnumerator long_itemEnum, 
			ref object long_item, 
			ref int long_itemIndex, 
			ref string long_itemName, 
			ref bool long_flag, 
			ref string objHolderValue,
			CodeIDEPythonComponent obj_ptr)
		{
		    // MoveNext advances as a side effect. True gives 1 * -129 + 190 = 61, which goes back
		    // into the loop body; false gives 190 once the sequence is exhausted.
		    nextState = (long_en.MoveNext() ? 1 : 0) * -129 + 190;
		    List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> theCategory = default;
		    return theCategory;
		}
		/// <summary>
		/// Trims a test string to its first long_len characters and branches on whether anything
		/// visible remains.
		/// </summary>
		private static void CMSSECTIONIDASSEMBLYREQUESTSECTIONUSEROBJECTFLAGS (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			ref int long_len, 
			ref string long_testStr, 
			HashSet<string> long_codeBlocks)
		{
			// Substring throws if long_len is negative or greater than the string length, and a
			// null string fails before the call. For example, "import os  " with long_len 9
			// becomes "import os".
			string substr = long_testStr.Substring(0, long_len);
			long_testStr = substr;
			// A blank result gives 1 * 1 + 333 = 334; text with content gives 333. In the example
			// above the result is 333.
			nextState = (string.IsNullOrWhiteSpace(long_testStr) ? 1 : 0) * 1 + 333;
		}
		/// <summary>
		/// Branches on the access kind of the script parameter at long_paramIndex.
		/// </summary>
		private static void bstrDescriptiongetResponseXmlNamespace (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref object long_pyObject, 
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_opt,
			ref object[] newArray, 
			ref int long_paramIndex, 
			ref int long_info, 
			ref object long_pyList, 
			ref Type long_pyVal, 
			ref object long_instance, 
			ref MethodInfo long_method, 
			ref object[] long_args, 
			ref MethodInfo long_method2, 
			ref object long_value, 
			ref Type long_valueType, 
			ref object long_converted, 
			ref MethodInfo long_method3, 
			ref object[] long_args2, 
			ref Py.GILState long_pyDefaults, 
			ref List<PyObject> stack, 
			ref PyDict props, 
			ref int long_valueIndex, 
			ref bool long_notSyncedAcces, 
			ref PyTuple pD, 
			ref PyObject pDT, 
			ref PyTuple pDUTC, 
			ref int outParamIndex, 
			ref int long_info_1, 
			ref PyObject long_pyResult, 
			ref PythonException long_pythonExc, 
			ref Exception long_e_1, 
			CodeIDEPythonComponent obj_ptr, 
			IGH_DataAccess outputValue)
		{
		    // Tree access gives 258; item or list access gives 259. The index must be within
		    // setWindowTopBr or the indexer throws.
		    nextState = (obj_ptr.setWindowTopBr[long_paramIndex].Access == GH_ParamAccess.tree ? 0 : 1) * 1 + 258;
		}
		/// <summary>
		/// Writes a collected list of values to the given output slot and finishes.
		/// </summary>
		private static void ETWgetLocalIndex(ref int nextState, ref int exitMode, ref int resumeState, Exception long_e, ref List<PyObject> stack, 
			ref List<object> outputValueList, ref Type outputValueDeclType, ref List<object> result, ref List<PyObject>.Enumerator long_en, ref object item, 
			ref object item_1, PyObject long_pyResult, IGH_DataAccess outputValue, int outputValueIndex)
		{
		    // SetDataList places the whole list on output outputValueIndex as one list.
		    outputValue.SetDataList(outputValueIndex, (System.Collections.IEnumerable)result);
		    exitMode = 0;
		}
		/// <summary>
		/// Drops three cached references held by the instance and ends with exitMode 0.
		/// </summary>
		private static void BinaryTypeEnumsetURI(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEPythonComponent obj_ptr)
		{
			// The three fields are cleared together, so no step can see a mix of old and new
			// cached values.
			obj_ptr.PermitOnlySetInstanceBrfalseS = null;
			obj_ptr.GenericTypeParameterBuilderVBByRefStr = null;
			obj_ptr.SponsorStateInfoObjectCloneHelper = null;
			exitMode = 0;
		}
		/// <summary>
		/// Exit step that sets exitMode 3 and leaves all ref parameters unchanged.
		/// </summary>
		private static void setEffectiveKeySizeSectionName (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref object long_pyObject, 
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_opt,
			ref object[] newArray, 
			ref int long_paramIndex, 
			ref int long_info, 
			ref object long_pyList, 
			ref Type long_pyVal, 
			ref object long_instance, 
			ref MethodInfo long_method, 
			ref object[] long_args, 
			ref MethodInfo long_method2, 
			ref object long_value, 
			ref Type long_valueType, 
			ref object long_converted, 
			ref MethodInfo long_method3, 
			ref object[] long_args2, 
			ref Py.GILState long_pyDefaults, 
			ref List<PyObject> stack, 
			ref PyDict props, 
			ref int long_valueIndex, 
			ref bool long_notSyncedAcces, 
			ref PyTuple pD, 
			ref PyObject pDT, 
			ref PyTuple pDUTC, 
			ref int outParamIndex, 
			ref int long_info_1, 
			ref PyObject long_pyResult, 
			ref PythonException long_pythonExc, 
			ref Exception long_e_1, 
			CodeIDEPythonComponent obj_ptr, 
			IGH_DataAccess outputValue)
		{
		    exitMode = 3;
		}
		/// <summary>
		/// Takes the current import name and records it in the set of seen modules, branching on
		/// whether it was new.
		/// </summary>
		private static List<string> BrowserBackIIDIEnumSTOREASSEMBLY (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref object long_pyObject, 
			ref string long_testStr, 
			ref List<string> long_imports, 
			ref HashSet<string> long_modCode, 
			ref string[] tokens, 
			ref int long_tokenIndex, 
			ref string long_code, 
			ref List<string>.Enumerator long_resultEnum, 
			ref string long_import,
			CodeIDEPythonComponent obj_ptr)
		{
			// The struct enumerator must already have been advanced by a successful MoveNext in an
			// earlier step.
			string current = long_resultEnum.Current;
			long_import = current;
			// HashSet.Add returns false for a name already present. For example, "numpy" seen for
			// the first time gives 754, and a second "numpy" gives 755.
			nextState = (long_modCode.Add(long_import) ? 0 : 1) * 1 + 754;
		    List<string> theCategory = default;
		    return theCategory;
		}
		/// <summary>
		/// One iteration that fills the Python dictionary props: the key is the option's Name and
		/// the value is newArray at the same index, converted with ToPython. newArray must be at
		/// least as long as long_optList.
		/// </summary>
		private static void MachineKeysetSpecialFolder (
			ref int nextState, 
			ref int exitMode, 
			ref int resumeState, 
			Exception long_e, 
			ref object long_pyObject, 
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_optList,
			ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> long_opt,
			ref object[] newArray, 
			ref int long_paramIndex, 
			ref int long_info, 
			ref object long_pyList, 
			ref Type long_pyVal, 
			ref object long_instance, 
			ref MethodInfo long_method, 
			ref object[] long_args, 
			ref MethodInfo long_method2, 
			ref object long_value, 
			ref Type long_valueType, 
			ref object long_converted, 
			ref MethodInfo long_method3, 
			ref object[] long_args2, 
			ref Py.GILState long_pyDefaults, 
			ref List<PyObject> stack, 
			ref PyDict props, 
			ref int long_valueIndex, 
			ref bool long_notSyncedAcces, 
			ref PyTuple pD, 
			ref PyObject pDT, 
			ref PyTuple pDUTC, 
			ref int outParamIndex, 
			ref int long_info_1, 
			ref PyObject long_pyResult, 
			ref PythonException long_pythonExc, 
			ref Exception long_e_1, 
			CodeIDEPythonComponent obj_ptr, 
			IGH_DataAccess outputValue)
		{
			((PyObject)props).SetItem(long_optList[long_valueIndex].Name, newArray[long_valueIndex].ToPython());
			// The index advances after the item is set, so each option is written exactly once per
			// pass.
			long_valueIndex = long_valueIndex + 1;
			// With 3 options, the index going from 0 to 1 or from 1 to 2 gives 1 * -6 + 272 = 266,
			// which continues. Reaching 3 gives 272, which ends the loop.
			nextState = (long_valueIndex < long_optList.Count ? 1 : 0) * -6 + 272;
		}
	}
}
