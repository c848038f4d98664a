using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Grasshopper.Kernel;
using System.Threading.Tasks;
using Eto.Drawing;
using GhostWriter.Properties;
using System.Text.Json;
using Grasshopper.GUI;
using Grasshopper;
using Rhino;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Undo;
using Grasshopper.GUI.Canvas;
using Environment = System.Environment;
using Rhino.Geometry;
using System.Windows.Forms;
using Grasshopper.Kernel.Attributes;
using Object = System.Object;
using System.Runtime.InteropServices;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Re-parses the script parameters and splits them into inputs and outputs, then rebuilds
        /// both parameter sides. Inputs are rebuilt before outputs, and the bool passed tells the
        /// rebuild which side it is handling.
        /// </summary>
        private static void TryRemoveClaimNestedPublic(ref int case_1, ref int case_2, ref int case_4, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, CodeIDEBaseComponent NewCS)
        {
            // The parsed list is cached on the component, so the two filters below and any later
            // step read the same snapshot.
            NewCS.getHasFlushedFinalBlockViewAcl = NewCS.ParseScriptParams();
            // A parameter with IsOutput false is an input, so every parsed parameter lands in
            // exactly one of the two lists.
            inputs = NewCS.getHasFlushedFinalBlockViewAcl.Where(n => !n.IsOutput).ToList();
            outputs = NewCS.getHasFlushedFinalBlockViewAcl.Where(n => n.IsOutput).ToList();
            NewCS.UpdateParameterSide(inputs, false);
            NewCS.UpdateParameterSide(outputs, true);
            // Setting case_2 to 0 ends this step; the other step methods use the same convention.
            case_2 = 0;
        }
        private static void GetMachineStoreForAssemblysetInitLocals(ref int case_1, ref int case_2, ref int case_4, ref IdeRegistry cachedData, ref Object state, CodeIDEBaseComponent NewCS)
        {
            // The call with false comes before the message is set, so the name shown under the
            // component is written after that update.
            NewCS.RefreshScript(false);
            // The component message shows the current script name, so a rename or a new file shows
            // up on the canvas.
            NewCS.Message = NewCS.ScriptName;
            case_2 = 0;
        }
        private static void getOwnerThreadIDEnterprisePolicyLevel(ref int case_1, ref int case_2, ref int case_4, System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent NewCS, bool flag)
        {
            // This step has no work of its own: it only sends control on to state 227.
            case_1 = 227;
        }
        /// <summary>
        /// Takes the path the user picked in the open dialog and stores it as the script file path.
        /// The return value is always default; callers read the path from scriptFilePath instead.
        /// </summary>
        private static string getSkipVerificationInFullTrustgetNoPrompt(ref int case_1, ref int case_2, ref int case_4, System.Exception error, ref OpenFileDialog dialog, ref string scriptFilePath, string runner, string extra)
        {
            var CaseA = dialog.FileName;
            scriptFilePath = CaseA;
            // case_2 set to 3 together with case_4 set to 331 continues at a later state instead
            // of ending the step.
            case_2 = 3;
            case_4 = 331;
            return default;
        }
        /// <summary>
        /// Stops and releases the current file watcher, then chooses the next state from whether
        /// folderWatcher is set.
        /// </summary>
        private static void GetHINSTANCEGetEncoding(ref Int32 case_1, ref Int32 case_2, ref Int32 case_4, CodeIDEBaseComponent NewCS)
        {
            // Events are turned off before Dispose so that no change notification fires while the
            // watcher is being torn down.
            NewCS.scriptWatcher.EnableRaisingEvents = false;
            NewCS.scriptWatcher.Dispose();
            // The field is cleared so later steps do not reuse a disposed watcher.
            NewCS.scriptWatcher = null;
            // Gives 297 when folderWatcher is null and 296 when it is not.
            Int32 CaseA = (NewCS.folderWatcher == null ? 1 : 0) * 1 + 296;
            case_1 = CaseA;
        }
        private static void KerbSmartCardUnlockLogongetTrackResurrection(ref int case_1, ref int case_2, ref int case_4, Exception error, ref Object tokenSource, ref string scriptContent, ref string logic, ref string scriptFilePath, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent NewCS)
        {
            enumerator.Dispose(); // Dispose the enumerator
            case_2 = 3;
        }
        /// <summary>
        /// The return value is always null; this step only picks the next state.
        /// </summary>
        private static Process IsReadOnlyGetRuntimeFieldHandleFromMetadataToken(ref int case_1, ref int case_2, ref int case_4, ref string workingDirectory, ref Object state, ref string probingPath, ref string cmd, ref DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent NewCS, string argument)
        {
            // Gives 310 when the check returns true and 311 otherwise.
            Int32 CaseA = (NewCS.IsFileAccessBlocked() == true ? 0 : 1) * 1 + 310;
            case_1 = CaseA;
            Process Process = default(Process);
            return Process;
        }

        private static void OfflineIAsyncResult(ref int case_1, ref int case_2, ref int case_4, ref IdeRegistry cachedData, ref Object state, CodeIDEBaseComponent NewCS)
        {
            // Gives 344 when ScriptInstance is null and 345 when it is set.
            Int32 CaseA = (NewCS.ScriptInstance == null ? 0 : 1) * 1 + 344;
            case_1 = CaseA;
        }
        /// <summary>
        /// Picks the next state from the document context change.
        /// </summary>
        private static void getViewAndModifyMediaPlay(ref int case_1, ref int case_2, ref int case_4, Exception error, GH_DocumentContext Val, CodeIDEBaseComponent NewCS, GH_Document ghd)
        {
            // The expression gives 302 when the context is Close and 308 for any other context.
            // For Close it works out as (1 - 1) * -1 * 6 + 302 = 302; otherwise it is (0 - 1) * -1
            // * 6 + 302 = 308.
            Int32 CaseA = ((Val == GH_DocumentContext.Close ? 1 : 0) - 1) * -1 * 6 + 302;
            case_1 = CaseA;
        }
