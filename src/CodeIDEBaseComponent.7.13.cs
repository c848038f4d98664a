using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : Grasshopper.Kernel.GH_Component, Grasshopper.Kernel.IGH_VariableParameterComponent
    {
        [Serializable]
        private sealed class SoapHexBinaryBrS
        {
            private static string SYSTEMINFOgetIsContextful(ref int nextState, ref int exitKind, ref int exitTarget, string value)
            {
                string result = value;
                exitKind = 0;
                return result;
            }

            private static string EventRegistrationTokenTablegetIsUnicodeClass(ref int nextState, ref int exitKind, ref int exitTarget, string value)
            {
                string trimmed = value.Trim();
                exitKind = 0;
                return trimmed;
            }

            private static bool SingleTypeInfoNonGenericProperytWriter(ref int nextState, ref int exitKind, ref int exitTarget, ref object state, string text)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }

            private static bool addReflectionOnlyNamespaceResolveITracingStatusChangedEventArgs(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component)
            {
                bool result = component.isActiveComponent;
                exitKind = 0;
                return result;
            }

            private static bool ShortEnumEqualityComparerIsolationInterop(ref int nextState, ref int exitKind, ref int exitTarget, int index)
            {
                // A negative index means the parameter was not found in the list.
                bool result = index < 0;
                exitKind = 0;
                return result;
            }

            private static bool addReflectionOnlyAssemblyResolveIsArray(ref int nextState, ref int exitKind, ref int exitTarget, ParamInfo parameter)
            {
                bool result = parameter.IsOutput;
                exitKind = 0;
                return result;
            }
        }

        private sealed partial class FlushFinalBlockIFormattable
        {
            private static bool CMSTIMEUNITTYPEDAYSInternalHigh(ref int nextState, ref int exitKind, ref int exitTarget, Grasshopper.Kernel.IGH_Param param, CodeIDEBaseComponent.FlushFinalBlockIFormattable closure)
            {
                int branch;
                // The type check compares exact runtime types, so a subclass of the stored type
                // counts as a mismatch.
                if (((object)param).GetType() == closure.FirstStrongIsolateReflectedType) branch = 0; else
                {
                    branch = 1;
                }

                // The next state is 2 for an exact type match and 3 otherwise.
                int target = branch * 1 + 2;
                nextState = target;
                bool result = default;
                return result;
            }

            private static bool OriginSchemeGetNativeOverlappedState(ref int nextState, ref int exitKind, ref int exitTarget, Grasshopper.Kernel.IGH_Param param, CodeIDEBaseComponent.FlushFinalBlockIFormattable closure)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }

            private static bool WaitForFullGCCompleteBrowserHome(ref int nextState, ref int exitKind, ref int exitTarget, Grasshopper.Kernel.IGH_Param param, CodeIDEBaseComponent.FlushFinalBlockIFormattable closure)
            {
                // Names are compared ordinally, which means the match is case-sensitive and
                // ignores culture.
                bool result = string.Equals(((Grasshopper.Kernel.IGH_InstanceDescription)param).Name, closure.SetGlobalResourceContextDefaultCulturesetAMDesignator.Name, StringComparison.Ordinal);
                exitKind = 0;
                return result;
            }

            static FlushFinalBlockIFormattable() => ReadBufferAsyncdgetServerIdentityObject();
        }

        private sealed partial class PaddingForGetNextAssembly
        {
            private static int IsolationInteropCUSTOM(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEBaseComponent.SiteServerAuthorityDateTimeOffsetTypeInfo matcher, Grasshopper.Kernel.IGH_Param param, CodeIDEBaseComponent.PaddingForGetNextAssembly closure)
            {
                CodeIDEBaseComponent.SiteServerAuthorityDateTimeOffsetTypeInfo created = new CodeIDEBaseComponent.SiteServerAuthorityDateTimeOffsetTypeInfo();
                matcher = created;
                matcher.BuiltInPermissionSetsgetLengthInTextElements = param;
                // FindIndex returns -1 when no parameter matches. Callers test for that with index
                // < 0.
                int index = closure.WarningUnitySerializationHolder.FindIndex(new Predicate<Grasshopper.Kernel.IGH_Param>(matcher.StreetAddressToSingle));
                exitKind = 0;
                return index;
            }

            static PaddingForGetNextAssembly() => getTicksHasClaim();
        }

        private sealed partial class SiteServerAuthorityDateTimeOffsetTypeInfo
        {
            private static bool MemberNameTOKENSOURCE(ref int nextState, ref int exitKind, ref int exitTarget, Grasshopper.Kernel.IGH_Param candidate, CodeIDEBaseComponent.SiteServerAuthorityDateTimeOffsetTypeInfo closure)
            {
                // This is a reference-identity test, so a different parameter with the same name
                // does not match.
                bool result = (object)candidate == (object)closure.BuiltInPermissionSetsgetLengthInTextElements;
                exitKind = 0;
                return result;
            }

            static SiteServerAuthorityDateTimeOffsetTypeInfo() => TypeLibImporterFlagsFoundDayPatternFlag();
        }

        private sealed partial class AccountKrbtgtSidMapNameToOID
        {
            private static void ReflectionOnlyTypeRankException(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.AccountKrbtgtSidMapNameToOID closure)
            {
                closure.IConstructionCallMessageCreateRangesd.SelectedIdeId = closure.DateTimeOffsetMarshalerCleanUpManagedData.Id;
                closure.IConstructionCallMessageCreateRangesd.ideProcess = closure.IConstructionCallMessageCreateRangesd.LaunchIde(closure.IConstructionCallMessageCreateRangesd.SelectedIdeId, closure.IConstructionCallMessageCreateRangesd.GetScriptFilePath());
                exitKind = 0;
            }

            static AccountKrbtgtSidMapNameToOID() => PointerWriteTo();
        }

        private sealed partial class ChangeIdgetInstances
        {
            private static void MetadataSectionCompatibleFrameworksDataAssemblyLoadEventArgs(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.ChangeIdgetInstances closure)
            {
                // The next state is 4 when the check returns true and 3 when it returns false,
                // because (1 * 1) + 3 = 4 and (0 * 1) + 3 = 3.
                int target = (closure.descInspectable.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                nextState = target;
            }

            private static void ICollectionDXNNY(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.ChangeIdgetInstances closure)
            {
                exitKind = 0;
            }

            private static void ArrayListEnumeratorStart(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.ChangeIdgetInstances closure)
            {
                Thread.Sleep(250);
                // After a 250 ms pause, the next state is 2 when the two values are equal and 3
                // when they differ. For example, equal gives (1 - 1) * -1 + 2 = 2, and unequal
                // gives (0 - 1) * -1 + 2 = 3.
                int target = ((closure.ResourceManagerStreamFoundEventSourceOptions == closure.descInspectable.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                nextState = target;
            }

            private static void LaunchMediaSelectLIBFLAGFHASDISKIMAGE(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.ChangeIdgetInstances closure)
            {
                var editor = Grasshopper.Instances.DocumentEditor;
                if ((object)editor == null)
                {
                    exitKind = 0;
                    return;
                }

                // The refresh is marshalled onto the editor's UI thread. When there is no editor,
                // nothing is refreshed.
                editor.Invoke(new Action(closure.descInspectable.ReloadChangedScript));
                exitKind = 0;
            }

            static ChangeIdgetInstances() => CompilerMarshalOverrideUnsafeToStringArray();
        }

        private sealed partial class KoreanCalendarFloat
        {
            private static void EventTaskRoundtripKind(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.KoreanCalendarFloat closure)
            {
                // The state goes to 4 when the check is true and to 3 otherwise.
                int target = (closure.lprgelemdescParamMetadataSectionRequestedExecutionLevelUIAccess.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                nextState = target;
            }

            private static void SoapQNameLockApplicationPath(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.KoreanCalendarFloat closure)
            {
                Thread.Sleep(250);
                // This uses the same rule as the other watcher step: it sleeps 250 ms, then moves
                // to state 2 if the values match and to state 3 if they do not.
                int target = ((closure.RemotingConfigInfoRevoke == closure.lprgelemdescParamMetadataSectionRequestedExecutionLevelUIAccess.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                nextState = target;
            }

            private static void IStoremvalue(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.KoreanCalendarFloat closure)
            {
                var editor = Grasshopper.Instances.DocumentEditor;
                if ((object)editor == null)
                {
                    exitKind = 0;
                    return;
                }

                editor.Invoke(new Action(closure.lprgelemdescParamMetadataSectionRequestedExecutionLevelUIAccess.ReloadRenamedScript));
                exitKind = 0;
            }

            private static void GetXmlElementForInteropTypeRequestingAssembly(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.KoreanCalendarFloat closure)
            {
                exitKind = 0;
            }

            static KoreanCalendarFloat() => getIsAppEarlierThanWindowsPhoneMangoCreateObjRef();
        }

        private sealed partial class LazyThreadSafetyModeNoBuffering
        {
            private static void RequestMinimumSentinel(ref int nextState, ref int exitKind, ref int exitTarget, ref string path, ref object sender, ref Action action, FileSystemEventArgs args, CodeIDEBaseComponent.LazyThreadSafetyModeNoBuffering closure)
            {
                exitKind = 0;
            }

            private static void LogLevelGetSafeUninitializedObject(ref int nextState, ref int exitKind, ref int exitTarget, ref Grasshopper.GUI.GH_DocumentEditor editor, ref Action action, CodeIDEBaseComponent.LazyThreadSafetyModeNoBuffering closure)
            {
                // Invoke runs the refresh on the editor's UI thread and waits for it to finish.
                editor.Invoke(action);
                exitKind = 0;
            }

            private static void StrongNameSignatureGenerationGetDeclaredEvent(ref int nextState, ref int exitKind, ref int exitTarget, ref Grasshopper.GUI.GH_DocumentEditor editor, ref Action action, CodeIDEBaseComponent.LazyThreadSafetyModeNoBuffering closure)
            {
                // With no editor available, the action runs on the calling thread.
                action();
                exitKind = 0;
            }

            private static void SetAllDateTimePatternsSpinOnce(ref int nextState, ref int exitKind, ref int exitTarget, ref string path, ref object sender, ref Action action, FileSystemEventArgs args, CodeIDEBaseComponent.LazyThreadSafetyModeNoBuffering closure)
            {
                // The delegate is created on the first event only and stored on the closure. Later
                // events reuse the same instance instead of allocating a new one.
                var cached = closure.LdelemOemMinus;
                if ((object)cached == null)
                {
                    var owner = closure;
                    var created = new Action(closure.GetSecondSTATSTG);
                    var handler = created;
                    action = handler;
                    owner.LdelemOemMinus = created;
                    cached = action;
                }

                // The handler runs on the thread pool, so the file watcher callback returns at
                // once and does not block on the sleep or the UI work.
                System.Threading.Tasks.Task.Run(cached);
                exitKind = 0;
            }

            private static void AllowEventSourceOverrideUpgrade(ref int nextState, ref int exitKind, ref int exitTarget, ref Grasshopper.GUI.GH_DocumentEditor editor, ref Action action, CodeIDEBaseComponent.LazyThreadSafetyModeNoBuffering closure)
            {
                // The editor is looked up again after a 150 ms delay rather than captured earlier,
                // because it may be null or replaced by then.
                Thread.Sleep(150);
                var current = Grasshopper.Instances.DocumentEditor;
                editor = current;
                var refresh = new Action(closure.setAbbreviatedDayNamesDefaultEncoder.OnSettingsChanged);
                action = refresh;
                int branch;
                if ((object)editor != null) branch = 0; else
                {
                    branch = 1;
                }

                // The state goes to 7 when an editor instance exists, where the refresh is invoked
                // on it. When there is no editor it goes to 8, where the action runs directly.
                int target = branch * 1 + 7;
                nextState = target;
            }

            private static void RemoveTypeReadOnlyArrayAttribute(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.LazyThreadSafetyModeNoBuffering closure, object sender, RenamedEventArgs args)
            {
                // Rename events are forwarded to the shared handler, so a rename is treated like
                // any other change.
                closure.NotSpecifiedByteEqualityComparer(sender, args);
                exitKind = 0;
            }

            static LazyThreadSafetyModeNoBuffering() => NoCurrentDateDefaultSupportsLastError();
        }

        private sealed partial class TimeZoneIsControl
        {
            private static void getErasSoap(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.TimeZoneIsControl closure)
            {
                // The text is captured before the window closes so the caller can still read it
                // after Close.
                closure.removeProcessExitEventHandlerType = closure.PartialTrustVisibleAssembliesgetResolvedAssemblyFiles.Text;
                closure.getTwoLetterISOLanguageNameGetConstructorToken.Close(true);
                exitKind = 0;
            }

            private static void ListDictionaryInternalPlatformHelper(ref int nextState, ref int exitKind, ref int exitTarget, Eto.Forms.KeyEventArgs args, CodeIDEBaseComponent.TimeZoneIsControl closure)
            {
                // Escape leads to state 4, since (1 - 1) * -1 + 4 = 4. Any other key leads to
                // state 5, since (0 - 1) * -1 + 4 = 5.
                int target = ((args.Key == Eto.Forms.Keys.Escape ? 1 : 0) + -1) * -1 * 1 + 4;
                nextState = target;
            }

            private static void BinaryCrossAppDomainStringBSTRMarshaler(ref int nextState, ref int exitKind, ref int exitTarget, Eto.Forms.KeyEventArgs args, CodeIDEBaseComponent.TimeZoneIsControl closure)
            {
                exitKind = 0;
            }

            private static void DMPreferFairness(ref int nextState, ref int exitKind, ref int exitTarget, Eto.Forms.KeyEventArgs args, CodeIDEBaseComponent.TimeZoneIsControl closure)
            {
                // Escape clears the result to null and closes with false, exactly like the cancel
                // path.
                closure.removeProcessExitEventHandlerType = null;
                closure.getTwoLetterISOLanguageNameGetConstructorToken.Close(false);
                exitKind = 0;
            }

            private static void VolatileWriteEmptyStruct(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.TimeZoneIsControl closure)
            {
                // On cancel the result is cleared to null, so the caller can tell that nothing was
                // accepted.
                closure.removeProcessExitEventHandlerType = null;
                closure.getTwoLetterISOLanguageNameGetConstructorToken.Close(false);
                exitKind = 0;
            }

            static TimeZoneIsControl() => StringReaderIteratorStateMachineAttribute();
        }

        // Security: the agent-instructions dialog of this copy; the built component has no agent
        // instructions (nothing built declares DefaultAgentInstructions or its setter), so it is not built.
#if AGENT_INSTRUCTIONS
        private sealed partial class ResourceManagerCultureFoundInConfigFileSetSecurityDescriptorSddlForm
        {
            private static void CurrentAssemblyResetColor(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.ResourceManagerCultureFoundInConfigFileSetSecurityDescriptorSddlForm closure)
            {
                closure.IsPreAllocatedDefaultEncodingInfo.Close(false);
                exitKind = 0;
            }

            private static void getContextAttributesGetAssemblyManifest(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object state, CodeIDEBaseComponent.ResourceManagerCultureFoundInConfigFileSetSecurityDescriptorSddlForm closure)
            {
                exitKind = 0;
            }

            private static void GenericParametersetAssemblyName(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object state, CodeIDEBaseComponent.ResourceManagerCultureFoundInConfigFileSetSecurityDescriptorSddlForm closure)
            {
                // The edited instructions are stored before the window closes, so the saved value
                // always reflects the text shown at that moment.
                closure.ThrowExceptionIfDisposedCancellationTokenSourceSetTypedReference.IsUnrestrictedIsPinned(closure.bodyWithStategetPercentGroupSizes.Text);
                closure.IsPreAllocatedDefaultEncodingInfo.Close(true);
                exitKind = 7;
                exitTarget = 4;
            }

            private static void TypeHandleSecurityControlEvidence(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.ResourceManagerCultureFoundInConfigFileSetSecurityDescriptorSddlForm closure)
            {
                // This loads the default instructions into the text box and leaves the window
                // open.
                closure.bodyWithStategetPercentGroupSizes.Text = closure.ThrowExceptionIfDisposedCancellationTokenSourceSetTypedReference.DefaultAgentInstructions;
                exitKind = 0;
            }

            static ResourceManagerCultureFoundInConfigFileSetSecurityDescriptorSddlForm() => FlowControlcharLen();
        }
#endif

        private sealed partial class FullTrustZoneIntranetEnumCategoryInstancesFlags
        {
            private static void FaultsetPadding(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // An empty extension is replaced by the component's default, so the displayed path
                // always carries an extension.
                string defaultExtension = CodeIDEBaseComponent.GetDefaultExtension(closure.DeploymentFlagsTrimToSize);
                fileExtension = defaultExtension;
                // String.Concat treats a null part as empty, so a missing name or extension still
                // produces a path. For example, "C:\s" + "a" + ".py" gives "C:\s\a.py".
                string combined = Path.Combine(directory, string.Concat(new string?[] { fileName, fileExtension }));
                fullPath = combined;
                closure.GetPropertyPropsgetErrorCode.Text = fullPath;
                // The path is drawn in opaque black when the file exists and in red when it does
                // not.
                closure.GetPropertyPropsgetErrorCode.TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                exitKind = 3;
                exitTarget = 44;
            }

            private static void GetDirectoryRootAllowThousands(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                string chosen = dialog.FileName;
                string chosenDirectory = Path.GetDirectoryName(chosen);
                directory = chosenDirectory;
                string chosenName = Path.GetFileNameWithoutExtension(chosen);
                fileName = chosenName;
                string chosenExtension = Path.GetExtension(chosen);
                fileExtension = chosenExtension;
                // A blank chosen directory leads to state 33. Otherwise the next state is 32.
                int target = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 1 + 32;
                nextState = target;
            }

            private static void ActualValuebuffer(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // The dialog is disposed on every exit path, so its native window handle is
                // released.
                dialog.Dispose();
                exitKind = 19;
            }

            private static void CThreadInterruptedException(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                exitKind = 0;
            }

            private static void GetDocumentationgetSkipVerification(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // OK from the open dialog leads to state 11. Cancel or any other result leads to
                // state 12.
                int target = (((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 11);
                nextState = target;
            }

            private static void EnumFieldsEventCommandEventArgs(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // The dialog opens in the folder of the currently typed path.
                dialog.InitialDirectory = currentDirectory;
                string name = Path.GetFileName(currentPath);
                currentFileName = name;
                // A blank file name leads to state 28. Otherwise the next state is 27.
                int target = (string.IsNullOrWhiteSpace(currentFileName) ? 1 : 0) * 1 + 27;
                nextState = target;
            }

            private static void BreakGCNotificationStatus(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                closure.GetPropertyPropsgetErrorCode.Text = dialog.FileName;
                // This uses the same colour rule: black means the selected file exists, red means
                // it is missing.
                closure.GetPropertyPropsgetErrorCode.TextColor = File.Exists(dialog.FileName) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                exitKind = 20;
                exitTarget = 16;
            }

            private static void setContextIChannelDataStore(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                int branch;
                if (File.Exists(path)) branch = 0; else
                {
                    branch = 1;
                }

                // The state goes to 4 if the file exists and to 5 if it does not.
                int target = branch * 1 + 4;
                nextState = target;
            }

            private static void KerbTicketUnlockLogongetJustification(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // The state goes to 36 if the directory exists and to 35 if it does not.
                int target = (Directory.Exists(directory) ? 1 : 0) * 1 + 35;
                nextState = target;
            }

            private static void ResourceManagerProcessingExclusiveTask(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                string parent = Path.GetDirectoryName(currentPath);
                currentDirectory = parent;
                // A blank parent directory leads to state 26, skipping over 25 because the
                // multiplier is 2. A non-blank one leads to state 24.
                int target = (string.IsNullOrWhiteSpace(currentDirectory) ? 1 : 0) * 2 + 24;
                nextState = target;
            }

            private static void StringBuilderFormD(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // The parent folder is taken from the existing linked file so the open dialog
                // starts there.
                string parent = Path.GetDirectoryName(path);
                directory = parent;
                // A blank directory leads to state 8 (1 * 2 + 6). Otherwise the next state is 6.
                int target = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 2 + 6;
                nextState = target;
            }

            private static void ParamNamesSucceeded(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                dialog.InitialDirectory = directory;
                exitKind = 20;
                exitTarget = 10;
            }

            private static void getMethodNameGetAuditRules(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                int branch;
                if (Directory.Exists(currentDirectory)) branch = 0; else
                {
                    branch = 1;
                }

                // The state goes to 25 if the current directory exists and to 26 if it does not.
                int target = branch * 1 + 25;
                nextState = target;
            }

            private static void SatelliteContractVersionAttributeIChannelReceiverHook(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                exitKind = 3;
                exitTarget = 44;
            }

            private static void CoClassAttributeGenericEqualityComparer(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                exitKind = 20;
                exitTarget = 16;
            }

            private static void OtherPunctuationDateTimeFormatInfo(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                exitKind = 20;
                exitTarget = 10;
            }

            private static void ResetAccessRuleImportAsArm(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // OK from the save dialog leads to state 31, since 0 * -1 * 9 + 31 = 31. Any other
                // result leads to state 40, since (-1) * -1 * 9 + 31 = 40.
                int target = (((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31);
                nextState = target;
            }

            private static void CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLgetIsInitOnly(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // CreateDirectory does nothing when the folder already exists, so the write that
                // follows always has a target folder.
                Directory.CreateDirectory(directory);
                // Only the directory and the name without extension are passed to the write. The
                // extension is resolved afterwards for display.
                closure.EnumSubcategoriesFlagsGetRegisteredWellKnownServiceTypes.WriteScriptFile(directory, fileName);
                int branch;
                if (string.IsNullOrWhiteSpace(fileExtension)) branch = 0; else
                {
                    branch = 1;
                }

                // A blank extension leads to state 37, and any other extension leads to state 38.
                int target = branch * 1 + 37;
                nextState = target;
            }

            private static void HaveYearEventRegistrationToken(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                string combined = Path.Combine(directory, string.Concat(new string?[] { fileName, fileExtension }));
                fullPath = combined;
                closure.GetPropertyPropsgetErrorCode.Text = fullPath;
                closure.GetPropertyPropsgetErrorCode.TextColor = File.Exists(fullPath) ? Eto.Drawing.Color.FromArgb(0, 0, 0, 255) : Eto.Drawing.Color.FromArgb(255, 0, 0, 255);
                exitKind = 3;
                exitTarget = 44;
            }

            private static void PrintOperatorEntryPointNotFoundException(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // DefaultExt is given without a leading dot, so ".cs" becomes "cs".
                dialog.DefaultExt = extension.TrimStart(new char[] { '.' });
                // The typed path may be null. The ?. operator carries that null through to the
                // blank check that follows.
                string typed = closure.GetPropertyPropsgetErrorCode.Text?.Trim();
                currentPath = typed;
                // A blank typed path leads to state 30 (1 * 9 + 21). A non-blank one leads to
                // state 21.
                int target = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
                nextState = target;
            }

            private static void GetComponentStringTableStringsRegisterObjectBound(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                int branch;
                if ((object)dialog != null) branch = 0; else
                {
                    branch = 1;
                }

                // A non-null dialog leads to state 42, which is where it is disposed. A null
                // dialog leads to state 43.
                int target = branch * 1 + 42;
                nextState = target;
            }

            private static void SoapParameterAttributesetCancellationToken(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                int branch;
                if (File.Exists(currentPath)) branch = 0; else
                {
                    branch = 1;
                }

                int target = branch * 1 + 22;
                nextState = target;
            }

            private static void SafeArrayAsSystemArrayFunctionPtr(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                int branch;
                if ((object)dialog != null) branch = 0; else
                {
                    branch = 1;
                }

                // A non-null dialog leads to state 14, and a null one leads to state 15.
                int target = branch * 1 + 14;
                nextState = target;
            }

            private static void NumberDecimalDigitsgetRest(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                exitKind = 20;
                exitTarget = 10;
            }

            private static void ThrowSingleProducerSingleConsumerQueueDebugView(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                closure.EnumSubcategoriesFlagsGetRegisteredWellKnownServiceTypes.WriteScriptFile(directory, fileName);
                int branch;
                if (string.IsNullOrWhiteSpace(fileExtension)) branch = 0; else
                {
                    branch = 1;
                }

                // This is the same extension branch taken after a write into an existing
                // directory: blank goes to 37, otherwise 38.
                int target = branch * 1 + 37;
                nextState = target;
            }

            private static void RequireHexPrefixgetDomainManager(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                int branch;
                if (Directory.Exists(directory)) branch = 0; else
                {
                    branch = 1;
                }

                // The state goes to 7 if the directory exists and to 8 if it does not.
                int target = branch * 1 + 7;
                nextState = target;
            }

            private static void MuiResourceTypeIdIntEntryFieldIdConsoleModifiers(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string path, ref string directory, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure) => exitKind = 0;

            private static void getIsGenericParameterConnectorPunctuation(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Windows.Forms.SaveFileDialog dialog, ref object state, ref string extension, ref string currentPath, ref string currentDirectory, ref string currentFileName, ref string directory, ref string fileName, ref string fileExtension, ref string fullPath, ref Exception caught, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                exitKind = 3;
                exitTarget = 30;
            }

            private static void setNumberNegativePatternResourceTypeIdInt(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent.FullTrustZoneIntranetEnumCategoryInstancesFlags closure)
            {
                // A blank box yields null rather than an empty string. Otherwise the value is
                // stored with surrounding whitespace removed.
                closure.CATEGORYCMSTIMEUNITTYPEDAYS = string.IsNullOrWhiteSpace(closure.GetPropertyPropsgetErrorCode.Text) ? null : closure.GetPropertyPropsgetErrorCode.Text.Trim();
                closure.DXYNNResourceLocator.Close(true);
                exitKind = 0;
            }
        }
    }
}
