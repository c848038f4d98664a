/*
 * Carries out single steps of several multi-step procedures on CodeIDEBaseComponent. These
 * procedures write files from a FileContentInfo list, match input parameters against a definition
 * list, read stored data through GH_Component.Read, build menu entries, read a JSON settings file,
 * walk or stop other components, and handle rename events. Each step is a static method that gets
 * the procedure's working variables by ref, so an enumerator, path or flag set in one step is seen
 * by the next. A step ends either by writing the next step number into state, or by setting exit
 * (and sometimes resume) to leave. A branch is encoded as flag * stride + base, so the two
 * outcomes land on two nearby step numbers.
 */
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Base;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Versioning;
using Python.Runtime;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Control = System.Windows.Forms.Control;
using Label = System.Windows.Forms.Label;
using Task = System.Threading.Tasks.Task;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
    /// <summary>
    /// Writes the current file's text to targetPath and moves to step 107. targetPath and file must
    /// already be set by earlier steps of the same file loop. The other ref parameters are not
    /// touched here.
    /// </summary>
    private static void WriteTextFileStep(ref int state, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string relativePath, ref string existingPath, ref string backupPath, ref string targetPath, CodeIDEBaseComponent component)
    {
      // File.WriteAllText creates the file or replaces its contents. It throws if the directory
      // does not exist, so the folder has to be in place before this step runs.
      File.WriteAllText(targetPath, file.TextContent);
      state = 107;
    }

    /// <summary>
    /// Branches on whether the resolved script file is present. Example: if path does not exist the
    /// flag is 1 and state becomes 1 * 1 + 178 = 179; if it exists, state becomes 178. Like the
    /// other non-final string steps here, it returns null.
    /// </summary>
    private static string CheckScriptFileExistsStep(ref int state, ref int exit, ref int resume, Exception error, ref string path, ref string text, ref Exception failure, ref object boxed, CodeIDEBaseComponent component)
    {
      int num = !File.Exists(path) ? 1 : 0;
      int num1 = num * 1 + 178;
      state = num1;
      string str = null;
      return str;
    }

    /// <summary>
    /// Leaves the parameter sync procedure with exit 4 and resume 433 and does not change state.
    /// </summary>
    private static void LeaveParameterSyncStep(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> remaining, ref List<IGH_Param> ordered, ref List<IGH_Param> added, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitions, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool isInput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitionList)
    {
      exit = 4;
      resume = 433;
    }

    /// <summary>
    /// Hands the reader to GH_Component.Read through ReadThroughBase and leaves with exit 0,
    /// returning the base result unchanged.
    /// </summary>
    private static bool ReadBaseStep(ref int state, ref int exit, ref int resume, Exception error, ref string idText, ref object boxed, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler handler1, ref string key, ref string value, ref DateTime stamp, ref bool flag, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] data, ref Exception failure, ref DefaultInterpolatedStringHandler handler6, ref string text1, ref string text2, GH_IReader reader, CodeIDEBaseComponent component)
    {
      bool result = component.ReadThroughBase(reader);
      exit = 0;
      return result;
    }
    /// <summary>
    /// A static method cannot make a base call, so this instance helper forwards to
    /// GH_Component.Read on behalf of ReadBaseStep.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

    /// <summary>
    /// Leaves the restore procedure with exit 3 and resume 169.
    /// </summary>
    private static void LeaveRestoreStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref Guid id, ref string path, ref bool restored, ref CodeIDEBaseComponent.TTTLdcIM closure, ref Exception failure1, ref Exception failure2, ref Exception failure3, CodeIDEBaseComponent component)
    {
      exit = 3;
      resume = 169;
    }

    /// <summary>
    /// Branches on existingPath: a missing file gives state 91 and an existing file gives 90. This
    /// choice comes before the write, so what happens to an earlier copy depends on the branch
    /// taken.
    /// </summary>
    private static void CheckTargetFileExistsStep(ref int state, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string relativePath, ref string existingPath, ref string backupPath, ref string targetPath, CodeIDEBaseComponent component)
    {
      int num = !File.Exists(existingPath) ? 1 : 0;
      int num1 = num * 1 + 90;
      state = num1;
    }

    /// <summary>
    /// Tests the ReservedgetIsFaulted field. If it is null the step goes to 279; otherwise it goes
    /// to 278.
    /// </summary>
    private static void CheckWatcherMissingStep(ref int state, ref int exit, ref int resume, ref string folder, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
    {
      int num = component.ReservedgetIsFaulted != null ? 0 : 1;
      int num1 = num * 1 + 278;
      state = num1;
    }

    /// <summary>
    /// Ends the added-to-document procedure with exit 0.
    /// </summary>
    private static void FinishAddedToDocumentStep(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component, GH_Document document)
    {
      exit = 0;
    }

    /// <summary>
    /// Calls wTypeFlagsDllImportSearchPath with true on the component, then exits with 0.
    /// </summary>
    private static void RefreshStep(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
    {
      component.wTypeFlagsDllImportSearchPath(true);
      exit = 0;
    }

    /// <summary>
    /// Sets up the parameter sync. remaining starts as a snapshot of the component's current
    /// inputs. ordered is sized for one slot per definition, added starts empty, and the enumerator
    /// over definitionList is stored for NextParameterDefinitionStep.
    /// </summary>
    private static void BeginParameterSyncStep(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> remaining, ref List<IGH_Param> ordered, ref List<IGH_Param> added, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitions, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool isInput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitionList)
    {
      // The inputs are copied into a new list, so later Remove calls on remaining leave
      // Params.Input itself unchanged.
      List<IGH_Param> gHParams = new List<IGH_Param>(Enumerable.ToList<IGH_Param>((IEnumerable<IGH_Param>)component.Params.Input));
      remaining = gHParams;
      // The capacity equals the definition count, so appending one parameter per definition never
      // needs to grow the list.
      List<IGH_Param> gHParams1 = new List<IGH_Param>(definitionList.Count);
      ordered = gHParams1;
      List<IGH_Param> gHParams2 = new List<IGH_Param>();
      added = gHParams2;
      // List<T>.Enumerator is a struct, so it is kept through the ref parameter. Later steps must
      // call MoveNext on this same ref value; calling it on a copy would advance only the copy.
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator enumerator = definitionList.GetEnumerator();
      definitions = enumerator;
      state = 423;
    }

    /// <summary>
    /// Enters the file-read procedure by jumping to step 239. It returns false as a placeholder,
    /// and the real result travels in the ref result parameter.
    /// </summary>
    private static bool EnterFileReadStep(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
    {
      state = 239;
      bool flag = false;
      return flag;
    }

    /// <summary>
    /// Maps each parameter to an int through closure.UseAttributeSetLastAccessTime and stores the
    /// array in indices. It then tests the array with a cached predicate: if any element matches,
    /// state becomes 460, and if none do (including an empty array), state becomes 461.
    /// </summary>
    private static void CheckParameterIndicesStep(ref int state, ref int exit, ref int resume, ref CodeIDEBaseComponent.getProxyTypeNameIncreaseQuotaForApplication closure, ref List<IGH_Param> parameters, ref bool changed, ref int count, ref int[] indices, ref object boxed, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent component)
    {
      int[] array = Enumerable.ToArray<int>(Enumerable.Select(parameters, new Func<IGH_Param, int>(closure.UseAttributeSetLastAccessTime)));
      indices = array;
      int num;
      // The predicate delegate is created on first use and stored in a static field through ??, so
      // later calls reuse the same instance.
      num = Enumerable.Any<int>((IEnumerable<int>)indices, TryPopRangeHasShutdownStarted.CaptureOffsetWriteMetadata ?? (TryPopRangeHasShutdownStarted.CaptureOffsetWriteMetadata = new Func<int, bool>(TryPopRangeHasShutdownStarted.DXYMNStoreTransaction.SyncArrayListObjectWithMapTypedAssemId))) ? 0 : 1;
      int num1 = num * 1 + 460;
      state = num1;
    }

    /// <summary>
    /// Branches on the file kind with stride 2. A binary file gives 1 * 2 + 92 = 94, and a text
    /// file gives 92, so text goes to the text-writing path.
    /// </summary>
    private static void CheckBinaryFileStep(ref int state, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string relativePath, ref string existingPath, ref string backupPath, ref string targetPath, CodeIDEBaseComponent component)
    {
      int num = file.IsBinary ? 1 : 0;
      int num1 = num * 2 + 92;
      state = num1;
    }

    /// <summary>
    /// Creates a fresh closure object for each rename event and stores the component in it, so
    /// later steps of this handler can reach the component through the closure. If
    /// IsScriptWatcherFile accepts the new full path, state becomes 488; otherwise it becomes 486.
    /// </summary>
    private static void BeginRenamedHandlerStep(ref int state, ref int exit, ref int resume, ref AddClaimIsAsync closure, CodeIDEBaseComponent component, RenamedEventArgs args)
    {
      AddClaimIsAsync addClaimIsAsync1 = new AddClaimIsAsync();
      closure = addClaimIsAsync1;
      closure.RunClassConstructorgetHostCanGenerate = component;
      int num = component.IsScriptWatcherFile(args.FullPath) ? 1 : 0;
      int num1 = num * 2 + 486;
      state = num1;
    }

    /// <summary>
    /// Advances the definition enumerator. The stride is negative, so having a next item gives 1 *
    /// -7 + 431 = 424 (the loop body), and reaching the end gives 431.
    /// </summary>
    private static void NextParameterDefinitionStep(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> remaining, ref List<IGH_Param> ordered, ref List<IGH_Param> added, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitions, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool isInput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitionList)
    {
      int num = definitions.MoveNext() ? 1 : 0;
      int num1 = num * -7 + 431;
      state = num1;
    }

    /// <summary>
    /// Sets up the file dialog that an earlier step created, then shows it. RestoreDirectory makes
    /// the dialog put the process's current directory back after it closes.
    /// </summary>
    private static string ShowOpenFileDialogStep(ref int state, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string filter, string title)
    {
      ((FileDialog)dialog).Filter = filter;
      ((FileDialog)dialog).Title = title;
      ((FileDialog)dialog).RestoreDirectory = true;
      // ShowDialog is modal and blocks until the user closes it. OK leads to 391, and any other
      // result, such as Cancel, leads to 392.
      int num = (((CommonDialog)dialog).ShowDialog() == DialogResult.OK ? 0 : 1) + 391;
      state = num;
      string str = null;
      return str;
    }

    /// <summary>
    /// Ends the entry-parsing procedure (the one that uses SplitEntriesStep and FindEntryValueStep)
    /// with exit 0 and returns string.Empty rather than null.
    /// </summary>
    private static string ReturnEmptyStep(ref int state, ref int exit, ref int resume, ref string[] entries, ref int index, ref string value, string text)
    {
      string empty = string.Empty;
      exit = 0;
      return empty;
    }

    /// <summary>
    /// Applies the definition held in the closure to a parameter that is being reused. The
    /// parameter is taken out of remaining, its text and Access are updated, and the step branches
    /// on direction: inputs go to 429 and outputs to 428.
    /// </summary>
    private static void ApplyParameterDefinitionStep(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> remaining, ref List<IGH_Param> ordered, ref List<IGH_Param> added, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitions, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool isInput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitionList)
    {
      // Removing the parameter from remaining marks it as reused. If param was not in the list,
      // List.Remove returns false and changes nothing.
      remaining.Remove(param);
      // Name and NickName both receive the definition's Name, so any nickname set earlier is
      // overwritten.
      param.Name = closure.InstallDeploymentAddrOfPinnedObject.Name;
      ((IGH_InstanceDescription)param).NickName = closure.InstallDeploymentAddrOfPinnedObject.Name;
      ((IGH_InstanceDescription)param).Description = closure.InstallDeploymentAddrOfPinnedObject.Description ?? string.Empty;
      // A null description from the definition becomes an empty string on the line above, so the
      // parameter's Description is never set to null here.
      param.Access = closure.InstallDeploymentAddrOfPinnedObject.Access;
      int num = (isInput ? 1 : 0) * 1 + 428;
      state = num;
    }

    /// <summary>
    /// Checks the SafeTypeNameParserHandleStartup collection. A non-empty collection gives state
    /// 84, and an empty one gives 83.
    /// </summary>
    private static void CheckPendingFilesStep(ref int state, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string relativePath, ref string existingPath, ref string backupPath, ref string targetPath, CodeIDEBaseComponent component)
    {
      int num = component.SafeTypeNameParserHandleStartup.Count != 0 ? 1 : 0;
      int num1 = num * 1 + 83;
      state = num1;
    }

    /// <summary>
    /// Passes the whole track to opLessThanOffline and exits with 0. The entry and label values are
    /// not used in this step.
    /// </summary>
    private static void ApplyMenuEntryStep(ref int state, ref int exit, ref int resume, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo track, ref EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData entry, ref string label, CodeIDEBaseComponent component)
    {
      component.opLessThanOffline(track);
      exit = 0;
    }

    /// <summary>
    /// Branches on whether a document was supplied: null gives 11 and a real document gives 10.
    /// </summary>
    private static void CheckDocumentMissingStep(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component, GH_Document document)
    {
      int num = document == null ? 1 : 0;
      int num1 = num * 1 + 10;
      state = num1;
    }

    /// <summary>
    /// Advances the document's component enumerator. A next item gives 317 and the end gives 320.
    /// </summary>
    private static void NextDocumentComponentStep(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
    {
      int num = components.MoveNext() ? 1 : 0;
      int num1 = num * -3 + 320;
      state = num1;
    }

    /// <summary>
    /// Tests the workStealingQueueIntegerIdsSize field: null gives 290 and a set value gives 291.
    /// </summary>
    private static void CheckWorkerStep(ref int state, ref int exit, ref int resume, ref IntersectSpecialFolder closure, ref object boxed, ref string path, CodeIDEBaseComponent component)
    {
      int num = component.workStealingQueueIntegerIdsSize == null ? 0 : 1;
      int num1 = num * 1 + 290;
      state = num1;
    }

    /// <summary>
    /// Reads the whole settings file into json. File.ReadAllText throws if the file is missing or
    /// cannot be read. Empty or whitespace-only text uses stride 8 and jumps to 338, which skips
    /// 330, where the non-empty JSON path continues.
    /// </summary>
    private static void ReadSettingsFileStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref string settingsPath, ref string folder, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
      string str = File.ReadAllText(settingsPath);
      json = str;
      int num = string.IsNullOrWhiteSpace(json) ? 1 : 0;
      int num1 = num * 8 + 330;
      state = num1;
    }

    /// <summary>
    /// Moves the parameter sync on to step 438.
    /// </summary>
    private static void ContinueParameterSyncStep(ref int state, ref int exit, ref int resume, Exception error, ref List<IGH_Param> remaining, ref List<IGH_Param> ordered, ref List<IGH_Param> added, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator definitions, ref CodeIDEBaseComponent.getDeclaredMembersTryGetBuffer closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object boxed, bool isInput, CodeIDEBaseComponent component, List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> definitionList)
    {
      state = 438;
    }

    /// <summary>
    /// Ends the restore procedure with exit 0.
    /// </summary>
    private static void FinishRestoreStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref Guid id, ref string path, ref bool restored, ref CodeIDEBaseComponent.TTTLdcIM closure, ref Exception failure1, ref Exception failure2, ref Exception failure3, CodeIDEBaseComponent component)
    {
      exit = 0;
    }

    /// <summary>
    /// Saves the script content to filePath and ends with exit 0.
    /// </summary>
    private static void WriteScriptFileStep(ref int state, ref int exit, ref int resume, ref string filePath, ref string fileName, ref string folder, CodeIDEBaseComponent component, string content)
    {
      // Directory.CreateDirectory does nothing if the folder already exists, so this can run on
      // every save.
      Directory.CreateDirectory(folder);
      // Null content is written as an empty file instead of failing.
      File.WriteAllText(filePath, content ?? string.Empty);
      exit = 0;
    }

    /// <summary>
    /// Enters the component loop at step 309.
    /// </summary>
    private static void EnterComponentLoopStep(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
    {
      state = 309;
    }

    /// <summary>
    /// Advances the component enumerator. A next item gives 307 and the end gives 310.
    /// </summary>
    private static void NextComponentStep(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
    {
      int num = enumerator.MoveNext() ? 1 : 0;
      int num1 = num * -3 + 310;
      state = num1;
    }

    /// <summary>
    /// Calls LogSwitchSetExceptions. A false result gives 272 and a true result gives 271.
    /// </summary>
    private static void CheckWatcherStartedStep(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
    {
      int num = !component.LogSwitchSetExceptions() ? 1 : 0;
      int num1 = num * 1 + 271;
      state = num1;
    }

    /// <summary>
    /// Starts the loop over the track's entries by storing the entry enumerator and jumping to 76.
    /// track must already be set.
    /// </summary>
    private static void BeginMenuEntriesStep(ref int state, ref int exit, ref int resume, Exception error, ref int index, ref DefaultInterpolatedStringHandler handler, ref object boxed, ref string text, ref ToolStripMenuItem menuItem, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo track, ref ToolStripMenuItem entryItem, ref List<EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData>.Enumerator entries, ref EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData entry, ref modeCLRSurrogateEntry closure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
    {
      List<EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData>.Enumerator enumerator = track.Entries.GetEnumerator();
      entries = enumerator;
      state = 76;
    }

    /// <summary>
    /// Ends with exit 0 and returns false.
    /// </summary>
    private static bool ReturnFalseStep(ref int state, ref int exit, ref int resume, ref string path, CodeIDEBaseComponent component)
    {
      bool flag = false;
      exit = 0;
      return flag;
    }

    /// <summary>
    /// Branches on the IsValidTextRangeWorker field. A non-empty value gives 371, and null or empty
    /// gives 370.
    /// </summary>
    private static void CheckScriptPathStep(ref int state, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
      int num = !string.IsNullOrEmpty(component.IsValidTextRangeWorker) ? 1 : 0;
      int num1 = num * 1 + 370;
      state = num1;
    }

    /// <summary>
    /// Gets a component list from EnumerableToIterableAdapterSeconds, passing a null document, and
    /// stores that list's enumerator. It then moves to step 344.
    /// </summary>
    private static void BeginSettingsComponentsStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref string settingsPath, ref string folder, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
      List<CodeIDEBaseComponent>.Enumerator enumerator = component.EnumerableToIterableAdapterSeconds((GH_Document)null).GetEnumerator();
      components = enumerator;
      state = 344;
    }

    /// <summary>
    /// Performs the same null test as CheckWatcherMissingStep, but leads to 282 when the field is
    /// null and to 281 when it is set.
    /// </summary>
    private static void CheckWatcherMissingBeforeStartStep(ref int state, ref int exit, ref int resume, CodeIDEBaseComponent component)
    {
      int num = component.ReservedgetIsFaulted != null ? 0 : 1;
      int num1 = num * 1 + 281;
      state = num1;
    }

    /// <summary>
    /// If the script file is missing, state becomes 186. If the file already exists, state becomes
    /// 185.
    /// </summary>
    private static void CheckScriptFileMissingStep(ref int state, ref int exit, ref int resume, ref string filePath, ref string fileName, ref string folder, CodeIDEBaseComponent component, string content)
    {
      int num = !File.Exists(filePath) ? 1 : 0;
      int num1 = num * 1 + 185;
      state = num1;
    }

    /// <summary>
    /// A track with at least one entry gives 22, and an empty track gives 21.
    /// </summary>
    private static void CheckMenuEntriesStep(ref int state, ref int exit, ref int resume, ref object boxed, EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo track, CodeIDEBaseComponent component)
    {
      int num = track.Entries.Count != 0 ? 1 : 0;
      int num1 = num * 1 + 21;
      state = num1;
    }

    /// <summary>
    /// OnPingDocument returns the document that owns the component, or null when there is none. No
    /// owner gives 205 and an owner gives 204. The boolean return is a placeholder, and the text
    /// result goes through ref result.
    /// </summary>
    private static bool CheckOwnerDocumentStep(ref int state, ref int exit, ref int resume, ref object boxed, ref GH_Document document, ref string path, ref DefaultInterpolatedStringHandler handler, ref string message, CodeIDEBaseComponent component, ref string result)
    {
      GH_Document gHDocument = component.OnPingDocument();
      document = gHDocument;
      int num = document == null ? 1 : 0;
      int num1 = num * 1 + 204;
      state = num1;
      bool flag = false;
      return flag;
    }

    /// <summary>
    /// Expires the current component with recompute false, so no new solution is started here. It
    /// then advances the loop: a next item gives 264 and the end gives 267.
    /// </summary>
    private static void ExpireComponentStep(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
    {
      current.ExpireSolution(false);
      int num = components.MoveNext() ? 1 : 0;
      int num1 = num * -3 + 267;
      state = num1;
    }

    /// <summary>
    /// Enters the menu entry loop at step 78.
    /// </summary>
    private static void EnterMenuEntryLoopStep(ref int state, ref int exit, ref int resume, Exception error, ref int index, ref DefaultInterpolatedStringHandler handler, ref object boxed, ref string text, ref ToolStripMenuItem menuItem, ref EndChildrenIRuntimeFieldInfo.getResourcesBinaryTrackInfo track, ref ToolStripMenuItem entryItem, ref List<EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData>.Enumerator entries, ref EndChildrenIRuntimeFieldInfo.DebuggerDisplayAttributeDynData entry, ref modeCLRSurrogateEntry closure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
    {
      state = 78;
    }

    /// <summary>
    /// Calls matchBindDefinitions(false) on the current component, then advances. A next item gives
    /// 255 and the end gives 257.
    /// </summary>
    private static void StopComponentStep(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool enabled)
    {
      components.Current.matchBindDefinitions(false);
      int num = components.MoveNext() ? 1 : 0;
      int num1 = num * -2 + 257;
      state = num1;
    }

    /// <summary>
    /// Branches on the IsValidTextRangeWorker field. A null or whitespace value gives 196, and any
    /// other value gives 195.
    /// </summary>
    private static string CheckScriptPathSetStep(ref int state, ref int exit, ref int resume, ref string path, ref object boxed, CodeIDEBaseComponent component)
    {
      int num = string.IsNullOrWhiteSpace(component.IsValidTextRangeWorker) ? 1 : 0;
      int num1 = num * 1 + 195;
      state = num1;
      string str = null;
      return str;
    }

    /// <summary>
    /// Calls ReleaseSharedStringMakerLookup on the current component. It then advances with the
    /// same arithmetic as NextComponentStep, so both steps lead to 307 or 310.
    /// </summary>
    private static void ReleaseComponentStep(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
    {
      current.ReleaseSharedStringMakerLookup();
      int num = enumerator.MoveNext() ? 1 : 0;
      int num1 = num * -3 + 310;
      state = num1;
    }

    /// <summary>
    /// Guid.TryParse writes id directly and sets it to Guid.Empty when parsing fails. Valid text
    /// gives state 51. Invalid or null text gives 1 * 2 + 51 = 53.
    /// </summary>
    private static bool ParseInstanceIdStep(ref int state, ref int exit, ref int resume, Exception error, ref string idText, ref object boxed, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler handler1, ref string key, ref string value, ref DateTime stamp, ref bool flag, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] data, ref Exception failure, ref DefaultInterpolatedStringHandler handler6, ref string text1, ref string text2, GH_IReader reader, CodeIDEBaseComponent component)
    {
      int num = Guid.TryParse(idText, out id) ? 0 : 1;
      int num1 = num * 2 + 51;
      state = num1;
      bool result = false;
      return result;
    }

    /// <summary>
    /// Splits the current entry on ';' and runs each piece through a cached selector. It keeps the
    /// first piece that passes a cached predicate; FirstOrDefault gives null when no piece does.
    /// Example: if text is "a|b;c", SplitEntriesStep gives entries ["a", "b;c"] and index 1, so the
    /// pieces here come from "b" and "c".
    /// </summary>
    private static string FindEntryValueStep(ref int state, ref int exit, ref int resume, ref string[] entries, ref int index, ref string value, string text)
    {
      string str = Enumerable.FirstOrDefault<string>(Enumerable.Select<string, string>((IEnumerable<string>)entries[index].Split(';', StringSplitOptions.None), TryPopRangeHasShutdownStarted.EnumCategoriesGetScopeProps ?? (TryPopRangeHasShutdownStarted.EnumCategoriesGetScopeProps = new Func<string, string>(TryPopRangeHasShutdownStarted.DXYMNStoreTransaction.ComImportAttributeOpCodes))), TryPopRangeHasShutdownStarted.CanReadSoapAnyUri ?? (TryPopRangeHasShutdownStarted.CanReadSoapAnyUri = new Func<string, bool>(TryPopRangeHasShutdownStarted.DXYMNStoreTransaction.getTreatControlCAsInputLargeObjectHeapCompactionMode)));
      value = str;
      // A null or blank value gives 495, and a usable value gives 494.
      int num = string.IsNullOrWhiteSpace(value) ? 1 : 0;
      int num1 = num * 1 + 494;
      state = num1;
      string str1 = null;
      return str1;
    }

    /// <summary>
    /// Compares the context with the enum value 3. Any other context gives 1 * 6 + 367 = 373, and a
    /// context equal to 3 gives 367.
    /// </summary>
    private static void CheckDocumentContextStep(ref int state, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    {
      int num = context != (GH_DocumentContext)3 ? 1 : 0;
      int num1 = num * 6 + 367;
      state = num1;
    }

    /// <summary>
    /// Stores the enumerator over the gathered components and moves to 306, so the loop's first
    /// MoveNext happens in a later step.
    /// </summary>
    private static void BeginComponentLoopStep(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string path, CodeIDEBaseComponent component)
    {
      List<CodeIDEBaseComponent>.Enumerator listEnumerator = components.GetEnumerator();
      enumerator = listEnumerator;
      state = 306;
    }

    /// <summary>
    /// Sets path from FDefaultBindEnumCategories and moves to 177. It returns null because the
    /// procedure has no value yet.
    /// </summary>
    private static string ResolveScriptPathStep(ref int state, ref int exit, ref int resume, Exception error, ref string path, ref string text, ref Exception failure, ref object boxed, CodeIDEBaseComponent component)
    {
      string str = component.FDefaultBindEnumCategories();
      path = str;
      state = 177;
      string str1 = null;
      return str1;
    }

    /// <summary>
    /// Advances the file enumerator with a stride of -22. A next file gives 86 (the per-file
    /// steps), and the end gives 108.
    /// </summary>
    private static void NextFileStep(ref int state, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string relativePath, ref string existingPath, ref string backupPath, ref string targetPath, CodeIDEBaseComponent component)
    {
      int num = files.MoveNext() ? 1 : 0;
      int num1 = num * -22 + 108;
      state = num1;
    }

    /// <summary>
    /// Splits text on '|' with StringSplitOptions.None, so empty segments are kept. Scanning starts
    /// at index 1, which skips the first segment and is valid only when text contains at least one
    /// '|'.
    /// </summary>
    private static string SplitEntriesStep(ref int state, ref int exit, ref int resume, ref string[] entries, ref int index, ref string value, string text)
    {
      string[] strArray = text.Split('|', StringSplitOptions.None);
      entries = strArray;
      int num = 1;
      index = num;
      state = 496;
      string str = null;
      return str;
    }

    /// <summary>
    /// Ends the options procedure with exit 0.
    /// </summary>
    private static void FinishOptionsStep(ref int state, ref int exit, ref int resume, ref string value, ref bool flag1, ref bool flag2, ref IsPositiveInfinityGuidResult.GetReferencegetApplicationTrust closure, CodeIDEBaseComponent component)
    {
      exit = 0;
    }

    /// <summary>
    /// Disposes the file stream and exits with 3. stream must have been opened by an earlier step;
    /// if it is null, the Dispose call throws.
    /// </summary>
    private static bool DisposeFileStreamStep(ref int state, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
    {
      ((IDisposable)stream).Dispose();
      exit = 3;
      bool flag = false;
      return flag;
    }

    /// <summary>
    /// If nothing was restored, state becomes 166. After a successful restore, state becomes 165.
    /// </summary>
    private static void CheckRestoredStep(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref Guid id, ref string path, ref bool restored, ref CodeIDEBaseComponent.TTTLdcIM closure, ref Exception failure1, ref Exception failure2, ref Exception failure3, CodeIDEBaseComponent component)
    {
      int num = !restored ? 1 : 0;
      int num1 = num * 1 + 165;
      state = num1;
    }

    /// <summary>
    /// Ends the start/stop procedure over components with exit 0.
    /// </summary>
    private static void FinishComponentsStep(ref int state, ref int exit, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool enabled)
    {
      exit = 0;
    }

    /// <summary>
    /// Leaves the file loop with exit 5 and resume 110 and does not change state.
    /// </summary>
    private static void LeaveFileLoopStep(ref int state, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object boxed, ref string name, ref string relativePath, ref string existingPath, ref string backupPath, ref string targetPath, CodeIDEBaseComponent component)
    {
      exit = 5;
      resume = 110;
    }
  }
}
