/*
 * Holds single-step helpers for CodeIDEBaseComponent and its nested FileContentInfo,
 * ScriptUndoAction and GHVScodeCSComponentAttribute types. Each helper receives the caller's step
 * counters and local variables by reference, so values carry from one step to the next. A step
 * either picks the step to run next by writing nextState, or ends the current run by writing
 * exitState and, in one case, resumeState. The steps cover choosing how a file is written, writing
 * bytes, launching an external editor, file-existence checks, a retry limit, a file-open dialog,
 * expiring the solution, and plain field reads and writes.
 */
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : Grasshopper.Kernel.GH_Component, Grasshopper.Kernel.IGH_VariableParameterComponent
    {
        /// <summary>
        /// Branches only on file.IsBinary: binary entries go to step 95 and text entries to step
        /// 107. Step 107 is also where WriteBinaryFile continues after writing its bytes.
        /// </summary>
        private static void SelectWriteBranch(ref int nextState, ref int exitState, ref int resumeState, System.Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object buffer, ref string fileName, ref string subFolder, ref string targetPath, ref string targetFolder, ref string textContent, CodeIDEBaseComponent component)
        {
            nextState = file.IsBinary ? 95 : 107;
        }

        /// <summary>
        /// Copies editorPathSource into editorPath and starts that program with two arguments, the
        /// folder and then the file. Each argument is wrapped in double quotes so that a path
        /// containing spaces stays one argument. For example, folder My Scripts and file main.cs
        /// give "My Scripts" "main.cs".
        /// </summary>
        private static System.Diagnostics.Process StartEditorProcess(ref int nextState, ref int exitState, ref int resumeState, ref string folderPath, ref object buffer, ref string editorPathSource, ref string editorPath, ref System.Diagnostics.ProcessStartInfo startInfo, CodeIDEBaseComponent component, string filePath)
        {
            editorPath = editorPathSource;
            startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.FileName = editorPath;
            startInfo.Arguments = "\"" + folderPath + "\" \"" + filePath + "\"";
            // With shell execution the editor path is resolved by the operating system shell, so
            // it does not have to be a full executable path. Process.Start can return null when no
            // new process is started.
            startInfo.UseShellExecute = true;
            System.Diagnostics.Process process = System.Diagnostics.Process.Start(startInfo);
            exitState = 0;
            return process;
        }

        /// <summary>
        /// Ends the run with exitState 0 and a false result without touching path.
        /// </summary>
        private static bool ReturnNotFound(ref int nextState, ref int exitState, ref int resumeState, ref string path, CodeIDEBaseComponent component)
        {
            exitState = 0;
            return false;
        }

        /// <summary>
        /// Steps the index by two, so entries are visited in pairs. For example, with 5 arguments
        /// and index 2, index becomes 4, which is below 5, so the next step is 493. On the
        /// following pass index becomes 6 and the next step is 497. The returned null carries
        /// nothing; nextState decides what happens next.
        /// </summary>
        private static string AdvanceArgumentIndex(ref int nextState, ref int exitState, ref int resumeState, ref string[] arguments, ref int index, ref string value, string key)
        {
            index = index + 2;
            nextState = index < arguments.Length ? 493 : 497;
            return default;
        }

        /// <summary>
        /// Configures the dialog passed in by the caller. RestoreDirectory puts the process's
        /// current directory back after the dialog closes. ShowDialog blocks until the dialog is
        /// closed. OK leads to step 391, and any other result, such as cancelling, leads to 392.
        /// The selected path is not read here.
        /// </summary>
        private static string ShowOpenDialog(ref int nextState, ref int exitState, ref int resumeState, System.Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            dialog.Filter = filter;
            dialog.Title = title;
            dialog.RestoreDirectory = true;
            nextState = dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 391 : 392;
            return default;
        }

        /// <summary>
        /// Passing true makes Grasshopper schedule a new solution after expiring this component.
        /// </summary>
        private static void ExpireComponent(ref int nextState, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            exitState = 0;
        }

        /// <summary>
        /// WriteAllBytes creates or overwrites the file but does not create missing folders, so the
        /// folder of targetPath must already exist when this step runs. If it does not, the call
        /// throws.
        /// </summary>
        private static void WriteBinaryFile(ref int nextState, ref int exitState, ref int resumeState, System.Exception error, ref string folder, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object buffer, ref string fileName, ref string subFolder, ref string targetPath, ref string targetFolder, ref string textContent, CodeIDEBaseComponent component)
        {
            System.IO.File.WriteAllBytes(targetPath, file.BinaryContent);
            nextState = 107;
        }

        /// <summary>
        /// Unlike the steps that end with exitState 0, this one sets exitState 5 and records 353 in
        /// resumeState for the caller.
        /// </summary>
        private static void LeaveSettingsRead(ref int nextState, ref int exitState, ref int resumeState, System.Exception error, ref object buffer, ref string settingsPath, ref string json, ref string editorPath, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref System.Exception caught, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitState = 5;
            resumeState = 353;
        }

        /// <summary>
        /// Sends control back to step 309 for the next component.
        /// </summary>
        private static void ContinueComponentLoop(ref int nextState, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
        {
            nextState = 309;
        }

        /// <summary>
        /// Recomputes the value on every call and overwrites the stored one; nothing checks whether
        /// it has changed.
        /// </summary>
        private static void RefreshCachedValue(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.InternalSinkAddSerializedState = component.getKeyContainerNameGetChannelKeyword();
            exitState = 0;
        }

        /// <summary>
        /// File.Exists returns false instead of throwing for a null, empty or malformed path, or
        /// when access is denied. All of these take the step-186 branch, the same as a missing
        /// file.
        /// </summary>
        private static void CheckFileExists(ref int nextState, ref int exitState, ref int resumeState, ref string filePath, ref string text, ref string extension, CodeIDEBaseComponent component, string defaultContent)
        {
            nextState = System.IO.File.Exists(filePath) ? 185 : 186;
        }

        /// <summary>
        /// Builds a new list holding only this component on each call, so a caller can change the
        /// list without affecting other callers.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEBaseComponent> CollectSelf(ref int nextState, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, ref Grasshopper.Kernel.GH_Document document, CodeIDEBaseComponent component)
        {
            System.Collections.Generic.List<CodeIDEBaseComponent> result = new System.Collections.Generic.List<CodeIDEBaseComponent>();
            result.Add(component);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Attempts 0 through 4 continue to step 231, and attempt 5 or higher goes to 248. The
        /// counter is not incremented here, so the caller must increase attempt or the check never
        /// reaches 248.
        /// </summary>
        private static bool CheckRetryCount(ref int nextState, ref int exitState, ref int resumeState, System.Exception error, ref int attempt, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref System.IO.FileStream stream, ref bool unlocked, CodeIDEBaseComponent component)
        {
            nextState = attempt < 5 ? 231 : 248;
            return default;
        }

        protected partial class FileContentInfo
        {
            /// <summary>
            /// These static accessors each read or write one backing field of the given instance.
            /// This one returns InlineTypeIsSymbol as the timestamp.
            /// </summary>
            private static System.DateTime GetTimestamp(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info)
            {
                System.DateTime value = info.InlineTypeIsSymbol;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Stores the array reference given, with no null or length check.
            /// </summary>
            private static void SetBinaryContent(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info, byte[] value)
            {
                info.getNamespaceAttention = value;
                exitState = 0;
            }

            private static void SetTimestamp(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info, System.DateTime value)
            {
                info.InlineTypeIsSymbol = value;
                exitState = 0;
            }

            private static void SetIsBinary(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info, bool value)
            {
                info.BinaryArrayTypeEnumGetAddMethod = value;
                exitState = 0;
            }

            /// <summary>
            /// Stores the value as given, with no normalization of separators or null check.
            /// </summary>
            private static void SetRelativePath(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info, string value)
            {
                info.FailedAssemblyInfotdesc = value;
                exitState = 0;
            }

            private static void SetTextContent(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info, string value)
            {
                info.EnumConnectionsHexadecimal = value;
                exitState = 0;
            }

            private static string GetFileName(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info)
            {
                string value = info.getTransformMetadatagetTypeContainingContracts;
                exitState = 0;
                return value;
            }

            private static string GetRelativePath(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info)
            {
                string value = info.FailedAssemblyInfotdesc;
                exitState = 1;
                return value;
            }

            private static void SetFileName(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info, string value)
            {
                info.getTransformMetadatagetTypeContainingContracts = value;
                exitState = 0;
            }

            private static byte[] GetBinaryContent(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info)
            {
                byte[] value = info.getNamespaceAttention;
                exitState = 0;
                return value;
            }

            private static string GetTextContent(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info)
            {
                string value = info.EnumConnectionsHexadecimal;
                exitState = 0;
                return value;
            }

            private static bool GetIsBinary(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.FileContentInfo info)
            {
                bool value = info.BinaryArrayTypeEnumGetAddMethod;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Runs RSACspObjectToXmlString once, before the type is first used.
            /// </summary>
            static FileContentInfo() => RSACspObjectToXmlString();
        }

        private sealed partial class ScriptUndoAction : Grasshopper.Kernel.Undo.GH_ObjectUndoAction
        {
            /// <summary>
            /// Reports true unconditionally, so undoing this action never skips a solution refresh.
            /// </summary>
            private static bool ExpiresSolutionValue(ref int nextState, ref int exitState, ref int resumeState)
            {
                exitState = 0;
                return true;
            }

            /// <summary>
            /// Also unconditionally true, so the canvas display is refreshed with every undo as
            /// well.
            /// </summary>
            private static bool ExpiresDisplayValue(ref int nextState, ref int exitState, ref int resumeState)
            {
                exitState = 0;
                return true;
            }

            /// <summary>
            /// Forwards the document and target object to the action's Object_Undo.
            /// </summary>
            private static void RunUndo(ref int nextState, ref int exitState, ref int resumeState, CodeIDEBaseComponent.ScriptUndoAction action, Grasshopper.Kernel.GH_Document document, Grasshopper.Kernel.IGH_DocumentObject documentObject)
            {
                action.Object_Undo(document, documentObject);
                exitState = 0;
            }

            /// <summary>
            /// Runs EventSourceOptionsICMS once, before the type is first used.
            /// </summary>
            static ScriptUndoAction() => EventSourceOptionsICMS();
        }

        public partial class GHVScodeCSComponentAttribute : Grasshopper.Kernel.Attributes.GH_ComponentAttributes
        {
            /// <summary>
            /// The cast throws InvalidCastException if the attributes belong to any owner that is
            /// not a CodeIDEBaseComponent. The owner is also written back through the ref
            /// parameter. The new value of getHasElementTypeDescriptor comes from
            /// ResponseXmlNamespaceBinary, called with
            /// setPrivateBinPathRunContinuationsAsynchronously and GetScriptFilePath().
            /// </summary>
            private static Grasshopper.GUI.Canvas.GH_ObjectResponse RespondToDoubleClick(ref int nextState, ref int exitState, ref int resumeState, ref CodeIDEBaseComponent owner, CodeIDEBaseComponent.GHVScodeCSComponentAttribute attributes)
            {
                owner = (CodeIDEBaseComponent)attributes.Owner;
                owner.getHasElementTypeDescriptor = owner.ResponseXmlNamespaceBinary(owner.setPrivateBinPathRunContinuationsAsynchronously, owner.GetScriptFilePath());
                exitState = 0;
                // Returning Handled tells the canvas the double-click has been consumed.
                return Grasshopper.GUI.Canvas.GH_ObjectResponse.Handled;
            }

            /// <summary>
            /// Runs DetachableaddCancelKeyPress once, before the attribute type is first used.
            /// </summary>
            static GHVScodeCSComponentAttribute() => DetachableaddCancelKeyPress();
        }
    }
}
