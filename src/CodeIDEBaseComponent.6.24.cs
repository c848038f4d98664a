using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Collections;

namespace GhostWriter {

    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent {

        private static string ObjectCloneHelperWindowObject(ref int next, ref int status, ref int flag, Exception error, ref List<string> watchedFiles,
            ref string scriptPath, ref object tag, CodeIDEBaseComponent component) {

            // Keeps only watched script paths that exist on disk, then maps and sorts them, so the
            // list can be empty when no script file exists yet. The three ??= assignments build
            // each delegate once and reuse it on later calls.
            List<string> files = component.GetScriptWatcherFiles()
                .Where(CMSSECTIONIDWINDOWCLASSSECTIONJapaneseLunisolarCalendar.BasicCOMServerHostFile ??= File.Exists)
                .Select(UnrestrictedIsolatedStorageIgnoreSymbolStoreSequencePoints.BindHandleBlockSize ??= UnrestrictedIsolatedStorageIgnoreSymbolStoreSequencePoints.CrossAppDomainDelegateGetDayOfMonth.GetTypeLibVersionForAssemblyPOLICYCREATEPRIVILEGE)
                .OrderBy(UnrestrictedIsolatedStorageIgnoreSymbolStoreSequencePoints.FriendAccessAllowedAttributegetTwoLetterISORegionName ??= UnrestrictedIsolatedStorageIgnoreSymbolStoreSequencePoints.CrossAppDomainDelegateGetDayOfMonth.getSecurityIdentifierUnionCodeGroup)
                .ToList();


            watchedFiles = files;
            // Next state is 173 when no watched file exists and 174 when at least one does.
            next = watchedFiles.Count == 0 ? 0 : 1;
            next = next * 1 + 173;

            string result = default;
            return result;
        }

        private static void TokenBasedSetAddYears(ref int next, ref int status, ref int flag,
            Exception error, ref Guid componentGuid, ref string scriptPath, ref setAssemblyFormatGetSize undoAction,
            ref object tag, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) {
            status = 0;
        }

        private static bool CalendricalCalculationsHelperContextBoundObject(ref int next, ref int status, ref int flag,
            Exception error, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool isLocked, CodeIDEBaseComponent component) {

            attempt = attempt + 1;
            // Each pass counts one attempt. Next state is 186 while fewer than five attempts have
            // been made and 203 from the fifth on, so at most five tries are made.
            next = (attempt < 5 ? 1 : 0) * -17 + 203;

            bool result = default;
            return result;
        }

        private static void MessageIdgetEncodedEnumType(ref int next, ref int status, ref int flag,
            ref string path, ref object tag, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) {

            status = 0;
        }

        private static void UserPolicyLevelScope(ref int next, ref int status, ref int flag, ref string path, ref object tag,
            ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) {

            status = 0;
        }

        private static void AssemblyReferenceDependentAssemblyGroupHMACMD(ref int next, ref int status, ref int flag, ref IdeRegistry state, ref object tag, CodeIDEBaseComponent component) {
            // Next state is 324 when the script file path exists on disk and 322 when it does not.
            next = (File.Exists(component.LinkedFilePath) ? 1 : 0) * 2 + 322;
        }

        private static void getRegistryKeySectiongetRegistryRights(ref int next, ref int status, ref int flag,
            Exception error, ref string componentId, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object tag, ref string placeholder,
            ref string fileName, ref string targetPath, ref string processedContent, ref string extension, CodeIDEBaseComponent component) {

            // Each template gets this node's identifier written in place of the placeholder, so
            // the written file is tied to this node.
            string content = fileInfo.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            processedContent = content;

            // Overwrites any file already at the target path.
            File.WriteAllText(targetPath, processedContent);
            next = 97;
        }

        private static string IClientChannelSinksetHostEvidence(ref int next, ref int status, ref int flag,
            Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title) {

            // Next state is 313 when no dialog exists yet and 312 when one has already been
            // created.
            next = (dialog == null ? 1 : 0) * 1 + 312;

            string result = default;
            return result;
        }

        private static void getRemoveMethoddesc(ref int next, ref int status, ref int flag, CodeIDEBaseComponent component, IGH_PreviewArgs previewArgs) {
            component.DrawViewportMeshes(previewArgs);
            status = 0;
        }

        private static void LocalAuthorityCheckSubTreePermission(ref int next, ref int status, ref int flag,
            ref EnumFilesSystemAuditObject changeState, CodeIDEBaseComponent component, FileSystemEventArgs eventArgs) {

            // Each change event gets its own state object tied to this node, so later steps can
            // read the node's shared counter through it.
            changeState = new EnumFilesSystemAuditObject() {

                ReturnValueInArrayZeroFreeCoTaskMemUnicode = component

            };
            // Next state is 345 for a path the node watches and 344 for any other path.
            next = (component.IsScriptWatcherFile(eventArgs.FullPath) ? 1 : 0) * 1 + 344;
        }

        private static void AceQualifierISponsor(ref int next, ref int status, ref int flag,
            Exception error, ref Guid componentGuid, ref string scriptPath, ref setAssemblyFormatGetSize undoAction,
            ref object tag, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) {

            // Keeps the node's id and script path so the undo record refers to this node and file.
            componentGuid = component.RuntimeGuid;
            scriptPath = component.LinkedFilePath;

            // Created here so the next step can record an undo step for this node.
            undoAction = new setAssemblyFormatGetSize(component);
            next = 145;

        }

        private static bool FileEntryFieldIdAcquireWriterLock(ref int next, ref int status, ref int flag, ref string key, CodeIDEBaseComponent component) {

            // Stores the key on the node and always reports success.
            component.lastScriptSnapshot = key;
            bool result = true;


            status = 0;
            return result;
        }

        private static void opAdditionTimer(ref int next,
            ref int status, ref int flag, CodeIDEBaseComponent component, IGH_PreviewArgs previewArgs) {
            component.DrawViewportWires(previewArgs);
            status = 0;
        }

        // Security: a step of this copy's script-session method; its session type is declared in no file.
#if SCRIPT_SESSIONS
        private static void ReadExtendedAttributesModuleResolveEventHandler(ref int next, ref int status, ref int flag,
            ref string path, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore state, CodeIDEBaseComponent component) {

            status = 0;
        }
#endif

        private static void CachePathValueDynamicPropertyHolder(ref int next, ref int status, ref int flag,
            ref EnumFilesSystemAuditObject changeState, CodeIDEBaseComponent component, FileSystemEventArgs eventArgs) {

            // Gives this change a sequence number from the node's shared counter. Interlocked
            // keeps the numbers distinct when file events arrive on several threads at once, which
            // a later step relies on to spot the newest change.
            changeState.setEndInvokeCalledMuiResourceTypeIdIntIntegerIdsSize =
                Interlocked.Increment(ref component.fileChangeVersion);

            // Handles the change off the event thread so the file watcher is not blocked by the
            // wait that follows.
            Task.Run(new Action(changeState.MarshalAsAttributegetNext));

            status = 0;
        }

#if REPEATS_LEFT_OUT
        protected partial class FileContentInfo {



            /// <summary>
            /// Runs once before the first use of this type.
            /// </summary>
            static FileContentInfo() => GetEnumNameFunc();

            private static void AccessTokenFieldMetadata(ref int next, ref int status, ref int flag,
                FileContentInfo info, string value) {

                info.outMaxSizeTXTS = value;

                status = 0;
            }

            private static bool CreateNodeCallbackTargetException(ref int next,
                ref int status, ref int flag, FileContentInfo info) {

                bool result = info.PerMilleSymbolYearDefault;
                status = 0;
                return result;
            }

            private static void WindowClassSectionopOnesComplement(ref int next,
                ref int status, ref int flag, FileContentInfo info, string value) {

                info.getIsGenericMethodDefinitionNonUniqueAuthority = value;
                status = 0;
            }

            private static byte[] SectionIDReflectedType(ref int next,
                ref int status, ref int flag, FileContentInfo info) {

                byte[] result = info.FUiDefaultgetTypeInformation;

                status = 0;
                return result;
            }

            private static void FindFirstBuiltinUsersSid(ref int next, ref int status, ref int flag,
                FileContentInfo info, byte[] value) {

                info.FUiDefaultgetTypeInformation = value;
                status = 0;
            }

            private static void GetStreamEscapedCodeBase(ref int next, ref int status, ref int flag,
                FileContentInfo info, bool value) {

                info.PerMilleSymbolYearDefault = value;
                status = 0;
            }

            private static System.DateTime readLenMaxStackSize(ref int next, ref int status, ref int flag, FileContentInfo info) {

                System.DateTime result = info.SoapMessageIndexOf;

                status = 0;
                return result;
            }

            private static string ThreadPoolComConversionLossAttribute(ref int next,
                ref int status, ref int flag, FileContentInfo info) {

                string result = info.getRoleClaimTypeList;

                status = 0;
                return result;
            }

            private static string getRemotingConfigurationData(ref int next, ref int status, ref int flag, FileContentInfo info) {

                string result = info.getIsGenericMethodDefinitionNonUniqueAuthority;

                // Unlike the other accessors here this one sets status 2, not 0.
                status = 2;
                return result;
            }

            private static string setAsCygetCanRead(ref int next, ref int status, ref int flag, FileContentInfo info) {

                string result = info.outMaxSizeTXTS;

                status = 0;
                return result;
            }

            private static void DependentOSMetadataSupportUrlIListWrapper(ref int next, ref int status, ref int flag,
                FileContentInfo info, System.DateTime value) {

                info.SoapMessageIndexOf = value;
                status = 0;
            }


            private static void ExecuteASSEMBLYFLAGSUNKNOWN(ref int next, ref int status, ref int flag,
                FileContentInfo info, string value) {

                info.getRoleClaimTypeList = value;
                status = 0;

            }



        }
#endif

        private sealed partial class setAssemblyFormatGetSize : GH_ObjectUndoAction {

            /// <summary>
            /// Runs once before the first use of this type.
            /// </summary>
            static setAssemblyFormatGetSize() => SyncTextReadergetApplicationTrustManager();

            private static void SectionIDAlphaBool(ref int next, ref int status, ref int flag,
                setAssemblyFormatGetSize undoAction, GH_Document document, IGH_DocumentObject documentObject) {


                // Undo for this record is the base object undo.
                undoAction.Object_Undo(document, documentObject);

                status = 0;

            }

            private static bool InsertRangegetMonitoringTotalAllocatedMemorySize(ref int next, ref int status, ref int flag) {
                bool result = true;
                status = 0;
                return result;
            }

            private static bool GetUnderlyingTypegetValue(ref int next, ref int status, ref int flag) {

                bool result = true;

                status = 0;
                return result;
            }
        }

#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes {

            /// <summary>
            /// Runs once before the first use of this type.
            /// </summary>
            static GHVScodeCSComponentAttribute() => typeNameopBitwiseAnd();

            private static GH_ObjectResponse SetAllPeek(ref int next, ref int status, ref int flag,

                ref CodeIDEBaseComponent ownerComponent, GHVScodeCSComponentAttribute attributes) {

                // The attributes belong to a CodeIDEBaseComponent, so this cast fails if the owner
                // is any other type.
                CodeIDEBaseComponent component = (CodeIDEBaseComponent)attributes.Owner;

                ownerComponent = component;
                // Recomputes the node's value from its current key and script file path, so the
                // result follows a changed path.
                ownerComponent.ideProcess = ownerComponent.LaunchIde(
                    ownerComponent.SelectedIdeId, ownerComponent.GetScriptFilePath());

                // Reports the event as handled so the canvas does not process it any further.
                GH_ObjectResponse response = GH_ObjectResponse.Handled;

                status = 0;
                return response;
            }
        }
#endif

