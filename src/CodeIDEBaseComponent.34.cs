/*
 * Holds single steps of the component's longer routines as static methods that share their locals
 * by reference: checking files by path, reading and writing a list of lines, building the context
 * menu, starting a process, watching a folder and resolving a pair of preview bounding boxes. Most
 * steps pick the next step by writing a number into nextState, usually as ((condition) ? 0 : 1) *
 * k + base, so a true condition gives base and a false one gives base + k. Other steps finish
 * instead: exitCode 0 goes with a returned result, while 3 or 4 is paired with a leaveTarget step
 * number. State that outlives a single step lives on the component, such as RuntimeGuid,
 * ScriptCode, ProvideAppDomainEvidencekey and the line list
 * AdministerIsolatedStorageByUsergetAppIdAuthority, which BeginReadLines empties before a read and
 * AdvanceWriteIndex walks by count.
 */
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using System.Diagnostics;
using Grasshopper.Kernel.Expressions;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Undo.Actions;
using Grasshopper.Kernel.Types.Transforms;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Python.Runtime;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using Microsoft.CodeAnalysis;

namespace GhostWriter
{
    // Inherits from GH_Component and implements IGH_VariableParameterComponent
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Compares the component's stored ProvideAppDomainEvidencekey with key using an ordinal,
        /// case-sensitive comparison; the returned bool is always false, because only nextState
        /// matters here.
        /// </summary>
        private static bool SelectStateByKeyMatch(ref int nextState, ref int exitCode, ref int leaveTarget, ref string key, CodeIDEBaseComponent component)
        {
            // An exact match gives 0 * 1 + 183 = 183, a mismatch gives 184; a null stored key
            // against a non-null key takes 184, while two nulls compare equal and take 183.
            nextState = ((string.Equals(component.ProvideAppDomainEvidencekey, key, StringComparison.Ordinal)) ? 0 : 1) * 1 + 183;
            return default;
        }
        /// <summary>
        /// Branches only on whether the component currently holds a
        /// SparselyPopulatedArraySecurityContext; the menu data and lock object pass through
        /// untouched.
        /// </summary>
        private static void SelectStateByContextPresence(ref int nextState, ref int exitCode, ref int leaveTarget, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody menuData, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Non-null gives 0 * 2 + 325 = 325, null gives 1 * 2 + 325 = 327.
            nextState = ((component.SparselyPopulatedArraySecurityContext != null) ? 0 : 1) * 2 + 325;
        }
        /// <summary>
        /// Terminal step that yields false with exitCode 0, ignoring the exception, flag and both
        /// strings, unlike ReturnFlag, which hands the flag back.
        /// </summary>
        private static bool ReturnFalseResult(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref bool flag, ref string first, ref string second)
        {
            var value = false;
            exitCode = 0;
            return value;
        }
        /// <summary>
        /// Measures the file held in fileInfo and routes on a 2000 MB ceiling.
        /// </summary>
        private static void SelectStateByFileSize(ref int nextState, ref int exitCode, ref int leaveTarget, ref string[] paths, ref int index, ref string fileName, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            // 1048576 is 1024 * 1024 bytes, so a 3,145,728-byte file gives 3.0 and a zero-length
            // file gives 0.
            double megabytes = fileInfo.Length / 1048576.0;
            sizeInMegabytes = megabytes;
            // At or below 2000 MB the step goes to 1 + 116 = 117, above it to 116; exactly 2000.0
            // counts as within the limit.
            nextState = (((sizeInMegabytes <= 2000) ? 1 : 0) + 116);
        }
        /// <summary>
        /// Returns first unchanged with exitCode 0, one of three endings alongside ReturnSecondBox
        /// and ReturnUnionBox that resolve the same pair of boxes.
        /// </summary>
        private static BoundingBox ReturnFirstBox(ref int nextState, ref int exitCode, ref int leaveTarget, ref BoundingBox first, ref BoundingBox second, CodeIDEBaseComponent component)
        {
            var box = first;
            exitCode = 0;
            return box;
        }
        /// <summary>
        /// Handles a failure during script loading: keeps the exception in caught, puts back the
        /// Guid and name saved before the attempt, and drops context, code and key so no
        /// half-loaded script stays attached to the component.
        /// </summary>
        private static void ResetScriptStateAfterError(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref Guid previousGuid, ref string previousName, ref setAssemblyFormatGetSize snapshot, ref object lockObject, ref Exception caught, ref Exception firstInner, ref Exception secondInner, CodeIDEBaseComponent component)
        {
            var caughtError = error;
            caught = caughtError;
            // Restoring previousGuid and previousName returns the identity to its earlier values,
            // whereas the three fields after are nulled rather than restored.
            component.RuntimeGuid = previousGuid;
            component.RecordThrowExceptionIfDisposedCancellationTokenSource = previousName;
            component.SparselyPopulatedArraySecurityContext = null;
            component.ScriptCode = null;
            component.ProvideAppDomainEvidencekey = null;
            // Sets getIsHeldByCurrentThreadsetXmlNameSpace and shows ScriptName as the component
            // message before moving on to 147.
            component.getIsHeldByCurrentThreadsetXmlNameSpace = true;
            component.Message = component.ScriptName;
            nextState = 147;
        }
        /// <summary>
        /// Disposes the struct enumerator over components and leaves with exitCode 4.
        /// </summary>
        private static void DisposeComponentEnumerator(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            components.Dispose();
            exitCode = 4;
        }
        /// <summary>
        /// Routes each FileContentInfo on IsBinary: a binary entry gives 1 * 2 + 92 = 94, a text
        /// entry gives 92.
        /// </summary>
        private static void SelectStateByBinaryFile(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject, ref string path, ref string directory, ref string content, ref string extension, ref string target, CodeIDEBaseComponent component)
        {
            nextState = ((file.IsBinary ? 1 : 0) * 2 + 92);
        }
        /// <summary>
        /// Calls getDataPointerDisallowPublisherPolicy on the component first, then has
        /// NonSpacingMarkgetPartialTrustVisibilityLevel produce a process from the component and
        /// both strings, and returns it with exitCode 0; ReleaseAfterRestore makes the same
        /// preparatory call.
        /// </summary>
        private static Process LaunchEditorProcess(ref int nextState, ref int exitCode, ref int leaveTarget, CodeIDEBaseComponent component, string first, string second)
        {
            component.getDataPointerDisallowPublisherPolicy();
            var process = TargetModuleHandle.AreAuditRulesCanonicalVARFLAGFDISPLAYBIND.NonSpacingMarkgetPartialTrustVisibilityLevel(component, first, second);
            exitCode = 0;
            return process;
        }
        /// <summary>
        /// Steps through the component's shared line list during writing; it is the same list that
        /// BeginReadLines clears before reading.
        /// </summary>
        private static bool AdvanceWriteIndex(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref object lockObject, ref Guid componentGuid, ref string[] fileNames, ref string fileName, ref int fileIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception caught, ref int count, ref AddPathListCurrentEncoding.setHeadersIMethodMessage lineReader, ref string[] lines, ref int lineIndex, ref string line1, ref string line2, ref string line3, ref string line4, ref DefaultInterpolatedStringHandler message11, ref string text, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            fileIndex++;
            // With Count 3, moving fileIndex from 1 to 2 gives 1 * -7 + 30 = 23, while moving it
            // from 2 to 3 fails the test and gives 30; the returned bool is unused and is always
            // false.
            nextState = ((fileIndex < component.AdministerIsolatedStorageByUsergetAppIdAuthority.Count) ? 1 : 0) * -7 + 30;
            return default;
        }
        /// <summary>
        /// Starts the context menu: creates a context object bound to the component, lets the
        /// component append its own items, adds a separator, then asks
        /// getGlobalResourceContextBestFitCultureInfoHandled for an item count.
        /// </summary>
        private static void BuildContextMenu(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref CreateValueCallbackDecoderNLS menuContext, ref int itemCount, ref DefaultInterpolatedStringHandler label, ref object lockObject, ref string text, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody menuData, ref ToolStripMenuItem item, ref List<EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes>.Enumerator entries, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes entry, ref CCMkeysAddMethod entryContext, ref bool enabled, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            var context = new CreateValueCallbackDecoderNLS();
            menuContext = context;
            menuContext.ThreadPoolVARFLAGFSOURCE = component;
            component.AppendAdditionalComponentMenuItems(menu);
            Menu_AppendSeparator(menu);
            var count = component.getGlobalResourceContextBestFitCultureInfoHandled();
            itemCount = count;
            // A positive count leads to 63; zero or a negative count leads to 62.
            nextState = ((itemCount > 0 ? 1 : 0) * 1 + 62);
        }
        /// <summary>
        /// Runs getDataPointerDisallowPublisherPolicy after the restore path, then leaves with
        /// exitCode 4 toward 149.
        /// </summary>
        private static void ReleaseAfterRestore(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref Guid previousGuid, ref string previousName, ref setAssemblyFormatGetSize snapshot, ref object lockObject, ref Exception caught, ref Exception firstInner, ref Exception secondInner, CodeIDEBaseComponent component)
        {
            component.getDataPointerDisallowPublisherPolicy();
            exitCode = 4;
            leaveTarget = 149;
        }
        private static bool SelectStateByLineIndex(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref object lockObject, ref Guid componentGuid, ref string[] fileNames, ref string fileName, ref int fileIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception caught, ref int count, ref AddPathListCurrentEncoding.setHeadersIMethodMessage lineReader, ref string[] lines, ref int lineIndex, ref string line1, ref string line2, ref string line3, ref string line4, ref DefaultInterpolatedStringHandler message11, ref string text, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // While lineIndex is below lines.Length the step is 1 * -8 + 40 = 32; at 5 of 5 lines,
            // or for an empty array, it is 40.
            nextState = ((lineIndex < lines.Length) ? 1 : 0) * -8 + 40;
            return default;
        }
        /// <summary>
        /// Turns event raising off before disposing the object so no further events arrive during
        /// teardown, then nulls the field so later null checks, such as the one in
        /// CreateWatcherContext, find no watcher.
        /// </summary>
        private static void DisposeWatcher(ref int nextState, ref int exitCode, ref int leaveTarget, CodeIDEBaseComponent component)
        {
            component.AssemblyTitleAttributeClassInterfaceType.EnableRaisingEvents = false;
            component.AssemblyTitleAttributeClassInterfaceType.Dispose();
            component.AssemblyTitleAttributeClassInterfaceType = null;
            // A present PrePrepareMethodAttributeGetUtcOffset leads to 282, an absent one to 283.
            nextState = ((component.PrePrepareMethodAttributeGetUtcOffset != null) ? 0 : 1) * 1 + 282;
        }
        /// <summary>
        /// Gates the process start on HeaderIidParameterIndex: true leads to 301, false to 302; the
        /// Process returned here is always null and is not a result.
        /// </summary>
        private static Process SelectStateByReadyForLaunch(ref int nextState, ref int exitCode, ref int leaveTarget, CodeIDEBaseComponent component, string first, string second)
        {
            nextState = ((component.HeaderIidParameterIndex()) ? 0 : 1) * 1 + 301;
            return default;
        }
        /// <summary>
        /// Builds a short identifier from RuntimeGuid and also copies the full Guid into
        /// runtimeGuid.
        /// </summary>
        private static string GetShortRuntimeId(ref int nextState, ref int exitCode, ref int leaveTarget, ref string result, ref ReadOnlySpan<char> firstSpan, ref ReadOnlySpan<char> secondSpan, ref object lockObject, ref Guid runtimeGuid, CodeIDEBaseComponent component)
        {
            var guid = component.RuntimeGuid;
            runtimeGuid = guid;
            // Guid.ToString uses groups of 8-4-4-4-12 hex digits joined by dashes, so element 0
            // after splitting on '-' is always the leading 8 hex digits.
            var prefix = runtimeGuid.ToString().Split('-', StringSplitOptions.None)[0];
            exitCode = 0;
            return prefix;
        }
        /// <summary>
        /// Ends the current menu entry with exitCode 0 without touching any argument.
        /// </summary>
        private static void EndMenuEntry(ref int nextState, ref int exitCode, ref int leaveTarget, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody menuData, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes entry, ref string text, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// ExpireSolution(true) marks the component expired and asks Grasshopper to recompute the
        /// solution; the step then ends with exitCode 0.
        /// </summary>
        private static void ExpireAndReturn(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            exitCode = 0;
        }
        /// <summary>
        /// Leaves the dialog routine with exitCode 4, returning null as the string and leaving
        /// leaveTarget unchanged.
        /// </summary>
        private static string LeaveFileDialog(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            exitCode = 4;
            return default;
        }
        private static void ContinueFileLoop(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject, ref string path, ref string directory, ref string content, ref string extension, ref string target, CodeIDEBaseComponent component)
        {
            // Unconditional jump to 97.
            nextState = 97;
        }
        /// <summary>
        /// Leaves the menu-building block with exitCode 3 toward 71.
        /// </summary>
        private static void LeaveMenuBuild(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref CreateValueCallbackDecoderNLS menuContext, ref int itemCount, ref DefaultInterpolatedStringHandler label, ref object lockObject, ref string text, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody menuData, ref ToolStripMenuItem item, ref List<EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes>.Enumerator entries, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes entry, ref CCMkeysAddMethod entryContext, ref bool enabled, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            exitCode = 3;
            leaveTarget = 71;
        }
        private static void SelectStateByEntryCount(ref int nextState, ref int exitCode, ref int leaveTarget, ref object lockObject, UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody menuData, CodeIDEBaseComponent component)
        {
            // Any entries lead to 15, an empty Entries list to 14.
            nextState = ((menuData.Entries.Count != 0) ? 1 : 0) * 1 + 14;
        }
        /// <summary>
        /// Prepares line reading: zeroes count, builds a reader over text with NestedFamilyIsHeld,
        /// empties the shared line list so lines from an earlier read are not kept alongside the
        /// new ones, and starts at index 0.
        /// </summary>
        private static void BeginReadLines(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref string text, ref object lockObject, ref string[] sourceLines, ref int count, ref AddPathListCurrentEncoding.setHeadersIMethodMessage reader, ref string[] lines, ref int lineIndex, ref string line1, ref string line2, ref string line3, ref string line4, ref string line5, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            var initialCount = 0;
            count = initialCount;
            var lineReader = AddPathListCurrentEncoding.setHeadersIMethodMessage.NestedFamilyIsHeld(text);
            reader = lineReader;
            component.AdministerIsolatedStorageByUsergetAppIdAuthority.Clear();
            // lines refers to the same array as sourceLines, because array assignment copies only
            // the reference.
            var allLines = sourceLines;
            lines = allLines;
            var start = 0;
            lineIndex = start;
            nextState = 111;
        }
        /// <summary>
        /// Returns second unchanged with exitCode 0.
        /// </summary>
        private static BoundingBox ReturnSecondBox(ref int nextState, ref int exitCode, ref int leaveTarget, ref BoundingBox first, ref BoundingBox second, CodeIDEBaseComponent component)
        {
            var box = second;
            exitCode = 0;
            return box;
        }
        /// <summary>
        /// Stores true in readable and leaves with exitCode 4 toward 204; the outcome is carried by
        /// readable, and the returned bool is always false.
        /// </summary>
        private static bool MarkFileReadable(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool readable, CodeIDEBaseComponent component)
        {
            var isReadable = true;
            readable = isReadable;
            exitCode = 4;
            leaveTarget = 204;
            return default;
        }
        /// <summary>
        /// Disposes the files enumerator and leaves with exitCode 3.
        /// </summary>
        private static void DisposeFileEnumerator(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject, ref string path, ref string directory, ref string content, ref string extension, ref string target, CodeIDEBaseComponent component)
        {
            files.Dispose();
            exitCode = 3;
        }
        /// <summary>
        /// Creates a session for path with SetLocalSymInfogetDays, hands path to
        /// getDriveFormatCreateAttribute, clears UCOMIStreamContentType, then passes component,
        /// path, AgentSnapshotRuntimeName, the session and AgentSnapshotRuntimeInfo to
        /// FRequestEditgetKind.
        /// </summary>
        private static void OpenScriptSession(ref int nextState, ref int exitCode, ref int leaveTarget, ref string path, ref bool openNow, ref bool flag, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore session, CodeIDEBaseComponent component)
        {
            var created = EmptyReadOnlyDictionaryInternalEnvironmentPermission.IgnoreKanaTypeMoveDirectory.SetLocalSymInfogetDays(component, path);
            session = created;
            EmptyReadOnlyDictionaryInternalEnvironmentPermission.IgnoreKanaTypeMoveDirectory.getDriveFormatCreateAttribute(path);
            component.UCOMIStreamContentType = false;
            EtwManifestEventFormatBinaryMethodCallMessage.getGUIDNoError.FRequestEditgetKind(component, path, component.AgentSnapshotRuntimeName, session, component.AgentSnapshotRuntimeInfo);
            // openNow true leads to 275, false to 276.
            nextState = ((openNow) ? 0 : 1) * 1 + 275;
        }
        /// <summary>
        /// Ends the line-reading routine with exitCode 0.
        /// </summary>
        private static void ReturnFromReadLines(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref string text, ref object lockObject, ref string[] sourceLines, ref int count, ref AddPathListCurrentEncoding.setHeadersIMethodMessage reader, ref string[] lines, ref int lineIndex, ref string line1, ref string line2, ref string line3, ref string line4, ref string line5, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Deletes the file at path and leaves with exitCode 3 toward 267; File.Delete does not
        /// throw when the file is already absent.
        /// </summary>
        private static void DeleteStateFile(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref object lockObject, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            File.Delete(path);
            exitCode = 3;
            leaveTarget = 267;
        }
        /// <summary>
        /// Ends the open routine with a null process and exitCode 0.
        /// </summary>
        private static Process ReturnNoProcess(ref int nextState, ref int exitCode, ref int leaveTarget, ref string path, ref object lockObject, ref string arguments, ref string workingDirectory, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string fileName)
        {
            exitCode = 0;
            return null;
        }
        /// <summary>
        /// Looks at paths[index]: stores its file name and a FileInfo for it, then branches on
        /// whether the file exists.
        /// </summary>
        private static void InspectDroppedFile(ref int nextState, ref int exitCode, ref int leaveTarget, ref string[] paths, ref int index, ref string fileName, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            var path = paths[index];
            Path.GetExtension(path);
            var name = Path.GetFileName(path);
            fileName = name;
            var info = new FileInfo(path);
            fileInfo = info;
            // A missing file gives 1 * 2 + 115 = 117, an existing one gives 115.
            nextState = ((!fileInfo.Exists) ? 1 : 0) * 2 + 115;
        }
        private static void AdvanceLineIndex(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref string text, ref object lockObject, ref string[] sourceLines, ref int count, ref AddPathListCurrentEncoding.setHeadersIMethodMessage reader, ref string[] lines, ref int lineIndex, ref string line1, ref string line2, ref string line3, ref string line4, ref string line5, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            lineIndex++;
            // With 4 lines, indexes 1 to 3 give 1 * -8 + 112 = 104, and index 4 gives 112.
            nextState = ((lineIndex < lines.Length) ? 1 : 0) * -8 + 112;
        }
        private static BoundingBox ReturnUnionBox(ref int nextState, ref int exitCode, ref int leaveTarget, ref BoundingBox first, ref BoundingBox second, CodeIDEBaseComponent component)
        {
            // Returns the smallest box that encloses both inputs, with exitCode 0.
            var union = BoundingBox.Union(first, second);
            exitCode = 0;
            return union;
        }
        private static bool ContinueAfterStreamOpen(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool readable, CodeIDEBaseComponent component)
        {
            // Unconditional jump to 194 once the stream step is done.
            nextState = 194;
            return default;
        }
        private static bool JumpToWriteLoop(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref object lockObject, ref Guid componentGuid, ref string[] fileNames, ref string fileName, ref int fileIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception caught, ref int count, ref AddPathListCurrentEncoding.setHeadersIMethodMessage lineReader, ref string[] lines, ref int lineIndex, ref string line1, ref string line2, ref string line3, ref string line4, ref DefaultInterpolatedStringHandler message11, ref string text, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Unconditional jump to 26.
            nextState = 26;
            return default;
        }
        private static bool SelectStateByKeyPresence(ref int nextState, ref int exitCode, ref int leaveTarget, ref string key, CodeIDEBaseComponent component)
        {
            // A null stored key leads to 181, any non-null value to 182; key itself is not
            // examined.
            nextState = ((component.ProvideAppDomainEvidencekey == null) ? 0 : 1) * 1 + 181;
            return default;
        }
        /// <summary>
        /// Reports the file as not readable by returning false with exitCode 0.
        /// </summary>
        private static bool ReturnFileNotReadable(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool readable, CodeIDEBaseComponent component)
        {
            var isReadable = false;
            exitCode = 0;
            return isReadable;
        }
        private static bool SelectStateByBlankValue(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref string text, ref object lockObject, ref Guid guid, ref int major, ref int minor, ref DefaultInterpolatedStringHandler message1, ref string name, ref string code, ref DateTime savedAt, ref bool restored, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception caught, ref DefaultInterpolatedStringHandler message6, ref string key, ref string value, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A null, empty or whitespace-only value gives 56; any other text gives 55.
            nextState = ((string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1 + 55);
            return default;
        }
        /// <summary>
        /// Creates a context object bound to the component for the folder watch.
        /// </summary>
        private static void CreateWatcherContext(ref int nextState, ref int exitCode, ref int leaveTarget, ref getCursorTopgetIsInitialized watcherContext, ref object lockObject, ref string folder, CodeIDEBaseComponent component)
        {
            var context = new getCursorTopgetIsInitialized();
            watcherContext = context;
            watcherContext.ReaderWriterLockUri = component;
            // No existing AssemblyTitleAttributeClassInterfaceType leads to 236, an existing one
            // to 237.
            nextState = ((component.AssemblyTitleAttributeClassInterfaceType == null) ? 0 : 1) * 1 + 236;
        }
        private static void SelectStateByRenamedFile(ref int nextState, ref int exitCode, ref int leaveTarget, ref PositiveInfinityArabic renameContext, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // Tests the old path of the rename with IsScriptWatcherFile: a match gives 350,
            // anything else 349.
            nextState = ((component.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1 + 349);
        }
        private static string ReturnText(ref int nextState, ref int exitCode, ref int leaveTarget, ref object lockObject, ref string text, CodeIDEBaseComponent component)
        {
            // Returns text as given with exitCode 0.
            var result = text;
            exitCode = 0;
            return result;
        }
        private static Process SelectStateByReadyForOpen(ref int nextState, ref int exitCode, ref int leaveTarget, ref string path, ref object lockObject, ref string arguments, ref string workingDirectory, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string fileName)
        {
            // The same HeaderIidParameterIndex gate as SelectStateByReadyForLaunch, but for this
            // routine: true leads to 294, false to 295.
            nextState = ((component.HeaderIidParameterIndex()) ? 0 : 1) * 1 + 294;
            return default;
        }
        private static void SelectStateByNextComponent(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            // MoveNext true gives 1 * -2 + 212 = 210, so another component is handled; false, once
            // the list is exhausted, gives 212.
            nextState = ((components.MoveNext() ? 1 : 0) * -2 + 212);
        }
        private static bool SelectStateByEnumeratorPresence(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool readable, CodeIDEBaseComponent component)
        {
            // A non-null paths enumerator leads to 197, null to 198.
            nextState = ((paths != null) ? 0 : 1) * 1 + 197;
            return default;
        }
        private static void RefreshAndReturn(ref int nextState, ref int exitCode, ref int leaveTarget, CodeIDEBaseComponent component)
        {
            // Calls HASHVALUEReflectionOnlyLoading with true and ends with exitCode 0.
            component.HASHVALUEReflectionOnlyLoading(true);
            exitCode = 0;
        }
        private static void SelectStateByWiresDrawn(ref int nextState, ref int exitCode, ref int leaveTarget, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // Lets TryDrawScriptViewportWires try first: a true result leads to 131, false to 130.
            nextState = ((component.TryDrawScriptViewportWires(args) ? 1 : 0) * 1 + 130);
        }
        private static IEnumerable<string> CreateNameIterator(ref int nextState, ref int exitCode, ref int leaveTarget, CodeIDEBaseComponent component)
        {
            // Builds the name sequence with the constructor argument -2, binds it to the component
            // and returns it with exitCode 0.
            var iterator = new getDaylightDeltaLazyInitializer(-2);
            iterator.TextElementEnumeratorsetMonthGenitiveNames = component;
            exitCode = 0;
            return iterator;
        }
        private static bool JumpToRetryCheck(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool readable, CodeIDEBaseComponent component)
        {
            // Unconditional jump to 187.
            nextState = 187;
            return default;
        }
        private static bool ReturnFlag(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref bool flag, ref string first, ref string second)
        {
            // Hands the flag back unchanged with exitCode 0.
            var value = flag;
            exitCode = 0;
            return value;
        }
        private static void SelectStateByReadyForWatch(ref int nextState, ref int exitCode, ref int leaveTarget, ref getCursorTopgetIsInitialized watcherContext, ref object lockObject, ref string folder, CodeIDEBaseComponent component)
        {
            // HeaderIidParameterIndex true leads to 237, false to 238.
            nextState = ((component.HeaderIidParameterIndex()) ? 0 : 1) * 1 + 237;
        }
        private static bool LeaveRetryLoop(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool readable, CodeIDEBaseComponent component)
        {
            // Leaves the retry block with exitCode 4 toward 199.
            exitCode = 4;
            leaveTarget = 199;
            return default;
        }
        private static bool WaitBeforeRetry(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool readable, CodeIDEBaseComponent component)
        {
            // Blocks the calling thread for 150 ms before the next attempt, then leaves with
            // exitCode 4 toward 201.
            System.Threading.Thread.Sleep(150);
            exitCode = 4;
            leaveTarget = 201;
            return default;
        }
        private static void JumpToCleanup(ref int nextState, ref int exitCode, ref int leaveTarget, Exception error, ref object lockObject, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Unconditional jump to 265.
            nextState = 265;
        }
    }
}
