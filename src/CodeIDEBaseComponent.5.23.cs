/*
 * Holds the individual steps of several routines of a Grasshopper script-editor component, each
 * step a static method that receives the routine's locals by reference and the component it acts
 * on. The routines cover watching script files, copying files between a folder and a catalog,
 * syncing input and output parameters to a list of selections, reading a JSON settings file,
 * launching an external editor, and shortening a file name for display. Every step writes exactly
 * one of two things: a new `state` number naming the next step, or `mode` (with `target` in two
 * steps) to end or redirect the routine. No step writes both. Steps of one routine share one
 * parameter list, so values such as enumerators, indexes and the current item persist from step to
 * step through `ref`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Windows;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using GhostWriter.src;
using Rhino.Geometry;
using static GhostWriter.FileLocations;
using Grasshopper.Kernel.Special;
using Forms = System.Windows.Forms;
using ScriptSelection = GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD;
using FileCatalog = GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult;
using LaunchOptions = GhostWriter.Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke;
using EditorRegistry = GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData;
using EditorEntry = GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Stores the component's type id from localFinallygetTypeId in `typeId` and moves to state
        /// 160. The null return carries no result here; the type id travels through the `ref`
        /// local.
        /// </summary>
        private static string ReadTypeIdStep(ref int state, ref int mode, ref int target, Exception error,
            ref string typeId, ref string text, ref Exception caught, ref object boxed, CodeIDEBaseComponent component)
        {
            typeId = component.localFinallygetTypeId();
            state = 160;
            return null;
        }

        /// <summary>
        /// Branches on whether OpenWatcherFilesStep has produced an enumerator of watcher files:
        /// state 213 when `files` is set, 214 when it is null.
        /// </summary>
        private static bool CheckWatcherFilesStep(ref int state, ref int mode, ref int target, Exception error,
            ref int index, ref IEnumerator<string> files, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            state = files != null ? 213 : 214;
            return false;
        }

        /// <summary>
        /// Ends the watcher-setup routine by setting `mode` to 0 without picking another state.
        /// </summary>
        private static void EndWatcherSetupStep(ref int state, ref int mode, ref int target, ref string path,
            ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler,
            CodeIDEBaseComponent component)
        {
            mode = 0;
        }

        /// <summary>
        /// Moves to the next file and loops or leaves. With three files, an `index` of 1 becomes 2
        /// and 2 &lt; 3 gives state 104 to handle that file; an `index` of 2 becomes 3 and 3 &lt; 3
        /// fails, giving state 112.
        /// </summary>
        private static void AdvanceFileIndexStep(ref int state, ref int mode, ref int target, Exception error,
            ref string folder, ref object boxed, ref string[] entries, ref int count, ref FileCatalog catalog,
            ref string[] files, ref int index, ref string file, ref string extension, ref string fileName,
            ref string directory, ref string content, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            index++;
            state = index < files.Length ? 104 : 112;
        }

        /// <summary>
        /// Calls EndAllProcess on the component, then continues at state 303.
        /// </summary>
        private static void EndProcessesStep(ref int state, ref int mode, ref int target, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            state = 303;
        }

        /// <summary>
        /// Marks `current` as expired with recompute set to false, so no new solution is scheduled
        /// from this call. It then advances the enumerator: 235 when another component follows, 238
        /// when the list is exhausted. Because `current` is used before MoveNext, the enumerator
        /// must already be positioned on it.
        /// </summary>
        private static void ExpireNextComponentStep(ref int state, ref int mode, ref int target, Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            current.ExpireSolution(false);
            state = enumerator.MoveNext() ? 235 : 238;
        }

        /// <summary>
        /// Hands back the accumulated `bounds` as the routine's result and sets `mode` to 0.
        /// </summary>
        private static BoundingBox ReturnBoundsStep(ref int state, ref int mode, ref int target,
            ref BoundingBox bounds, ref BoundingBox other, CodeIDEBaseComponent component)
        {
            BoundingBox result = bounds;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether AddAuditTokenizerShortBlock is set: state 296 when it is non-null,
        /// 297 when it is null.
        /// </summary>
        private static void CheckTokenizerStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            state = component.AddAuditTokenizerShortBlock != null ? 296 : 297;
        }

        /// <summary>
        /// Sets `mode` to 4 together with `target` 308 instead of choosing `state` directly.
        /// LeaveEditorMenuStep uses the same pairing with mode 3 and target 71.
        /// </summary>
        private static void LeaveDocumentContextStep(ref int state, ref int mode, ref int target, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            mode = 4;
            target = 308;
        }

        /// <summary>
        /// Branches on the current entry's text: state 93 when TextContent is non-null, 94 when it
        /// is null.
        /// </summary>
        private static void CheckFileContentStep(ref int state, ref int mode, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo current,
            ref object boxed, ref string name, ref string extension, ref string fileName, ref string directory,
            ref string filePath, CodeIDEBaseComponent component)
        {
            state = current.TextContent != null ? 93 : 94;
        }

        /// <summary>
        /// OnPingDocument yields the Grasshopper document that owns the component, or null when the
        /// component is not in a document. State 137 continues with a document and 138 handles its
        /// absence. The null return is not the result; the list comes later through `components`.
        /// </summary>
        private static List<CodeIDEBaseComponent> FindDocumentStep(ref int state, ref int mode, ref int target,
            ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            document = component.OnPingDocument();
            state = document != null ? 137 : 138;
            return null;
        }

        /// <summary>
        /// Ends the routine with an empty string as its result and `mode` 0.
        /// </summary>
        private static string ReturnEmptyTextStep(ref int state, ref int mode, ref int target, ref string[] parts,
            ref int index, ref string part, string text)
        {
            string result = string.Empty;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Calls MetadataSectionKeyInfoElementFalseString on the component and ends the routine
        /// with `mode` 0.
        /// </summary>
        private static void RefreshComponentStep(ref int state, ref int mode, ref int target, Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
        {
            component.MetadataSectionKeyInfoElementFalseString();
            mode = 0;
        }

        /// <summary>
        /// Compares by reference, so an overridden Equals cannot change the answer. The result is
        /// true for every component except `component` itself, and `mode` 0 ends the routine.
        /// </summary>
        private static bool IsOtherComponentStep(ref int state, ref int mode, ref int target,
            CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            bool result = !ReferenceEquals(component, other);
            mode = 0;
            return result;
        }

        /// <summary>
        /// Branches on ScriptFolderPathExist: state 304 when the script folder exists, 306 when it
        /// does not.
        /// </summary>
        private static void CheckScriptFolderStep(ref int state, ref int mode, ref int target, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            state = component.ScriptFolderPathExist() ? 304 : 306;
        }

        /// <summary>
        /// Clears `options` before branching, so the following steps start with no launch options.
        /// The branch is on `exists`: state 289 when true, 290 when false.
        /// </summary>
        private static void ResetLaunchOptionsStep(ref int state, ref int mode, ref int target, ref string path,
            ref bool created, ref bool exists, ref LaunchOptions options, CodeIDEBaseComponent component)
        {
            options = null;
            state = exists ? 289 : 290;
        }

        /// <summary>
        /// Splits the component's selection list into two lists by two separate predicates and
        /// passes them to the same method, with false for the first list and true for the second.
        /// Each Where scans the whole source list on its own. An item matching both predicates
        /// lands in both lists, and one matching neither lands in none.
        /// </summary>
        private static void UpdateSelectionsStep(ref int state, ref int mode, ref int target,
            ref List<ScriptSelection> firstSelections, ref List<ScriptSelection> secondSelections, CodeIDEBaseComponent component)
        {
            // ToList takes a snapshot, so later changes to the source collection do not change
            // what is passed on.
            firstSelections = component.getHasFlushedFinalBlockViewAcl
                .Where(DefaultParseCombiningCharacters.PulseScheme.getStateMachineTypeLocalized)
                .ToList();
            secondSelections = component.getHasFlushedFinalBlockViewAcl
                .Where(DefaultParseCombiningCharacters.PulseScheme.CharEnumeratorval)
                .ToList();
            component.ThreadPoolEnqueueWorkObjectRemoveFullTrustAssembly(firstSelections, false);
            component.ThreadPoolEnqueueWorkObjectRemoveFullTrustAssembly(secondSelections, true);
            mode = 0;
        }

        /// <summary>
        /// Builds a lazy enumerator over the watcher files filtered by File.Exists. Where defers
        /// the check, so each file's existence is tested when the enumerator reaches it, not here.
        /// Continues at state 204.
        /// </summary>
        private static bool OpenWatcherFilesStep(ref int state, ref int mode, ref int target, Exception error,
            ref int index, ref IEnumerator<string> files, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            files = component.GetScriptWatcherFiles()
                .Where(File.Exists)
                .GetEnumerator();
            state = 204;
            return false;
        }

        /// <summary>
        /// Disposes the file-content enumerator once the loop is done and sets `mode` to 2.
        /// </summary>
        private static void DisposeFileContentsStep(ref int state, ref int mode, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo current,
            ref object boxed, ref string name, ref string extension, ref string fileName, ref string directory,
            ref string filePath, CodeIDEBaseComponent component)
        {
            enumerator.Dispose();
            mode = 2;
        }

        /// <summary>
        /// Branches on whether a JsonDocument was parsed: state 266 when `document` is set, 267
        /// when it is null.
        /// </summary>
        private static void CheckJsonDocumentStep(ref int state, ref int mode, ref int target, Exception error,
            ref object boxed, ref string file, ref string key, ref string text, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            state = document != null ? 266 : 267;
        }

        /// <summary>
        /// Reads the file at `index` and derives its parts. For a path like C:\s\a.py, `extension`
        /// is ".py", `fileName` is "a.py", and the directory passed to build `newPath` is C:\s. The
        /// catalog check on `name` and `file` chooses state 38 when true and 33 otherwise. `index`
        /// must be below fileList.Length or the array read throws.
        /// </summary>
        private static bool ReadCatalogFileStep(ref int state, ref int mode, ref int target, Exception error,
            ref object boxed, ref Guid id, ref string[] entries, ref string name, ref int count,
            ref FileContentInfo content, ref DefaultInterpolatedStringHandler builder1,
            ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4, ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7,
            ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9,
            ref DefaultInterpolatedStringHandler builder10, ref Exception caught, ref int total,
            ref FileCatalog catalog, ref string[] fileList, ref int index, ref string file, ref string extension,
            ref string fileName, ref string newPath, ref DefaultInterpolatedStringHandler builder11, ref string text,
            ref DefaultInterpolatedStringHandler builder12, ref DefaultInterpolatedStringHandler builder13,
            ref DefaultInterpolatedStringHandler builder14, ref DefaultInterpolatedStringHandler builder15,
            ref DefaultInterpolatedStringHandler builder16, ref byte[] bytes,
            ref DefaultInterpolatedStringHandler builder17, ref DefaultInterpolatedStringHandler builder18,
            ref DefaultInterpolatedStringHandler builder19, ref DefaultInterpolatedStringHandler builder20,
            ref Exception lastError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            file = fileList[index];
            extension = Path.GetExtension(file);
            fileName = Path.GetFileName(file);
            newPath = src.TRACEPROVIDERINSTANCEINFOgetAsUi.ReaderWriterLockTimedOutExceptionGetObjectValue.getIsFamilysetAssertion(name,
                Path.GetDirectoryName(file));
            state = catalog.mactivityFilterAssemblyCultureAttribute(name, file) ? 38 : 33;
            return false;
        }

        /// <summary>
        /// Advances the parameter enumerator of the output pass: state 376 handles the next
        /// parameter, 381 follows when none remain.
        /// </summary>
        private static void MoveNextOutputStep(ref int state, ref int mode, ref int target, Exception error,
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> varParams,
            ref List<ScriptSelection>.Enumerator selections, ref EventPayloadCancellationCallbackCoreWorkArguments entry,
            ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing,
            ref IGH_Param created, ref object boxed, bool isOutput, CodeIDEBaseComponent component,
            List<ScriptSelection> selected)
        {
            state = paramEnumerator.MoveNext() ? 376 : 381;
        }

        /// <summary>
        /// Calls CastGetDigitValue with true and ends the routine with `mode` 0.
        /// </summary>
        private static void ShowEditorStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            component.CastGetDigitValue(true);
            mode = 0;
        }

        /// <summary>
        /// Advances the parameter enumerator of the input pass: state 368 handles the next
        /// parameter, 372 follows when none remain.
        /// </summary>
        private static void MoveNextInputStep(ref int state, ref int mode, ref int target, Exception error,
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> varParams,
            ref List<ScriptSelection>.Enumerator selections, ref EventPayloadCancellationCallbackCoreWorkArguments entry,
            ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing,
            ref IGH_Param created, ref object boxed, bool isOutput, CodeIDEBaseComponent component,
            List<ScriptSelection> selected)
        {
            state = paramEnumerator.MoveNext() ? 368 : 372;
        }

        /// <summary>
        /// Disposes the parameter enumerator after its loop and sets `mode` to 1.
        /// </summary>
        private static void DisposeParamsStep(ref int state, ref int mode, ref int target, Exception error,
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> varParams,
            ref List<ScriptSelection>.Enumerator selections, ref EventPayloadCancellationCallbackCoreWorkArguments entry,
            ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing,
            ref IGH_Param created, ref object boxed, bool isOutput, CodeIDEBaseComponent component,
            List<ScriptSelection> selected)
        {
            paramEnumerator.Dispose();
            mode = 1;
        }

        /// <summary>
        /// Sets up parameter syncing. `inputs` is a separate list copied from the current inputs,
        /// so registering or removing parameters later does not change it. `outputs` is sized for
        /// one entry per selection, and `selections` walks `selected`, which must not be null.
        /// Continues at state 356.
        /// </summary>
        private static void CollectParamsStep(ref int state, ref int mode, ref int target, Exception error,
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> varParams,
            ref List<ScriptSelection>.Enumerator selections, ref EventPayloadCancellationCallbackCoreWorkArguments entry,
            ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing,
            ref IGH_Param created, ref object boxed, bool isOutput, CodeIDEBaseComponent component,
            List<ScriptSelection> selected)
        {
            inputs = new List<IGH_Param>(component.Params.Input.ToList());
            outputs = new List<IGH_Param>(selected.Count);
            varParams = new List<IGH_Param>();
            selections = selected.GetEnumerator();
            state = 356;
        }

        /// <summary>
        /// Enters the file loop at state 108.
        /// </summary>
        private static void StartFileLoopStep(ref int state, ref int mode, ref int target, Exception error,
            ref string folder, ref object boxed, ref string[] entries, ref int count, ref FileCatalog catalog,
            ref string[] files, ref int index, ref string file, ref string extension, ref string fileName,
            ref string directory, ref string content, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            state = 108;
        }

        /// <summary>
        /// Looks up the component's editor in the registry through a try-get call that fills
        /// `editor`. State 8 follows when an entry is found. State 10 follows otherwise, the same
        /// state CheckEditorAvailableStep picks for an unavailable editor, so a missing editor and
        /// an unavailable one end up on one path.
        /// </summary>
        private static void FindEditorStep(ref int state, ref int mode, ref int target, ref EditorRegistry registry,
            ref EditorEntry editor, ref string path, CodeIDEBaseComponent component)
        {
            registry = src.removeDesignerNamespaceResolvesetPercentPositivePattern.getIsAttachedVectorToCollectionAdapter.SoapServicesgetResourceScope(component);
            state = registry.mallSystemTimeZonesReadEventChannelAttribute(component.APPXFLAGSAPPXNGENDXNNY, out editor) ? 8 : 10;
        }

        /// <summary>
        /// Checks the other box with Rhino's IsValid: state 123 when it is valid, 122 when it is
        /// not. The default return is not a result; the bounds come back later from
        /// ReturnBoundsStep.
        /// </summary>
        private static BoundingBox CheckBoundsStep(ref int state, ref int mode, ref int target,
            ref BoundingBox bounds, ref BoundingBox other, CodeIDEBaseComponent component)
        {
            state = other.IsValid ? 123 : 122;
            return default;
        }

        /// <summary>
        /// Sets `mode` to 3 with `target` 71 instead of writing `state`.
        /// </summary>
        private static void LeaveEditorMenuStep(ref int state, ref int mode, ref int target, Exception error,
            ref int index, ref DefaultInterpolatedStringHandler builder, ref object boxed, ref string text,
            ref EditorRegistry registry, ref ToolStripMenuItem menuItem, ref List<EditorEntry>.Enumerator editors,
            ref EditorEntry editor, ref GenericInstrangeManager manager, ref bool flag, CodeIDEBaseComponent component,
            ToolStripDropDown menu)
        {
            mode = 3;
            target = 71;
        }

        /// <summary>
        /// Branches on the registry size: state 14 when it holds no entries, 15 when it has at
        /// least one.
        /// </summary>
        private static void CheckEditorEntriesStep(ref int state, ref int mode, ref int target, ref object boxed,
            EditorRegistry registry, CodeIDEBaseComponent component)
        {
            state = registry.Entries.Count == 0 ? 14 : 15;
        }

        /// <summary>
        /// Reads the whole settings file. A missing file makes File.ReadAllText throw. Empty or
        /// whitespace-only text goes to state 268 and skips parsing; any other text goes to state
        /// 260.
        /// </summary>
        private static void ReadSettingsFileStep(ref int state, ref int mode, ref int target, Exception error,
            ref object boxed, ref string file, ref string key, ref string text, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            text = File.ReadAllText(file);
            state = string.IsNullOrWhiteSpace(text) ? 268 : 260;
        }

        /// <summary>
        /// Drops the first character of `part`: "#abc" gives "abc" and a one-character part gives
        /// an empty string. An empty `part` makes Substring throw, so it must hold at least one
        /// character. Ends the routine with `mode` 0.
        /// </summary>
        private static string DropFirstCharStep(ref int state, ref int mode, ref int target, ref string[] parts,
            ref int index, ref string part, string text)
        {
            string result = part.Substring(1);
            mode = 0;
            return result;
        }

        /// <summary>
        /// Prepares the file loop: resets `count`, loads the catalog for `folder`, clears the
        /// component's collection, and starts at index 0 before jumping to state 111. `files` is
        /// the same array as `entries`, not a copy.
        /// </summary>
        private static void LoadCatalogStep(ref int state, ref int mode, ref int target, Exception error,
            ref string folder, ref object boxed, ref string[] entries, ref int count, ref FileCatalog catalog,
            ref string[] files, ref int index, ref string file, ref string extension, ref string fileName,
            ref string directory, ref string content, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            count = 0;
            catalog = FileCatalog.SystemAuditCallbackObjectgetIsSecured(folder);
            component.setAppDomainInitializerIsPunctuation.Clear();
            files = entries;
            index = 0;
            state = 111;
        }

        /// <summary>
        /// RegisterOutputParam reports whether the new parameter was accepted: state 380 when it
        /// was, 379 when it was refused.
        /// </summary>
        private static void RegisterOutputStep(ref int state, ref int mode, ref int target, Exception error,
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> varParams,
            ref List<ScriptSelection>.Enumerator selections, ref EventPayloadCancellationCallbackCoreWorkArguments entry,
            ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing,
            ref IGH_Param created, ref object boxed, bool isOutput, CodeIDEBaseComponent component,
            List<ScriptSelection> selected)
        {
            state = component.Params.RegisterOutputParam(created) ? 380 : 379;
        }

        /// <summary>
        /// Calls BoundaryNeutralsetPercentPositivePattern on the component before starting the
        /// editor process with the given arguments and file name. The Process returned by that call
        /// becomes the routine's result, with `mode` 0.
        /// </summary>
        private static Process LaunchEditorStep(ref int state, ref int mode, ref int target,
            CodeIDEBaseComponent component, string arguments, string fileName)
        {
            component.BoundaryNeutralsetPercentPositivePattern();
            Process process = src.removeDesignerNamespaceResolvesetPercentPositivePattern.getIsAttachedVectorToCollectionAdapter.GetILOffsetGetHashCode(component, arguments, fileName);
            mode = 0;
            return process;
        }

        /// <summary>
        /// Writes the entry's text to `filePath`, creating the file or replacing its contents. The
        /// folder must already exist or the write throws. Continues at state 97.
        /// </summary>
        private static void WriteFileContentStep(ref int state, ref int mode, ref int target, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo current,
            ref object boxed, ref string name, ref string extension, ref string fileName, ref string directory,
            ref string filePath, CodeIDEBaseComponent component)
        {
            File.WriteAllText(filePath, current.TextContent);
            state = 97;
        }

        /// <summary>
        /// Branches on the found editor: state 9 when IsAvailable is true, 10 when it is false.
        /// </summary>
        private static void CheckEditorAvailableStep(ref int state, ref int mode, ref int target,
            ref EditorRegistry registry, ref EditorEntry editor, ref string path, CodeIDEBaseComponent component)
        {
            state = editor.IsAvailable ? 9 : 10;
        }

        /// <summary>
        /// Ends the file loop routine with `mode` 0.
        /// </summary>
        private static void EndFileLoopStep(ref int state, ref int mode, ref int target, Exception error,
            ref string folder, ref object boxed, ref string[] entries, ref int count, ref FileCatalog catalog,
            ref string[] files, ref int index, ref string file, ref string extension, ref string fileName,
            ref string directory, ref string content, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            mode = 0;
        }

        /// <summary>
        /// Shortens the file name taken from UCOMIMonikerMetadataImport to at most 15 characters
        /// plus a marker. A 9-character name such as "script.py" comes back unchanged with an empty
        /// suffix. A 20-character name keeps its first 15 characters and gains a fixed
        /// three-character suffix, giving 18 characters.
        /// </summary>
        private static string ShortenFileNameStep(ref int state, ref int mode, ref int target, ref string fileName,
            ref ReadOnlySpan<char> nameSpan, ref ReadOnlySpan<char> headSpan, ref object suffixChars, ref Guid id,
            CodeIDEBaseComponent component)
        {
            fileName = Path.GetFileName(component.UCOMIMonikerMetadataImport);
            nameSpan = fileName.AsSpan();
            // Math.Min keeps Slice within range for names shorter than 15 characters.
            headSpan = nameSpan.Slice(0, Math.Min(15, fileName.Length));
            string head = headSpan.ToString();
            string suffix;
            if (fileName.Length <= 15)
            {
                char[] empty = new char[0];
                suffixChars = empty;
                suffix = new string(empty);
            }
            else
            {
                char[] chars = new char[3];
                suffixChars = chars;
                // Each suffix character is the XOR of two character literals, so the suffix is the
                // same on every call.
                chars[0] = (char)('G' ^ 'i');
                chars[1] = (char)('u' ^ '[');
                chars[2] = (char)('\u000f' ^ '!');
                suffix = new string(chars);
            }

            string result = head + suffix;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Branches on the path length: state 17 when UCOMIMonikerMetadataImport is non-empty, 18
        /// when it is empty. A null path would throw on Length.
        /// </summary>
        private static string CheckPathLengthStep(ref int state, ref int mode, ref int target, ref string fileName,
            ref ReadOnlySpan<char> nameSpan, ref ReadOnlySpan<char> headSpan, ref object suffixChars, ref Guid id,
            CodeIDEBaseComponent component)
        {
            state = component.UCOMIMonikerMetadataImport.Length > 0 ? 17 : 18;
            return null;
        }

        /// <summary>
        /// Copies the entry's name into both Name and NickName, so the parameter always shows the
        /// same text in either display mode. A null description becomes an empty string. Access is
        /// copied unchanged, and `isOutput` then chooses state 362 for outputs or 361 for inputs.
        /// </summary>
        private static void ApplyParamInfoStep(ref int state, ref int mode, ref int target, Exception error,
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> varParams,
            ref List<ScriptSelection>.Enumerator selections, ref EventPayloadCancellationCallbackCoreWorkArguments entry,
            ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing,
            ref IGH_Param created, ref object boxed, bool isOutput, CodeIDEBaseComponent component,
            List<ScriptSelection> selected)
        {
            param.Name = entry.IDynamicPropertyResourceAttributes.Name;
            param.NickName = entry.IDynamicPropertyResourceAttributes.Name;
            param.Description = entry.IDynamicPropertyResourceAttributes.Description ?? string.Empty;
            param.Access = entry.IDynamicPropertyResourceAttributes.Access;
            state = isOutput ? 362 : 361;
        }

        /// <summary>
        /// Ends the routine with `mode` 0.
        /// </summary>
        private static void ExitStep(ref int state, ref int mode, ref int target, CodeIDEBaseComponent component)
        {
            mode = 0;
        }

        /// <summary>
        /// Takes the parent folder of `path` and branches on it: state 172 when that folder exists,
        /// 171 otherwise. For a root path GetDirectoryName returns null, and Directory.Exists
        /// returns false for null, which leads to state 171.
        /// </summary>
        private static void CheckParentFolderStep(ref int state, ref int mode, ref int target, ref string path,
            ref string name, ref string folder, CodeIDEBaseComponent component, string text)
        {
            folder = Path.GetDirectoryName(path);
            state = Directory.Exists(folder) ? 172 : 171;
        }
    }
}