        [Serializable]
        private sealed partial class UnrestrictedIsolatedStorageIgnoreSymbolStoreSequencePoints {
            private static void XMLUtilSafeBSTRHandle(ref int next, ref int status, ref int flag) {
                // Creates the single shared instance that the cached delegates above are bound to.
                CrossAppDomainDelegateGetDayOfMonth = new UnrestrictedIsolatedStorageIgnoreSymbolStoreSequencePoints();
                status = 1;
            }

            private static bool ILOffsetgetThreeLetterWindowsLanguageName(ref int next, ref int status, ref int flag,
                ref object tag, string text) {

                // Next state is 7 for text longer than two characters and 8 for text of two
                // characters or fewer.
                int nextState = (text.Length > 2 ? 0 : 1) * 1 + 7;
                next = nextState;

                bool result = default;
                return result;
            }

            private static string callbackLeftArrow(ref int next, ref int status, ref int flag, string text) {

                // Removes leading and trailing white space. A null text throws here.
                string trimmed = text.Trim();

                status = 0;
                return trimmed;
            }

            private static bool GetManyFrameworkEventSource(ref int next, ref int status, ref int flag, ref object tag, string path) {

                // Always returns false.
                bool result = false;

                status = 0;
                return result;
            }

            private static string getStackBehaviourPushSHA(ref int next, ref int status, ref int flag, string text) {

                string result = text;

                status = 0;
                return result;
            }
        }

