/*
 * Each static method carries out one step of a larger procedure on a CodeIDEBaseComponent, a
 * Grasshopper component, and reports where control goes next through its ref int parameters. A
 * step either writes the next step number to initial_state, usually chosen by a condition in the
 * form (condition ? 1 : 0) * k + base, or sets state_machine, in some steps together with
 * parameter_count. The procedure's locals, such as list enumerators, indices, file paths, JSON
 * values and parameter lists, are passed by ref so that what one step stores is what the next step
 * reads. The steps cover writing script files, walking component and parameter lists, comparing
 * file timestamps, matching and removing Grasshopper parameters, obtaining and closing processes,
 * and merging bounding boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Writes the script text to module_file_path and finishes with state_machine set to 0.
        /// Unlike IMuiResourceMapEntryClipboard, it does not create package_directory first, so the
        /// containing folder must already exist or File.WriteAllText throws
        /// DirectoryNotFoundException.
        /// </summary>
        static void opMultiplygetIsLiteral(ref int initial_state, ref int state_machine, ref int parameter_count, ref string module_file_path, ref string module_name, ref string package_directory, CodeIDEBaseComponent component, string script_content)
        {
            // A null script is written as an empty file instead of throwing, and any file already
            // at the path is overwritten rather than appended to.
            System.IO.File.WriteAllText(module_file_path, script_content ?? string.Empty);
            state_machine = 0;
        }


        /// <summary>
        /// Loop step over _enumerator. List&lt;T&gt;.Enumerator is a struct, so it has to arrive by
        /// ref: a copy would advance only locally, and the caller would see the same element again.
        /// </summary>
        static void CLRSurrogateEntryFieldIdMatchAllVersions(ref int initial_state, ref int state_machine, ref int step_count, System.Exception exception, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _inputParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> _outputParams, ref List<Grasshopper.Kernel.IGH_Param> _componentInputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator _responsesEnumerator, ref PoprefpopipopiXdrPrimitive _response, ref Grasshopper.Kernel.IGH_Param _inputParam, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator _enumerator, ref Grasshopper.Kernel.IGH_Param _foundParam, ref Grasshopper.Kernel.IGH_Param _newParam, ref object __local1, bool getAvailableFonts, CodeIDEBaseComponent component, System.Collections.Generic.List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> responses)
        {
            // Picks the next step from MoveNext. With another element, 1 * -5 + 448 gives 443;
            // once the list is exhausted, 0 * -5 + 448 gives 448.
            initial_state = (_enumerator.MoveNext() ? 1 : 0) * -5 + 448;
        }

        /// <summary>
        /// Ends the step with no process: it returns null and sets state_machine to 0, so anything
        /// reading the Process result of these steps has to allow for null.
        /// </summary>
        static System.Diagnostics.Process UndefinedQuickCacheEntryType(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component, string script_content, string temp_file_path)
        {
            state_machine = 0;
            return null;
        }

        /// <summary>
        /// Compares the two components by identity and routes on the outcome. The bool it returns
        /// is false in every case, so the answer is carried only by initial_state.
        /// </summary>
        static bool ContractRuntimeIgnoredAttributeToLower(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            // The casts to object force a reference comparison, bypassing any == operator the
            // component type might define. The same instance gives 1 * 2 + 472 = 474; different
            // instances give 472.
            initial_state = ((object)component == (object)other ? 1 : 0) * 2 + 472;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Starts a loop over the components that IgnoreCaseCaster returns for the given document,
        /// stores the enumerator in iterator and moves to step 316.
        /// </summary>
        static void SynchronizationContextTaskSchedulerFloor(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref List<CodeIDEBaseComponent>.Enumerator iterator, ref CodeIDEBaseComponent current_item, CodeIDEBaseComponent component, GH_Document document_parameter)
        {
            // The list is fetched before getApplicationTrustManagerCommonTemplates is cleared and
            // NumberBufferToDecimalHashElementDigestValue runs, so its contents reflect the state
            // before those two calls.
            var __iterable1 = component.IgnoreCaseCaster(document_parameter);
            component.getApplicationTrustManagerCommonTemplates = false;
            component.NumberBufferToDecimalHashElementDigestValue();

            // The enumerator is created only after those calls. A List<T> enumerator throws on
            // MoveNext if its list changed after creation, so any change the calls make to that
            // same list happens before the enumerator exists and cannot invalidate the loop.
            var __enumerator1 = __iterable1.GetEnumerator();
            iterator = __enumerator1;
            initial_state = 316;
        }

        /// <summary>
        /// Branches on CapsLockAddSeconds: true gives 0 * 1 + 271 = 271, and false gives 272.
        /// </summary>
        static void LazyCancellationModuleResolveEventHandler(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component)
        {
            initial_state = (component.CapsLockAddSeconds() ? 0 : 1) * 1 + 271;
        }

        /// <summary>
        /// Leaves the component, context and exception untouched and only hands back the pair
        /// state_machine 1 and parameter_count 373.
        /// </summary>
        static void MapTypeSecurityTreatAsSafeAttribute(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document_parameter)
        {
            state_machine = 1;
            parameter_count = 373;
        }
        /// <summary>
        /// Ends the step with state_machine 0 and changes none of the JSON, path or enumerator
        /// locals it receives.
        /// </summary>
        static void RemotingProxygetIsGenericMethodDefinition(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref object expected, ref string expected_type, ref string field_name, ref string file_path, ref System.Text.Json.JsonDocumentOptions json_options, ref System.Text.Json.JsonDocument json_doc, ref System.Text.Json.JsonElement file_entry, ref System.Text.Json.JsonElement file_obj, ref System.Exception caught_exception, ref List<CodeIDEBaseComponent>.Enumerator _iterable1, CodeIDEBaseComponent component)
        {
            state_machine = 0;
        }

        /// <summary>
        /// Returns false without comparing the two components, and sets state_machine to 0.
        /// </summary>
        static bool getWeekFullTrust(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            bool result = false;
            state_machine = 0;
            return result;
        }

        /// <summary>
        /// Loop body over a list of components that clears two members of the current one and then
        /// advances. Current is read before MoveNext, so this step is valid only after a MoveNext
        /// that returned true.
        /// </summary>
        static void getCursorTopPoprefpopipop(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref object expected, ref string expected_type, ref string field_name, ref string file_path, ref System.Text.Json.JsonDocumentOptions json_options, ref System.Text.Json.JsonDocument json_doc, ref System.Text.Json.JsonElement file_entry, ref System.Text.Json.JsonElement file_obj, ref System.Exception caught_exception, ref List<CodeIDEBaseComponent>.Enumerator _iterable1, CodeIDEBaseComponent component)
        {
            var current = _iterable1.Current;
            // setAccessMaskAlways and ScriptCode are set to null on the element, not on component,
            // so each component handled by this step loses both.
            current.setAccessMaskAlways = null;
            current.ScriptCode = null;

            // More elements give 1 * -2 + 347 = 345, and an exhausted list gives 347.
            // AddDaysFaulted makes the same choice without clearing anything.
            initial_state = (_iterable1.MoveNext() ? 1 : 0) * -2 + 347;
        }

        /// <summary>
        /// Returns the accumulated box unchanged and ignores b. It is the counterpart of
        /// RequestOptionalsetDiscretionaryAcl, which merges b in.
        /// </summary>
        static BoundingBox FamilyAdminTools(ref int initial_state, ref int state_machine, ref int parameter_count, ref BoundingBox unionBox, ref BoundingBox b, CodeIDEBaseComponent component)
        {
            var result = unionBox;
            state_machine = 0;
            return result;
        }

        /// <summary>
        /// Calls SetLocalSignatureWhite on the component and ends with state_machine 0.
        /// </summary>
        static void FixedSizeListWriteToUnderlyingStreamAsyncd(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component)
        {
            component.SetLocalSignatureWhite();
            state_machine = 0;
        }
        /// <summary>
        /// Works like opMultiplygetIsLiteral but prepares the package folder before writing the
        /// module file.
        /// </summary>
        static void IMuiResourceMapEntryClipboard(ref int initial_state, ref int state_machine, ref int parameter_count, ref string module_file_path, ref string module_name, ref string package_directory, CodeIDEBaseComponent component, string script_content)
        {
            // CreateDirectory also builds any missing parent folders and does nothing when the
            // folder already exists. The write that follows therefore does not fail for a missing
            // folder when module_file_path lies inside package_directory.
            System.IO.Directory.CreateDirectory(package_directory);
            System.IO.File.WriteAllText(module_file_path, script_content ?? string.Empty);
            state_machine = 0;
        }

        /// <summary>
        /// Makes sure the script files exist before checking EventWaitHandleAuditRulePersistKeySet:
        /// null gives 384, and non-null gives 385. The returned Process is null, so the outcome is
        /// carried only by the step number.
        /// </summary>
        static System.Diagnostics.Process getMaxCapacitygetIsThreadPoolThread(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component, string script_content, string temp_file_path)
        {
            component.EnsureScriptFiles();
            initial_state = ((component.EventWaitHandleAuditRulePersistKeySet == null) ? 0 : 1) * 1 + 384;
            System.Diagnostics.Process result = default;
            return result;
        }
        /// <summary>
        /// Starts the same kind of loop as SynchronizationContextTaskSchedulerFloor, but it passes
        /// a null document to IgnoreCaseCaster and skips the flag reset and the extra call. Step
        /// 263 then drives the loop.
        /// </summary>
        static void LibrarySignatureHelper(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref List<CodeIDEBaseComponent>.Enumerator iterator, ref CodeIDEBaseComponent current_item, CodeIDEBaseComponent component)
        {
            var __enumerator1 = component.IgnoreCaseCaster(null).GetEnumerator();
            iterator = __enumerator1;
            initial_state = 263;
        }

        /// <summary>
        /// Checks MulticastDelegateSid: null or empty gives 1 * 1 + 8 = 9, and any other text gives
        /// 8. document_parameter plays no part.
        /// </summary>
        static void NoResourceLookupgetSponsorshipTimeout(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component, GH_Document document_parameter)
        {
            initial_state = (string.IsNullOrEmpty(component.MulticastDelegateSid) ? 1 : 0) * 1 + 8;
        }

        /// <summary>
        /// Routes on whether the current file entry carries binary content: a non-null
        /// BinaryContent gives 0 * 11 + 96 = 96, and null gives 107.
        /// </summary>
        static void ArrayListEnumeratorSimpleBuiltinNetworkConfigurationOperatorsSid(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref string expression_template, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator iterator, ref CodeIDEBaseComponent.FileContentInfo current_item, ref object cached_result, ref string package_name, ref string package_directory, ref string module_file_path, ref string script_content, ref string script_name, CodeIDEBaseComponent component)
        {
            initial_state = ((current_item.BinaryContent != null) ? 0 : 1) * 11 + 96;
        }

        /// <summary>
        /// Calls NumberBufferToDecimalHashElementDigestValue and ends with state_machine 0.
        /// description, expected and expected_type pass through unchanged.
        /// </summary>
        static void FromEventKeywordsgetIsSignature(ref int initial_state, ref int state_machine, ref int parameter_count, ref CodeIDEBaseComponent.PopipopSignatureDescription description, ref object expected, ref string expected_type, CodeIDEBaseComponent component)
        {
            component.NumberBufferToDecimalHashElementDigestValue();
            state_machine = 0;
        }

        /// <summary>
        /// Loop body over _directories1 that takes the entry at _integer2 and splits it into
        /// extension, file name and directory. _integer2 has to be below _directories1.Length here;
        /// ThreadStatesetUseAttribute makes that test after each increment.
        /// </summary>
        static bool filterListUseNetCoreTimer(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref object expected, ref Guid file_id, ref string[] directory_paths, ref string base_directory, ref int directory_index, ref CodeIDEBaseComponent.FileContentInfo file_info, ref System.Exception read_exception, ref int length_prefix, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser script_parser, ref string[] _directories1, ref int _integer2, ref string file_path, ref string file_extension, ref string file_name, ref string file_directory, ref string script_name, ref byte[] byte_array, ref System.Exception write_exception, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            file_path = _directories1[_integer2];
            file_extension = System.IO.Path.GetExtension(file_path);
            file_name = System.IO.Path.GetFileName(file_path);
            // Path.GetDirectoryName gives the entry's folder, and indexIsClass combines it with
            // base_directory before the result is stored in file_directory.
            file_directory = GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.SafeIsolatedStorageFileHandleSep.indexIsClass(base_directory, System.IO.Path.GetDirectoryName(file_path));
            // The parser's check on base_directory and file_path routes the step: true gives 1 * 5
            // + 40 = 45, and false gives 40. The returned bool is default and carries no result.
            initial_state = (script_parser.CodePageDataItemgetViewAccessControl(base_directory, file_path) ? 1 : 0) * 5 + 40;
            return default;
        }

        /// <summary>
        /// A missing JsonDocument gives 1 * 1 + 336 = 337, and a parsed one gives 336.
        /// </summary>
        static void LastAccessTimeUtcUserEntryPoint(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref object expected, ref string expected_type, ref string field_name, ref string file_path, ref System.Text.Json.JsonDocumentOptions json_options, ref System.Text.Json.JsonDocument json_doc, ref System.Text.Json.JsonElement file_entry, ref System.Text.Json.JsonElement file_obj, ref System.Exception caught_exception, ref List<CodeIDEBaseComponent>.Enumerator _iterable1, CodeIDEBaseComponent component)
        {
            initial_state = (json_doc != null ? 0 : 1) * 1 + 336;
        }

        /// <summary>
        /// Resolves expected_type from the description using the component's
        /// RemotingIdentityIDGuidReadChar value, then routes on whether anything usable came back.
        /// </summary>
        static void EnumerateFileSystemEntriesCMSSECTIONIDCATEGORYINSTANCESECTION(ref int initial_state, ref int state_machine, ref int parameter_count, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive description, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource expected, ref string expected_type, CodeIDEBaseComponent component)
        {
            string resolved_type1 = description.TransliteratedEnglishUTFTokens(component.RemotingIdentityIDGuidReadChar);
            expected_type = resolved_type1;

            // IsNullOrWhiteSpace treats null, empty and blank text alike, and any of them gives
            // 19. Real text gives 18.
            initial_state = (string.IsNullOrWhiteSpace(expected_type) ? 1 : 0) * 1 + 18;
        }

        /// <summary>
        /// Handles a rename event by stamping action_a with a fresh sequence number and running its
        /// callback on the thread pool. The handler returns without waiting for that work.
        /// </summary>
        static void getTargetSitevmTpInitialized(ref int initial_state, ref int state_machine, ref int parameter_count, ref NoSetDefinitionIdentity action_a, CodeIDEBaseComponent instance, System.IO.RenamedEventArgs event_args)
        {
            // Interlocked.Increment gives every call a distinct value even when file events arrive
            // on several threads at once. The number is stored before the task is queued, so the
            // callback sees its own stamp.
            action_a.getShouldExitCurrentIterationgetWebName = System.Threading.Interlocked.Increment(ref instance.setDefaultRequestSetEmitCall);
            System.Threading.Tasks.Task.Run(new System.Action(action_a.cScodesTypeNameFormatFlags));
            state_machine = 0;
        }

        /// <summary>
        /// Routes on whether _written3 holds a stream: null gives 238, and a stream gives 237. The
        /// returned bool is default.
        /// </summary>
        static bool mretValFixedSizeArrayList(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref int i, ref IEnumerator<string> _enumerator3, ref System.IO.FileStream _written3, ref bool _flag3, CodeIDEBaseComponent component)
        {
            initial_state = ((_written3 != null) ? 0 : 1) * 1 + 237;
            return default;
        }

        /// <summary>
        /// Maps the JSON value kind to a step. A string gives ((1 - 1) * -1) = 0 and step 333; any
        /// other kind gives ((0 - 1) * -1) = 1 and step 334.
        /// </summary>
        static void WinSecurityContextPackingSize(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref object expected, ref string expected_type, ref string field_name, ref string file_path, ref System.Text.Json.JsonDocumentOptions json_options, ref System.Text.Json.JsonDocument json_doc, ref System.Text.Json.JsonElement file_entry, ref System.Text.Json.JsonElement file_obj, ref System.Exception caught_exception, ref List<CodeIDEBaseComponent>.Enumerator _iterable1, CodeIDEBaseComponent component)
        {
            initial_state = ((((file_obj.ValueKind == JsonValueKind.String) ? 1 : 0) + -1) * -1) * 1 + 333;
        }

        /// <summary>
        /// Prepares a comparison between the component's current output parameters and the list in
        /// description.DelaySigngetIsPointer, then moves to step 455.
        /// </summary>
        static void setDateSeparatorKeyContainerPermissionAccessEntryCollection(ref int initial_state, ref int state_machine, ref int parameter_count, ref CodeIDEBaseComponent.IApplicationContextgetSpecialKey description, ref List<Grasshopper.Kernel.IGH_Param> _componentInputParams, ref bool prepend, ref int parameter_count_local, ref int[] branch_index, ref object negotiators, List<Grasshopper.Kernel.IGH_Param> state_management, bool getHourSuppressGC, CodeIDEBaseComponent component)
        {
            var existingParams = component.Params.Output;
            // _componentInputParams receives Params.Output here, not the inputs, so later steps
            // that read it work on outputs.
            _componentInputParams = existingParams;
            // prepend is true only when both counts match. For example, three existing outputs
            // against three described ones give true, and two against three give false.
            prepend = _componentInputParams.Count == description.DelaySigngetIsPointer.Count;
            parameter_count_local = 0;
            initial_state = 455;
        }
        /// <summary>
        /// Returns false and sets state_machine to 0 without reading any state.
        /// </summary>
        static bool MLangCodePageEncodingNewGuid(ref int initial_state, ref int state_machine, ref int parameter_count)
        {
            bool result = false;
            state_machine = 0;
            return result;
        }
        /// <summary>
        /// Calls NewKeysetFieldToken on the instance. The GUID, the script and the two flags are
        /// not used by this step.
        /// </summary>
        static void EndOfLineMiddayAtPersianObservationSite(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent instance, Guid componentGuid, string evaluation_script, bool ValidRRuleFrequencies, bool aesResponse)
        {
            instance.NewKeysetFieldToken();
            state_machine = 0;
        }

        /// <summary>
        /// Advances the directory index and tests the bound. With three entries, moving from 1 to 2
        /// gives 1 * -8 + 47 = 39 to process another entry, and moving from 2 to 3 gives 47 to
        /// leave the loop.
        /// </summary>
        static bool ThreadStatesetUseAttribute(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref object expected, ref Guid file_id, ref string[] directory_paths, ref string base_directory, ref int directory_index, ref CodeIDEBaseComponent.FileContentInfo file_info, ref System.Exception read_exception, ref int length_prefix, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser script_parser, ref string[] _directories1, ref int _integer2, ref string file_path, ref string file_extension, ref string file_name, ref string file_directory, ref string script_name, ref byte[] byte_array, ref System.Exception write_exception, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            _integer2++;
            initial_state = (_integer2 < _directories1.Length ? 1 : 0) * -8 + 47;
            return default;
        }

        /// <summary>
        /// Sets state_machine to 1 and parameter_count to 110 and changes nothing else.
        /// </summary>
        static void getLengthInTextElementsUnsafeAddrOfPinnedArrayElement(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref string expression_template, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator iterator, ref CodeIDEBaseComponent.FileContentInfo current_item, ref object cached_result, ref string package_name, ref string package_directory, ref string module_file_path, ref string script_content, ref string script_name, CodeIDEBaseComponent component)
        {
            state_machine = 1;
            parameter_count = 110;
        }
        /// <summary>
        /// Advances the component enumerator without touching the current item: more elements give
        /// 345, and an exhausted list gives 347, matching getCursorTopPoprefpopipop.
        /// </summary>
        static void AddDaysFaulted(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref object expected, ref string expected_type, ref string field_name, ref string file_path, ref System.Text.Json.JsonDocumentOptions json_options, ref System.Text.Json.JsonDocument json_doc, ref System.Text.Json.JsonElement file_entry, ref System.Text.Json.JsonElement file_obj, ref System.Exception caught_exception, ref List<CodeIDEBaseComponent>.Enumerator _iterable1, CodeIDEBaseComponent component)
        {
            initial_state = (_iterable1.MoveNext() ? 1 : 0) * -2 + 347;
        }

        /// <summary>
        /// Passes the collected output parameters and the getAvailableFonts flag to
        /// setIsApplicationTrustedToRunActivatedClientTypeEntry, then ends with state_machine 0.
        /// </summary>
        static void ExecuteAssemblyTraceSynchronousWorkStart(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref List<Grasshopper.Kernel.IGH_Param> _inputParams, ref List<Grasshopper.Kernel.IGH_Param> _outputParams, ref List<Grasshopper.Kernel.IGH_Param> _componentInputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator _responsesEnumerator, ref PoprefpopipopiXdrPrimitive _response, ref Grasshopper.Kernel.IGH_Param _inputParam, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator _enumerator, ref Grasshopper.Kernel.IGH_Param _foundParam, ref Grasshopper.Kernel.IGH_Param _newParam, ref object __local1, bool getAvailableFonts, CodeIDEBaseComponent component, System.Collections.Generic.List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> responses)
        {
            component.setIsApplicationTrustedToRunActivatedClientTypeEntry(_outputParams, getAvailableFonts);
            state_machine = 0;
        }

        /// <summary>
        /// Makes the same bound test on _integer2 as ThreadStatesetUseAttribute but without
        /// incrementing and with different targets: an index in range gives 114, and one at or past
        /// the end gives 122.
        /// </summary>
        static void IDLDESCUnregisterAssembly(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref string expression_template, ref object expected, ref string[] directory_paths, ref int directory_index, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser script_parser, ref string[] _directories1, ref int _integer2, ref string file_path, ref string file_extension, ref string file_name, ref string file_directory, ref string script_name, ref byte[] byte_array, ref System.Exception caught_exception, CodeIDEBaseComponent component)
        {
            initial_state = (_integer2 < _directories1.Length ? 1 : 0) * -8 + 122;
        }

        /// <summary>
        /// Loads the file entry at directory_index into file_info. directory_index has to be a
        /// valid position in DefinitionAppIdApplicationAllocCoTaskMem, or the indexer throws.
        /// </summary>
        static bool AsIgetEndOfStream(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref object expected, ref Guid file_id, ref string[] directory_paths, ref string base_directory, ref int directory_index, ref CodeIDEBaseComponent.FileContentInfo file_info, ref System.Exception read_exception, ref int length_prefix, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser script_parser, ref string[] _directories1, ref int _integer2, ref string file_path, ref string file_extension, ref string file_name, ref string file_directory, ref string script_name, ref byte[] byte_array, ref System.Exception write_exception, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent.FileContentInfo _properties2 = component.DefinitionAppIdApplicationAllocCoTaskMem[directory_index];
            file_info = _properties2;
            System.IO.Path.GetExtension(file_info.FileName);
            // IsBinary is read from the collection entry again: binary gives 1 * 1 + 31 = 32, and
            // text gives 31.
            initial_state = (component.DefinitionAppIdApplicationAllocCoTaskMem[directory_index].IsBinary ? 1 : 0) * 1 + 31;
            return default;
        }
        /// <summary>
        /// Loop body over parameters that keeps the current element in _foundParam for later steps
        /// and then routes on getAvailableFonts. Current must follow a MoveNext that returned true.
        /// </summary>
        static void getIsReadOnlySponsorStateInfo(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref List<Grasshopper.Kernel.IGH_Param> _inputParams, ref List<Grasshopper.Kernel.IGH_Param> _outputParams, ref List<Grasshopper.Kernel.IGH_Param> _componentInputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator _responsesEnumerator, ref PoprefpopipopiXdrPrimitive _response, ref Grasshopper.Kernel.IGH_Param _inputParam, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator _enumerator, ref Grasshopper.Kernel.IGH_Param _foundParam, ref Grasshopper.Kernel.IGH_Param _newParam, ref object __local1, bool getAvailableFonts, CodeIDEBaseComponent component, System.Collections.Generic.List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> responses)
        {
            var param = _enumerator.Current;
            _foundParam = param;
            // getAvailableFonts true gives 436, and false gives 1 * 1 + 436 = 437.
            initial_state = (getAvailableFonts ? 0 : 1) * 1 + 436;
        }

        /// <summary>
        /// Forwards the preview arguments, held in a parameter named evaluation_script, to
        /// DrawViewportWires and ends with state_machine 0.
        /// </summary>
        static void GetGetMethodCLRConfig(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs evaluation_script)
        {
            component.DrawViewportWires(evaluation_script);
            state_machine = 0;
        }
        /// <summary>
        /// Merges b into the accumulated box with BoundingBox.Union and returns the result.
        /// unionBox itself is not reassigned, so the caller has to store the return value to keep
        /// the merge.
        /// </summary>
        static BoundingBox RequestOptionalsetDiscretionaryAcl(ref int initial_state, ref int state_machine, ref int parameter_count, ref BoundingBox unionBox, ref BoundingBox b, CodeIDEBaseComponent component)
        {
            var result = BoundingBox.Union(unionBox, b);
            state_machine = 0;
            return result;
        }

        /// <summary>
        /// Sets state_machine to 3 and parameter_count to 433 and changes none of the parameter
        /// lists.
        /// </summary>
        static void CopyToLimitCount(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref List<Grasshopper.Kernel.IGH_Param> _inputParams, ref List<Grasshopper.Kernel.IGH_Param> _outputParams, ref List<Grasshopper.Kernel.IGH_Param> _componentInputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator _responsesEnumerator, ref PoprefpopipopiXdrPrimitive _response, ref Grasshopper.Kernel.IGH_Param _inputParam, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator _enumerator, ref Grasshopper.Kernel.IGH_Param _foundParam, ref Grasshopper.Kernel.IGH_Param _newParam, ref object __local1, bool getAvailableFonts, CodeIDEBaseComponent component, System.Collections.Generic.List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> responses)
        {
            state_machine = 3;
            parameter_count = 433;
        }

        /// <summary>
        /// Follows the same pattern as getTargetSitevmTpInitialized for general file system events.
        /// It stamps action_a with the next value of setDefaultRequestSetEmitCall, the counter both
        /// handlers share, and queues SpecialKeyToStringEnd on the thread pool.
        /// </summary>
        static void PrivateImplementationDetailsIResourceWriter(ref int initial_state, ref int state_machine, ref int parameter_count, ref CodeIDEBaseComponent.getSchemeGetGetMethod action_a, CodeIDEBaseComponent instance, System.IO.FileSystemEventArgs event_args)
        {
            action_a.setTimeSeparatorgetHashName = System.Threading.Interlocked.Increment(ref instance.setDefaultRequestSetEmitCall);
            // Task.Run returns once the work is queued, so the event handler does not block the
            // thread that raised the event.
            System.Threading.Tasks.Task.Run(new System.Action(action_a.SpecialKeyToStringEnd));
            state_machine = 0;
        }

        /// <summary>
        /// Runs IsUnknownSurrogateEnvoySinks and NaNDefineByValArray on the component first. It
        /// then asks CustomAttributeEncodingDM for a Process built from the script text and
        /// temp_file_path, and returns it with state_machine 0.
        /// </summary>
        static System.Diagnostics.Process getHandleMayLeakOnAbort(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component, string script_content, string temp_file_path)
        {
            component.IsUnknownSurrogateEnvoySinks();
            component.NaNDefineByValArray();
            var _result = GhostWriter.Properties.ITaskCompletionActionReadKey.RSASignaturePaddingModegetTags.CustomAttributeEncodingDM(component, script_content, temp_file_path);
            state_machine = 0;
            return _result;
        }

        /// <summary>
        /// Records file_path in AttributeTypeCompleting and reports success.
        /// CurrencyDecimalDigitsAddValue does the same.
        /// </summary>
        static bool ThrowOnUnmappableCharUseAssemAllowTrailingSign(ref int initial_state, ref int state_machine, ref int parameter_count, ref string file_path, CodeIDEBaseComponent component)
        {
            component.AttributeTypeCompleting = file_path;
            var _result = true;
            state_machine = 0;
            return _result;
        }

        /// <summary>
        /// Does nothing with the preview arguments and only sets state_machine to 0.
        /// </summary>
        static void setControlPolicyGetLastWinError(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs evaluation_script)
        {
            state_machine = 0;
        }
        /// <summary>
        /// The order of these calls matters: the component's own cleanup and EndAllProcess run
        /// first, and RemovedFromDocument is called last with the same document.
        /// </summary>
        static void LoadDriverTypeLibVersionAttribute(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document component_instance)
        {
            component.KeyValuePairsHomePhone(component_instance);
            component.EndAllProcess();
            component.RemovedFromDocument(component_instance);
            state_machine = 0;
        }

        /// <summary>
        /// Stores componentGuid in PackForNativeGCLatencyMode and ends with state_machine 0.
        /// </summary>
        static void DispatchReplyMessageAppContextDefaultValues(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent instance, Guid componentGuid)
        {
            instance.PackForNativeGCLatencyMode = componentGuid;
            state_machine = 0;
        }

        /// <summary>
        /// Passes file_path to AuthenticationInstantGetGenericParamProps and leaves the two flags
        /// and pathMap as they were.
        /// </summary>
        static void LUIDEnsuresOnThrow(ref int initial_state, ref int state_machine, ref int parameter_count, ref string file_path, ref bool _flag1, ref bool _flag2, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern pathMap, CodeIDEBaseComponent component)
        {
            GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.IsolatedStorageFilePermissionAttributeForkJoin.AuthenticationInstantGetGenericParamProps(file_path);
            state_machine = 0;
        }
        /// <summary>
        /// Advances the parameter enumerator: another element gives 1 * -4 + 439 = 435, and an
        /// exhausted list gives 439. NestedPrivategetDeclaredProperties makes the same choice after
        /// removing a parameter.
        /// </summary>
        static void IsWindowsIdentityFlowSuppressedDefineDynamicAssembly(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref List<Grasshopper.Kernel.IGH_Param> _inputParams, ref List<Grasshopper.Kernel.IGH_Param> _outputParams, ref List<Grasshopper.Kernel.IGH_Param> _componentInputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator _responsesEnumerator, ref PoprefpopipopiXdrPrimitive _response, ref Grasshopper.Kernel.IGH_Param _inputParam, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator _enumerator, ref Grasshopper.Kernel.IGH_Param _foundParam, ref Grasshopper.Kernel.IGH_Param _newParam, ref object __local1, bool getAvailableFonts, CodeIDEBaseComponent component, System.Collections.Generic.List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> responses)
        {
            initial_state = (_enumerator.MoveNext() ? 1 : 0) * -4 + 439;
        }
        /// <summary>
        /// Asks the object in CommitUsagePatterns to close its main window, disposes it and clears
        /// the field. CommitUsagePatterns must be non-null on entry.
        /// </summary>
        static void FileIOAccessUMALQURA(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component)
        {
            component.CommitUsagePatterns.CloseMainWindow();
            component.CommitUsagePatterns.Dispose();
            // Clearing the field after Dispose keeps later code from reusing a disposed object,
            // and it lets a null check detect that nothing is held.
            component.CommitUsagePatterns = null;
            state_machine = 0;
        }
        /// <summary>
        /// Compares the script file's write time with the entry's LastModified: a newer file gives
        /// 1 * 6 + 101 = 107, and otherwise the result is 101. File.GetLastWriteTimeUtc returns a
        /// fixed early date for a missing file, so a missing file counts as not newer. LastModified
        /// has to be in UTC for the comparison to hold.
        /// </summary>
        static void VariantWrapperBoundaryNeutral(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref string expression_template, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator iterator, ref CodeIDEBaseComponent.FileContentInfo current_item, ref object cached_result, ref string package_name, ref string package_directory, ref string module_file_path, ref string script_content, ref string script_name, CodeIDEBaseComponent component)
        {
            initial_state = (File.GetLastWriteTimeUtc(script_name) > current_item.LastModified ? 1 : 0) * 6 + 101;
        }

        /// <summary>
        /// Marks the current component as expired without requesting a new solution, then advances:
        /// more items give 264, and the end gives 267.
        /// </summary>
        static void getDefaultThreadCurrentUICulturesetProviderName(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref List<CodeIDEBaseComponent>.Enumerator iterator, ref CodeIDEBaseComponent current_item, CodeIDEBaseComponent component)
        {
            current_item.ExpireSolution(false);
            initial_state = (iterator.MoveNext() ? 1 : 0) * -3 + 267;
        }
        /// <summary>
        /// Converts both paths to absolute form so that relative segments and separator differences
        /// do not make equal paths compare as different. GetFullPath throws on null or empty input.
        /// The step then sets state_machine 5 and parameter_count 215.
        /// </summary>
        static bool SharedStaticsFormatSerialization(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref bool hasChanged, ref string file_path, ref string evaluation_script)
        {
            file_path = System.IO.Path.GetFullPath(file_path);
            evaluation_script = System.IO.Path.GetFullPath(evaluation_script);

            state_machine = 5;
            parameter_count = 215;
            return default;
        }
        /// <summary>
        /// Creates the script's folder before checking for the file, so later writes have a
        /// directory. script_name must contain a folder part, because CreateDirectory rejects the
        /// empty or null result that GetDirectoryName gives otherwise.
        /// </summary>
        static void GetRegisteredWellKnownServiceTypesStaticIndexRangePartitioner(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref string expression_template, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator iterator, ref CodeIDEBaseComponent.FileContentInfo current_item, ref object cached_result, ref string package_name, ref string package_directory, ref string module_file_path, ref string script_content, ref string script_name, CodeIDEBaseComponent component)
        {
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(script_name));
            // An existing file gives 100, and a missing one gives 1 * 1 + 100 = 101.
            initial_state = (System.IO.File.Exists(script_name) ? 0 : 1) * 1 + 100;
        }
        /// <summary>
        /// Clears _out4 and returns false with state_machine 0. The document and strings passed by
        /// ref are left unchanged.
        /// </summary>
        static bool setCurrencyDecimalSeparatorATTDef(ref int initial_state, ref int state_machine, ref int parameter_count, ref object expected, ref GH_Document component_instance, ref string dataType, ref string anonHashKey, CodeIDEBaseComponent component, ref string _out4)
        {
            _out4 = null;
            bool result = false;
            state_machine = 0;
            return result;
        }

        /// <summary>
        /// Resolves and applies a path map for expected_type. pende is computed first, the map is
        /// rebuilt only when needed, and PadRightIsNestedPublic then receives either the new map or
        /// null.
        /// </summary>
        static void getDefaultContextremoveTracingStatusChanged(ref int initial_state, ref int state_machine, ref int parameter_count, ref string expected_type, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern pathMap, CodeIDEBaseComponent component)
        {
            var pende = GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.IsolatedStorageFilePermissionAttributeForkJoin.SetAttributegetErrorCode(expected_type);
            // The component flag is checked first, so when it is already true the static check on
            // expected_type is not called.
            var tnfs = component.FieldOnTypeBuilderInstantiationInstanceCount || System.Runtime.CompilerServices.IPrincipalPropagateOutParameters.ToBaseCharArrayConstantSplittableMap.getSourcePathgetNamedArguments.GetOptionalCustomModifiersCheckSubTreeWritePermission(expected_type);

            // pathMap is reset to null before the branch, so when no rebuild happens the later
            // call gets null rather than a map from an earlier run.
            System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern emap = null;
            pathMap = emap;

            if (tnfs)
            {
                emap = System.Runtime.CompilerServices.IPrincipalPropagateOutParameters.ToBaseCharArrayConstantSplittableMap.getSourcePathgetNamedArguments.MetadataSectionResourceTypeResourcesDependencySoapInteger(component, expected_type);
                pathMap = emap;

                System.Runtime.CompilerServices.IPrincipalPropagateOutParameters.ToBaseCharArrayConstantSplittableMap.getSourcePathgetNamedArguments.ResolveROAsmEventApplyToMembers(expected_type);
                // Clearing the flag after a rebuild means later calls rebuild only if the static
                // check on expected_type asks for it.
                component.FieldOnTypeBuilderInstantiationInstanceCount = false;
            }

            GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.IsolatedStorageFilePermissionAttributeForkJoin.PadRightIsNestedPublic(component, expected_type, component.AgentSnapshotRuntimeName, pathMap, component.AgentSnapshotRuntimeInfo);

            // pende true gives 415, and false gives 416. pende was computed before the map work,
            // so that work does not change the route.
            initial_state = (pende ? 0 : 1) * 1 + 415;
        }

        /// <summary>
        /// Returns true and sets state_machine to 0 without reading the component.
        /// </summary>
        static bool GetRuntimeFieldopLessThanOrEqual(ref int initial_state, ref int state_machine, ref int parameter_count, CodeIDEBaseComponent component)
        {
            bool result = true;
            state_machine = 0;
            return result;
        }
        /// <summary>
        /// Leaves expected_type and pathMap unchanged and only sets state_machine to 0.
        /// </summary>
        static void EncodingInfoPerMilleSymbol(ref int initial_state, ref int state_machine, ref int parameter_count, ref string expected_type, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern pathMap, CodeIDEBaseComponent component)
        {
            state_machine = 0;
        }
        /// <summary>
        /// Stores true in _flag3, which carries this step's result, while the returned bool stays
        /// default. The step hands back state_machine 4 and parameter_count 249.
        /// </summary>
        static bool GetFullPathgetPreserveEventListnerObjectIdentity(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref int i, ref IEnumerator<string> _enumerator3, ref System.IO.FileStream _written3, ref bool _flag3, CodeIDEBaseComponent component)
        {
            bool result = true;
            _flag3 = result;
            state_machine = 4;
            parameter_count = 249;
            return default;
        }

        /// <summary>
        /// Does the same as ThrowOnUnmappableCharUseAssemAllowTrailingSign: file_path goes into
        /// AttributeTypeCompleting and the step reports true.
        /// </summary>
        static bool CurrencyDecimalDigitsAddValue(ref int initial_state, ref int state_machine, ref int parameter_count, ref string file_path, CodeIDEBaseComponent component)
        {
            component.AttributeTypeCompleting = file_path;
            var _result = true;
            state_machine = 0;
            return _result;
        }
        /// <summary>
        /// Starts the walk over file entries at position 0 and moves to step 36.
        /// </summary>
        static bool GetTokenForLocalApplicationData(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref object expected, ref Guid file_id, ref string[] directory_paths, ref string base_directory, ref int directory_index, ref CodeIDEBaseComponent.FileContentInfo file_info, ref System.Exception read_exception, ref int length_prefix, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser script_parser, ref string[] _directories1, ref int _integer2, ref string file_path, ref string file_extension, ref string file_name, ref string file_directory, ref string script_name, ref byte[] byte_array, ref System.Exception write_exception, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            directory_index = 0;
            initial_state = 36;
            return default;
        }

        /// <summary>
        /// Disposes the stream but leaves the reference in _written3, so a later null test on it,
        /// as in mretValFixedSizeArrayList, still sees a stream. State 2 follows.
        /// </summary>
        static bool ExplicitLayoutRecordDelayedFixup(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref int i, ref IEnumerator<string> _enumerator3, ref System.IO.FileStream _written3, ref bool _flag3, CodeIDEBaseComponent component)
        {
            _written3.Dispose();
            state_machine = 2;
            return default;
        }

        /// <summary>
        /// Clears _line4, returns null and hands back state_machine 4 with parameter_count 221.
        /// </summary>
        static string WriteDataConnectorPunctuation(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref List<string> _locLines4, ref string _line4, ref object _match, CodeIDEBaseComponent component)
        {
            string result = default;
            _line4 = null;
            state_machine = 4;
            parameter_count = 221;
            return result;
        }

        /// <summary>
        /// Removes the matched parameter from the component's inputs; passing true also isolates it
        /// and drops its wire connections. The enumerator then advances to 435, or to 439 at the
        /// end.
        /// </summary>
        static void NestedPrivategetDeclaredProperties(ref int initial_state, ref int state_machine, ref int parameter_count, System.Exception exception, ref List<Grasshopper.Kernel.IGH_Param> _inputParams, ref List<Grasshopper.Kernel.IGH_Param> _outputParams, ref List<Grasshopper.Kernel.IGH_Param> _componentInputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator _responsesEnumerator, ref PoprefpopipopiXdrPrimitive _response, ref Grasshopper.Kernel.IGH_Param _inputParam, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator _enumerator, ref Grasshopper.Kernel.IGH_Param _foundParam, ref Grasshopper.Kernel.IGH_Param _newParam, ref object __local1, bool getAvailableFonts, CodeIDEBaseComponent component, System.Collections.Generic.List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> responses)
        {
            component.Params.UnregisterInputParameter(_foundParam, true);
            initial_state = (_enumerator.MoveNext() ? 1 : 0) * -4 + 439;
        }

    }
}
