using Grasshopper;
using Grasshopper.Kernel;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using GUI = Grasshopper.GUI;
using WinForms = System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private static bool StoreStringValue(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // Stores d as the component's lastScriptSnapshot and reports success. b = 0 marks the step
            // as complete.
            e.lastScriptSnapshot = d;
            bool f = true;
            b = 0;
            return f;
        }
        private static bool ReturnFalseForDate(ref int a, ref int b, ref int c, ref DateTime d, ref object e, CodeIDEBaseComponent f)
        {
            bool g = false;
            b = 0;
            return g;
        }
        private static void WriteFileContent(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // Replaces any existing content of m with the in-memory text. Nothing is appended.
            File.WriteAllText(m, g.TextContent);
            a = 97;
        }
        private static void CheckCurrentComponent(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            CodeIDEBaseComponent h = e.Current;
            f = h;
            // The next step is 221 when the enumerated component is this one, compared by
            // reference, and 220 when it is any other.
            int i = ((object)f == (object)g ? 1 : 0) * 1 + 220;
            a = i;
        }
        private static void CheckFileSizeLimit(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            // Converts bytes to MiB by dividing by 1,048,576. For example, 3,145,728 bytes gives
            // 3.0.
            double l = g.Length / 1.048576e+06;
            h = l;
            // Files up to 2000 MiB lead to step 117 and larger files to step 116. A 3.0 MiB file
            // gives ((0 - 1) * -1) + 116 = 117. A 2500 MiB file gives 0 + 116 = 116.
            int m = ((!(h <= 2000d) ? 1 : 0) + -1) * -1 * 1 + 116;
            a = m;
        }
        private static bool ReadBaseData(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int h, ref int i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref string l, ref DateTime m, ref bool n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref byte[] s, ref Exception t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref string v, ref string w, GH_IO.Serialization.GH_IReader x, CodeIDEBaseComponent y)
        {
            // Reading is delegated to the base class's Read through the helper. The returned flag tells whether
            // the stored data was accepted.
            bool z = y.ReadThroughBase(x);
            b = 0;
            return z;
        }
        private static bool CompareRuntimeGuids(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            // Two components are treated as the same runtime instance only when their RuntimeGuid
            // values match.
            bool f = d.RuntimeGuid == e.RuntimeGuid;
            b = 0;
            return f;
        }
        private static Rhino.Geometry.BoundingBox CheckBoundingBoxValid(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
        {
            // A valid box leads to step 125 and an invalid box to 124. The default box returned
            // here is a placeholder, and the caller continues from step a.
            int g = (d.IsValid ? 1 : 0) * 1 + 124;
            a = g;
            Rhino.Geometry.BoundingBox h = default;
            return h;
        }
        private static void ContinueAfterUndo(ref int a, ref int b, ref int c, Exception d, ref Guid e, ref string f, ref CodeIDEBaseComponent.ComponentUndoAction g, ref object h, ref Exception i, ref Exception j, ref Exception k, CodeIDEBaseComponent l)
        {
            a = 150;
        }
        private static bool ReturnFileNotLocked(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            bool j = false;
            b = 0;
            return j;
        }
        private static Process StartEditorProcess(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            // Starting the editor process is delegated to a helper that receives the component and
            // both path strings.
            Process g = Properties.IdeLaunching.IdeLauncher.Default.Launch(d, e, f);
            b = 0;
            return g;
        }
        private static void EndProcessesAndRemove(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // Editor processes are ended before the component leaves the document, so no process
            // keeps running for a component that is no longer on the canvas.
            d.EndAllProcess();
            d.RemovedFromDocument(e);
            b = 0;
        }
        private static void CheckEditorState(ref int a, ref int b, ref int c, ref IdeRegistry d, ref object e, CodeIDEBaseComponent f)
        {
            // Step 326 follows when HasScriptFile returns true and 327 when it
            // returns false.
            int h; if (f.HasScriptFile()){h = 0;} else {h = 1;}
            int g = h * 1 + 326;
            a = g;
        }
        private static bool CheckStreamOpened(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // An opened stream leads to step 192 and a null stream to 193. A null stream means the
            // file could not be opened.
            int l; if (g != null){l = 0;} else {l = 1;}
            int j = l * 1 + 192;
            a = j;
            bool k = default;
            return k;
        }
        private static void CheckDocumentLoaded(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // A document that has just been loaded leads to step 286 and any other context to 292.
            // With Loaded, (1 - 1) * -1 * 6 = 0, giving 286. With anything else, (0 - 1) * -1 * 6
            // = 6, giving 292.
            int h = ((e == GH_DocumentContext.Loaded ? 1 : 0) + -1) * -1 * 6 + 286;
            a = h;
        }
        private static string SplitPipeSeparated(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // The split itself is kept in d. Its index starts at 1, so the segment before the
            // first '|' is skipped.
            string[] h = g.Split('|');
            d = h;
            int i = 1;
            e = i;
            a = 360;
            string j = default;
            return j;
        }
        private static bool LeaveStreamCheck(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            b = 3;
            bool j = default;
            return j;
        }
        private static bool DisposeEnumerator(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Releases the path enumerator on the way out. b = 3 leaves the protected region, as
            // LeaveStreamCheck does.
            f.Dispose();
            b = 3;
            bool j = default;
            return j;
        }
        private static void EnsureTargetDirectory(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // The directory is created before the existence check, so a first write into a new
            // folder does not fail. k must contain a directory part, because
            // Directory.CreateDirectory rejects the null that Path.GetDirectoryName returns for a
            // root path.
            Directory.CreateDirectory(Path.GetDirectoryName(k));
            // An existing file leads to step 80 and a missing file to 81.
            int p; if (File.Exists(k)){p = 0;} else {p = 1;}
            int o = p * 1 + 80;
            a = o;
        }

#if REPEATS_LEFT_OUT
        protected partial class FileContentInfo
        {
            private static void SetFirstText(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, string e)
            {
                d.CustomErrorsModesGetOffset = e;
                b = 0;
            }
            private static byte[] GetBytes(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                byte[] e = d.MonitoringTotalAllocatedMemorySizeNameInfo;
                b = 0;
                return e;
            }
            private static string GetSecondText(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                string e = d.IsolatedStoragePermissionAttributeMonitoringSurvivedMemorySize;
                b = 0;
                return e;
            }
            private static void SetBytes(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, byte[] e)
            {
                d.MonitoringTotalAllocatedMemorySizeNameInfo = e;
                b = 0;
            }
            private static void SetSecondText(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, string e)
            {
                d.IsolatedStoragePermissionAttributeMonitoringSurvivedMemorySize = e;
                b = 0;
            }
            private static string GetFirstText(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                string e = d.CustomErrorsModesGetOffset;
                b = 1;
                return e;
            }
            private static void SetTimestamp(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, DateTime e)
            {
                d.DarkGreenLeave = e;
                b = 0;
            }
            private static void SetFlag(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, bool e)
            {
                d.WinapiUnpinDeployment = e;
                b = 0;
            }
            private static bool GetFlag(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                bool e = d.WinapiUnpinDeployment;
                b = 0;
                return e;
            }
            private static void SetThirdText(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d, string e)
            {
                d.InvariantCultureIgnoreCaseIsAllocated = e;
                b = 0;
            }
            private static string GetThirdText(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                string e = d.InvariantCultureIgnoreCaseIsAllocated;
                b = 0;
                return e;
            }
            private static DateTime GetTimestamp(ref int a, ref int b, ref int c, CodeIDEBaseComponent.FileContentInfo d)
            {
                DateTime e = d.DarkGreenLeave;
                b = 0;
                return e;
            }
            static FileContentInfo() => UtcTicksguid();
        }
#endif

        private sealed partial class ComponentUndoAction : Grasshopper.Kernel.Undo.GH_ObjectUndoAction
        {
            private static void RestoreObject(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ComponentUndoAction d, GH_Document e, IGH_DocumentObject f)
            {
                // Restores the component's state from the undo record and then lets the caller
                // continue.
                d.Object_Undo(e, f);
                b = 0;
            }
            private static bool ReportExpireOnUndo(ref int a, ref int b, ref int c)
            {
                // Undo is reported as expiring the object, so the component recomputes after the
                // state is restored.
                bool d = true;
                b = 0;
                return d;
            }
            private static bool ReportExpireOnRedo(ref int a, ref int b, ref int c)
            {
                // Redo also expires the object, for the same reason.
                bool d = true;
                b = 0;
                return d;
            }
            static ComponentUndoAction() => IsCopyConstructedVARKIND();
        }
#if REPEATS_LEFT_OUT
        public partial class GHVScodeCSComponentAttribute : Grasshopper.Kernel.Attributes.GH_ComponentAttributes
        {
            private static GUI.Canvas.GH_ObjectResponse HandleDoubleClick(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent d, CodeIDEBaseComponent.GHVScodeCSComponentAttribute e)
            {
                CodeIDEBaseComponent f = (CodeIDEBaseComponent)e.Owner;
                d = f;
                // A double-click reopens the script in the editor process tracked by
                // SelectedIdeId. The result is stored so later
                // calls can see which process is in use.
                d.ideProcess = d.LaunchIde(d.SelectedIdeId, d.GetScriptFilePath());
                // Reporting Handled stops Grasshopper from also running its default double-click
                // behaviour on the component.
                GUI.Canvas.GH_ObjectResponse g = GUI.Canvas.GH_ObjectResponse.Handled;
                b = 0;
                return g;
            }
            static GHVScodeCSComponentAttribute() => WaitAsyncIsValidAttributeValue();
        }
#endif

        [Serializable]
        private sealed partial class CachedLambdas
        {
            private static string PassThrough(ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static bool ReturnFalse(ref int a, ref int b, ref int c, ref object d, string e)
            {
                bool f = false;
                b = 0;
                return f;
            }
            private static bool CheckLengthAboveTwo(ref int a, ref int b, ref int c, ref object d, string e)
            {
                // Texts longer than two characters lead to step 7 and shorter ones to step 8. e
                // must not be null.
                int f = ((e.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7;
                a = f;
                bool g = default;
                return g;
            }
            private static void CreateInstance(ref int a, ref int b, ref int c)
            {
                // A single shared instance holds the cached lambdas and is created on first use.
                LeftAltPressedOpenStandardInput = new CachedLambdas();
                b = 1;
            }
            private static string TrimText(ref int a, ref int b, ref int c, string d)
            {
                string e = d.Trim();
                b = 0;
                return e;
            }
        }

        private sealed partial class ProcessClosure
        {
            // Security: the menu step that calls a component method declared in no file; no kept
            // step settles which member it is (the kept reset item does two calls), so it is not built.
#if MEMBERS_IN_NO_FILE
            private static void RunOnComponent(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ProcessClosure d)
            {
                // Runs the component-side callback before the process helper is notified.
                d.EnumRunningIsDiscretionaryAclCanonical.AppContextDefaultValuesLdlocaS();
                b = 0;
            }
#endif
            private static void NotifyProcessHelper(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ProcessClosure d)
            {
                Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(d.EnumRunningIsDiscretionaryAclCanonical);
                b = 0;
            }
            static ProcessClosure() => SecurityDocumentRanToCompletion();
        }
        private sealed partial class ProcessIdClosure
        {
            private static void StoreProcessId(ref int a, ref int b, ref int c, CodeIDEBaseComponent.ProcessIdClosure d)
            {
                // Stores the new process Id first, because the LaunchIde call on the next line
                // reads it.
                d.NegNextBytes.EnumRunningIsDiscretionaryAclCanonical.SelectedIdeId = d.ParallelgetBindingRedirects.Id;
                d.NegNextBytes.EnumRunningIsDiscretionaryAclCanonical.ideProcess = d.NegNextBytes.EnumRunningIsDiscretionaryAclCanonical.LaunchIde(d.NegNextBytes.EnumRunningIsDiscretionaryAclCanonical.SelectedIdeId, d.NegNextBytes.AllocateBufferFromNotGenWindowLeft);
                b = 0;
            }
            static ProcessIdClosure() => rangeManagerTraceSynchronousWorkStart();
        }
        private sealed partial class WaitClosure
        {
            private static void SleepAndCompare(ref int a, ref int b, ref int c, CodeIDEBaseComponent.WaitClosure d)
            {
                // Polls every 250 ms. When the observed value still equals
                // fileChangeVersion, the next step is 2, which waits again. Once the
                // values differ, the next step is 3.
                Thread.Sleep(250);
                int e = ((d.getUnicodeExceptionDispatchInfo == d.ViewAndModifygetHashValue.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                a = e;
            }
            private static void InvokeOnEditor(ref int a, ref int b, ref int c, CodeIDEBaseComponent.WaitClosure d)
            {
                GUI.GH_DocumentEditor e = Instances.DocumentEditor;
                // Without an open document editor there is no UI thread to marshal onto, so the
                // step ends quietly.
                if (e == null) {b = 0; return;}
                // Invoke runs the action on the editor's UI thread, because the component and
                // canvas must not be touched from this worker thread.
                e.Invoke(new Action(d.ViewAndModifygetHashValue.ReloadChangedScript));
                b = 0;
            }
            private static void Finish(ref int a, ref int b, ref int c, CodeIDEBaseComponent.WaitClosure d)
            {
                b = 0;
            }
            private static void CheckFilesCreated(ref int a, ref int b, ref int c, CodeIDEBaseComponent.WaitClosure d)
            {
                // Step 4 follows when WaitForScriptFilesReady returns true and step 3 when it
                // returns false.
                int e = (d.ViewAndModifygetHashValue.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                a = e;
            }
            static WaitClosure() => getUsagePatternsVTSTREAM();
        }
        private sealed partial class RefreshClosure
        {
            private static void InvokeOnEditor(ref int a, ref int b, ref int c, CodeIDEBaseComponent.RefreshClosure d)
            {
                GUI.GH_DocumentEditor e = Instances.DocumentEditor;
                if (e == null) {b = 0; return;}
                // Marshals the refresh onto the editor's UI thread.
                e.Invoke(new Action(d.SetIterationContextgetKeysOrderedAcrossPartitions.ReloadRenamedScript));
                b = 0;
            }
            private static void CheckFilesCreated(ref int a, ref int b, ref int c, CodeIDEBaseComponent.RefreshClosure d)
            {
                int e = (d.SetIterationContextgetKeysOrderedAcrossPartitions.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                a = e;
            }
            private static void SleepAndCompare(ref int a, ref int b, ref int c, CodeIDEBaseComponent.RefreshClosure d)
            {
                // Uses the same 250 ms polling rule as WaitClosure. Equal values lead to step 2
                // and keep waiting, and differing values lead to step 3.
                Thread.Sleep(250);
                int e = ((d.IDynamicMessageSinkManifestResourceInfo == d.SetIterationContextgetKeysOrderedAcrossPartitions.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                a = e;
            }
            private static void Finish(ref int a, ref int b, ref int c, CodeIDEBaseComponent.RefreshClosure d)
            {
                b = 0;
            }
            static RefreshClosure() => MbcsXmlSyncStream();
        }
#if REPEATS_LEFT_OUT
        private sealed partial class WatcherClosure
        {
            private static void InvokeAction(ref int a, ref int b, ref int c, ref GUI.GH_DocumentEditor d, ref Action e, CodeIDEBaseComponent.WatcherClosure f)
            {
                // Runs the reload on the UI thread when an editor exists.
                d.Invoke(e);
                b = 0;
            }
            private static void Finish(ref int a, ref int b, ref int c, ref string d, ref object e, ref Action f, FileSystemEventArgs g, CodeIDEBaseComponent.WatcherClosure h)
            {
                b = 0;
            }
            private static void RunActionDirectly(ref int a, ref int b, ref int c, ref GUI.GH_DocumentEditor d, ref Action e, CodeIDEBaseComponent.WatcherClosure f)
            {
                // This direct call is the path taken when there is no editor.
                e();
                b = 0;
            }
            private static void PrepareEditorAction(ref int a, ref int b, ref int c, ref GUI.GH_DocumentEditor d, ref Action e, CodeIDEBaseComponent.WatcherClosure f)
            {
                // The 150 ms pause lets the external editor finish writing before the file is read
                // back, since a change event can arrive while the file is still locked or partly
                // written.
                Thread.Sleep(150);
                GUI.GH_DocumentEditor g = Instances.DocumentEditor;
                d = g;
                Action h = new(f.EventSourceIndexEnumIntTypeInfo.RemoveAllEventHandlersThreadState);
                e = h;
                // Step 7 follows when an editor exists, and the action is then invoked on its
                // thread. Step 8 follows without an editor, and the action then runs directly.
                int j; if (d != null){j = 0;} else {j = 1;}
                int i = j * 1 + 7;
                a = i;
            }
            private static void ForwardRename(ref int a, ref int b, ref int c, CodeIDEBaseComponent.WatcherClosure d, object e, RenamedEventArgs f)
            {
                d.GetOrAddSyncProcessMessage(e, f);
                b = 0;
            }
            private static void StartChangedTask(ref int a, ref int b, ref int c, ref string d, ref object e, ref Action f, FileSystemEventArgs g, CodeIDEBaseComponent.WatcherClosure h)
            {
                Action l = h.ComposedOfAllVirtualMethodsFind;
                // The handler delegate is built once and cached in
                // ComposedOfAllVirtualMethodsFind. Every later change event reuses the same
                // instance.
                if (l == null) {Action k = new(h.MetadataSectionSchemaVersionNumTimesuff); Action j = k; f = j; h.ComposedOfAllVirtualMethodsFind = k; l = f;}
                // Handling runs on the thread pool so the file watcher's callback returns at once
                // and is not blocked by the sleep that follows.
                Task.Run(l);
                b = 0;
            }
            static WatcherClosure() => FastResourceComparerInvalidOperationEmptyStack();
        }
#endif
        private sealed partial class DialogClosure
        {
            private static void Cancel(ref int a, ref int b, ref int c, CodeIDEBaseComponent.DialogClosure d)
            {
                // A null result tells the caller the dialog was cancelled. Close(false) reports
                // the same thing.
                d.GetEnumeratordGetSerialNumber = null;
                d.FromXmlStringIsPersistent.Close(false);
                b = 0;
            }
            private static void ConfirmOnKey(ref int a, ref int b, ref int c, Eto.Forms.KeyEventArgs d, CodeIDEBaseComponent.DialogClosure e)
            {
                // Pressing Enter confirms the entered text exactly as clicking OK does.
                e.GetEnumeratordGetSerialNumber = e.GetAddMethodDateTimeTypeInfo.Text;
                e.FromXmlStringIsPersistent.Close(true);
                b = 0;
            }
            private static void Confirm(ref int a, ref int b, ref int c, CodeIDEBaseComponent.DialogClosure d)
            {
                d.GetEnumeratordGetSerialNumber = d.GetAddMethodDateTimeTypeInfo.Text;
                d.FromXmlStringIsPersistent.Close(true);
                b = 0;
            }
            private static void FinishKey(ref int a, ref int b, ref int c, Eto.Forms.KeyEventArgs d, CodeIDEBaseComponent.DialogClosure e)
            {
                b = 0;
            }
            private static void CheckEnterKey(ref int a, ref int b, ref int c, Eto.Forms.KeyEventArgs d, CodeIDEBaseComponent.DialogClosure e)
            {
                // Enter leads to step 4, which confirms. Any other key leads to step 5, which
                // ignores the key.
                int f = ((d.Key == Eto.Forms.Keys.Enter ? 1 : 0) + -1) * -1 * 1 + 4;
                a = f;
            }
            static DialogClosure() => pUintStandardTaskContinuation();
        }
        private sealed class DialogPathClosure
        {
            private static void PresetOpenDialogFile(ref int a, ref int b, ref int c, Exception d, ref WinForms.OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.DialogPathClosure h)
            {
                e.InitialDirectory = Path.GetDirectoryName(f);
                e.FileName = Path.GetFileName(f);
                a = 8;
            }
            private static void PresetOpenDialogDirectory(ref int a, ref int b, ref int c, Exception d, ref WinForms.OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.DialogPathClosure h)
            {
                e.InitialDirectory = g;
                b = 21;
                c = 10;
            }
            private static void DisposeSaveDialog(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                // The save dialog is disposed on every exit path, and b = 4 records that cleanup
                // has run.
                e.Dispose();
                b = 4;
            }
            private static void FinishSave(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                b = 0;
            }
            private static void CheckOpenPathExists(ref int a, ref int b, ref int c, Exception d, ref WinForms.OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.DialogPathClosure h)
            {
                // An existing file leads to step 4, which presets both folder and name. A missing
                // file leads to step 5, which falls back to its folder.
                int j; if (File.Exists(f)){j = 0;} else {j = 1;}
                int i = j * 1 + 4;
                a = i;
            }
            private static void GetOpenPathDirectory(ref int a, ref int b, ref int c, Exception d, ref WinForms.OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.DialogPathClosure h)
            {
                string i = Path.GetDirectoryName(f);
                g = i;
                // A blank directory leads to step 8, leaving the dialog at its default folder.
                // Otherwise step 6 presets that folder.
                int j = (string.IsNullOrWhiteSpace(g) ? 1 : 0) * 2 + 6;
                a = j;
            }
            private static void CreateSaveDialog(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                WinForms.SaveFileDialog q = new();
                e = q;
                a = 18;
            }
            private static void GetSavePathDirectory(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                string q = Path.GetDirectoryName(h);
                i = q;
                // A blank directory leads to step 26 and a usable one to step 24.
                int r = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 2 + 24;
                a = r;
            }
            private static void LeaveSaveTry(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                b = 5;
                c = 30;
            }
            private static void CheckFileNameEmpty(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                // A blank file name leads to step 33 and a given name to step 34, which presets
                // it.
                int r; if (string.IsNullOrWhiteSpace(l)){r = 0;} else {r = 1;}
                int q = r * 1 + 33;
                a = q;
            }
            private static void SetSaveFileName(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                e.FileName = j;
                b = 5;
                c = 30;
            }
            private static void FinishOpen(ref int a, ref int b, ref int c, Exception d, ref WinForms.OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.DialogPathClosure h)
            {
                b = 0;
            }
            private static void CheckSaveDirectoryExists(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                // An existing directory leads to step 36 and a missing one to step 35, so a
                // missing folder is never set as the starting location.
                int q = (Directory.Exists(k) ? 1 : 0) * 1 + 35;
                a = q;
            }
            private static void ShowOpenDialog(ref int a, ref int b, ref int c, Exception d, ref WinForms.OpenFileDialog e, ref string f, ref string g, CodeIDEBaseComponent.DialogPathClosure h)
            {
                // OK leads to step 11 and any other result to step 12.
                int i = ((e.ShowDialog() == WinForms.DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 11;
                a = i;
            }
            private static void PresetSaveDialogFile(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                e.InitialDirectory = Path.GetDirectoryName(h);
                e.FileName = Path.GetFileName(h);
                a = 28;
            }
            private static void ShowSaveDialog(ref int a, ref int b, ref int c, Exception d, ref WinForms.SaveFileDialog e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref Exception o, CodeIDEBaseComponent.DialogPathClosure p)
            {
                // OK leads to step 31. Cancel or close leads to step 40, since (0 - 1) * -1 * 9 =
                // 9 is added to 31.
                int q = ((e.ShowDialog() == WinForms.DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31;
                a = q;
            }
        }
    }
}