        private sealed partial class CreateValueCallbackDecoderNLS {
            /// <summary>
            /// Runs once before the first use of this type.
            /// </summary>
            static CreateValueCallbackDecoderNLS() => TimerCallbackGetTypeFromProgID();

            private static void getGuaranteesIllogicalCallContext(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.CreateValueCallbackDecoderNLS closure) {

                GhostWriter.Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(closure.ThreadPoolVARFLAGFSOURCE);
                status = 0;
            }

            // Security: the menu step that calls a component method declared in no file; no kept
            // step settles which member it is (the kept reset item does two calls), so it is not built.
#if MEMBERS_IN_NO_FILE
            private static void PtrToStructuregetIsAbstract(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.CreateValueCallbackDecoderNLS closure) {

                closure.ThreadPoolVARFLAGFSOURCE.IReadOnlyDictionaryISTOREENUMFILESFLAGS();
                status = 0;
            }
#endif
        }

        private sealed partial class CCMkeysAddMethod {
            static CCMkeysAddMethod() => DisposeDisableEvents();

            private static void VARFLAGFDEFAULTBINDSystemException(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.CCMkeysAddMethod closure) {

                // Copies the id into the node, then recomputes the node's value from that id and
                // the path, so the value matches the new id.
                closure.PopipoprLocalApplicationData.ThreadPoolVARFLAGFSOURCE.SelectedIdeId = closure.BinaryMethodReturnMessageGetUpperBound.Id;
                closure.PopipoprLocalApplicationData.ThreadPoolVARFLAGFSOURCE.ideProcess = closure.PopipoprLocalApplicationData.ThreadPoolVARFLAGFSOURCE.LaunchIde(
                    closure.PopipoprLocalApplicationData.ThreadPoolVARFLAGFSOURCE.SelectedIdeId, closure.PopipoprLocalApplicationData.BinaryLengthFreeHGlobal);

                status = 0;
            }
        }

