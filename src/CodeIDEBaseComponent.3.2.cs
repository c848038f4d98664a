/*
 * Runs routines of CodeIDEBaseComponent, a Grasshopper component with variable parameters, as
 * chains of small static steps. Each step receives its routine's shared locals by reference and
 * does one piece of work, such as testing a file, rebuilding the input parameter list, closing the
 * editor process or reading a component field. It then writes the number of the following step
 * into next, or sets exit, and sometimes resume, to leave the chain. Steps of one routine share
 * the same parameter list, so values one step stores, such as an enumerator, a path or a folder,
 * are what the steps it names next will read.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Ribbon;
using Grasshopper.Kernel;
using Rhino.Geometry;
using File = System.IO.File;
using Path = System.IO.Path;

#endregion

namespace GhostWriter;

public abstract partial class
    CodeIDEBaseComponent : GH_Component,
    IGH_VariableParameterComponent
{
    /// <summary>
    /// Copies the optional flag from the current ParamInfo entry onto the parameter and appends it
    /// to newInputs, the list BeginParamUpdate created. It then advances the shared infos
    /// enumerator, going to 424 while entries remain and to 431 once they run out.
    /// </summary>
    private static void AddNewInputParam(ref int next, ref int exit, ref int resume, Exception error,
        ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedInputs,
        ref List<ParamInfo>.Enumerator infos, ref AsyncReplySinkOffsetToStringData current,
        ref IGH_Param param, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param existing,
        ref IGH_Param other, ref object state, bool recompute, CodeIDEBaseComponent component,
        List<ParamInfo> paramInfos)
    {
        param.Optional = current.CDataSurname.IsOptional;
        newInputs.Add(param);
        // MoveNext both tests for another entry and moves Current forward, so calling it once more
        // anywhere in the loop would skip an entry.
        next = infos.MoveNext() ? 424 : 431;
    }

    /// <summary>
    /// Shuts down the editor process held in ReadOnlyCollectionReadLineAsyncInternald and ends the
    /// chain; the field must hold a process here, or the first call throws NullReferenceException.
    /// </summary>
    private static void CloseEditorProcess(ref int next, ref int exit, ref int resume,
        CodeIDEBaseComponent component)
    {
        // CloseMainWindow only posts a close request to the main window; it does not wait for the
        // process to exit, and it has to run before Dispose releases the process handle.
        component.ReadOnlyCollectionReadLineAsyncInternald.CloseMainWindow();
        component.ReadOnlyCollectionReadLineAsyncInternald.Dispose();
        // Nulling the field drops the reference to the disposed Process, so nothing can use it
        // afterwards through the component.
        component.ReadOnlyCollectionReadLineAsyncInternald = null;
        exit = 0;
    }

    /// <summary>
    /// Counts one more try and routes to 231 while fewer than five have been made, otherwise to
    /// 248. For example, attempt 4 becomes 5, and 5 &lt; 5 is false, so the chain goes to 248.
    /// </summary>
    private static bool IncrementAttempt(ref int next, ref int exit, ref int resume, Exception error,
        ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool result,
        CodeIDEBaseComponent component)
    {
        attempt++;
        next = attempt < 5 ? 231 : 248;
        return false;
    }

    /// <summary>
    /// Calls ContextBoundObjectKeyExchangeAlgorithm with false, then sets Message, the text
    /// Grasshopper draws under the component on the canvas, back to ScriptName, and ends the chain.
    /// </summary>
    private static void ResetMessageToScriptName(ref int next, ref int exit, ref int resume,
        ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS source,
        ref object state, CodeIDEBaseComponent component)
    {
        component.ContextBoundObjectKeyExchangeAlgorithm(false);
        component.Message = component.ScriptName;
        exit = 0;
    }

    /// <summary>
    /// Routes to 405 when the file named by COMServerEntryFieldIdGetShortestDayName exists and to
    /// 403 when it does not. File.Exists returns false instead of throwing for a null, empty or
    /// invalid path, or when access is denied, so all of those take 403.
    /// </summary>
    private static void CheckScriptFileExists(ref int next, ref int exit, ref int resume,
        ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS source,
        ref object state, CodeIDEBaseComponent component)
    {
        next = File.Exists(component.COMServerEntryFieldIdGetShortestDayName) ? 405 : 403;
    }

    /// <summary>
    /// Routes to 242 when a lines enumerator is present and to 243 when it is null; it only tests
    /// the reference and does not move the enumerator.
    /// </summary>
    private static bool CheckLinesEnumerator(ref int next, ref int exit, ref int resume, Exception error,
        ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool result,
        CodeIDEBaseComponent component)
    {
        next = lines != null ? 242 : 243;
        return false;
    }

    /// <summary>
    /// Sets exit to 4 and stores 450 in resume, leaving oldInputs, newInputs and removedInputs as
    /// the earlier steps built them.
    /// </summary>
    private static void FinishParamUpdate(ref int next, ref int exit, ref int resume, Exception error,
        ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedInputs,
        ref List<ParamInfo>.Enumerator infos, ref AsyncReplySinkOffsetToStringData current,
        ref IGH_Param param, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param existing,
        ref IGH_Param other, ref object state, bool recompute, CodeIDEBaseComponent component,
        List<ParamInfo> paramInfos)
    {
        exit = 4;
        resume = 450;
    }

    /// <summary>
    /// Ends a chain with false as its result, setting exit to 0.
    /// </summary>
    private static bool ReturnFalse(ref int next, ref int exit, ref int resume)
    {
        exit = 0;
        return false;
    }

    /// <summary>
    /// Calls EndAllProcess, then clears opExplicitsetHeaders and continues at 368. The flag is
    /// cleared only after EndAllProcess returns, so if that call throws, the flag keeps its old
    /// value.
    /// </summary>
    private static void StopAllProcesses(ref int next, ref int exit, ref int resume, Exception error,
        GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        component.EndAllProcess();
        component.opExplicitsetHeaders = false;
        next = 368;
    }

    /// <summary>
    /// Opens the input-parameter rebuild by preparing all the lists the later steps use, then goes
    /// to 423 to start walking paramInfos.
    /// </summary>
    private static void BeginParamUpdate(ref int next, ref int exit, ref int resume, Exception error,
        ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedInputs,
        ref List<ParamInfo>.Enumerator infos, ref AsyncReplySinkOffsetToStringData current,
        ref IGH_Param param, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param existing,
        ref IGH_Param other, ref object state, bool recompute, CodeIDEBaseComponent component,
        List<ParamInfo> paramInfos)
    {
        // ToList makes a copy and the outer constructor copies again, so later edits to
        // Params.Input do not change oldInputs.
        oldInputs = new List<IGH_Param>(component.Params.Input.ToList());
        // The count is only a starting capacity; with three ParamInfo entries the list starts
        // empty, with room for three.
        newInputs = new List<IGH_Param>(paramInfos.Count);
        removedInputs = new List<IGH_Param>();
        // List enumerators are structs, so the enumerator is kept in the shared ref slot and every
        // later step advances that same instance rather than a copy. paramInfos must not change
        // until the loop ends, or MoveNext throws InvalidOperationException.
        infos = paramInfos.GetEnumerator();
        next = 423;
    }

    /// <summary>
    /// Returns the component's DefaultAgentInstructions as it stands and ends the chain, leaving
    /// text, path and failure untouched.
    /// </summary>
    private static string GetDefaultAgentInstructions(ref int next, ref int exit, ref int resume,
        Exception error, ref string text, ref string path, ref Exception failure, ref object state,
        CodeIDEBaseComponent component)
    {
        var instructions = component.DefaultAgentInstructions;
        exit = 0;
        return instructions;
    }

    /// <summary>
    /// Releases the enumerator over FileContentInfo entries and leaves the chain with exit code 2.
    /// </summary>
    private static void DisposeFileEnumerator(ref int next, ref int exit, ref int resume, Exception error,
        ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file,
        ref object state, ref string path, ref string name, ref string extension, ref string text,
        ref string target, CodeIDEBaseComponent component)
    {
        files.Dispose();
        exit = 2;
    }

    /// <summary>
    /// Routes on the second flag alone, going to 360 when it is true and to 359 when it is false;
    /// first, key and value are carried along unchanged.
    /// </summary>
    private static void CheckSecondFlag(ref int next, ref int exit, ref int resume, ref string key,
        ref bool first, ref bool second, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue value,
        CodeIDEBaseComponent component)
    {
        next = second ? 360 : 359;
    }

    /// <summary>
    /// Calls getPathIsCurrentActivityActive for its effect, ignores anything it returns, and ends
    /// the chain.
    /// </summary>
    private static void RunPathCheck(ref int next, ref int exit, ref int resume,
        CodeIDEBaseComponent component)
    {
        component.getPathIsCurrentActivityActive();
        exit = 0;
    }

    /// <summary>
    /// Stores the component's script file path in scriptPath so the caller keeps it, then returns
    /// what SidNameUseIgnoreVisibility reports for path and that script path.
    /// </summary>
    private static bool IsScriptPath(ref int next, ref int exit, ref int resume, ref string scriptPath,
        CodeIDEBaseComponent component, string path)
    {
        scriptPath = component.GetScriptFilePath();
        var isSame = SidNameUseIgnoreVisibility(path, scriptPath);
        exit = 0;
        return isSame;
    }

    /// <summary>
    /// Routes to 41 when the current extension appears in txtExts and to 42 otherwise. The match
    /// uses whatever string comparison txtExts applies, so whether ".TXT" matches ".txt" depends on
    /// that collection.
    /// </summary>
    private static bool CheckTextExtension(ref int next, ref int exit, ref int resume, Exception error,
        ref object state, ref Guid id, ref string[] files, ref string file, ref int index,
        ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1,
        ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3,
        ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5,
        ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7,
        ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9,
        ref DefaultInterpolatedStringHandler text10, ref Exception innerError, ref int count,
        ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum kind, ref string[] entries,
        ref int entryIndex, ref string relativePath, ref string extension, ref string name,
        ref string fullPath, ref DefaultInterpolatedStringHandler text11, ref string fileText,
        ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13,
        ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15,
        ref DefaultInterpolatedStringHandler text16, ref byte[] bytes,
        ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18,
        ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20,
        ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
    {
        next = txtExts.Contains(extension) ? 41 : 42;
        return false;
    }

    /// <summary>
    /// Takes an enumerator over the component list returned by SetSizeDeploymentId(null) and goes
    /// to 344 to begin walking it; the enumerator is stored in the shared slot, so later steps
    /// advance that one.
    /// </summary>
    private static void BeginComponentScan(ref int next, ref int exit, ref int resume, Exception error,
        ref object state, ref string path, ref string json, ref string key, ref JsonDocumentOptions options,
        ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure,
        ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
        components = component.SetSizeDeploymentId(null).GetEnumerator();
        next = 344;
    }

    /// <summary>
    /// Routes to 375 when POLICYVIEWLOCALINFORMATIONLinkedSlotVolatile returns true and to 376
    /// otherwise. No process is started at this step, so it returns null.
    /// </summary>
    private static Process CheckEditorAvailable(ref int next, ref int exit, ref int resume,
        ref string editorPath, ref object state, ref string arguments, ref string folder,
        ref DefaultInterpolatedStringHandler text, CodeIDEBaseComponent component, string path)
    {
        next = component.POLICYVIEWLOCALINFORMATIONLinkedSlotVolatile() ? 375 : 376;
        return null;
    }

    /// <summary>
    /// Writes text to path as the whole file, replacing any earlier contents. CheckScriptDirectory
    /// works with the same locals to test the folder first, because File.WriteAllText throws
    /// DirectoryNotFoundException when the folder is missing.
    /// </summary>
    private static void WriteScriptText(ref int next, ref int exit, ref int resume, ref string path,
        ref string name, ref string folder, CodeIDEBaseComponent component, string text)
    {
        // A null text is written as an empty file rather than being passed on, so the write never
        // receives null as its contents.
        File.WriteAllText(path, text ?? string.Empty);
        exit = 0;
    }

    /// <summary>
    /// Recomputes matchSqm from LPUTFStrsetNamespace and ends the chain.
    /// </summary>
    private static void RefreshMatchValue(ref int next, ref int exit, ref int resume,
        CodeIDEBaseComponent component)
    {
        component.matchSqm = component.LPUTFStrsetNamespace();
        exit = 0;
    }

    /// <summary>
    /// Clears the shared result, returns null, and leaves with exit 1 and resume 221.
    /// </summary>
    private static string ClearResult(ref int next, ref int exit, ref int resume, Exception error,
        ref List<string> lines, ref string result, ref object state, CodeIDEBaseComponent component)
    {
        result = null;
        exit = 1;
        resume = 221;
        return null;
    }

    /// <summary>
    /// Releases the component enumerator and leaves with exit code 3.
    /// </summary>
    private static void DisposeComponentEnumerator(ref int next, ref int exit, ref int resume,
        Exception error, ref List<CodeIDEBaseComponent>.Enumerator components,
        ref CodeIDEBaseComponent other, CodeIDEBaseComponent component, GH_Document document)
    {
        components.Dispose();
        exit = 3;
    }

    /// <summary>
    /// Ends the flag chain, leaving key, both flags and value as they are.
    /// </summary>
    private static void EndFlagCheck(ref int next, ref int exit, ref int resume, ref string key,
        ref bool first, ref bool second, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue value,
        CodeIDEBaseComponent component)
    {
        exit = 0;
    }

    /// <summary>
    /// Asks source for the file that belongs to addFirstChanceExceptionTraceLoggingChannel. It
    /// routes to 19 when the answer is null, empty or only whitespace and to 18 otherwise, so " "
    /// goes to 19.
    /// </summary>
    private static void ResolveTemplateFile(ref int next, ref int exit, ref int resume,
        ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS source,
        ref getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX template, ref string file,
        CodeIDEBaseComponent component)
    {
        file = source.PrivilegeNotHeldExceptiongetFile(component.addFirstChanceExceptionTraceLoggingChannel);
        next = string.IsNullOrWhiteSpace(file) ? 19 : 18;
    }

    /// <summary>
    /// Routes to 93 when the current FileContentInfo carries TextContent and to 94 when it is null;
    /// only null is tested, so an empty string still takes 93.
    /// </summary>
    private static void CheckTextContent(ref int next, ref int exit, ref int resume, Exception error,
        ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file,
        ref object state, ref string path, ref string name, ref string extension, ref string text,
        ref string target, CodeIDEBaseComponent component)
    {
        next = file.TextContent != null ? 93 : 94;
    }

    /// <summary>
    /// Takes the folder part of path and routes to 189 if it exists and to 188 if not.
    /// GetDirectoryName returns "" for a bare "a.cs" and null for a root or null path, and
    /// Directory.Exists is false for both, so those cases take 188.
    /// </summary>
    private static void CheckScriptDirectory(ref int next, ref int exit, ref int resume, ref string path,
        ref string name, ref string folder, CodeIDEBaseComponent component, string text)
    {
        folder = Path.GetDirectoryName(path);
        next = Directory.Exists(folder) ? 189 : 188;
    }

    /// <summary>
    /// Stores id in RaiseDeserializationEventgetMemberAccess and ends the chain; Guid.Empty is
    /// stored like any other value.
    /// </summary>
    private static void SetLinkedGuid(ref int next, ref int exit, ref int resume,
        CodeIDEBaseComponent component, Guid id)
    {
        component.RaiseDeserializationEventgetMemberAccess = id;
        exit = 0;
    }

    /// <summary>
    /// Returns the same components list reference that earlier steps left in the slot, not a copy,
    /// and ends the chain.
    /// </summary>
    private static List<CodeIDEBaseComponent> ReturnComponents(ref int next, ref int exit, ref int resume,
        ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
    {
        var result = components;
        exit = 0;
        return result;
    }

    /// <summary>
    /// Ends the read chain; none of its locals, including the three exception slots, are read here.
    /// </summary>
    private static void EndRead(ref int next, ref int exit, ref int resume, Exception error,
        ref object state, ref Guid id, ref string text, ref bool found, ref InternalArrayTypeENested nested,
        ref Exception failure1, ref Exception failure2, ref Exception failure3, CodeIDEBaseComponent component)
    {
        exit = 0;
    }

    /// <summary>
    /// Counts the components from SetSizeDeploymentId(null) for which
    /// InternalsVisibleToAttributegetTypeHandle returns true; an empty list gives 0.
    /// </summary>
    private static int CountMatchingComponents(ref int next, ref int exit, ref int resume,
        CodeIDEBaseComponent component)
    {
        var count = component.SetSizeDeploymentId(null).Count(component.InternalsVisibleToAttributegetTypeHandle);
        exit = 0;
        return count;
    }

    /// <summary>
    /// Compares RuntimeGuid by value, so two distinct component objects with equal guids count as
    /// the same, unlike the ReferenceEquals test in CheckCurrentComponent.
    /// </summary>
    private static bool HasSameRuntimeGuid(ref int next, ref int exit, ref int resume,
        CodeIDEBaseComponent component, CodeIDEBaseComponent other)
    {
        var same = component.RuntimeGuid == other.RuntimeGuid;
        exit = 0;
        return same;
    }

    /// <summary>
    /// Routes on the recompute argument, going to 422 when it is true and to 421 when it is false,
    /// without touching the input lists.
    /// </summary>
    private static void CheckRecompute(ref int next, ref int exit, ref int resume, Exception error,
        ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedInputs,
        ref List<ParamInfo>.Enumerator infos, ref AsyncReplySinkOffsetToStringData current,
        ref IGH_Param param, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param existing,
        ref IGH_Param other, ref object state, bool recompute, CodeIDEBaseComponent component,
        List<ParamInfo> paramInfos)
    {
        next = recompute ? 422 : 421;
    }

    /// <summary>
    /// Leaves the attempt chain with exit 4; resume is not set here, so it keeps whatever value it
    /// held before.
    /// </summary>
    private static bool EndAttempts(ref int next, ref int exit, ref int resume, Exception error,
        ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool result,
        CodeIDEBaseComponent component)
    {
        exit = 4;
        return false;
    }

    /// <summary>
    /// Returns box and ends the chain; BoundingBox is a struct, so the caller gets its own copy.
    /// </summary>
    private static BoundingBox ReturnClippingBox(ref int next, ref int exit, ref int resume,
        ref BoundingBox box, ref BoundingBox other, CodeIDEBaseComponent component)
    {
        var result = box;
        exit = 0;
        return result;
    }

    /// <summary>
    /// Moves on to 346 without touching the component enumerator or any of the JSON locals.
    /// </summary>
    private static void ContinueComponentScan(ref int next, ref int exit, ref int resume, Exception error,
        ref object state, ref string path, ref string json, ref string key, ref JsonDocumentOptions options,
        ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure,
        ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
        next = 346;
    }

    /// <summary>
    /// Sends the chain to 232 without changing attempt, so the try count only grows in
    /// IncrementAttempt.
    /// </summary>
    private static bool RetryAttempt(ref int next, ref int exit, ref int resume, Exception error,
        ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool result,
        CodeIDEBaseComponent component)
    {
        next = 232;
        return false;
    }

    /// <summary>
    /// Returns string.Empty instead of null as the name, so callers can use the result without a
    /// null check.
    /// </summary>
    private static string ReturnEmptyName(ref int next, ref int exit, ref int resume, ref string[] parts,
        ref int index, ref string part, string text)
    {
        var name = string.Empty;
        exit = 0;
        return name;
    }

    /// <summary>
    /// Finds the folder of the script file and routes to 277 when the file exists and to 276 when
    /// it does not. The folder is stored in both cases, so later steps have it even when the file
    /// is missing.
    /// </summary>
    private static void PrepareWatcher(ref int next, ref int exit, ref int resume, ref string folder,
        ref object state, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler,
        CodeIDEBaseComponent component)
    {
        var scriptPath = component.GetScriptFilePath();
        folder = Path.GetDirectoryName(scriptPath);
        next = File.Exists(scriptPath) ? 277 : 276;
    }

    /// <summary>
    /// Sets up a pass over items: it resets the position, derives kind from data with
    /// HandleRefSoapEntities, and empties the collection that holds the results before going to
    /// 121.
    /// </summary>
    private static void BeginReadEntries(ref int next, ref int exit, ref int resume, Exception error,
        ref string data, ref object state, ref string[] items, ref int itemIndex,
        ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum kind, ref string[] entries,
        ref int entryIndex, ref string entry, ref string name, ref string extension, ref string path,
        ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
    {
        itemIndex = 0;
        kind = DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum.HandleRefSoapEntities(data);
        // The collection is emptied before any entry is read, so entries from an earlier read do
        // not stay behind next to the new ones.
        component.ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation.Clear();
        // entries refers to the same array as items, not a copy, and entryIndex starts at 0 to
        // match.
        entries = items;
        entryIndex = 0;
        next = 121;
    }

    /// <summary>
    /// Leaves the component scan with exit 4 and stores 353 in resume.
    /// </summary>
    private static void EndComponentScan(ref int next, ref int exit, ref int resume, Exception error,
        ref object state, ref string path, ref string json, ref string key, ref JsonDocumentOptions options,
        ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure,
        ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
        exit = 4;
        resume = 353;
    }

    /// <summary>
    /// Ends the preview chain without drawing anything with args.
    /// </summary>
    private static void EndPreview(ref int next, ref int exit, ref int resume,
        CodeIDEBaseComponent component, IGH_PreviewArgs args)
    {
        exit = 0;
    }

    /// <summary>
    /// Routes to 147 when there is no document and to 148 otherwise, returning null at this step
    /// and leaving the components slot unchanged.
    /// </summary>
    private static List<CodeIDEBaseComponent> CheckDocument(ref int next, ref int exit, ref int resume,
        ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
    {
        next = document == null ? 147 : 148;
        return null;
    }

    /// <summary>
    /// Checks whether the parameter at index in currentParams is the very object at that index in
    /// the snapshot, then routes to 456 on a match and 457 otherwise. Both collections need more
    /// than index items, or the indexing throws.
    /// </summary>
    private static void CompareParamAt(ref int next, ref int exit, ref int resume,
        ref setLastAccessTimeUtcAccessViolationException snapshot, ref List<IGH_Param> currentParams,
        ref bool same, ref int index, ref int[] indices, ref object state, List<IGH_Param> paramList,
        bool isInput, CodeIDEBaseComponent component)
    {
        // ReferenceEquals is used, so a new parameter object with identical settings still counts
        // as different from the snapshot's.
        same = ReferenceEquals(currentParams[index], snapshot.DomainIsolationByMachineGetLastAccessTimeUtc[index]);
        // index is advanced before the branch, so at 456 or 457 it already names the next slot;
        // comparing slot 2 leaves index at 3.
        index++;
        next = same ? 456 : 457;
    }

    /// <summary>
    /// Reads the enumerator's current component into other and routes to 319 when it is this very
    /// component and to 318 otherwise, so a scan can treat the component itself apart from the
    /// rest.
    /// </summary>
    private static void CheckCurrentComponent(ref int next, ref int exit, ref int resume, Exception error,
        ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent other,
        CodeIDEBaseComponent component, GH_Document document)
    {
        other = components.Current;
        next = ReferenceEquals(other, component) ? 319 : 318;
    }

    /// <summary>
    /// Advances entryIndex and routes to 39 while it is still inside entries and to 47 once it is
    /// past the end. With three entries, index 2 becomes 3, so the chain goes to 47.
    /// </summary>
    private static bool NextEntry(ref int next, ref int exit, ref int resume, Exception error,
        ref object state, ref Guid id, ref string[] files, ref string file, ref int index,
        ref FileContentInfo content, ref DefaultInterpolatedStringHandler text1,
        ref DefaultInterpolatedStringHandler text2, ref DefaultInterpolatedStringHandler text3,
        ref DefaultInterpolatedStringHandler text4, ref DefaultInterpolatedStringHandler text5,
        ref DefaultInterpolatedStringHandler text6, ref DefaultInterpolatedStringHandler text7,
        ref DefaultInterpolatedStringHandler text8, ref DefaultInterpolatedStringHandler text9,
        ref DefaultInterpolatedStringHandler text10, ref Exception innerError, ref int count,
        ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum kind, ref string[] entries,
        ref int entryIndex, ref string relativePath, ref string extension, ref string name,
        ref string fullPath, ref DefaultInterpolatedStringHandler text11, ref string fileText,
        ref DefaultInterpolatedStringHandler text12, ref DefaultInterpolatedStringHandler text13,
        ref DefaultInterpolatedStringHandler text14, ref DefaultInterpolatedStringHandler text15,
        ref DefaultInterpolatedStringHandler text16, ref byte[] bytes,
        ref DefaultInterpolatedStringHandler text17, ref DefaultInterpolatedStringHandler text18,
        ref DefaultInterpolatedStringHandler text19, ref DefaultInterpolatedStringHandler text20,
        ref Exception failure, GH_IWriter writer, CodeIDEBaseComponent component)
    {
        entryIndex++;
        next = entryIndex < entries.Length ? 39 : 47;
        return false;
    }

    /// <summary>
    /// Ends a chain and does nothing else.
    /// </summary>
    private static void EndEmpty(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
    {
        exit = 0;
    }

    /// <summary>
    /// Routes to 16 when template.IsAvailable is true and to 17 otherwise; file is not read at this
    /// step.
    /// </summary>
    private static void CheckTemplateAvailable(ref int next, ref int exit, ref int resume,
        ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS source,
        ref getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX template, ref string file,
        CodeIDEBaseComponent component)
    {
        next = template.IsAvailable ? 16 : 17;
    }

    /// <summary>
    /// Calls ExpireSolution(true) whatever changed holds, which marks the component expired and
    /// asks Grasshopper to solve the document again.
    /// </summary>
    private static void ExpireAfterChange(ref int next, ref int exit, ref int resume,
        CodeIDEBaseComponent component, bool changed)
    {
        component.ExpireSolution(true);
        exit = 0;
    }

    /// <summary>
    /// Turns both paths into absolute form so that relative and absolute spellings of one file
    /// compare alike, then leaves with exit 5 and resume 215. For example, "a\\..\\b.cs" becomes
    /// b.cs under the current directory. GetFullPath throws for null or empty input and keeps
    /// letter case as given.
    /// </summary>
    private static bool NormalizePaths(ref int next, ref int exit, ref int resume, Exception error,
        ref bool same, ref string first, ref string second)
    {
        first = Path.GetFullPath(first);
        second = Path.GetFullPath(second);
        exit = 5;
        resume = 215;
        return false;
    }

    /// <summary>
    /// Ends the lookup chain, leaving key and value as they are.
    /// </summary>
    private static void EndLookup(ref int next, ref int exit, ref int resume, ref string key,
        ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue value, CodeIDEBaseComponent component)
    {
        exit = 0;
    }

    /// <summary>
    /// Deletes the script folder with everything inside it, then sets exit 4 and resume 373. If the
    /// folder is gone, Directory.Delete throws DirectoryNotFoundException, and it throws
    /// IOException if a file inside is in use; in those cases exit and resume stay unset.
    /// </summary>
    private static void DeleteScriptFolder(ref int next, ref int exit, ref int resume, Exception error,
        GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
        Directory.Delete(component.GetScriptFolderPath(), true);
        exit = 4;
        resume = 373;
    }

    /// <summary>
    /// Routes to 133 when other is a valid box and to 132 when it is not; BoundingBox.Empty is not
    /// valid, so it takes 132.
    /// </summary>
    private static BoundingBox CheckBoxValid(ref int next, ref int exit, ref int resume,
        ref BoundingBox box, ref BoundingBox other, CodeIDEBaseComponent component)
    {
        next = other.IsValid ? 133 : 132;
        return default;
    }

    /// <summary>
    /// Records the document's RuntimeID on the component in getQuotaAddClaims and goes to 206;
    /// document must not be null here, or reading RuntimeID throws NullReferenceException.
    /// </summary>
    private static bool StoreDocumentId(ref int next, ref int exit, ref int resume, ref object state,
        ref GH_Document document, ref string path, ref DefaultInterpolatedStringHandler text,
        ref string name, CodeIDEBaseComponent component, ref string result)
    {
        component.getQuotaAddClaims = document.RuntimeID;
        next = 206;
        return false;
    }

    /// <summary>
    /// Returns the shared text as it stands, null included, and ends the chain.
    /// </summary>
    private static string ReturnText(ref int next, ref int exit, ref int resume, ref string text,
        ref object state, CodeIDEBaseComponent component)
    {
        var result = text;
        exit = 0;
        return result;
    }

    /// <summary>
    /// Moves on to 78 without changing the menu, its items or the template enumerator.
    /// </summary>
    private static void ContinueMenu(ref int next, ref int exit, ref int resume, Exception error,
        ref int index, ref DefaultInterpolatedStringHandler label, ref object state, ref string text,
        ref ToolStripMenuItem item,
        ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS source,
        ref ToolStripMenuItem subItem,
        ref List<getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX>.Enumerator templates,
        ref getModulesReleaseSharedStringMaker.getLeaseManagerPollTimeX template,
        ref ContextPropertiesTokenBasedSetEnumerator entries, ref bool found,
        CodeIDEBaseComponent component, ToolStripDropDown menu)
    {
        next = 78;
    }

    /// <summary>
    /// Advances entryIndex and routes to 114 while it is still inside entries and to 122 once it is
    /// past the end.
    /// </summary>
    private static void NextReadEntry(ref int next, ref int exit, ref int resume, Exception error,
        ref string data, ref object state, ref string[] items, ref int itemIndex,
        ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum kind, ref string[] entries,
        ref int entryIndex, ref string entry, ref string name, ref string extension, ref string path,
        ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent component)
    {
        entryIndex++;
        next = entryIndex < entries.Length ? 114 : 122;
    }

    /// <summary>
    /// Ends the file-report chain, leaving files, size and the text builder as they are.
    /// </summary>
    private static void EndFileReport(ref int next, ref int exit, ref int resume, ref string[] files,
        ref int index, ref string file, ref FileInfo info, ref double size,
        ref DefaultInterpolatedStringHandler text, ref object state, CodeIDEBaseComponent component)
    {
        exit = 0;
    }

    /// <summary>
    /// Leaves the parameter loop with exit 4 and stores 433 in resume.
    /// </summary>
    private static void EndParamLoop(ref int next, ref int exit, ref int resume, Exception error,
        ref List<IGH_Param> oldInputs, ref List<IGH_Param> newInputs, ref List<IGH_Param> removedInputs,
        ref List<ParamInfo>.Enumerator infos, ref AsyncReplySinkOffsetToStringData current,
        ref IGH_Param param, ref List<IGH_Param>.Enumerator inputs, ref IGH_Param existing,
        ref IGH_Param other, ref object state, bool recompute, CodeIDEBaseComponent component,
        List<ParamInfo> paramInfos)
    {
        exit = 4;
        resume = 433;
    }

    /// <summary>
    /// Routes to 409 when MemoryStreamGetAssemblyEvidence is null and to 410 when it is set.
    /// </summary>
    private static void CheckWatcher(ref int next, ref int exit, ref int resume,
        ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS source,
        ref object state, CodeIDEBaseComponent component)
    {
        next = component.MemoryStreamGetAssemblyEvidence == null ? 409 : 410;
    }
}
