/*
 * Splits CodeIDEBaseComponent logic into small static steps, each taking the shared counters
 * state, exit and resume by reference and working only on its arguments and the component passed
 * in. A step either writes the number of the next step into state, sets exit to end or leave the
 * sequence, or pairs exit with resume to say where to continue. The steps cover several tasks:
 * reading and writing the component's files, collecting, refreshing and expiring other
 * CodeIDEBaseComponent instances in the same document, launching and closing an editor, and
 * rebuilding parameters. Every loop is spread across separate steps for the test, the read of the
 * current item and the body. Lists are walked with a List enumerator that dedicated steps dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    private static bool ReadCheckIndex(ref int state, ref int exit, ref int resume, Exception error, ref string idText,
        ref object boxed, ref Guid parsedId, ref int count, ref int index, ref DefaultInterpolatedStringHandler log1, ref string name, ref string content,
        ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler log2, ref DefaultInterpolatedStringHandler log3,
        ref DefaultInterpolatedStringHandler log4, ref DefaultInterpolatedStringHandler log5, ref byte[] bytes, ref Exception readError,
        ref DefaultInterpolatedStringHandler log6, ref string fileName, ref string filePath, GH_IO.Serialization.GH_IReader reader,
        CodeIDEBaseComponent component)
    {
        // Branches are encoded as (condition ? 1 : 0) * delta + base, so false yields base and
        // true yields base + delta. Here index 2 of count 5 gives 1 * -6 + 60 = 54 to continue the
        // loop, and index 5 gives 60 to leave it.
        state = (index < count ? 1 : 0) * -6 + 60;
        return default;
    }

    private static bool ReadParseId(ref int state, ref int exit, ref int resume, Exception error, ref string idText, ref object boxed,
        ref Guid parsedId, ref int count, ref int index, ref DefaultInterpolatedStringHandler log1, ref string name, ref string content,
        ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler log2, ref DefaultInterpolatedStringHandler log3,
        ref DefaultInterpolatedStringHandler log4, ref DefaultInterpolatedStringHandler log5, ref byte[] bytes, ref Exception readError,
        ref DefaultInterpolatedStringHandler log6, ref string fileName, ref string filePath, GH_IO.Serialization.GH_IReader reader,
        CodeIDEBaseComponent component)
    {
        // Guid.TryParse fills parsedId through its out argument even on failure, when it becomes
        // Guid.Empty. A failed parse leads to 53 and a successful one to 51.
        state = (!Guid.TryParse(idText, out parsedId) ? 1 : 0) * 2 + 51;
        return default;
    }

    private static void StopScriptWatcher(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
    {
        // Event raising is turned off before disposal, then the field is set to null so later code
        // finds no watcher rather than a disposed one.
        component.GetUnicodeExceptionMessageKind.EnableRaisingEvents = false;
        component.GetUnicodeExceptionMessageKind.Dispose();
        component.GetUnicodeExceptionMessageKind = null;
        exit = 0;
    }

    private static void WriteFilesCheckBinary(ref int state, ref int exit, ref int resume, Exception error, ref string folder,
        ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string text1, ref string text2,
        ref string text3, ref string text4, ref string targetPath, CodeIDEBaseComponent component)
    {
        // A binary entry leads to 105 and a text entry to 107, the same state that
        // WriteFilesSkipBinary jumps to.
        state = (!file.IsBinary ? 1 : 0) * 2 + 105;
    }

    private static void CompareAgentInstructions(ref int state, ref int exit, ref int resume, ref string filePath, ref string defaultText,
        ref string currentText, CodeIDEBaseComponent component, string instructions)
    {
        filePath = component.getFullPathworkQueue();
        // A null instructions string is treated as empty. Both sides go through the same
        // LayoutSoapHexBinary normalisation so that only normalised content is compared.
        var normalized = LayoutSoapHexBinary(instructions ?? string.Empty);
        defaultText = LayoutSoapHexBinary(component.DefaultAgentInstructions);
        // The comparison is ordinal and so case-sensitive. Differing text leads to 187 and
        // matching text to 184. filePath is filled before the branch, so both paths can use it.
        state = (!string.Equals(normalized, defaultText, StringComparison.Ordinal) ? 1 : 0) * 3 + 184;
    }

    private static bool CheckSecondValue(ref int state, ref int exit, ref int resume, Exception error, ref bool result,
        ref string first, ref string second)
    {
        // A non-blank second value leads to 212 and a null, empty or whitespace one to 211, the
        // same target CheckFirstValue picks for a blank first value.
        state = (!string.IsNullOrWhiteSpace(second) ? 1 : 0) * 1 + 211;
        return default;
    }

    private static string ScanLinesCheckIndex(ref int state, ref int exit, ref int resume, ref string[] lines, ref int index, ref string entry,
        string source)
    {
        // While index is still inside the array the state is 493 (1 * -4 + 497). Once index
        // reaches lines.Length the state is 497.
        state = (index < lines.Length ? 1 : 0) * -4 + 497;
        return default;
    }

    private static List<CodeIDEBaseComponent> CollectComponentsCheckDocument(ref int state, ref int exit, ref int resume,
        ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
    {
        // A document leads to 148 and no document to 147.
        state = (document != null ? 1 : 0) * 1 + 147;
        return default;
    }

    private static BoundingBox ClippingBoxCheckScriptBox(ref int state, ref int exit, ref int resume, ref BoundingBox baseBox,
        ref BoundingBox scriptBox, CodeIDEBaseComponent component)
    {
        // A valid script box leads to 133 and an invalid one to 132.
        state = (scriptBox.IsValid ? 1 : 0) * 1 + 132;
        return default;
    }

    private static void CreateClosureStep(ref int state, ref int exit, ref int resume,
        ref CastclassgetResolver closure, ref object boxed, ref string path, CodeIDEBaseComponent component)
    {
        // The new closure gets the component through its OpCodesShortEnumEqualityComparer member,
        // so later steps that hold only the closure can reach the component.
        var created = new CastclassgetResolver();
        closure = created;
        closure.OpCodesShortEnumEqualityComparer = component;
        // When ToBinaryPrimaryInteropAssemblyAttribute returns true the state is 289, otherwise
        // 288.
        state = (component.ToBinaryPrimaryInteropAssemblyAttribute() ? 1 : 0) * 1 + 288;
    }

    private static bool ReturnVerifyFlag(ref int state, ref int exit, ref int resume,
        CodeIDEBaseComponent component)
    {
        // Reads VerifyDataGetFilename as the result and ends the sequence with exit 0.
        var result = component.VerifyDataGetFilename;
        exit = 0;
        return result;
    }

    private static void RefreshOthersSkip(ref int state, ref int exit, ref int resume, Exception error,
        ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name,
        CodeIDEBaseComponent component)
    {
        // Skipping the current item jumps straight to 309, which RefreshOthersCurrent also uses
        // when the item is the component itself.
        state = 309;
    }

    private static void ListScriptFolderFiles(ref int state, ref int exit, ref int resume,
        ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size, ref DefaultInterpolatedStringHandler log,
        ref object boxed, CodeIDEBaseComponent component)
    {
        // Directory.GetFiles without a search option lists only the top-level files in the folder
        // that holds the script file. The index is reset to 0 before the loop at 128 starts.
        files = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
        index = 0;
        state = 128;
    }

    private static void RefreshOthersMoveNext(ref int state, ref int exit, ref int resume, Exception error,
        ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name,
        CodeIDEBaseComponent component)
    {
        // When another item exists the state is 301 (1 * -2 + 303). When the list is exhausted it
        // is 303.
        state = (enumerator.MoveNext() ? 1 : 0) * -2 + 303;
    }

    private static void SetMessageToScriptName(ref int state, ref int exit, ref int resume,
        ref Properties.CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority settings, ref object boxed,
        CodeIDEBaseComponent component)
    {
        // Grasshopper shows Message under the component, so the script name becomes visible on the
        // canvas.
        component.Message = component.ScriptName;
        exit = 0;
    }

    private static void WriteFilesSkipBinary(ref int state, ref int exit, ref int resume, Exception error, ref string folder,
        ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string text1, ref string text2, ref string text3,
        ref string text4, ref string targetPath, CodeIDEBaseComponent component)
    {
        // Moves to 107 without writing anything for this entry.
        state = 107;
    }

    private static bool ReturnFalse(ref int state, ref int exit, ref int resume)
    {
        // A fixed false result that also ends the sequence.
        const bool result = false;
        exit = 0;
        return result;
    }

    private static void ExpireOthersCurrent(ref int state, ref int exit, ref int resume, Exception error,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
    {
        // Enumerator.Current is read once per iteration and stored in current for the following
        // step.
        current = enumerator.Current;
        // The component itself leads to 319, so it is passed over, and any other component leads
        // to 318.
        state = (current == component ? 1 : 0) * 1 + 318;
    }

    private static void WriteFilesWriteBinary(ref int state, ref int exit, ref int resume, Exception error, ref string folder,
        ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string text1, ref string text2, ref string text3,
        ref string text4, ref string targetPath, CodeIDEBaseComponent component)
    {
        // File.WriteAllBytes creates the file or overwrites an existing one. The enumerator then
        // advances: another entry gives 86 (1 * -22 + 108), and the end of the list gives 108.
        File.WriteAllBytes(targetPath, file.BinaryContent);
        state = (files.MoveNext() ? 1 : 0) * -22 + 108;
    }

    private static void OpenFolderRefresh(ref int state, ref int exit, ref int resume, ref string folder,
        ref Properties.TaiwanLunisolarCalendarGetDateTime.CompletinggetRead helper, CodeIDEBaseComponent component)
    {
        // The folder path is captured before SecurityContextSwitchergetStreamingContext runs. The
        // branch that follows is the same ToBinaryPrimaryInteropAssemblyAttribute test as in
        // CreateClosureStep, here leading to 414 for true and 413 for false.
        folder = component.GetScriptFolderPath();
        component.SecurityContextSwitchergetStreamingContext();
        state = (component.ToBinaryPrimaryInteropAssemblyAttribute() ? 1 : 0) * 1 + 413;
    }

    private static bool RegisterDocumentPing(ref int state, ref int exit, ref int resume, ref object boxed,
        ref GH_Document document, ref string text1, ref DefaultInterpolatedStringHandler log, ref string text2, CodeIDEBaseComponent component,
        ref string text3)
    {
        // OnPingDocument yields the document that owns the component, or null when it has none.
        // null leads to 205 and a document to 204.
        document = component.OnPingDocument();
        state = (document == null ? 1 : 0) * 1 + 204;
        return default;
    }

    private static void CheckAttributeSource(ref int state, ref int exit, ref int resume,
        ref Properties.CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority settings, ref object boxed,
        CodeIDEBaseComponent component)
    {
        // A null GetAddMethodBaseType leads to 408 and a set one to 406.
        state = (component.GetAddMethodBaseType == null ? 1 : 0) * 2 + 406;
    }

    private static void RefreshAfterSetup(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component, Guid id,
        string name, bool firstFlag, bool secondFlag)
    {
        // Runs SecurityContextSwitchergetStreamingContext once and ends the sequence.
        component.SecurityContextSwitchergetStreamingContext();
        exit = 0;
    }

    private static string ScanLinesReadEntry(ref int state, ref int exit, ref int resume, ref string[] lines, ref int index, ref string entry,
        string source)
    {
        // The line is split on semicolons and each piece is mapped, and the first mapped piece
        // that passes the predicate is kept. FirstOrDefault gives null when none does, and a line
        // without ';' is a single piece.
        entry = lines[index].Split(';')
            .Select(getIsStaticgetScheduler.getOSDescriptionObjectMode.FileSystemEnumerableFactoryTimeSpanParse)
            .FirstOrDefault(getIsStaticgetScheduler.getOSDescriptionObjectMode.FUNCFLAGFREPLACEABLEaddDesignerNamespaceResolve);
        // A null or blank entry leads to 495 and a usable one to 494.
        state = (string.IsNullOrWhiteSpace(entry) ? 1 : 0) * 1 + 494;
        return default;
    }

    private static List<CodeIDEBaseComponent> CollectComponentsSelfOnly(ref int state, ref int exit, ref int resume,
        ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
    {
        // Used when there is no document to search: the result is a new one-item list holding only
        // this component.
        var result = new List<CodeIDEBaseComponent>();
        result.Add(component);
        exit = 0;
        return result;
    }

    private static void EmptyStep(ref int state, ref int exit, ref int resume,
        CodeIDEBaseComponent component)
    {
        // Ends the sequence with exit 0 and changes nothing.
        exit = 0;
    }

    private static void RefreshOthersCurrent(ref int state, ref int exit, ref int resume, Exception error,
        ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name,
        CodeIDEBaseComponent component)
    {
        current = enumerator.Current;
        // The component itself leads to 309, the same target as RefreshOthersSkip, and every other
        // component leads to 308.
        state = (current == component ? 1 : 0) * 1 + 308;
    }

    private static void LaunchEditorCheckAvailable(ref int state, ref int exit, ref int resume,
        ref Properties.CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority settings,
        ref Properties.TaiwanLunisolarCalendarGetDateTime.FixedIDLFLAG editor, ref string command, CodeIDEBaseComponent component)
    {
        // An unavailable editor leads to 17 and an available one to 16.
        state = (!editor.IsAvailable ? 1 : 0) * 1 + 16;
    }

    private static void EmptyDocumentStep(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component,
        GH_Document document)
    {
        // Ends the sequence without touching the document.
        exit = 0;
    }

    private static void WriteFilesPrepareFolder(ref int state, ref int exit, ref int resume, Exception error,
        ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string text1, ref string text2,
        ref string text3, ref string text4, ref string targetPath, CodeIDEBaseComponent component)
    {
        // Directory.CreateDirectory builds every missing parent folder and does nothing if the
        // folder already exists. If targetPath has no directory part, GetDirectoryName returns
        // null and the call throws.
        Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
        // A missing target file leads to 101 and an existing one to 100.
        state = (!File.Exists(targetPath) ? 1 : 0) * 1 + 100;
    }

    private static void ExpireOthersMoveNext(ref int state, ref int exit, ref int resume, Exception error,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
    {
        // Another item leads to 317 (1 * -3 + 320) and the end of the list to 320.
        state = (enumerator.MoveNext() ? 1 : 0) * -3 + 320;
    }

    private static void CheckSettingsFile(ref int state, ref int exit, ref int resume,
        ref Properties.CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority settings, ref object boxed,
        CodeIDEBaseComponent component)
    {
        // An existing settings file at IEnumSTORECATEGORYSUBCATEGORYSecurityInfos leads to 405,
        // and a missing one to 403.
        state = (File.Exists(component.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos) ? 1 : 0) * 2 + 403;
    }

    private static void RefreshOthersRefresh(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
    {
        // Calls GenerateAppDomainEvidenceTOKENGROUPS on the current component. The next item then
        // gives 307 and the end of the list gives 310.
        current.GenerateAppDomainEvidenceTOKENGROUPS();
        state = (enumerator.MoveNext() ? 1 : 0) * -3 + 310;
    }

    private static void CloseEditorProcess(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
    {
        // Asks the main window to close before disposing, then clears the field so no later step
        // uses the disposed object.
        component.WinNTHasExtension.CloseMainWindow();
        component.WinNTHasExtension.Dispose();
        component.WinNTHasExtension = null;
        exit = 0;
    }

    private static void WriteFilesCheckExisting(ref int state, ref int exit, ref int resume, Exception error, ref string folder,
        ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string text1, ref string text2, ref string text3,
        ref string text4, ref string targetPath, CodeIDEBaseComponent component)
    {
        // Makes the same existence test as WriteFilesPrepareFolder but does not create a folder
        // first.
        state = (!File.Exists(targetPath) ? 1 : 0) * 1 + 100;
    }

    private static bool RegisterDocumentStoreId(ref int state, ref int exit, ref int resume, ref object boxed,
        ref GH_Document document, ref string text1, ref DefaultInterpolatedStringHandler log, ref string text2, CodeIDEBaseComponent component,
        ref string text3)
    {
        // document must not be null here, because RegisterDocumentPing sends the null case to 205.
        // The document's RuntimeID is stored in Revokehead, and the state moves on to 206.
        component.Revokehead = document.RuntimeID;
        state = 206;
        return default;
    }

    private static bool WriteCheckTextExtension(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref Guid id,
        ref string[] lines, ref string text, ref int index, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler log1,
        ref DefaultInterpolatedStringHandler log2, ref DefaultInterpolatedStringHandler log3, ref DefaultInterpolatedStringHandler log4,
        ref DefaultInterpolatedStringHandler log5, ref DefaultInterpolatedStringHandler log6, ref DefaultInterpolatedStringHandler log7,
        ref DefaultInterpolatedStringHandler log8, ref DefaultInterpolatedStringHandler log9, ref DefaultInterpolatedStringHandler log10,
        ref Exception writeError, ref int count, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex manifest,
        ref string[] files, ref int fileIndex, ref string path, ref string extension, ref string relativePath, ref string content,
        ref DefaultInterpolatedStringHandler log11, ref string name, ref DefaultInterpolatedStringHandler log12,
        ref DefaultInterpolatedStringHandler log13, ref DefaultInterpolatedStringHandler log14, ref DefaultInterpolatedStringHandler log15,
        ref DefaultInterpolatedStringHandler log16, ref byte[] bytes, ref DefaultInterpolatedStringHandler log17,
        ref DefaultInterpolatedStringHandler log18, ref DefaultInterpolatedStringHandler log19, ref DefaultInterpolatedStringHandler log20,
        ref Exception failure, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
    {
        // An extension not found in txtExts leads to 42 and a listed one to 41. How the match is
        // made depends on how txtExts compares strings.
        state = (!txtExts.Contains(extension) ? 1 : 0) * 1 + 41;
        return default;
    }

    private static bool IsScriptPath(ref int state, ref int exit, ref int resume, ref string scriptPath, CodeIDEBaseComponent component,
        string path)
    {
        // The script path is written to the ref argument and then compared with path through
        // getEnglishNameRightWindows, whose result is returned unchanged.
        scriptPath = component.GetScriptFilePath();
        var result = getEnglishNameRightWindows(path, scriptPath);
        exit = 0;
        return result;
    }

    private static void AddedToDocumentCheckGuid(ref int state, ref int exit, ref int resume,
        CodeIDEBaseComponent component, GH_Document document)
    {
        // A non-empty RuntimeGuid leads to 6 and Guid.Empty leads to 5.
        state = (component.RuntimeGuid != Guid.Empty ? 1 : 0) * 1 + 5;
    }

    private static Guid GetInstanceGuid(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
    {
        // Returns getHijriAdjustmentLength and ends the sequence.
        var result = component.getHijriAdjustmentLength;
        exit = 0;
        return result;
    }

    private static void EmptyParamStep(ref int state, ref int exit, ref int resume, ref CodeIDEBaseComponent.ChineseEraZeros closure,
        ref List<IGH_Param> list, ref bool flag, ref int position, ref int[] indices, ref object boxed, List<IGH_Param> parameters, bool isOutput,
        CodeIDEBaseComponent component)
    {
        // Ends the sequence without changing any parameter.
        exit = 0;
    }

    private static BoundingBox ClippingBoxTryScriptBox(ref int state, ref int exit, ref int resume,
        ref BoundingBox baseBox, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
    {
        // The component's own ClippingBox is captured before the script box is tried, so baseBox
        // is set on every path.
        baseBox = component.ClippingBox;
        // A failed TryGetScriptClippingBox leads to 132, the same target that
        // ClippingBoxCheckScriptBox uses for an invalid box. A success leads to 131, where the
        // box's validity is checked.
        state = (!component.TryGetScriptClippingBox(out scriptBox) ? 1 : 0) * 1 + 131;
        return default;
    }

    private static void DisposeComponentEnumerator(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
        ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
    {
        // Disposes the component enumerator. exit 4 is the value the other enumerator-disposing
        // step and ExpireOthersLeave also set.
        enumerator.Dispose();
        exit = 4;
    }

    private static void ExpireOthersRefresh(ref int state, ref int exit, ref int resume, Exception error,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
    {
        // Calls SecurityContextSwitchergetStreamingContext on the current component, then advances
        // with the same 317 or 320 choice as ExpireOthersMoveNext.
        current.SecurityContextSwitchergetStreamingContext();
        state = (enumerator.MoveNext() ? 1 : 0) * -3 + 320;
    }

    private static void RegisterOutputStep(ref int state, ref int exit, ref int resume, Exception error,
        ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> removed,
        ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator definitions,
        ref CodeIDEBaseComponent.EnableCodeDownloadsetRestrictedMemberAccess closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator,
        ref IGH_Param oldParam, ref IGH_Param newParam, ref object boxed, bool isOutput, CodeIDEBaseComponent component,
        List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> parameterDefinitions)
    {
        // RegisterOutputParam reports whether the parameter was registered: true leads to 447 and
        // false to 446.
        state = (component.Params.RegisterOutputParam(newParam) ? 1 : 0) * 1 + 446;
    }

    private static bool ReturnFalseAlternate(ref int state, ref int exit, ref int resume)
    {
        // Same fixed false result as ReturnFalse, for another point in the sequence.
        const bool result = false;
        exit = 0;
        return result;
    }

    private static void LoadLeaveProtected(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref Guid id,
        ref string text, ref bool flag, ref opEqualityCancelAfter closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError,
        CodeIDEBaseComponent component)
    {
        // Leaves with exit 3 and records 169 in resume as the step to continue at afterwards.
        exit = 3;
        resume = 169;
    }

    private static void ReadManifestStart(ref int state, ref int exit, ref int resume, Exception error,
        ref string manifestText, ref object boxed, ref string[] lines, ref int lineIndex, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex manifest,
        ref string[] entries, ref int entryIndex, ref string entry, ref string path, ref string name, ref string extension, ref string content, ref byte[] bytes,
        ref Exception failure, CodeIDEBaseComponent component)
    {
        // The manifest is parsed from the raw text before any entry is read.
        // VARKINDApplicationException is emptied so the read starts from an empty collection.
        lineIndex = 0;
        manifest = Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex.HResultsXmlTypeName(manifestText);
        component.VARKINDApplicationException.Clear();
        // entries refers to the same array as lines, not a copy, so both names see the same
        // elements.
        entries = lines;
        entryIndex = 0;
        state = 121;
    }

    private static bool CheckFirstValue(ref int state, ref int exit, ref int resume, Exception error, ref bool result,
        ref string first, ref string second)
    {
        // A null, empty or whitespace first value leads to 211 and a non-blank one to 210.
        state = (string.IsNullOrWhiteSpace(first) ? 1 : 0) * 1 + 210;
        return default;
    }

    private static bool ReturnFalseWithPath(ref int state, ref int exit, ref int resume, ref string path,
        CodeIDEBaseComponent component)
    {
        // Returns false without using path.
        const bool result = false;
        exit = 0;
        return result;
    }

    private static void WriteFilesDispose(ref int state, ref int exit, ref int resume, Exception error, ref string folder,
        ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string text1, ref string text2, ref string text3,
        ref string text4, ref string targetPath, CodeIDEBaseComponent component)
    {
        // Disposes the file enumerator after the write loop and leaves with exit 4.
        files.Dispose();
        exit = 4;
    }

    private static void LaunchEditorResolveCommand(ref int state, ref int exit, ref int resume,
        ref Properties.CanTransformMultipleBlocksLoadAssemblyFromString.OptimizedgetIdentityAuthority settings,
        ref Properties.TaiwanLunisolarCalendarGetDateTime.FixedIDLFLAG editor, ref string command, CodeIDEBaseComponent component)
    {
        // The editor command is looked up in the settings under the component's
        // getPercentPositivePatternDependentOSMetadataEntryFieldId. A blank result leads to 19 and
        // a usable command to 18.
        command = settings.getStackTraceProviderNames(component.getPercentPositivePatternDependentOSMetadataEntryFieldId);
        state = (string.IsNullOrWhiteSpace(command) ? 1 : 0) * 1 + 18;
    }

    private static List<CodeIDEBaseComponent> CollectComponentsPingDocument(ref int state, ref int exit, ref int resume,
        ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
    {
        // Asks Grasshopper for the owning document. null leads to 150 and a document to 149.
        document = component.OnPingDocument();
        state = (document == null ? 1 : 0) * 1 + 149;
        return default;
    }

    private static void RebuildParameters(ref int state, ref int exit, ref int resume,
        ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> inputs,
        ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> outputs,
        CodeIDEBaseComponent component)
    {
        // The same source collection is filtered twice with two different predicates. An item that
        // passes both lands in both lists, and one that passes neither is dropped.
        inputs = component.GetMethodFromDocumentPositionAggregateDictionary
            .Where(getIsStaticgetScheduler.getOSDescriptionObjectMode.getIsSystemNetClient).ToList();
        outputs = component.GetMethodFromDocumentPositionAggregateDictionary
            .Where(getIsStaticgetScheduler.getOSDescriptionObjectMode.getUsageAllowedIsNewContextOK).ToList();
        // Inputs are handled first with false, then outputs with true, and the sequence then ends.
        component.WaitHandleCannotBeOpenedExceptionFBindable(inputs, false);
        component.WaitHandleCannotBeOpenedExceptionFBindable(outputs, true);
        exit = 0;
    }

    private static void ExpireOthersLeave(ref int state, ref int exit, ref int resume, Exception error,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
    {
        // Leaves with exit 4 and sets resume to 322, the step to continue at after leaving.
        exit = 4;
        resume = 322;
    }

    private static void CheckFlagStep(ref int state, ref int exit, ref int resume, Exception error,
        ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
    {
        // A false flag leads to 261 and a true flag to 260.
        state = (!flag ? 1 : 0) * 1 + 260;
    }

    private static void EmptyFinalStep(ref int state, ref int exit, ref int resume)
    {
        // Final step: ends the sequence with exit 0.
        exit = 0;
    }
}
