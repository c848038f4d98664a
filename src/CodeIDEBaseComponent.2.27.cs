/*
 * Static step functions for a Grasshopper script component that loads folder files into a list of
 * FileContentInfo entries, checks them for changes against disk, writes and reads them through
 * GH_IWriter and GH_IReader, reads string values from JSON files, and manages a watcher, an editor
 * process and related components. Every step takes its working state by reference, so values set
 * in one step are visible in the next. A step chooses its successor by writing nextState, often as
 * an arithmetic pick between two numbers that depends on a condition. A step finishes a routine by
 * setting exitCode, and sometimes resumeState, instead of naming a successor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;

using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;

using System.Linq;
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
/// <summary>
/// Copies the current JSON element's string into value, then finishes with exit code 5 and resume
/// state 252. GetString returns null for a JSON null and throws InvalidOperationException for any
/// other non-string kind, so a number or object at this element never reaches value.
/// </summary>
private static void ReadJsonStringValue(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
{
    var text = element.GetString();
    value = text;
    // SetJsonReadExit sets the same exit pair without touching value, so both outcomes resume at
    // 252.
    exitCode = 5;
    resumeState = 252;
}
/// <summary>
/// Handles a file that is not treated as text. It reads the whole file into memory, appends a
/// binary entry to XmlDeclCallConvFastcall, counts it and finishes with exit code 4 and resume
/// state 110. A missing or locked file makes ReadAllBytes throw before anything is added or
/// counted.
/// </summary>
private static void AddBinaryFileContent(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref object lockObject, ref string[] directories, ref int loadedCount, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem kind, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
{
    var content = File.ReadAllBytes(filePath);
    bytes = content;
    // TextContent is null and BinaryContent holds the bytes, which is the pairing
    // CheckBinaryContentPresent tests when the entry is later used.
    component.XmlDeclCallConvFastcall.Add(new FileContentInfo
    {
        FileName = fileName,
        IsBinary = true,
        TextContent = null,
        BinaryContent = bytes,
        RelativePath = relativePath,
        LastModified = File.GetLastWriteTimeUtc(filePath)
    });
    // Increments only after the entry is in the list, so loadedCount equals the number of binary
    // entries added by this path.
    loadedCount++;
    exitCode = 4;
    resumeState = 110;
}
/// <summary>
/// Goes to 96 when the entry has bytes and to 97 when it has none; for example a null BinaryContent
/// gives 1 * 1 + 96 = 97, the same target GoToNextFile uses.
/// </summary>
private static void CheckBinaryContentPresent(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object lockObject, ref string fileName, ref string relativePath, ref string extension, ref string targetPath, ref string filePath, CodeIDEBaseComponent component)
{
    nextState = (entry.BinaryContent != null ? 0 : 1) * 1 + 96;
}
/// <summary>
/// Tears down the object in ScopeActionFreeBufferNull, then branches on ForegroundYellowDelimiter.
/// </summary>
private static void DisposeFileWatcher(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
{
    // Event raising is switched off before Dispose so no change or rename events are raised while
    // it is being released.
    component.ScopeActionFreeBufferNull.EnableRaisingEvents = false;
    component.ScopeActionFreeBufferNull.Dispose();
    // Clearing the field means a repeated teardown would reach a null field here.
    component.ScopeActionFreeBufferNull = null;
    // Goes to 280 when ForegroundYellowDelimiter is set and to 281 when it is null.
    nextState = (component.ForegroundYellowDelimiter != null ? 0 : 1) * 1 + 280;
}
/// <summary>
/// Begins the open loop by going to 194; the bool returned here is a default false and carries no
/// result, which only ReturnOpenResult returns.
/// </summary>
private static bool StartOpenAttempt(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
{
    nextState = 194;
    return default;
}
/// <summary>
/// Unconditional move to step 150.
/// </summary>
private static void GoToSessionCheck(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref Guid componentId, ref string text, ref BeginCriticalRegionUseHebrewParsing session, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
{
    nextState = 150;
}
/// <summary>
/// Text entries go to 92 and binary entries to 94; for IsBinary true the pick is 1 * 2 + 92 = 94.
/// </summary>
private static void SelectContentBranch(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object lockObject, ref string fileName, ref string relativePath, ref string extension, ref string targetPath, ref string filePath, CodeIDEBaseComponent component)
{
    nextState = (entry.IsBinary ? 1 : 0) * 2 + 92;
}
/// <summary>
/// Runs FormatExceptionIsWellKnownEqualityComparer on the component, then finishes with exit code 6
/// and resume state 149.
/// </summary>
private static void RunSessionCleanup(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref Guid componentId, ref string text, ref BeginCriticalRegionUseHebrewParsing session, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
{
    component.FormatExceptionIsWellKnownEqualityComparer();
    exitCode = 6;
    resumeState = 149;
}
/// <summary>
/// Sets the text Grasshopper draws under the component to ScriptName before
/// AddedToDocument(document) runs, then calls AllowTrailingWhitestream after it.
/// </summary>
private static void HandleAddedToDocument(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
{
    component.Message = component.ScriptName;
    component.AddedToDocument(document);
    component.AllowTrailingWhitestream();
    exitCode = 0;
}
/// <summary>
/// An empty Entries list goes to 14 and a non-empty one to 15; store must not be null here or Count
/// throws.
/// </summary>
private static void CheckEntriesEmpty(ref int nextState, ref int exitCode, ref int resumeState, ref object lockObject, NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone store, CodeIDEBaseComponent component)
{
    nextState = (store.Entries.Count == 0 ? 0 : 1) * 1 + 14;
}
/// <summary>
/// ExpireSolution(true) marks the component expired and asks Grasshopper to recompute the solution
/// right away.
/// </summary>
private static void ExpireComponentSolution(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
{
    component.ExpireSolution(true);
    exitCode = 0;
}
/// <summary>
/// Loads value from getDigestAlgorithmAllocateNamedDataSlot and goes to 179 when it is null or 180
/// otherwise; the returned false is not the result.
/// </summary>
private static bool LoadStoredValue(ref int nextState, ref int exitCode, ref int resumeState, ref string value, CodeIDEBaseComponent component)
{
    value = component.getDigestAlgorithmAllocateNamedDataSlot();
    nextState = (value == null ? 0 : 1) * 1 + 179;
    return default;
}
/// <summary>
/// Advances the path loop: while index is still inside paths the pick is 1 * -5 + 119 = 114, and
/// once it reaches paths.Length it is 119. With three paths, index 2 becomes 3 and control leaves
/// at 119.
/// </summary>
private static void NextPathIndex(ref int nextState, ref int exitCode, ref int resumeState, ref string[] paths, ref int index, ref string path, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
{
    index++;
    nextState = (index < paths.Length ? 1 : 0) * -5 + 119;
}
/// <summary>
/// Hands fileName and arguments to getSynchronizationContextNoFlowAssemblyDirectory and returns
/// whatever Process it gives back, finishing with exit code 0.
/// </summary>
private static Process StartExternalProcess(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, string fileName, string arguments)
{
    var process = UCOMIEnumeratorSetEntryPoint.getPriorityOnCompleted.getSynchronizationContextNoFlowAssemblyDirectory(component, fileName, arguments);
    exitCode = 0;
    return process;
}
/// <summary>
/// Stores the read value on the component first, then tests the stored copy: null, empty or
/// whitespace goes to 57, anything else to 58.
/// </summary>
private static bool ApplyReadValue(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref object lockObject, ref Guid componentId, ref int count, ref int index, ref DefaultInterpolatedStringHandler keyBuilder1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler keyBuilder6, ref string storedValue, ref string readValue, GH_IReader reader, CodeIDEBaseComponent component)
{
    component.FinalQuotePunctuationSegmentState = readValue;
    nextState = (string.IsNullOrWhiteSpace(component.FinalQuotePunctuationSegmentState) ? 0 : 1) * 1 + 57;
    return default;
}
/// <summary>
/// Returns string.Empty rather than null, finishing with exit code 0.
/// </summary>
private static string ReturnEmptyPath(ref int nextState, ref int exitCode, ref int resumeState, ref string[] paths, ref int index, ref string path, string input)
{
    var result = string.Empty;
    exitCode = 0;
    return result;
}
/// <summary>
/// Calls GetTempPathSoapAction on the component and finishes; flag and components are not used.
/// </summary>
private static void RefreshComponent(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
{
    component.GetTempPathSoapAction();
    exitCode = 0;
}
/// <summary>
/// Advances the read loop: more items go to 47 (1 * -6 + 53) and the end goes to 53. With count 2,
/// index 1 becomes 2 and control moves to 53.
/// </summary>
private static bool NextReadIndex(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref object lockObject, ref Guid componentId, ref int count, ref int index, ref DefaultInterpolatedStringHandler keyBuilder1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler keyBuilder6, ref string storedValue, ref string readValue, GH_IReader reader, CodeIDEBaseComponent component)
{
    index++;
    nextState = (index < count ? 1 : 0) * -6 + 53;
    return default;
}
/// <summary>
/// Advances the write loop over XmlDeclCallConvFastcall: 23 while entries remain, 30 after the
/// last. Count is read on every step, so entries added or removed during the loop change where it
/// stops.
/// </summary>
private static bool NextWriteIndex(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref Guid componentId, ref string[] keys, ref string kindName, ref int index, ref FileContentInfo entry, ref DefaultInterpolatedStringHandler keyBuilder1, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref DefaultInterpolatedStringHandler keyBuilder6, ref DefaultInterpolatedStringHandler keyBuilder7, ref DefaultInterpolatedStringHandler keyBuilder8, ref DefaultInterpolatedStringHandler keyBuilder9, ref DefaultInterpolatedStringHandler keyBuilder10, ref Exception error, ref int count, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem kind, ref string[] keyCopy, ref int keyIndex, ref string fileName, ref string relativePath, ref string extension, ref string text, ref DefaultInterpolatedStringHandler keyBuilder11, ref string key, ref DefaultInterpolatedStringHandler keyBuilder12, ref DefaultInterpolatedStringHandler keyBuilder13, ref DefaultInterpolatedStringHandler keyBuilder14, ref DefaultInterpolatedStringHandler keyBuilder15, ref DefaultInterpolatedStringHandler keyBuilder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler keyBuilder17, ref DefaultInterpolatedStringHandler keyBuilder18, ref DefaultInterpolatedStringHandler keyBuilder19, ref DefaultInterpolatedStringHandler keyBuilder20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
{
    index++;
    nextState = (index < component.XmlDeclCallConvFastcall.Count ? 1 : 0) * -7 + 30;
    return default;
}
/// <summary>
/// Casting both sides to object makes this a reference comparison that ignores any == overload, so
/// a different instance with equal contents still counts as other.
/// </summary>
private static bool IsOtherComponent(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
{
    var isOther = (object)component != (object)other;
    exitCode = 0;
    return isOther;
}
/// <summary>
/// Normal end of the JSON read with exit code 0.
/// </summary>
private static void EndJsonRead(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
{
    exitCode = 0;
}
/// <summary>
/// Normal end of the watcher setup with exit code 0.
/// </summary>
private static void EndWatcherSetup(ref int nextState, ref int exitCode, ref int resumeState, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
{
    exitCode = 0;
}
/// <summary>
/// Extensions found in txtExts go to 106 as text, all others go to 107; extension is compared
/// exactly as it was captured from the path.
/// </summary>
private static void CheckTextExtension(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref object lockObject, ref string[] directories, ref int loadedCount, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem kind, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
{
    nextState = (txtExts.Contains(extension) ? 0 : 1) * 1 + 106;
}
/// <summary>
/// Returns the first group of RuntimeGuid in its default hyphenated form, which is always 8 hex
/// digits, and also leaves the full Guid in runtimeId.
/// </summary>
private static string GetShortRuntimeId(ref int nextState, ref int exitCode, ref int resumeState, ref string value, ref ReadOnlySpan<char> prefix, ref ReadOnlySpan<char> suffix, ref object lockObject, ref Guid runtimeId, CodeIDEBaseComponent component)
{
    runtimeId = component.RuntimeGuid;
    var shortId = runtimeId.ToString().Split('-')[0];
    exitCode = 0;
    return shortId;
}
/// <summary>
/// Goes to 97 when the file on disk is newer than the entry's LastModified and to 91 otherwise. A
/// file written at 10:05 against a stored 10:00 gives 1 * 6 + 91 = 97; equal times give 91.
/// </summary>
private static void CheckFileModified(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object lockObject, ref string fileName, ref string relativePath, ref string extension, ref string targetPath, ref string filePath, CodeIDEBaseComponent component)
{
    nextState = (File.GetLastWriteTimeUtc(filePath) > entry.LastModified ? 1 : 0) * 6 + 91;
}
/// <summary>
/// Advances the file loop: 104 while files remain, 112 after the last; with an empty files array
/// this check alone sends control straight to 112.
/// </summary>
private static void NextFileIndex(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref object lockObject, ref string[] directories, ref int loadedCount, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem kind, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
{
    fileIndex++;
    nextState = (fileIndex < files.Length ? 1 : 0) * -8 + 112;
}
/// <summary>
/// A null stream goes to 193 and an opened one to 192.
/// </summary>
private static bool CheckStreamOpened(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
{
    nextState = (stream == null ? 1 : 0) * 1 + 192;
    return default;
}
/// <summary>
/// Prepares the write pass: resets count, turns kindName into a kind value through cbStructBlock,
/// takes a reference to keys (not a copy of the array) and starts at 39 with keyIndex 0.
/// </summary>
private static bool StartWriteLoop(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref Guid componentId, ref string[] keys, ref string kindName, ref int index, ref FileContentInfo entry, ref DefaultInterpolatedStringHandler keyBuilder1, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref DefaultInterpolatedStringHandler keyBuilder6, ref DefaultInterpolatedStringHandler keyBuilder7, ref DefaultInterpolatedStringHandler keyBuilder8, ref DefaultInterpolatedStringHandler keyBuilder9, ref DefaultInterpolatedStringHandler keyBuilder10, ref Exception error, ref int count, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem kind, ref string[] keyCopy, ref int keyIndex, ref string fileName, ref string relativePath, ref string extension, ref string text, ref DefaultInterpolatedStringHandler keyBuilder11, ref string key, ref DefaultInterpolatedStringHandler keyBuilder12, ref DefaultInterpolatedStringHandler keyBuilder13, ref DefaultInterpolatedStringHandler keyBuilder14, ref DefaultInterpolatedStringHandler keyBuilder15, ref DefaultInterpolatedStringHandler keyBuilder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler keyBuilder17, ref DefaultInterpolatedStringHandler keyBuilder18, ref DefaultInterpolatedStringHandler keyBuilder19, ref DefaultInterpolatedStringHandler keyBuilder20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
{
    count = 0;
    kind = InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem.cbStructBlock(kindName);
    keyCopy = keys;
    keyIndex = 0;
    nextState = 39;
    return default;
}
/// <summary>
/// Ends the preview step with exit code 0.
/// </summary>
private static void EndPreview(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
{
    exitCode = 0;
}
/// <summary>
/// Same exit pair as ReadJsonStringValue, used when no string is taken, so value keeps what it held
/// before.
/// </summary>
private static void SetJsonReadExit(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
{
    exitCode = 5;
    resumeState = 252;
}
/// <summary>
/// Binary entries go to 95 and text entries to 97, the opposite weighting from SelectContentBranch.
/// </summary>
private static void SelectBinaryBranch(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object lockObject, ref string fileName, ref string relativePath, ref string extension, ref string targetPath, ref string filePath, CodeIDEBaseComponent component)
{
    nextState = (entry.IsBinary ? 0 : 1) * 2 + 95;
}
/// <summary>
/// Returns the result collected over the attempts with exit code 0; this is the only open step
/// whose return value carries data.
/// </summary>
private static bool ReturnOpenResult(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
{
    var opened = result;
    exitCode = 0;
    return opened;
}
/// <summary>
/// Entry test for the write loop, the same as NextWriteIndex without the increment; an empty
/// XmlDeclCallConvFastcall goes to 30 without visiting any entry.
/// </summary>
private static bool CheckWriteIndex(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref Guid componentId, ref string[] keys, ref string kindName, ref int index, ref FileContentInfo entry, ref DefaultInterpolatedStringHandler keyBuilder1, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref DefaultInterpolatedStringHandler keyBuilder6, ref DefaultInterpolatedStringHandler keyBuilder7, ref DefaultInterpolatedStringHandler keyBuilder8, ref DefaultInterpolatedStringHandler keyBuilder9, ref DefaultInterpolatedStringHandler keyBuilder10, ref Exception error, ref int count, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem kind, ref string[] keyCopy, ref int keyIndex, ref string fileName, ref string relativePath, ref string extension, ref string text, ref DefaultInterpolatedStringHandler keyBuilder11, ref string key, ref DefaultInterpolatedStringHandler keyBuilder12, ref DefaultInterpolatedStringHandler keyBuilder13, ref DefaultInterpolatedStringHandler keyBuilder14, ref DefaultInterpolatedStringHandler keyBuilder15, ref DefaultInterpolatedStringHandler keyBuilder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler keyBuilder17, ref DefaultInterpolatedStringHandler keyBuilder18, ref DefaultInterpolatedStringHandler keyBuilder19, ref DefaultInterpolatedStringHandler keyBuilder20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
{
    nextState = (index < component.XmlDeclCallConvFastcall.Count ? 1 : 0) * -7 + 30;
    return default;
}
/// <summary>
/// Entry test for the path loop; an empty paths array goes straight to 119.
/// </summary>
private static void CheckPathIndex(ref int nextState, ref int exitCode, ref int resumeState, ref string[] paths, ref int index, ref string path, ref FileInfo fileInfo, ref double size, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
{
    nextState = (index < paths.Length ? 1 : 0) * -5 + 119;
}
/// <summary>
/// Caps opening at five tries: attempt values 1 to 4 go back to 186, and when attempt reaches 5 the
/// pick is 0 * -17 + 203 = 203.
/// </summary>
private static bool NextOpenAttempt(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
{
    attempt++;
    nextState = (attempt < 5 ? 1 : 0) * -17 + 203;
    return default;
}
/// <summary>
/// Goes to 229 when MaxSupportedDateTimeINVOCATIONFLAGS returns true and to 230 otherwise.
/// </summary>
private static void CheckWatcherReady(ref int nextState, ref int exitCode, ref int resumeState, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
{
    nextState = (component.MaxSupportedDateTimeINVOCATIONFLAGS() ? 0 : 1) * 1 + 229;
}
/// <summary>
/// Goes to 325 when GetParamCustDatasetAlgorithm is set and to 327 when it is null.
/// </summary>
private static void CheckEntryStore(ref int nextState, ref int exitCode, ref int resumeState, ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone store, ref object lockObject, CodeIDEBaseComponent component)
{
    nextState = (component.GetParamCustDatasetAlgorithm != null ? 0 : 1) * 2 + 325;
}
/// <summary>
/// Unconditional move to 97.
/// </summary>
private static void GoToNextFile(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object lockObject, ref string fileName, ref string relativePath, ref string extension, ref string targetPath, ref string filePath, CodeIDEBaseComponent component)
{
    nextState = 97;
}
/// <summary>
/// Parses json with default options, so comments and trailing commas are rejected and the default
/// depth limit of 64 applies. Malformed text throws JsonException before nextState is set. The
/// parsed document holds pooled memory and needs disposing once its elements are no longer read.
/// </summary>
private static void ParseJsonDocument(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
{
    var source = json;
    options = default;
    document = JsonDocument.Parse(source, options);
    nextState = 245;
}
/// <summary>
/// Compares case-sensitively by ordinal; equal values, including two nulls, go to 183 and differing
/// values go to 184.
/// </summary>
private static bool CompareStoredValue(ref int nextState, ref int exitCode, ref int resumeState, ref string value, CodeIDEBaseComponent component)
{
    nextState = (string.Equals(component.getOutToOADate, value, StringComparison.Ordinal) ? 0 : 1) * 1 + 183;
    return default;
}
/// <summary>
/// Takes the entry at index, then goes to 25 for binary entries and 24 for text. The extension
/// computed here is discarded, and index must already be inside the list or the indexer throws.
/// </summary>
private static bool ReadWriteEntry(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref Guid componentId, ref string[] keys, ref string kindName, ref int index, ref FileContentInfo entry, ref DefaultInterpolatedStringHandler keyBuilder1, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref DefaultInterpolatedStringHandler keyBuilder6, ref DefaultInterpolatedStringHandler keyBuilder7, ref DefaultInterpolatedStringHandler keyBuilder8, ref DefaultInterpolatedStringHandler keyBuilder9, ref DefaultInterpolatedStringHandler keyBuilder10, ref Exception error, ref int count, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem kind, ref string[] keyCopy, ref int keyIndex, ref string fileName, ref string relativePath, ref string extension, ref string text, ref DefaultInterpolatedStringHandler keyBuilder11, ref string key, ref DefaultInterpolatedStringHandler keyBuilder12, ref DefaultInterpolatedStringHandler keyBuilder13, ref DefaultInterpolatedStringHandler keyBuilder14, ref DefaultInterpolatedStringHandler keyBuilder15, ref DefaultInterpolatedStringHandler keyBuilder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler keyBuilder17, ref DefaultInterpolatedStringHandler keyBuilder18, ref DefaultInterpolatedStringHandler keyBuilder19, ref DefaultInterpolatedStringHandler keyBuilder20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
{
    entry = component.XmlDeclCallConvFastcall[index];
    Path.GetExtension(entry.FileName);
    nextState = (component.XmlDeclCallConvFastcall[index].IsBinary ? 1 : 0) * 1 + 24;
    return default;
}
/// <summary>
/// Moves to 168 and returns false.
/// </summary>
private static bool GoToCompareExit(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref bool changed, ref string oldValue, ref string newValue)
{
    nextState = 168;
    return false;
}
/// <summary>
/// Keeps the enumerator of the list from IsFinalNamespace in a ref parameter; because
/// List&lt;T&gt;.Enumerator is a struct, this keeps its position across later steps, and a local
/// copy would not.
/// </summary>
private static void EnumerateComponents(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string filePath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
{
    var found = component.IsFinalNamespace();
    components = found.GetEnumerator();
    nextState = 258;
}
/// <summary>
/// Builds a new list holding only this component, so the result is never empty.
/// </summary>
private static List<CodeIDEBaseComponent> CreateComponentList(ref int nextState, ref int exitCode, ref int resumeState, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
{
    List<CodeIDEBaseComponent> result = new List<CodeIDEBaseComponent>();
    result.Add(component);
    exitCode = 0;
    return result;
}
/// <summary>
/// Finishes with exit code 1 and a null path when nothing was chosen.
/// </summary>
private static string ReturnNoSelection(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
{
    exitCode = 1;
    return default;
}
/// <summary>
/// Gives up with exit code 3 and a default false.
/// </summary>
private static bool AbortOpenAttempts(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
{
    exitCode = 3;
    return default;
}
/// <summary>
/// Returns selectedPath as the dialog result with exit code 0.
/// </summary>
private static string ReturnSelectedPath(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref List<string> paths, ref string selectedPath, ref object lockObject, CodeIDEBaseComponent component)
{
    var result = selectedPath;
    exitCode = 0;
    return result;
}
/// <summary>
/// Passes the document and its new context to the component's DocumentContextChanged and finishes.
/// </summary>
private static void ForwardDocumentContextChanged(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
{
    component.DocumentContextChanged(document, context);
    exitCode = 0;
}
/// <summary>
/// Saves value into getOutToOADate and reports true; the value is not checked, so null is stored
/// too.
/// </summary>
private static bool StoreValue(ref int nextState, ref int exitCode, ref int resumeState, ref string value, CodeIDEBaseComponent component)
{
    component.getOutToOADate = value;
    var stored = true;
    exitCode = 0;
    return stored;
}
/// <summary>
/// Disposes the component enumerator and finishes with exit code 1, separate from the exit code 0
/// that ExpireComponentSolution sets.
/// </summary>
private static void DisposeComponentEnumerator(ref int nextState, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
{
    components.Dispose();
    exitCode = 1;
}
/// <summary>
/// CloseMainWindow only asks the process's main window to close and does not end the process.
/// Dispose then releases the handle, and the field is cleared so later checks see no editor
/// process.
/// </summary>
private static void CloseEditorProcess(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
{
    component.getIsGenericParameterCertificate.CloseMainWindow();
    component.getIsGenericParameterCertificate.Dispose();
    component.getIsGenericParameterCertificate = null;
    exitCode = 0;
}
/// <summary>
/// Copies value into FinalQuotePunctuationSegmentState without the whitespace test ApplyReadValue
/// applies, then finishes.
/// </summary>
private static void ApplyEntryValue(ref int nextState, ref int exitCode, ref int resumeState, ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone store, ref InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity item, ref string value, CodeIDEBaseComponent component)
{
    component.FinalQuotePunctuationSegmentState = value;
    exitCode = 0;
}
    }
}
