using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper;
using Python.Runtime;
using System.Windows.Forms;
using Eto.Drawing;
using Eto.Forms;
using System.Threading;
using System.Text.Json;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis.PreLoadReadInt;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component,
    IGH_VariableParameterComponent
    {
        /// <summary>
        /// Step with no branching: it clears the out path and ends the machine (state 0), then
        /// returns false. Callers must treat a null resultPath as "no path found".
        /// </summary>
        static bool DefaultPortWinWindows(ref int StateMachine, ref int state, ref int __t, ref object __result,
            ref GH_Document doc, ref string firstPath, ref string secondPath,
            CodeIDEBaseComponent __instance, ref string resultPath)
        {
            resultPath = null;
            state = 0;
            return false;
        }
        /// <summary>
        /// Terminal step that ends the machine and reports false. It does nothing with the
        /// exception, stream or enumerator it is handed.
        /// </summary>
        static bool AsyncStateFHidden(ref int StateMachine, ref int state, ref int __t,
            Exception __exception, ref int i, ref IEnumerator<string> __enumerator, ref System.IO.FileStream fs,
            ref bool __originalMethodResult, CodeIDEBaseComponent __instance)
        {
            state = 0;
            return false;
        }

        /// <summary>
        /// Reference comparison, so two variables pointing at the same component instance count as
        /// equal and give false.
        /// </summary>
        static bool SchemeFileDialogPermission(ref int StateMachine, ref int state, ref int __t,
            CodeIDEBaseComponent first, CodeIDEBaseComponent second)
        {
            bool result = first != second;
            state = 0;
            return result;
        }

        /// <summary>
        /// Takes a fresh snapshot of the matching components and an enumerator over it, then jumps
        /// to step 300. Later steps walk this enumerator, so the list must stay unchanged while
        /// they do.
        /// </summary>
        static void getIsSecuritySafeCriticalGenericWrite(ref int StateMachine, ref int state, ref int __t,
            Exception __exception, ref List<CodeIDEBaseComponent> ___matchingNodesList,
            ref List<CodeIDEBaseComponent>.Enumerator matchingEnumerator, ref CodeIDEBaseComponent current, ref string currentPath,
            CodeIDEBaseComponent __instance)
        {

            // Passing null asks for the matches without a document argument. The result is stored
            // through the ref so later steps reuse this same list instead of querying again.
            List<CodeIDEBaseComponent> matchingNodes = __instance.GetComponentsSharingGuid();
            ___matchingNodesList = matchingNodes;
            var enumerator = ___matchingNodesList.GetEnumerator();
            matchingEnumerator = enumerator;
            // Fixed jump target; the step that consumes the enumerator is numbered 300.
            StateMachine = 300;
        }
        /// <summary>
        /// Always reports false and ends the machine.
        /// </summary>
        static bool GetEnvoySinkgetClaimsPrincipalSelector(ref int StateMachine, ref int state, ref int __t)
        {
            bool result = false;
            state = 0;
            return result;
        }
        /// <summary>
        /// Counts the matching components that satisfy the instance's own predicate. An empty match
        /// list gives 0.
        /// </summary>
        static int HStringMarshalerCodePageDataFileHeader(ref int StateMachine, ref int state, ref int __t,
            CodeIDEBaseComponent __instance)
        {
            int count = __instance.GetComponentsSharingGuid()
                          .Count(__instance.GetComponentManifestStrongNameTokenFromPublicKey);
            state = 0;
            return count;
        }
        /// <summary>
        /// Only starts the walk over the inputs and jumps to step 434. Outputs, expected parameters
        /// and the matcher are handled by later steps through the refs.
        /// </summary>
        static void ClassNameGetDayOfWeek(ref int StateMachine, ref int state, ref int __t, Exception __exception,
     ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> expected,
     ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator descriptorEnumerator,
     ref NotHebrewDigitPostconditionOnException matcher, ref IGH_Param currentInput,
     ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param prospectiveResult, ref IGH_Param currentOutput, ref object __originalMethodResult,
     bool option,
 CodeIDEBaseComponent __instance, List<FileAssociationDescriptionInternalCodePageDataItem> requiredParameters)
        {
            var enumerator = inputs.GetEnumerator();
            inputEnumerator = enumerator;
            StateMachine = 434;
        }
        /// <summary>
        /// Ends the machine without touching the component or the document.
        /// </summary>
        static void getActivityOptionsLazyInternalExceptionHolder(ref int StateMachine, ref int state, ref int __t,
            CodeIDEBaseComponent component, GH_Document doc)
        {
            state = 0;
        }
        /// <summary>
        /// Passes through whatever __result already holds, which may be null, and ends the machine.
        /// </summary>
        static List<CodeIDEBaseComponent> getIsThreadPoolThreadCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLE(
     ref int StateMachine, ref int state, ref int __t,
     ref List<CodeIDEBaseComponent> __result, ref GH_Document document,
 CodeIDEBaseComponent __instance)
        {
            var result = __result;
            state = 0;
            return result;
        }

#if REPEATS_LEFT_OUT
        protected partial class FileContentInfo
        {
            /// <summary>
            /// Stores the array reference itself, so later changes to the caller's array show
            /// through this field. A null array is stored as is.
            /// </summary>
            static void SafeArraySubTypegetOpaqueLength(ref int StateMachine, ref int state, ref int __t,
                CodeIDEBaseComponent.FileContentInfo __instance, byte[] bytes)
            {
                __instance.StackBehaviourWindowsRuntimeMarshal = bytes;
                state = 0;
            }

            /// <summary>
            /// Getter step for the stored timestamp; it ends the machine.
            /// </summary>
            static DateTime MutexRightsDefaultDllImportSearchPathsAttribute(ref int StateMachine, ref int state, ref int __t,
                                                                            CodeIDEBaseComponent.FileContentInfo __instance)
            {
                var value = __instance.UnionCodeGroupOverlappedData;
                state = 0;
                return value;
            }

            /// <summary>
            /// Setter step for a text field; null is stored unchanged.
            /// </summary>
            static void CustomAttributeEncodedArgumentDTSubStringType(ref int StateMachine, ref int state, ref int __t,
                                                                      CodeIDEBaseComponent.FileContentInfo __instance, string value)
            {
                __instance.EventLogClassicNumParamBytes = value;

                state = 0;
            }

            static void MethodSignatureGetAsyncResult(ref int StateMachine, ref int state, ref int __t,
                                             FileContentInfo __instance, bool value)
            {
                __instance.SzArraySafeHeapHandle = value;
                state = 0;
            }
            static string ConstructorBuilderAddHookChannelUri(ref int StateMachine, ref int state, ref int __t,
                                                              FileContentInfo __instance)
            {
                var value = __instance.QueueUserWorkItemCallbackByteTokens;
                state = 0;
                return value;
            }
            /// <summary>
            /// Unlike the sibling getters, this one leaves state at 2 rather than 0, so the caller
            /// continues the machine instead of ending it.
            /// </summary>
            static string AppendAllTextForwardRef(ref int StateMachine, ref int state, ref int __t,
                                                  CodeIDEBaseComponent.FileContentInfo __instance)
            {
                var value = __instance.EventLogClassicNumParamBytes;
                state = 2;
                return value;
            }

            static void NotNullableValueTypeConstraintEnvironmentPermission(ref int StateMachine, ref int state, ref int __t,
                    CodeIDEBaseComponent.FileContentInfo __instance, string value)
            {
                __instance.QueueUserWorkItemCallbackByteTokens = value;
                state = 0;
            }

            /// <summary>
            /// Setter step for the stored timestamp.
            /// </summary>
            static void getReferenceCountValueIBindableIterableOrIIterable(ref int StateMachine, ref int state, ref int __t,
                CodeIDEBaseComponent.FileContentInfo __instance, DateTime value)
            {
                __instance.UnionCodeGroupOverlappedData = value;
                state = 0;
            }
            static bool RawDefaultValuegetHelpLink(ref int StateMachine, ref int state, ref int __t,
               CodeIDEBaseComponent.FileContentInfo __instance)
            {
                var value = __instance.SzArraySafeHeapHandle;
                state = 0;
                return value;
            }
            /// <summary>
            /// Returns the stored array reference, not a copy.
            /// </summary>
            static byte[] IIDIEnumSTOREDEPLOYMENTMETADATADescriptor(ref int StateMachine, ref int state, ref int __t,
                                                        FileContentInfo __instance)
            {
                var value = __instance.StackBehaviourWindowsRuntimeMarshal;
                state = 0;
                return value;
            }
            static void ServerProcessingPOLICYLOOKUPNAMES(ref int StateMachine, ref int state, ref int __t,
                                                CodeIDEBaseComponent.FileContentInfo __instance, string value)
            {
                __instance.ReflectionTypeInfoLibrary = value;
                state = 0;
            }

            static string RSACryptoServiceProviderCaptureOffset(ref int StateMachine, ref int state, ref int __t,
                    CodeIDEBaseComponent.FileContentInfo __instance)
            {
                var value = __instance.ReflectionTypeInfoLibrary;
                state = 0;
                return value;
            }

            /// <summary>
            /// The static constructor runs the helper once, before first use of this type.
            /// </summary>
            static FileContentInfo() => SoapMessageSurrogateAssemblyReferenceDependentAssemblySupportUrl();
        }
#endif

        sealed partial class getAsCySuccessfulAccess : GH_ObjectUndoAction
        {


            /// <summary>
            /// Delegates to the base undo behaviour for the given document and object, then ends.
            /// </summary>
            static void CreateProxyBestFitMapping(ref int StateMachine, ref int state, ref int __t,
                                     getAsCySuccessfulAccess __instance,
                                     GH_Document doc, IGH_DocumentObject obj)
            {
                __instance.Object_Undo(doc, obj);

                state = 0;
            }
            /// <summary>
            /// Always true.
            /// </summary>
            static bool AptcaTypeForwardedFromAttribute(ref int StateMachine, ref int state, ref int __t)
            {
                var result = true;
                state = 0;
                return result;
            }
            /// <summary>
            /// Always true.
            /// </summary>
            static bool OptionalParamBindingsetPercentGroupSizes(ref int StateMachine, ref int state, ref int __t)
            {
                var result = true;

                state = 0;
                return result;
            }

            /// <summary>
            /// One-time type setup, run before first use.
            /// </summary>
            static getAsCySuccessfulAccess() => KeyContainerPermissionAccessEntryEnumeratorMemberHolder();
        }

#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {

            /// <summary>
            /// Mouse handler step: it recomputes the component's stored value from its current
            /// id-like field and script file path, then reports the event as handled. Returning
            /// Handled stops the canvas from processing the same event further.
            /// </summary>
            static GH_ObjectResponse ListAppendPrivatePath(ref int StateMachine, ref int state, ref int __t,
                                       ref CodeIDEBaseComponent component,
                                        GHVScodeCSComponentAttribute __instance)
            {
                // Owner is cast directly, so an owner of another type throws here instead of being
                // skipped.
                var owner = (CodeIDEBaseComponent) __instance.Owner;
                component = owner;

                component.ideProcess = component.LaunchIde(component.SelectedIdeId, component.GetScriptFilePath());
                var response = GH_ObjectResponse.Handled;
                state = 0;
                return response;



            }

            static GHVScodeCSComponentAttribute() => ContinueWhenAnyCharSetAuto();
        }