        private sealed partial class EnumFilesSystemAuditObject {
            /// <summary>
            /// Runs once before the first use of this type.
            /// </summary>
            static EnumFilesSystemAuditObject() => AccountDomainUsersSidgetLargestWindowHeight();

            private static void ObjectSecurityTHAI(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.EnumFilesSystemAuditObject changeState) {

                // Next state is 4 when the node's check returns true and 3 when it returns false.
                next = (changeState.ReturnValueInArrayZeroFreeCoTaskMemUnicode.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
            }


            private static void SelectDateTimeFormatInfo(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.EnumFilesSystemAuditObject changeState) {

                status = 0;
            }

            private static void AnySchemeConstructorCall(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.EnumFilesSystemAuditObject changeState) {

                // Waits 250 ms so a burst of saves in the editor settles before anything is
                // handled.
                Thread.Sleep(250);

                // After the wait, next state is 2 when this change's number still equals the
                // node's counter, meaning it is the newest change, and 3 when a later change came
                // in. Only the newest of a burst goes on.
                next =
                    (changeState.setEndInvokeCalledMuiResourceTypeIdIntIntegerIdsSize ==
                    changeState.ReturnValueInArrayZeroFreeCoTaskMemUnicode.fileChangeVersion ? 0 : 1)
                    * 1 + 2;

            }

            private static void ContextAttributesAddCustom(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.EnumFilesSystemAuditObject changeState) {

                // Canvas updates must run on the editor's thread.
                GH_DocumentEditor editor = Instances.DocumentEditor;

                // With no editor open nothing can be updated, so this step ends quietly.
                if (editor == null) {
                    status = 0;
                    return;
                }

                // Invoke runs the node's update on the editor's UI thread and waits for it to
                // finish.
                editor.Invoke(new Action(changeState.ReturnValueInArrayZeroFreeCoTaskMemUnicode.ReloadChangedScript));

                status = 0;
            }


        }

