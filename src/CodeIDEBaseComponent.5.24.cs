/*
 * Breaks the work of a Grasshopper scripting component into small static steps. Each step takes
 * the component instance and the locals of a larger routine by ref, does one piece of work, then
 * writes a step number into _ghosts_c or values into _ghosts_t1 and _ghosts_t2 for the caller to
 * act on. The steps rebuild parameters from descriptor records, reset the component's runtime
 * state and message, parse JSON text, write stored file contents into the script folder, tear down
 * or set up event sources, and expire the solution. Consecutive steps share locals through the
 * same ref slots, so a value one step stores, such as a parsed JsonDocument or an enumerator, is
 * read or disposed by a later one. Branching steps turn a condition into an offset from a base
 * number, so renumbering one step changes where every branch into it lands.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.Json;
using System.Diagnostics;
using Grasshopper.Kernel;
using GH_IO.Serialization;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : Grasshopper.Kernel.GH_Component, Grasshopper.Kernel.IGH_VariableParameterComponent
    {
        /// <summary>
        /// Reuses an existing parameter for a descriptor. It first takes the parameter out of
        /// _local_48. It then copies the descriptor's name, description and access mode onto it.
        /// The next step is 345 when _local_7 is true and 344 when it is false.
        /// </summary>
        private static void LIBFLAGFHIDDENRequestOptional(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_57, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_48, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_46, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_45, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator _local_2, ref global::GhostWriter.CodeIDEBaseComponent.AddMillisecondsTokenGroups _local_3, ref Grasshopper.Kernel.IGH_Param _local_9, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator _local_1, ref Grasshopper.Kernel.IGH_Param _local_8, ref Grasshopper.Kernel.IGH_Param _local_6, ref object _local_49, bool _local_7, global::GhostWriter.CodeIDEBaseComponent _local_47, System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> _local_5)
        {
            // The parameter leaves _local_48 before its fields change;
            // CollectFromClientContextLiveActivities does the same copying without this removal.
            _local_48.Remove(_local_9);
            // NickName gets this same Name value on the next line, so the descriptor gives no
            // separate nickname.
            _local_9.Name = _local_3.IStreamTaskScheduler.Name;
            _local_9.NickName = _local_3.IStreamTaskScheduler.Name;
            // A null description is stored as an empty string, so Description is not null
            // afterwards.
            _local_9.Description = _local_3.IStreamTaskScheduler.Description ?? string.Empty;
            _local_9.Access = _local_3.IStreamTaskScheduler.Access;
            // Worked: true gives 1 × 1 + 344 = 345; false gives 0 + 344 = 344.
            int _ghosts_r = ((_local_7 ? 1 : 0) * 1) + 344;
            _ghosts_c = _ghosts_r;
        }
        /// <summary>
        /// Shuts down the component's DecoderNLSUnsafeInterfaces object and clears the field, then
        /// branches on whether OnlyOnRanToCompletionInteropXmlElementEntry is set.
        /// </summary>
        private static void StaticIndexRangePartitionerForIListTreatAsSafe(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, global::GhostWriter.CodeIDEBaseComponent _local_105)
        {
            // Event raising is switched off before Dispose, so no further events are raised while
            // the object is being disposed.
            _local_105.DecoderNLSUnsafeInterfaces.EnableRaisingEvents = false;
            _local_105.DecoderNLSUnsafeInterfaces.Dispose();
            // Nulling the field lets later null checks, such as the one in
            // PathNotFoundInsufficientMemoryException, see that no object is live; without it the
            // disposed instance would still look present.
            _local_105.DecoderNLSUnsafeInterfaces = null;
            // A set field gives 282 and a null field gives 283.
            int _ghosts_k = (((_local_105.OnlyOnRanToCompletionInteropXmlElementEntry != null) ? 0 : 1) * 1) + 282;
            _ghosts_c = _ghosts_k;
        }
        /// <summary>
        /// Sets _ghosts_t1 to 4 and _ghosts_t2 to 194, then returns false. None of the file-stream,
        /// enumerator or counter slots it receives are changed.
        /// </summary>
        private static bool WalkFreeListResultKeySpec(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_104, ref int _local_161, ref System.Collections.Generic.IEnumerator<string> _local_180, ref System.IO.FileStream _local_179, ref bool _local_181, global::GhostWriter.CodeIDEBaseComponent _local_182)
        {
            _ghosts_t1 = 4;
            _ghosts_t2 = 194;
            bool _ghosts_k = default;
            return _ghosts_k;
        }
        /// <summary>
        /// Makes sure the script files exist first, then branches on ToFourDigitYearVariantBool.
        /// The returned Process is null on both paths.
        /// </summary>
        private static System.Diagnostics.Process EnableDelegationDOWNLOAD(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, global::GhostWriter.CodeIDEBaseComponent _local_149, string _local_151, string _local_150)
        {
            _local_149.EnsureScriptFiles();
            // Null gives 303 and set gives 304. RightAltPressedgetSetupInformation tests the same
            // field with the mapping reversed.
            int _ghosts_k = (((_local_149.ToFourDigitYearVariantBool == null) ? 0 : 1) * 1) + 303;
            _ghosts_c = _ghosts_k;
            System.Diagnostics.Process _ghosts_l = default;
            return _ghosts_l;
        }
        /// <summary>
        /// Only clears _ghosts_t1; the Guid, string, exception and result slots it receives are
        /// left as they are.
        /// </summary>
        private static void BootstrapContextStrongNameKeyGenEx(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_87, ref System.Guid _local_80, ref string _local_65, ref global::GhostWriter.CodeIDEBaseComponent.getWaitHandleTasksSetActivityIds _local_64, ref object _local_63, ref System.Exception _local_62, ref System.Exception _local_58, ref System.Exception _local_61, global::GhostWriter.CodeIDEBaseComponent _local_66)
        {
            _ghosts_t1 = 0;
        }
        /// <summary>
        /// Moves straight to step 265 without reading or writing any of the JSON locals it is
        /// handed.
        /// </summary>
        private static void Xorcollection(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_112, ref object _local_116, ref string _local_115, ref string _local_114, ref string _local_113, ref System.Text.Json.JsonDocumentOptions _local_111, ref System.Text.Json.JsonDocument _local_110, ref System.Text.Json.JsonElement _local_109, ref System.Text.Json.JsonElement _local_108, ref System.Exception _local_118, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator _local_107, global::GhostWriter.CodeIDEBaseComponent _local_106)
        {
            _ghosts_c = 265;
        }
        /// <summary>
        /// Branches on ToFourDigitYearVariantBool: set gives 278 and null gives 279.
        /// </summary>
        private static void RightAltPressedgetSetupInformation(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, global::GhostWriter.CodeIDEBaseComponent _local_85)
        {
            int _ghosts_k = (((_local_85.ToFourDigitYearVariantBool != null) ? 0 : 1) * 1) + 278;
            _ghosts_c = _ghosts_k;
        }
        /// <summary>
        /// Passes the preview arguments to the component's own DrawViewportWires, so wire previews
        /// go through the normal GH_Component drawing, then clears _ghosts_t1.
        /// </summary>
        private static void CrSelTransitionCall(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, global::GhostWriter.CodeIDEBaseComponent _local_72, Grasshopper.Kernel.IGH_PreviewArgs _local_71)
        {
            _local_72.DrawViewportWires(_local_71);
            _ghosts_t1 = 0;
        }
        /// <summary>
        /// Copies the descriptor in _local_94 onto parameter _local_93 the same way
        /// LIBFLAGFHIDDENRequestOptional does. It leaves the parameter's list membership untouched
        /// and ends on the same 344/345 branch, here on _local_88.
        /// </summary>
        private static void CollectFromClientContextLiveActivities(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_100, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_90, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_99, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_97, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator _local_95, ref global::GhostWriter.CodeIDEBaseComponent.AddMillisecondsTokenGroups _local_94, ref Grasshopper.Kernel.IGH_Param _local_93, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator _local_92, ref Grasshopper.Kernel.IGH_Param _local_89, ref Grasshopper.Kernel.IGH_Param _local_91, ref object _local_98, bool _local_88, global::GhostWriter.CodeIDEBaseComponent _local_102, System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> _local_96)
        {
            _local_93.Name = _local_94.IStreamTaskScheduler.Name;
            _local_93.NickName = _local_94.IStreamTaskScheduler.Name;
            _local_93.Description = _local_94.IStreamTaskScheduler.Description ?? string.Empty;
            _local_93.Access = _local_94.IStreamTaskScheduler.Access;
            int _ghosts_r = (((_local_88 ? 1 : 0) * 1) + 344);
            _ghosts_c = _ghosts_r;
        }
        /// <summary>
        /// Resets the component for a new run. EndAllProcess runs before any field changes, so it
        /// still sees the old values. Then the new Guid and string are stored, three cached fields
        /// are cleared and Message goes back to ScriptName.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyHashElementsgetIsJITOptimizerDisabled(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, global::GhostWriter.CodeIDEBaseComponent _local_69, System.Guid _local_70, string _local_68, bool _local_6, bool _local_67)
        {
            _local_69.EndAllProcess();
            _local_69.RuntimeGuid = _local_70;
            // A null _local_68 is stored as an empty string, so this field is not null after this
            // step.
            _local_69.StrongNameKeyGenExMuiResourceMapResourceTypeIdString = _local_68 ?? string.Empty;
            _local_69.SystemAuditObjectPlatformID = null;
            _local_69.ScriptCode = null;
            _local_69.GetComInterfaceForObjectsetAsCy = null;
            // Message is the text GH_Component shows under the component on the canvas; here it
            // falls back to the script name.
            _local_69.Message = _local_69.ScriptName;
            // _local_6 true gives 155, false gives 156.
            int _ghosts_k = (((_local_6 ? 0 : 1) * 1) + 155);
            _ghosts_c = _ghosts_k;
        }
        /// <summary>
        /// Stores _local_18 into GetComInterfaceForObjectsetAsCy and reports true, the only result
        /// this step can give.
        /// </summary>
        private static bool UnkNoCurrentDateDefault(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref string _local_18, global::GhostWriter.CodeIDEBaseComponent _local_32)
        {
            _local_32.GetComInterfaceForObjectsetAsCy = _local_18;
            bool _ghosts_k = true;
            _ghosts_t1 = 0;
            return _ghosts_k;
        }
        /// <summary>
        /// Goes to step 97. ArgsConstructionCall and the text-entry branch of
        /// getKeyContainerNamegetEvidence lead to the same step.
        /// </summary>
        private static void TanPARAMFLAGFIN(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_56, ref string _local_55, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator _local_54, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_53, ref object _local_29, ref string _local_52, ref string _local_51, ref string _local_50, ref string _local_41, ref string _local_40, global::GhostWriter.CodeIDEBaseComponent _local_42)
        {
            _ghosts_c = 97;
        }
        /// <summary>
        /// Parses the text in _local_27 into a JsonDocument and keeps it in _local_25 for later
        /// steps. setLengthPrincipal disposes the document held in the matching slot.
        /// </summary>
        private static void EscapedOnNext(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_29, ref object _local_31, ref string _local_30, ref string _local_28, ref string _local_27, ref System.Text.Json.JsonDocumentOptions _local_26, ref System.Text.Json.JsonDocument _local_25, ref System.Text.Json.JsonElement _local_13, ref System.Text.Json.JsonElement _local_4, ref System.Exception _local_24, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator _local_11, global::GhostWriter.CodeIDEBaseComponent _local_10)
        {
            string _local_23 = _local_27;
            // Default JsonDocumentOptions means strict JSON: comments and trailing commas are
            // rejected and the nesting limit is 64.
            _local_26 = default(System.Text.Json.JsonDocumentOptions);
            // Parse throws JsonException for malformed or empty text and ArgumentNullException for
            // null, so such input never reaches step 245.
            System.Text.Json.JsonDocument _ghosts_0 = System.Text.Json.JsonDocument.Parse(_local_23, _local_26);
            _local_25 = _ghosts_0;
            _ghosts_c = 245;
        }
        /// <summary>
        /// Returns an empty string without reading the array, index or strings it is given.
        /// </summary>
        private static string UnitySerializationHolderCltUn(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref string[] _local_201, ref int _local_16, ref string _local_15, string _local_17)
        {
            string _ghosts_k = string.Empty;
            _ghosts_t1 = 0;
            return _ghosts_k;
        }
        /// <summary>
        /// Branches on whether _local_32 holds usable text. Null, empty or whitespace-only gives 1
        /// + 55 = 56; anything else gives 55. The method returns false.
        /// </summary>
        private static bool CompressedCriticalHandleMinusOneIsInvalid(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_1, ref string _local_47, ref object _local_46, ref System.Guid _local_45, ref int _local_44, ref int _local_43, ref string _local_39, ref string _local_38, ref System.DateTime _local_37, ref bool _local_36, ref byte[] _local_35, ref System.Exception _local_34, ref string _local_33, ref string _local_32, GH_IO.Serialization.GH_IReader _local_31, global::GhostWriter.CodeIDEBaseComponent _local_30)
        {
            int _ghosts_l = (((string.IsNullOrWhiteSpace(_local_32) ? 1 : 0) * 1) + 55);
            _ghosts_c = _ghosts_l;
            bool _ghosts_0 = default;
            return _ghosts_0;
        }
        /// <summary>
        /// Checks TextContent of the current FileContentInfo: present gives 83 and null gives 84.
        /// The cast to object makes this a plain reference test, bypassing any overloaded !=
        /// operator.
        /// </summary>
        private static void ArgumentOutOfRangeInvalidThresholdGetPrimary(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_14, ref string _local_13, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator _local_11, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_10, ref object _local_9, ref string _local_8, ref string _local_5, ref string _local_4, ref string _local_2, ref string _local_1, global::GhostWriter.CodeIDEBaseComponent _local_12)
        {
            int _ghosts_k = (((((object)_local_10.TextContent != null) ? 0 : 1) * 1) + 83);
            _ghosts_c = _ghosts_k;
        }
        /// <summary>
        /// Jumps to step 363 without touching the parameter lists, descriptor or enumerators.
        /// </summary>
        private static void MemoryFailPointPOLICYNOTIFICATION(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_89, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_79, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_88, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_86, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator _local_84, ref global::GhostWriter.CodeIDEBaseComponent.AddMillisecondsTokenGroups _local_83, ref Grasshopper.Kernel.IGH_Param _local_82, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator _local_81, ref Grasshopper.Kernel.IGH_Param _local_77, ref Grasshopper.Kernel.IGH_Param _local_80, ref object _local_87, bool _local_78, global::GhostWriter.CodeIDEBaseComponent _local_76, System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> _local_85)
        {
            _ghosts_c = 363;
        }
        /// <summary>
        /// Sets the counter _local_25 to 0 before moving to step 202, and returns false.
        /// </summary>
        private static bool DateTimeFormatFlagsDateTime(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_15, ref int _local_25, ref System.Collections.Generic.IEnumerator<string> _local_24, ref System.IO.FileStream _local_23, ref bool _local_64, global::GhostWriter.CodeIDEBaseComponent _local_65)
        {
            int _ghosts_k = (0);
            _local_25 = _ghosts_k;
            _ghosts_c = 202;
            bool _ghosts_t = default;
            return _ghosts_t;
        }
        /// <summary>
        /// Finishes one descriptor. It sets Optional from the descriptor, appends the parameter to
        /// _local_31, then advances the descriptor enumerator _local_27.
        /// </summary>
        private static void SessionInfoSequential(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_32, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_22, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_31, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_29, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator _local_27, ref global::GhostWriter.CodeIDEBaseComponent.AddMillisecondsTokenGroups _local_26, ref Grasshopper.Kernel.IGH_Param _local_21, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator _local_20, ref Grasshopper.Kernel.IGH_Param _local_19, ref Grasshopper.Kernel.IGH_Param _local_14, ref object _local_30, bool _local_18, global::GhostWriter.CodeIDEBaseComponent _local_17, System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> _local_28)
        {
            _local_21.Optional = _local_26.IStreamTaskScheduler.IsOptional;
            _local_31.Add(_local_21);
            // When another descriptor is waiting, MoveNext is true and the step is 1 × −7 + 347 =
            // 340. After the last descriptor it is false and the step is 347.
            int _ghosts_r = (((_local_27.MoveNext() ? 1 : 0) * -7) + 347);
            _ghosts_c = _ghosts_r;
        }
        /// <summary>
        /// Moves to step 187 and returns false.
        /// </summary>
        private static bool EventOpcodeServerObjectTerminatorSink(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_63, ref int _local_50, ref System.Collections.Generic.IEnumerator<string> _local_49, ref System.IO.FileStream _local_48, ref bool _local_80, global::GhostWriter.CodeIDEBaseComponent _local_81)
        {
            _ghosts_c = 187;
            bool _ghosts_k = default;
            return _ghosts_k;
        }
        /// <summary>
        /// Disposes the OpenFileDialog in _local_39, releasing its window resources, then sets
        /// _ghosts_t1 to 4 and returns null.
        /// </summary>
        private static string TYPEFLAGFNONEXTENSIBLENegativeInfinity(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_49, ref System.Windows.Forms.OpenFileDialog _local_39, ref string _local_38, string _local_37, string _local_36)
        {
            ((System.IDisposable)_local_39).Dispose();
            _ghosts_t1 = 4;
            string _ghosts_k = default;
            return _ghosts_k;
        }
        /// <summary>
        /// Sets the pair 5 and 267. DivUnClearCachedData and
        /// CompatibilitySwitchesImpersonationQueryResult take the same JSON locals and set 5 with
        /// 263 and 5 with 254.
        /// </summary>
        private static void getZonegetDomainManager(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_28, ref object _local_30, ref string _local_29, ref string _local_26, ref string _local_25, ref System.Text.Json.JsonDocumentOptions _local_24, ref System.Text.Json.JsonDocument _local_23, ref System.Text.Json.JsonElement _local_11, ref System.Text.Json.JsonElement _local_1, ref System.Exception _local_22, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator _local_9, global::GhostWriter.CodeIDEBaseComponent _local_8)
        {
            _ghosts_t1 = 5;
            _ghosts_t2 = 267;
        }
        /// <summary>
        /// Measures the file in _local_47 in mebibytes and branches on a limit of 2000.
        /// </summary>
        private static void getNamespaceTotalChunks(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref string[] _local_68, ref int _local_14, ref string _local_13, ref System.IO.FileInfo _local_47, ref double _local_46, ref object _local_16, global::GhostWriter.CodeIDEBaseComponent _local_70)
        {
            // 1,048,576 is 1024 × 1024 bytes, so a 3,145,728-byte file gives 3.0. Reading Length
            // throws FileNotFoundException when the file does not exist.
            double _ghosts_k = _local_47.Length / 1.048576e+06;
            _local_46 = _ghosts_k;
            // Up to and including 2000: (0 − 1) × −1 + 116 = 117. Above 2000: (1 − 1) × −1 + 116 =
            // 116. The 3.0 example goes to 117.
            int _ghosts_l = (((((!(_local_46 <= 2000d)) ? 1 : 0) + -1) * -1 * 1) + 116);
            _ghosts_c = _ghosts_l;
        }
        /// <summary>
        /// Asks getMajorRevisionIsByRefLikeAttribute on the component: true gives 229, false gives
        /// 230. The handler slots are passed in but not set here.
        /// </summary>
        private static void FallbackBuffergetPolicyStatement(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref string _local_1, ref object _local_44, ref System.IO.FileSystemEventHandler _local_43, ref System.IO.RenamedEventHandler _local_42, global::GhostWriter.CodeIDEBaseComponent _local_0)
        {
            int _ghosts_k = (((_local_0.getMajorRevisionIsByRefLikeAttribute() ? 0 : 1) * 1) + 229);
            _ghosts_c = _ghosts_k;
        }
        /// <summary>
        /// Gives callers a null dictionary, not an empty one.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> ICustomAttributeProvidergetMaximumAge(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2)
        {
            _ghosts_t1 = 0;
            return default(System.Collections.Generic.Dictionary<string, object>);
        }
        /// <summary>
        /// Passes the path in _local_5 to StarConstructionResponse and clears _ghosts_t1; the two
        /// flags and the result slot are not changed.
        /// </summary>
        private static void ComputeHashCMSSECTIONIDCLRSURROGATESECTION(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref string _local_5, ref bool _local_8, ref bool _local_10, ref global::GhostWriter.PolicyExceptionTargetInvocationException.getAsUnknownToType _local_11, global::GhostWriter.CodeIDEBaseComponent _local_13)
        {
            global::System.Runtime.CompilerServices.IsolatedStorageExceptiongetReturnType.GetILAsByteArrayHasFalseValue.StarConstructionResponse(_local_5);
            _ghosts_t1 = 0;
        }
        /// <summary>
        /// Only branches on _local_89: true gives 338, false gives 337.
        /// </summary>
        private static void HebrewNumbergetMemberInfo(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_101, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_91, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_100, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_98, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator _local_96, ref global::GhostWriter.CodeIDEBaseComponent.AddMillisecondsTokenGroups _local_95, ref Grasshopper.Kernel.IGH_Param _local_94, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator _local_93, ref Grasshopper.Kernel.IGH_Param _local_90, ref Grasshopper.Kernel.IGH_Param _local_92, ref object _local_99, bool _local_89, global::GhostWriter.CodeIDEBaseComponent _local_87, System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> _local_97)
        {
            int _ghosts_r = (((_local_89 ? 1 : 0) * 1) + 337);
            _ghosts_c = _ghosts_r;
        }
        /// <summary>
        /// Runs after-solve work, then handles the script folder. AfterSolveInstance, the folder
        /// lookup and ListSeparatorConfigEvents run in that order before the folder is examined.
        /// </summary>
        private static void ImporterEventKindSid(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref string _local_5, ref global::GhostWriter.PolicyExceptionTargetInvocationException.getAsUnknownToType _local_8, global::GhostWriter.CodeIDEBaseComponent _local_7)
        {
            _local_7.AfterSolveInstance();
            string _ghosts_k = _local_7.GetScriptFolderPath();
            _local_5 = _ghosts_k;
            _local_7.ListSeparatorConfigEvents();
            // _ghosts_l is computed before any branch and decides the final step.
            bool _ghosts_l = global::System.Runtime.CompilerServices.IsolatedStorageExceptiongetReturnType.GetILAsByteArrayHasFalseValue.UCOMIConnectionPointLocalPath(_local_5);
            // The field is tested first and short-circuits the ||, so ReAllocHGlobalgetRFCPattern
            // is only called when OwnertaskReplicaDelegate is false.
            bool _ghosts_m = _local_7.OwnertaskReplicaDelegate || global::GhostWriter.SponsorStateInfoCreateDecryptor.ResolveTypeHandleInternalObjectTypeE.ReAllocHGlobalgetRFCPattern(_local_5);
            // The result slot starts as null, so when neither test holds ControlPrincipalInitOnly
            // receives null for it.
            global::GhostWriter.PolicyExceptionTargetInvocationException.getAsUnknownToType _ghosts_h = null;
            _local_8 = _ghosts_h;
            if (_ghosts_m)
            {
                _ghosts_h = global::GhostWriter.SponsorStateInfoCreateDecryptor.ResolveTypeHandleInternalObjectTypeE.ResolveMatchingCodeGroupsIsSubsetOfType(_local_7, _local_5);
                _local_8 = _ghosts_h;
                global::GhostWriter.SponsorStateInfoCreateDecryptor.ResolveTypeHandleInternalObjectTypeE.NamedPermissionSetsgetExceptionTypeToken(_local_5);
                // Clearing the flag after the work means a later call repeats the work only if
                // ReAllocHGlobalgetRFCPattern reports true for the folder.
                _local_7.OwnertaskReplicaDelegate = false;
            }
            // Runs on both paths. It receives the folder, AgentSnapshotRuntimeName, the possibly
            // null result and AgentSnapshotRuntimeInfo.
            global::System.Runtime.CompilerServices.IsolatedStorageExceptiongetReturnType.GetILAsByteArrayHasFalseValue.ControlPrincipalInitOnly(_local_7, _local_5, _local_7.AgentSnapshotRuntimeName, _local_8, _local_7.AgentSnapshotRuntimeInfo);
            // _ghosts_l true gives 331, false gives 332.
            int _ghosts_u = (((_ghosts_l ? 0 : 1) * 1) + 331);
            _ghosts_c = _ghosts_u;
        }
        /// <summary>
        /// Branches on the array _local_81: empty gives 0 × 9 + 22 = 22, and one or more entries
        /// give 31. A null array throws NullReferenceException on Length.
        /// </summary>
        private static bool UserComCompatibleVersionAttribute(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_84, ref object _local_83, ref System.Guid _local_82, ref string[] _local_81, ref string _local_80, ref int _local_76, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_59, ref System.Exception _local_75, ref int _local_60, ref global::System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing _local_74, ref string[] _local_39, ref int _local_25, ref string _local_16, ref string _local_15, ref string _local_14, ref string _local_12, ref string _local_11, ref byte[] _local_10, ref System.Exception _local_9, GH_IO.Serialization.GH_IWriter _local_13, global::GhostWriter.CodeIDEBaseComponent _local_77)
        {
            int _ghosts_a = (((_local_81.Length == 0) ? 0 : 1) * 9) + 22;
            _ghosts_c = _ghosts_a;
            bool _ghosts_z = default;
            return _ghosts_z;
        }
        /// <summary>
        /// Returns true when the two component references differ by ==, so passing the same
        /// instance twice yields false.
        /// </summary>
        private static bool CCSYSCALLBestFitMapping(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, global::GhostWriter.CodeIDEBaseComponent _local_9, global::GhostWriter.CodeIDEBaseComponent _local_63)
        {
            bool _ghosts_k = !((_local_9 == _local_63) ? true : false);
            _ghosts_t1 = 0;
            return _ghosts_k;
        }
        /// <summary>
        /// Sets the pair 5 and 263; none of the JSON locals are read or written.
        /// </summary>
        private static void DivUnClearCachedData(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_66, ref object _local_67, ref string _local_65, ref string _local_64, ref string _local_63, ref System.Text.Json.JsonDocumentOptions _local_62, ref System.Text.Json.JsonDocument _local_61, ref System.Text.Json.JsonElement _local_54, ref System.Text.Json.JsonElement _local_53, ref System.Exception _local_51, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator _local_50, global::GhostWriter.CodeIDEBaseComponent _local_60)
        {
            _ghosts_t1 = 5;
            _ghosts_t2 = 263;
        }
        /// <summary>
        /// An enumerator present gives 197 and null gives 198.
        /// </summary>
        private static bool InvalidHandleEnumParams(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_32, ref int _local_39, ref System.Collections.Generic.IEnumerator<string> _local_38, ref System.IO.FileStream _local_37, ref bool _local_36, global::GhostWriter.CodeIDEBaseComponent _local_35)
        {
            int _ghosts_h = (((_local_38 != null) ? 0 : 1) * 1) + 197;
            _ghosts_c = _ghosts_h;
            bool _ghosts_g = default;
            return _ghosts_g;
        }
        /// <summary>
        /// Calls GetDefaultWriterNotOnRanToCompletion on the component, then sets _ghosts_t1 to 4
        /// and _ghosts_t2 to 149; the exception slots are untouched.
        /// </summary>
        private static void AssemblyAlgorithmIdAttributeSafeCspHashHandle(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_132, ref System.Guid _local_130, ref string _local_129, ref global::GhostWriter.CodeIDEBaseComponent.getWaitHandleTasksSetActivityIds _local_128, ref object _local_131, ref System.Exception _local_119, ref System.Exception _local_127, ref System.Exception _local_123, global::GhostWriter.CodeIDEBaseComponent _local_120)
        {
            _local_120.GetDefaultWriterNotOnRanToCompletion();
            _ghosts_t1 = 4;
            _ghosts_t2 = 149;
        }
        /// <summary>
        /// Prepares the target path _local_75. CreateDirectory makes every missing folder on the
        /// way and does nothing if the folder already exists. The branch then depends on whether
        /// the file is already there.
        /// </summary>
        private static void SecurityPermissionAttributeMagic(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_87, ref string _local_86, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator _local_84, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_83, ref object _local_82, ref string _local_81, ref string _local_78, ref string _local_75, ref string _local_73, ref string _local_72, global::GhostWriter.CodeIDEBaseComponent _local_74)
        {
            // GetDirectoryName returns null for a root path, and CreateDirectory then throws
            // ArgumentNullException.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_local_75));
            // An existing file gives 80 and a missing one gives 81.
            int _ghosts_k = (((System.IO.File.Exists(_local_75) ? 0 : 1) * 1) + 80);
            _ghosts_c = _ghosts_k;
        }
        private static void LPUTFStrDateSeparator(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_43, ref string _local_42, ref object _local_49, ref string[] _local_41, ref int _local_38, ref global::System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing _local_36, ref string[] _local_35, ref int _local_33, ref string _local_32, ref string _local_31, ref string _local_30, ref string _local_29, ref string _local_28, ref byte[] _local_27, ref System.Exception _local_26, global::GhostWriter.CodeIDEBaseComponent _local_34)
        {
            _ghosts_t1 = 0;
        }
        /// <summary>
        /// Does unconditionally what the flagged branch of ImporterEventKindSid does. It resolves
        /// the result for folder _local_36, calls NamedPermissionSetsgetExceptionTypeToken, clears
        /// OwnertaskReplicaDelegate and passes everything to ControlPrincipalInitOnly.
        /// </summary>
        private static void TupleElementNamesAttributeIObjectHandle(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref string _local_36, ref bool _local_30, ref bool _local_29, ref global::GhostWriter.PolicyExceptionTargetInvocationException.getAsUnknownToType _local_28, global::GhostWriter.CodeIDEBaseComponent _local_27)
        {
            global::GhostWriter.PolicyExceptionTargetInvocationException.getAsUnknownToType _local_28_dup = global::GhostWriter.SponsorStateInfoCreateDecryptor.ResolveTypeHandleInternalObjectTypeE.ResolveMatchingCodeGroupsIsSubsetOfType(_local_27, _local_36);
            _local_28 = _local_28_dup;
            global::GhostWriter.SponsorStateInfoCreateDecryptor.ResolveTypeHandleInternalObjectTypeE.NamedPermissionSetsgetExceptionTypeToken(_local_36);
            _local_27.OwnertaskReplicaDelegate = false;
            global::System.Runtime.CompilerServices.IsolatedStorageExceptiongetReturnType.GetILAsByteArrayHasFalseValue.ControlPrincipalInitOnly(_local_27, _local_36, _local_27.AgentSnapshotRuntimeName, _local_28, _local_27.AgentSnapshotRuntimeInfo);
            // _local_30 true gives 275, false gives 276.
            int _ghosts_k = (((_local_30 ? 0 : 1) * 1) + 275);
            _ghosts_c = _ghosts_k;
        }
        /// <summary>
        /// Creates a new helper holding a back reference to the component, then branches on whether
        /// DecoderNLSUnsafeInterfaces already exists.
        /// </summary>
        private static void PathNotFoundInsufficientMemoryException(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref global::GhostWriter.CodeIDEBaseComponent.getLengthInTextElementsUnsafeInterfaces _local_12, ref object _local_11, ref string _local_10, global::GhostWriter.CodeIDEBaseComponent _local_9)
        {
            global::GhostWriter.CodeIDEBaseComponent.getLengthInTextElementsUnsafeInterfaces _local_9_dup = new global::GhostWriter.CodeIDEBaseComponent.getLengthInTextElementsUnsafeInterfaces();
            _local_12 = _local_9_dup;
            _local_12.ArgumentOutOfRangeIndexgetIsError = _local_9;
            // Null gives 236 and an existing object gives 237.
            int _ghosts_k = (((_local_9.DecoderNLSUnsafeInterfaces == null) ? 0 : 1) * 1) + 236;
            _ghosts_c = _ghosts_k;
        }
        private static void CompatibilitySwitchesImpersonationQueryResult(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_201, ref object _local_202, ref string _local_200, ref string _local_199, ref string _local_198, ref System.Text.Json.JsonDocumentOptions _local_197, ref System.Text.Json.JsonDocument _local_196, ref System.Text.Json.JsonElement _local_184, ref System.Text.Json.JsonElement _local_183, ref System.Exception _local_180, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator _local_178, global::GhostWriter.CodeIDEBaseComponent _local_177)
        {
            _ghosts_t1 = 5;
            _ghosts_t2 = 254;
        }
        /// <summary>
        /// Sets the path result _local_115 to null and the pair 3 and 314, and returns null.
        /// </summary>
        private static string getBackgroundColorOpcode(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_117, ref System.Windows.Forms.OpenFileDialog _local_116, ref string _local_115, string _local_114, string _local_113)
        {
            string _ghosts_a = null;
            _local_115 = _ghosts_a;
            _ghosts_t1 = 3;
            _ghosts_t2 = 314;
            string _ghosts_k = default;
            return _ghosts_k;
        }
        /// <summary>
        /// Same TextContent check as ArgumentOutOfRangeInvalidThresholdGetPrimary with base 93:
        /// present gives 93 and null gives 94.
        /// </summary>
        private static void AceEnumeratorSerializationObjectManager(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_103, ref string _local_102, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator _local_100, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_99, ref object _local_98, ref string _local_97, ref string _local_94, ref string _local_91, ref string _local_89, ref string _local_88, global::GhostWriter.CodeIDEBaseComponent _local_90)
        {
            int _ghosts_k = (((((object)_local_99.TextContent != null) ? 0 : 1) * 1) + 93);
            _ghosts_c = _ghosts_k;
        }
        private static void getIsErrorsetMayLeakOnAbort(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_86, ref string _local_85, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator _local_83, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_82, ref object _local_81, ref string _local_80, ref string _local_77, ref string _local_74, ref string _local_72, ref string _local_71, global::GhostWriter.CodeIDEBaseComponent _local_73)
        {
            _ghosts_t1 = 0;
        }
        /// <summary>
        /// Returns a null parameter and clears _ghosts_t1.
        /// </summary>
        private static Grasshopper.Kernel.IGH_Param EndDocumentSerializationEventHandler(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2)
        {
            _ghosts_t1 = 0;
            return null;
        }
        /// <summary>
        /// Writes the binary content of the current FileContentInfo to _local_48, creating the file
        /// or replacing it whole, then goes to step 97.
        /// </summary>
        private static void ArgsConstructionCall(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_57, ref string _local_56, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator _local_54, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_53, ref object _local_52, ref string _local_51, ref string _local_50, ref string _local_48, ref string _local_47, ref string _local_46, global::GhostWriter.CodeIDEBaseComponent _local_49)
        {
            // A null BinaryContent makes WriteAllBytes throw ArgumentNullException before anything
            // is written.
            System.IO.File.WriteAllBytes(_local_48, _local_53.BinaryContent);
            _ghosts_c = 97;
        }
        /// <summary>
        /// Blocks the thread that runs this step for 150 milliseconds, then sets the pair 4 and 201
        /// and returns false.
        /// </summary>
        private static bool getAllLocalFilesDynamicAssemblyFlags(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_11, ref int _local_18, ref System.Collections.Generic.IEnumerator<string> _local_17, ref System.IO.FileStream _local_16, ref bool _local_15, global::GhostWriter.CodeIDEBaseComponent _local_14)
        {
            System.Threading.Thread.Sleep(150);
            _ghosts_t1 = 4;
            _ghosts_t2 = 201;
            bool _ghosts_b = default;
            return _ghosts_b;
        }
        private static void LocalPopBaseAddressFilePath(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2)
        {
            _ghosts_t1 = 0;
        }
        /// <summary>
        /// Disposes the JsonDocument stored by EscapedOnNext; JsonDocument rents pooled buffers
        /// that only Dispose returns. A null slot throws NullReferenceException at the cast call.
        /// </summary>
        private static void setLengthPrincipal(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_86, ref object _local_85, ref string _local_84, ref string _local_83, ref string _local_82, ref System.Text.Json.JsonDocumentOptions _local_81, ref System.Text.Json.JsonDocument _local_80, ref System.Text.Json.JsonElement _local_79, ref System.Text.Json.JsonElement _local_78, ref System.Exception _local_77, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator _local_76, global::GhostWriter.CodeIDEBaseComponent _local_75)
        {
            ((System.IDisposable)_local_80).Dispose();
            // _ghosts_t1 is set to 2 only after the dispose succeeds.
            _ghosts_t1 = 2;
        }
        /// <summary>
        /// Binary entries give 0 × 12 + 85 = 85 and text entries give 97, so text entries land on
        /// the step that follows ArgsConstructionCall.
        /// </summary>
        private static void getKeyContainerNamegetEvidence(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_0, ref string _local_46, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator _local_44, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_43, ref object _local_42, ref string _local_41, ref string _local_38, ref string _local_35, ref string _local_33, ref string _local_32, global::GhostWriter.CodeIDEBaseComponent _local_34)
        {
            int _ghosts_h = (((_local_43.IsBinary ? 0 : 1) * 12) + 85);
            _ghosts_c = _ghosts_h;
        }
        /// <summary>
        /// Returns the flag held in _local_194 unchanged.
        /// </summary>
        private static bool GetMethodRedirectionProxy(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_190, ref int _local_197, ref System.Collections.Generic.IEnumerator<string> _local_196, ref System.IO.FileStream _local_195, ref bool _local_194, global::GhostWriter.CodeIDEBaseComponent _local_193)
        {
            bool _ghosts_g = _local_194;
            _ghosts_t1 = 0;
            return _ghosts_g;
        }
        private static void SafeCspKeyHandleSerObjectInfoInit(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref string _local_63, ref object _local_62, ref System.IO.FileSystemEventHandler _local_61, ref System.IO.RenamedEventHandler _local_60, global::GhostWriter.CodeIDEBaseComponent _local_77)
        {
            _ghosts_t1 = 0;
        }
        /// <summary>
        /// Disposes the descriptor enumerator _local_82 and sets _ghosts_t1 to 4.
        /// </summary>
        private static void UnlockRegionIDisposable(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_87, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_77, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_86, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _local_84, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator _local_82, ref global::GhostWriter.CodeIDEBaseComponent.AddMillisecondsTokenGroups _local_81, ref Grasshopper.Kernel.IGH_Param _local_80, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator _local_79, ref Grasshopper.Kernel.IGH_Param _local_75, ref Grasshopper.Kernel.IGH_Param _local_78, ref object _local_85, bool _local_76, global::GhostWriter.CodeIDEBaseComponent _local_74, System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> _local_83)
        {
            _local_82.Dispose();
            _ghosts_t1 = 4;
        }
        /// <summary>
        /// Steps index _local_81 through the array _local_95.
        /// </summary>
        private static bool AsDateIsMarshalByRef(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_140, ref object _local_139, ref System.Guid _local_138, ref string[] _local_137, ref string _local_136, ref int _local_132, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_115, ref System.Exception _local_131, ref int _local_116, ref global::System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing _local_130, ref string[] _local_95, ref int _local_81, ref string _local_72, ref string _local_71, ref string _local_70, ref string _local_68, ref string _local_67, ref byte[] _local_66, ref System.Exception _local_65, GH_IO.Serialization.GH_IWriter _local_69, global::GhostWriter.CodeIDEBaseComponent _local_133)
        {
            // The post-increment raises _local_81 by one, and _ghosts_o holds the new value.
            int _ghosts_o = (_local_81++) + 1;
            // An index still inside the array gives 32 and one past the end gives 40. For a
            // 3-element array, indexes 1 and 2 give 32 and 3 gives 40.
            int _ghosts_a = (((_local_81 < _local_95.Length) ? 1 : 0) * -8) + 40;
            _ghosts_c = _ghosts_a;
            bool _ghosts_z = default;
            return _ghosts_z;
        }
        /// <summary>
        /// Keeps the caught exception in _local_112 and resets the runtime fields much as
        /// AssemblyReferenceDependentAssemblyHashElementsgetIsJITOptimizerDisabled does. Unlike
        /// that step, it does not call EndAllProcess and stores _local_114 without an empty-string
        /// fallback.
        /// </summary>
        private static void ConsistencyGuaranteeSecurityPermission(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_119, ref System.Guid _local_115, ref string _local_114, ref global::GhostWriter.CodeIDEBaseComponent.getWaitHandleTasksSetActivityIds _local_113, ref object _local_116, ref System.Exception _local_112, ref System.Exception _local_109, ref System.Exception _local_108, global::GhostWriter.CodeIDEBaseComponent _local_110)
        {
            _local_112 = _local_119;
            _local_110.RuntimeGuid = _local_115;
            _local_110.StrongNameKeyGenExMuiResourceMapResourceTypeIdString = _local_114;
            _local_110.SystemAuditObjectPlatformID = null;
            _local_110.ScriptCode = null;
            _local_110.GetComInterfaceForObjectsetAsCy = null;
            // This flag is set to true only on this path, which separates it from the plain reset.
            _local_110.getCultureNameTokenListCount = true;
            _local_110.Message = _local_110.ScriptName;
            _ghosts_c = 147;
        }
        /// <summary>
        /// Handles a rename event. It takes the next number from the shared counter and starts the
        /// helper's work on the thread pool without waiting.
        /// </summary>
        private static void setAppDomainManagerAssemblygetDynamicMethod(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, ref global::GhostWriter.CodeIDEBaseComponent.FileDialogPermissionAttributeComponent _local_9, global::GhostWriter.CodeIDEBaseComponent _local_7, System.IO.RenamedEventArgs _local_6)
        {
            // Interlocked.Increment is atomic, so overlapping events get distinct values: a
            // counter at 4 gives this helper 5 and the next event 6.
            _local_9.AllowLeadingSignSetLatencyModeStatus = System.Threading.Interlocked.Increment(ref _local_7.SendToInternalSerializerTypeE);
            // Task.Run returns at once and the task is not awaited, so exceptions inside
            // InlineStringEmpty are not seen here.
            System.Threading.Tasks.Task.Run(new System.Action(_local_9.InlineStringEmpty));
            _ghosts_t1 = 0;
        }
        /// <summary>
        /// ExpireSolution(true) marks the component expired and asks Grasshopper to recompute the
        /// solution.
        /// </summary>
        private static void UnicodeDataHeaderChannelURI(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_71, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator _local_69, ref global::GhostWriter.CodeIDEBaseComponent _local_68, global::GhostWriter.CodeIDEBaseComponent _local_67)
        {
            _local_67.ExpireSolution(true);
            _ghosts_t1 = 0;
        }
        /// <summary>
        /// Gets the script folder path and starts an enumerator over the component's
        /// FileContentInfo list, then goes to step 75.
        /// </summary>
        private static void TableEncodedArgument(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_74, ref string _local_36, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator _local_34, ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo _local_33, ref object _local_32, ref string _local_31, ref string _local_30, ref string _local_29, ref string _local_28, ref string _local_27, global::GhostWriter.CodeIDEBaseComponent _local_35)
        {
            string _local_75 = _local_35.GetScriptFolderPath();
            _local_36 = _local_75;
            // If entries are added to or removed from the list while this enumerator is in use,
            // MoveNext throws InvalidOperationException.
            System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator _local_76 = _local_35.getMemberNameArrayListDebugView.GetEnumerator();
            _local_34 = _local_76;
            _ghosts_c = 75;
        }
        /// <summary>
        /// Moves to step 211 without reading the enumerator, component or flag it is given.
        /// </summary>
        private static void FileDialogPermissionAttributeCompressed(ref int _ghosts_c, ref int _ghosts_t1, ref int _ghosts_t2, System.Exception _local_157, ref System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator _local_155, global::GhostWriter.CodeIDEBaseComponent _local_154, bool _local_48)
        {
            _ghosts_c = 211;
        }
    }
}
