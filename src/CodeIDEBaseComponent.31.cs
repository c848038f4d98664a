/*
 * Implements the component's multi-step routines as small static step functions. The routines
 * cover writing script files into the script folder, rebuilding and reordering output parameters,
 * clearing stored code across components, resetting the runtime, resolving an IDE, and file
 * dialogs. Each step receives the routine's working variables by reference, so values set in one
 * step are visible to later ones. A step either writes the number of the next step into state, or
 * sets op (sometimes with resume) and returns. The component instance is passed in explicitly, and
 * the steps read and write its fields and parameters.
 */
using GH_IO.Serialization;
using GhostWriter.Properties;
using GhostWriter.src.removeDesignerNamespaceResolvesetPercentPositivePattern;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Branches on whether the lines array has any entries. It only chooses the next step and
        /// returns the bool default. The other ref arguments are carried through unchanged.
        /// </summary>
        private static bool WriteCheckLinesStep(ref int state, ref int op, ref int resume, Exception error, ref object boxed, ref Guid id, ref string[] lines, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception caught, ref int count, ref DXNDSgetCurrent.CountdownEventHResult ideInfo, ref string[] pairs, ref int pairIndex, ref string key, ref string value, ref string name, ref string path, ref DefaultInterpolatedStringHandler handler11, ref string content, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int hasLines;

            // Reads lines.Length, so lines must not be null at this point.
            if ((lines.Length == 0)) hasLines = 0; else
            {
                hasLines = 1;
            }

            // An empty array gives 0 * 9 + 22 = 22. A non-empty array gives 1 * 9 + 22 = 31.
            int nextState = ((hasLines * 9) + 22);
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Ends its routine with an empty string and leaves parts, index and current untouched.
        /// </summary>
        private static string ReturnEmptyStep(ref int state, ref int op, ref int resume, ref string[] parts, ref int index, ref string current, string input)
        {
            string result = string.Empty;
            // op 0 comes with the returned value here, as it does in every other step that hands
            // back a final result.
            op = 0;
            return result;
        }
        /// <summary>
        /// Ends its routine with false, using the same op 0 convention as the other
        /// result-returning steps.
        /// </summary>
        private static bool ReturnFalseStep(ref int state, ref int op, ref int resume)
        {
            bool result = false;
            op = 0;
            return result;
        }
        /// <summary>
        /// Releases the line enumerator and then sets op to 3 instead of choosing a next state.
        /// </summary>
        private static bool DisposeLineEnumeratorStep(ref int state, ref int op, ref int resume, Exception error, ref int count, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            // Must come before the stream is disposed in DisposeStreamStep if the enumerator reads
            // from that stream.
            lineEnumerator.Dispose();
            op = 3;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Ends the write routine without a value. It only sets op to 0 and touches none of the
        /// carried variables.
        /// </summary>
        private static void FinishWriteStep(ref int state, ref int op, ref int resume, Exception error, ref string text, ref object boxed, ref string[] lines, ref int index, ref DXNDSgetCurrent.CountdownEventHResult ideInfo, ref string[] pairs, ref int pairIndex, ref string key, ref string value, ref string name, ref string path, ref string extension, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            op = 0;
        }
        /// <summary>
        /// Branches on whether the text holds anything besides whitespace.
        /// </summary>
        private static bool CheckTextStep(ref int state, ref int op, ref int resume, Exception error, ref bool success, ref string source, ref string text)
        {
            int hasText;

            // Null, empty and whitespace-only text all count as having no text.
            if ((string.IsNullOrWhiteSpace(text)))
                hasText = 0;
            else
                hasText = 1;

            // No usable text gives 182, and any other text gives 183.
            int nextState = ((hasText * 1) + 182);
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether the branch string stored in UCOMIMonikerMetadataImport is empty.
        /// ResetRuntimeStep fills that field and stores a null branch as an empty string.
        /// </summary>
        private static void CheckBranchStep(ref int state, ref int op, ref int resume, ref CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData ideResult, ref object boxed, CodeIDEBaseComponent component)
        {
            // An empty or null value gives 1 * 3 + 337 = 340, and a non-empty one gives 337.
            int nextState = (((string.IsNullOrEmpty(component.UCOMIMonikerMetadataImport)) ? 1 : 0) * 3) + 337;
            state = nextState;
        }
        /// <summary>
        /// Creates the open-file dialog and stores it in the shared dialog variable.
        /// DisposeDialogStep later disposes it through that variable.
        /// </summary>
        private static string CreateOpenFileDialogStep(ref int state, ref int op, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            OpenFileDialog newDialog = new OpenFileDialog();
            dialog = newDialog;
            // Always moves to 325. The title and filter arguments are not applied in this step.
            state = 325;
            string result = default;
            return result;
        }
        /// <summary>
        /// Takes the output parameter the enumerator is positioned on. The step then branches on
        /// the found flag passed in by the caller.
        /// </summary>
        private static void TakeCurrentOutputStep(ref int state, ref int op, ref int resume, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> createdOutputs, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param currentOutput, ref IGH_Param matchedOutput, ref object boxed, bool found, CodeIDEBaseComponent component, List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            // Reading Current is only valid after MoveNext has returned true on this enumerator.
            IGH_Param current = outputEnumerator.Current;

            currentOutput = current;
            // found true gives 369, and found false gives 370.
            int nextState = ((found ? 0 : 1) * 1) + 369;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether the current file entry is marked binary.
        /// </summary>
        private static void CheckBinaryStep(ref int state, ref int op, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object boxed, ref string placeholder, ref string fileName, ref string filePath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            // A binary file gives 85, and a text file gives 1 * 12 + 85 = 97.
            int nextState = (((fileInfo.IsBinary ? 0 : 1) * 12) + 85);

            state = nextState;
        }
        /// <summary>
        /// Applies a computed ordering to the component's output parameters and ends the routine.
        /// </summary>
        private static void SortOutputStep(ref int state, ref int op, ref int resume, ref RealErrorObjectFixupHolder holder, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] order, ref object boxed, List<IGH_Param> newOutputs, bool changed, CodeIDEBaseComponent component)
        {
            // order must contain one index per existing output. It is built in later steps, after
            // CompareOutputCountStep sets index to 0.
            component.Params.SortOutput(order);
            op = 0;
        }
        /// <summary>
        /// Collects every CodeIDEBaseComponent in the document that passes the
        /// getSponsorshipTimeoutTypeBuilder predicate. It then branches on whether the calling
        /// component is among them.
        /// </summary>
        private static List<CodeIDEBaseComponent> CollectComponentsStep(ref int state, ref int op, ref int resume, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            // ToList makes a separate list, so later changes to document.Objects do not change
            // components.
            List<CodeIDEBaseComponent> found = document.Objects.OfType<CodeIDEBaseComponent>().Where<CodeIDEBaseComponent>(component.getSponsorshipTimeoutTypeBuilder).ToList<CodeIDEBaseComponent>();
            components = found;
            // If the caller is in the list the next state is 141, otherwise 140. The returned
            // value is only the type's default.
            int nextState = (((components.Contains(component)) ? 1 : 0) * 1) + 140;
            state = nextState;
            List<CodeIDEBaseComponent> result = default;
            return result;
        }
        /// <summary>
        /// Works out the folder of the script file and branches on whether that file currently
        /// exists. The folder is stored in directory for later steps, such as those that attach the
        /// changed and renamed handlers.
        /// </summary>
        private static void ScriptDirectoryStep(ref int state, ref int op, ref int resume, ref string directory, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            string scriptPath = component.GetScriptFilePath();
            // Path.GetDirectoryName returns null for a root path or a null input, so directory can
            // be null here.
            string scriptDirectory = Path.GetDirectoryName(scriptPath);

            directory = scriptDirectory;
            // An existing file gives 248, and a missing one gives 247.
            int nextState = ((File.Exists(scriptPath) ? 1 : 0) * 1) + 247;

            state = nextState;
        }
        /// <summary>
        /// Runs ThursdayCreateFromBinaryForm through the Grasshopper document editor when one
        /// exists.
        /// </summary>
        private static void InvokeOnEditorStep(ref int state, ref int op, ref int resume, CodeIDEBaseComponent component)
        {
            GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
            // Without an open document editor the call is skipped and the routine just ends.
            if ((editor == null))
            {
                op = 0;
                return;
            }

            // Control.Invoke runs the delegate on the thread that owns the editor window and
            // blocks until it finishes. This lets the call come from a background thread, such as
            // a file watcher callback.
            editor.Invoke(new Action(component.ThursdayCreateFromBinaryForm));
            op = 0;
        }
        /// <summary>
        /// Skips the text check and jumps straight to 184, one past the two targets CheckTextStep
        /// can choose.
        /// </summary>
        private static bool SkipTextStep(ref int state, ref int op, ref int resume, Exception error, ref bool success, ref string source, ref string text)
        {
            state = 184;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Builds the string sequence object and ties it to this component before handing it back.
        /// </summary>
        private static IEnumerable<string> CreateEnumerableStep(ref int state, ref int op, ref int resume, CodeIDEBaseComponent component)
        {
            RemainderFormattableStringFactory enumerable = new RemainderFormattableStringFactory(-2);

            // The component is stored in the sequence object so that it can reach the component's
            // data when enumerated.
            enumerable.ConstructorBuilderIsNetFxLegacyManagedDeflateStream = component;
            op = 0;
            return enumerable;
        }
        /// <summary>
        /// Leaves the read routine. It sets op to 3 and records 164 as the step to continue at
        /// after that exit handling.
        /// </summary>
        private static string ExitReadStep(ref int state, ref int op, ref int resume, Exception error, ref string codeString, ref string filePath, ref Exception caught, ref object boxed, CodeIDEBaseComponent component)
        {
            op = 3;
            resume = 164;
            string result = default;
            return result;
        }
        /// <summary>
        /// Clears the selected path and exits with op 3, recording 331 as the step to resume at.
        /// </summary>
        private static string ClearPathStep(ref int state, ref int op, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            // A null path is the value the dialog routine yields when no file is chosen.
            string emptyPath = null;
            selectedPath = emptyPath;
            op = 3;
            resume = 331;
            string result = default;
            return result;
        }
        /// <summary>
        /// Records the chosen IDE's name on the component and ends the routine.
        /// </summary>
        private static void StoreIdeNameStep(ref int state, ref int op, ref int resume, ref CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData ideResult, ref CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific ideEntry, ref string ideName, CodeIDEBaseComponent component)
        {
            component.APPXFLAGSAPPXNGENDXNNY = ideName;
            op = 0;
        }
        /// <summary>
        /// Hands back whatever text the routine has gathered, which may be null.
        /// </summary>
        private static string ReturnTextStep(ref int state, ref int op, ref int resume, ref object boxed, ref string text, CodeIDEBaseComponent component)
        {
            string result = text;
            op = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether the current file entry has binary content loaded.
        /// </summary>
        private static void CheckBinaryContentStep(ref int state, ref int op, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object boxed, ref string placeholder, ref string fileName, ref string filePath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            // Content present gives 86, and null content gives 1 * 11 + 86 = 97. 97 is the same
            // step WriteFileStep and the non-binary branch of CheckBinaryStep move to.
            int nextState = (((fileInfo.BinaryContent != null) ? 0 : 1) * 11) + 86;
            state = nextState;
        }
        /// <summary>
        /// Finishes one output definition and advances the definition enumerator. It copies the
        /// optional flag, keeps the parameter and tests for another definition.
        /// </summary>
        private static void AddOutputStep(ref int state, ref int op, ref int resume, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> createdOutputs, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param currentOutput, ref IGH_Param matchedOutput, ref object boxed, bool found, CodeIDEBaseComponent component, List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            param.Optional = closure.IDynamicPropertyResourceAttributes.IsOptional;
            // keptOutputs grows in definition order, so its order matches the definitions list.
            keptOutputs.Add(param);
            // Another definition gives 1 * -7 + 364 = 357, looping back. No more definitions gives
            // 364.
            int nextState = (((definitionEnumerator.MoveNext() ? 1 : 0) * -7) + 364);
            state = nextState;
        }
        /// <summary>
        /// Starts the loop over the component's stored file entries. It records the script folder
        /// and an enumerator over setAppDomainInitializerIsPunctuation.
        /// </summary>
        private static void BeginFileLoopStep(ref int state, ref int op, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object boxed, ref string placeholder, ref string fileName, ref string filePath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            string scriptFolder = component.GetScriptFolderPath();

            folder = scriptFolder;
            // List<T>.Enumerator is a struct, so it is held in the ref variable to keep its
            // position across steps. If the list is changed during the loop, MoveNext throws
            // InvalidOperationException.
            List<FileContentInfo>.Enumerator files = component.setAppDomainInitializerIsPunctuation.GetEnumerator();

            fileEnumerator = files;
            state = 75;
        }
        /// <summary>
        /// Sets up the three lists that the output rebuild works with and starts enumerating the
        /// definitions.
        /// </summary>
        private static void PrepareOutputListsStep(ref int state, ref int op, ref int resume, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> createdOutputs, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param currentOutput, ref IGH_Param matchedOutput, ref object boxed, bool found, CodeIDEBaseComponent component, List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            // A copy of the current outputs, so that ConfigureOutputStep can remove reused
            // parameters without changing component.Params.Output.
            List<IGH_Param> existing = new List<IGH_Param>(component.Params.Output.ToList<IGH_Param>());

            existingOutputs = existing;
            // Capacity is sized to the number of definitions, because each definition adds one
            // parameter to keptOutputs.
            List<IGH_Param> kept = new List<IGH_Param>(definitions.Count);

            keptOutputs = kept;
            List<IGH_Param> created = new List<IGH_Param>();

            createdOutputs = created;
            List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionsEnumerator = definitions.GetEnumerator();

            definitionEnumerator = definitionsEnumerator;
            // Always continues at 356, where the first definition is read.
            state = 356;
        }
        /// <summary>
        /// Prepares the component for solving, then asks the resolver for an available IDE and
        /// branches on the answer.
        /// </summary>
        private static void ResolveIdeStep(ref int state, ref int op, ref int resume, ref CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData ideResult, ref object boxed, CodeIDEBaseComponent component)
        {
            // BeforeSolveInstance is called before the resolver, so the resolver sees the
            // component in its prepared state.
            component.BeforeSolveInstance();
            CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData resolved = getIsAttachedVectorToCollectionAdapter.SoapServicesgetResourceScope(component);

            ideResult = resolved;
            // An available IDE gives 336, and none gives 335.
            int nextState = (((ideResult.HasAvailableIde ? 1 : 0) * 1) + 335);

            state = nextState;
        }
        /// <summary>
        /// Releases the component enumerator and sets op to 1. The draw argument is not used in
        /// this step.
        /// </summary>
        private static void DisposeComponentEnumeratorStep(ref int state, ref int op, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool draw)
        {
            componentEnumerator.Dispose();
            op = 1;
        }
        /// <summary>
        /// Closes the file stream and exits with op 3, after which ReturnResultStep can hand back
        /// success.
        /// </summary>
        private static bool DisposeStreamStep(ref int state, ref int op, ref int resume, Exception error, ref int count, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            stream.Dispose();

            op = 3;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Reads the current outputs, checks whether their count matches the new output list in the
        /// holder, and starts an index at zero.
        /// </summary>
        private static void CompareOutputCountStep(ref int state, ref int op, ref int resume, ref RealErrorObjectFixupHolder holder, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] order, ref object boxed, List<IGH_Param> newOutputs, bool changed, CodeIDEBaseComponent component)
        {
            List<IGH_Param> currentOutputs = component.Params.Output;
            outputs = currentOutputs;
            // For example, with 3 current outputs and 3 new ones sameCount is true. With 3 and 4
            // it is false.
            bool countsMatch = (outputs.Count == holder.DisableReplacementCustomCultureEncoder.Count);
            sameCount = countsMatch;
            int startIndex = 0;
            index = startIndex;
            // Moves to 388 unconditionally, with index 0 ready for the loop there.
            state = 388;
        }
        /// <summary>
        /// Advances the component enumerator. Another component gives 1 * -2 + 277 = 275, and the
        /// end of the list gives 277.
        /// </summary>
        private static void NextComponentStep(ref int state, ref int op, ref int resume, Exception error, ref object boxed, ref string filePath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            int nextState = (((componentEnumerator.MoveNext() ? 1 : 0) * -2) + 277);
            state = nextState;
        }
        /// <summary>
        /// Deletes the component's whole script folder and then exits with op 4, resuming at 308.
        /// </summary>
        private static void DeleteScriptFolderStep(ref int state, ref int op, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // The recursive flag removes all files and subfolders too. Directory.Delete throws if
            // the folder does not exist, and that exception leaves the step before op is set.
            Directory.Delete(component.GetScriptFolderPath(), true);

            op = 4;
            resume = 308;
            return;
        }
        /// <summary>
        /// Makes a new output parameter from the type held by the definition and records it as
        /// newly created.
        /// </summary>
        private static void CreateOutputStep(ref int state, ref int op, ref int resume, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> createdOutputs, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param currentOutput, ref IGH_Param matchedOutput, ref object boxed, bool found, CodeIDEBaseComponent component, List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            // Activator.CreateInstance needs a public parameterless constructor. The cast throws
            // InvalidCastException if the type does not implement IGH_Param.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(closure.GetTotalMemoryNewGuid);
            param = created;
            createdOutputs.Add(param);
            // Goes to 360, where the new parameter is configured the same way as a reused one.
            int nextState = 360;
            state = nextState;
            return;
        }
        /// <summary>
        /// Disposes the open-file dialog and exits with op 4. The result is left for another step
        /// to return.
        /// </summary>
        private static string DisposeDialogStep(ref int state, ref int op, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            ((IDisposable)dialog).Dispose();
            op = 4;
            string result = default;
            return result;
        }
        /// <summary>
        /// Checks whether the file extension is one of the text extensions in txtExts.
        /// </summary>
        private static void CheckTextExtensionStep(ref int state, ref int op, ref int resume, Exception error, ref string text, ref object boxed, ref string[] lines, ref int index, ref DXNDSgetCurrent.CountdownEventHResult ideInfo, ref string[] pairs, ref int pairIndex, ref string key, ref string extension, ref string name, ref string path, ref string fileName, ref byte[] bytes, ref Exception caught, CodeIDEBaseComponent component)
        {
            // A listed extension gives 106, and any other extension gives 107. The match uses
            // txtExts' own comparison, so case handling depends on how that collection was built.
            int nextState = (((txtExts.Contains(extension)) ? 0 : 1) * 1) + 106;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether bounds is a valid box. otherBounds is only carried along.
        /// </summary>
        private static BoundingBox CheckBoundsStep(ref int state, ref int op, ref int resume, ref BoundingBox bounds, ref BoundingBox otherBounds, CodeIDEBaseComponent component)
        {
            // A valid box gives 125, and an invalid one gives 124. The returned box is the default
            // value.
            int nextState = ((bounds.IsValid ? 1 : 0) * 1) + 124;

            state = nextState;
            BoundingBox result = default;
            return result;
        }
        /// <summary>
        /// Builds the closure for a file watcher event, links it to the component, and checks
        /// whether the event's path is a file the component watches.
        /// </summary>
        private static void CreateWatcherClosureStep(ref int state, ref int op, ref int resume, ref SuppressFlowLunarCalendar closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            SuppressFlowLunarCalendar newClosure = new SuppressFlowLunarCalendar();
            closure = newClosure;
            closure.GetGuidArraysetTarget = component;
            // A watched file gives 412, and any other path gives 411.
            int nextState = (((component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1) + 411);

            state = nextState;
        }
        /// <summary>
        /// Counts the components from DefaultIssuerDevice that satisfy the
        /// SecurityDocumentLanguageVendor predicate, and returns the count straight away.
        /// </summary>
        private static int CountMatchingComponentsStep(ref int state, ref int op, ref int resume, CodeIDEBaseComponent component)
        {
            int count = component.DefaultIssuerDevice().Count<CodeIDEBaseComponent>(component.SecurityDocumentLanguageVendor);

            op = 0;
            return count;
        }
        /// <summary>
        /// Decides whether the given instructions differ from the component's default instructions.
        /// Both are passed through RegionInfoAwaitTaskContinuation before comparing.
        /// </summary>
        private static void CompareInstructionsStep(ref int state, ref int op, ref int resume, ref string identifier, ref string defaultInstructions, ref string normalized, CodeIDEBaseComponent component, string instructions)
        {
            string currentIdentifier = component.localFinallygetTypeId();
            identifier = currentIdentifier;
            // Null instructions are treated as an empty string before being normalized.
            string normalizedInstructions = RegionInfoAwaitTaskContinuation((instructions ?? string.Empty));
            string normalizedDefault = RegionInfoAwaitTaskContinuation(component.DefaultAgentInstructions);

            defaultInstructions = normalizedDefault;
            // The comparison is ordinal, so it is case-sensitive. Equal instructions give 167, and
            // different ones give 1 * 3 + 167 = 170.
            int nextState = (((string.Equals(normalizedInstructions, defaultInstructions, StringComparison.Ordinal) ? 0 : 1) * 3) + 167);
            state = nextState;
        }
        /// <summary>
        /// Returns the success flag set by the earlier steps of the read routine.
        /// </summary>
        private static bool ReturnResultStep(ref int state, ref int op, ref int resume, Exception error, ref int count, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            bool result = success;
            op = 0;
            return result;
        }
        /// <summary>
        /// Writes a text file into the script folder after replacing the placeholder with the
        /// component identifier.
        /// </summary>
        private static void WriteFileStep(ref int state, ref int op, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object boxed, ref string placeholder, ref string fileName, ref string filePath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            // Every occurrence of placeholder is replaced, not only the first.
            string replaced = fileInfo.TextContent.Replace(placeholder, component.GetComponentIdentifier);

            text = replaced;
            // File.WriteAllText creates the file or overwrites it. The folder part of filePath
            // must already exist.
            File.WriteAllText(filePath, text);
            state = 97;
        }
        /// <summary>
        /// Advances the line enumerator. Another line gives 1 * -6 + 211 = 205, looping back, and
        /// the end gives 211.
        /// </summary>
        private static bool NextLineStep(ref int state, ref int op, ref int resume, Exception error, ref int count, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool success, CodeIDEBaseComponent component)
        {
            int nextState = (((lineEnumerator.MoveNext() ? 1 : 0) * -6) + 211);

            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Clears the stored code on the component the enumerator is at, then advances to the next
        /// one.
        /// </summary>
        private static void ClearComponentCodeStep(ref int state, ref int op, ref int resume, Exception error, ref object boxed, ref string filePath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent current = componentEnumerator.Current;
            // Both GroupsSymLanguageVendor and ScriptCode are set to null, the same pair
            // ResetRuntimeStep clears on a single component.
            current.GroupsSymLanguageVendor = null;
            current.ScriptCode = null;
            // Uses the same targets as NextComponentStep: 275 while components remain, 277 at the
            // end.
            int nextState = (((componentEnumerator.MoveNext() ? 1 : 0) * -2) + 277);
            state = nextState;
        }
        /// <summary>
        /// Runs the component's reset call and then exits with op 4, resuming at 149.
        /// </summary>
        private static void ResetStep(ref int state, ref int op, ref int resume, Exception error, ref Guid id, ref string text, ref ContinueWhenAnyRegisterWellKnownServiceType closure, ref object boxed, ref Exception caught, ref Exception innerError, ref Exception outerError, CodeIDEBaseComponent component)
        {
            component.BoundaryNeutralsetPercentPositivePattern();
            op = 4;
            resume = 149;
        }
        /// <summary>
        /// Wraps the new output list in a holder and branches on whether the outputs changed.
        /// </summary>
        private static void CreateOutputHolderStep(ref int state, ref int op, ref int resume, ref RealErrorObjectFixupHolder holder, ref List<IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] order, ref object boxed, List<IGH_Param> newOutputs, bool changed, CodeIDEBaseComponent component)
        {
            RealErrorObjectFixupHolder newHolder = new RealErrorObjectFixupHolder();

            holder = newHolder;
            holder.DisableReplacementCustomCultureEncoder = newOutputs;
            // A change gives 386, and no change gives 385.
            int nextState = (((changed ? 1 : 0) * 1) + 385);

            state = nextState;
        }
        /// <summary>
        /// Moves the index two elements on, so the loop visits elements 0, 2, 4 and so on, each
        /// with the element that follows it.
        /// </summary>
        private static string AdvancePairStep(ref int state, ref int op, ref int resume, ref string[] parts, ref int index, ref string current, string input)
        {
            // With 5 parts, index 4 becomes 6. 6 is not less than 5, so the next state is 426.
            // Index 2 becomes 4, which is less than 5, giving 1 * -4 + 426 = 422.
            int nextIndex = unchecked(index + 2);
            index = nextIndex;
            int nextState = (((index < parts.Length ? 1 : 0) * -4) + 426);
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Tests the binary flag a second time on a later path through the file loop.
        /// </summary>
        private static void CheckBinaryAgainStep(ref int state, ref int op, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object boxed, ref string placeholder, ref string fileName, ref string filePath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            // A binary file gives 95, and a text file gives 1 * 2 + 95 = 97.
            int nextState = (((fileInfo.IsBinary ? 0 : 1) * 2) + 95);

            state = nextState;
        }
        /// <summary>
        /// Runs the component's SEPAmGetMaxThreads call and ends the routine.
        /// </summary>
        private static void CallSetupStep(ref int state, ref int op, ref int resume, CodeIDEBaseComponent component)
        {
            component.SEPAmGetMaxThreads();
            op = 0;
        }
        /// <summary>
        /// Deletes the file at filePath and exits with op 5, resuming at 283.
        /// </summary>
        private static void DeleteFileStep(ref int state, ref int op, ref int resume, Exception error, ref object boxed, ref string filePath, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // File.Delete does not throw when the file is already missing, but it does throw if
            // the folder in the path is missing or the file is locked.
            File.Delete(filePath);
            op = 5;

            resume = 283;
            return;
        }
        /// <summary>
        /// Stops running processes and resets the component to a fresh runtime. It records the new
        /// runtime id and branch, clears the stored code and restores the message to the script
        /// name.
        /// </summary>
        private static void ResetRuntimeStep(ref int state, ref int op, ref int resume, CodeIDEBaseComponent component, Guid runtimeGuid, string branch, bool hasFlag, bool otherFlag)
        {
            // Processes are ended before any field is cleared, so nothing still running sees a
            // half-reset state.
            component.EndAllProcess();

            // hasFlag true gives 155, and false gives 156. The value is computed here but only
            // stored in state at the end of the step.
            int nextState = (((hasFlag ? 0 : 1) * 1) + 155);
            component.RuntimeGuid = runtimeGuid;
            // A null branch is stored as an empty string. This is the field CheckBranchStep later
            // tests with IsNullOrEmpty.
            component.UCOMIMonikerMetadataImport = (branch ?? string.Empty);
            component.GroupsSymLanguageVendor = null;
            component.ScriptCode = null;
            component.HashElementEntrysetDisallowCodeDownload = null;
            component.Message = component.ScriptName;
            state = nextState;
        }
        /// <summary>
        /// Branches on the result of IEvidenceFactoryCrossAppDomainAssembly. True gives 245, and
        /// false gives 246.
        /// </summary>
        private static void CheckWatcherStep(ref int state, ref int op, ref int resume, ref string directory, ref object boxed, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            int nextState = ((((component.IEvidenceFactoryCrossAppDomainAssembly() ? 0 : 1)) * 1) + 245);

            state = nextState;
        }
        /// <summary>
        /// Starts a loop over the components returned by DefaultIssuerDevice and goes to 234 to
        /// fetch the first one.
        /// </summary>
        private static void BeginComponentLoopStep(ref int state, ref int op, ref int resume, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent>.Enumerator components = component.DefaultIssuerDevice().GetEnumerator();

            componentEnumerator = components;
            state = 234;
        }
        /// <summary>
        /// Compares the file on disk with the stored entry's modification time.
        /// </summary>
        private static void CheckFileChangedStep(ref int state, ref int op, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileInfo, ref object boxed, ref string placeholder, ref string fileName, ref string filePath, ref string text, ref string existingPath, CodeIDEBaseComponent component)
        {
            // LastWriteTimeUtc is compared with LastModified without conversion, so both are
            // expected in UTC. A disk file newer than the entry gives 1 * 6 + 91 = 97, and
            // otherwise 91.
            int nextState = (((File.GetLastWriteTimeUtc(existingPath) > fileInfo.LastModified) ? 1 : 0) * 6) + 91;
            state = nextState;
        }
        /// <summary>
        /// Runs CastGetDigitValue with true and ends the routine.
        /// </summary>
        private static void RefreshStep(ref int state, ref int op, ref int resume, CodeIDEBaseComponent component)
        {
            component.CastGetDigitValue(true);
            op = 0;
        }
        /// <summary>
        /// Branches on flag. True gives 288, and false gives 287. firstFlag and text are only
        /// carried along.
        /// </summary>
        private static void CheckFlagStep(ref int state, ref int op, ref int resume, ref string text, ref bool firstFlag, ref bool flag, ref ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke closure, CodeIDEBaseComponent component)
        {
            int nextState = (((flag ? 1 : 0) * 1) + 287);

            state = nextState;
        }
        /// <summary>
        /// Reuses a matched output parameter for the current definition. It takes the parameter out
        /// of the leftover list and copies the definition's name, description and access onto it.
        /// </summary>
        private static void ConfigureOutputStep(ref int state, ref int op, ref int resume, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> keptOutputs, ref List<IGH_Param> createdOutputs, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator outputEnumerator, ref IGH_Param currentOutput, ref IGH_Param matchedOutput, ref object boxed, bool found, CodeIDEBaseComponent component, List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            // Outputs still left in existingOutputs after the loop are the ones no definition
            // claimed.
            existingOutputs.Remove(param);

            ((IGH_InstanceDescription)param).Name = closure.IDynamicPropertyResourceAttributes.Name;
            ((IGH_InstanceDescription)param).NickName = closure.IDynamicPropertyResourceAttributes.Name;
            ((IGH_InstanceDescription)param).Description = (closure.IDynamicPropertyResourceAttributes.Description ?? string.Empty);
            // A null description becomes an empty string on the line above, while Access is copied
            // as it is.
            param.Access = closure.IDynamicPropertyResourceAttributes.Access;

            // found true gives 362, and found false gives 361.
            int nextState = ((found ? 1 : 0) * 1) + 361;

            state = nextState;
        }
    }
}