        private sealed partial class PositiveInfinityArabic {

            /// <summary>
            /// Runs once before the first use of this type.
            /// </summary>
            static PositiveInfinityArabic() => InterfaceMethodsSetPublicKey();

            private static void IStateManagerTEraToken(ref int next, ref int status, ref int flag,
               CodeIDEBaseComponent.PositiveInfinityArabic changeState) {

                // Next state is 4 when the node's check returns true and 3 when it returns false.
                next = (changeState.EnableCodeDownloadWindowsRuntimeImportAttribute.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
            }

            private static void getInvariantCultureIgnoreCaseSmuggledObjRef(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.PositiveInfinityArabic changeState) {

                // With no editor open there is no UI thread to invoke on, so this step ends early.
                GH_DocumentEditor editor = Instances.DocumentEditor;

                if (editor == null) {
                    status = 0;
                    return;
                }

                editor.Invoke(new Action(changeState.EnableCodeDownloadWindowsRuntimeImportAttribute.ReloadRenamedScript));

                status = 0;
            }

            private static void SoapNotationChannelInfo(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.PositiveInfinityArabic changeState) {

                status = 0;
            }

            private static void AsyncReplySinkGC(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.PositiveInfinityArabic changeState) {

                // Waits 250 ms, the same settle time used for file changes.
                Thread.Sleep(250);

                // Next state is 2 when the stored number still matches the node's counter and 3
                // when a later change came in.
                next = (changeState.getCookiegetInArgCount ==
                    changeState.EnableCodeDownloadWindowsRuntimeImportAttribute.fileChangeVersion ?
                    0 : 1) * 1 + 2;
            }


        }

        private sealed partial class getCursorTopgetIsInitialized {
            /// <summary>
            /// Runs once before the first use of this type.
            /// </summary>
            static getCursorTopgetIsInitialized() => getPMDesignatorIEnumSTORECATEGORYINSTANCE();

