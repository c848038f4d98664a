/*
 * Implements one part of the component's Python-side work as separate static step methods, each
 * run with the state passed in by reference. Every step takes stateMachine, awaiterObj and pc by
 * ref, plus a long list of locals, and often the component instance. Branch steps turn a test into
 * 0 or 1 and compute the next state number as that value times an offset plus a base. Final steps
 * instead write a code into awaiterObj, and sometimes into pc. Some of them first release a held
 * Python GIL, a Python reference or another disposable. Most return values are defaults, so
 * results travel through the ref parameters. A few steps return a value they read or compute, such
 * as the script folder path, a bool from the instance, or a dictionary.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Python.Runtime;
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using GhostWriter.src.CaseInsensitiveHashCodeProviderCreated;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step that performs a dynamically bound null test on target_communicator. Its only
        /// output is the next state in stateMachine. All methods here that return
        /// List&lt;HasIdDS&gt; have this identical ref list, so any of them can be called with the
        /// same locals.
        /// </summary>
        private static List<HasIdDS> MoveToTransformNames(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<HasIdDS> preJit, ref string job_question, ref string[] fields_viewKey, ref object callback_configValues, ref string status_decl, ref Py.GILState decision_sign, ref object loaded_len, ref object title_value, ref object options_columnName, ref IEnumerator enumCopy, ref object cache_nextEntryId, ref object mask_pixelStride, ref string prefix_screen, ref Dictionary<string, (string Major, string Minor)> inputName_declarations, ref Regex visitor_collectionPattern, ref IEnumerator switchValue, ref string empty_counterparts, ref string row_chunk, ref string column_segment, ref IDisposable alert_updateLayout, ref Dictionary<string, (string Major, string Minor)> resultAndExceptionType_sentences, ref bool seed_singleLine, ref string[] option_focusCallback, ref int reader_segment, ref string index_signBuffer, ref Match keys_relatedAssemblies, ref int buffer_rgbArray, ref int defaultManifestResourceName_length, ref int first_counterpartType, ref int entry_derivedMaps, ref object previous_picked, ref string seedLoad_lConfig, ref string s_displayName, ref bool input_needsQuote, ref string pool_key, ref string data_tagName, ref List<string> secretKey_keyGroups, ref object elapsed_pixelOffset, ref object group_encoding, ref object array_steadyClock, ref object argName_sb, ref List<string> context_moduleName, ref object condition_finalTransform, ref object target_communicator, ref IEnumerator bases_audioBytes, ref object tlsExporter_absolute, ref int entry_parentElementId, ref string args_typeMask, ref bool stringValue_nameUtf16, ref string value_deflator, CodeIDEPythonComponent __instance)
        {
            // The IsTrue site is rebuilt on every call and replaces the one already stored in the
            // static field. It converts the dynamic result of the comparison into a C# bool.
            HostExecutionContextEnumSByteTypeInfo.CMSSECTIONIDEVENTSECTIONopSubtraction = CallSite<Func<CallSite, object, bool>>.Create(Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[1]
            {
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
            }));
            // The Equal site, unlike the IsTrue one, is created only while the field is null and
            // is reused afterwards.
            if (HostExecutionContextEnumSByteTypeInfo.DigitValuesSerializationMask == null)
            {
                // The second argument is flagged Constant because the value it is compared against
                // is the literal null passed at 38.
                HostExecutionContextEnumSByteTypeInfo.DigitValuesSerializationMask = CallSite<Func<CallSite, object, object, object>>.Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[2]
                {
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
                }));
            }
            // Trace: if target_communicator compares equal to null, IsTrue yields true and
            // 1*18+160 = 178; otherwise 0*18+160 = 160. Because the comparison goes through the
            // runtime binder, an == operator on the runtime type of target_communicator takes part
            // in the result.
            stateMachine = (HostExecutionContextEnumSByteTypeInfo.CMSSECTIONIDEVENTSECTIONopSubtraction.Target(HostExecutionContextEnumSByteTypeInfo.CMSSECTIONIDEVENTSECTIONopSubtraction, HostExecutionContextEnumSByteTypeInfo.DigitValuesSerializationMask.Target(HostExecutionContextEnumSByteTypeInfo.DigitValuesSerializationMask, target_communicator, null)) ? 1 : 0) * 18 + 160;
            // The returned list is null; the state write above is the whole effect of this step.
            return default(List<HasIdDS>);
        }

        /// <summary>
        /// Loop-condition step over option_focusCallback, using reader_segment as the index. It
        /// jumps to the same two states as the increment step at 187.
        /// </summary>
        private static List<HasIdDS> RawEvidenceEnumeratorKeySizes(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<HasIdDS> preJit, ref string job_question, ref string[] fields_viewKey, ref object callback_configValues, ref string status_decl, ref Py.GILState decision_sign, ref object loaded_len, ref object title_value, ref object options_columnName, ref IEnumerator enumCopy, ref object cache_nextEntryId, ref object mask_pixelStride, ref string prefix_screen, ref Dictionary<string, (string Major, string Minor)> inputName_declarations, ref Regex visitor_collectionPattern, ref IEnumerator switchValue, ref string empty_counterparts, ref string row_chunk, ref string column_segment, ref IDisposable alert_updateLayout, ref Dictionary<string, (string Major, string Minor)> resultAndExceptionType_sentences, ref bool seed_singleLine, ref string[] option_focusCallback, ref int reader_segment, ref string index_signBuffer, ref Match keys_relatedAssemblies, ref int buffer_rgbArray, ref int defaultManifestResourceName_length, ref int first_counterpartType, ref int entry_derivedMaps, ref object previous_picked, ref string seedLoad_lConfig, ref string s_displayName, ref bool input_needsQuote, ref string pool_key, ref string data_tagName, ref List<string> secretKey_keyGroups, ref object elapsed_pixelOffset, ref object group_encoding, ref object array_steadyClock, ref object argName_sb, ref List<string> context_moduleName, ref object condition_finalTransform, ref object target_communicator, ref IEnumerator bases_audioBytes, ref object tlsExporter_absolute, ref int entry_parentElementId, ref string args_typeMask, ref bool stringValue_nameUtf16, ref string value_deflator, CodeIDEPythonComponent __instance)
        {
            // While the index is in range: 1*-7+87 = 80, the loop body; at or past the end: 87.
            // For a 2-element array, indices 0 and 1 lead to 80 and index 2 leads to 87.
            // option_focusCallback must be non-null or reading Length throws.
            stateMachine = ((reader_segment < option_focusCallback.Length) ? 1 : 0) * -7 + 87;
            return default(List<HasIdDS>);
        }

        /// <summary>
        /// Branches on the static pyRuntimeInfo field, not on any of its parameters.
        /// </summary>
        private static void AssemblyBuilderLockSerializationEvents(ref int stateMachine, ref int awaiterObj, ref int pc, ref IMethodCallMessageSetCheckSum typed_registration, ref object op_outputs, ref DefaultInterpolatedStringHandler interpolation_heapIndex, CodeIDEPythonComponent __instance)
        {
            // Null gives 1*1+561 = 562; when runtime info is already held the state is 561.
            stateMachine = ((pyRuntimeInfo == null) ? 1 : 0) * 1 + 561;
        }

        /// <summary>
        /// Final step that releases the Python GIL held in decision_sign.
        /// </summary>
        private static void setSourcegetYearMonthPattern(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref Py.GILState decision_sign, CodeIDEPythonComponent __instance)
        {
            // Disposing a Py.GILState releases the GIL taken by Py.GIL(). Each acquisition pairs
            // with one release, so this must not run twice for the same handle.
            decision_sign.Dispose();
            // Writes 4 to awaiterObj; stateMachine keeps the value the caller passed.
            awaiterObj = 4;
        }

        /// <summary>
        /// Returns the pixelFormat flag as it stands and writes 0 to awaiterObj. The PyObject, GIL
        /// and bounding-box parameters are not touched by this step.
        /// </summary>
        private static bool KeySizesMissingManifestResourceException(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref PyObject entryPoint, ref Py.GILState current_formatter, ref PyObject decompressorDict, ref object encodingTable, ref BoundingBox bounds_raw, ref object rioRaptorWS, ref bool pixelFormat, ref BoundingBox synchronousJobs_sessionRecovery, CodeIDEPythonComponent __instance)
        {
            awaiterObj = 0;
            return pixelFormat;
        }

        /// <summary>
        /// Branches on whether channel holds visible text; end, capacity and isoMetrics are not
        /// read.
        /// </summary>
        private static bool StringBufferSupportsInterface(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref StringComparison capacity, ref bool isoMetrics, string end, string channel)
        {
            // Null, empty or whitespace-only channel gives 0*1+805 = 805. For example " " leads to
            // 805, while "x" leads to 806.
            stateMachine = ((!string.IsNullOrWhiteSpace(channel)) ? 1 : 0) * 1 + 805;
            return default(bool);
        }

        /// <summary>
        /// Checks whether the enumerator in state_partsOfPath has been assigned yet.
        /// </summary>
        private static string SafeArrayFullVersion(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<string> expectedStart_rawDeflate, ref string output_pointer, ref string swapChain_xmlWriter, ref object notFoundKeys_directTransition, ref string script_flags, ref List<string>.Enumerator inputCollection_allowedWords, ref string profile_clientCulture, ref string[] keys_contentNamespaces, ref int dataObject_firstAvailableKey, ref string state_dir, ref IEnumerator<string> value_descent_receivedContextToken, ref string entry_Addresslength, ref IEnumerator<string> state_partsOfPath, ref string index_buffer, ref string target_workingSet)
        {
            // Null gives 668; an already assigned enumerator gives 667.
            stateMachine = ((state_partsOfPath == null) ? 1 : 0) * 1 + 667;
            return default(string);
        }

        /// <summary>
        /// Writes 5 to awaiterObj and 381 to pc without changing stateMachine; the bool result is
        /// false.
        /// </summary>
        private static bool ControlKeyStategetIsCaseInsensitive(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref string currentPath, ref string text, ref HashSet<string> blob_DomainOwner, ref Py.GILState accumulator, ref object length_message_sourceArray_index, ref object message_h_from, ref object property_class_byteSize, ref object value_isUtf32_requiredKeys, ref IEnumerator value_OSPlugIns_size, ref object right_emitEecb, ref IEnumerator mapping_displayProperties, ref object keys_buffer, ref string content_requestIntent, ref IDisposable result_workingDirectory_destroyCallback, ref int cheks, ref string rID, ref bool map_desiredAccess, ref string target_PolicyQualifierId, CodeIDEPythonComponent __instance)
        {
            awaiterObj = 5;
            pc = 381;
            return default(bool);
        }

        /// <summary>
        /// Branch step on the DLL version recorded in major_asn1.
        /// </summary>
        private static PyRuntimeInfo LastCalledTypeEventRegistrationTokenListWithCount(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref object ready_translatedText_transactionStatus, ref Process process, ref string pythonExe, ref string pythonDisplayName_threadsCheck, ref DefaultInterpolatedStringHandler display_compressed_machine, ref PyRuntimeInfo info_result, ref string[] topicSummaries_asn1, ref PyRuntimeInfo major_asn1, ref string leaf_structured, ref string subnetEntry_strRaw, ref Exception arg_objState_input, ref string root_CpConversationCtx, string output, bool installedPythonFound, bool invert_sn)
        {
            // Null or empty VersionDll gives 1*7+771 = 778; any text gives 771. major_asn1 must be
            // non-null, or the property access throws.
            stateMachine = ((string.IsNullOrEmpty(major_asn1.VersionDll)) ? 1 : 0) * 7 + 771;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Branch step on whether the Python engine has been started.
        /// </summary>
        private static bool GuidTypeInfogetDenySetInstance(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref Py.GILState row, ref PyObject webRequest_writeBufAck, ref PyObject text, ref bool indirectInvalidCaps, CodeIDEPythonComponent __instance, PyObject _, IGH_PreviewArgs arg)
        {
            // PythonEngine.IsInitialized true gives 446; false gives 445.
            stateMachine = ((PythonEngine.IsInitialized ? 1 : 0) * 1 + 445);
            return default(bool);
        }

        /// <summary>
        /// Returns the same dictionary reference held in activePluginAssignments and writes 0 to
        /// awaiterObj; nodeTree is not read.
        /// </summary>
        private static Dictionary<string, object> MLangCodePageEncodingCaptureOffset(ref int stateMachine, ref int awaiterObj, ref int pc, ref Dictionary<string, object> activePluginAssignments, ref object nodeTree)
        {
            awaiterObj = 0;
            return activePluginAssignments;
        }

        /// <summary>
        /// Sets the next state to 372 unconditionally; awaiterObj and pc keep their values.
        /// </summary>
        private static bool InsufficientMemoryExceptionSynchronousAsyncResult(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref string currentPath, ref string text, ref HashSet<string> blob_DomainOwner, ref Py.GILState accumulator, ref object length_message_sourceArray_index, ref object message_h_from, ref object property_class_byteSize, ref object value_isUtf32_requiredKeys, ref IEnumerator value_OSPlugIns_size, ref object right_emitEecb, ref IEnumerator mapping_displayProperties, ref object keys_buffer, ref string content_requestIntent, ref IDisposable result_workingDirectory_destroyCallback, ref int cheks, ref string rID, ref bool map_desiredAccess, ref string target_PolicyQualifierId, CodeIDEPythonComponent __instance)
        {
            stateMachine = 372;
            return default(bool);
        }

        /// <summary>
        /// Releases whatever alert_updateLayout holds and writes 4 to awaiterObj.
        /// </summary>
        private static List<HasIdDS> PropertiesToTestBinaryMethodCall(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<HasIdDS> preJit, ref string job_question, ref string[] fields_viewKey, ref object callback_configValues, ref string status_decl, ref Py.GILState decision_sign, ref object loaded_len, ref object title_value, ref object options_columnName, ref IEnumerator enumCopy, ref object cache_nextEntryId, ref object mask_pixelStride, ref string prefix_screen, ref Dictionary<string, (string Major, string Minor)> inputName_declarations, ref Regex visitor_collectionPattern, ref IEnumerator switchValue, ref string empty_counterparts, ref string row_chunk, ref string column_segment, ref IDisposable alert_updateLayout, ref Dictionary<string, (string Major, string Minor)> resultAndExceptionType_sentences, ref bool seed_singleLine, ref string[] option_focusCallback, ref int reader_segment, ref string index_signBuffer, ref Match keys_relatedAssemblies, ref int buffer_rgbArray, ref int defaultManifestResourceName_length, ref int first_counterpartType, ref int entry_derivedMaps, ref object previous_picked, ref string seedLoad_lConfig, ref string s_displayName, ref bool input_needsQuote, ref string pool_key, ref string data_tagName, ref List<string> secretKey_keyGroups, ref object elapsed_pixelOffset, ref object group_encoding, ref object array_steadyClock, ref object argName_sb, ref List<string> context_moduleName, ref object condition_finalTransform, ref object target_communicator, ref IEnumerator bases_audioBytes, ref object tlsExporter_absolute, ref int entry_parentElementId, ref string args_typeMask, ref bool stringValue_nameUtf16, ref string value_deflator, CodeIDEPythonComponent __instance)
        {
            // Dispose is called directly, so alert_updateLayout must be non-null when this step
            // runs.
            alert_updateLayout.Dispose();
            awaiterObj = 4;
            return default(List<HasIdDS>);
        }

        /// <summary>
        /// Copies the Python version and executable path from info onto the component.
        /// </summary>
        private static void ParallelLoopStateFlagsLdlen(ref int stateMachine, ref int awaiterObj, ref int pc, ref object fragment_gid, CodeIDEPythonComponent __instance, PyRuntimeInfo info)
        {
            // A new object replaces whatever PropertyXmlNsForClrType held, and the branch at 253
            // then sees it as assigned. Null fields become empty strings; for example, a null
            // PythonVersion is stored as "". info itself must be non-null.
            __instance.PropertyXmlNsForClrType = new VTFILETIMEGetUnmanagedType
            {
                PythonVersion = info.PythonVersion ?? string.Empty,
                PythonExe = info.PythonExe ?? string.Empty
            };
            // Writes 0 to awaiterObj after the assignment; stateMachine is left unchanged.
            awaiterObj = 0;
        }

        /// <summary>
        /// Writes 4 to awaiterObj and returns null, with no other effect.
        /// </summary>
        private static List<HasIdDS> getDeploymentProviderCodebaseEnvelope(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<HasIdDS> preJit, ref string job_question, ref string[] fields_viewKey, ref object callback_configValues, ref string status_decl, ref Py.GILState decision_sign, ref object loaded_len, ref object title_value, ref object options_columnName, ref IEnumerator enumCopy, ref object cache_nextEntryId, ref object mask_pixelStride, ref string prefix_screen, ref Dictionary<string, (string Major, string Minor)> inputName_declarations, ref Regex visitor_collectionPattern, ref IEnumerator switchValue, ref string empty_counterparts, ref string row_chunk, ref string column_segment, ref IDisposable alert_updateLayout, ref Dictionary<string, (string Major, string Minor)> resultAndExceptionType_sentences, ref bool seed_singleLine, ref string[] option_focusCallback, ref int reader_segment, ref string index_signBuffer, ref Match keys_relatedAssemblies, ref int buffer_rgbArray, ref int defaultManifestResourceName_length, ref int first_counterpartType, ref int entry_derivedMaps, ref object previous_picked, ref string seedLoad_lConfig, ref string s_displayName, ref bool input_needsQuote, ref string pool_key, ref string data_tagName, ref List<string> secretKey_keyGroups, ref object elapsed_pixelOffset, ref object group_encoding, ref object array_steadyClock, ref object argName_sb, ref List<string> context_moduleName, ref object condition_finalTransform, ref object target_communicator, ref IEnumerator bases_audioBytes, ref object tlsExporter_absolute, ref int entry_parentElementId, ref string args_typeMask, ref bool stringValue_nameUtf16, ref string value_deflator, CodeIDEPythonComponent __instance)
        {
            awaiterObj = 4;
            return default(List<HasIdDS>);
        }

        /// <summary>
        /// Writes 0 to awaiterObj; no other parameter is touched.
        /// </summary>
        private static void getSettingServerIdentity(ref int stateMachine, ref int awaiterObj, ref int pc, ref IMethodCallMessageSetCheckSum component, ref object geometryParams, ref DefaultInterpolatedStringHandler interpolation_heapIndex, CodeIDEPythonComponent __instance)
        {
            awaiterObj = 0;
        }

        /// <summary>
        /// Drops the Python reference held in typedName_chunkKind and returns null.
        /// </summary>
        private static PyObject TplEtwProviderIsWeakKey(ref int stateMachine, ref int awaiterObj, ref int pc, ref PyObject typedName_chunkKind, PyModule param_c, string win_isChampMenuOpen)
        {
            // PyObject.Dispose releases the wrapper's reference to the Python object. The ref
            // variable still points to the disposed wrapper afterwards.
            typedName_chunkKind.Dispose();
            awaiterObj = 0;
            return null;
        }

        /// <summary>
        /// Sets the next state to 807 regardless of the two strings and the comparison mode.
        /// </summary>
        private static bool SyncTextReadergetKeyHandle(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref StringComparison subsetSize, ref bool jobCriteria, string loaded, string entry)
        {
            stateMachine = 807;
            return default(bool);
        }

        /// <summary>
        /// Asks the instance for its script folder path, returns it unchanged and writes 0 to
        /// awaiterObj.
        /// </summary>
        private static string removeFirstChanceExceptionEventCacheKey(ref int stateMachine, ref int awaiterObj, ref int pc, ref object path_currentIndex, CodeIDEPythonComponent __instance)
        {
            string path = __instance.GetScriptFolderPath();
            awaiterObj = 0;
            return path;
        }

        /// <summary>
        /// Loop step over __instance.ApplicationTrustISOEncoder with index_sequenceNumber as the
        /// cursor.
        /// </summary>
        private static void IEquatableGetMany(ref int stateMachine, ref int awaiterObj, ref int pc, ref List<HasIdDS> value_oldOwner, ref List<HasIdDS> config_firstWrite, ref int request_Length, ref int index_sequenceNumber, ref Type bestToken_channelStorage, ref IGH_Param detector_optionalExtendedXmlAttributes, ref IGH_Param context_i, ref int length_writar, ref int current_endCertificateRef, ref Type state_advertiseUriCount, ref IGH_Param properties_gpadObjectUsingBody, ref IGH_Param data_missingContentTypes, ref object data_walkingEnd, CodeIDEPythonComponent __instance)
        {
            // The increment comes before the test, so the comparison sees the next index. With
            // Count 3 and index 2, the index becomes 3 and the step exits to 214.
            index_sequenceNumber++;
            if (index_sequenceNumber < __instance.ApplicationTrustISOEncoder.Count)
            {
                // More elements remain, so the next state 205 continues the loop.
                stateMachine = 205;
            }
            else
            {
                // The cursor has reached Count; 214 leaves the loop with index_sequenceNumber
                // equal to Count.
                stateMachine = 214;
            }
        }

        /// <summary>
        /// Looks up the attribute named component_rData in the Python module inputKey.
        /// </summary>
        private static PyObject GetParamDefPropsSEPSpace(ref int stateMachine, ref int awaiterObj, ref int pc, ref PyObject backupIdentity_loadedPath, PyModule inputKey, string component_rData)
        {
            // TryGet puts the found object into backupIdentity_loadedPath through its out
            // argument. A found name leads to 462 and a missing one to 463.
            if (!inputKey.TryGet(component_rData, out backupIdentity_loadedPath))
            {
                stateMachine = 463;
            }
            else
            {
                stateMachine = 462;
            }
            // The null return carries nothing; the looked-up object is in the ref parameter.
            return null;
        }

        private static List<HasIdDS> ServerAsyncReplyTerminatorSinkWindowClassHostDll(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<HasIdDS> preJit, ref string job_question, ref string[] fields_viewKey, ref object callback_configValues, ref string status_decl, ref Py.GILState decision_sign, ref object loaded_len, ref object title_value, ref object options_columnName, ref IEnumerator enumCopy, ref object cache_nextEntryId, ref object mask_pixelStride, ref string prefix_screen, ref Dictionary<string, (string Major, string Minor)> inputName_declarations, ref Regex visitor_collectionPattern, ref IEnumerator switchValue, ref string empty_counterparts, ref string row_chunk, ref string column_segment, ref IDisposable alert_updateLayout, ref Dictionary<string, (string Major, string Minor)> resultAndExceptionType_sentences, ref bool seed_singleLine, ref string[] option_focusCallback, ref int reader_segment, ref string index_signBuffer, ref Match keys_relatedAssemblies, ref int buffer_rgbArray, ref int defaultManifestResourceName_length, ref int first_counterpartType, ref int entry_derivedMaps, ref object previous_picked, ref string seedLoad_lConfig, ref string s_displayName, ref bool input_needsQuote, ref string pool_key, ref string data_tagName, ref List<string> secretKey_keyGroups, ref object elapsed_pixelOffset, ref object group_encoding, ref object array_steadyClock, ref object argName_sb, ref List<string> context_moduleName, ref object condition_finalTransform, ref object target_communicator, ref IEnumerator bases_audioBytes, ref object tlsExporter_absolute, ref int entry_parentElementId, ref string args_typeMask, ref bool stringValue_nameUtf16, ref string value_deflator, CodeIDEPythonComponent __instance)
        {
            // A repeated group 1 text overwrites the earlier entry. Groups 2 and
            // 3 are stored as the (Major, Minor) pair.
            resultAndExceptionType_sentences[keys_relatedAssemblies.Groups[1].Value] = (keys_relatedAssemblies.Groups[2].Value, keys_relatedAssemblies.Groups[3].Value);
            // Then advances the cursor over option_focusCallback: 80 re-enters the body and 87
            // leaves, the same targets as the check at 44. Example: with Length 4 and
            // reader_segment 3, the cursor becomes 4 and the step goes to 87.
            reader_segment++;
            if (reader_segment < option_focusCallback.Length)
            {
                stateMachine = 80;
            }
            else
            {
                stateMachine = 87;
            }
            return default(List<HasIdDS>);
        }

        /// <summary>
        /// Passes the instance's IsLoggingEnvironmentPermission value and the preview args to
        /// ToUnixTimeSecondsBestFitDisabled and returns its bool. It writes 0 to awaiterObj after
        /// the call, so an exception from the call leaves awaiterObj unchanged.
        /// </summary>
        private static bool TokenTypesetTarget(ref int stateMachine, ref int awaiterObj, ref int pc, CodeIDEPythonComponent sha, IGH_PreviewArgs allowedSet)
        {
            bool result = sha.ToUnixTimeSecondsBestFitDisabled(sha.IsLoggingEnvironmentPermission, allowedSet);
            awaiterObj = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the static ManifestPathAceEnumerator field has been assigned.
        /// </summary>
        private static List<HasIdDS> RegionInfogetNextActivator(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<HasIdDS> preJit, ref string job_question, ref string[] fields_viewKey, ref object callback_configValues, ref string status_decl, ref Py.GILState decision_sign, ref object loaded_len, ref object title_value, ref object options_columnName, ref IEnumerator enumCopy, ref object cache_nextEntryId, ref object mask_pixelStride, ref string prefix_screen, ref Dictionary<string, (string Major, string Minor)> inputName_declarations, ref Regex visitor_collectionPattern, ref IEnumerator switchValue, ref string empty_counterparts, ref string row_chunk, ref string column_segment, ref IDisposable alert_updateLayout, ref Dictionary<string, (string Major, string Minor)> resultAndExceptionType_sentences, ref bool seed_singleLine, ref string[] option_focusCallback, ref int reader_segment, ref string index_signBuffer, ref Match keys_relatedAssemblies, ref int buffer_rgbArray, ref int defaultManifestResourceName_length, ref int first_counterpartType, ref int entry_derivedMaps, ref object previous_picked, ref string seedLoad_lConfig, ref string s_displayName, ref bool input_needsQuote, ref string pool_key, ref string data_tagName, ref List<string> secretKey_keyGroups, ref object elapsed_pixelOffset, ref object group_encoding, ref object array_steadyClock, ref object argName_sb, ref List<string> context_moduleName, ref object condition_finalTransform, ref object target_communicator, ref IEnumerator bases_audioBytes, ref object tlsExporter_absolute, ref int entry_parentElementId, ref string args_typeMask, ref bool stringValue_nameUtf16, ref string value_deflator, CodeIDEPythonComponent __instance)
        {
            // Assigned gives 157; still null gives 156.
            if (HostExecutionContextEnumSByteTypeInfo.ManifestPathAceEnumerator != null)
            {
                stateMachine = 157;
            }
            else
            {
                stateMachine = 156;
            }
            return default(List<HasIdDS>);
        }

        /// <summary>
        /// Advances the enumerator held in current and picks the next state from the outcome.
        /// </summary>
        private static string TokenGroupsTokenElevationType(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<string> destinationValues_hcPercentage, ref string output_pointer, ref string swapChain_xmlWriter, ref object notFoundKeys_directTransition, ref string script_flags, ref List<string>.Enumerator inputCollection_allowedWords, ref string profile_clientCulture, ref string[] keys_contentNamespaces, ref int dataObject_firstAvailableKey, ref string state_dir, ref IEnumerator<string> enumerator, ref string entry_textureAddress, ref IEnumerator<string> current, ref string current_otherChanges, ref string traversal_totalPlaintextLength)
        {
            // MoveNext true gives 1*-4+665 = 661; at the end of the sequence the state is 665. The
            // enumerator moves as a side effect, so running this step twice skips an element.
            stateMachine = ((current.MoveNext()) ? 1 : 0) * -4 + 665;
            return default(string);
        }

        /// <summary>
        /// Marks the runtime info in _ as embedded and records script_axis as its DLL path.
        /// </summary>
        private static void DeclaredMembersgetChannelName(ref int stateMachine, ref int awaiterObj, ref int pc, ref string script_axis, bool info_embeddedRuntimeInfo, PyRuntimeInfo _)
        {
            // The path is stored as given; a null script_axis is stored as null.
            _.PythonDllPath = script_axis;
            _.IsEmbedded = true;
            // Writes 0 to awaiterObj after both fields are set.
            awaiterObj = 0;
        }

        /// <summary>
        /// Branch step on whether the instance's GetDateTimeArrayGetInterfaceMap string is empty.
        /// </summary>
        private static string setWindowWidthRSAPKCSKeyExchangeFormatter(ref int stateMachine, ref int awaiterObj, ref int pc, ref object str, CodeIDEPythonComponent __instance)
        {
            // The == test is ordinal, so only an exact "" gives 1*1+12 = 13. A null string or any
            // other text gives 12.
            stateMachine = ((__instance.GetDateTimeArrayGetInterfaceMap == string.Empty) ? 1 : 0) * 1 + 12;
            return default(string);
        }

        /// <summary>
        /// Calls RCMachinePolicyLevel on the instance, then writes 3 to awaiterObj and 474 to pc.
        /// The GIL state passed in as rowvars is not released here.
        /// </summary>
        private static void OverideEventProviderSafeLsaMemoryHandle(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref Py.GILState rowvars, CodeIDEPythonComponent __instance)
        {
            __instance.RCMachinePolicyLevel();
            awaiterObj = 3;
            pc = 474;
        }

        /// <summary>
        /// Releases the GIL held in state and writes 3 to awaiterObj. None of the Python objects in
        /// the other parameters are disposed by this step.
        /// </summary>
        private static void GenericExecuteExpired(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref object iface, ref List<HasIdDS> preJit, ref List<HasIdDS> resultList, ref object[] args, ref int index_action, ref int flags_event, ref object h3_answer, ref Type filter_overdueStockMovements, ref object vtable_privateName, ref MethodInfo codes_servicePath, ref object[] blockSize_properties, ref MethodInfo rol_core, ref object write_key, ref Type externalRendererAddRef_locationCode, ref object secret_parity, ref MethodInfo next_selectedDataRowAddress, ref object[] __args, ref Py.GILState state, ref List<PyObject> list, ref PyDict kwargs_json, ref int i, ref bool has_stroke, ref PyTuple pyArgs, ref PyObject item, ref PyTuple prependArgs, ref int length_session, ref int index_cleanupResult, ref PyObject output, ref PythonException ex, ref Exception innerEx_lightColor, CodeIDEPythonComponent __instance, IGH_DataAccess query)
        {
            // This has the same pairing rule as at 55: one release for each Py.GIL() acquisition
            // on this handle.
            state.Dispose();
            awaiterObj = 3;
        }

        /// <summary>
        /// Tests whether PropertyXmlNsForClrType has been assigned, for example by the step at 115.
        /// </summary>
        private static bool NextBytesDeliverClientContextToServerContext(ref int stateMachine, ref int awaiterObj, ref int pc, CodeIDEPythonComponent certificate_httpRequest, PyRuntimeInfo ISecurityDocument_requiredStatus)
        {
            // Assigned gives 542; null gives 541.
            stateMachine = ((certificate_httpRequest.PropertyXmlNsForClrType != null) ? 1 : 0) * 1 + 541;
            return default(bool);
        }

        /// <summary>
        /// Writes 3 to awaiterObj and returns false; the GIL state and disposable in its parameters
        /// are left as they are.
        /// </summary>
        private static bool ICustomQueryInterfaceDeploymentMetadataEntry(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref string job_question, ref string status_decl, ref HashSet<string> value_oldOwner, ref Py.GILState current_formatter, ref object request_Length, ref object index_sequenceNumber, ref object bestToken_channelStorage, ref object detector_optionalExtendedXmlAttributes, ref IEnumerator enumCopy, ref object length_writar, ref IEnumerator config_firstWrite, ref object current_endCertificateRef, ref string state_advertiseUriCount, ref IDisposable properties_gpadObjectUsingBody, ref int data_missingContentTypes, ref string data_walkingEnd, ref bool pc_formatterFactory, ref string src_currentChadaSection, CodeIDEPythonComponent __instance)
        {
            awaiterObj = 3;
            return default(bool);
        }

        /// <summary>
        /// Writes 4 to awaiterObj and 758 to pc, and returns null.
        /// </summary>
        private static List<string> IsInteropXmlElementGetStringRepresentation(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref object incoming_size, ref string entry_encodedKey, ref List<string> preSpaceToken_probeSize, ref HashSet<string> reader_segment, ref string[] data_lowPower, ref int entries_vLower, ref string mapping_commandLineZeroIndex, ref List<string>.Enumerator traversal_sameAssetLtId, ref string reading_currentNodeKind, CodeIDEPythonComponent __instance)
        {
            awaiterObj = 4;
            pc = 758;
            return default(List<string>);
        }

        /// <summary>
        /// Loop test comparing entry_derivedMaps with the bound held in buffer_rgbArray.
        /// </summary>
        private static List<HasIdDS> AssemblyIsolationByRoamingUsercbSizeInstance(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<HasIdDS> preJit, ref string job_question, ref string[] fields_viewKey, ref object callback_configValues, ref string status_decl, ref Py.GILState decision_sign, ref object loaded_len, ref object title_value, ref object options_columnName, ref IEnumerator enumCopy, ref object cache_nextEntryId, ref object mask_pixelStride, ref string prefix_screen, ref Dictionary<string, (string Major, string Minor)> inputName_declarations, ref Regex visitor_collectionPattern, ref IEnumerator switchValue, ref string empty_counterparts, ref string row_chunk, ref string column_segment, ref IDisposable alert_updateLayout, ref Dictionary<string, (string Major, string Minor)> resultAndExceptionType_sentences, ref bool seed_singleLine, ref string[] option_focusCallback, ref int reader_segment, ref string index_signBuffer, ref Match keys_relatedAssemblies, ref int buffer_rgbArray, ref int defaultManifestResourceName_length, ref int first_counterpartType, ref int entry_derivedMaps, ref object previous_picked, ref string seedLoad_lConfig, ref string s_displayName, ref bool input_needsQuote, ref string pool_key, ref string data_tagName, ref List<string> secretKey_keyGroups, ref object elapsed_pixelOffset, ref object group_encoding, ref object array_steadyClock, ref object argName_sb, ref List<string> context_moduleName, ref object condition_finalTransform, ref object target_communicator, ref IEnumerator bases_audioBytes, ref object tlsExporter_absolute, ref int entry_parentElementId, ref string args_typeMask, ref bool stringValue_nameUtf16, ref string value_deflator, CodeIDEPythonComponent __instance)
        {
            // Strictly less gives 92; equal or greater gives 102. For example, 5 against 5 leads
            // to 102.
            if (entry_derivedMaps < buffer_rgbArray)
            {
                stateMachine = 92;
            }
            else
            {
                stateMachine = 102;
            }
            return default(List<HasIdDS>);
        }

        /// <summary>
        /// Copies the current element of switchValue into condition_finalTransform, then branches
        /// on a static field.
        /// </summary>
        private static List<HasIdDS> RawSecurityDescriptorIsCompliant(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<HasIdDS> preJit, ref string job_question, ref string[] fields_viewKey, ref object callback_configValues, ref string status_decl, ref Py.GILState decision_sign, ref object loaded_len, ref object title_value, ref object options_columnName, ref IEnumerator enumCopy, ref object cache_nextEntryId, ref object mask_pixelStride, ref string prefix_screen, ref Dictionary<string, (string Major, string Minor)> inputName_declarations, ref Regex visitor_collectionPattern, ref IEnumerator switchValue, ref string empty_counterparts, ref string row_chunk, ref string column_segment, ref IDisposable alert_updateLayout, ref Dictionary<string, (string Major, string Minor)> resultAndExceptionType_sentences, ref bool seed_singleLine, ref string[] option_focusCallback, ref int reader_segment, ref string index_signBuffer, ref Match keys_relatedAssemblies, ref int buffer_rgbArray, ref int defaultManifestResourceName_length, ref int first_counterpartType, ref int entry_derivedMaps, ref object previous_picked, ref string seedLoad_lConfig, ref string s_displayName, ref bool input_needsQuote, ref string pool_key, ref string data_tagName, ref List<string> secretKey_keyGroups, ref object elapsed_pixelOffset, ref object group_encoding, ref object array_steadyClock, ref object argName_sb, ref List<string> context_moduleName, ref object condition_finalTransform, ref object target_communicator, ref IEnumerator bases_audioBytes, ref object tlsExporter_absolute, ref int entry_parentElementId, ref string args_typeMask, ref bool stringValue_nameUtf16, ref string value_deflator, CodeIDEPythonComponent __instance)
        {
            // Current is read without calling MoveNext, so a preceding step must have advanced
            // switchValue to a valid element.
            condition_finalTransform = switchValue.Current;
            // When the static INVOCATIONFLAGSNOCTORINVOKEVolatileBool field is set the state is
            // 154; when it is null the state is 153.
            if (HostExecutionContextEnumSByteTypeInfo.INVOCATIONFLAGSNOCTORINVOKEVolatileBool != null)
            {
                stateMachine = 154;
            }
            else
            {
                stateMachine = 153;
            }
            return default(List<HasIdDS>);
        }

        /// <summary>
        /// Writes 4 to awaiterObj and returns null, with no other effect.
        /// </summary>
        private static List<HasIdDS> getInvariantCultureStarting(ref int stateMachine, ref int awaiterObj, ref int pc, Exception movePtr, ref List<HasIdDS> preJit, ref string job_question, ref string[] fields_viewKey, ref object callback_configValues, ref string status_decl, ref Py.GILState decision_sign, ref object loaded_len, ref object title_value, ref object options_columnName, ref IEnumerator enumCopy, ref object cache_nextEntryId, ref object mask_pixelStride, ref string prefix_screen, ref Dictionary<string, (string Major, string Minor)> inputName_declarations, ref Regex visitor_collectionPattern, ref IEnumerator switchValue, ref string empty_counterparts, ref string row_chunk, ref string column_segment, ref IDisposable alert_updateLayout, ref Dictionary<string, (string Major, string Minor)> resultAndExceptionType_sentences, ref bool seed_singleLine, ref string[] option_focusCallback, ref int reader_segment, ref string index_signBuffer, ref Match keys_relatedAssemblies, ref int buffer_rgbArray, ref int defaultManifestResourceName_length, ref int first_counterpartType, ref int entry_derivedMaps, ref object previous_picked, ref string seedLoad_lConfig, ref string s_displayName, ref bool input_needsQuote, ref string pool_key, ref string data_tagName, ref List<string> secretKey_keyGroups, ref object elapsed_pixelOffset, ref object group_encoding, ref object array_steadyClock, ref object argName_sb, ref List<string> context_moduleName, ref object condition_finalTransform, ref object target_communicator, ref IEnumerator bases_audioBytes, ref object tlsExporter_absolute, ref int entry_parentElementId, ref string args_typeMask, ref bool stringValue_nameUtf16, ref string value_deflator, CodeIDEPythonComponent __instance)
        {
            awaiterObj = 4;
            return default(List<HasIdDS>);
        }

        /// <summary>
        /// Writes 0 to awaiterObj only; scriptFile, log and line are not read.
        /// </summary>
        private static void ISOUsedSize(ref int stateMachine, ref int awaiterObj, ref int pc, string scriptFile, Dictionary<string, object> log, string line)
        {
            awaiterObj = 0;
        }
    }
}