#if REPEATS_LEFT_OUT
        protected partial class FileContentInfo
        {
            /// <summary>
            /// The static constructor runs the type's set-up once, before the first use of
            /// FileContentInfo.
            /// </summary>
            static FileContentInfo()
            {
                FileStreamAsyncResultProgress();
            }
            /// <summary>
            /// The accessors below each read or write one field of a FileContentInfo and then end
            /// their step with case_2 = 0.
            /// </summary>
            private static void FileEntryNum(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info, byte[] value)
            {
                // The byte array is stored as given; nothing here copies it.
                info.GetReplyMessageOpenExistingResult = value;
                case_2 = 0;
            }
            private static string SiteStringPlatformNotSupportedException(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info)
            {
                string result = info.ReadExtendedAttributesDefaultIssuer;
                case_2 = 0;
                return result;
            }
            private static void getRuleSetcPropertiesToTest(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info, string value)
            {
                info.getStructuralEqualityComparerLongLength = value;
                case_2 = 0;
            }
            private static bool AddressFieldTraceLoggingDataType(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info)
            {
                bool result = info.GetStringArrayWhenAny;
                case_2 = 0;
                return result;
            }
            private static void AssemblyAttributesGoHereAllocateBuffer(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info, bool value)
            {
                info.GetStringArrayWhenAny = value;
                case_2 = 0;
            }
            private static string FromBaseStringCommonDocuments(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info)
            {
                string result = info.getStructuralEqualityComparerLongLength;
                case_2 = 0;
                return result;
            }
            private static DateTime VerifySignatureClsid(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info)
            {
                DateTime result = info.DomainIdentitySBCSCodePageEncoding;
                case_2 = 0;
                return result;
            }
            private static void GetFileLengthInTextElements(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info, string value)
            {
                info.InstalledWinCulturesIdOps = value;
                case_2 = 0;
            }
            private static byte[] GetLeapMonthgetPayloadNames(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info)
            {
                byte[] result = info.GetReplyMessageOpenExistingResult;
                case_2 = 0;
                return result;
            }
            private static void CCMPWPASCALCurrentUser(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info, DateTime value)
            {
                info.DomainIdentitySBCSCodePageEncoding = value;
                case_2 = 0;
            }
            private static void VTUNKNOWNgetEncodedArrayType(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info, string value)
            {
                info.ReadExtendedAttributesDefaultIssuer = value;
                case_2 = 0;
            }
            private static string EndOfStreamExceptionIgnoreSect(ref int case_1, ref int case_2, ref int case_4, FileContentInfo info)
            {
                string result = info.InstalledWinCulturesIdOps;
                // Unlike the other getters, this one ends with case_2 = 2 rather than 0.
                case_2 = 2;
                return result;
            }
        }
