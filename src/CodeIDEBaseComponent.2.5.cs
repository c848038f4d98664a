/*
 * These are the static step methods of the Grasshopper component. Each one takes the component and
 * a set of shared locals by ref, does one small piece of work, and reports what happens next. A
 * step chooses its successor by writing an integer to nextState. That integer is often a boolean
 * turned into 0 or 1, multiplied and then offset. A step can instead set exitKind: 0 for a normal
 * return, while 1, 3 and 4 are also used, sometimes with a pendingState. The work covers walking
 * files under a root folder during a GH_IWriter write, reading a settings JSON file, rebuilding
 * output parameters from definitions, writing template files, showing a file dialog, and reacting
 * to renames and previews. Because the locals are passed by ref, a value that one step stores,
 * such as an enumerator position or a path, is what later steps read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    /// <summary>
    /// Handles one entry of files at fileIndex. It stores the full path, extension, file name and
    /// folder relative to rootFolder in the shared locals, so later steps can use them without
    /// recomputing. The caller must keep fileIndex in range: the bounds check in
    /// IMuiResourceMapEntryAutoDual routes to state 39 only while fileIndex &lt; files.Length. The
    /// step always returns false; its real output is nextState.
    /// </summary>
    private static bool elemdescVarIsLiteral(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref Guid componentId, ref string[] entries, ref string rootFolder, ref int count, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception error, ref int index, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse fileSelector, ref string[] files, ref int fileIndex, ref string filePath, ref string fileExtension, ref string currentFileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler handler11, ref string text, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
    {
        string path = files[fileIndex];
        filePath = path;
        string extension = Path.GetExtension(filePath);
        fileExtension = extension;
        string fileName = Path.GetFileName(filePath);
        currentFileName = fileName;
        // The relative folder is built from the directory part of filePath, not from the file
        // itself. For rootFolder "C:\root" and file "C:\root\a\b.cs", the method receives
        // "C:\root\a".
        string relativePath = FaultCodeMachineName.ReplacementFallbackgetExecution.RefFlagsModeKR(rootFolder, Path.GetDirectoryName(filePath));
        relativeFolder = relativePath;
        // fileSelector decides per file. A true result gives 1*5+40 = 45, and false gives 0*5+40 =
        // 40, so selected and unselected files continue along different states.
        int num = (fileSelector.ContextCallbackSyncStack(rootFolder, filePath) ? 1 : 0) * 5 + 40;
        nextState = num;
        return false;
    }

    /// <summary>
    /// Advances the enumerator over the component list. Another item gives 1*-2+347 = 345, and the
    /// end of the list gives 347. componentEnumerator is a struct enumerator held by ref, so its
    /// position survives between steps.
    /// </summary>
    private static void FullTrustAllgetid(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref string settingsPath, ref string key, ref string settingsText, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
        int num = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 347;
        nextState = num;
    }

    /// <summary>
    /// Calls getDeclaredNestedTypesdIndexOutOfRangeException with true and ends with a normal exit
    /// (exitKind 0).
    /// </summary>
    private static void PoprefpopipopsetUnrestricted(ref int nextState, ref int exitKind, ref int pendingState, CodeIDEBaseComponent component)
    {
        component.getDeclaredNestedTypesdIndexOutOfRangeException(true);
        exitKind = 0;
    }

    /// <summary>
    /// Expires the component's solution with recompute requested, so Grasshopper schedules a new
    /// solve, then ends with a normal exit.
    /// </summary>
    private static void RemoveReadAttributes(ref int nextState, ref int exitKind, ref int pendingState, CodeIDEBaseComponent component, bool recompute)
    {
        component.ExpireSolution(true);
        exitKind = 0;
    }

    /// <summary>
    /// Branches on the expire argument: true goes to 422 and false to 421.
    /// </summary>
    private static void EventChannelGetVarIndexOfMemId(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator definitionEnumerator, ref HMACSHAAddAlgorithm outputState, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param matchedParam, ref IGH_Param candidateParam, ref object boxed, bool expire, CodeIDEBaseComponent component, List<FaultCodeMachineName.viewgetDetail> definitions)
    {
        int num = (expire ? 1 : 0) * 1 + 421;
        nextState = num;
    }

    /// <summary>
    /// Tries to parse idText as a Guid into parsedId. An invalid id gives 1*2+51 = 53, and a valid
    /// one gives 51. parsedId is only meaningful on the 51 path.
    /// </summary>
    private static bool DirectoryInfoResultHandlerDeleteFile(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref string idText, ref object boxed, ref Guid parsedId, ref int count, ref int index, ref DefaultInterpolatedStringHandler handler1, ref string name, ref string value, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler handler6, ref string firstText, ref string secondText, GH_IReader reader, CodeIDEBaseComponent component)
    {
        int num;
        if (!Guid.TryParse(idText, out parsedId))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        int num2 = num * 2 + 51;
        nextState = num2;
        return false;
    }

    /// <summary>
    /// Loop tail for the reader: increments index before testing it against count. With count 3 and
    /// index 1, index becomes 2 and 2 &lt; 3 gives 1*-6+60 = 54, another pass. With index 2 it
    /// becomes 3, the test fails, and the state is 60, past the loop. A count of 0 reaches 60 after
    /// the first increment.
    /// </summary>
    private static bool RenewalEventTagSection(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref string idText, ref object boxed, ref Guid parsedId, ref int count, ref int index, ref DefaultInterpolatedStringHandler handler1, ref string name, ref string value, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] bytes, ref Exception readError, ref DefaultInterpolatedStringHandler handler6, ref string firstText, ref string secondText, GH_IReader reader, CodeIDEBaseComponent component)
    {
        int num = index + 1;
        index = num;
        int num2 = (index < count ? 1 : 0) * -6 + 60;
        nextState = num2;
        return false;
    }

    /// <summary>
    /// For a rename event, tests the old full path (the name before the rename) with
    /// IsScriptWatcherFile. A match goes to 488 and any other path to 487.
    /// </summary>
    private static void getSubcategoryFind(ref int nextState, ref int exitKind, ref int pendingState, ref GetHashFromAssemblyFileRole watcherState, CodeIDEBaseComponent component, RenamedEventArgs renamedArgs)
    {
        int num = (component.IsScriptWatcherFile(renamedArgs.OldFullPath) ? 1 : 0) * 1 + 487;
        nextState = num;
    }

    /// <summary>
    /// Branches on whether a line enumerator exists: null goes to 243 and non-null to 242.
    /// </summary>
    private static bool getPreviousApplicationIdentityGetApplicationManifestBytes(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int attempt, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
    {
        int num;
        if (lineEnumerator == null)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        int num2 = num + 242;
        nextState = num2;
        return false;
    }

    /// <summary>
    /// Ends with a normal exit and does nothing else; previewArgs is not read here, unlike
    /// ThrowOnEventWriteErrorsgetLocalPath.
    /// </summary>
    private static void getTitleBinaryTrackInfo(ref int nextState, ref int exitKind, ref int pendingState, CodeIDEBaseComponent component, IGH_PreviewArgs previewArgs)
    {
        exitKind = 0;
    }

    /// <summary>
    /// Captures the script folder path before calling DefineNestedTypeIApplicationContext, so the
    /// value stored reflects the state before that call. It then branches on
    /// BindToStorageBuiltinNetworkConfigurationOperatorsSid: true goes to 414 and false to 413.
    /// </summary>
    private static void AllowBracesgetAsError(ref int nextState, ref int exitKind, ref int pendingState, ref string scriptFolder, ref FaultCodeMachineName.PinDeploymentGenerateKey deploymentState, CodeIDEBaseComponent component)
    {
        string scriptFolderPath = component.GetScriptFolderPath();
        scriptFolder = scriptFolderPath;
        component.DefineNestedTypeIApplicationContext();
        int num = (component.BindToStorageBuiltinNetworkConfigurationOperatorsSid() ? 1 : 0) * 1 + 413;
        nextState = num;
    }

    /// <summary>
    /// The mapping is inverted compared with most steps here: a true result from
    /// CondBranchDefineLPArray goes to 271, and false goes to 272.
    /// </summary>
    private static void getStringSectionInternalPartitionEnumerable(ref int nextState, ref int exitKind, ref int pendingState, CodeIDEBaseComponent component)
    {
        int num;
        if (component.CondBranchDefineLPArray())
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        int num2 = num + 271;
        nextState = num2;
    }

    /// <summary>
    /// Hands the IDE information gathered earlier (see
    /// ConfiguredTaskAwaitableremoveUnhandledException) to LeasePARAMFLAGFRETVAL and ends with a
    /// normal exit.
    /// </summary>
    private static void DangerousReleasegetBlockSizeValue(ref int nextState, ref int exitKind, ref int pendingState, ref FaultCodeMachineName.getConditionStringStackDebugView ideInfo, ref PathVersion.setCursorTopGetField editorState, ref string scriptPath, CodeIDEBaseComponent component)
    {
        component.LeasePARAMFLAGFRETVAL(ideInfo);
        exitKind = 0;
    }

    /// <summary>
    /// Moves unconditionally to state 43 and returns false.
    /// </summary>
    private static bool CODEBASELASTMODStelemRef(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref Guid componentId, ref string[] entries, ref string rootFolder, ref int count, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception error, ref int index, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse fileSelector, ref string[] files, ref int fileIndex, ref string filePath, ref string fileExtension, ref string currentFileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler handler11, ref string text, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
    {
        nextState = 43;
        return false;
    }

    /// <summary>
    /// Sets up the output rebuild. existingOutputs is a separate list copied from Params.Output, so
    /// later additions or removals on the component do not change what is iterated. newOutputs is
    /// pre-sized to one slot per definition, and removedOutputs starts empty.
    /// </summary>
    private static void ConcurrentQueueMinusOne(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator definitionEnumerator, ref HMACSHAAddAlgorithm outputState, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param matchedParam, ref IGH_Param candidateParam, ref object boxed, bool expire, CodeIDEBaseComponent component, List<FaultCodeMachineName.viewgetDetail> definitions)
    {
        List<IGH_Param> list = new List<IGH_Param>(component.Params.Output.ToList());
        existingOutputs = list;
        List<IGH_Param> list2 = new List<IGH_Param>(definitions.Count);
        newOutputs = list2;
        List<IGH_Param> list3 = new List<IGH_Param>();
        removedOutputs = list3;
        // The definitions enumerator is a struct stored by ref; keeping it in the shared local
        // preserves its position for later steps, whereas a local copy would restart or diverge.
        // The next state is 423.
        List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator = definitions.GetEnumerator();
        definitionEnumerator = enumerator;
        nextState = 423;
    }

    /// <summary>
    /// Moves unconditionally to state 341.
    /// </summary>
    private static void SafeLsaMemoryHandleLimitSize(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref string settingsPath, ref string key, ref string settingsText, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
        nextState = 341;
    }

    /// <summary>
    /// Ends with a normal exit and a false result.
    /// </summary>
    private static bool StringTypeCheckKeyReadPermission(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref bool flag, ref string firstText, ref string secondText)
    {
        bool result = false;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Starts enumerating the snapshot in existingOutputs, not the live Params.Output, and then
    /// goes to 434.
    /// </summary>
    private static void FromBaseTransformSparselyPopulatedArrayFragment(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator definitionEnumerator, ref HMACSHAAddAlgorithm outputState, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param matchedParam, ref IGH_Param candidateParam, ref object boxed, bool expire, CodeIDEBaseComponent component, List<FaultCodeMachineName.viewgetDetail> definitions)
    {
        List<IGH_Param>.Enumerator enumerator = existingOutputs.GetEnumerator();
        outputEnumerator = enumerator;
        nextState = 434;
    }

    /// <summary>
    /// Replaces every occurrence of placeholder in the file's text with the component identifier.
    /// The result is written to targetPath, which File.WriteAllText creates or overwrites.
    /// Afterwards control goes to 107, the same state that NumberGroupSeparatorgetResourceLocation
    /// picks when BinaryContent is null.
    /// </summary>
    private static void schedulerPoprefpopipopr(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref string scriptFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContent, ref object boxed, ref string placeholder, ref string fileName, ref string targetPath, ref string content, ref string extension, CodeIDEBaseComponent component)
    {
        string text = fileContent.TextContent.Replace(placeholder, component.GetComponentIdentifier);
        content = text;
        File.WriteAllText(targetPath, content);
        nextState = 107;
    }

    /// <summary>
    /// Calls AfterSolveInstance before checking the folder. A missing script folder gives 1*4+412 =
    /// 416, and an existing one gives 412.
    /// </summary>
    private static void GetBooleanArrayBINDPTR(ref int nextState, ref int exitKind, ref int pendingState, ref string scriptFolder, ref FaultCodeMachineName.PinDeploymentGenerateKey deploymentState, CodeIDEBaseComponent component)
    {
        component.AfterSolveInstance();
        int num;
        if (!component.ScriptFolderPathExist())
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        int num2 = num * 4 + 412;
        nextState = num2;
    }

    /// <summary>
    /// Branches on the identifier: a non-empty value goes to 371, and null or empty goes to 370.
    /// </summary>
    private static void ApplicationNameValuegetCryptoKeySecurity(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        int num;
        if (!string.IsNullOrEmpty(component.PortableExecutableKindsReflectionRestrictedMemberAccess))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        int num2 = num + 370;
        nextState = num2;
    }

    /// <summary>
    /// Branches on ComputeHashPositiveInfinity: non-null goes to 410 and null to 409.
    /// </summary>
    private static void HasNeutralResourcesCOREIO(ref int nextState, ref int exitKind, ref int pendingState, ref FaultCodeMachineName.getConditionStringStackDebugView ideInfo, ref object boxed, CodeIDEBaseComponent component)
    {
        int num;
        if (component.ComputeHashPositiveInfinity != null)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        int num2 = num + 409;
        nextState = num2;
    }

    /// <summary>
    /// Disposes the component enumerator and leaves with exitKind 3, so the enumerator is released
    /// before control leaves.
    /// </summary>
    private static void getCalendarTypegetFormatProvider(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
    {
        componentEnumerator.Dispose();
        exitKind = 3;
    }

    /// <summary>
    /// Reads the whole settings file as text. Whitespace-only or empty content gives 1*8+330 = 338,
    /// and anything else gives 330. For example, a file holding only spaces and a newline takes the
    /// 338 path.
    /// </summary>
    private static void AdminToolsStoreTransactionOperationType(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref string settingsPath, ref string key, ref string settingsText, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
        string text = File.ReadAllText(settingsPath);
        settingsText = text;
        int num = (string.IsNullOrWhiteSpace(settingsText) ? 1 : 0) * 8 + 330;
        nextState = num;
    }

    /// <summary>
    /// Gives the component a fresh RuntimeGuid on every call, clears
    /// getUniversalSortableDateTimePatterngetLargestWindowWidth, and then ends normally.
    /// </summary>
    private static void CallConvCdeclGetUnderlyingObject(ref int nextState, ref int exitKind, ref int pendingState, CodeIDEBaseComponent component, GH_Document document)
    {
        component.RuntimeGuid = Guid.NewGuid();
        component.getUniversalSortableDateTimePatterngetLargestWindowWidth = false;
        exitKind = 0;
    }

    /// <summary>
    /// Chooses between the binary and text handling of a file. A null BinaryContent gives 107, and
    /// present bytes give 106.
    /// </summary>
    private static void NumberGroupSeparatorgetResourceLocation(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref string scriptFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContent, ref object boxed, ref string placeholder, ref string fileName, ref string targetPath, ref string content, ref string extension, CodeIDEBaseComponent component)
    {
        int num;
        if (fileContent.BinaryContent == null)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        int num2 = num + 106;
        nextState = num2;
    }

    /// <summary>
    /// Bounds test for the file loop. With 3 files and fileIndex 2, 2 &lt; 3 gives 1*-8+47 = 39,
    /// and elemdescVarIsLiteral then reads files[2]. With fileIndex 3 the result is 47, which
    /// leaves the loop. An empty array goes straight to 47.
    /// </summary>
    private static bool IMuiResourceMapEntryAutoDual(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref Guid componentId, ref string[] entries, ref string rootFolder, ref int count, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception error, ref int index, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse fileSelector, ref string[] files, ref int fileIndex, ref string filePath, ref string fileExtension, ref string currentFileName, ref string relativeFolder, ref DefaultInterpolatedStringHandler handler11, ref string text, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
    {
        int num = (fileIndex < files.Length ? 1 : 0) * -8 + 47;
        nextState = num;
        return false;
    }

    /// <summary>
    /// Branches on BindToStorageBuiltinNetworkConfigurationOperatorsSid: true goes to 325 and false
    /// to 324.
    /// </summary>
    private static void CyanServerFault(ref int nextState, ref int exitKind, ref int pendingState, CodeIDEBaseComponent component)
    {
        int num = (component.BindToStorageBuiltinNetworkConfigurationOperatorsSid() ? 1 : 0) * 1 + 324;
        nextState = num;
    }

    /// <summary>
    /// Uses the same check as CyanServerFault with a different base: true goes to 357 and false to
    /// 356.
    /// </summary>
    private static void RefusedSetValueSize(ref int nextState, ref int exitKind, ref int pendingState, ref string scriptFolder, ref bool folderExists, ref bool created, ref FaultCodeMachineName.PinDeploymentGenerateKey deploymentState, CodeIDEBaseComponent component)
    {
        int num = (component.BindToStorageBuiltinNetworkConfigurationOperatorsSid() ? 1 : 0) * 1 + 356;
        nextState = num;
    }

    /// <summary>
    /// Passes the preview arguments to DrawViewportMeshes and then ends normally.
    /// </summary>
    private static void ThrowOnEventWriteErrorsgetLocalPath(ref int nextState, ref int exitKind, ref int pendingState, CodeIDEBaseComponent component, IGH_PreviewArgs previewArgs)
    {
        component.DrawViewportMeshes(previewArgs);
        exitKind = 0;
    }

    /// <summary>
    /// Deletes the settings file, then leaves with exitKind 1 and records 353 in pendingState, so
    /// state 353 is carried along with that exit kind.
    /// </summary>
    private static void AssemblyReferenceDependentAssemblyHashValueSizeMinimumRequiredVersion(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref string settingsPath, ref string key, ref string settingsText, ref JsonDocumentOptions jsonOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement valueElement, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
        File.Delete(settingsPath);
        exitKind = 1;
        pendingState = 353;
    }

    /// <summary>
    /// Fetches the script folder and starts enumerating the component's FileContentInfo list before
    /// going to 85. The struct enumerator is kept by ref so the per-file steps can continue it.
    /// </summary>
    private static void mtimeStopRequested(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref string scriptFolder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContent, ref object boxed, ref string placeholder, ref string fileName, ref string targetPath, ref string content, ref string extension, CodeIDEBaseComponent component)
    {
        string scriptFolderPath = component.GetScriptFolderPath();
        scriptFolder = scriptFolderPath;
        List<FileContentInfo>.Enumerator enumerator = component.StringToCoTaskMemAutoPermissionTokenFactory.GetEnumerator();
        fileEnumerator = enumerator;
        nextState = 85;
    }

    /// <summary>
    /// Sets up the dialog. RestoreDirectory makes the dialog put the process's current directory
    /// back after it closes. ShowDialog blocks until the user closes the dialog. OK goes to 391,
    /// and any other result, such as Cancel, goes to 392. The null return is only a placeholder;
    /// the chosen path is returned later through selectedPath.
    /// </summary>
    private static string GetBooleanArrayRSAParameters(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
    {
        dialog.Filter = filter;
        dialog.Title = title;
        dialog.RestoreDirectory = true;
        int num = (dialog.ShowDialog() != DialogResult.OK ? 1 : 0) + 391;
        nextState = num;
        return null;
    }

    /// <summary>
    /// Returns the path chosen in the dialog and ends normally.
    /// </summary>
    private static string MRMWrapperDictionarygetSoapOptions(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
    {
        string result = selectedPath;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Leaves with exitKind 4 and a false result.
    /// </summary>
    private static bool GenderGetTotalMemory(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref int attempt, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
    {
        exitKind = 4;
        return false;
    }

    /// <summary>
    /// Reports the not-found outcome: result is null, false is returned and the exit is normal.
    /// </summary>
    private static bool NullTextReadergetHeaderName(ref int nextState, ref int exitKind, ref int pendingState, ref object boxed, ref GH_Document document, ref string filePath, ref DefaultInterpolatedStringHandler handler, ref string name, CodeIDEBaseComponent component, ref string result)
    {
        result = null;
        bool found = false;
        exitKind = 0;
        return found;
    }

    /// <summary>
    /// Looks up the document that owns the component. OnPingDocument yields null when the component
    /// is not attached to one, which gives 205; an attached component gives 204.
    /// </summary>
    private static bool ApplicationDirectoryMembershipConditionGetFuncCustData(ref int nextState, ref int exitKind, ref int pendingState, ref object boxed, ref GH_Document document, ref string filePath, ref DefaultInterpolatedStringHandler handler, ref string name, CodeIDEBaseComponent component, ref string result)
    {
        GH_Document val = component.OnPingDocument();
        document = val;
        int num;
        if ((object)document == null)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        int num2 = num + 204;
        nextState = num2;
        return false;
    }

    /// <summary>
    /// Advances over the output snapshot. Another parameter gives 1*-5+448 = 443, and the end of
    /// the list gives 448.
    /// </summary>
    private static void IClientFormatterSinkProviderFull(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator definitionEnumerator, ref HMACSHAAddAlgorithm outputState, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param matchedParam, ref IGH_Param candidateParam, ref object boxed, bool expire, CodeIDEBaseComponent component, List<FaultCodeMachineName.viewgetDetail> definitions)
    {
        int num = (outputEnumerator.MoveNext() ? 1 : 0) * -5 + 448;
        nextState = num;
    }

    /// <summary>
    /// Returns the accumulated result and ends normally.
    /// </summary>
    private static string GetSystemTimeZonesAddFullTrustAssembly(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref string source, ref string result, ref Exception error, ref object boxed, CodeIDEBaseComponent component)
    {
        string value = result;
        exitKind = 0;
        return value;
    }

    /// <summary>
    /// Branches on the identifier, the reverse of ApplicationNameValuegetCryptoKeySecurity: null or
    /// empty goes to 158, and a set value goes to 157.
    /// </summary>
    private static void GetModuleTokenPrivileges(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref Guid runtimeId, ref string identifier, ref bool deleteOnClose, ref userPathgetIsDiscretionaryAclCanonical session, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
    {
        int num = (string.IsNullOrEmpty(component.PortableExecutableKindsReflectionRestrictedMemberAccess) ? 1 : 0) * 1 + 157;
        nextState = num;
    }

    /// <summary>
    /// Calls BeforeSolveInstance first, then passes the owning document to StreamWrapperIsRunning.
    /// It then gathers IDE information for this component. An available IDE gives 401 and none
    /// gives 400.
    /// </summary>
    private static void ConfiguredTaskAwaitableremoveUnhandledException(ref int nextState, ref int exitKind, ref int pendingState, ref FaultCodeMachineName.getConditionStringStackDebugView ideInfo, ref object boxed, CodeIDEBaseComponent component)
    {
        component.BeforeSolveInstance();
        component.StreamWrapperIsRunning(component.OnPingDocument());
        FaultCodeMachineName.getConditionStringStackDebugView info = PathVersion.SystemThreadingSpinLockDebugViewSetCompatibilitySwitches.IntranetUnmanaged(component);
        ideInfo = info;
        int num = (ideInfo.HasAvailableIde ? 1 : 0) * 1 + 400;
        nextState = num;
    }

    /// <summary>
    /// TrueStringFRequestEdit fills editorPath through its out parameter. True goes to 193 and
    /// false to 192. The null return only stands for the step's value.
    /// </summary>
    private static string SignatureDescriptionIsGenericMethod(ref int nextState, ref int exitKind, ref int pendingState, ref string editorPath, ref object boxed, CodeIDEBaseComponent component)
    {
        int num = (component.TrueStringFRequestEdit(out editorPath) ? 1 : 0) * 1 + 192;
        nextState = num;
        return null;
    }

    /// <summary>
    /// Ends normally with false, whatever component is passed as other.
    /// </summary>
    private static bool JAPANESELUNISOLARsetFirstPermissionThatFailed(ref int nextState, ref int exitKind, ref int pendingState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
    {
        bool result = false;
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Leaves with exitKind 4 and records 450 in pendingState.
    /// </summary>
    private static void ICspAsymmetricAlgorithmRSASignaturePadding(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator definitionEnumerator, ref HMACSHAAddAlgorithm outputState, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param matchedParam, ref IGH_Param candidateParam, ref object boxed, bool expire, CodeIDEBaseComponent component, List<FaultCodeMachineName.viewgetDetail> definitions)
    {
        exitKind = 4;
        pendingState = 450;
    }

    /// <summary>
    /// Resolves the script file path, keeps it in scriptPath for later steps, and returns whether
    /// the given path matches it according to getResponseXmlNamespaceIsNumber.
    /// </summary>
    private static bool BaseAddressFilePathAsyncDispatchMessage(ref int nextState, ref int exitKind, ref int pendingState, ref string scriptPath, CodeIDEBaseComponent component, string path)
    {
        string scriptFilePath = component.GetScriptFilePath();
        scriptPath = scriptFilePath;
        bool matches = getResponseXmlNamespaceIsNumber(path, scriptPath);
        exitKind = 0;
        return matches;
    }

    /// <summary>
    /// Takes the runtime Guid, identifier and deleteOnClose flag into locals before building the
    /// session object. Guid and bool are value types, so later changes to the component do not
    /// alter these captured values. The next state is 159.
    /// </summary>
    private static void OemMinusAceEnumerator(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref Guid runtimeId, ref string identifier, ref bool deleteOnClose, ref userPathgetIsDiscretionaryAclCanonical session, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
    {
        Guid runtimeGuid = component.RuntimeGuid;
        runtimeId = runtimeGuid;
        string portableExecutableKindsReflectionRestrictedMemberAccess = component.PortableExecutableKindsReflectionRestrictedMemberAccess;
        identifier = portableExecutableKindsReflectionRestrictedMemberAccess;
        bool getEvidenceDeleteOnClose = component.getEvidenceDeleteOnClose;
        deleteOnClose = getEvidenceDeleteOnClose;
        userPathgetIsDiscretionaryAclCanonical value = new userPathgetIsDiscretionaryAclCanonical(component);
        session = value;
        nextState = 159;
    }

    /// <summary>
    /// Calls StrongNameFreeBufferMidpointRounding and then moves to state 167.
    /// </summary>
    private static void STOREASSEMBLYSTATUSFLAGSProviderDefined(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref object boxed, ref Guid runtimeId, ref string identifier, ref bool deleteOnClose, ref userPathgetIsDiscretionaryAclCanonical session, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
    {
        component.StrongNameFreeBufferMidpointRounding();
        nextState = 167;
    }

    /// <summary>
    /// Compares the identifier with a string built from a zero-length char array and keeps that
    /// array in boxed. Unequal gives 202 and equal gives 203. A null identifier counts as unequal
    /// under string's != operator and also goes to 202.
    /// </summary>
    private static bool ReflectionOnlyGetAssembliesLoadFile(ref int nextState, ref int exitKind, ref int pendingState, ref object boxed, ref GH_Document document, ref string filePath, ref DefaultInterpolatedStringHandler handler, ref string name, CodeIDEBaseComponent component, ref string result)
    {
        string portableExecutableKindsReflectionRestrictedMemberAccess = component.PortableExecutableKindsReflectionRestrictedMemberAccess;
        char[] array = new char[0];
        object obj = array;
        boxed = obj;
        int num;
        if (portableExecutableKindsReflectionRestrictedMemberAccess != new string(array))
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        int num2 = num + 202;
        nextState = num2;
        return false;
    }

    /// <summary>
    /// Starts enumerating the given component list, keeps the struct enumerator in the shared
    /// local, and goes to 306.
    /// </summary>
    private static void FallbackMB(ref int nextState, ref int exitKind, ref int pendingState, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
    {
        List<CodeIDEBaseComponent>.Enumerator enumerator = components.GetEnumerator();
        componentEnumerator = enumerator;
        nextState = 306;
    }
}