            private static void GrantedSetCompletionNotification(ref int next, ref int status, ref int flag,
                ref GH_DocumentEditor editor, ref Action callback, getCursorTopgetIsInitialized closure) {

                // Short 150 ms pause before the editor is looked up and the callback is run.
                Thread.Sleep(150);

                GH_DocumentEditor currentEditor = Instances.DocumentEditor;

                editor = currentEditor;


                Action action = closure.ReaderWriterLockUri.OnSettingsChanged;
                callback = action;

                // Next state is 8 when no editor exists and 7 when one does.
                next = (editor == null ? 1 : 0) * 1 + 7;
            }

            private static void MonitoringTotalAllocatedMemorySizeCalendarData(ref int next, ref int status, ref int flag, ref string path,
                ref object tag, ref Action cachedAction, FileSystemEventArgs eventArgs, getCursorTopgetIsInitialized closure) {

                // The handler is built once and cached on the closure, so later events reuse the
                // same delegate.
                Action action = closure.TokenLogonSidConsoleKey;

                if (action == null) {
                    Action newAction = closure.MoveNextUnmanagedMarshal;
                    closure.TokenLogonSidConsoleKey = newAction;
                    cachedAction = closure.TokenLogonSidConsoleKey;
                    action = cachedAction;
                }

                // Runs the handler on the thread pool so the watcher's event thread returns at
                // once.
                Task.Run(action);

                status = 0;
            }


            private static void WinRTSynchronizationContextFactoryBaseResourceManagerLookupStarted(ref int next, ref int status, ref int flag,
                getCursorTopgetIsInitialized closure, object sender, RenamedEventArgs eventArgs) {

                // Rename events go to the same closure handler with the sender and arguments
                // unchanged.
                closure.setNumberNegativePatternCancel(sender, eventArgs);

                status = 0;
            }

            private static void CompletionActionInvokerSecurityTreatAsSafeAttribute(ref int next, ref int status, ref int flag,
                ref GH_DocumentEditor editor, ref Action callback, getCursorTopgetIsInitialized closure) {

                callback.Invoke();

                status = 0;
            }

            private static void StreamingContextTryPeek(ref int next, ref int status, ref int flag, ref GH_DocumentEditor editor, ref Action callback, getCursorTopgetIsInitialized closure) {

                // Runs the callback on the editor's UI thread.
                editor.Invoke(callback);
                status = 0;
            }

            private static void ServiceModulus(ref int next, ref int status, ref int flag, ref string path,
                ref object tag, ref Action cachedAction, FileSystemEventArgs eventArgs, getCursorTopgetIsInitialized closure) {

                status = 0;

            }
        }

        private sealed partial class EvidenceCollectionUnregisterDynamicProperty {
            /// <summary>
            /// Runs once before the first use of this type.
            /// </summary>
            static EvidenceCollectionUnregisterDynamicProperty() => ModuleResolveEventHandlerAssert();

            private static void IsDiscretionaryAclCanonicalGetManifestResourceStream(ref int next, ref int status, ref int flag, Eto.Forms.KeyEventArgs keyArgs, CodeIDEBaseComponent.EvidenceCollectionUnregisterDynamicProperty closure) {
                status = 0;
            }

            private static void RunModuleConstructorBinaryTypeEnum(ref int next, ref int status, ref int flag,
                Eto.Forms.KeyEventArgs keyArgs, CodeIDEBaseComponent.EvidenceCollectionUnregisterDynamicProperty closure) {



                // Keeps the entered text and closes with a true result.
                closure.AddResourceFileCMSUSAGEPATTERNSCOPEAPPLICATION = closure.SafeCspHandleErrorReportUrl.Text;
                closure.RelatedActivityIdCriticalHandleMinusOneIsInvalid.Close(true);

                status = 0;
            }

            private static void ConstructionCallgetThreeLetterWindowsLanguageName(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.EvidenceCollectionUnregisterDynamicProperty closure) {

                // Cancel clears the result to null and closes with a false result, so callers can
                // tell cancel from confirm.
                closure.AddResourceFileCMSUSAGEPATTERNSCOPEAPPLICATION = null;
                closure.RelatedActivityIdCriticalHandleMinusOneIsInvalid.Close(false);

                status = 0;
            }

