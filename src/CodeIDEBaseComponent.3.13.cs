/*
 * Holds the step routines behind a script component's document, file, parameter and cleanup logic,
 * with each static method doing one small step and reporting what comes next through its ref
 * parameters. A step either writes the next step number into state or sets exitKind, sometimes
 * with exitTarget, for the caller to act on. Most step numbers come from a condition mapped to 0
 * or 1, multiplied by an offset and added to a base. Steps of the same loop share one long ref
 * parameter list so the caller keeps enumerators, paths, JSON values and errors alive between
 * steps. The real return value is only produced by steps that set exitKind to 0; the others return
 * a default value.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Takes the file at fileIndex and fills the shared ref slots with its full path,
        /// extension, name and folder relative to rootFolder, then lets the filter choose the next
        /// step. It indexes files without a bounds check, so fileIndex must already be below
        /// files.Length, which is the condition StepCheckFileIndex tests.
        /// </summary>
        private static void StepInspectFile(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref string rootFolder, ref object context, ref string[] entries, ref int entryIndex, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
        {
            string path = files[fileIndex];
            filePath = path;
            string ext = Path.GetExtension(filePath);
            extension = ext;
            string name = Path.GetFileName(filePath);
            fileName = name;
            // The relative folder comes from a helper given rootFolder and the directory part of
            // the file's path, so later steps can rebuild the file's location under another root.
            string folder = Microsoft.CodeAnalysis.LazygetObserved.BrowserStopgetXmlNameSpace.CMSSECTIONIDCOUNTERSETSECTIONOldNames(rootFolder, Path.GetDirectoryName(filePath));
            relativeFolder = folder;
            // With a base of 115 and an offset of 5, the next step is 120 when the filter accepts
            // this root and file pair and 115 when it rejects it.
            int next = (filter.CanTransformMultipleBlocksAllData(rootFolder, filePath) ? 1 : 0) * 5 + 115;
            state = next;
        }

        private static void StepCheckPendingText(ref int state, ref int exitKind, ref int exitTarget, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode session, ref object context, CodeIDEBaseComponent component)
        {
            // A null or empty value and an empty one are treated alike: the next step is 405 for
            // either, and 402 when the string has content.
            int next = (string.IsNullOrEmpty(component.FindEnumerableElementTypeHashElementTransformMetadata) ? 1 : 0) * 3 + 402;
            state = next;
        }

        private static void StepAddedToDocument(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            // Message is set from ScriptName before the shared AddedToDocument handling runs, so
            // the caption is already in place for whatever that handling triggers.
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.KTransformMetadata();
            // exitKind 0 with no return value marks the end of this handler.
            exitKind = 0;
        }

        private static void StepRefresh(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component)
        {
            // The argument true is passed on unchanged; the step then ends.
            component.BindingFlagsIRuntimeEvidenceFactory(true);
            exitKind = 0;
        }

        private static List<CodeIDEBaseComponent> StepGetDocument(ref int state, ref int exitKind, ref int exitTarget, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            // OnPingDocument yields the document that owns the component, or null when it is not
            // placed in one; the result is kept in the ref slot for later steps.
            GH_Document found = component.OnPingDocument();
            document = found;
            int branch;
            if ((document != null))
                branch = 0;
            else
            {
                branch = 1;
            }

            // The next step is 149 when a document was found and 150 when it was null. The list
            // itself is built by a later step, so this step returns default.
            int next = branch * 1 + 149;
            state = next;
            List<CodeIDEBaseComponent> result = default;
            return result;
        }

        private static void StepCheckFileIndex(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref string rootFolder, ref object context, ref string[] entries, ref int entryIndex, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
        {
            // The offset is negative: while fileIndex is below files.Length the next step is 122 -
            // 8 = 114, and once the index reaches the length it is 122. An empty array therefore
            // goes straight to 122.
            int next = (fileIndex < files.Length ? 1 : 0) * -8 + 122;
            state = next;
        }

        /// <summary>
        /// Leaves the file loop with exitKind 4 and target 239. StepLeaveFileLoopOnExit is the same
        /// except that its target is 244, so the caller's destination depends on which of the two
        /// runs.
        /// </summary>
        private static bool StepLeaveFileLoop(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref int count, ref IEnumerator<string> files, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            exitKind = 4;
            exitTarget = 239;
            bool value = default;
            return value;
        }

        private static string StepReturnPath(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref string path, ref Exception error, ref object context, CodeIDEBaseComponent component)
        {
            // The path held in the shared slot is the value returned; exitKind 0 pairs it with the
            // end of the routine.
            string result = path;
            exitKind = 0;
            return result;
        }

        private static Guid StepGetInstanceGuid(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component)
        {
            // Returns the stored Guid field as it is, without creating a new one;
            // StepAssignNewGuid is where RuntimeGuid gets a fresh value.
            Guid id = component.GetPointArraysetValue;
            exitKind = 0;
            return id;
        }

        private static void StepUpdateMessage(ref int state, ref int exitKind, ref int exitTarget, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode session, ref object context, CodeIDEBaseComponent component)
        {
            // Only refreshes the caption from ScriptName, without the document handling that
            // StepAddedToDocument also performs.
            component.Message = component.ScriptName;
            exitKind = 0;
        }

        private static void StepCheckFlagParams(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref NotHebrewDigitPostconditionOnException scope, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param current, ref object context, bool flag, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
        {
            // The flag alone picks the next step: 422 when set and 421 when clear.
            int next = (flag ? 1 : 0) * 1 + 421;
            state = next;
        }

        private static void StepMoveNextComponent(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref object context, ref string filePath, ref string folder, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Advances the component enumerator: 345 when another component is available and 347
            // when the list is exhausted. StepClearScriptCode uses the same formula, so both
            // routes reach the same two steps.
            int next = (components.MoveNext() ? 1 : 0) * -2 + 347;
            state = next;
        }

        private static void StepLeaveComponentLoop(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            // Leaves the component loop with exitKind 3 and target 259, so the caller still
            // disposes the enumerator.
            exitKind = 3;
            exitTarget = 259;
        }

        private static void StepDocumentContextChanged(ref int state, ref int exitKind, ref int exitTarget, Exception caught, GH_DocumentContext documentContext, CodeIDEBaseComponent component, GH_Document document)
        {
            // Forwards the document and its new context to the component's own handler, then ends.
            component.DocumentContextChanged(document, documentContext);
            exitKind = 0;
        }

        private static void StepBeginComponentLoop(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
        {
            // List enumerators are structs, so the started enumerator is stored in the ref slot
            // and every later step advances that same instance. It starts before the first
            // element, so MoveNext must run before Current is read.
            List<CodeIDEBaseComponent>.Enumerator started = components.GetEnumerator();
            enumerator = started;
            state = 306;
        }

        private static void StepCompareOutputCount(ref int state, ref int exitKind, ref int exitTarget, ref PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired matcher, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object context, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent component)
        {
            // Reads the component's current output list and records whether it has as many entries
            // as the list held by the matcher; a count match alone does not mean the parameters
            // correspond.
            List<IGH_Param> current = component.Params.Output;
            outputs = current;
            bool same = outputs.Count == matcher.UIntPtrgetHasEmbeddedSource.Count;
            sameCount = same;
            // The scan index restarts at 0 before the next step, 455.
            int start = 0;
            index = start;
            state = 455;
        }

        private static void StepLeaveParamLoop(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref NotHebrewDigitPostconditionOnException scope, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param current, ref object context, bool flag, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
        {
            // Leaves the parameter loop with exitKind 5 and target 433.
            exitKind = 5;
            exitTarget = 433;
        }

        private static string StepCollectWatcherFiles(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> files, ref string path, ref object context, CodeIDEBaseComponent component)
        {
            // Keeps only watcher files that exist on disk at this moment, projects and orders them
            // through two static delegates, and turns the result into a list so its count is fixed
            // before it is tested.
            List<string> found = component.GetScriptWatcherFiles().Where(File.Exists).Select(DuplicateIdentityOptionAsyncReplySink.TYPEFLAGFLICENSEDDefinitionAppIdApplication.SerializableAttributelocalInit).OrderBy(DuplicateIdentityOptionAsyncReplySink.TYPEFLAGFLICENSEDDefinitionAppIdApplication.signSkipVerification).ToList();
            files = found;
            int branch;
            if ((files.Count == 0))
                branch = 0;
            else
            {
                branch = 1;
            }

            // With no files the next step is 218; with at least one it is 219. The path result is
            // produced later, so this step returns default.
            int next = branch * 1 + 218;
            state = next;
            string result = default;
            return result;
        }

        private static void StepReadJsonText(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref object context, ref string filePath, ref string folder, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // File.ReadAllText throws if the file is missing or locked, so this step relies on a
            // surrounding handler to record the error in the shared error slot.
            string read = File.ReadAllText(filePath);
            text = read;
            // Text that is null, empty or whitespace only sends the flow to 338; text with content
            // goes to 330, where the JSON is read.
            int next = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 8 + 330;
            state = next;
        }

        private static Process StepCheckCanLaunch(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            int branch;
            // When the component's check passes the next step is 382, otherwise 383. No process is
            // started here, so the return value is default.
            if (component.ArgumentItemNotExistGetStringConstant())
                branch = 0;
            else
            {
                branch = 1;
            }

            int next = branch * 1 + 382;
            state = next;
            Process result = default;
            return result;
        }

        private static void StepContinueComponentLoop(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool flag)
        {
            // Jumps back to 256 to take the next component.
            state = 256;
        }

        private static void StepRunCleanup(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component)
        {
            // The two cleanup calls run in this order and the step ends with exitKind 0; any
            // exception from the first one stops the second.
            component.getEnforceLegacyJapaneseDateParsingGetNumericValue();
            component.RandomizedObjectEqualityComparerCMSASSEMBLYREFERENCEFLAGISPLATFORM();
            exitKind = 0;
        }

        private static void StepDisposeParamEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref NotHebrewDigitPostconditionOnException scope, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param current, ref object context, bool flag, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
        {
            // The parameter enumerator is disposed before exitKind 4 is set, so a later step must
            // not read Current from it again.
            paramEnumerator.Dispose();
            exitKind = 4;
        }

        private static void StepBeginClearLoop(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref object context, ref string filePath, ref string folder, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Builds the list of components from a call with a null argument and starts
            // enumerating it; step 344 then performs the first MoveNext.
            List<CodeIDEBaseComponent>.Enumerator started = component.CreateEphemeralKeyPoprefpopipopr(null).GetEnumerator();
            components = started;
            state = 344;
        }

        private static void StepCheckFlagOutputs(ref int state, ref int exitKind, ref int exitTarget, ref PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired matcher, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object context, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent component)
        {
            int branch;
            if (flag)
                branch = 0;
            else
            {
                branch = 1;
            }

            // A set flag gives 462 and a clear flag gives 463, steps separate from the 460 and 461
            // used by StepMapOutputIndices.
            int next = branch * 1 + 462;
            state = next;
        }

        private static void StepDisposeComponentEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref object context, ref string filePath, ref string folder, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Disposes the component enumerator, then uses exitKind 3, the same code
            // StepLeaveComponentLoop sets, so both ways out of the loop end alike.
            components.Dispose();
            exitKind = 3;
        }

        private static void StepCheckFileModified(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator infos, ref FileContentInfo info, ref object context, ref string relativePath, ref string directory, ref string extension, ref string fileName, ref string filePath, CodeIDEBaseComponent component)
        {
            // The file is treated as changed only when its time on disk is strictly later than the
            // recorded LastModified: that gives 107, while an equal or older time gives 101. For a
            // missing file, GetLastWriteTimeUtc returns a fixed early time instead of throwing, so
            // such a file never counts as newer.
            int next = (File.GetLastWriteTimeUtc(filePath) > info.LastModified ? 1 : 0) * 6 + 101;
            state = next;
        }

        private static void StepEndWatcherSetup(ref int state, ref int exitKind, ref int exitTarget, ref string folder, ref object context, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // Ends watcher setup without touching the handlers or the folder.
            exitKind = 0;
        }

        private static bool StepLeaveFileLoopOnExit(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref int count, ref IEnumerator<string> files, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // Same exit as StepLeaveFileLoop, with exitKind 4 but target 244.
            exitKind = 4;
            exitTarget = 244;
            bool value = default;
            return value;
        }

        private static void StepDisposeParamEnumeratorOnExit(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref NotHebrewDigitPostconditionOnException scope, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param current, ref object context, bool flag, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
        {
            // Matches StepDisposeParamEnumerator step for step; only the caller's route to it
            // differs.
            paramEnumerator.Dispose();
            exitKind = 4;
        }

        private static void StepJumpToClearLoopEnd(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref object context, ref string filePath, ref string folder, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Jumps directly to step 346 without advancing the enumerator.
            state = 346;
        }

        private static string StepFindFieldEntry(ref int state, ref int exitKind, ref int exitTarget, ref string[] fields, ref int index, ref string found, string source)
        {
            // Splits the current field on semicolons, maps each part with one static delegate,
            // keeps the parts accepted by another and takes the first. FirstOrDefault leaves null
            // when no part passes.
            string entry = fields[index].Split(';').Select(DuplicateIdentityOptionAsyncReplySink.TYPEFLAGFLICENSEDDefinitionAppIdApplication.MissingManifestResourceExceptionIConstructionCallMessage).Where(DuplicateIdentityOptionAsyncReplySink.TYPEFLAGFLICENSEDDefinitionAppIdApplication.APPXFLAGSInternalMemberValueE).FirstOrDefault();
            found = entry;
            // A null or whitespace result gives 495; a usable entry gives 494.
            int next = (string.IsNullOrWhiteSpace(found) ? 1 : 0) * 1 + 494;
            state = next;
            string result = default;
            return result;
        }

        private static bool StepCheckContentIndex(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref object context, ref Guid id, ref string[] entries, ref string entry, ref int contentIndex, ref FileContentInfo info, ref Exception writeError, ref int entryIndex, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes filter, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativeFolder, ref string content, ref byte[] bytes, ref Exception error, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // While contentIndex is below the component's list count the next step is 37 - 7 = 30;
            // at the end of the list it is 37.
            int next = (contentIndex < component.getCurrentDirectorygetClsid.Count ? 1 : 0) * -7 + 37;
            state = next;
            bool result = default;
            return result;
        }

        private static void StepCheckBinary(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator infos, ref FileContentInfo info, ref object context, ref string relativePath, ref string directory, ref string extension, ref string fileName, ref string filePath, CodeIDEBaseComponent component)
        {
            // Binary entries go to 94 and others to 92. A null TextContent in StepCheckTextContent
            // also leads to 94, so both cases meet there.
            int next = (info.IsBinary ? 1 : 0) * 2 + 92;
            state = next;
        }

        private static string StepSplitFields(ref int state, ref int exitKind, ref int exitTarget, ref string[] fields, ref int index, ref string found, string source)
        {
            // Splits the source on '|' and starts the scan at index 1, so fields[0] is never
            // examined. For "head|a;b|c" the fields are "head", "a;b" and "c", and the scan starts
            // at "a;b".
            string[] parts = source.Split('|');
            fields = parts;
            int start = 1;
            index = start;
            state = 496;
            string result = default;
            return result;
        }

        private static bool StepContinueFileLoop(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref int count, ref IEnumerator<string> files, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // Returns to step 232 to move to the next file.
            state = 232;
            bool value = default;
            return value;
        }

        private static void StepCheckHandler(ref int state, ref int exitKind, ref int exitTarget, ref SelectStrongName scope, ref object context, ref string text, CodeIDEBaseComponent component)
        {
            int branch;
            // Step 290 handles a null handler field and 291 one that is already set.
            if (component.setDynamicBaseFirstChanceExceptionEventArgs == null)
                branch = 0;
            else
            {
                branch = 1;
            }

            int next = branch * 1 + 290;
            state = next;
        }

        private static void StepCheckTextContent(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator infos, ref FileContentInfo info, ref object context, ref string relativePath, ref string directory, ref string extension, ref string fileName, ref string filePath, CodeIDEBaseComponent component)
        {
            int branch;
            // Text content that is present gives 93; a null value gives 94.
            if ((info.TextContent != null))
                branch = 0;
            else
            {
                branch = 1;
            }

            int next = branch * 1 + 93;
            state = next;
        }

        private static bool StepFolderExists(ref int state, ref int exitKind, ref int exitTarget, ref string folder, CodeIDEBaseComponent component)
        {
            // Directory.Exists returns false for null, empty or invalid paths and for paths it
            // cannot access, rather than throwing, so this result can be used without a guard.
            bool exists = Directory.Exists(folder);
            exitKind = 0;
            return exists;
        }

        private static void StepTakeCurrentParam(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref NotHebrewDigitPostconditionOnException scope, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param current, ref object context, bool flag, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
        {
            // Captures Current into the shared slot before branching: 445 when the flag is set and
            // 444 otherwise.
            IGH_Param taken = paramEnumerator.Current;
            current = taken;
            int next = (flag ? 1 : 0) * 1 + 444;
            state = next;
        }

        private static void StepClearScriptCode(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref object context, ref string filePath, ref string folder, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Clears both script members on each component in turn, including the component
            // running the loop if it is in the list, then advances with the same 345 or 347 rule
            // as StepMoveNextComponent.
            CodeIDEBaseComponent current = components.Current;
            current.DebugActivityIddwReserved = null;
            current.ScriptCode = null;
            int next = (components.MoveNext() ? 1 : 0) * -2 + 347;
            state = next;
        }

        private static void StepCreateParamMatcher(ref int state, ref int exitKind, ref int exitTarget, ref PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired matcher, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object context, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent component)
        {
            // The matcher holds the caller's parameters list itself rather than a copy, so changes
            // made to that list afterwards are visible through the matcher.
            PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired created = new PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired();
            matcher = created;
            matcher.UIntPtrgetHasEmbeddedSource = parameters;
            // A set flag gives 453 and a clear flag gives 452.
            int next = (flag ? 1 : 0) * 1 + 452;
            state = next;
        }

        private static bool StepStoreDocumentId(ref int state, ref int exitKind, ref int exitTarget, ref object context, ref GH_Document document, ref string folder, ref string name, CodeIDEBaseComponent component, ref string path)
        {
            // Records the document's RuntimeID in a nullable field, so a value of null can mean no
            // document has been recorded yet; the flow then moves to 206.
            component.RequireDashesScheduledTasks = new ulong?(document.RuntimeID);
            state = 206;
            bool result = default;
            return result;
        }

        private static void StepCheckDuplicateScript(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            int branch;
            // Tests every CodeIDEBaseComponent in the document with this component's predicate:
            // any match gives 12 and none gives 13.
            if (document.Objects.OfType<CodeIDEBaseComponent>().Any(component.BodyEndGetAccessControl))
                branch = 0;
            else
            {
                branch = 1;
            }

            int next = branch * 1 + 12;
            state = next;
        }

        private static void StepCheckCurrentIsSelf(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            CodeIDEBaseComponent taken = enumerator.Current;
            current = taken;
            // The comparison is by reference, so only the very same instance counts as itself: 319
            // for it and 318 for any other component.
            int next = ((current == component) ? 1 : 0) * 1 + 318;
            state = next;
        }

        private static void StepPrepareScriptFolder(ref int state, ref int exitKind, ref int exitTarget, ref string folder, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
        {
            // The folder path is read before the follow-up call runs, and the branch on the
            // component's check comes last: 414 when it passes, 413 when it does not.
            string path = component.GetScriptFolderPath();
            folder = path;
            component.PhonegetKeyAvailable();
            int next = (component.getLocalSignatureMetadataTokenGetDigitValue() ? 1 : 0) * 1 + 413;
            state = next;
        }

        private static void StepAssignNewGuid(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            // A fresh Guid is drawn each time this runs and the boolean field is cleared together
            // with it.
            component.RuntimeGuid = Guid.NewGuid();
            component.getYearAppendData = false;
            exitKind = 0;
        }

        private static void StepReloadScript(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, bool flag)
        {
            // Script files are ensured before the deserialised content is applied, and the
            // dependency, compatibility and cache steps follow. OnParametersChanged is raised only
            // after UpdateComponentParameters has built the final layout.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.getConsumptionScopegetCurrentContext();
            int branch;
            if (flag)
                branch = 0;
            else
            {
                branch = 1;
            }

            // A set flag gives 251 and a clear flag gives 252.
            int next = branch * 1 + 251;
            state = next;
        }

        private static void StepCheckScriptFolderState(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component)
        {
            // Uses the same check as StepPrepareScriptFolder but leads to 325 when it passes and
            // 324 when it does not.
            int next = (component.getLocalSignatureMetadataTokenGetDigitValue() ? 1 : 0) * 1 + 324;
            state = next;
        }

        private static bool HasDifferentScriptCode(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            // String != compares by value, ordinally: two nulls count as equal, while null and an
            // empty string count as different.
            bool different = component.ScriptCode != other.ScriptCode;
            exitKind = 0;
            return different;
        }

        private static void StepMapOutputIndices(ref int state, ref int exitKind, ref int exitTarget, ref PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired matcher, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] indices, ref object context, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent component)
        {
            // Maps each current output through the matcher to an index. If the static predicate
            // accepts any index the next step is 460, otherwise 461.
            int[] mapped = outputs.Select(matcher.UIDataAvailable).ToArray();
            indices = mapped;
            int branch;
            if (indices.Any(DuplicateIdentityOptionAsyncReplySink.TYPEFLAGFLICENSEDDefinitionAppIdApplication.ReadWriteSubTreeWrite))
                branch = 0;
            else
            {
                branch = 1;
            }

            int next = branch * 1 + 460;
            state = next;
        }

        private static void StepCheckWatcher(ref int state, ref int exitKind, ref int exitTarget, ref string folder, ref object context, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            int branch;
            // A watcher that is already set gives 278 and a null one gives 279.
            if (component.LdlocaIntArray != null)
                branch = 0;
            else
            {
                branch = 1;
            }

            int next = branch * 1 + 278;
            state = next;
        }

        private static void StepCheckFileSize(ref int state, ref int exitKind, ref int exitTarget, ref string[] fields, ref int index, ref string found, ref FileInfo file, ref double sizeInMegabytes, ref object context, CodeIDEBaseComponent component)
        {
            // Converts bytes to mebibytes by dividing by 1048576, which is 1024 × 1024, so a
            // 3145728-byte file gives 3.0.
            double size = file.Length / 1048576.0;
            sizeInMegabytes = size;
            // The formula inverts the test: up to and including 2000 gives (0 - 1) × -1 = 1, so
            // 127, while anything above 2000 gives 0, so 126. For example, 1500 leads to 127 and
            // 2500 to 126.
            int next = ((!(sizeInMegabytes <= 2000.0) ? 1 : 0) + -1) * -1 * 1 + 126;
            state = next;
        }

        private static void StepRefreshAndLeave(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref object context, ref string filePath, ref string folder, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            // Runs the same refresh as StepRefresh with true, but leaves the clear loop with
            // exitKind 4 and target 354 instead of simply ending.
            component.BindingFlagsIRuntimeEvidenceFactory(true);
            exitKind = 4;
            exitTarget = 354;
        }

        private static void StepEnd(ref int state, ref int exitKind, ref int exitTarget, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode session, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction action, ref string text, CodeIDEBaseComponent component)
        {
            // Ends the routine with exitKind 0 and changes none of the other slots.
            exitKind = 0;
        }
    } // End of Class

} // End of Namespace
