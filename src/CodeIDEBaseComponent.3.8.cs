/*
 * Static step functions of a state-driven dispatcher for a Grasshopper script component: each step
 * does one small piece of work on the component or on locals the caller passes by ref, then says
 * where control goes. nextState names the following step and is often computed as (condition ? 1 :
 * 0) * k + base, so one expression picks between two step numbers. flowCode carries a code back to
 * the caller: many steps set 0, others set 2, 4 or 5, and some of those also set resumeState.
 * Enumerators, lists and match objects pass between steps through the ref locals, so steps must
 * run in order: an enumerator is created before MoveNext, and Find runs before the found parameter
 * is updated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Handles a rename event: it numbers the event and starts the work stored in the closure
        /// in the background, without waiting for it.
        /// </summary>
        private static void MachineNameCpobj(ref int nextState, ref int flowCode, ref int resumeState, ref EmptySetMuiResourceTypeIdIntEntry closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // Interlocked.Increment returns the incremented value atomically, so events arriving
            // at once each get a distinct number. It is stored in the closure before Task.Run so
            // the queued action can read it.
            closure.CategoryMembershipDataEntryMovePrevious = Interlocked.Increment(ref component.AsCygetIsNested);
            // Task.Run queues the closure's action on the thread pool and returns at once, so this
            // step ends before that work runs.
            Task.Run(new Action(closure.MicrosoftIsLiteral));
            flowCode = 0;
        }

        /// <summary>
        /// The computed string goes out through the ref result, not the return value, which is
        /// always the default null. Control continues at step 177.
        /// </summary>
        private static string FinalStringMappedResourceManagerAuthority(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref string result, ref string text, ref Exception error, ref object lockObject, CodeIDEBaseComponent component)
        {
            var value = component.getIsCanceledGetExceptionForHR();
            result = value;
            nextState = 177;
            return default;
        }

        private static void SpinUntilBodyEnd(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref List<IGH_Param> existingParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> extraParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator definitionEnumerator, ref getPolicyStatementgetAceType match, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> definitions)
        {
            // Registering the new input yields true or false, giving step 447 on success or 446
            // otherwise.
            nextState = (component.Params.RegisterInputParam(newParam) ? 1 : 0) * 1 + 446;
        }

        /// <summary>
        /// A terminal step: it ends the path with flowCode 0 and returns a null dictionary.
        /// </summary>
        private static Dictionary<string, object> KeyContainerPermissionAccessEntryEnumeratorAngle(ref int nextState, ref int flowCode, ref int resumeState)
        {
            flowCode = 0;
            return null;
        }

        private static void getURLgetAceType(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref List<IGH_Param> existingParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> extraParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator definitionEnumerator, ref getPolicyStatementgetAceType match, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> definitions)
        {
            // Advances the parameter loop: a further element gives -5 + 448 = 443, so the loop
            // body runs again; an exhausted list gives 448.
            nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -5 + 448;
        }

        /// <summary>
        /// A terminal step that returns no parameter.
        /// </summary>
        private static IGH_Param getSuiteNameZoneIdentityPermissionAttribute(ref int nextState, ref int flowCode, ref int resumeState)
        {
            flowCode = 0;
            return null;
        }

        private static void ExecutionFlattenHierarchy(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref List<IGH_Param> existingParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> extraParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator definitionEnumerator, ref getPolicyStatementgetAceType match, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> definitions)
        {
            // Unconditional jump to step 438.
            nextState = 438;
        }

        /// <summary>
        /// Pairs the current definition with its existing input parameter, if there is one.
        /// </summary>
        private static void getDefaultGetMember(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref List<IGH_Param> existingParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> extraParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator definitionEnumerator, ref getPolicyStatementgetAceType match, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> definitions)
        {
            // A fresh match object is made for each definition, so the predicate passed to Find
            // sees only the current definition and its derived value.
            match = new getPolicyStatementgetAceType();
            match.FromDefaultContextTlsContents = definitionEnumerator.Current;
            // The value derived from the definition's Type is computed before the search,
            // presumably so the predicate can compare against it.
            match.addAssemblyResolvegetTotalHours = src.setFaultCodeSegmentState.InsertLineBreaksopDivision.setSoapActionEmptyReadOnlyDictionaryInternal(
                match.FromDefaultContextTlsContents.Type);
            // List.Find returns the first parameter the predicate accepts, or null when none does.
            existingParam = existingParams.Find(match.getAsErrorUIntPtrType);
            // A found parameter leads to step 426, where it is reused; null leads to step 425.
            nextState = (existingParam != null ? 1 : 0) * 1 + 425;
        }

        /// <summary>
        /// Stores the given string on the component and reports success with true and flowCode 0.
        /// </summary>
        private static bool CustomAttributeRecordgetIssuer(ref int nextState, ref int flowCode, ref int resumeState, ref string value, CodeIDEBaseComponent component)
        {
            component.getCodeBaseGuidArrayTypeInfo = value;
            var result = true;
            flowCode = 0;
            return result;
        }

        /// <summary>
        /// Captures the component's runtime Guid, its ComEventsMethodNext string and its active
        /// flag into the caller's locals, so later steps work from these values even if the
        /// component's fields change. A BoxServerIdentity built from the component is kept
        /// alongside them. Control then goes to step 159.
        /// </summary>
        private static void DateTimeArrayAssignPrimaryToken(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref object lockObject, ref Guid id, ref string text, ref bool isActive, ref BoxServerIdentity snapshot, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            var guid = component.RuntimeGuid;
            id = guid;
            var value = component.ComEventsMethodNext;
            text = value;
            var active = component.DecoderExceptionFallbackBufferINotifyCompletion;
            isActive = active;
            var identity = new BoxServerIdentity(component);
            snapshot = identity;
            nextState = 159;
        }

        /// <summary>
        /// A terminal step that ignores its arguments and ends with flowCode 0.
        /// </summary>
        private static void getRemoveMethodThreadInterrupted(ref int nextState, ref int flowCode, ref int resumeState, ref EmptySetMuiResourceTypeIdIntEntry closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            flowCode = 0;
        }

        /// <summary>
        /// Checks a file path, refreshes the component's data for it when needed, then passes the
        /// result on to a second routine.
        /// </summary>
        private static void AccessControlSectionsRuntimeConstructorInfo(ref int nextState, ref int flowCode, ref int resumeState, ref string path, ref src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC info, CodeIDEBaseComponent component)
        {
            // exists is read before any refresh work, so the branch at the end reflects the state
            // when the step began.
            var exists =
                ReflectionMemberAccessComponentRelativePath.GetMillisecondsGetFile.CreateIdentityPermissionArgIterator(
                    path);
            // A refresh is forced by the component flag, or requested by the path check. The flag
            // is tested first, so the path check runs only when the flag is false.
            var refresh = component.FindTokensetTreatControlCAsInput || src.tickNowAlgorithmType.IndexgetIsPrivate.IntegerIdsSizeRemoveAccess(path);
            // info starts as null, and stays null on the no-refresh path when it is passed on
            // below.
            src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC value = null;
            info = value;

            if (refresh)
            {
                value = src.tickNowAlgorithmType.IndexgetIsPrivate.GuidAttributeSubstringEquals(component, path);
                info = value;
                src.tickNowAlgorithmType.IndexgetIsPrivate.WindowClassSectionIVectorViewToIReadOnlyListAdapter(path);
                // Clearing the flag means the next pass refreshes only if the path check asks for
                // it again.
                component.FindTokensetTreatControlCAsInput = false;
            }
            // This call runs on both paths, with info either filled in or null.
            ReflectionMemberAccessComponentRelativePath.GetMillisecondsGetFile.UnrecognizedIsTerminating(component, path,
                component.AgentSnapshotRuntimeName, info, component.AgentSnapshotRuntimeInfo);
            // A path that exists leads to step 415; one that doesn't leads to step 416.
            nextState = (exists ? 0 : 1) * 1 + 415;

        }

        /// <summary>
        /// Runs the component's StarISecurityPolicyEncodable callback on the Grasshopper document
        /// editor's thread.
        /// </summary>
        private static void
            LazyCancellationgetYearMonthPattern(ref int nextState, ref int flowCode, ref int resumeState,
                CodeIDEBaseComponent component)
        {
            var document = Instances.DocumentEditor;
            // With no editor window open, there is nothing to marshal to, so the step ends without
            // running the callback.
            if (document == null)
            {
                flowCode = 0;
                return;
            }

            // Control.Invoke runs the delegate on the thread that owns the editor form and waits
            // for it to finish before returning.
            document.Invoke(new Action(component.StarISecurityPolicyEncodable));
            flowCode = 0;
        }

        /// <summary>
        /// First half of writing a file: it finds the target folder and branches on whether it
        /// exists.
        /// </summary>
        private static void GetRuntimeMethodHandleFromMetadataTokenProcessID(ref int nextState, ref int flowCode, ref int resumeState,
            ref string filePath, ref string name, ref string directory, CodeIDEBaseComponent component, string content)
        {
            // Path.GetDirectoryName gives null for a root or null path. Directory.Exists(null) is
            // false, so such a path takes the create branch.
            var folder = Path.GetDirectoryName(filePath);
            directory = folder;
            // An existing folder gives step 189; a missing one gives step 188.
            nextState = (Directory.Exists(directory) ? 1 : 0) * 1 + 188;

        }

        private static void GuaranteeSizeLoad(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // Unconditional jump to step 266.
            nextState = 266;

        }

        private static string getIdentityReferencegetShadowCopyDirectories(ref int nextState, ref int flowCode, ref int resumeState,
            Exception exception, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            // Copies the chosen file from the dialog into the caller's fileName.
            var selected = dialog.FileName;
            fileName = selected;
            // Sets flowCode 5 with resumeState 396, instead of a nextState, so the step to
            // continue at is returned through resumeState. The return value is always null, and
            // the name is read from fileName later.
            flowCode = 5;
            resumeState = 396;

            return default;
        }
        private static bool PermissionSetEnumeratorsetDateTimeFormat(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref int index, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // Hands flowCode 2 back to the caller and returns false. The real result lives in the
            // ref result.
            flowCode = 2;

            return default;
        }
        private static void AppDomainManagerTypegetPaths(ref int nextState, ref int flowCode, ref int resumeState,
            CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // Drawing the script meshes successfully gives step 138; otherwise step 137.
            nextState = (component.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 137;

        }

        private static void
            ArgumentInvalidArgumentForComparisonCkfinite(ref int nextState, ref int flowCode, ref int resumeState,
                ref GetTypeFromProgIDXmlNsForClrType closure, ref object lockObject, ref string text, CodeIDEBaseComponent component)
        {
            // A terminal step that ends with flowCode 0.
            flowCode = 0;

        }

        private static void LdelemRefDependentOSMetadataEntry(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref string source, ref object lockObject, ref string[] parts, ref int partIndex, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL entry, ref string[] items, ref int itemIndex,
            ref string key, ref string name, ref string path, ref string content, ref string encoded, ref byte[] bytes, ref Exception error,
            CodeIDEBaseComponent component)
        {
            // A terminal step on the path that parses text entries; it only sets flowCode 0.
            flowCode = 0;
        }

        private static void AdministratorOnDeserialization(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref object lockObject, ref string path, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document,
            ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            CodeIDEBaseComponent component)
        {
            // A terminal step on the JSON-reading path; it only sets flowCode 0.
            flowCode = 0;
        }

        private static BoundingBox EventChannelTypeStandalone(ref int nextState, ref int flowCode, ref int resumeState, ref BoundingBox result,
            ref BoundingBox box, CodeIDEBaseComponent component)
        {
            // A valid box gives step 133 and an invalid one step 132. The returned value is only
            // the struct default, and the box itself travels through the ref parameters.
            nextState = (box.IsValid ? 1 : 0) * 1 + 132;

            return default;
        }

        private static void getCurrentUICultureNestedFamANDAssem(ref int nextState, ref int flowCode, ref int resumeState, ref string path,
            ref src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC info, CodeIDEBaseComponent component)
        {
            // A terminal step on the file-refresh path.
            flowCode = 0;

        }

        private static void MCMkeysFaultgetCompany(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref string folder,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo file,
            ref object lockObject, ref string filePath, ref string fileName, ref string directory, ref string content, ref string existing, CodeIDEBaseComponent component)
        {
            // Unconditional jump to step 107 within the loop over file contents.
            nextState = 107;
        }

        private static void
            ResourceManagerMediatorParamValues(ref int nextState, ref int flowCode, ref int resumeState,
                ref GetTypeFromProgIDXmlNsForClrType closure, ref object lockObject, ref string text, CodeIDEBaseComponent component)
        {
            // The component check returning true leads to step 291; false leads to step 292.
            nextState = (component.ToCharArrayNoFreeBuffers() ? 0 : 1) * 1 + 291;
        }

        private static void DMNAuthenticationInstant(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Here the multiplier is 2: an existing script folder gives step 369, and a missing
            // one gives 371.
            nextState = (component.ScriptFolderPathExist() ? 0 : 1) * 2 + 369;
        }

        private static void setOffsetLowBaseUtcOffset(ref int nextState, ref int flowCode, ref int resumeState,
            ref string path, ref src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC info, CodeIDEBaseComponent component)
        {
            // AfterSolveInstance runs before the folder test, so its effects are in place
            // whichever branch follows.
            component.AfterSolveInstance();

            // Multiplier 4: an existing folder gives step 412; a missing one gives 416, the same
            // step a missing path reaches at the end of the refresh step above.
            nextState = (component.ScriptFolderPathExist() ? 0 : 1) * 4 + 412;
        }

        private static void
            setTypeInformationgetTargetTypeName(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
                ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
                ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
        {
            // The loop's enumerator is disposed before flowCode 5 is signalled, so no further
            // steps use it.
            enumerator.Dispose();
            flowCode = 5;
        }

        private static void SharedBoolFunctorComparer(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref List<IGH_Param> existingParams,
            ref List<IGH_Param> orderedParams, ref List<IGH_Param> extraParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator definitionEnumerator,
            ref getPolicyStatementgetAceType match, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam,
            ref IGH_Param newParam, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> definitions)
        {
            // Copies the definition's name to both Name and NickName, so the parameter's short
            // label matches its full name.
            existingParam.Name = match.FromDefaultContextTlsContents.Name;
            existingParam.NickName = match.FromDefaultContextTlsContents.Name;
            // A null description becomes an empty string, so the parameter never gets a null
            // Description.
            existingParam.Description = match.FromDefaultContextTlsContents.Description ?? string.Empty;
            existingParam.Access = match.FromDefaultContextTlsContents.Access;
            // flag chooses between step 429 (true) and step 428 (false) once the parameter is
            // updated.
            nextState = (flag ? 1 : 0) * 1 + 428;
        }

        private static void
            ReplyHostResolvePolicy(ref int nextState, ref int flowCode, ref int resumeState,
                ref src.tickNowAlgorithmType.getViewAndModifyPrefix options, ref object lockObject,
                CodeIDEBaseComponent component)
        {
            // A null or empty ComEventsMethodNext gives step 405; any other value, including
            // whitespace, gives step 402.
            nextState = (string.IsNullOrEmpty(component.ComEventsMethodNext) ? 1 : 0) * 3 + 402;
        }

        private static void SystemAclAutoInheritedHasId(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current,
            ref string text, CodeIDEBaseComponent component)
        {
            // Unconditional jump to step 302.
            nextState = 302;
        }

        private static bool getSecurityZoneFreeBSTR(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref object lockObject,
            ref Guid id, ref string[] lines, ref string text, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler builder1,
            ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4,
            ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7,
            ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref DefaultInterpolatedStringHandler builder10,
            ref Exception error, ref int count, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL entry, ref string[] items, ref int itemIndex, ref string key, ref string name,
            ref string path, ref string content, ref DefaultInterpolatedStringHandler builder11,
            ref string encoded,
            ref DefaultInterpolatedStringHandler builder12, ref DefaultInterpolatedStringHandler builder13, ref DefaultInterpolatedStringHandler builder14,
            ref DefaultInterpolatedStringHandler builder15, ref DefaultInterpolatedStringHandler builder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler builder17,
            ref DefaultInterpolatedStringHandler builder18,
            ref DefaultInterpolatedStringHandler builder19, ref DefaultInterpolatedStringHandler builder20, ref Exception writeError,
            GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Entry step of the writer path: it jumps to step 43 and returns false. Any real
            // result comes back through the ref locals.
            nextState = 43;

            return default;
        }

        /// <summary>
        /// Runs a fixed sequence of updates on the component after it has been restored.
        /// </summary>
        private static void CallSiteActivationAttributesmemid(ref int nextState, ref int flowCode, ref int resumeState,
            CodeIDEBaseComponent component, bool flag)
        {
            // Script files are ensured before the deserialised content is applied, and
            // dependencies, compatibility checks and the cached script object follow in that
            // order.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            // Parameters are updated before OnParametersChanged, so the change notification
            // reports the new layout.
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.getIsGlobalTypeDefTokenNestedPrivate();
            // A true flag gives step 251; a false one gives step 252.
            nextState = (flag ? 0 : 1) * 1 + 251;
        }

        private static List<CodeIDEBaseComponent>
            GetScopePropsgetCursorSize(ref int nextState, ref int flowCode, ref int resumeState,
                ref List<CodeIDEBaseComponent> result, ref GH_Document document, CodeIDEBaseComponent component)
        {
            // OnPingDocument returns the document that owns the component, or null when it is not
            // placed in one.
            document = component.OnPingDocument();
            // A document gives step 149; none gives step 150. The list itself is returned later
            // through the ref result.
            nextState = (document != null ? 0 : 1) * 1 + 149;

            return default;
        }

        private static bool DateTimeStylesOption(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref int index, ref
            IEnumerator<string> enumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // An existing enumerator gives step 242; a null one gives step 243.
            nextState = (enumerator != null ? 0 : 1) * 1 + 242;

            return default;
        }

        private static void FrameworkDisplayNamesetCurrentDirectory(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref string source, ref object lockObject, ref string[] parts, ref int partIndex, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL entry, ref string[] items,
            ref int itemIndex, ref string key, ref string name, ref string path, ref string content, ref string encoded, ref byte[] bytes,
            ref Exception error,
            CodeIDEBaseComponent component)
        {
            // A terminal step on the text-entry path that only sets flowCode 0.
            flowCode = 0;
        }

        private static string getTypegetDocumentType(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            // Unlike the step that sets flowCode 5, this one returns the chosen name directly and
            // ends with flowCode 0.
            var selected = fileName;
            flowCode = 0;
            return selected;
        }

        private static void MvidValueUninstallDeployment(ref int nextState, ref int flowCode, ref int resumeState,
            ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size,
            ref DefaultInterpolatedStringHandler builder, ref object lockObject, CodeIDEBaseComponent component)
        {
            // A terminal step on the file-size listing path.
            flowCode = 0;
        }

        private static void PrimitiveValueObjectHandle(ref int nextState, ref int flowCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            // Same test as the step that branches to 291, here giving step 271 for true and 272
            // for false.
            nextState = (component.ToCharArrayNoFreeBuffers() ? 0 : 1) * 1 + 271;
        }

        private static void
            setFallbackObjectInherit(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref object lockObject,
                ref Guid id, ref string text, ref bool isActive, ref BoxServerIdentity snapshot, ref Exception firstError, ref Exception secondError,
                ref Exception thirdError, CodeIDEBaseComponent component)
        {
            // Calls the component routine, then moves on to step 167 whatever it did.
            component.IServerChannelSinkgetProcessorCount();
            nextState = 167;
        }

        private static void getScopeorderedSource(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // Another element gives -3 + 267 = 264, so the loop body runs again; the end of the
            // list gives step 267.
            nextState = (enumerator.MoveNext() ? 1 : 0) * -3 + 267;
        }

        private static string
            setZoneStreamingContextStates(ref int nextState, ref int flowCode, ref int resumeState, ref string folder, ref object lockObject,
                CodeIDEBaseComponent component)
        {
            // An existing folder gives step 197; a missing one gives step 194.
            nextState = (Directory.Exists(folder) ? 1 : 0) * 3 + 194;

            return default;
        }

        private static void EnumAssembliesFlagsopUnaryPlus(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
            ref CodeIDEBaseComponent.FileContentInfo file, ref object lockObject, ref string filePath, ref string fileName, ref string directory,
            ref string content, ref string existing, CodeIDEBaseComponent component)
        {
            // A file entry with text gives step 103; one with null TextContent gives step 104.
            nextState = (file.TextContent != null ? 0 : 1) * 1 + 103;

        }

        private static void IRegistrationServicesHasInfo(ref int nextState, ref int flowCode, ref int resumeState)
        {
            // A terminal step with no other effect.
            flowCode = 0;

        }

        private static bool LastNodeTypeHardwareDevice(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref int index, ref
            IEnumerator<string> enumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // Sets flowCode 4 with resumeState 244, so the step to continue at is returned through
            // resumeState instead of nextState.
            flowCode = 4;

            resumeState = 244;
            return default;
        }

        private static string
            getBuildNumberExceptionTypeToken(ref int nextState, ref int flowCode, ref int resumeState, ref string folder, ref object lockObject,
                CodeIDEBaseComponent component)
        {
            // Unlike the IsNullOrEmpty tests elsewhere, a whitespace-only value counts as missing
            // here. Missing gives step 196; present gives 195.
            nextState = (string.IsNullOrWhiteSpace(component.ComEventsMethodNext) ? 1 : 0) * 1 + 195;

            return default;
        }

        private static void
            memidDestructorConnectorPunctuation(ref int nextState, ref int flowCode, ref int resumeState,
                ref GetSrcItfTypegetIsNestedFamily closure, ref List<IGH_Param> inputs, ref bool changed,
                ref int index, ref int[] order, ref object lockObject, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent component)
        {
            // Reorders the component's inputs with the index array built by earlier steps, then
            // ends the path.
            component.Params.SortInput(order);
            flowCode = 0;
        }

        private static void DefineDocumentmode(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref
            List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // Gets a component list from the component, passing null as the argument, and stores
            // its enumerator for the loop steps that follow at step 263.
            var components = component.setZoneSecurityContextSwitcher(null).GetEnumerator();
            enumerator = components;

            nextState = 263;

        }

        private static void EVENTACTIVITYCTRLSETIDgetindex(ref int nextState, ref int flowCode, ref int resumeState, ref string filePath,
            ref string name, ref string directory, CodeIDEBaseComponent component, string content)
        {
            // Directory.CreateDirectory creates every missing level and does nothing if the folder
            // already exists.
            Directory.CreateDirectory(directory);
            // Any existing file is overwritten, and a null content writes an empty file.
            File.WriteAllText(filePath, content ?? string.Empty);
            flowCode = 0;
        }

        static bool SafeAccessTokenHandleVARSTATIC(
            ref int nextState,
            ref int flowCode,
            ref int resumeState)
        {
            // A terminal step that always reports false.
            var result = false;
            flowCode = 0;
            return result;
        }

        private static void tpHostedTokenLinkedToken(ref int nextState, ref int flowCode, ref int resumeState, CodeIDEBaseComponent component, Guid id,
            string text, bool primaryFlag, bool secondaryFlag)
        {
            // Only the component call uses its inputs; the Guid, text and flags passed in are
            // ignored.
            component.ADAsyncWorkItemCreationTimeUtc();

            flowCode = 0;
        }

        private static void ServerContextTerminatorSinkCLAIMSECURITYATTRIBUTEOCTETSTRINGVALUE(ref int nextState, ref int flowCode,
            ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
        {
            // Reads Current, so the previous MoveNext must have returned true before this step
            // runs.
            CodeIDEBaseComponent item = enumerator.Current;
            // The object casts force a reference comparison, so the flag is true only for the
            // calling component itself and false for every other item.
            item.DecoderExceptionFallbackBufferINotifyCompletion = (object)item == (object)component;
            // Another element gives -2 + 303 = 301, so the next item is marked; the end of the
            // list gives step 303.
            nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 303;
        }

        private static void MethodCallCMSUSAGEPATTERNSCOPEMACHINE(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref List<IGH_Param> existingParams, ref List<IGH_Param> orderedParams, ref List<IGH_Param> extraParams,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator definitionEnumerator, ref getPolicyStatementgetAceType match, ref IGH_Param existingParam,
            ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref object lockObject, bool flag,
            CodeIDEBaseComponent component, List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> definitions)
        {
            // Input parameters are copied into a new list, so later changes to Params.Input don't
            // disturb the search over existing parameters.
            existingParams = new List<IGH_Param>(component.Params.Input.ToList());
            // orderedParams is sized for one entry per definition, and extraParams starts empty.
            orderedParams = new List<IGH_Param>(definitions.Count);
            extraParams = new List<IGH_Param>();
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator = definitions.GetEnumerator();
            definitionEnumerator = enumerator;

            // The definitions loop begins at step 423, where MoveNext is expected to run before
            // Current is read.
            nextState = 423;
        }

        private static bool TOKENPRIVILEGEGetArguments(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref int index, ref
            IEnumerator<string> enumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // An open stream gives step 237; a null one gives step 238.
            nextState = (stream != null ? 0 : 1) * 1 + 237;

            return default;
        }

        private static void GetMopsLabel(ref int nextState, ref int flowCode, ref int resumeState, Exception exception,
            ref object lockObject, ref Guid id, ref string text, ref bool isActive, ref BoxServerIdentity snapshot, ref Exception firstError, ref Exception secondError,
            ref Exception thirdError, CodeIDEBaseComponent component)
        {
            // A null or empty ComEventsMethodNext gives step 158; otherwise step 157.
            nextState = (string.IsNullOrEmpty(component.ComEventsMethodNext) ? 1 : 0) * 1 + 157;
        }

        private static bool ReadBlockAsyncInternaldDynamicSecurityMethodAttribute(ref int nextState, ref int flowCode, ref int resumeState,
            Exception exception, ref int index, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // The stream is disposed before flowCode 2 is returned, so later steps must not use
            // it.
            stream.Dispose();
            flowCode = 2;

            return default;
        }

        private static void ITypeLibConverterRenew(ref int nextState, ref int flowCode, ref int resumeState, Exception exception, ref object lockObject,
            ref string path, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            // Same component list as the step that goes to 263, here taken for the JSON-reading
            // path, which continues at step 344.
            List<CodeIDEBaseComponent>.Enumerator components = component.setZoneSecurityContextSwitcher(null).GetEnumerator();
            enumerator = components;

            nextState = 344;

        }
    }
}