#endif
        sealed partial class ContinueWhenAnyRegisterWellKnownServiceType : GH_ObjectUndoAction
        {

            static ContinueWhenAnyRegisterWellKnownServiceType()
            {
                CSTRMarshalerDeny();
            }
            #region Methods
            /// <summary>
            /// Hands the undo straight to Object_Undo for the given document and object.
            /// </summary>
            private static void RemoveEtwSessionIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGS(ref int case_1, ref int case_2, ref int case_4, ContinueWhenAnyRegisterWellKnownServiceType action, GH_Document Document, IGH_DocumentObject Object)
            {
                action.Object_Undo(Document, Object);
                case_2 = 0;
            }
            /// <summary>
            /// Always returns true.
            /// </summary>
            private static bool CalendarAsyncDelegate(ref int case_1, ref int case_2, ref int case_4)
            {
                case_2 = 0;
                return true;
            }
            /// <summary>
            /// Always returns true.
            /// </summary>
            private static bool TaskCanceledExceptionReturnValueVoid(ref int case_1, ref int case_2, ref int case_4)
            {
                case_2 = 0;
                return true;
            }
            #endregion

        }
#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {

            static GHVScodeCSComponentAttribute() => FUNCFLAGFBINDABLECodeAccessPermission();

            /// <summary>
            /// Handles a mouse event on the component by reading its owner and refreshing
            /// ideProcess from the stored id and the current script file path.
            /// It always reports the event as handled, so Grasshopper does not pass it on to
            /// default handling.
            /// </summary>
            private static GH_ObjectResponse DispatchChannelSinkProviderAssemblyReferenceDependentAssemblyGroup(ref int case_1, ref int case_2, ref int case_4, ref CodeIDEBaseComponent component, GHVScodeCSComponentAttribute attribute)
            {
                // The owner must be a CodeIDEBaseComponent; any other owner makes this cast throw.
                component = (CodeIDEBaseComponent)attribute.Owner;
                component.ideProcess = component.LaunchIde(component.SelectedIdeId, component.GetScriptFilePath());
                case_2 = 0;
                return GH_ObjectResponse.Handled;
            }
        }