#endif

        [Serializable]
        sealed partial class DuplicateIdentityOptionAsyncReplySink
        {
            /// <summary>
            /// True only for strictly negative values; zero counts as non-negative.
            /// </summary>
            static bool RequestedExecutionLevelModules(ref int StateMachine, ref int state, ref int __t, int value)
            {
                bool result = value < 0;
                state = 0;
                return result;
            }
            /// <summary>
            /// Throws on null text; an all-blank string trims to empty.
            /// </summary>
            static string DarkYellowSystemDefinedImpl(ref int StateMachine, ref int state, ref int __t, string text)
            {
                string result = text.Trim();
                state = 0;
                return result;
            }

            static bool MoveBufferAreaServerIdentityObject(ref int StateMachine, ref int state, ref int __t,
                                        CodeIDEBaseComponent component)
            {
                var result = component.isActiveComponent;
                state = 0;
                return result;
            }

            /// <summary>
            /// Always false; the text is ignored.
            /// </summary>
            static bool setTargetFrameworkNameMarshalDirectiveException(ref int StateMachine, ref int state, ref int __t,
                   ref object __result, string text)
            {
                bool result = false;
                state = 0;
                return result;
            }


            /// <summary>
            /// Identity step; the text is returned untouched, including null.
            /// </summary>
            static string POLICYCREATESECRETgetSecurityIdentifier(ref int StateMachine, ref int state, ref int __t,
                                        string text)
            {
                string result = text;

                state = 0;
                return result;
            }

            /// <summary>
            /// Selects output descriptors; 315 is its exact complement.
            /// </summary>
            static bool SystemExceptionTryRemoveClaim(ref int StateMachine, ref int state, ref int __t,
                       FileAssociationDescriptionInternalCodePageDataItem item)
            {
                bool result = item.IsOutput;
                state = 0;
                return result;
            }

            /// <summary>
            /// Branch step: text longer than 2 characters jumps to 8, otherwise to 9. For example
            /// "abc" goes to 8 and "ab" to 9. Null text throws.
            /// </summary>
            static bool hashcollCallConvFastcall(ref int StateMachine, ref int state, ref int __t, ref object __result, string text)
            {
                int next = ((text.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 8;
                StateMachine = next;
                return default;
            }
            /// <summary>
            /// Replaces the shared singleton with a new instance and moves to state 1, not 0, so
            /// the machine goes on.
            /// </summary>
            static void AllocateBufferCreatingNewBuffersSEPDaySuff(ref int StateMachine, ref int state, ref int __t)
            {

                TYPEFLAGFLICENSEDDefinitionAppIdApplication = new DuplicateIdentityOptionAsyncReplySink();
                state = 1;
            }
            static bool IIdentityAuthorityFileStream(ref int StateMachine, ref int state, ref int __t,
                   FileAssociationDescriptionInternalCodePageDataItem item)
            {
                bool result = !item.IsOutput;
                state = 0;
                return result;
            }
        }

        sealed partial class NotHebrewDigitPostconditionOnException
        {


            /// <summary>
            /// Exact runtime type match, so subclasses do not count. An equal type goes to step 2,
            /// any other type to 3.
            /// </summary>
            static bool StructuralComparergetEncodingName(ref int StateMachine, ref int state, ref int __t,
                   IGH_Param param, NotHebrewDigitPostconditionOnException __instance)
            {
                int next = (((object)param).GetType() == __instance.GetFileColumnNumberMemberFilter ? 0 : 1) * 1 + 2;
                StateMachine = next;
                return default;
            }
            /// <summary>
            /// Ordinal, case-sensitive comparison of names, so "Data" and "data" differ.
            /// </summary>
            static bool DomainICompatibleFrameworksMetadataEntry(ref int StateMachine, ref int state, ref int __t,
                   IGH_Param p, NotHebrewDigitPostconditionOnException __instance)
            {
                bool result = String.Equals(p.Name, __instance.LCIDConversionAttributeCMSSECTIONID.Name, StringComparison.Ordinal);
                state = 0;

                return result;
            }
            /// <summary>
            /// Always false for every parameter.
            /// </summary>
            static bool ContractVTPTR(ref int StateMachine, ref int state, ref int __t,
                  IGH_Param p, NotHebrewDigitPostconditionOnException __instance)
            {
                var result = false;
                state = 0;
                return result;
            }

            static NotHebrewDigitPostconditionOnException() => GetManifestResourceNamesReadLines();
        }

        sealed partial class PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired
        {
            /// <summary>
            /// Builds a matcher that holds the searched parameter and finds its index in the list.
            /// The result is -1 when the parameter is not present.
            /// </summary>
            static int promiseMarkUsed(ref int StateMachine, ref int state, ref int __t,
                  ref getSignGetTextElementEnumerator matcher, IGH_Param param,
                  PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired __instance)
            {
                matcher = new getSignGetTextElementEnumerator();

                matcher.TYPEDESCAddMinutes = param;
                // The match is by reference, per 378, so an equal but distinct parameter object is
                // not found.
                var __result = __instance.UIntPtrgetHasEmbeddedSource.FindIndex(new Predicate<IGH_Param>(matcher.FromBaseTransformTryDequeueIf));

                state = 0;
                return __result;
            }

            static PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired() => getExceptionRegisterWaitForSingleObject();
        }

        sealed partial class getSignGetTextElementEnumerator
        {
            /// <summary>
            /// Reference equality against the captured parameter.
            /// </summary>
            static bool IsSddlConversionSupportedPublic(ref int StateMachine, ref int state, ref int __t,
                  IGH_Param input, getSignGetTextElementEnumerator __this)
            {

                bool result = input == __this.TYPEDESCAddMinutes;
                state = 0;
                return result;
            }

            static getSignGetTextElementEnumerator() => LUNARETOKORgetSignature();
        }
        sealed partial class NlsVersionInfoExCreateConstructionReturnMessage
        {
            /// <summary>
            /// Copies the id into the owning component before the value is recomputed, because the
            /// recompute reads that same field. Reversing these two lines would use the old id.
            /// </summary>
            static void getUIFamilyCodePageCallBackHelper(ref int StateMachine, ref int state, ref int __t,
            NlsVersionInfoExCreateConstructionReturnMessage __this)
            {
                __this.AsAnyMarshalerDelta.SelectedIdeId = __this.FixedSizeIManifestInformation.Id;
                __this.AsAnyMarshalerDelta.ideProcess = __this.AsAnyMarshalerDelta.LaunchIde(__this.AsAnyMarshalerDelta.SelectedIdeId, __this.AsAnyMarshalerDelta.GetScriptFilePath());

                state = 0;
            }

            static NlsVersionInfoExCreateConstructionReturnMessage() => FullNamegetEventMapSection();
        }

        sealed partial class PinnedBufferMemoryStreamsetHandle
        {
            /// <summary>
            /// The condition true goes to step 4, false to step 3.
            /// </summary>
            static void getNumberGroupSizesgetMetadataToken(ref int StateMachine, ref int state, ref int __t,
                                     PinnedBufferMemoryStreamsetHandle __this)
            {
                int next = (__this.FormIdnaDisallowUnassignedKeyInfo.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                StateMachine = next;
            }
            static void UniversalTimeDiscretionaryAclUntrusted(ref int StateMachine, ref int state, ref int __t,
                                                PinnedBufferMemoryStreamsetHandle __this)
            {


                state = 0;

            }
            /// <summary>
            /// Without an open document editor there is nothing to refresh, so the step ends
            /// quietly. Otherwise the refresh is marshalled onto the editor's UI thread through
            /// Invoke.
            /// </summary>
            static void NestedStringsFileAssociationParameter(ref int StateMachine, ref int state, ref int __t,
                                                                         PinnedBufferMemoryStreamsetHandle __this)
            {

                var editor = Instances.DocumentEditor;
                if (editor == null) { state = 0; return; }
                editor.Invoke(new Action(__this.FormIdnaDisallowUnassignedKeyInfo.ReloadChangedScript));
                state = 0;
            }


            /// <summary>
            /// Polling step. The 250 ms sleep sets the check rate and blocks the current thread, so
            /// it must not run on the UI thread. Equal values go to step 2, different values to
            /// step 3.
            /// </summary>
            static void CreateActContextParametersSourceDefinitionAppidWinRTClassActivator(ref int StateMachine,
                                                        ref int state, ref int __t, PinnedBufferMemoryStreamsetHandle __this)
            {

                System.Threading.Thread.Sleep(250);
                int next = ((__this.ModelLongPathFile == __this.FormIdnaDisallowUnassignedKeyInfo.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                StateMachine = next;
            }

            static PinnedBufferMemoryStreamsetHandle() => TracingStatusChangedEventArgsObjmodel();
        }

        sealed partial class LdelemIsPersistent
        {

            /// <summary>
            /// Same pattern as 415: skip when no editor exists, else run the action on the UI
            /// thread.
            /// </summary>
            static void EndNoGCRegionStateMachineAttribute(ref int StateMachine, ref int state, ref int __t,
                               LdelemIsPersistent __this)
            {
                var editor = Instances.DocumentEditor;
                if (editor == null) { state = 0; return; }
                editor.Invoke(new Action(__this.FAppObjectgetQuota.ReloadRenamedScript));
                state = 0;
            }
            /// <summary>
            /// Polling step with a 250 ms pause. It goes to step 2 when the two values are equal,
            /// otherwise to step 3.
            /// </summary>
            static void GetEnvironmentVariableDigestAlgorithm(ref int StateMachine, ref int state, ref int __t,
                                                                 LdelemIsPersistent __this)
            {
                System.Threading.Thread.Sleep(250);
                int next = ((__this.RefFlagsResourceWriter == __this.FAppObjectgetQuota.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                StateMachine = next;
            }
            static void ContextInArrayCLAIMSECURITYATTRIBUTEINFORMATIONV(ref int StateMachine, ref int state, ref int __t, LdelemIsPersistent __this)
            {
                state = 0;
            }
            /// <summary>
            /// Condition true goes to 4, false to 3.
            /// </summary>
            static void EventChannelTypeEndExceptionBlock(ref int StateMachine, ref int state, ref int __t, LdelemIsPersistent __this)
            {
                int next = (__this.FAppObjectgetQuota.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                StateMachine = next;
            }

            static LdelemIsPersistent() => SYSWINSynchronizationLockException();
        }

        sealed partial class SelectStrongName
        {

            static void MyPicturesgetScopeName(ref int StateMachine, ref int state, ref int __t,
                                ref string path, ref object target, ref Action doThis,
                                  FileSystemEventArgs fileSystemEventArgs, SelectStrongName __this)
            {


                state = 0;

            }

            /// <summary>
            /// Runs the action on the calling thread; the caller must already be on the right
            /// thread.
            /// </summary>
            static void BgtSCorrelationHint(ref int StateMachine, ref int state, ref int __t,
                                ref GH_DocumentEditor editor, ref Action action, SelectStrongName __this)
            {
                action();

                state = 0;

            }
            /// <summary>
            /// The 150 ms pause lets file-system activity settle before the refresh is queued. Then
            /// it picks step 7 when an editor exists, or 8 when none does.
            /// </summary>
            static void getSynchronizationIterableToEnumerableAdapter(ref int StateMachine, ref int state, ref int __t,
                                                        ref GH_DocumentEditor editor, ref Action action, SelectStrongName __this)
            {
                System.Threading.Thread.Sleep(150);

                GH_DocumentEditor documentEditor = Instances.DocumentEditor;
                editor = documentEditor;
                Action refresh = new Action(__this.HashValueSizeGetObjectValue.OnSettingsChanged);
                action = refresh;

                int next = (editor != null ? 0 : 1) * 1 + 7;
                StateMachine = next;
            }

            /// <summary>
            /// The delegate is created once and cached on the instance, so repeated file events
            /// reuse it. The work runs on the thread pool so the watcher callback returns at once.
            /// </summary>
            static void OutAttributeFileAssociationDescription(ref int StateMachine, ref int state, ref int __t,
                                       ref string path, ref object target, ref Action doThis,
                                         FileSystemEventArgs fileSystemEventArgs, SelectStrongName __this)
            {

                var cached = __this.PtrToStringAutoLowest;
                if (cached == null)
                {
                    var owner = __this;
                    Action value = new Action(__this.FindTokenOriginalException);
                    var action = value;
                    doThis = action;
                    owner.PtrToStringAutoLowest = value;
                    cached = doThis;
                }
                Task.Run(cached);

                state = 0;

            }

            /// <summary>
            /// Forwards the rename event to the stored handler with the original sender and
            /// arguments.
            /// </summary>
            static void PortablePdbgetRestrictedMemberAccess(ref int StateMachine, ref int state, ref int __t,
                                      SelectStrongName __this, object sender,
                                      RenamedEventArgs renamedEventArgs)
            {
                __this.SystemEnvironmentCheckTypeSecurity.Invoke(sender, renamedEventArgs);
                state = 0;

            }
            /// <summary>
            /// Runs the refresh on the editor's UI thread. The editor was checked for null at step
            /// 490.
            /// </summary>
            static void TimeZoneKeyNamegetIsNested(ref int StateMachine, ref int state, ref int __t,
                    ref GH_DocumentEditor editor, ref Action action, SelectStrongName __this)
            {
                editor.Invoke(action);
                state = 0;

            }

            static SelectStrongName() => MscorlibKeyedCollectionDebugViewgetMajor();
        }

        sealed partial class RemotingProfilerEventLength
        {


            /// <summary>
            /// Captures the text before closing, because it may no longer be read once the dialog
            /// is closed. Close(true) reports acceptance.
            /// </summary>
            static void CreatorOwnerServerSidShrUn(ref int StateMachine, ref int state, ref int __t,
                             RemotingProfilerEventLength __this)
            {
                __this.NoKeyMetadataSectionManifestFlags = __this.getAutoFlushGetActivationContextData.Text;

                __this.GetOffsetgetPropertyName.Close(true);

                state = 0;
            }
            /// <summary>
            /// Escape goes to step 4 and any other key to 5.
            /// </summary>
            static void getObjectAceTypesetCultureName(ref int StateMachine, ref int state, ref int __t,
                     Eto.Forms.KeyEventArgs e, RemotingProfilerEventLength __this)
            {
                int next = ((e.Key == Eto.Forms.Keys.Escape ? 1 : 0) + -1) * -1 * 1 + 4;
                StateMachine = next;
            }
            /// <summary>
            /// Same cancel path as the cancel button, reached from the Escape key.
            /// </summary>
            static void GetFilterAsTupledISymbolVariable(ref int StateMachine, ref int state, ref int __t,
                                      Eto.Forms.KeyEventArgs e,
                                       RemotingProfilerEventLength __this)
            {

                __this.NoKeyMetadataSectionManifestFlags = null;

                __this.GetOffsetgetPropertyName.Close(false);

                state = 0;
            }
            static void GroupSidPersistKeyInCsp(ref int StateMachine, ref int state, ref int __t,
                                   Eto.Forms.KeyEventArgs e, RemotingProfilerEventLength __this)
            {


                state = 0;
            }
            /// <summary>
            /// Cancel path: it clears the result so callers see null, not stale text, and closes
            /// with false.
            /// </summary>
            static void OnlyIfNeededForRegistrationgetIsFlowSuppressed(ref int StateMachine, ref int state, ref int __t,
                    RemotingProfilerEventLength __this)
            {
                __this.NoKeyMetadataSectionManifestFlags = null;

                __this.GetOffsetgetPropertyName.Close(false);
                state = 0;
            }

            static RemotingProfilerEventLength() => OfflineSystemAudit();
        }

        // Security: the agent-instructions dialog of this copy; the built component has no agent
        // instructions (nothing built declares DefaultAgentInstructions or its setter), so it is not built.
#if AGENT_INSTRUCTIONS
        sealed partial class getIsConsoleEnabledCOREIO
        {
            /// <summary>
            /// Closes with false, the cancel result.
            /// </summary>
            static void DynamicAssemblyFlagsAddSentinel(ref int StateMachine, ref int state, ref int __t,
                              getIsConsoleEnabledCOREIO __this)
            {
                __this.DynamicBaseTraceOperationBegin.Close(false);
                state = 0;

            }
            /// <summary>
            /// Applies the edited text to the target, then closes with acceptance. It sets state 8
            /// and __t 4 to pass control on.
            /// </summary>
            static void InlineFieldgetXmlNsForClrTypeWithNs(ref int StateMachine, ref int state, ref int __t,
                      Exception exception,
                    ref Exception caught, ref object caughtObject,
                   getIsConsoleEnabledCOREIO __this)
            {
                __this.ActivatorCacheopGreaterThanOrEqual.ForegroundIntensityCurrentlyExecutingTaskCount(__this.InteropXmlElementEntrygetInitLocals.Text);
                __this.DynamicBaseTraceOperationBegin.Close(true);
                state = 8;

                __t = 4;
            }

            /// <summary>
            /// Resets the text box to the default instructions.
            /// </summary>
            static void MoveGetCurFile(ref int StateMachine, ref int state, ref int __t,
                                       getIsConsoleEnabledCOREIO __this)
            {
                __this.InteropXmlElementEntrygetInitLocals.Text = __this.ActivatorCacheopGreaterThanOrEqual.DefaultAgentInstructions;

                state = 0;
            }
            static void CondBranchCLRSurrogateEntry(ref int StateMachine, ref int state, ref int __t,
                      Exception exception, ref Exception caught,
                   ref object caughtObject, getIsConsoleEnabledCOREIO __this)
            {

                state = 0;
            }

            static getIsConsoleEnabledCOREIO() => setWindowWidthSecureStringToCoTaskMemUnicode();
        }
#endif

        sealed partial class SoapMethodAttributegetDelaySign
        {
            /// <summary>
            /// An existing file goes to step 4, a missing one to step 5.
            /// </summary>
            static void ChangeWrapperHandleStrengthDSObject(ref int StateMachine, ref int state, ref int __t,
                                       Exception exception,
                          ref System.Windows.Forms.OpenFileDialog openDialog,
                         ref string fileName,
                           ref string directory, SoapMethodAttributegetDelaySign __this)
            {


                int next = (File.Exists(fileName) ? 0 : 1) * 1 + 4;
                StateMachine = next;
            }
            static void LeaseNormalizationForm(ref int StateMachine, ref int state, ref int __t,
                               Exception exception, ref System.Windows.Forms.SaveFileDialog saveDialog,
                                ref object dialogResult, ref string currentText,
                                 ref string currentName, ref string initialDirectory,
                                 ref string selectedPath, ref string directory,
                                  ref string fileName, ref string extension,
                                 ref string fullPath, ref Exception caught, SoapMethodAttributegetDelaySign __this)
            {
                state = 3;
                __t = 30;
            }

            /// <summary>
            /// Step 14 when the dialog exists, 15 when it is null.
            /// </summary>
            static void LMShareAllowDashes(ref int StateMachine, ref int state, ref int __t,
                                     Exception exception, ref System.Windows.Forms.OpenFileDialog openDialog,
                                      ref string fileName,
                                        ref string directory, SoapMethodAttributegetDelaySign __this)
            {
                int next = (openDialog != null ? 0 : 1) * 1 + 14;
                StateMachine = next;
            }

            /// <summary>
            /// Step 25 when the initial directory exists, otherwise 26.
            /// </summary>
            static void ExceptionInfogetLocal(ref int StateMachine, ref int state, ref int __t,
                                                    Exception exception,
                                       ref System.Windows.Forms.SaveFileDialog saveDialog,
                                      ref object dialogResult, ref string currentText,
                                        ref string currentName, ref string initialDirectory,
                                        ref string selectedPath, ref string directory,
                                         ref string fileName, ref string extension,
                                        ref string fullPath, ref Exception caught, SoapMethodAttributegetDelaySign __this)
            {
                int next = (Directory.Exists(initialDirectory) ? 0 : 1) * 1 + 25;
                StateMachine = next;
            }
            /// <summary>
            /// Step 42 when the dialog exists, 43 when it is null.
            /// </summary>
            static void setGroupVTDATE(ref int StateMachine, ref int state, ref int __t,
                                    Exception exception,
                       ref System.Windows.Forms.SaveFileDialog saveDialog,
                      ref object dialogResult, ref string currentText,
                        ref string currentName, ref string initialDirectory,
                        ref string selectedPath, ref string directory,
                         ref string fileName, ref string extension,
                        ref string fullPath, ref Exception caught, SoapMethodAttributegetDelaySign __this)
            {
                int next = (saveDialog != null ? 0 : 1) * 1 + 42;
                StateMachine = next;
            }
            /// <summary>
            /// Builds the path by plain concatenation, so the extension must include its dot. For
            /// example "C:\s", "a" and ".py" give "C:\s\a.py". The path shows black when the file
            /// exists and red when it does not.
            /// </summary>
            static void SegmentIsMailNewsSave(ref int StateMachine, ref int state, ref int __t,
                                    Exception exception,
                       ref System.Windows.Forms.SaveFileDialog saveDialog,
                      ref object dialogResult, ref string currentText,
                        ref string currentName, ref string initialDirectory,
                        ref string selectedPath, ref string directory,
                         ref string fileName, ref string extension,
                        ref string fullPath, ref Exception caught, SoapMethodAttributegetDelaySign __this)
            {


                string combined = Path.Combine(directory, fileName + extension);
                fullPath = combined;
                __this.SafeCspKeyHandleNoAsyncCurrentCulture.Text = fullPath;
                __this.SafeCspKeyHandleNoAsyncCurrentCulture.TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                state = 3;
                __t = 44;
            }
            static void getMemberCountgetError(ref int StateMachine, ref int state, ref int __t,
                                    Exception exception,
                      ref System.Windows.Forms.OpenFileDialog openDialog,
                     ref string fileName,
                       ref string directory, SoapMethodAttributegetDelaySign __this)
            {


                state = 19;
                __t = 10;
            }

            static void NotAPortableExecutableImageTimeSpanToken(ref int StateMachine, ref int state, ref int __t,
                                    Exception exception,
                      ref System.Windows.Forms.SaveFileDialog saveDialog,
                     ref object dialogResult, ref string currentText,
                       ref string currentName, ref string initialDirectory,
                       ref string selectedPath, ref string directory,
                        ref string fileName, ref string extension,
                       ref string fullPath, ref Exception caught, SoapMethodAttributegetDelaySign __this)
            {
                state = 1;
            }

            static void GetMinuteInteropXmlTypeEntry(ref int StateMachine, ref int state, ref int __t,

                                     SoapMethodAttributegetDelaySign __this)
            {
                // Blank or whitespace text becomes null, so callers test for null only. Other text
                // is trimmed before it is stored.
                __this.getAuditFlagsForegroundMask = string.IsNullOrWhiteSpace(__this.SafeCspKeyHandleNoAsyncCurrentCulture.Text) ? null : __this.SafeCspKeyHandleNoAsyncCurrentCulture.Text.Trim();
                __this.getProtectedErrorLevel.Close(true);
                state = 0;

            }
            /// <summary>
            /// A blank file name goes to step 33, any other name to 34.
            /// </summary>
            static void FormatNamespaceDigit(ref int StateMachine, ref int state, ref int __t,
                                     Exception exception,
                       ref System.Windows.Forms.SaveFileDialog saveDialog,
                      ref object dialogResult, ref string currentText,
                        ref string currentName, ref string initialDirectory,
                        ref string selectedPath, ref string directory,
                         ref string fileName, ref string extension,
                         ref string fullPath, ref Exception caught, SoapMethodAttributegetDelaySign __this)
            {
                int next = (string.IsNullOrWhiteSpace(fileName) ? 0 : 1) * 1 + 33;
                StateMachine = next;

            }
            /// <summary>
            /// Opens the dialog in the folder of the current file.
            /// </summary>
            static void XmlIgnoreMemberAttributegetDigestMethod(ref int StateMachine, ref int state, ref int __t,
                      Exception exception,
        ref System.Windows.Forms.OpenFileDialog openDialog,
       ref string fileName,
         ref string directory, SoapMethodAttributegetDelaySign __this)
            {
                openDialog.InitialDirectory = directory;

                state = 19;
                __t = 10;
            }
            /// <summary>
            /// Like 690, but the extension is derived first from the stored value, then combined
            /// with the folder and file name.
            /// </summary>
            static void ShadowCopyFilesTokenRestrictedDeviceGroups(ref int StateMachine, ref int state, ref int __t,
                                       Exception exception,
                         ref System.Windows.Forms.SaveFileDialog saveDialog,
                        ref object dialogResult, ref string currentText,
                          ref string currentName, ref string initialDirectory,
                          ref string selectedPath, ref string directory,
                           ref string fileName, ref string extension,
                          ref string fullPath, ref Exception caught, SoapMethodAttributegetDelaySign __this)
            {
                string fileExtension = CodeIDEBaseComponent.GetDefaultExtension(__this.ResolvePolicyGroupsDirectoryString);
                extension = fileExtension;

                string combined = Path.Combine(directory, fileName + extension);
                fullPath = combined;
                __this.SafeCspKeyHandleNoAsyncCurrentCulture.Text = fullPath;
                __this.SafeCspKeyHandleNoAsyncCurrentCulture.TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                state = 3;
                __t = 44;
            }
            /// <summary>
            /// A blank folder, as with a bare file name, goes to step 8; otherwise it goes to step
            /// 6, where the folder is used.
            /// </summary>
            static void SetLastWriteTimeSetDynamicBase(ref int StateMachine, ref int state, ref int __t,
                                     Exception exception,
                       ref System.Windows.Forms.OpenFileDialog openDialog,
                      ref string fileName,
                        ref string directory, SoapMethodAttributegetDelaySign __this)
            {
                string folder = Path.GetDirectoryName(fileName);
                directory = folder;
                int next = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 2 + 6;
                StateMachine = next;
            }
        }


    }

}
