/*
 * Holds static step methods for the Python script component. Each step does at most a small piece
 * of work and leaves its outcome in three integers passed by reference. Most steps test one
 * condition and write one of two codes into a: a null check, an enumerator advance, a count
 * comparison or a type comparison. The rest write fixed values into b, and sometimes c, and return
 * a default result. The work covers the component's script file and source, the Python GIL, output
 * parameters, runtime-discovery fields and a sorted join of a string set. Steps that read
 * enumerators or GIL handles expect the caller to have set up those ref locals first.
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
using GhostWriter.Properties;
using GhostWriter.Properties.iTrimToSize;
using Python.Runtime;
using Rhino;
using Rhino.PlugIns;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Checks only spillover_527 and leaves every other ref argument unchanged. It always returns
    /// null, so the caller must read the result from a rather than from the return value.
    /// </summary>
    private static string LUNARETOCHNsetFieldTypes(ref int a, ref int b, ref int c,
        Exception ex_997, ref List<string> paths_525, ref string resolved_526, ref string spillover_527,
        ref object lock_obj_528, ref string data_529, ref List<string>.Enumerator enumerator_530, ref string key_531,
        ref string[] parts_532, ref int idx_533, ref string prefix_534, ref IEnumerator<string> key_enumerator_535,
        ref string cached_536, ref IEnumerator<string> alt_iter_537, ref string alt_path_538,
        ref string found_path_539)
    {
        // string.IsNullOrEmpty treats null and "" the same, so both give 390 and any other string,
        // even a single space, gives 389.
        a = (int)((
                string.IsNullOrEmpty(spillover_527)) switch
                {
                    (true) => 390,
                    (false) => 389
                }
        );
        return default(string);
    }

    /// <summary>
    /// Copies the current element of iter_864 into wrapper_865, then writes 579 or 578 into a
    /// depending on whether a shared static field is set. It always returns false, so the outcome
    /// is carried by a and wrapper_865.
    /// </summary>
    private static bool setDefaultThreadCurrentUICultureMathSymbol(ref int a, ref int b, ref int c,
        Exception ex_881, ref string resolved_path_976, ref string encoded_data_977,
        ref HashSet<string> hset_908, ref Py.GILState gil_94, ref object env_ref_858,
        ref object core_obj_859, ref object state_mgr_860, ref object proxy_861,
        ref IEnumerator iter_862, ref object scratch_863, ref IEnumerator iter_864,
        ref object wrapper_865, ref string ctx_str_866, ref IDisposable disp_867,
        ref int smart_name_868, ref string path_data_869, ref bool flag_870,
        ref string temp_buffer_871, CodeIDEPythonComponent CodeIDEPythonComponent_979)
    {
        // Current on a non-generic IEnumerator is only meaningful after a MoveNext call that
        // returned true; the element comes back boxed as object.
        var tmp1_789 = iter_864.Current;
        wrapper_865 = tmp1_789;
        // The static field is shared by every component instance, so the code depends on global
        // state rather than on this component. Non-null gives 579 and null gives 578.
        a = (int)((
                CodeIDEPythonComponent.getAllDataExportedTypes.
                    getDelaySignModel != null) switch
                {
                    (true) => 579,
                    (false) => 578
                }
        );
        return false;
    }

    /// <summary>
    /// Tests one static field of a nested type and encodes the result in a as 134 when it is set or
    /// 133 when it is null. The many ref parameters are passed through untouched and the returned
    /// list is always null.
    /// </summary>
    private static List<LogSwitchObjectWithMapTyped> getAccessControlTypeSourceInterface(ref int a, ref int b,
        ref int c, Exception ex_959, ref List<LogSwitchObjectWithMapTyped> stage_297, ref string source_form_298,
        ref string[] delimiters_299, ref object sync_cfg_300, ref string src_path_301, ref Py.GILState gil_302,
        ref object int_field_303, ref object map_segment_304, ref object type_obj_305, ref IEnumerator iter_306,
        ref object report_obj_307, ref object result_obj_308, ref string turn_tag_309, ref Dictionary<string, 
        (string BodyFinal, string EndLine)> first_lines_310, ref Regex pattern_311, ref IEnumerator iter_312,
        ref string buffer_313, ref string stratum_314, ref string reflective_315, ref IDisposable disposable_316,
        ref Dictionary<string, (string BodyFinal, string EndLine)> dict_317, ref bool flag_318, ref string[] lines_319,
        ref int i_320, ref string sig_321, ref Match match_322, ref int attempt_count_323, ref int start_index_324,
        ref int globals_to_discard_325, ref int restored_country_326, ref object event_data_327, ref string path_328,
        ref string source_file_329, ref bool pragma_330, ref string class_name_331, ref string line_end_332,
        ref List<string> cleaned_lines_333, ref object writer_obj_334, ref object context_334_335, 
        ref object prev_manifest_337, ref object at_338, ref List<string> formatted_lines_339, ref object clause_340,
        ref object subreg_341, ref IEnumerator reg_342, ref object param_data_343, ref int ctx_id_344,
        ref string scratch_str_345, ref bool flag_temp_346, ref string file_temp_347, CodeIDEPythonComponent this_348
    )
    {
        a = (int)((
                CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.
                    CancelAfterGetConnectionInterface != null) switch
        {
            (true) => 134,
            (false) => 133
        });
        return default(List<LogSwitchObjectWithMapTyped>);
    }

    /// <summary>
    /// Loads the script text from disk. It gets the path from the component, stores it, reads the
    /// whole file into source_993, and then records in a whether the component already holds script
    /// code.
    /// </summary>
    private static void DXNNDSAssemblyDescriptionAttribute(ref int a, ref int b, ref int c, Exception ex_9,
        ref string path_992, ref string source_993, ref Py.GILState gil_994, ref object src_ref_995,
        ref object env_obj_996, ref RhinoDoc rhino_997, ref GH_Document doc_998, ref PyObject pyscope_999,
        ref Exception evex_1000, CodeIDEPythonComponent CodeIDEPythonComponent_980)
    {
        // The path is fetched before the read because File.ReadAllText needs it; the caller also
        // sees it through path_992.
        var fp_287 = CodeIDEPythonComponent_980.GetScriptFilePath();
        path_992 = fp_287;
        // File.ReadAllText throws on a null, empty or missing path. In that case the exception
        // leaves the method before a is assigned, so a keeps its previous value.
        var code_418 = File.ReadAllText(path_992);
        source_993 = code_418;
        // Only the component's ScriptCode decides the outcome here, not the text just read:
        // non-null gives 649, null gives 651.
        a = (int)((
                CodeIDEPythonComponent_980.ScriptCode !=
            null) switch
                {
                    (true) => 649,
                    (false) => 651
                }
        );
    }

    /// <summary>
    /// Writes 0 into b and nothing else; a, c and the remaining arguments keep their incoming
    /// values.
    /// </summary>
    private static void VBByRefStrsetWrapNonExceptionThrows(ref int a, ref int b, ref int c, ref string src_548,
        ref bool flag_549, ref string out_path_550, CodeIDEPythonComponent CodeIDEPythonComponent_981)
    {
        b = 0;
    }

    /// <summary>
    /// Releases the Python global interpreter lock held by gil_994 and reports 4 in b. No other
    /// argument is touched.
    /// </summary>
    private static void DispositionToStringEnd(ref int a, ref int b, ref int c, Exception ex_957, ref string path_302,
        ref string source_301, ref Py.GILState gil_994, ref object src_ref_303, ref object env_obj_304,
        ref RhinoDoc rhino_305, ref GH_Document doc_306, ref PyObject pyscope_307, ref Exception evex_308,
        CodeIDEPythonComponent CodeIDEPythonComponent_982)
    {
        // Disposing the GIL state gives the lock back to other threads. Any Python call made after
        // this point needs a new Py.GIL() acquisition. The caller's variable still refers to the
        // disposed object, so it must not be disposed again or reused.
        gil_994.Dispose();
        b = 4;
    }

    /// <summary>
    /// Refreshes a value on the component through an out call, marks a boolean field true and
    /// reports 0 in b.
    /// </summary>
    private static void LoadAssemblyFromStringKerbWorkstationUnlockLogon(ref int a, ref int b, ref int c,
        ref object onComplete_884, ref string moduleName_885, ref string assm_name_886, ref string stmt_887,
        ref string line_888, ref string trimmed_889, ref string normStmt_890, ref string stripped_891,
        ref string normLine_892, ref string lineTrim_893, ref string preamble_894, ref string preambleNorm_895,
        ref string preTrim_896, ref string set_stmt_897, ref string setInit_898, ref string initpath_899,
        ref string line_type_900, ref string param_901, ref string out_type_902,
        string pyExe_12, string rhinoExe_13, CodeIDEPythonComponent CodeIDEPythonComponent_983)
    {
        // The out argument is an instance field, so the callee assigns it directly on the
        // component.
        CodeIDEPythonComponent_983.setPathDiscoveryCollectionBase(
            out CodeIDEPythonComponent_983.EnumPropertiesGetSortKey);
        // This flag is set only after the call returns. If setPathDiscoveryCollectionBase throws,
        // the flag stays at its old value.
        CodeIDEPythonComponent_983.ObjectNullCMSSECTIONIDENTRYPOINTSECTION = true;
        b = 0;
    }

    /// <summary>
    /// Writes 4 into b and 446 into c and returns null. The process, regex and enumerator arguments
    /// are neither read nor disposed here.
    /// </summary>
    private static string getMonitoringIsEnabledDarkBlue(ref int a, ref int b, ref int c, Exception ex_887,
        ref Process process_288, ref object sync_lock_289, ref Regex regex_290, ref IEnumerator iter_291,
        ref string src_step_292, ref string out_step_293, ref string slash_norm_294, ref string scrub_297,
        ref string out_line_296, ref string ret_line_295, ref IDisposable disp_911)
    {
        b = 4;
        c = 446;
        return default(string);
    }

    /// <summary>
    /// Reports in a whether enumerator_188 has been created: 501 when it exists, 502 when it is
    /// null. The returned PyRuntimeInfo is always the type's default, so callers must rely on a and
    /// the ref arguments.
    /// </summary>
    private static 
        CodeIDEPythonComponent.PyRuntimeInfo addProcessExitgetEnvoyInfo(ref int a, ref int b, ref int c,
            Exception ex_191, ref bool found_178, ref List<string> final_180, ref string resolved_179,
            ref object lock_obj_181, ref string[] path_candidates_182, ref int jdx_183, ref string parent_local_184,
            ref string candidate_path_185, ref List<string> cli_exes_186, ref List<string> hub_exes_187,
            ref IEnumerator<string> enumerator_188, ref string exe_obj_189,
            ref string line_type_190, ref CodeIDEPythonComponent.PyRuntimeInfo info_192,
            ref string rhinoDir_1011, ref CodeIDEPythonComponent.PyRuntimeInfo cachedInfo_163, string site_193,
            CodeIDEPythonComponent CodeIDEPythonComponent_984)
    {
        a = (int)((
                (enumerator_188 !=
                    null)) switch
                {
                    (true) => 501,
                    (false) => 502
                }
        );
        return default(CodeIDEPythonComponent.PyRuntimeInfo);
    }

    /// <summary>
    /// Writes 0 into b and leaves a and c as they were.
    /// </summary>
    private static void ReadExtendedAttributesLoadWithPartialName(ref int a, ref int b, ref int c)
    {
        b = 0;
    }

    /// <summary>
    /// Checks whether iter_973 can be disposed, keeps the cast result in disp_867 and writes 583
    /// into a when it can or 584 when it cannot.
    /// </summary>
    private static bool SignatureTokengetLargeObjectHeapCompactionMode(ref int a, ref int b, ref int c,
        Exception ex_878, ref string path_984, ref string source_985, ref HashSet<string> hset_986,
        ref Py.GILState gil_987, ref object env_ref_967, ref object core_obj_968, ref object state_mgr_969,
        ref object proxy_970, ref IEnumerator iter_971, ref object scratch_972, ref IEnumerator iter_973,
        ref object wrapper_989, ref string ctx_str_990, ref IDisposable disp_867, ref int smart_name_991,
        ref string path_data_956, ref bool flag_792, ref string temp_buffer_993, CodeIDEPythonComponent componentRef)
    {
        // A non-generic IEnumerator does not itself implement IDisposable, so the `as` cast is
        // needed. It yields null both when iter_973 is null and when its runtime type lacks
        // IDisposable.
        IDisposable tmpDisp_830 = iter_973 as IDisposable;
        disp_867 = tmpDisp_830;
        // Because disp_867 is stored before the test, a caller that receives 583 can dispose
        // disp_867 directly without casting again.
        a = (int)((
                (disp_867 !=
                    null)) switch
                {
                    (true) => 583,
                    (false) => 584
                }
        );
        return default(bool);
    }

    /// <summary>
    /// Writes 3 into b and returns a null list; none of the other ref arguments are read or
    /// changed.
    /// </summary>
    private static List<LogSwitchObjectWithMapTyped> FamANDAssemcbStruct(ref int a, ref int b, ref int c,
        Exception ex_994, ref List<LogSwitchObjectWithMapTyped> references_277, ref string source_278,
        ref string[] delimiters_279, ref object config_280, ref string src_path_281, ref Py.GILState gil_282,
        ref object int_field_283, ref object map_obj_284, ref object type_val_285, ref IEnumerator iter_286,
        ref object report_val_287, ref object of_val_288, ref string turn_name_289,
        ref Dictionary<string, (string BodyFinal, string EndLine)> dict_330, ref Regex pattern_331,
        ref IEnumerator iter_332, ref string buf_333, ref string str_334, ref string key_335, ref IDisposable disp_336,
        ref Dictionary<string, (string BodyFinal, string EndLine)> dict_337, ref bool flag_338, ref string[] lines_339,
        ref int i_340, ref string signature_341, ref Match match_342, ref int attempt_343, ref int start_344,
        ref int globals_345, ref int brought_346, ref object index_347, ref string path_348, ref string source_349,
        ref bool B_350, ref string input_351, ref string class_352, ref List<string> initial_353, ref object index_354,
        ref object of_355, ref object previous_356, ref object a_357, ref List<string> lines_358, ref object param_359,
        ref object def_360, ref IEnumerator iter_361, ref object map_362, ref int tmp_greg_363, ref string text_364,
        ref bool flag_365, ref string temp_366, CodeIDEPythonComponent this_367)
    {
        b = 3;
        return default(List<LogSwitchObjectWithMapTyped>);
    }

    /// <summary>
    /// Only Rhino_171 is inspected: a becomes 282 when the dictionary exists and 283 when it is
    /// null. DA_186 and the reflection-related arguments pass through untouched.
    /// </summary>
    private static void FaultedgetASCII(ref int a, ref int b, ref int c, Exception ex_7, ref object rhinoAsm_61,
        ref List<LogSwitchObjectWithMapTyped> list_62, ref List<LogSwitchObjectWithMapTyped> global_list_63,
        ref object[] RhinoImportMethodsHelperParams_64, ref int RhinoImportMethodIdx_65,
        ref int RhinoImportMethodLocalCount_66, ref object RhinoImportMethodLocal_67, ref Type RhinoImportMethodLocalVarType_68,
        ref object RhinoImportMethodLocalVarValue_69, ref MethodInfo RhinoImportMethodInfo_70, ref object[] RhinoImportArgParams_71,
        ref MethodInfo RhinoImportModuleObject_72, ref object grammarModule_73, ref Type grammarType_74, 
        ref object numpyArray_75, ref MethodInfo grammarMethod_76, ref object[] gramParams_77, ref Py.GILState gil_78,
        ref List<PyObject> data_79, ref PyDict Rhino_171, ref int part_SubServiceInitializerObject_181, 
        ref bool convert_162, ref PyTuple tupleObjectInit_173, ref PyObject RhinoPythonVariable_174, 
        ref PyTuple IPYTHON_175, ref int FamandassemRequired_126, ref int ModuleId_SynchronizationPartLineDistance_177,
        ref PyObject rising_178, ref PythonException PyException_SubServiceModuleMetaData_179, ref Exception exception_183,
        CodeIDEPythonComponent CodeIDEPythonComponent_985, IGH_DataAccess DA_186)
    {
        a = (int)((Rhino_171 !=
            null) switch
        {
            (true) => 282,
            (false) => 283
        });
    }

    /// <summary>
    /// Compares how many output parameters the component has with the size of outputList_914 and
    /// records the result in a.
    /// </summary>
    private static void setNumberGroupSeparatorQuestionmark(ref int a, ref int b, ref int c,
        ref List<LogSwitchObjectWithMapTyped> hostList_913, ref List<LogSwitchObjectWithMapTyped> outputList_914, ref int checkIndex_915, ref int foundIndex_916, ref Type requiredType_917, ref IGH_Param lastNewParam_918, ref IGH_Param candidateParam_919, ref int foundCount_920, ref int pendingCount_921,
        ref Type expectedType_922, ref IGH_Param graftParam_923, ref IGH_Param flattenParam_924, ref object Misc_925, CodeIDEPythonComponent CodeIDEPythonComponent_986)
    {
        // With 3 outputs and a list of 3 the result is 194; with 4 outputs and a list of 3 it is
        // 192. A null outputList_914 throws here.
        a = (int)((
                CodeIDEPythonComponent_986.Params.Output.Count <=
                outputList_914.Count) switch
                {
                    (true) => 194,
                    (false) => 192
                }
        );
    }

    /// <summary>
    /// Reads pythonReadyThisSolve, which is a static field because this static method names it
    /// without an instance. Its value is therefore shared by every component, and setting it on one
    /// affects all. True gives 237 and false gives 236.
    /// </summary>
    private static void AsErrorLdindR(ref int a, ref int b, ref int c, Exception ex_993,
        ref object rhinoAsm_48, ref List<LogSwitchObjectWithMapTyped> list_49,
        ref List<LogSwitchObjectWithMapTyped> global_list_50,
        ref object[] RhinoImportMethodsHelperParams_51, ref int RhinoImportMethodIdx_52,
        ref int RhinoImportMethodLocalCount_53, ref object RhinoImportMethodLocal_54,
        ref Type RhinoImportMethodLocalVarType_55, ref object RhinoImportMethodLocalVarValue_56,
        ref MethodInfo RhinoImportMethodInfo_57, ref object[] RhinoImportArgParams_58,
        ref MethodInfo RhinoImportModuleObject_59, ref object grammarModule_60, ref Type grammarType_61,
        ref object numpyArray_62, ref MethodInfo grammarMethod_63, ref object[] gramParams_64,
        ref Py.GILState gil_65, ref List<PyObject> data_66, ref PyDict Rhino_67,
        ref int part_SubServiceInitializerObject_68, ref bool convert_69, ref PyTuple tupleObjectInit_70,
        ref PyObject RhinoPythonVariable_71, ref PyTuple IPYTHON_72, ref int FamandassemRequired_73,
        ref int ModuleId_SynchronizationPartLineDistance_74, ref PyObject rising_75,
        ref PythonException PyException_SubServiceModuleMetaData_76, ref Exception exception_77,
        CodeIDEPythonComponent self, IGH_DataAccess DA_261)
    {
        a = (int)((
                pythonReadyThisSolve) switch
                {
                    (true) => 237,
                    (false) => 236
                }
        );
    }

    /// <summary>
    /// Advances iter_127 by one element. a becomes 104 when an element is available and 108 once
    /// the sequence is exhausted.
    /// </summary>
    private static List<LogSwitchObjectWithMapTyped> getTryLengthAppDomainManager(ref int a, ref int b, ref int c,
        Exception ex_879, ref List<LogSwitchObjectWithMapTyped> refs_112, ref string src_113, ref string[] delims_114,
        ref object cfg_115, ref string path_116, ref Py.GILState gil_117, ref object intField_118,
        ref object mapObj_119, ref object typeVal_120, ref IEnumerator iter_121, ref object objVal_122,
        ref object of_val_123, ref string tag_124, ref Dictionary<string, (string BodyFinal, string EndLine)> dict_125,
        ref Regex pattern_126, ref IEnumerator iter_127, ref string buf_128, ref string str_129,
        ref string sig_130, ref IDisposable disp_131, ref Dictionary<string, (string BodyFinal, string EndLine)> dict_132,
        ref bool flag_133, ref string[] lines_134, ref int sub_135, ref string sig_136, ref Match match_137,
        ref int cnt_138, ref int start_139, ref int drop_140, ref int keep_141, ref object idx_142, ref string p_143,
        ref string s_144, ref bool B_145, ref string input_146, ref string class_147, ref List<string> list1_148,
        ref object index_149, ref object of_380, ref object prev_151, ref object a_152, ref List<string> list2_153,
        ref object clause_154, ref object def_392, ref IEnumerator iter_156, ref object obj_157, ref int sub_158,
        ref string str_159, ref bool flag_160, ref string tmp_161, CodeIDEPythonComponent this_162)
    {
        // MoveNext changes the enumerator's position, so calling this step twice without reading
        // Current in between skips an element.
        a = (int)((iter_127.MoveNext()) switch
        {
            (true) => 104,
            (false) => 108
        });
        return default(List<LogSwitchObjectWithMapTyped>);
    }

    /// <summary>
    /// Writes 3 into b and returns a null list; nothing else is changed.
    /// </summary>
    private static List<LogSwitchObjectWithMapTyped> PROCESSORIDARRAYCreated(ref int a, ref int b, ref int c,
        Exception ex_89, ref List<LogSwitchObjectWithMapTyped> references_823, ref string source_824, ref string[] delimiters_825, ref object config_826, ref string src_path_827, ref Py.GILState gil_828, ref object int_field_829, ref object map_segment_830, ref object type_obj_831, ref IEnumerator iter_832, ref object report_obj_833, ref object result_obj_834, ref string turn_tag_835, ref Dictionary<string, (string LineConstant, string BodyFinal)> first_lines_836, ref Regex pattern_837, ref IEnumerator iter_838, ref string buffer_839, ref string stratum_840, ref string calcObject_841, ref IDisposable disposable_842, ref Dictionary<string, (string LineConstant, string BodyFinal)> dict_843,
        ref bool flag_844, ref string[] lines_845, ref int i_846, ref string sig_847, ref Match match_848, ref int attempt_count_849, ref int start_index_850,
        ref int globals_851, ref int restored_852, ref object index_853, ref string path_854, ref string source_855, ref bool pragma_856, ref string class_name_857,
        ref string line_end_858, ref List<string> cleaned_lines_859, ref object writer_obj_860, ref object context_861, ref object prev_manifest_862,
        ref object at_863, ref List<string> formatted_lines_864, ref object clause_865, ref object subreg_866, ref IEnumerator reg_867, ref object param_val_868, ref int ctx_id_869,
        ref string scratch_str_870, ref bool flag_871, ref string file_tmp_872, CodeIDEPythonComponent CodeIDEPythonComponent_793)
    {
        b = 3;
        return default(List<LogSwitchObjectWithMapTyped>);
    }

    /// <summary>
    /// Compares the exact runtime type of the output parameter at outputIndex_963 with
    /// expectedType_965. A mismatch gives 208 and an exact match gives 209.
    /// </summary>
    private static void getNumberLockGetAssemblyInformation(ref int a, ref int b, ref int c,
        ref List<LogSwitchObjectWithMapTyped> hostList_956, ref List<LogSwitchObjectWithMapTyped> outputList_957, ref int checkIndex_958, ref int foundIndex_959, ref Type requiredType_960,
        ref IGH_Param lastNewParam_961, ref IGH_Param candidateParam_962, ref int outputIndex_963, ref int pendingCount_964, ref Type expectedType_965, ref IGH_Param graftParam_966, ref IGH_Param flattenParam_967,
        ref object misc_968, CodeIDEPythonComponent CodeIDEPythonComponent_994)
    {
        // GetType() returns the concrete class, so a subclass of expectedType_965 counts as a
        // mismatch. An index outside the output list throws before a is written.
        a = (int)((CodeIDEPythonComponent_994.Params.Output[outputIndex_963].GetType() !=
            expectedType_965) switch
        {
            (true) => 208,
            (false) => 209
        });
    }

    /// <summary>
    /// Reports in a whether a GIL state object is held: 603 when gil_121 is non-null, 604 when it
    /// is null. It always returns false.
    /// </summary>
    private static bool TopLevelAssemblyTypeResolversetWrapNonExceptionThrows(ref int a, ref int b, ref int c,
        Exception ex_76, ref string path_118, ref string source_119, ref HashSet<string> hset_120, ref Py.GILState gil_121,
        ref object env_ref_122, ref object core_obj_123, ref object state_mgr_124, ref object proxy_125, ref IEnumerator iter_126,
        ref object scratch_127, ref IEnumerator iter_128, ref object wrapper_129, ref string ctx_str_130, ref IDisposable disp_131,
        ref int smart_name_132, ref string path_data_133, ref bool flag_134, ref string temp_buffer_135, CodeIDEPythonComponent componentRef)
    {
        a = (int)((gil_121 !=
            null) switch
        {
            (true) => 603,
            (false) => 604
        });
       return default(bool);
    }

    /// <summary>
    /// Writes 3 into b and 469 into c and returns null without reading path_907 or the enumerator.
    /// </summary>
    private static List<string> EnsuresUIPermissionAttribute(ref int a, ref int b, ref int c,
        Exception ex_868, ref List<string> paths_900, ref object encoding_901, ref IEnumerator<string> enumerator_902,
        ref string resolved_903, ref string data_904, string path_907)
    {
        b = 3;
        c = 469;
        return default(List<string>);
    }

    /// <summary>
    /// Writes 4 into b and 421 into c and returns null.
    /// </summary>
    private static string EditAndContinueHelperZoneIdentityPermission(ref int a, ref int b, ref int c,
        Exception ex_999, ref List<string> paths_509, ref string resolved_510, ref string spillover_511,
        ref object lock_obj_512, ref string data_513, ref List<string>.Enumerator enumerator_514, ref string key_515,
        ref string[] parts_516, ref int idx_517, ref string prefix_518, ref IEnumerator<string> key_enumerator_519,
        ref string cached_520, ref IEnumerator<string> alt_iter_521, ref string alt_path_522,
        ref string found_path_523)
    {
        b = 4;
        c = 421;
        return default(string);
    }

    /// <summary>
    /// Uses gil_727 alone to decide a: 668 when a GIL state object exists, 669 when it is null. The
    /// reader, task and awaiter arguments are not inspected.
    /// </summary>
    private static bool getInstantiationArgsResume(ref int a, ref int b, ref int c, Exception ex_994, ref int line_723,
        ref object payload_724, ref Task task_725, ref TaskAwaiter awaiter_726, ref Py.GILState gil_727,
        ref RhinoDoc rhino_728, ref GH_Document doc_729, ref PyObject pyscope_730, ref Exception evex_731,
        GH_IReader reader_964, CodeIDEPythonComponent CodeIDEPythonComponent_986)
    {
        a = (int)((
                gil_727 !=
                null) switch
                {
                    (true) => 668,
                    (false) => 669
                }
        );
        return default(bool);
    }

    /// <summary>
    /// Resets the shared static state used for Python runtime discovery and per-solve readiness,
    /// then reports 0 in b. Because these fields are static, the reset applies to every component
    /// instance at once.
    /// </summary>
    private static void getAssemblyFlagsSystemAudit(ref int a, ref int b, ref int c)
    {
        // Copies a value from a static field of a nested type; it is the only field here that is
        // not cleared to null or false.
        getReturnParameterIsSurrogatePair = CodeIDEPythonComponent.ResourceReaderGetSigOfFieldDef.actionsCopyUtfString;
        pyRuntimeInfo = null;
        FreeCoTaskMemIntrospectiveSortUtilities = null;
        UnregisterDynamicPropertyGetSignature = null;
        // Creates a new object rather than null. Later code that locks on this field uses a
        // different monitor than any lock already taken on the previous object.
        setCapacityBootstrapConext = new object();
        getIsModuleSynchronizationLockException = null;
        rhinoPyPath = null;
        pyExePath = null;
        // Cleared last, so the Python readiness test at the start of AsErrorLdindR reports not
        // ready (236) until something sets it again.
        pythonReadyThisSolve = false;
        b = 0;
    }

    /// <summary>
    /// Hands back refs_117 unchanged as its result and reports 0 in b. The returned list is the
    /// caller's own object, so changes to it show up in refs_117.
    /// </summary>
    private static List<LogSwitchObjectWithMapTyped> IsHighSurrogatesetWindowWidth(ref int a, ref int b, ref int c,
        Exception ex_878, ref List<LogSwitchObjectWithMapTyped> refs_117, ref string src_118, ref string[] delims_119,
        ref object cfg_120, ref string path_121, ref Py.GILState gil_122, ref object intField_123, ref object mapObj_124,
        ref object typeVal_125, ref IEnumerator iter_126, ref object objVal_127, ref object of_val_128, ref string tag_129,
        ref Dictionary<string, (string BodyFinal, string EndLine)> dict_130, ref Regex pattern_131, ref IEnumerator iter_132, ref string buf_133, ref string str_134,
        ref string sig_135, ref IDisposable disp_136, ref Dictionary<string, (string BodyFinal, string EndLine)> dict_137, ref bool flag_138, ref string[] lines_139, ref int sub_140, ref string sig_141, ref Match match_142,
        ref int cnt_143, ref int start_144, ref int drop_145, ref int brought_146, ref object map_segment_147, ref string path_148, ref string source_149,
        ref bool pragma_150, ref string class_151, ref string line_end_152, ref List<string> initial_153, ref object writer_154, ref object context_155,
        ref object prev_156, ref object of_157, ref List<string> list2_158, ref object clause_159, ref object otherwise_160, ref IEnumerator iter_161, ref object obj_162, ref int sub_163,
        ref string str_164, ref bool flag_165, ref string tmp_166, CodeIDEPythonComponent CodeIDEPythonComponent_881)
    {
        var result = refs_117;
        b = 0;
        return result;
    }

    /// <summary>
    /// Ends the string enumeration held in iter_120 by disposing it, reports 1 in b and returns the
    /// default PyRuntimeInfo.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo KerbSmartCardLogonAlt(ref int a, ref int b, ref int c,
        Exception ex_109, ref bool found_110, ref List<string> final_111, ref string resolved_112,
        ref object lock_obj_113, ref string[] path_candidates_114, ref int jdx_115,
        ref string parent_dir_116, ref string candidate_path_117, ref List<string> cli_exes_118,
        ref List<string> hub_exes_119, ref IEnumerator<string> iter_120, ref string exe_obj_121, ref string line_type_122,
        ref CodeIDEPythonComponent.PyRuntimeInfo info_123, ref string dllDir_813, ref CodeIDEPythonComponent.PyRuntimeInfo runtime_125, 
        string site_126, CodeIDEPythonComponent self)
    {
        // A null iter_120 throws NullReferenceException here, before b is written.
        iter_120.Dispose();
        b = 1;
        return default(CodeIDEPythonComponent.PyRuntimeInfo);
    }

    /// <summary>
    /// Always returns false and writes 0 into b; none of the other ref arguments are read or
    /// changed.
    /// </summary>
    private static
        bool ASMCACHESetShadowCopyPath(ref int a, ref int b, ref int c, Exception ex_217, ref string resolved_136,
        ref object lock_obj_137, ref HashSet<string> hset_138,
        ref getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence result_139,
        ref IEnumerator<string> iter_140, ref string line_141, ref string trimmed_142, ref bool convert_143,
        CodeIDEPythonComponent CodeIDEPythonComponent_107)
    {
        bool newValue = false;
        b = 0;
        return newValue;
    }

    /// <summary>
    /// Writes 3 into b and returns a null list.
    /// </summary>
    private static List<LogSwitchObjectWithMapTyped> getObservedFileLocation(ref int a, ref int b, ref int c,
        Exception ex_883, ref List<LogSwitchObjectWithMapTyped> refs_167, ref string src_168, ref string[] delims_169,
        ref object cfg_170, ref string path_171, ref Py.GILState gil_172, ref object intField_173, ref object mapObj_174,
        ref object typeVal_175, ref IEnumerator iter_176, ref object objVal_177, ref object of_val_178, ref string tag_179,
        ref Dictionary<string, (string BodyFinal, string EndLine)> dict_280, ref Regex pattern_181, ref IEnumerator iter_182,
        ref string buf_183, ref string str_184, ref string sig_185, ref IDisposable disp_186,
        ref Dictionary<string, (string BodyFinal, string EndLine)> dict_187, ref bool flag_188, ref string[] lines_189,
        ref int sub_190, ref string sig_191, ref Match match_192, ref int cnt_193, ref int start_194,
        ref int drop_195, ref int brought_196, ref object idx_197, ref string path_198, ref string source_199,
        ref bool B_250, ref string input_251, ref string class_252, ref List<string> list1_253, ref object idx_254,
        ref object of_255, ref object prev_256, ref object a_257, ref List<string> list2_258, ref object param_259,
        ref object def_260, ref IEnumerator iter_261, ref object obj_262, ref int sub_263, ref string str_264,
        ref bool flag_265, ref string tmp_266, CodeIDEPythonComponent CodeIDEPythonComponent_882)
    {
        b = 3;
        return default(List<LogSwitchObjectWithMapTyped>);
    }

    /// <summary>
    /// Looks at the access mode of the entry selected by RhinoImportMethodIdx_47. a becomes 244 for
    /// list access and 245 otherwise.
    /// </summary>
    private static void UseHebrewRuleThreadAbortException(ref int a, ref int b, ref int c, Exception ex_7,
        ref object rhinoAsm_43, ref List<LogSwitchObjectWithMapTyped> list_44, ref List<LogSwitchObjectWithMapTyped> global_list_45,
        ref object[] RhinoImportMethodsHelperParams_46, ref int RhinoImportMethodIdx_47, ref int RhinoImportMethodLocalCount_48,
        ref object RhinoImportMethodLocal_49, ref Type RhinoImportMethodLocalVarType_50, ref object RhinoImportMethodLocalVarValue_51,
        ref MethodInfo RhinoImportMethodInfo_52, ref object[] RhinoImportArgParams_53, ref MethodInfo RhinoImportModuleObject_54, ref object grammarModule_55, ref Type grammarType_56,
        ref object numpyArray_57, ref MethodInfo grammarMethod_58, ref object[] gramParams_59, ref Py.GILState gil_60, ref List<PyObject> data_61, ref PyDict Rhino_62,
        ref int part_SubServiceInitializerObject_63, ref bool convert_64, ref PyTuple tupleObjectInit_65, ref PyObject RhinoPythonVariable_66, ref PyTuple IPYTHON_67, ref int FamandassemRequired_68,
        ref int ModuleId_SynchronizationPartLineDistance_69, ref PyObject rising_70, ref PythonException PyException_SubServiceModuleMetaData_71, ref Exception exception_72, CodeIDEPythonComponent CodeIDEPythonComponent_854, IGH_DataAccess DA_155)
    {
        // GH_ParamAccess also has item and tree values, and both give 245. An index outside the
        // collection throws before a is set.
        a = (int)((
                (
                    CodeIDEPythonComponent_854.EnumInstallationReferencesSafeProvHandle[RhinoImportMethodIdx_47].
                    Access ==
                    GH_ParamAccess.list)) switch
                {
                    (true) => 244,
                    (false) => 245
                }
        );
    }

    /// <summary>
    /// Builds one string from hset_178 in a fixed order and writes it into temp_buffer_193. It then
    /// sets b to 6, c to 607 and flag_192 to true, and returns false.
    /// </summary>
    private static bool ManifestResourcesetAccess(ref int a, ref int b, ref int c, Exception ex_883,
        ref string path_176, ref string source_177, ref HashSet<string> hset_178, ref Py.GILState gil_179,
        ref object env_ref_180, ref object core_obj_181, ref object state_mgr_182, ref object proxy_183, ref IEnumerator iter_184,
        ref object scratch_185, ref IEnumerator iter_186, ref object wrapper_187, ref string ctx_str_188, ref IDisposable disp_189,
        ref int smart_name_190, ref string path_data_191, ref bool flag_192, ref string temp_buffer_193, CodeIDEPythonComponent componentRef)
    {
        // joined_197 is a ref local that aliases the caller's temp_buffer_193, so assigning it
        // further down writes the caller's variable directly.
        ref string joined_197 = ref temp_buffer_193;
        // A one-character array is built for the separator. env_ref_180 receives a reference to
        // the same array, so the write through env_ref_180 on the next line fills separator_347 as
        // well.
        var separator_347 = new char[1];
        object separatorObj_198 = separator_347;
        env_ref_180 = separatorObj_198;
        ((char[])env_ref_180)[0] = unchecked((char)(70u ^ 76u));
        // HashSet iteration order is not defined, so the items are sorted before joining. Sort
        // keys come from a selector created on first use and cached in a static field by ??=, and
        // StringComparer.Ordinal compares them by code unit, independent of culture, so a key "B"
        // sorts before a key "a". An empty set yields an empty string.
        joined_197 = string.Join(new string(separator_347), hset_178.OrderBy(
                CodeIDEPythonComponent.ManifestBasedResourceGrovelerIntTypeInfo.GetInteropFieldTypeAndNameFromXmlAttributeISerializationRootObject ??= new Func<string, string>(CodeIDEPythonComponent.ManifestBasedResourceGrovelerIntTypeInfo.getAsBoolLibrary.GetEnvironmentVariablesObsoleteAttribute), StringComparer.Ordinal)
        );
        // These values and the flag are written only after the join succeeds; if the join throws,
        // b, c and flag_192 keep their previous values.
        b = 6;
        c = 607;
        flag_192 = true;
        return default(bool);
    }

    /// <summary>
    /// Resets smart_name_248 to 0, then writes 590 into a when a shared static field is set or 589
    /// when it is null.
    /// </summary>
    private static bool WindowsImpersonationFlowModegetIsInitOnly(ref int a, ref int b, ref int c, Exception ex_870,
        ref string path_235, ref string source_236, ref HashSet<string> hset_237, ref Py.GILState gil_238,
        ref object env_ref_239, ref object core_obj_240, ref object state_mgr_241, ref object proxy_242, ref IEnumerator iter_243,
        ref object scratch_244, ref IEnumerator iter_245, ref object wrapper_246, ref string ctx_str_247, ref IDisposable disp_912,
        ref int smart_name_248, ref string path_data_249, ref bool flag_250, ref string temp_buffer_251, CodeIDEPythonComponent componentRef)
    {
        // The zeroing happens before the test, so smart_name_248 is 0 whichever code is chosen.
        int numberZero_649 = 0;
        smart_name_248 = numberZero_649;
        a = (int)((
                CodeIDEPythonComponent.getAllDataExportedTypes.
                    AsBoolIsOneWay !=
                null) switch
                {
                    (true) => 590,
                    (false) => 589
                }
        );
        return default(bool);
    }

    /// <summary>
    /// Writes 0 into b and nothing else.
    /// </summary>
    private static void getPersistKeyInCspgetFullDateTimePattern(ref int a, ref int b, ref int c,
        ref string path_466, ref bool flag_467, ref string src_468, CodeIDEPythonComponent componentRef)
    {
        b = 0;
    }

    /// <summary>
    /// Writes 0 into b; the reflection arguments and DA_938 are passed through unchanged.
    /// </summary>
    private static void MDDescription(ref int a, ref int b, ref int c, Exception ex_760, ref object rhinoAsm_908,
        ref List<LogSwitchObjectWithMapTyped> list_909, ref List<LogSwitchObjectWithMapTyped> global_list_910,
        ref object[] RhinoImportMethodsHelperParams_911, ref int RhinoImportMethodIdx_912, ref int RhinoImportMethodLocalCount_913,
        ref object RhinoImportMethodLocal_914, ref Type RhinoImportMethodLocalVarType_915, ref object RhinoImportMethodLocalVarValue_916,
        ref MethodInfo RhinoImportMethodInfo_917, ref object[] RhinoImportArgParams_918, ref MethodInfo RhinoImportModuleObject_919,
        ref object grammarModule_920, ref Type grammarType_921, ref object numpyArray_922, ref MethodInfo grammarMethod_923,
        ref object[] gramParams_924, ref Py.GILState gil_925, ref List<PyObject> data_926, ref PyDict Rhino_927, ref int part_SubServiceInitializerObject_928, ref bool convert_929,
        ref PyTuple tupleObjectInit_930, ref PyObject RhinoPythonVariable_931, ref PyTuple IPYTHON_932, ref int FamandassemRequired_933, ref int ModuleId_SynchronizationPartLineDistance_934,
        ref PyObject rising_935, ref PythonException PyException_SubServiceModuleMetaData_936, ref Exception exception_937, CodeIDEPythonComponent CodeIDEPythonComponent_771, IGH_DataAccess DA_938)
    {
        b = 0;
    }

    /// <summary>
    /// Advances reg_147 one element and writes 157 into a when an element is available or 161 when
    /// the enumeration has finished. The returned list is always null.
    /// </summary>
    private static List<LogSwitchObjectWithMapTyped> MethodCacheFlagsgetMD(ref int a, ref int b, ref int c, Exception ex_895, ref List<LogSwitchObjectWithMapTyped> rf_104, ref string src_105, ref string[] delims_106, ref object cfg_107, ref string path_108, ref Py.GILState gil_109, ref object int_field_110, ref object map_110, ref object type_val_111, ref IEnumerator iter_112, ref object obj_val_113, ref object of_val_114, ref string tag_115, ref Dictionary<string, (string BodyFinal, string EndLine)> dict_1_116, ref Regex pattern_117, ref IEnumerator iter2_118, ref string buf_119, ref string s1_120,
        ref string s2_121, ref IDisposable disp_122, ref Dictionary<string, (string BodyFinal, string EndLine)> dict_2_123, ref bool flag_124, ref string[] lines_125, ref int i_126, ref string sig_127, ref Match match_128, ref int attempt_count_129, ref int start_index_130, ref int globals_to_discard_131,
        ref int restored_country_132, ref object index_133, ref string path_134, ref string source_135, ref bool pragma_136, ref string class_name_137, ref string line_end_138, ref List<string> initial_139, ref object writer_obj_140, ref object context_141, ref object prev_manifest_142, ref object at_obj_143, ref List<string> list2_144, ref object param_val_145, ref object def_obj_146, ref IEnumerator reg_147, ref object param_val_148, ref int ctx_id_149,
        ref string scratch_str_150, ref bool flag_151, ref string file_tmp_152, CodeIDEPythonComponent CodeIDEPythonComponent_896)
    {
        var check_103 = (reg_147.MoveNext()) switch
        {
            (true) => 157,
            (false) => 161
        };
        a = check_103;
        return default(List<LogSwitchObjectWithMapTyped>);
    }

    /// <summary>
    /// Terminates process_294 at once, then reports 4 in b and 551 in c.
    /// </summary>
    private static 
        void EndEventAdjustToUniversal(ref int a, ref int b, ref int c, Exception ex_878, Process process_294)
    {
        // Process.Kill forces termination without a graceful shutdown and does not wait for the
        // exit. A caller that needs the process to be gone must wait for it separately.
        process_294.Kill();
        b = 4;
        c = 551;
    }

    /// <summary>
    /// Turns flag_408 into a code: 642 when the flag is true and 643 when it is false.
    /// </summary>
    private static void ReadToEndAsyncDefineConstructor(ref int a, ref int b, ref int c, ref string path_407,
        ref bool flag_408, ref string file_409, CodeIDEPythonComponent componentRef)
    {
        // The switch yields 0 or 1 and the sum adds 642. For example, flag_408 = false gives 1 +
        // 642 = 643.
        a = (int)(((
                flag_408) switch
                {
                    (true) => 0,
                    (false) => 1
                }) + 642
        );
    }
}