            private static void ContextMarshalExceptionGroups(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.EvidenceCollectionUnregisterDynamicProperty closure) {

                closure.AddResourceFileCMSUSAGEPATTERNSCOPEAPPLICATION = closure.SafeCspHandleErrorReportUrl.Text;
                closure.RelatedActivityIdCriticalHandleMinusOneIsInvalid.Close(true);

                status = 0;
            }

            private static void getUtcTicksUCOMIStream(ref int next, ref int status, ref int flag,
                Eto.Forms.KeyEventArgs keyArgs, CodeIDEBaseComponent.EvidenceCollectionUnregisterDynamicProperty closure) {

                // Next state is 4 for key code 71 and 5 for any other key.
                next = (keyArgs.Key == (Eto.Forms.Keys)71 ? 0 : 1) * 1 + 4;

            }


        }

        private sealed partial class setTaskSchedulerWSTRBufferMarshaler {

            /// <summary>
            /// Runs once before the first use of this type.
            /// </summary>
            static setTaskSchedulerWSTRBufferMarshaler() => AccountDomainUsersSidgetLargestWindowHeight();

            private static void setCurrencyPositivePatternAsymmetricSignatureDeformatter(ref int next, ref int status, ref int flag,
                CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                // Blank or white-space input gives null, and other input is stored trimmed, so
                // callers never see surrounding spaces.
                closure.setOpcodegetCharCapacity = string.IsNullOrWhiteSpace(closure.CommandLineFileSafeLsaLogonProcessHandle.Text) ? null : closure.CommandLineFileSafeLsaLogonProcessHandle.Text.Trim();
                closure.GetHandleClear.Close(true);
                status = 0;
            }


            private static void getIsFamilyOrAssemblyMuiResourceTypeIdIntIntegerIds(ref int next, ref int status, ref int flag,
                Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                closure.CommandLineFileSafeLsaLogonProcessHandle.Text = dialog.FileName;
                // The path is shown in black when the file exists and in red when it does not, for
                // example a typed path to a file not yet saved.
                closure.CommandLineFileSafeLsaLogonProcessHandle.TextColor = File.Exists(dialog.FileName) ? Eto.Drawing.Color.FromArgb(0,0,0,255) : Eto.Drawing.Color.FromArgb(255,0,0,255);

                // These status and flag values are read by the step that continues after this one.
                status = 19;
                flag = 16;
            }


            private static void PanicLevelDebuggerStepThroughAttribute(ref int next, ref int status, ref int flag,
                Exception error, ref System.Windows.Forms.SaveFileDialog dialog,
                ref object tag, ref string initialDirectory, ref string currentPath, ref string unusedText, ref string fileName,
                ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
                dialog = saveDialog;

                next = 18;

            }

            private static void StackBehaviourPopCharUnknownLow(ref int next, ref int status, ref int flag,
               Exception error, ref System.Windows.Forms.SaveFileDialog dialog,
               ref object tag, ref string initialDirectory, ref string currentPath, ref string unusedText, ref string fileName,
               ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                string selectedFile = dialog.FileName;

                string selectedDirectory = Path.GetDirectoryName(selectedFile);
                directory = selectedDirectory;
                string selectedName = Path.GetFileNameWithoutExtension(selectedFile);
                baseName = selectedName;
                string selectedExtension = Path.GetExtension(selectedFile);
                extension = selectedExtension;

                // Next state is 33 when the chosen file has no directory part and 32 otherwise.
                next = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 32;

            }


            private static void ChangeExtensionContainerID(ref int next, ref int status, ref int flag,
                Exception error, ref System.Windows.Forms.OpenFileDialog dialog,
                ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                // Next state is 4 when the current path is an existing file and 5 when it is not.
                next = (File.Exists(currentPath) ? 0 : 1) * 1 + 4;
            }



