using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Color = Eto.Drawing.Color;
using DialogResult = System.Windows.Forms.DialogResult;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private sealed partial class setCursorSizeCrossContextChannel
        {
            /// <summary>
            /// Always reports no match and clears b; the inputs are not read.
            /// </summary>
            private static bool RemoveAtEndSectionName(ref int a, ref int b, ref int c, IGH_Param d, CodeIDEBaseComponent.setCursorSizeCrossContextChannel e)
            {
                bool f = false;
                b = 0;
                return f;
            }

            /// <summary>
            /// Compares the parameter's runtime type exactly with the type held by e, so a subclass
            /// of that type does not count as a match. An exact match sets a to 2 and any other
            /// type sets it to 3.
            /// </summary>
            private static bool setPermissionSetGREGORIANARABIC(ref int a, ref int b, ref int c, IGH_Param d, CodeIDEBaseComponent.setCursorSizeCrossContextChannel e)
            {
                int i;
                if (d.GetType() ==  e.AddrOfPinnedObjectGuidPropertySet)
                    i = 0; 
                else
                {
                    i = 1;
                }

                // Written out, the value is 2 when i is 0 and 3 when i is 1.
                int f = (i * 1 + 2);
                a = f;
                bool g = default;
                return g;
            }

            /// <summary>
            /// Matches on Name using ordinal comparison, so case and culture both matter: "X" and
            /// "x" are different names.
            /// </summary>
            private static bool setDefaultThreadCurrentUICultureTimer(ref int a, ref int b, ref int c, IGH_Param d, CodeIDEBaseComponent.setCursorSizeCrossContextChannel e)
            {
                bool f = string.Equals(d.Name, e.getRefusedSetAsyncStateMachineAttribute.Name, StringComparison.Ordinal);
                b = 0;
                return f;
            }

            static setCursorSizeCrossContextChannel() { IsMailNewsSavePEFileKinds(); } 
        }

        private sealed partial class getParamTypesIStoreBindingResultBoundVersion
        {
            /// <summary>
            /// Stores e in a new d before the FindIndex call, because the predicate passed to
            /// FindIndex reads from d. Reusing an older d would search for the wrong parameter.
            /// </summary>
            private static int GetGenericParameterConstraintsAllowHexPrefix(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.setAsErrorGetChannelKeyword d, IGH_Param e, CodeIDEBaseComponent.getParamTypesIStoreBindingResultBoundVersion f)
            {
                CodeIDEBaseComponent.setAsErrorGetChannelKeyword g = new CodeIDEBaseComponent.setAsErrorGetChannelKeyword();
                d = g;
                d.SwallowUnhandledExceptionslpfuncdesc = e;
                // Returns -1 when no element matches, which follows from List.FindIndex. Callers
                // have to check for that before using the result as an index.
                int i = f.setBufferHeightsetAppDomainManagerAssembly.FindIndex(d.PropSetEndNoGCRegionStatus);
                b = 0;
                return i;
            }

            static getParamTypesIStoreBindingResultBoundVersion() {getSettingSetParameters();}
        }

        private sealed partial class setAsErrorGetChannelKeyword
        {
            private static bool ExplicitlySetRequiresStringComparison(ref int a, ref int b, ref int c, IGH_Param d, CodeIDEBaseComponent.setAsErrorGetChannelKeyword e)
            {
                // Compares by reference, so this matches only the same parameter instance. An
                // equal-looking copy does not match.
                bool f = d == e.SwallowUnhandledExceptionslpfuncdesc;
                b = 0;
                return f;
            }

            static setAsErrorGetChannelKeyword() {StackCrawlMarkHandleNodeKeyValueCollection();}
        }

        private sealed partial class RfcDeriveBytesStfld
        {
            private static void PathDiscoveryGetApartmentState(ref int a, ref int b, ref int c, CodeIDEBaseComponent.RfcDeriveBytesStfld d)
            {
                // Copies the Id first because the next line passes it, together with the script
                // file path, to LaunchIde. Swapping the two lines would pass a stale
                // Id.
                d.removeProcessExitBuiltinBackupOperatorsSid.SelectedIdeId = d.IFileEntryAlgorithmType.Id;
                d.removeProcessExitBuiltinBackupOperatorsSid.ideProcess = d.removeProcessExitBuiltinBackupOperatorsSid.LaunchIde(d.removeProcessExitBuiltinBackupOperatorsSid.SelectedIdeId, d.removeProcessExitBuiltinBackupOperatorsSid.GetScriptFilePath());
                b = 0;
            }

            static RfcDeriveBytesStfld() {ImportParametersFileAssociationProgID();}
        }

        private sealed partial class ArraySinglePrimitivesetXmlElementName
        {
            private static void StateManagerRunningStateRoleClaimType(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ArraySinglePrimitivesetXmlElementName d)
            {
                // Sets a to 4 when the check returns true and to 3 when it returns false.
                int e = ((d.LoaderOptimizationAttributeIsNestedAssembly.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3);
                a = e;
            }

            private static void BuiltinIncomingForestTrustBuildersSidLogAlways(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ArraySinglePrimitivesetXmlElementName d)
            {
                b = 0;
            }

            private static void getPrioritySyncTextReader(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ArraySinglePrimitivesetXmlElementName d)
            {
                // Waits 250 ms before comparing the two values, so anything that changes in that
                // time is seen by the comparison.
                Thread.Sleep(250);
                // Sets a to 2 when the two values are equal and to 3 when they differ. For equal
                // values: (1 - 1) * -1 + 2 = 2.
                int e = (((d.DivideByZeroExceptiongetResolvedAssemblyFiles ==  d.LoaderOptimizationAttributeIsNestedAssembly.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2);
                a = e;
            }

            private static void SafeProcessHandleMayCorruptInstance(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ArraySinglePrimitivesetXmlElementName d)
            {
                // There is no document editor outside the full UI, so this returns without doing
                // anything.
                GH_DocumentEditor e = Instances.DocumentEditor;
                if (e == null)
                {
                    b = 0;
                    return;
                }

                // Runs the callback through the editor's Invoke so the work happens on the UI
                // thread, not the calling thread.
                e.Invoke(new Action(d.LoaderOptimizationAttributeIsNestedAssembly.ReloadChangedScript));
                b = 0;
            }

            static ArraySinglePrimitivesetXmlElementName() {GetUnicodeLCIDConversionAttribute();}
        }

        private sealed partial class SafeSerializationManagerSystemMaxDBCSCharSize
        {
            private static void ReadToEndAsyncWinNT(ref int a, ref int b, ref int c, CodeIDEBaseComponent.SafeSerializationManagerSystemMaxDBCSCharSize d)
            {
                // Sets a to 4 when the check returns true and to 3 when it returns false.
                int e = ((d.GetSingleARM.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3);
                a = e;
            }

            private static void GetRuntimeMethodsExpandString(ref int a, ref int b, ref int c, CodeIDEBaseComponent.SafeSerializationManagerSystemMaxDBCSCharSize d)
            {
                GH_DocumentEditor e = Instances.DocumentEditor;
                if (e == null)
                {
                    b = 0;
                    return;
                }

                // Marshals the action onto the editor's UI thread, and does so only when an editor
                // exists.
                e.Invoke(new Action(d.GetSingleARM.ReloadRenamedScript));
                b = 0;
            }

            private static void TKINDENUMGetAsyncResult(ref int a, ref int b, ref int c, CodeIDEBaseComponent.SafeSerializationManagerSystemMaxDBCSCharSize d)
            {
                b = 0;
            }

            private static void WalkFreeListResultCLRIPropertyValueImpl(ref int a, ref int b, ref int c, CodeIDEBaseComponent.SafeSerializationManagerSystemMaxDBCSCharSize d)
            {
                // Same 250 ms wait as above. Afterwards a is set to 2 when the values are equal
                // and to 3 when they differ.
                Thread.Sleep(250);
                int e = (((d.StackBasedReturnMessagegetDescriptionData ==  d.GetSingleARM.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2);
                a = e;
            }

            static SafeSerializationManagerSystemMaxDBCSCharSize() {MemberPrimitiveUnTypedsetEffectiveKeySize();}
        }

        private sealed partial class LazyHelpersIsThreadPoolThread
        {
            private static void MethodBuilderAsyncFlowControl(ref int a, ref int b, ref int c, CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread d, object e, RenamedEventArgs f)
            {
                // Passes the rename event on to the stored handler without changing its sender or
                // its arguments.
                d.SetOwnerGetActivationContextData.Invoke(e, f);
                b = 0;
            }

            /// <summary>
            /// Creates the Action only once and caches it, so every later event reuses the same
            /// delegate. The work runs through Task.Run, off the file-watcher thread.
            /// </summary>
            private static void getSupportsDaylightSavingTimeCharArrayTypeInfo(ref int a, ref int b, ref int c, ref string d, ref object e, ref Action f, FileSystemEventArgs g, CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread i)
            {
                Action s = i.charBuffergetDefaultIcon;
                if (s == null)
                {
                    CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread p = i;
                    Action r = p.ThreadPriorityAnsiBStr;
                    Action m = r;
                    f = m;
                    p.charBuffergetDefaultIcon = r;
                    s = f;
                }

                // Task.Run does not wait for the task to finish, and the task it returns is not
                // kept. An exception inside s is therefore not seen here.
                Task.Run(s);
                b = 0;
            }

            private static void ExceptionHandlingClauseIV(ref int a, ref int b, ref int c, ref GH_DocumentEditor d, ref Action e, CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread f)
            {
                // The editor reference d comes from the earlier step, which has already checked it
                // for null.
                d.Invoke(e);
                b = 0;
            }

            private static void PtrToStringUniISOModes(ref int a, ref int b, ref int c, ref string d, ref object e, ref Action f, FileSystemEventArgs g, CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread i)
            {
                b = 0;
            }

            private static void PersistKeySetPrimaryInteropAssemblyAttribute(ref int a, ref int b, ref int c, ref GH_DocumentEditor d, ref Action e, CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread f)
            {
                // Waits 150 ms so the file has time to settle after the watcher event, then reads
                // the editor and builds the callback.
                Thread.Sleep(150);
                GH_DocumentEditor g = Instances.DocumentEditor;
                d = g;
                Action i = new Action(f.NullTypeInfogetContextAttributes.OnSettingsChanged);
                e = i;
                int p;
                if (d != null)
                    p = 0; 
                else
                {
                    p = 1;
                }

                // Sets a to 7 when an editor exists and to 8 when there is none.
                int m = (p * 1 + 7);
                a = m;
            }

            private static void PopulateDefaultValuesgetCallingConvention(ref int a, ref int b, ref int c, ref GH_DocumentEditor d, ref Action e, CodeIDEBaseComponent.LazyHelpersIsThreadPoolThread f)
            {
                // Calls the action directly on the current thread, without marshalling it.
                e();
                b = 0;
            }

            static LazyHelpersIsThreadPoolThread() {RemoveAuditGetData();}
        }

        private sealed partial class ProtectedResourcesoptions
        {
            private static void AppIdAuthoritygetSourceLength(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ProtectedResourcesoptions d)
            {
                // On cancel the result is cleared to null before the dialog closes with false, so
                // the caller never reads old text.
                d.SyncRootGetMachineStoreForApplication = null;
                d.getDefaultIconsetSecurityEnabled.Close(false);
                b = 0;
            }

            private static void EncryptgetCompatibleFrameworksData(ref int a, ref int b, ref int c, KeyEventArgs d, CodeIDEBaseComponent.ProtectedResourcesoptions e)
            {
                // Copies the text before closing with true, so the result is already set when the
                // dialog returns.
                e.SyncRootGetMachineStoreForApplication = e.BrtrueSAuditFlags.Text;
                e.getDefaultIconsetSecurityEnabled.Close(true);
                b = 0;
            }

            private static void EvidenceTypeLibVersionAttribute(ref int a, ref int b, ref int c, KeyEventArgs d, CodeIDEBaseComponent.ProtectedResourcesoptions e)
            {
                // Sets a to 4 when the key is Enter and to 5 for any other key. For Enter: (1 - 1)
                // * -1 + 4 = 4.
                int f = (((d.Key == Keys.Enter ? 1 : 0) + -1) * -1 * 1 + 4);
                a = f;
            }

            private static void ActionRunningFirstTime(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ProtectedResourcesoptions d)
            {
                // Same order as the Enter path: store the text first, then close with true.
                d.SyncRootGetMachineStoreForApplication = d.BrtrueSAuditFlags.Text;
                d.getDefaultIconsetSecurityEnabled.Close(true);
                b = 0;
            }

            private static void NativeOverlappedBeginChildrenCallback(ref int a, ref int b, ref int c, KeyEventArgs d, CodeIDEBaseComponent.ProtectedResourcesoptions e)
            {
                b = 0;
            }

            static ProtectedResourcesoptions() {ReadOnlyArrayListgetValueType();}
        }

        // Security: the agent-instructions dialog's steps call component members that no built file
        // declares (the agent instructions, their default, their setter), so they are not built.
#if MEMBERS_IN_NO_FILE
        private sealed partial class ResourceFallbackCulturestream
        {
            private static void ProvideAssemblyEvidenceAddressOfMember(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ResourceFallbackCulturestream d)
            {
                // Fills the text box with the default agent instructions and does not save them;
                // only the accept path saves.
                d.ActorAgePendingBuffersResults.Text = d.RuntimeTypeCacheFrameworkName.DefaultAgentInstructions;
                b = 0;
            }

            private static void getEvidencegetReferenceIdentity(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, CodeIDEBaseComponent.ResourceFallbackCulturestream g)
            {
                b = 0;
            }

            private static void MulOvfVTUI(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ResourceFallbackCulturestream d)
            {
                // Closes with false without saving, so the edited text is dropped.
                d.ChainSelectorgetTitle.Close(false);
                b = 0;
            }

            private static void offsetPoppop(ref int a, ref int b, ref int c, Exception d, ref Exception e, ref object f, CodeIDEBaseComponent.ResourceFallbackCulturestream g)
            {
                // Saves the edited text before closing with true, so the dialog result matches the
                // stored state.
                g.RuntimeTypeCacheFrameworkName.PersianEraGetDefaultMembers(g.ActorAgePendingBuffersResults.Text);
                g.ChainSelectorgetTitle.Close(true);
                b = 9;
                c = 4;
            }

            static ResourceFallbackCulturestream() {ISponsorNormalization();}
        }
#endif

        private sealed partial class ResIdMulticastDelegate
        {
            private static void SetCurrentThreadActivityIdObjectUrl(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // Builds the full path as directory r plus file name s with extension t attached.
                // For example, r "C:\a", s "x" and t ".cs" give "C:\a\x.cs".
                string ak = Path.Combine(r, s + t);
                x = ak;
                aj.TNtSetOnCountdownMres.Text = x;
                // Black text means the file exists and red text means it does not. The color is
                // only a hint and does not block the path.
                aj.TNtSetOnCountdownMres.TextColor = File.Exists(x) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                b = 5;
                c = 44;
            }

            private static void getSortableDateTimePatternsetMonthDayPattern(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // Starts the save dialog in the folder of the current path, with that file's name
                // already filled in.
                e.InitialDirectory = Path.GetDirectoryName(i);
                e.FileName = Path.GetFileName(i);
                a = 28;
            }

            private static void DoNotExpandEnvironmentNamesCMSSECTIONIDPROGIDREDIRECTIONSECTION(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                int p;
                // Sets a to 4 when the file exists and to 5 when it does not.
                if (File.Exists(f))
                    p = 0; 
                else
                {
                    p = 1;
                }

                int m = (p * 1 + 4);
                a = m;
            }

            private static void ReadOnlyCollectionBaseTokenLogonSid(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                int al;
                if (e != null)
                    al = 0; 
                else
                {
                    al = 1;
                }

                // Sets a to 42 when a dialog exists and to 43 when it is null.
                int ak = (al * 1 + 42);
                a = ak;
            }

            private static void RaiseMethodgetMaxStackSize(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                // Starts the open dialog at the location of the existing file.
                e.InitialDirectory = Path.GetDirectoryName(f);
                e.FileName = Path.GetFileName(f);
                a = 8;
            }

            private static void WINFILEATTRIBUTEDATAKerbSULogon(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // The extension comes from AutoDispatchatime, so the path is rebuilt with the
                // extension that method returns.
                string ak = CodeIDEBaseComponent.GetDefaultExtension(aj.getNumberFormatSuppressChangeType);
                t = ak;
                string al = Path.Combine(r, s + t);
                x = al;
                aj.TNtSetOnCountdownMres.Text = x;
                aj.TNtSetOnCountdownMres.TextColor = File.Exists(x) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                b = 5;
                c = 44;
            }

            private static void AsinsetValue(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                b = 22;
                c = 10;
            }

            private static void MscorlibDictionaryValueCollectionDebugViewAmbiguousMatchException(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // The dialog is disposed in a later step; code that skips that step leaves the
                // dialog undisposed.
                SaveFileDialog ak = new SaveFileDialog();
                e = ak;
                a = 18;
            }

            private static void getUserremoveReflectionOnlyAssemblyResolve(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                i.TNtSetOnCountdownMres.Text = e.FileName;
                // Shows the chosen path and colors it by whether the file exists, using the same
                // black and red scheme as above.
                i.TNtSetOnCountdownMres.TextColor = File.Exists(e.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                b = 22;
                c = 16;
            }

            private static void GetRootSectionEntrySetObserved(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // The text is trimmed first. A blank or null result sets a to 30 and anything else
                // sets it to 21.
                string ak = aj.TNtSetOnCountdownMres.Text?.Trim();
                i = ak;
                int al = ((string.IsNullOrWhiteSpace(i) ? 1 : 0) * 9 + 21);
                a = al;
            }

            private static void getDeclaringMethodgetIsAnonymous(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // Sets a to 31 when the user clicks OK and to 40 for any other result, such as
                // Cancel.
                int ak = (((e.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31);
                a = ak;
            }

            private static void NumLockOngetRole(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // The directory comes from the check before this step, and Path.GetFileName drops
                // the folder part of the entered path.
                e.InitialDirectory = m;
                string ak = Path.GetFileName(i);
                p = ak;
                // Sets a to 28 when the file name is blank and to 27 otherwise.
                int al = ((string.IsNullOrWhiteSpace(p) ? 1 : 0) * 1 + 27);
                a = al;
            }

            private static void ModeNOOPListToVectorAdapter(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // Sets a to 36 when the folder exists and to 35 when it does not.
                int ak = ((Directory.Exists(r) ? 1 : 0) * 1 + 35);
                a = ak;
            }

            private static void CRYPTOIDINFOIFormatterConverter(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                // Sets a to 14 when the dialog exists and to 15 when it is null.
                int p;
                if (e != null)
                    p = 0; 
                else
                {
                    p = 1;
                }

                int m = (p * 1 + 14);
                a = m;
            }

            private static void InnerExceptionsTRACEPROVIDERINSTANCEINFO(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                int al;
                // Sets a to 33 when the name is blank and to 34 otherwise.
                if (string.IsNullOrWhiteSpace(s))
                    al = 0; 
                else
                {
                    al = 1;
                }

                int ak = (al * 1 + 33);
                a = ak;
            }

            private static void GetHostEvidenceIsNetFxLegacyManagedDeflateStream(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                ((IDisposable)e).Dispose();
                b = 20;
            }

            private static void getHashIContributeDynamicSink(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                e.FileName = p;
                b = 5;
                c = 30;
            }

            private static void InlineTokUseStdAsciiRules(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                b = 22;
                c = 10;
            }

            private static void IMessageSinkGetOutArgName(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                b = 4;
            }

            private static void EventSourceActivitySIDANDATTRIBUTES(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                int al;
                // Sets a to 25 when the folder exists and to 26 when it does not.
                if (Directory.Exists(m))
                    al = 0; 
                else
                {
                    al = 1;
                }

                int ak = (al * 1 + 25);
                a = ak;
            }

            private static void TargetedPatchingOptOutAttributeIStringableHelper(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                b = 0;
            }

            private static void FileSystemRightsDynamicTimeZoneInformation(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                ((IDisposable)e).Dispose();
                b = 4;
            }

            private static void AccessDeniedCallbackObjectgetHashAlgorithm(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // Creates the folder before writing the file. CreateDirectory does nothing if the
                // folder already exists.
                Directory.CreateDirectory(r);
                aj.PrelinkgetDataPointer.WriteScriptFile(r, s);
                int al;
                // Sets a to 37 when the extension is blank and to 38 otherwise.
                if (string.IsNullOrWhiteSpace(t))
                    al = 0; 
                else
                {
                    al = 1;
                }

                int ak = (al * 1 + 37);
                a = ak;
            }

            private static void EventFieldFormatSByteEnumEqualityComparer(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ResIdMulticastDelegate d)
            {
                // Stores null for blank text so that a whitespace-only path is never kept. Any
                // other text is trimmed before it is stored.
                d.getNativeCalendarNameTYPEFLAGFREVERSEBIND = string.IsNullOrWhiteSpace(d.TNtSetOnCountdownMres.Text) ? null : d.TNtSetOnCountdownMres.Text.Trim();
                d.getLowestBreakIterationFileStatusFlags.Close(true);
                b = 0;
            }

            private static void ReleasePointerExecutionContextSwitcher(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                string ak = Path.GetFileName(i);
                p = ak;
                int al = ((string.IsNullOrWhiteSpace(p) ? 1 : 0) * 1 + 27);
                a = al;
            }

            private static void OnValueChangedCommand(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                int al;
                // Sets a to 22 when the file exists and to 23 when it does not.
                if (File.Exists(i))
                    al = 0; 
                else
                {
                    al = 1;
                }

                int ak = (al * 1 + 22);
                a = ak;
            }

            private static void UnloadFilterAttribute(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                b = 20;
            }

            private static void getIsNestedFamANDAssemDispatchChannelSinkProvider(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // Splits the chosen name into directory, base name and extension, so the later
                // steps can rebuild the path with a different extension.
                string ao = e.FileName;
                string ak = Path.GetDirectoryName(ao);
                r = ak;
                string al = Path.GetFileNameWithoutExtension(ao);
                s = al;
                string am = Path.GetExtension(ao);
                t = am;
                // Sets a to 33 when the directory part is blank and to 32 otherwise.
                int an = ((string.IsNullOrWhiteSpace(r) ? 1 : 0) * 1 + 32);
                a = an;
            }

            private static void IsHeldByCurrentThreadUnrestrictedIsolatedStorage(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                e.InitialDirectory = g;
                b = 22;
                c = 10;
            }

            private static void AppDomainManagerAssemblyMethodCall(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // Takes leading dots off the extension, because DefaultExt does not want them. For
                // example, ".cs" becomes "cs".
                e.DefaultExt = g.TrimStart([.. "."]);
                string ak = aj.TNtSetOnCountdownMres.Text?.Trim();
                i = ak;
                int al = ((string.IsNullOrWhiteSpace(i) ? 1 : 0) * 9 + 21);
                a = al;
            }
            private static void TripleDESCryptoServiceProviderGetInvocationList(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                OpenFileDialog m = new OpenFileDialog();
                e = m;
                a = 2;
            }

            private static void LaunchAppDns(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.ResIdMulticastDelegate i)
            {
                // Path.GetDirectoryName can return null or an empty string for a bare name or a
                // root. A blank result sets a to 8 and anything else sets it to 6.
                string m = Path.GetDirectoryName(f);
                g = m;
                int p = ((string.IsNullOrWhiteSpace(g) ? 1 : 0) * 2 + 6);
                a = p;
            }

            private static void TimeSpanThrowStyleInputRecord(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                b = 5;
                c = 30;
            }

            private static void getCharUnknownHighInternalImpl(ref int a, ref int b, ref int c, Exception d, ref SaveFileDialog e, ref object f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref Exception y, CodeIDEBaseComponent.ResIdMulticastDelegate aj)
            {
                // A blank folder part sets a to 26 and anything else sets it to 24.
                string ak = Path.GetDirectoryName(i);
                m = ak;
                int al = ((string.IsNullOrWhiteSpace(m) ? 1 : 0) * 2 + 24);
                a = al;
            }
        }
    }
}
