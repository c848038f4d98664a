/*
 * Static step routines for CodeIDEBaseComponent, a Grasshopper component with variable parameters,
 * that carry out script-folder work. That work covers reading and writing script files and a JSON
 * config, comparing file names and write times, rebuilding file lists and adjusting the
 * component's parameters. Each step gets the running routine's locals as ref slots, does one small
 * piece of work, and reports what comes next. It does this by writing a block number into
 * nextBlock, or by writing a code into control (0, 3 or 4 here) and sometimes a block into target.
 * Branching steps turn a 0-or-1 flag into one of two block numbers arithmetically, and steps with
 * identical parameter lists hand values such as filePaths, pathIndex and fileEnumerator to each
 * other only through those shared slots, so their order matters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using GhostWriter.src.FindMembersGetMember;
using GhostWriter.TypeNamelcid;
using GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter;
using Grasshopper.Kernel;
using Rhino.Geometry;
using File = System.IO.File;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    /// <summary>
    /// Step that touches none of its folder, lock or watcher-handler slots and only writes control
    /// code 0, leaving nextBlock and target as the caller set them.
    /// </summary>
    private static void FeatureStartOffset(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref string scriptFolderPath,
        scoped ref object lockObject,
        scoped ref FileSystemEventHandler changedHandler,
        scoped ref RenamedEventHandler renamedHandler,
        CodeIDEBaseComponent component
    )
    {
        control = 0;
    }

    /// <summary>
    /// Step in the file-scan routine (same slot list as TryAddReturnType) that ignores the
    /// exception argument and every file slot and only writes control code 0.
    /// </summary>
    private static void EastAsianLunisolarCalendarCurrentAppDomain(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref object lockObject,
        scoped ref string[] scriptFiles,
        scoped ref int scriptIndex,
        scoped ref KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator fileEnumerator,
        scoped ref string[] filePaths,
        scoped ref int pathIndex,
        scoped ref string filePath,
        scoped ref string extension,
        scoped ref string fileName,
        scoped ref string relativeDirectory,
        scoped ref string relativePath,
        scoped ref byte[] bytes,
        scoped ref Exception readException,
        CodeIDEBaseComponent component
    )
    {
        control = 0;
    }

    /// <summary>
    /// Per-file step of the scan routine: it derives the name parts of the current path and picks
    /// one of two blocks from a check on that path. pathIndex must be a valid index into filePaths,
    /// or the array read throws IndexOutOfRangeException. relativePath, bytes and readException are
    /// left for later steps.
    /// </summary>
    private static void TryAddReturnType(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref object lockObject,
        scoped ref string[] scriptFiles,
        scoped ref int scriptIndex,
        scoped ref KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator fileEnumerator,
        scoped ref string[] filePaths,
        scoped ref int pathIndex,
        scoped ref string filePath,
        scoped ref string extension,
        scoped ref string fileName,
        scoped ref string relativeDirectory,
        scoped ref string relativePath,
        scoped ref byte[] bytes,
        scoped ref Exception readException,
        CodeIDEBaseComponent component
    )
    {
        string scriptFilePath = filePaths[pathIndex];
        filePath = scriptFilePath;
        // Path.GetExtension keeps the leading dot, so for a path like C:\s\a.cs this gives ".cs",
        // the next call gives "a.cs" and Path.GetDirectoryName gives C:\s.
        string scriptExtension = Path.GetExtension(filePath);
        extension = scriptExtension;
        string scriptFileName = Path.GetFileName(filePath);
        fileName = scriptFileName;
        // The folder root and the file's own directory are both handed over, and whatever comes
        // back is kept as relativeDirectory for the steps that follow.
        string scriptFolder = AddResourceFileUIFamilyCodePage.CRMkeysFaultDeleteTimer(scriptFolderPath, Path.GetDirectoryName(filePath));
        relativeDirectory = scriptFolder;

        // A true answer from fileEnumerator gives 1 * 5 + 105 = 110, a false one gives 105, so the
        // two outcomes lead to blocks five apart.
        var blockIndex = (fileEnumerator.SurrogateHashtableThreadState(scriptFolderPath, filePath) ? 1 : 0) * 5 + 105;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Branch step that looks only at component.ConstructionCallAllow and ignores the reader and
    /// its many ref slots. Its bool return is always false and carries no result, so callers act
    /// only on nextBlock.
    /// </summary>
    private static bool SpinWaitgetIsAbstract(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref object lockObject,
        scoped ref Guid runtimeId,
        scoped ref int fileCount,
        scoped ref int fileIndex,
        scoped ref DefaultInterpolatedStringHandler builder1,
        scoped ref string key,
        scoped ref string value,
        scoped ref DateTime lastModified,
        scoped ref bool isBinary,
        scoped ref DefaultInterpolatedStringHandler builder2,
        scoped ref DefaultInterpolatedStringHandler builder3,
        scoped ref DefaultInterpolatedStringHandler builder4,
        scoped ref DefaultInterpolatedStringHandler builder5,
        scoped ref byte[] bytes,
        scoped ref Exception readException,
        scoped ref DefaultInterpolatedStringHandler builder6,
        scoped ref string relativePath,
        scoped ref string storedFolderPath,
        GH_IReader reader,
        CodeIDEBaseComponent component
    )
    {
        int hasValue;

        if (string.IsNullOrWhiteSpace(component.ConstructionCallAllow))
        {
            hasValue = 0;
        } else
        {
            hasValue = 1;
        }

        // A null, empty or whitespace-only ConstructionCallAllow gives 0 + 57 = 57; any other text
        // gives 58.
        var blockIndex = hasValue * 1 + 57;
        nextBlock = blockIndex;
        return default;
    }

    /// <summary>
    /// Step that registers newParam as an output of the component through Grasshopper's parameter
    /// server and branches on whether registration succeeded. It does this whatever isOutput holds.
    /// newParam must already be set by an earlier step of the same routine.
    /// </summary>
    private static void MemoryFailPointExceptionFromErrorCode(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref List<IGH_Param> currentParams,
        scoped ref List<IGH_Param> newParams,
        scoped ref List<IGH_Param> paramsToRemove,
        scoped ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator definitionEnumerator,
        scoped ref getKeyAlgorithmgetAppend matchState,
        scoped ref IGH_Param param,
        scoped ref List<IGH_Param>.Enumerator paramEnumerator,
        scoped ref IGH_Param existingParam,
        scoped ref IGH_Param newParam,
        scoped ref object lockObject,
        bool isOutput,
        CodeIDEBaseComponent component,
        List<HostProtectionAttributeDangerousGetHandle> definitions
    )
    {
        // A successful registration gives 1 + 379 = 380, a refused one 379.
        var blockIndex = (component.Params.RegisterOutputParam(newParam) ? 1 : 0) * 1 + 379;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Passes straight to block 184 without comparing fileName and scriptFileName; the false it
    /// returns is not a match result.
    /// </summary>
    private static bool BothsetOffsetLow(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref bool result,
        scoped ref string fileName,
        scoped ref string scriptFileName
    )
    {
        nextBlock = 184;
        return default;
    }

    /// <summary>
    /// Step of the file-content routine that writes control code 0 and leaves the enumerator and
    /// path slots untouched.
    /// </summary>
    private static void TypeBuilderSEPDateOrOffset(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contentEnumerator,
        scoped ref CodeIDEBaseComponent.FileContentInfo fileContent,
        scoped ref object lockObject,
        scoped ref string relativePath,
        scoped ref string content,
        scoped ref string relativeDirectory,
        scoped ref string directoryPath,
        scoped ref string filePath,
        CodeIDEBaseComponent component
    )
    {
        control = 0;
    }

    /// <summary>
    /// Returns the union of the two boxes but does not write it back into bounds, so the caller
    /// must store the returned value itself before taking the next parameter's box.
    /// </summary>
    private static BoundingBox SEPDateOrOffsetNativeRegisterRegister(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref BoundingBox bounds,
        scoped ref BoundingBox paramBounds,
        CodeIDEBaseComponent component
    )
    {
        BoundingBox union = BoundingBox.Union(bounds, paramBounds);
        control = 0;
        return union;
    }

    /// <summary>
    /// Maps each parameter through the closure's projection into an int array and branches on
    /// whether any entry passes the shared predicate. The array is kept in indices so later steps
    /// can reuse it without projecting again.
    /// </summary>
    private static void GetDayOfMonthOutputEncoding(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref LocalPopAsUint closure,
        scoped ref List<IGH_Param> parameters,
        scoped ref bool flag,
        scoped ref int index,
        scoped ref int[] indices,
        scoped ref object lockObject,
        List<IGH_Param> paramList,
        bool isOutput,
        CodeIDEBaseComponent component
    )
    {
        // ToArray forces the projection to run once here; without it the lazy Select would run the
        // closure again each time indices was read.
        var paramIndices = parameters.Select(
            closure.getBodyNameOutOfMemory
        ).ToArray();
        indices = paramIndices;
        int noneMatch;
        // An empty parameters list gives an empty array, for which Any is false, so it takes the
        // none-match branch.
        if (indices.Any(CreateMethodBodyCheckedOneWay.ProgressNotificationCommonPictures.SafeRegistryHandleLeftArrow))
        {
            noneMatch = 0;
        } else
        {
            noneMatch = 1;
        }

        // A match gives 0 + 393 = 393; no match, including the empty case, gives 394.
        var blockIndex = noneMatch * 1 + 393;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Branch step that checks only storedFolderPath. Like its sibling steps, its bool return is
    /// always false.
    /// </summary>
    private static bool LogicalCallContextsetLongDatePattern(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref object lockObject,
        scoped ref Guid runtimeId,
        scoped ref int fileCount,
        scoped ref int fileIndex,
        scoped ref DefaultInterpolatedStringHandler builder1,
        scoped ref string key,
        scoped ref string value,
        scoped ref DateTime lastModified,
        scoped ref bool isBinary,
        scoped ref DefaultInterpolatedStringHandler builder2,
        scoped ref DefaultInterpolatedStringHandler builder3,
        scoped ref DefaultInterpolatedStringHandler builder4,
        scoped ref DefaultInterpolatedStringHandler builder5,
        scoped ref byte[] bytes,
        scoped ref Exception readException,
        scoped ref DefaultInterpolatedStringHandler builder6,
        scoped ref string relativePath,
        scoped ref string storedFolderPath,
        GH_IReader reader,
        CodeIDEBaseComponent component
    )
    {
        // A null, empty or whitespace stored path gives 1 + 55 = 56, so a usable path goes to 55.
        var blockIndex = (string.IsNullOrWhiteSpace(storedFolderPath) ? 1 : 0) * 1 + 55;
        nextBlock = blockIndex;
        return default;
    }

    /// <summary>
    /// Leaves dialog and selectedPath untouched and returns null; only control code 4 tells the
    /// caller how to go on.
    /// </summary>
    private static string GetRuntimeMethodIsNotSerialized(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref OpenFileDialog dialog,
        scoped ref string selectedPath,
        string root,
        string suffix
    )
    {
        control = 4;
        return default;
    }

    /// <summary>
    /// Hands keyword to the shared keyword list and ends with control code 0; isNew, isChanged and
    /// runtimeInfo are not read or changed here.
    /// </summary>
    private static void EnumAssembliesGetHRForLastWinError(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref string keyword,
        scoped ref bool isNew,
        scoped ref bool isChanged,
        scoped ref IsFinalizingForUnloadInstallerReference runtimeInfo,
        CodeIDEBaseComponent component
    )
    {
        SizeParamIndexStringValue.ConfigEventsMaxMethodImplVal.CCSTDCALLAddKeyword(keyword);
        control = 0;
    }

    /// <summary>
    /// Writes the text of the current FileContentInfo to disk, creating the file or replacing its
    /// whole contents. The directory in filePath must already exist, since File.WriteAllText does
    /// not create folders, and a failed write throws before nextBlock moves on to 97.
    /// </summary>
    private static void CryptoConfigFUNCVIRTUAL(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contentEnumerator,
        scoped ref CodeIDEBaseComponent.FileContentInfo fileContent,
        scoped ref object lockObject,
        scoped ref string relativePath,
        scoped ref string content,
        scoped ref string relativeDirectory,
        scoped ref string directoryPath,
        scoped ref string filePath,
        CodeIDEBaseComponent component
    )
    {
        System.IO.File.WriteAllText(filePath, fileContent.TextContent);
        nextBlock = 97;
    }

    /// <summary>
    /// Refresh sequence run against task. id, name and flag are not used, and refresh is passed on
    /// unchanged.
    /// </summary>
    private static void CMSHASHTRANSFORMIDENTITYAceEnumerator(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        CodeIDEBaseComponent task,
        Guid id,
        string name,
        bool flag,
        bool refresh)
    {
        // The flag is raised before the four calls below so each of them already sees it set; they
        // run strictly in this order.
        task.NumParamBytesReadBlockAsyncInternald = true;
        task.EnsureScriptFiles();
        task.IsBitProcessFormatBasic(refresh);
        task.EventSourceIndexgetYearMonthPattern();
        task.MondayNestedStrings();
        control = 0;
    }

    /// <summary>
    /// Saves script text to disk. It ends with control code 0, and scriptFileName is not used.
    /// </summary>
    private static void FridayCMSCOMSERVERFLAG(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref string scriptFilePath,
        scoped ref string scriptFileName,
        scoped ref string scriptFolderPath,
        CodeIDEBaseComponent component,
        string code)
    {
        // Directory.CreateDirectory does nothing if the folder already exists; it must come before
        // the write, which would throw on a missing folder.
        Directory.CreateDirectory(scriptFolderPath);
        // A null code is written as an empty file instead of being passed on as null.
        File.WriteAllText(scriptFilePath, code ?? string.Empty);
        control = 0;
    }

    /// <summary>
    /// Produces a short id for the component from its runtime GUID and also leaves the full GUID in
    /// runtimeId for the caller.
    /// </summary>
    private static string GetVarDescSerializationMask(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref string fullName,
        scoped ref ReadOnlySpan<char> first,
        scoped ref ReadOnlySpan<char> second,
        scoped ref object lockObject,
        scoped ref Guid runtimeId,
        CodeIDEBaseComponent component)
    {
        var id = component.RuntimeGuid;
        runtimeId = id;
        // Guid.ToString() uses the hyphenated 8-4-4-4-12 form, so taking the first piece of the
        // split keeps the first 8 hex digits; for 1b4e28ba-2fa1-11d2-883f-0016d3cca427 the result
        // is 1b4e28ba.
        var shortId = runtimeId.ToString().Split('-')[0];
        control = 0;
        return shortId;
    }

    /// <summary>
    /// Branch step driven only by flag; paramList, indices and isOutput are ignored.
    /// </summary>
    private static void getManifestFlagsExport(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref LocalPopAsUint closure,
        scoped ref List<IGH_Param> parameters,
        scoped ref bool flag,
        scoped ref int index,
        scoped ref int[] indices,
        scoped ref object lockObject,
        List<IGH_Param> paramList,
        bool isOutput,
        CodeIDEBaseComponent component
    )
    {
        int notSet;
        if (flag)
        {
            notSet = 0;
        } else
        {
            notSet = 1;
        }

        // flag true gives 0 + 389 = 389; flag false gives 390.
        var blockIndex = notSet * 1 + 389;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Does no file work itself: it returns null and sets control code 3 with target block 164 for
    /// the caller to act on.
    /// </summary>
    private static string InitialCountAdjustSessionId(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string folderPath,
        scoped ref string fileName,
        scoped ref Exception caught,
        scoped ref object lockObject,
        CodeIDEBaseComponent component)
    {
        control = 3;
        target = 164;
        return default;
    }

    /// <summary>
    /// Takes the folder value from the JSON property located by an earlier step and stores it as
    /// scriptFolderPath.
    /// </summary>
    private static void IIDIEnumSTOREASSEMBLYMetadataSectionCompatibleFrameworksData(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref object lockObject,
        scoped ref string configFilePath,
        scoped ref string scriptFolderPath,
        scoped ref string content,
        scoped ref JsonDocumentOptions options,
        scoped ref JsonDocument document,
        scoped ref JsonElement root,
        scoped ref JsonElement property,
        scoped ref Exception parseException,
        scoped ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
        CodeIDEBaseComponent component)
    {
        // JsonElement.GetString returns null for a JSON null and throws InvalidOperationException
        // for any other non-string kind, so property must hold a string or null here.
        var folderPath = property.GetString();
        scriptFolderPath = folderPath;
        // Control code 4 with target 268 sends flow to the same block that an empty config file
        // reaches in ResourceManagerFoundResourceSetInCacheUnexpectedCheckedOneWay.
        control = 4;
        target = 268;
    }

    /// <summary>
    /// Name comparison used when matching files. The outcome is only returned and not stored in the
    /// result slot.
    /// </summary>
    private static bool KeysOrderedAcrossPartitionsNamespaceResolveEventArgs(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref bool result,
        scoped ref string fileName,
        scoped ref string scriptFileName)
    {
        // Ordinal ignore-case comparison makes Main.cs and main.CS equal without culture rules;
        // two nulls compare equal, and a null against a name does not.
        bool IsMatch =  string.Equals(fileName, scriptFileName, StringComparison.OrdinalIgnoreCase);
        control = 0;
        return IsMatch;
    }

    /// <summary>
    /// Opens the parameter-sync routine. It snapshots the current inputs, prepares empty lists for
    /// new and removed parameters, and starts an enumerator over the definitions. The result then
    /// passes to block 356.
    /// </summary>
    private static void EntryPointFlagsImportAsX(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref List<IGH_Param> currentParams,
        scoped ref List<IGH_Param> newParams,
        scoped ref List<IGH_Param> paramsToRemove,
        scoped ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator definitionEnumerator,
        scoped ref getKeyAlgorithmgetAppend matchState,
        scoped ref IGH_Param param,
        scoped ref List<IGH_Param>.Enumerator paramEnumerator,
        scoped ref IGH_Param existingParam,
        scoped ref IGH_Param newParam,
        scoped ref object lockObject,
        bool isOutput,
        CodeIDEBaseComponent component,
        List<HostProtectionAttributeDangerousGetHandle> definitions)
    {
        // The input list is copied into a new List, so later steps can add or remove component
        // parameters without disturbing this snapshot.
        List<IGH_Param> paramsList = new List<IGH_Param>(component.Params.Input.ToList());
        currentParams = paramsList;
        // Capacity is sized to definitions.Count, because at most one new parameter is made per
        // definition in the usual case; it is only a starting size, not a limit.
        List<IGH_Param> extraOutputsList = new List<IGH_Param>(definitions.Count);
        newParams = extraOutputsList;
        List<IGH_Param> removeList = new List<IGH_Param>();
        paramsToRemove = removeList;
        // List<T>.Enumerator is a mutable struct, so later steps must advance it through the
        // definitionEnumerator slot; a local copy would move on its own and leave the slot behind.
        List<HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator = definitions.GetEnumerator();
        definitionEnumerator = enumerator;
        nextBlock = 356;
    }

    /// <summary>
    /// Stores folderPath on the component and always returns true; no check is done on the path.
    /// </summary>
    private static bool YearMonthDurationTryPeek(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref string folderPath,
        CodeIDEBaseComponent component)
    {
        component.IsNestedAssemblyChannelURI = folderPath;
        bool encodedResult = true;
        control = 0;
        return encodedResult;
    }

    /// <summary>
    /// Reads the whole config file and branches on whether it holds any text. File.ReadAllText
    /// throws if configFilePath does not exist, so any check for the file must come before this
    /// step.
    /// </summary>
    private static void ResourceManagerFoundResourceSetInCacheUnexpectedCheckedOneWay(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref object lockObject,
        scoped ref string configFilePath,
        scoped ref string scriptFolderPath,
        scoped ref string content,
        scoped ref JsonDocumentOptions options,
        scoped ref JsonDocument document,
        scoped ref JsonElement root,
        scoped ref JsonElement property,
        scoped ref Exception parseException,
        scoped ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
        CodeIDEBaseComponent component
        )
    {
        var text = File.ReadAllText(configFilePath);
        content = text;
        int isEmpty;
        if (string.IsNullOrWhiteSpace(content))
        {
            isEmpty = 1;
        } else
        {
            isEmpty = 0;
        }

        // Empty or whitespace content gives 1 * 8 + 260 = 268 and skips parsing; any other content
        // goes to 260.
        var blockIndex = isEmpty * 8 + 260;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Calls the component's update with false, then shows the script name as the component's
    /// message, so the label follows the current ScriptName.
    /// </summary>
    private static void TOKENPRIVILEGEsetSave(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref IIDGuidAccountEnterpriseAdminsSid state,
        scoped ref object lockObject,
        CodeIDEBaseComponent component
        )
    {
        component.getEventSectionDomainIsolationByUser(false);
        component.Message = component.ScriptName;
        control = 0;
    }

    /// <summary>
    /// Builds the list of watched script files that still exist on disk and branches on whether
    /// there are any. Its string return is always null, and summary is not filled here.
    /// </summary>
    private static string RuntimeTypeHandleTokenHasRestrictions(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref List<string> scriptFiles,
        scoped ref string summary,
        scoped ref object lockObject,
        CodeIDEBaseComponent component
    )
    {
        // Where(File.Exists) drops paths deleted since the watcher list was made; the remaining
        // paths are projected and ordered by the shared helpers, and ToList fixes the result so
        // later steps see one stable list.
        var scriptFilePaths = component.GetScriptWatcherFiles().Where(File.Exists)
                                   .Select(CreateMethodBodyCheckedOneWay.ProgressNotificationCommonPictures.SepIProducerConsumerQueue)
                                   .OrderBy(CreateMethodBodyCheckedOneWay.ProgressNotificationCommonPictures.IsAbstractgetDigestMethod).ToList();
        scriptFiles = scriptFilePaths;
        int hasFiles;
        if (scriptFiles.Count == 0)
        {
            hasFiles = 0;
        } else
        {
            hasFiles = 1;
        }

        // No files gives 0 + 189 = 189; one or more gives 190.
        var blockIndex = hasFiles * 1 + 189;
        nextBlock = blockIndex;
        return default;
    }

    /// <summary>
    /// Menu-building step that changes none of its slots and only passes on to block 68.
    /// </summary>
    private static void IExpandoEvidenceBase(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref int index,
        scoped ref DefaultInterpolatedStringHandler builder,
        scoped ref object lockObject,
        scoped ref string text,
        scoped ref IIDGuidAccountEnterpriseAdminsSid state,
        scoped ref ToolStripMenuItem menuItem,
        scoped ref List<TraceOperationCreationLSATRANSLATEDSID>.Enumerator itemEnumerator,
        scoped ref TraceOperationCreationLSATRANSLATEDSID item,
        scoped ref EmptyReadOnlyDictionaryInternalMemberRef closure,
        scoped ref bool isChecked,
        CodeIDEBaseComponent component,
        ToolStripDropDown dropDown
    )
    {
        nextBlock = 68;
    }

    /// <summary>
    /// Branch on the kind of the current FileContentInfo: binary entries take a different block
    /// from text ones.
    /// </summary>
    private static void getPositiveInfinitySymbolgetEnvoySinks(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contentEnumerator,
        scoped ref CodeIDEBaseComponent.FileContentInfo fileContent,
        scoped ref object lockObject,
        scoped ref string relativePath,
        scoped ref string content,
        scoped ref string relativeDirectory,
        scoped ref string directoryPath,
        scoped ref string filePath,
        CodeIDEBaseComponent component
    )
    {
        int isText;
        if (fileContent.IsBinary)
        {
            isText = 0;
        } else
        {
            isText = 1;
        }

        // Binary gives 0 * 12 + 85 = 85; text gives 97, the same block the text-write step
        // CryptoConfigFUNCVIRTUAL moves on to.
        var blockIndex = isText * 12 + 85;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Lists every file beside the component's script file and starts the index at 0 before the
    /// loop at block 118.
    /// </summary>
    private static void DefaultRoleClaimTypepromise(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref string[] files,
        scoped ref int fileIndex,
        scoped ref string scriptFilePath,
        scoped ref FileInfo fileInfo,
        scoped ref double fileSize,
        scoped ref DefaultInterpolatedStringHandler builder,
        scoped ref object lockObject,
        CodeIDEBaseComponent component)
    {
        // Directory.GetFiles returns only the top level of that folder, not subfolders, and throws
        // if the script path has no directory part.
        var folderFiles = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
        files = folderFiles;
        var startIndex = 0;
        fileIndex = startIndex;
        nextBlock = 118;
    }

    /// <summary>
    /// Branch on whether the component already holds a folder value; folderPath itself is not read.
    /// </summary>
    private static bool OnStartUndock(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref string folderPath,
        CodeIDEBaseComponent component
    )
    {
        int hasFolder;
        if (component.IsNestedAssemblyChannelURI == null)
        {
            hasFolder = 0;
        } else
        {
            hasFolder = 1;
        }

        // A null value gives 0 + 197 = 197; any non-null value, even an empty string, gives 198.
        var blockIndex = hasFolder * 1 + 197;
        nextBlock = blockIndex;
        return default;
    }

    /// <summary>
    /// Step of the file-scan routine that only passes on to block 108.
    /// </summary>
    private static void GetMethodBodymresourceHelper(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref object lockObject,
        scoped ref string[] scriptFiles,
        scoped ref int scriptIndex,
        scoped ref KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator fileEnumerator,
        scoped ref string[] filePaths,
        scoped ref int pathIndex,
        scoped ref string filePath,
        scoped ref string extension,
        scoped ref string fileName,
        scoped ref string relativeDirectory,
        scoped ref string relativePath,
        scoped ref byte[] bytes,
        scoped ref Exception readException,
        CodeIDEBaseComponent component
    )
    {
        nextBlock = 108;
    }

    /// <summary>
    /// Sets up the file-scan loop: both indices reset to 0, a fresh enumerator is made for
    /// scriptFolderPath, and the component's content list is emptied. The loop then starts at block
    /// 111.
    /// </summary>
    private static void InfoSoapEncodeOID(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref object lockObject,
        scoped ref string[] scriptFiles,
        scoped ref int scriptIndex,
        scoped ref KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator fileEnumerator,
        scoped ref string[] filePaths,
        scoped ref int pathIndex,
        scoped ref string filePath,
        scoped ref string extension,
        scoped ref string fileName,
        scoped ref string relativeDirectory,
        scoped ref string relativePath,
        scoped ref byte[] bytes,
        scoped ref Exception readException,
        CodeIDEBaseComponent component
    )
    {
        int startIndex = 0;
        scriptIndex = startIndex;
        var enumerator = KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator.setURINameNotFound(scriptFolderPath);
        fileEnumerator = enumerator;
        // reservedFilters is cleared before the scan so entries from an earlier pass do not stay
        // beside the ones this pass adds.
        component.reservedFilters.Clear();
        // filePaths refers to the same array as scriptFiles, not a copy, so a change to one array
        // is seen through the other.
        string[] paths = scriptFiles;
        filePaths = paths;
        int firstPath = 0;
        pathIndex = firstPath;
        nextBlock = 111;
    }

    /// <summary>
    /// Prepares the script folder and its runtime before choosing the next block. The folder check
    /// runs before any reset, and the branch depends on its result.
    /// </summary>
    private static void setViewAccessControlpAttributeV(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref string scriptFolderPath,
        scoped ref IsFinalizingForUnloadInstallerReference runtimeInfo,
        CodeIDEBaseComponent component
    )
    {
        var folderPath = component.GetScriptFolderPath();
        scriptFolderPath = folderPath;
        component.MondayNestedStrings();
        // The check is made here, before the reset calls below, so its answer reflects the folder
        // as it was on entry.
        bool isNewFolder = SizeParamIndexStringValue.ConfigEventsMaxMethodImplVal.IEnumSTOREDEPLOYMENTMETADATAdefaultPermissionSetID(scriptFolderPath);
        // The || short-circuits, so when the component's flag is already true the second check on
        // the folder is not run at all.
        bool needsReset = component.AppDomainManagerInitializationOptionsAptca || SetCanonicalizationContextgetUserName.getIsNetFxLegacySecurityPolicyContextProperties.UnregisterIsTokenProperlyAssigned(scriptFolderPath);
        // runtimeInfo stays null unless a reset happens, and that null is what is passed on below
        // when there is no reset.
        IsFinalizingForUnloadInstallerReference info = null;
        runtimeInfo = info;
        if (needsReset)
        {
            info = SetCanonicalizationContextgetUserName.getIsNetFxLegacySecurityPolicyContextProperties.MethodAccessExceptionOriginalString(component, scriptFolderPath);
            runtimeInfo = info;
            SetCanonicalizationContextgetUserName.getIsNetFxLegacySecurityPolicyContextProperties.SetServerIdentityUnhandledExceptionEventHandler(scriptFolderPath);
            // Clearing the flag means the next call resets only if the folder check itself asks
            // for it.
            component.AppDomainManagerInitializationOptionsAptca = false;
        }

        SizeParamIndexStringValue.ConfigEventsMaxMethodImplVal.TransparentArrayWithSize(component, scriptFolderPath, component.AgentSnapshotRuntimeName, runtimeInfo, component.AgentSnapshotRuntimeInfo);

        int existed;
        if (isNewFolder)
        {
            existed = 0;
        } else
        {
            existed = 1;
        }

        // isNewFolder true gives 0 + 348 = 348; false gives 349.
        var blockIndex = existed * 1 + 348;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Opens the write-back routine: it resolves the script folder and starts an enumerator over
    /// the component's content list, then goes to block 75.
    /// </summary>
    private static void DYModifier(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contentEnumerator,
        scoped ref CodeIDEBaseComponent.FileContentInfo fileContent,
        scoped ref object lockObject,
        scoped ref string relativePath,
        scoped ref string content,
        scoped ref string relativeDirectory,
        scoped ref string directoryPath,
        scoped ref string filePath,
        CodeIDEBaseComponent component
    )
    {
        var folderPath = component.GetScriptFolderPath();
        scriptFolderPath = folderPath;
        // The struct enumerator throws InvalidOperationException on its next MoveNext if
        // reservedFilters is changed while this loop runs.
        var fileContentsEnumerator = component.reservedFilters.GetEnumerator();
        contentEnumerator = fileContentsEnumerator;
        nextBlock = 75;
    }

    /// <summary>
    /// Sets up a file loop inside the write routine: fileIndex and pathIndex reset to 0, a new
    /// enumerator is made for scriptFolderPath, and filePaths refers to the contentPaths array.
    /// contentIndex is not reset here, and the bool return is always false.
    /// </summary>
    private static bool ATTTypegetRequestedExecutionLevel(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref object lockObject,
        scoped ref Guid runtimeId,
        scoped ref string[] contentPaths,
        scoped ref string scriptFolderPath,
        scoped ref int contentIndex,
        scoped ref FileContentInfo fileContent,
        scoped ref DefaultInterpolatedStringHandler builder1,
        scoped ref DefaultInterpolatedStringHandler builder2,
        scoped ref DefaultInterpolatedStringHandler builder3,
        scoped ref DefaultInterpolatedStringHandler builder4,
        scoped ref DefaultInterpolatedStringHandler builder5,
        scoped ref DefaultInterpolatedStringHandler builder6,
        scoped ref DefaultInterpolatedStringHandler builder7,
        scoped ref DefaultInterpolatedStringHandler builder8,
        scoped ref DefaultInterpolatedStringHandler builder9,
        scoped ref DefaultInterpolatedStringHandler builder10,
        scoped ref Exception innerException,
        scoped ref int fileIndex,
        scoped ref KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator fileEnumerator,
        scoped ref string[] filePaths,
        scoped ref int pathIndex,
        scoped ref string filePath,
        scoped ref string fileName,
        scoped ref string extension,
        scoped ref string relativePath,
        scoped ref DefaultInterpolatedStringHandler builder11,
        scoped ref string relativeDirectory,
        scoped ref DefaultInterpolatedStringHandler builder12,
        scoped ref DefaultInterpolatedStringHandler builder13,
        scoped ref DefaultInterpolatedStringHandler builder14,
        scoped ref DefaultInterpolatedStringHandler builder15,
        scoped ref DefaultInterpolatedStringHandler builder16,
        scoped ref byte[] bytes,
        scoped ref DefaultInterpolatedStringHandler builder17,
        scoped ref DefaultInterpolatedStringHandler builder18,
        scoped ref DefaultInterpolatedStringHandler builder19,
        scoped ref DefaultInterpolatedStringHandler builder20,
        scoped ref Exception readException,
        GH_IWriter writer,
        CodeIDEBaseComponent component)
    {
        int startIndex = 0;
        fileIndex = startIndex;
        var enumerator = KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator.setURINameNotFound(scriptFolderPath);
        fileEnumerator = enumerator;
        var paths = contentPaths;
        filePaths = paths;
        int firstPath = 0;
        pathIndex = firstPath;
        nextBlock = 39;
        return default;
    }

    /// <summary>
    /// Step of the component-loop routine that only passes on to block 237.
    /// </summary>
    private static void TypeCodegetBuildVersion(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
        scoped ref CodeIDEBaseComponent other,
        CodeIDEBaseComponent component)
    {
        nextBlock = 237;
    }

    /// <summary>
    /// Step of the config routine that only passes on to block 281.
    /// </summary>
    private static void getXmlSegmentFixupHolderList(scoped ref int nextBlock, scoped ref int control, scoped ref int target, Exception exception, scoped ref object lockObject, scoped ref string configFilePath, scoped ref string scriptFolderPath, scoped ref string content, scoped ref JsonDocumentOptions options, scoped ref JsonDocument document, scoped ref JsonElement root, scoped ref JsonElement property, scoped ref Exception parseException, scoped ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
        nextBlock = 281;
    }

    /// <summary>
    /// Tears down the component's watcher, then branches on whether the next held object exists.
    /// The watcher field must be non-null on entry, or the first line throws
    /// NullReferenceException.
    /// </summary>
    private static void CanReuseTransformGetReader(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        CodeIDEBaseComponent component)
    {
        // Event raising is switched off before Dispose so no further change event is handled while
        // the watcher is being released.
        component.getWindowClassSectionSoapIdref.EnableRaisingEvents = false;
        component.getWindowClassSectionSoapIdref.Dispose();
        // The field is nulled so later code can tell the watcher is gone instead of using a
        // disposed one.
        component.getWindowClassSectionSoapIdref = null;

        int isMissing;
        if (component.NativeCalendarNameELEMDESC != null)
        {
            isMissing = 0;
        } else
        {
            isMissing = 1;
        }

        // A non-null NativeCalendarNameELEMDESC gives 0 + 296 = 296; null gives 297.
        var blockIndex = isMissing * 1 + 296;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Always returns false and writes control code 0, with no other work.
    /// </summary>
    private static bool SerializableValueClassesVTEMPTY(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target)
    {
        bool result = false;
        control = 0;
        return result;
    }

    /// <summary>
    /// Branch on whether the file on disk was written after the time stored in the current
    /// FileContentInfo.
    /// </summary>
    private static void cFuncsFree(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref string scriptFolderPath,
        scoped ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator contentEnumerator,
        scoped ref CodeIDEBaseComponent.FileContentInfo fileContent,
        scoped ref object lockObject,
        scoped ref string relativePath,
        scoped ref string content,
        scoped ref string relativeDirectory,
        scoped ref string directoryPath,
        scoped ref string filePath,
        CodeIDEBaseComponent component
    )
    {
        // DateTime comparison ignores Kind, so LastModified must be stored as UTC for this to
        // compare like with like; for a missing file GetLastWriteTimeUtc returns a fixed earliest
        // time rather than throwing, so it never counts as newer.
        int isNewer = System.IO.File.GetLastWriteTimeUtc(filePath) > fileContent.LastModified ? 1 : 0;

        // A newer file gives 1 * 6 + 91 = 97; otherwise 91.
        var blockIndex = isNewer * 6 + 91;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Branch on whether the component still holds getRealErrorObjectTypeConstructorName.
    /// </summary>
    private static void RunningContinuationListTargetSite(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        CodeIDEBaseComponent component
    )
    {
        int isMissing;
        if (component.getRealErrorObjectTypeConstructorName != null)
        {
            isMissing = 0;
        } else
        {
            isMissing = 1;
        }

        // Non-null gives 0 + 298 = 298; null gives 299.
        var blockIndex = isMissing * 1 + 298;
        nextBlock = blockIndex;
    }

    /// <summary>
    /// Writes control code 0 and leaves the closure, text and lock slots untouched.
    /// </summary>
    private static void IStructuralComparableExactSpelling(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        scoped ref CdfIdentityLockRecursionException closure,
        scoped ref object lockObject,
        scoped ref string text,
        CodeIDEBaseComponent component)
    {
        control = 0;
    }

    /// <summary>
    /// Loop test of the write routine: it compares contentIndex with the number of entries in
    /// reservedFilters. The bool return is always false.
    /// </summary>
    private static bool removeEventWrittenComparisonResult(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref object lockObject,
        scoped ref Guid runtimeId,
        scoped ref string[] contentPaths,
        scoped ref string scriptFolderPath,
        scoped ref int contentIndex,
        scoped ref FileContentInfo fileContent,
        scoped ref DefaultInterpolatedStringHandler builder1,
        scoped ref DefaultInterpolatedStringHandler builder2,
        scoped ref DefaultInterpolatedStringHandler builder3,
        scoped ref DefaultInterpolatedStringHandler builder4,
        scoped ref DefaultInterpolatedStringHandler builder5,
        scoped ref DefaultInterpolatedStringHandler builder6,
        scoped ref DefaultInterpolatedStringHandler builder7,
        scoped ref DefaultInterpolatedStringHandler builder8,
        scoped ref DefaultInterpolatedStringHandler builder9,
        scoped ref DefaultInterpolatedStringHandler builder10,
        scoped ref Exception innerException,
        scoped ref int fileIndex,
        scoped ref KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator fileEnumerator,
        scoped ref string[] filePaths,
        scoped ref int pathIndex,
        scoped ref string filePath,
        scoped ref string fileName,
        scoped ref string extension,
        scoped ref string relativePath,
        scoped ref DefaultInterpolatedStringHandler builder11,
        scoped ref string relativeDirectory,
        scoped ref DefaultInterpolatedStringHandler builder12,
        scoped ref DefaultInterpolatedStringHandler builder13,
        scoped ref DefaultInterpolatedStringHandler builder14,
        scoped ref DefaultInterpolatedStringHandler builder15,
        scoped ref DefaultInterpolatedStringHandler builder16,
        scoped ref byte[] bytes,
        scoped ref DefaultInterpolatedStringHandler builder17,
        scoped ref DefaultInterpolatedStringHandler builder18,
        scoped ref DefaultInterpolatedStringHandler builder19,
        scoped ref DefaultInterpolatedStringHandler builder20,
        scoped ref Exception readException,
        GH_IWriter writer,
        CodeIDEBaseComponent component)
    {
        int hasMore;
        if (contentIndex < component.reservedFilters.Count) hasMore = 1;
        else hasMore = 0;

        // The negative factor sends the still-running case lower: with entries left 1 * -7 + 30 =
        // 23, and once contentIndex reaches Count the loop exits to 30; an empty list goes
        // straight to 30.
        var blockIndex = hasMore * -7 + 30;
        nextBlock = blockIndex;
        return default;
    }

    /// <summary>
    /// Body step of the component loop: it takes the current component and branches on whether it
    /// is this component.
    /// </summary>
    private static void HasIdIsMailNewsSave(
        scoped ref int nextBlock,
        scoped ref int control,
        scoped ref int target,
        Exception exception,
        scoped ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
        scoped ref CodeIDEBaseComponent other,
        CodeIDEBaseComponent component)
    {
        // Current is only meaningful after MoveNext has returned true, so the step that advances
        // componentEnumerator must run before this one.
        CodeIDEBaseComponent current = componentEnumerator.Current;
        other = current;

        int isSelf;
        if (ReferenceEquals(other, component))
        {
            isSelf = 1;
        } else
        {
            isSelf = 0;
        }

        // The component itself gives 1 + 236 = 237, the same block TypeCodegetBuildVersion moves
        // to; any other component gives 236.
        var blockIndex = isSelf * 1 + 236;
        nextBlock = blockIndex;
    }
}
