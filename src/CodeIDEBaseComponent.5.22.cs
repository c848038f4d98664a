/*
 * Step functions of a state machine, declared as static members of the partial class
 * CodeIDEBaseComponent. Each step takes the machine's shared locals by ref, does one small piece
 * of work, and then either writes the next step number into state or sets exitState to leave.
 * Two-way branches use arithmetic of the form (condition ? 1 : 0) * delta + base, so delta picks
 * between two successor numbers. Values such as enumerators, paths, closures and file lists pass
 * from one step to the next only through these refs. The steps sync component parameters from
 * definitions, gather and write back script files, react to watcher files, and start or close an
 * editor process.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Attributes;
using Rhino.Geometry;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel.Data;
using GhostWriter.core;
using GhostWriter.src.FindMembersGetMember;
using GhostWriter.src;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Makes a fresh closure for the definition now under the enumerator, fills it with that
        /// definition and a value derived from its Type, then uses the closure's predicate to
        /// search inputs. Goes to 359 if a parameter matched and to 358 if none did; for example, a
        /// non-null existing gives 1 * 1 + 358 = 359.
        /// </summary>
        private static void FindExistingInputParam(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitions, ref getKeyAlgorithmgetAppend closure, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param created, ref object tag, bool isOutput, CodeIDEBaseComponent component, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitionList)
        {
            // A new closure on each call means each Find tests against the current definition's
            // data, not data left over from an earlier definition.
            closure = new getKeyAlgorithmgetAppend();
            closure.FileObjectSuccess = definitions.Current;
            closure.getPartialTrustVisibleAssembliessetCursorSize = global::GhostWriter.src.FindMembersGetMember.IsGenericMethodToInt.DecoderReplacementFallbackTimeZoneInfoComparer(closure.FileObjectSuccess.Type);
            existing = inputs.Find(closure.TaskExceptionHolderAggregateDictionary);
            state = (existing != null ? 1 : 0) * 1 + 358;
        }

        /// <summary>
        /// Goes to 172 when the folder that holds filePath exists and to 171 otherwise. A root path
        /// has no parent, so GetDirectoryName returns null, Directory.Exists(null) is false, and
        /// the machine goes to 171.
        /// </summary>
        private static void CheckScriptDirectoryExists(ref int state, ref int exitState, ref int resumeState, ref string filePath, ref string scriptText, ref string directoryPath, CodeIDEBaseComponent component, string fileName)
        {
            string directoryName = Path.GetDirectoryName(filePath);
            directoryPath = directoryName;
            state = (Directory.Exists(directoryPath) ? 1 : 0) * 1 + 171;
        }

        /// <summary>
        /// Lists every file under the script folder, subfolders included, that matches a
        /// three-character search pattern. The result of GetScriptFilePath is discarded here. If
        /// the folder is missing, Directory.GetFiles throws instead of returning an empty array.
        /// </summary>
        private static bool CollectScriptFolderFiles(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object buffer, ref Guid guid, ref string[] files, ref string folderPath, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception error, ref int count, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator entryEnumerator, ref string[] lines, ref int lineIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler11, ref string text5, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            component.GetScriptFilePath();
            string scriptFolderPath = component.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            string path = folderPath;
            char[] pattern = new char[3];
            // buffer and pattern refer to the same array, so the three writes through buffer are
            // what fill pattern before new string(pattern) reads it.
            buffer = pattern;
            ((char[])buffer)[0] = (char)(200u ^ 226u);
            ((char[])buffer)[1] = (char)(222u ^ 240u);
            ((char[])buffer)[2] = (char)(192u ^ 234u);
            files = Directory.GetFiles(path, new string(pattern), SearchOption.AllDirectories);
            // With three files found the step goes to 1 * 9 + 22 = 31; with none it goes to 22.
            state = (files.Length != 0 ? 1 : 0) * 9 + 22;
            return false;
        }

        /// <summary>
        /// Hands back resolvedPath as it stands and ends with exitState 0. ClearResolvedPath is the
        /// other exit: it nulls the path first.
        /// </summary>
        private static string ReturnResolvedPath(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<string> candidates, ref string resolvedPath, ref object tag, CodeIDEBaseComponent component)
        {
            string result = resolvedPath;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Takes the same branch as the end of CollectScriptFolderFiles but does not read the
        /// folder again. files must already be set, because a null array throws on .Length.
        /// </summary>
        private static bool CheckScriptFilesFound(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object buffer, ref Guid guid, ref string[] files, ref string folderPath, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception error, ref int count, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator entryEnumerator, ref string[] lines, ref int lineIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler11, ref string text5, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = (files.Length != 0 ? 1 : 0) * 9 + 22;
            return false;
        }

        /// <summary>
        /// Goes to 97 when the file on disk is newer than the stored LastModified and to 81
        /// otherwise. For a missing file GetLastWriteTimeUtc returns a fixed earliest time, so a
        /// missing target never counts as newer. DateTime comparison ignores Kind, so LastModified
        /// must hold a UTC value for the result to mean anything.
        /// </summary>
        private static void CompareFileTimestamps(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object tag, ref string baseName, ref string fileName, ref string targetPath, ref string targetDirectory, ref string writePath, CodeIDEBaseComponent component)
        {
            state = (File.GetLastWriteTimeUtc(targetPath) > file.LastModified ? 1 : 0) * 16 + 81;
        }

        /// <summary>
        /// CloseMainWindow only asks the window to close and does not end the process. Dispose
        /// releases the component's handle. Clearing the field then leaves later code with no
        /// process to act on. The field must be non-null on entry, or the first call throws.
        /// </summary>
        private static void CloseEditorProcess(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.getRealErrorObjectTypeConstructorName.CloseMainWindow();
            component.getRealErrorObjectTypeConstructorName.Dispose();
            component.getRealErrorObjectTypeConstructorName = null;
            exitState = 0;
        }

        /// <summary>
        /// RegisterInputParam reports whether the parameter was accepted. Accepted goes to 380 and
        /// rejected goes to 379.
        /// </summary>
        private static void TryRegisterCreatedParam(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitions, ref getKeyAlgorithmgetAppend closure, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param created, ref object tag, bool isOutput, CodeIDEBaseComponent component, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitionList)
        {
            state = (component.Params.RegisterInputParam(created) ? 1 : 0) * 1 + 379;
        }

        /// <summary>
        /// Returns result unchanged; bounds is not read by this step.
        /// </summary>
        private static BoundingBox ReturnBoundingBox(ref int state, ref int exitState, ref int resumeState, ref BoundingBox bounds, ref BoundingBox result, CodeIDEBaseComponent component)
        {
            BoundingBox box = result;
            exitState = 0;
            return box;
        }

        /// <summary>
        /// Filters the same definition list twice, with two different predicates, into separate
        /// input and output lists. ToList takes a snapshot, so later changes to the source list do
        /// not reach these lists. A definition that matches both predicates lands in both lists,
        /// and one that matches neither lands in none. FUNCFLAGFRESTRICTEDVersion is then called
        /// with false for the input list and true for the output list.
        /// </summary>
        private static void SplitParamDefinitions(ref int state, ref int exitState, ref int resumeState, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> inputDefinitions, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> outputDefinitions, CodeIDEBaseComponent component)
        {
            inputDefinitions = component.StoreOperationStageComponentReadSubTree.Where(CreateMethodBodyCheckedOneWay.ProgressNotificationCommonPictures.StreamingContextTypeLibFuncAttribute).ToList();
            outputDefinitions = component.StoreOperationStageComponentReadSubTree.Where(CreateMethodBodyCheckedOneWay.ProgressNotificationCommonPictures.IntranetInterface).ToList();
            component.FUNCFLAGFRESTRICTEDVersion(inputDefinitions, false);
            component.FUNCFLAGFRESTRICTEDVersion(outputDefinitions, true);
            exitState = 0;
        }

        private static bool ReturnFalse(ref int state, ref int exitState, ref int resumeState)
        {
            exitState = 0;
            return false;
        }

        /// <summary>
        /// Compares with ordinal, case-sensitive rules, so "A" and "a" differ. Equal values go to
        /// 199 and different values go to 200; two nulls count as equal.
        /// </summary>
        private static bool CompareChannelUri(ref int state, ref int exitState, ref int resumeState, ref string uri, CodeIDEBaseComponent component)
        {
            state = (string.Equals(component.IsNestedAssemblyChannelURI, uri, StringComparison.Ordinal) ? 0 : 1) * 1 + 199;
            return false;
        }

        private static void CheckLittleEndian(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            // A true result goes to 242 and a false result goes to 243.
            state = (component.EvidenceCollectionIsLittleEndian() ? 0 : 1) * 1 + 242;
        }

        private static bool EnumerateExistingWatcherFiles(ref int state, ref int exitState, ref int resumeState, Exception caught, ref int index, ref IEnumerator<string> watcherFiles, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // Where is deferred, so File.Exists runs once per item during each later MoveNext, not
            // here. A file deleted before its turn is skipped. The enumerator stays open in
            // watcherFiles until a later step disposes it.
            IEnumerator<string> enumerator = component.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            watcherFiles = enumerator;
            state = 204;
            return false;
        }

        private static bool ReturnFalseOnSkip(ref int state, ref int exitState, ref int resumeState)
        {
            exitState = 0;
            return false;
        }

        /// <summary>
        /// Nulls the path and leaves with exitState 3 and resumeState 192, unlike the exitState 0
        /// that most steps use.
        /// </summary>
        private static string ClearResolvedPath(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<string> candidates, ref string resolvedPath, ref object tag, CodeIDEBaseComponent component)
        {
            resolvedPath = null;
            exitState = 3;
            resumeState = 192;
            return null;
        }

        /// <summary>
        /// With no document editor the step ends without running the callback. Otherwise
        /// Control.Invoke runs the callback on the editor's UI thread and waits until it returns.
        /// Invoke throws if the editor's window handle has not been created yet.
        /// </summary>
        private static void InvokeOnDocumentEditor(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
            if (editor == null)
            {
                exitState = 0;
                return;
            }

            editor.Invoke(new Action(component.SuppressChangeTypeRegisterObjectCreationCallback));
            exitState = 0;
        }

        private static void Finish(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// name is not read; this step only ends the machine with false.
        /// </summary>
        private static bool ReturnFalseForName(ref int state, ref int exitState, ref int resumeState, ref string name, CodeIDEBaseComponent component)
        {
            exitState = 0;
            return false;
        }

        /// <summary>
        /// Starts the file loop at the first entry and jumps to 29.
        /// </summary>
        private static bool ResetFileIndex(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object buffer, ref Guid guid, ref string[] files, ref string folderPath, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception error, ref int count, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator entryEnumerator, ref string[] lines, ref int lineIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler11, ref string text5, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            fileIndex = 0;
            state = 29;
            return false;
        }

        /// <summary>
        /// EventSourceIndexgetYearMonthPattern runs before the process is created, and this order
        /// is kept. The helper receives the component, the editor path and the arguments, and its
        /// Process is returned with exitState 0.
        /// </summary>
        private static Process StartEditorProcess(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, string editorPath, string arguments)
        {
            component.EventSourceIndexgetYearMonthPattern();
            Process result = global::GhostWriter.src.IMPNOFLOWgetAllowUnassigned.CreateDefinitionMakePointerType.HostsetControlPrincipal(component, editorPath, arguments);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// The branch reads the property back after assigning it, not storedValue, so whatever the
        /// setter keeps is what gets tested. A null, empty or whitespace value goes to 57; anything
        /// else goes to 58.
        /// </summary>
        private static bool RestoreStoredValue(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string folderPath, ref object tag, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler handler1, ref string path, ref string content, ref DateTime lastModified, ref bool exists, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler handler6, ref string text, ref string storedValue, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.ConstructionCallAllow = storedValue;
            state = (string.IsNullOrWhiteSpace(component.ConstructionCallAllow) ? 0 : 1) * 1 + 57;
            return false;
        }

        private static void CheckFileSize(ref int state, ref int exitState, ref int resumeState, ref string[] files, ref int fileIndex, ref string filePath, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler handler, ref object tag, CodeIDEBaseComponent component)
        {
            // Converts bytes to mebibytes. For example, 3,145,728 bytes gives 3.0, which takes the
            // 117 branch.
            sizeInMegabytes = fileInfo.Length / (1024d * 1024d);
            // Files up to 2000 MiB, which is 2,097,152,000 bytes, go to 117; larger files go to
            // 116.
            state = (sizeInMegabytes <= 2000d ? 1 : 0) * 1 + 116;
        }

        private static string CheckKeyPresent(ref int state, ref int exitState, ref int resumeState, ref string text, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object tag, ref Guid guid, CodeIDEBaseComponent component)
        {
            // A non-empty key goes to 17 and an empty key goes to 18. A null value throws on
            // .Length.
            state = (component.TimerQueueGetStartComSlot.Length > 0 ? 0 : 1) * 1 + 17;
            return null;
        }

        private static void CreateWatcherClosure(ref int state, ref int exitState, ref int resumeState, ref IsParamDefgetClipboard closure, CodeIDEBaseComponent component, FileSystemEventArgs eventArgs)
        {
            // The closure keeps a reference to the component so that work created from it can
            // reach the component later.
            IsParamDefgetClipboard created = new();
            closure = created;
            closure.getRootScopeResourceReader = component;
            // Events for watcher files go to 412; events for any other path go to 411.
            state = (component.IsScriptWatcherFile(eventArgs.FullPath) ? 1 : 0) * 1 + 411;
        }

        private static void FinishSidLookup(ref int state, ref int exitState, ref int resumeState, ref TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid account, ref global::GhostWriter.src.FindMembersGetMember.TraceOperationCreationLSATRANSLATEDSID translated, ref string name, CodeIDEBaseComponent component)
        {
            exitState = 0;
        }

        private static void CreateExceptionClosure(ref int state, ref int exitState, ref int resumeState, ref CdfIdentityLockRecursionException closure, ref object tag, ref string text, CodeIDEBaseComponent component)
        {
            CdfIdentityLockRecursionException created = new();
            closure = created;
            closure.MinusOneTokenCapabilities = component;
            // A non-null field goes to 253 and a null field goes to 252.
            state = (component.NativeCalendarNameELEMDESC != null ? 1 : 0) * 1 + 252;
        }

        private static void EndProcessesOnDocumentClose(ref int state, ref int exitState, ref int resumeState, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Ends the processes tracked by the component before moving to 303. context and
            // document are not read.
            component.EndAllProcess();
            state = 303;
        }

        private static void CheckImpersonation(ref int state, ref int exitState, ref int resumeState, Exception caught, ref Guid guid, ref string text, ref ResourceTypeManifestResourcesDependencyremoveAssemblyLoad closure, ref object tag, ref Exception error1, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            // Any nonzero result goes to 144 and zero goes to 143.
            state = (component.PermissionTokenTypeImpersonation() != 0 ? 1 : 0) * 1 + 143;
        }

        /// <summary>
        /// Writes the file's bytes only when writePath resolves inside targetFolder. A path outside
        /// the folder is skipped without error, and the loop still advances. With another file
        /// left, the step goes to 1 * -22 + 98 = 76; at the end it goes to 98.
        /// </summary>
        private static void WriteFileAndAdvance(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object tag, ref string baseName, ref string fileName, ref string targetPath, ref string targetDirectory, ref string writePath, CodeIDEBaseComponent component)
        {
            if (IsPathInsideFolder(targetFolder, writePath))
            {
                File.WriteAllBytes(writePath, file.BinaryContent);
            }
            state = (fileEnumerator.MoveNext() ? 1 : 0) * -22 + 98;
        }

        /// <summary>
        /// Releases the parameter enumerator and leaves with exitState 4.
        /// </summary>
        private static void DisposeParamEnumerator(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitions, ref getKeyAlgorithmgetAppend closure, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param created, ref object tag, bool isOutput, CodeIDEBaseComponent component, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitionList)
        {
            paramEnumerator.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Snapshots the current RuntimeGuid and key first. The call then receives the values held
        /// in lastGuid and lastKey before this step. Only after that call are those refs
        /// overwritten with the snapshot. Swapping the call and the assignments would pass the new
        /// values instead of the previous ones.
        /// </summary>
        private static void UpdateRuntimeSignature(ref int state, ref int exitState, ref int resumeState, ref Guid previousGuid, ref string previousKey, CodeIDEBaseComponent component, ref Guid lastGuid, ref string lastKey)
        {
            Guid runtimeGuid = component.RuntimeGuid;
            previousGuid = runtimeGuid;
            string key = component.TimerQueueGetStartComSlot;
            previousKey = key;
            component.MethodSignatureInArrayNativeBuffer(lastGuid, lastKey, false, false);
            lastGuid = previousGuid;
            lastKey = previousKey;
            exitState = 0;
        }

        private static void TakeCurrentParam(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitions, ref getKeyAlgorithmgetAppend closure, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param created, ref object tag, bool isOutput, CodeIDEBaseComponent component, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitionList)
        {
            // Output parameters go to 369 and input parameters go to 370.
            IGH_Param item = paramEnumerator.Current;
            current = item;
            state = (isOutput ? 0 : 1) * 1 + 369;
        }

        /// <summary>
        /// Does the same as DisposeParamEnumerator: releases the enumerator and leaves with
        /// exitState 4.
        /// </summary>
        private static void DisposeParamEnumeratorOnExit(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator definitions, ref getKeyAlgorithmgetAppend closure, ref IGH_Param existing, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param created, ref object tag, bool isOutput, CodeIDEBaseComponent component, List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> definitionList)
        {
            paramEnumerator.Dispose();
            exitState = 4;
        }

        private static string CreateOpenFileDialog(ref int state, ref int exitState, ref int resumeState, Exception caught, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            // title and filter are not applied in this step; only the dialog is created and stored
            // before moving to 325. The null return carries no result.
            OpenFileDialog openFileDialog = new();
            dialog = openFileDialog;
            state = 325;
            return null;
        }

        private static void FinishWithFlag(ref int state, ref int exitState, ref int resumeState, CodeIDEBaseComponent component, bool flag)
        {
            exitState = 0;
        }

        private static void GoToFileLoop(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object tag, ref string baseName, ref string fileName, ref string targetPath, ref string targetDirectory, ref string writePath, CodeIDEBaseComponent component)
        {
            // Jumps straight to 97.
            state = 97;
        }

        private static void BuildTargetFilePath(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object tag, ref string baseName, ref string fileName, ref string targetPath, ref string targetDirectory, ref string writePath, CodeIDEBaseComponent component)
        {
            // baseName keeps the original name without its extension. The written name, however,
            // is the component identifier plus the original extension.
            string text = Path.GetFileNameWithoutExtension(file.FileName);
            baseName = text;
            fileName = component.GetComponentIdentifier + Path.GetExtension(file.FileName);
            // For example, FileName "Script.cs", RelativePath "sub" and identifier "abc" give
            // targetFolder/sub/abc.cs. If RelativePath is rooted, Path.Combine drops targetFolder
            // entirely.
            string path = Path.Combine(targetFolder, file.RelativePath, fileName);
            targetPath = path;
            // An existing parent folder goes to 79 and a missing one goes to 78.
            state = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 78;
        }

        private static void EnumerateComponents(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // List<T>.Enumerator is a struct, so it is kept in the ref variable. Later MoveNext
            // calls must act on that stored copy; a copy taken elsewhere would not advance it.
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.LoggingLevelsgetDays().GetEnumerator();
            componentEnumerator = enumerator;
            state = 234;
        }

        private static void ExitReadLoop(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object tag, ref string text1, ref string text2, ref string text3, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Leaves with exitState 3 but, unlike ClearResolvedPath, sets no resumeState here.
            exitState = 3;
        }

        private static void EnsureTargetDirectory(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string targetFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object tag, ref string baseName, ref string fileName, ref string targetPath, ref string targetDirectory, ref string writePath, CodeIDEBaseComponent component)
        {
            // CreateDirectory does nothing when the folder already exists, and it is called only
            // for paths inside targetFolder.
            if (IsPathInsideFolder(targetFolder, writePath))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(writePath));
            }
            // The existence check runs even when the guard skipped creation. A missing file goes
            // to 91 and an existing file goes to 90.
            state = (File.Exists(writePath) ? 0 : 1) * 1 + 90;
        }

        /// <summary>
        /// Resolves both paths in full and accepts the path only if the relative path from the
        /// folder neither climbs out nor is rooted. An empty folder means the current directory.
        /// With folder C:\t, the path C:\t\a\b.cs gives a\b.cs, which is accepted. C:\t\..\x.cs
        /// gives ..\x.cs, which is refused. A path on another drive comes back rooted and is
        /// refused. The folder itself gives ".", which is accepted. A name such as ..x passes,
        /// because only "..", "../" and "..\" are refused.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            string relative = Path.GetRelativePath(basePath, Path.GetFullPath(path));
            return relative != ".."
                && !relative.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal)
                && !relative.StartsWith(".." + Path.AltDirectorySeparatorChar, StringComparison.Ordinal)
                && !Path.IsPathRooted(relative);
        }

        private static void AdvanceFileIndex(ref int state, ref int exitState, ref int resumeState, ref string[] files, ref int fileIndex, ref string filePath, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler handler, ref object tag, CodeIDEBaseComponent component)
        {
            // With three files, moving from index 1 to 2 gives 1 * -5 + 119 = 114 and keeps
            // looping. Moving from 2 to 3 gives 119 and ends the loop.
            fileIndex = fileIndex + 1;
            state = (fileIndex < files.Length ? 1 : 0) * -5 + 119;
        }

        private static bool CheckTextEmpty(ref int state, ref int exitState, ref int resumeState, Exception caught, ref bool result, ref string text, ref string value)
        {
            // Null, empty or whitespace text goes to 182; any other text goes to 181. result and
            // value are not read.
            state = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 181;
            return false;
        }
    }
}