#endif
        [Serializable]
        sealed class DefaultParseCombiningCharacters
        {
            /// <summary>
            /// Returns true only for negative values; zero counts as not negative.
            /// </summary>
            private static bool BuiltinPerformanceMonitoringUsersSidSoapIdref(ref int case_1, ref int case_2, ref int case_4, Int32 value)
            {
                bool result = value < 0;
                case_2 = 0;
                return result;
            }
            private static string ModeIncompleteEscapeOverflow(ref int case_1, ref int case_2, ref int case_4, string value)
            {
                // Trim strips leading and trailing whitespace; a null value throws here.
                string result = value.Trim();
                case_2 = 0;
                return result;
            }

            #region Fields
            internal static CodeIDEBaseComponent.DefaultParseCombiningCharacters PulseScheme;

            #endregion
            /// <summary>
            /// Creates the single shared instance held in PulseScheme.
            /// </summary>
            private static void SoapMonthsetActivator(ref int case_1, ref int case_2, ref int case_4)
            {
                PulseScheme = new DefaultParseCombiningCharacters();
                case_2 = 1;
            }

            private static bool AppDomainUnloadedExceptiongetRedirectedGuid(ref int case_1, ref int case_2, ref int case_4, ParamInfo n)
            {
                bool result = n.IsOutput;
                case_2 = 0;
                return result;
            }
            /// <summary>
            /// Always returns false, whatever x is.
            /// </summary>
            private static bool VolumeLabelIsRemotelyActivatedClientType(ref int case_1, ref int case_2, ref int case_4, ref Object state, string x)
            {
                case_2 = 0;
                return false;
            }
            /// <summary>
            /// Builds a three-character string and returns true when x differs from it. The array
            /// is also kept in state.
            /// </summary>
            private static bool fAnonymousTypesetWrite(ref int case_1, ref int case_2, ref int case_4, ref Object state, string x)
            {
                char[] chars = new char[3];
                state = chars;
                chars[0] = (char)(170u ^ 128u);
                chars[1] = (char)(27u ^ 53u);
                chars[2] = (char)(191u ^ 149u);
                bool result = x != new string(chars);
                case_2 = 0;
                return result;
            }
            private static bool FileDialogPermissionAttributemreadOnlySystemTimeZones(ref int case_1, ref int case_2, ref int case_4, ref Object state, string x)
            {
                // Gives 7 when x is longer than 2 characters and 8 otherwise. A null x throws on
                // Length.
                Int32 CaseA = ((x.Length > 2 ? 1 : 0) - 1) * -1 * 1 + 7;
                case_1 = CaseA;
                return default;
            }
            private static bool ComposedOfNoStaticMembersThreadTransferReceiveObj(ref int case_1, ref int case_2, ref int case_4, ParamInfo n)
            {
                bool result = !n.IsOutput;
                case_2 = 0;
                return result;
            }
            private static string ChoiceLongToString(ref int case_1, ref int case_2, ref int case_4, string x)
            {
                string text = x;
                case_2 = 0;
                return text;
            }
        }
        sealed partial class GenericInstrangeManager
        {
            static GenericInstrangeManager()
            {
                getCharCapacitygetMinSize();
            }
            /// <summary>
            /// Copies the id from DecoderUTFFallbackArgumentOutOfRangeInvalidThreshold onto the
            /// target component, then recomputes ideProcess from that id and
            /// the script path.
            /// </summary>
            private static void MapToDictionaryAdapterXmlNamespace(ref int case_1, ref int case_2, ref int case_4, GenericInstrangeManager manager)
            {
                // The id has to be assigned first, because the next line reads it.
                manager.StelemRTypeRequiresRegistration.SelectedIdeId = manager.DecoderUTFFallbackArgumentOutOfRangeInvalidThreshold.Id;
                manager.StelemRTypeRequiresRegistration.ideProcess = manager.StelemRTypeRequiresRegistration.LaunchIde(manager.StelemRTypeRequiresRegistration.SelectedIdeId, manager.StelemRTypeRequiresRegistration.GetScriptFilePath());
                case_2 = 0;
            }
        }

        sealed partial class SuppressFlowLunarCalendar
        {
            static SuppressFlowLunarCalendar()
            {
                CalendarIdIsExplicitLayout();
            }
            private static void AddEventHandlergetArray(ref int case_1, ref int case_2, ref int case_4, SuppressFlowLunarCalendar helper)
            {
                // DocumentEditor is null when the Grasshopper editor is not open. In that case the
                // step ends and no UI work is queued.
                GH_DocumentEditor Editor = Grasshopper.Instances.DocumentEditor;
                if (Editor == null)
                {
                    case_2 = 0;
                    return;
                }
                // Invoke runs the action on the editor's UI thread and waits for it to finish,
                // because the control is called from a background task.
                Editor.Invoke(new Action(helper.GetGuidArraysetTarget.ReloadChangedScript));
                case_2 = 0;
            }
            private static void ToUniversalTimeInitblk(ref int case_1, ref int case_2, ref int case_4, SuppressFlowLunarCalendar helper)
            {

                // The 250 ms sleep spaces out repeated checks, so this polling loop does not
                // busy-wait.
                Thread.Sleep(250);
                // Gives 2 when the two values match and 3 when they differ.
                Int32 CaseA = ((helper.TryStealBinaryCompatibility == helper.GetGuidArraysetTarget.fileChangeVersion ? 1 : 0) - 1) * -1 * 1 + 2;
                case_1 = CaseA;
            }
            private static void getPropertyTokenIOCompletionCallback(ref int case_1, ref int case_2, ref int case_4, SuppressFlowLunarCalendar helper)
            {
                // Gives 4 when WaitForScriptFilesReady returns true and 3 otherwise.
                Int32 CaseA = (helper.GetGuidArraysetTarget.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                case_1 = CaseA;
            }
            private static void ListToBindableVectorAdaptergetThreadingModel(ref int case_1, ref int case_2, ref int case_4, SuppressFlowLunarCalendar helper)
            {
                case_2 = 0;
            }

        }
        sealed partial class BeginFinallyBlockDSASignatureFormatter
        {
            static BeginFinallyBlockDSASignatureFormatter()
            {
                ChangeWrapperHandleStrengthWeakTrackResurrection();
            }
            private static void getIsCompatibilityBehaviorDefinedgetSeconds(ref int case_1, ref int case_2, ref int case_4, BeginFinallyBlockDSASignatureFormatter helper)
            {
                // Same 250 ms poll as in the other helper: it gives 2 on a match and 3 otherwise.
                Thread.Sleep(250);
                Int32 CaseA = ((helper.LUNARETOCHNSoapMessageSurrogate == helper.CommonAdminToolsBinaryReader.fileChangeVersion ? 1 : 0) - 1) * -1 * 1 + 2;
                case_1 = CaseA;
            }
            private static void IsVerifiedDisconnectedObject(ref int case_1, ref int case_2, ref int case_4, BeginFinallyBlockDSASignatureFormatter helper)
            {
                // Without an open editor the UI action is skipped and the step ends.
                GH_DocumentEditor Editor = Instances.DocumentEditor;
                if (Editor == null)
                {
                    case_2 = 0;
                    return;
                }
                Editor.Invoke(new Action(helper.CommonAdminToolsBinaryReader.ReloadRenamedScript));
                case_2 = 0;
            }
            private static void VARFLAGFHIDDENDefaultMemberAttribute(ref int case_1, ref int case_2, ref int case_4, BeginFinallyBlockDSASignatureFormatter helper)
            {
                // Gives 4 when WaitForScriptFilesReady returns true and 3 otherwise.
                Int32 CaseA = (helper.CommonAdminToolsBinaryReader.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                case_1 = CaseA;
            }
            private static void BestFitDisabledDependentOSMetadataMinorVersion(ref int case_1, ref int case_2, ref int case_4, BeginFinallyBlockDSASignatureFormatter helper)
            {
                case_2 = 0;
            }

        }
        sealed partial class DoubleArrayTypeInfoCreateLinkedTokenSource
        {
            static DoubleArrayTypeInfoCreateLinkedTokenSource()
            {
                IEnumSTOREASSEMBLYINSTALLATIONREFERENCEXMLSpace();
            }
            private static void setLastAccessTimeUtcOnDeserialized(ref int case_1, ref int case_2, ref int case_4, ref GH_DocumentEditor mainThread, ref Action action, DoubleArrayTypeInfoCreateLinkedTokenSource NCS)
            {
                // Runs the stored action synchronously on the editor thread.
                mainThread.Invoke(action);
                case_2 = 0;
            }
            private static void IsNotSerializedBinaryObjectString(ref int case_1, ref int case_2, ref int case_4, ref GH_DocumentEditor mainThread, ref Action action, DoubleArrayTypeInfoCreateLinkedTokenSource NCS)
            {
                // The 150 ms pause lets the file writes that raised the event settle before the
                // editor is looked up.
                Thread.Sleep(150);
                GH_DocumentEditor Editor = Instances.DocumentEditor;
                mainThread = Editor;
                Action Action2 = new Action(NCS.KeyContainerPermissionFlagsgetReferenceCountValue.OnSettingsChanged);
                action = Action2;
                // Gives 7 when an editor exists and 8 when there is none, so a missing editor
                // takes its own branch instead of calling Invoke on null.
                Int32 CaseA = (mainThread != null ? 0 : 1) * 1 + 7;
                case_1 = CaseA;
            }
            private static void MovePreviousCapiNative(ref int case_1, ref int case_2, ref int case_4, DoubleArrayTypeInfoCreateLinkedTokenSource NCS, Object _, RenamedEventArgs e)
            {
                // Passes the rename event on to the stored handler, keeping the same sender and
                // arguments.
                NCS.ToLongTimeStringXmlTypeName.Invoke(_, e);
                case_2 = 0;
            }
            private static void EnsureCharCapacitySafeArraySubType(ref int case_1, ref int case_2, ref int case_4, ref string arg, ref Object context, ref Action action, FileSystemEventArgs __, DoubleArrayTypeInfoCreateLinkedTokenSource NCS)
            {
                case_2 = 0;
            }
            private static void ExistsGetLocalVarSigHelper(ref int case_1, ref int case_2, ref int case_4, ref string arg, ref Object context, ref Action action, FileSystemEventArgs __, DoubleArrayTypeInfoCreateLinkedTokenSource NCS)
            {
                // The delegate is created once and cached, so repeated file events reuse the same
                // Action.
                Action work = NCS.getEventChannelTypeExternalException;
                if (work == null)
                {
                    DoubleArrayTypeInfoCreateLinkedTokenSource owner = NCS;
                    Action created = new Action(NCS.CFsetAsUi);
                    action = created;
                    owner.getEventChannelTypeExternalException = created;
                    work = action;
                }
                // Task.Run moves the work off the watcher's event thread; nothing waits for it
                // here.
                Task.Run(work);
                case_2 = 0;
            }
            private static void ExchangeEmptySet(ref int case_1, ref int case_2, ref int case_4, ref GH_DocumentEditor mainThread, ref Action action, DoubleArrayTypeInfoCreateLinkedTokenSource NCS)
            {
                action();
                case_2 = 0;
            }

        }
        sealed partial class LocalDataStoreMgrworkStealingQueue
        {
            static LocalDataStoreMgrworkStealingQueue()
            {
                TokenAppContainerSidListDirectory();
            }
            private static void GetReaderFixedSizeList(ref int case_1, ref int case_2, ref int case_4, LocalDataStoreMgrworkStealingQueue prompt)
            {
                // On cancel, the result is cleared and the dialog is closed with false, so a
                // caller reading the result sees null.
                prompt.IsContainerNativeRegisterStack = null;
                prompt.GetDeclaredPropertyContinueWith.Close(false);
                case_2 = 0;
            }
            private static void EnumSubcategoriesFlagsControlC(ref int case_1, ref int case_2, ref int case_4, Eto.Forms.KeyEventArgs KeyArgs, LocalDataStoreMgrworkStealingQueue prompt)
            {
                // Enter and the OK path both save the text and then close with true. The text is
                // read before Close, while the control still holds it.
                prompt.IsContainerNativeRegisterStack = prompt.RemotingCachedDataExternalThreading.Text;
                prompt.GetDeclaredPropertyContinueWith.Close(true);
                case_2 = 0;
            }
            private static void ResourceEnumeratorChannelDataStore(ref int case_1, ref int case_2, ref int case_4, Eto.Forms.KeyEventArgs KeyArgs, LocalDataStoreMgrworkStealingQueue prompt)
            {
                case_2 = 0;
            }
            private static void IIDIEnumSTOREASSEMBLYEnumName(ref int case_1, ref int case_2, ref int case_4, LocalDataStoreMgrworkStealingQueue prompt)
            {
                prompt.IsContainerNativeRegisterStack = prompt.RemotingCachedDataExternalThreading.Text;
                prompt.GetDeclaredPropertyContinueWith.Close(true);
                case_2 = 0;
            }
            private static void COREISOSTORElptcomp(ref int case_1, ref int case_2, ref int case_4, Eto.Forms.KeyEventArgs KeyArgs, LocalDataStoreMgrworkStealingQueue prompt)
            {
                // Gives 4 for the Enter key and 5 for any other key.
                Int32 CaseA = ((KeyArgs.Key == Eto.Forms.Keys.Enter ? 1 : 0) - 1) * -1 * 1 + 4;
                case_1 = CaseA;
            }
        }
        // Security: the agent-instructions dialog of this copy; the built component has no agent
        // instructions (nothing built declares DefaultAgentInstructions or its setter), so it is not built.
#if AGENT_INSTRUCTIONS
        sealed partial class EvidenceEnumeratorRSAPKCSSignatureDeformatter
        {
            static EvidenceEnumeratorRSAPKCSSignatureDeformatter()
            {
                DefinitionAppIdApplicationITypeLibExporterNotifySink();
            }
            private static void ObjectReadergetInheritedObjectType(ref int case_1, ref int case_2, ref int case_4, Exception error, ref Exception caught, ref Object state, EvidenceEnumeratorRSAPKCSSignatureDeformatter prompt)
            {
                case_2 = 0;
            }
            private static void MetadataSectionRequestedExecutionLevelUIAccessGetLineNumber(ref int case_1, ref int case_2, ref int case_4, Exception error, ref Exception caught, ref Object state, EvidenceEnumeratorRSAPKCSSignatureDeformatter prompt)
            {
                // Passes the edited text back to the owner before the dialog closes with true.
                prompt.UnsafeValueTypeAttributeLdcIM.getTitleINVOCATIONFLAGSISDELEGATECTOR(prompt.ASSEMBLYFLAGSgetApplicationManifestBytes.Text);
                prompt.ResolveStringPartialTrustVisibilityLevel.Close(true);
                case_2 = 9;
                case_4 = 4;
            }
            private static void ReceiveHandledGREGORIANXLITFRENCH(ref int case_1, ref int case_2, ref int case_4, EvidenceEnumeratorRSAPKCSSignatureDeformatter prompt)
            {
                prompt.ResolveStringPartialTrustVisibilityLevel.Close(false);
                case_2 = 0;
            }
            private static void setItemMustUnderstand(ref int case_1, ref int case_2, ref int case_4, EvidenceEnumeratorRSAPKCSSignatureDeformatter prompt)
            {
                // Fills the text box with the current DefaultAgentInstructions value so the user
                // edits the existing text.
                prompt.ASSEMBLYFLAGSgetApplicationManifestBytes.Text = prompt.UnsafeValueTypeAttributeLdcIM.DefaultAgentInstructions;
                case_2 = 0;
            }
        }
#endif
        sealed partial class IChannelSinkBaseStreetAddress
        {
            private static void getXmlElementNamesetParentWindowHandle(ref int case_1, ref int case_2, ref int case_4, Exception error, ref OpenFileDialog openDialog, ref string filePath, ref string file, IChannelSinkBaseStreetAddress NewCS)
            {
                // Opens the file dialog in the folder of the current script.
                openDialog.InitialDirectory = file;
                case_2 = 21;
                case_4 = 10;
            }
            private static void NonCanonicalDatagetIsGlobalTypeDefToken(ref int case_1, ref int case_2, ref int case_4, Exception error, ref SaveFileDialog saveDialog, ref object state, ref string FileFilter, ref string filePath, ref string file, ref string fileName, ref string targetPath, ref string TheFile, ref string filterPart, ref string extra, ref Exception caught, IChannelSinkBaseStreetAddress NewCS)
            {
                saveDialog.Dispose();
                case_2 = 3;
            }
            private static void SetCreationTimeReadString(ref int case_1, ref int case_2, ref int case_4, Exception error, ref SaveFileDialog saveDialog, ref object state, ref string FileFilter, ref string filePath, ref string file, ref string fileName, ref string targetPath, ref string TheFile, ref string filterPart, ref string extra, ref Exception caught, IChannelSinkBaseStreetAddress NewCS)
            {
                // The script is written to targetPath first. Then the next state depends on
                // whether filterPart has text: 37 when it is blank and 38 otherwise.
                NewCS.HebrewNumberParsingStateContinuationResultTaskFromTask.WriteScriptFile(targetPath, TheFile);
                case_1 = (String.IsNullOrWhiteSpace(filterPart) ? 0 : 1) * 1 + 37;
            }
            private static void GetNumericValueSetWindowPosition(ref int case_1, ref int case_2, ref int case_4, Exception error, ref OpenFileDialog openDialog, ref string filePath, ref string file, IChannelSinkBaseStreetAddress NewCS)
            {
                // Gives 4 when the file exists and 5 when it does not, so a missing path skips the
                // directory lookup.
                Int32 Case_1 = (System.IO.File.Exists(filePath) == true ? 0 : 1) * 1 + 4;
                case_1 = Case_1;
            }
            private static void GetSrcItfTypegetByteLength(ref int case_1, ref int case_2, ref int case_4, Exception error, ref OpenFileDialog openDialog, ref string filePath, ref string file, IChannelSinkBaseStreetAddress NewCS)
            {
                // GetDirectoryName returns null for a root or an empty path, and that is caught by
                // the blank check below.
                file = System.IO.Path.GetDirectoryName(filePath);
                // Gives 8 for a blank directory and 6 otherwise. For example, a blank directory
                // works out as 1 * 2 + 6 = 8.
                Int32 Case_1 = (String.IsNullOrWhiteSpace(file) == true ? 1 : 0) * 2 + 6;
                case_1 = Case_1;
            }
            private static void ContainsKeySerializationInfoEnumerator(ref int case_1, ref int case_2, ref int case_4, Exception error, ref SaveFileDialog saveDialog, ref object state, ref string FileFilter, ref string filePath, ref string file, ref string fileName, ref string targetPath, ref string TheFile, ref string filterPart, ref string extra, ref Exception caught, IChannelSinkBaseStreetAddress NewCS)
            {
                case_2 = 4;
                case_4 = 44;
            }
            private static void LdtokenRegister(ref int case_1, ref int case_2, ref int case_4, Exception error, ref SaveFileDialog saveDialog, ref object state, ref string FileFilter, ref string filePath, ref string file, ref string fileName, ref string targetPath, ref string TheFile, ref string filterPart, ref string extra, ref Exception caught, IChannelSinkBaseStreetAddress NewCS)
            {
                saveDialog.FileName = fileName;
                case_2 = 4;
                case_4 = 30;
            }
            private static void CheckedOverloadedSealed(ref int case_1, ref int case_2, ref int case_4, Exception error, ref SaveFileDialog saveDialog, ref object state, ref string FileFilter, ref string filePath, ref string file, ref string fileName, ref string targetPath, ref string TheFile, ref string filterPart, ref string extra, ref Exception caught, IChannelSinkBaseStreetAddress NewCS)
            {
                saveDialog.InitialDirectory = file;
                // An empty name, as when the path ends in a separator, goes to state 28 and not
                // 27.
                fileName = System.IO.Path.GetFileName(filePath);
                Int32 Case_1 = (String.IsNullOrWhiteSpace(fileName) == true ? 1 : 0) * 1 + 27;
                case_1 = Case_1;
            }
            private static void CATEGORYHashName(ref int case_1, ref int case_2, ref int case_4, Exception error, ref OpenFileDialog openDialog, ref string filePath, ref string file, IChannelSinkBaseStreetAddress NewCS)
            {
                case_2 = 21;
                case_4 = 10;
            }
            private static void WarningLevelopGreaterThanOrEqual(ref int case_1, ref int case_2, ref int case_4, Exception error, ref SaveFileDialog saveDialog, ref object state, ref string FileFilter, ref string filePath, ref string file, ref string fileName, ref string targetPath, ref string TheFile, ref string filterPart, ref string extra, ref Exception caught, IChannelSinkBaseStreetAddress NewCS) { case_2 = 3; }
            private static void TypeInitializationExceptionMethodAttributes(ref int case_1, ref int case_2, ref int case_4, Exception error, ref OpenFileDialog openDialog, ref string filePath, ref string file, IChannelSinkBaseStreetAddress NewCS)
            {
                // Gives 11 when the user confirms with OK and 12 for cancel or close.
                Int32 Case_1 = ((openDialog.ShowDialog() == DialogResult.OK ? 1 : 0) - 1) * -1 * 1 + 11;
                case_1 = Case_1;
            }
            private static void getAssemblyIdentitySerializedCert(ref int case_1, ref int case_2, ref int case_4, Exception error, ref SaveFileDialog saveDialog, ref object state, ref string FileFilter, ref string filePath, ref string file, ref string fileName, ref string targetPath, ref string TheFile, ref string filterPart, ref string extra, ref Exception caught, IChannelSinkBaseStreetAddress NewCS) { case_2 = 0; }
            private static void ThrowHelperIDeferredDisposable(ref int case_1, ref int case_2, ref int case_4, Exception error, ref SaveFileDialog saveDialog, ref object state, ref string FileFilter, ref string filePath, ref string file, ref string fileName, ref string targetPath, ref string TheFile, ref string filterPart, ref string extra, ref Exception caught, IChannelSinkBaseStreetAddress NewCS)
            {
                // DefaultExt is set without its leading dot; for example, ".cs" becomes "cs".
                saveDialog.DefaultExt = FileFilter.TrimStart('.');
                // The typed name is trimmed. A null text stays null, and the check below then
                // treats it as blank.
                filePath = NewCS.StartDocumentMissingSatelliteAssemblyException.Text?.Trim();
                // A blank name jumps to state 30 (1 * 9 + 21), and any other name goes to 21.
                Int32 Case_1 = (String.IsNullOrWhiteSpace(filePath) == true ? 1 : 0) * 9 + 21;
                case_1 = Case_1;
            }
            private static void IsSingleByteVARFLAGFIMMEDIATEBIND(ref int case_1, ref int case_2, ref int case_4, Exception error, ref OpenFileDialog openDialog, ref string filePath, ref string file, IChannelSinkBaseStreetAddress NewCS)
            {
                openDialog = new OpenFileDialog();
                case_1 = 2;
            }
        }
    }


}