            private static void FromDaysCanTimeout(ref int next, ref int status, ref int flag,
                Exception error, ref System.Windows.Forms.OpenFileDialog dialog,
                ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                // RestoreDirectory makes the dialog put the process working directory back after
                // it closes.
                dialog.Filter = closure.AddResourcesetAttributes;
                dialog.Title = closure.getCompressedStackGetNextAssembly;
                dialog.RestoreDirectory = true;

                // Trimmed so stray spaces in the text box do not break the path checks that
                // follow.
                string text = closure.CommandLineFileSafeLsaLogonProcessHandle.Text?.Trim();
                currentPath = text;

                // Next state is 10 when the box is blank and 3 when it holds a path.
                next = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 7 + 3;
            }



            private static void AddHoursInvalidCastException(ref int next, ref int status, ref int flag,
                Exception error, ref System.Windows.Forms.OpenFileDialog dialog,
                ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                // Next state is 7 when the start directory exists and 8 when it does not.
                next = (Directory.Exists(initialDirectory) ? 0 : 1) * 1 + 7;
            }

            private static void AssemblyAttributesGoHeregetApproximateSize(ref int next, ref int status, ref int flag,
                Exception error, ref System.Windows.Forms.SaveFileDialog dialog,
                ref object tag, ref string initialDirectory, ref string currentPath, ref string unusedText, ref string fileName,
                ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                // The extension is taken from the dialog filter, not from the name typed by the
                // user.
                string defaultExtension = GetDefaultExtension(closure.AddResourcesetAttributes);
                extension = defaultExtension;
                // Joins the parts, so "scripts", "main" and ".cs" give "scripts" + separator +
                // "main.cs".
                string combinedPath = Path.Combine(directory, baseName + extension);
                fullPath = combinedPath;


                closure.CommandLineFileSafeLsaLogonProcessHandle.Text = fullPath;
                // Black marks an existing file and red a missing one, the same rule as in the open
                // dialog.
                closure.CommandLineFileSafeLsaLogonProcessHandle.TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0,0,0,255) : Eto.Drawing.Color.FromArgb(255,0,0,255);

                status = 4;
                flag = 44;
            }

            private static void LPArraySometimes(ref int next, ref int status, ref int flag,
                Exception error, ref System.Windows.Forms.SaveFileDialog dialog,
                ref object tag, ref string initialDirectory, ref string currentPath, ref string unusedText, ref string fileName,
                ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                string name = Path.GetFileName(currentPath);
                fileName = name;

                // Next state is 28 when the current path has no file name part and 27 otherwise.
                next = (string.IsNullOrWhiteSpace(fileName) ? 1 : 0) * 1 + 27;

            }

            private static void getUrlInt(ref int next, ref int status, ref int flag,
                Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string currentPath, ref string initialDirectory, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {
                System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();
                dialog = openDialog;
                // Next state 2 continues with configuring the new dialog.
                next = 2;
            }

            private static void KeyContainerPermissionsetXmlTypeNamespace(ref int next, ref int status, ref int flag,
                Exception error, ref System.Windows.Forms.SaveFileDialog dialog,
                ref object tag, ref string initialDirectory, ref string currentPath, ref string unusedText, ref string fileName,
                ref string directory, ref string baseName, ref string extension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.setTaskSchedulerWSTRBufferMarshaler closure) {

                // Here the extension the user typed is kept, unlike the branch above that takes it
                // from the filter.
                string combinedPath = Path.Combine(directory, baseName + extension);
                fullPath = combinedPath;


                closure.CommandLineFileSafeLsaLogonProcessHandle.Text = fullPath;
                closure.CommandLineFileSafeLsaLogonProcessHandle.TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0,0,0,255) : Eto.Drawing.Color.FromArgb(255,0,0,255);

                status = 4;
                flag = 44;
            }


        }
    }

}
