/*
 * Holds step routines for a Grasshopper script component that keeps its script files in a folder
 * on disk, reads settings from JSON, rebuilds its input and output parameters and reacts to file
 * renames. Each routine takes its working variables by reference along with state, phase and step.
 * It does one small piece of work, then either writes the next step number into state or sets
 * phase (sometimes with step) to end or hand off. Enumerators, the parsed JSON document and
 * parameter lists persist between routines through those references, so a routine that advances or
 * disposes an enumerator depends on an earlier routine having created it. Two-way branches are
 * written arithmetically: a boolean becomes 0 or 1, which is scaled and offset into one of two
 * state numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using GH_IO.Serialization;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using GhostWriter.src.MDPOLICYCREATESECRET;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Picks the next step from recordUndo alone: true gives 1*1+354 = 355 and false gives 354,
        /// so the undo-recording path and the plain path continue at adjacent states.
        /// </summary>
        static void GetDoubleEnumCustomAttributes(ref int state, ref int phase, ref int step, Exception error, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> newParams, ref List<DependentOSDataThreadPriority>.Enumerator definitionEnumerator, ref SecurityElementJ definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param2, ref IGH_Param param3, ref object lockObject, bool recordUndo, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitions) => state = ((recordUndo ? 1 : 0) * 1 + 354);

        /// <summary>
        /// Finishes a bounds calculation by handing back box as the result and setting phase to 0.
        /// Whatever earlier steps stored in box is returned as is.
        /// </summary>
        static BoundingBox ReserveProcessorParentField(ref int state, ref int phase, ref int step, ref BoundingBox box, ref BoundingBox componentBox, CodeIDEBaseComponent component)
        {
            BoundingBox result = box;
            phase = 0;
            return result;
        }

        /// <summary>
        /// Returns the component list built so far and sets phase to 0 to mark the collection as
        /// done; an empty list is returned unchanged.
        /// </summary>
        static List<CodeIDEBaseComponent> setAsyncResultCOORD(ref int state, ref int phase, ref int step, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> result = components;
            phase = 0;
            return result;
        }

        /// <summary>
        /// Starts the component collection by fetching the document that owns this component. Its
        /// return value is a placeholder; the real output goes into the document reference and
        /// state.
        /// </summary>
        static List<CodeIDEBaseComponent> wLibFlagsOriginScheme(ref int state, ref int phase, ref int step, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
        {
            document = component.OnPingDocument();
            // A component not placed in any document gets null here, so the branch selects 138
            // instead of 137 and the document-dependent path is skipped.
            state = (document != null ? 0 : 1) * 1 + 137;
            return default;
        }

        /// <summary>
        /// Writes one binary file entry to its target path, then decides whether another entry
        /// follows.
        /// </summary>
        static void getCookiesetParamTypes(ref int state, ref int phase, ref int step, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string fileName, ref string filePath, ref string tempPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            // File.WriteAllBytes creates or fully overwrites targetPath, so an existing file there
            // is replaced, not appended to.
            File.WriteAllBytes(targetPath, file.BinaryContent);
            // More entries gives 1*-22+98 = 76, which loops back to process the next file; an
            // exhausted enumerator gives 98, which leaves the loop.
            state = (fileEnumerator.MoveNext() ? 1 : 0) * -22 + 98;
        }

        /// <summary>
        /// Ends the JSON-reading path. The parsed document is released before phase is set to 3.
        /// </summary>
        static void DefineGlobalMethodCultureInfo(ref int state, ref int phase, ref int step, Exception error, ref object lockObject, ref string filePath, ref string fileName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // JsonDocument rents pooled memory, so disposing it here returns that memory; the root
            // and element values taken from it must not be used afterwards.
            document.Dispose();
            phase = 3;
        }

        /// <summary>
        /// Loop test over paramEnumerator: another parameter gives 372-4 = 368 (loop body), and the
        /// end of the list gives 372.
        /// </summary>
        static void SynchronizationContextPropertiesCommonPrefixWith(ref int state, ref int phase, ref int step, Exception error, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> newParams, ref List<DependentOSDataThreadPriority>.Enumerator definitionEnumerator, ref SecurityElementJ definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param2, ref IGH_Param param3, ref object lockObject, bool recordUndo, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitions) => state = ((paramEnumerator.MoveNext() ? 1 : 0) * -4 + 372);

        /// <summary>
        /// Sets up the file-writing loop. It resolves the script folder first and then takes an
        /// enumerator over the component's file entries, which the routines at states 75 onward
        /// advance.
        /// </summary>
        static void DocTypegetIsAppEarlierThanWindowsPhone(ref int state, ref int phase, ref int step, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string fileName, ref string filePath, ref string tempPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            folderPath = component.GetScriptFolderPath();
            // The enumerator is a struct held by reference, so the MoveNext calls in later
            // routines advance this same copy.
            fileEnumerator = component.EnhancedKeyUsageIsAbstract.GetEnumerator();
            state = 75;
        }

        /// <summary>
        /// Maps the current inputs to indices through the closure and branches on whether any index
        /// satisfies a shared predicate.
        /// </summary>
        static void DESCKINDTYPECOMPBlt(ref int state, ref int phase, ref int step, ref CurrencySetWindowPosition closure, ref List<IGH_Param> inputs, ref bool countMatches, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool recordUndo, CodeIDEBaseComponent component)
        {
            // ToArray materialises the indices once, so both the Any test and later steps see the
            // same values; an empty input list yields an empty array.
            indices = inputs.Select<IGH_Param, int>(closure.RecordFixupClaims).ToArray();
            // Any on an empty array is false, which sends the flow to 394.
            bool anyMatch = indices.Any(getDaysgetProviderType.GetManifestResourceInfoICustomPropertyProviderImpl.MAXPARAMSMaxSize);
            state = ((anyMatch ? 0 : 1) * 1 + 393);
        }

        /// <summary>
        /// Branches on whether the setting text is null or empty: empty gives 305, any other text
        /// gives 306.
        /// </summary>
        static void IAsyncLocalPositiveSign(ref int state, ref int phase, ref int step, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document) => state = (string.IsNullOrEmpty(component.getUseNewMaxArraySizeSetting) ? 0 : 1) * 1 + 305;

        /// <summary>
        /// Runs the component's full reload sequence, then branches on firstRun.
        /// </summary>
        static void setChangeAccessControlUCOMIExpando(ref int state, ref int phase, ref int step, CodeIDEBaseComponent component, bool firstRun)
        {
            // Script files must exist on disk before deserialised content is applied to them and
            // dependencies are restored from them; the later checks and the cache update read the
            // result of those steps.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            // Parameter lists are rebuilt by the previous call, and this notification tells
            // Grasshopper to refresh the component's layout and wires for the new set.
            component.Params.OnParametersChanged();
            component.ReadUIntIsFirstRun();
            // A first run continues at 222, any later run at 223.
            state = ((firstRun ? 0 : 1) * 1 + 222);
        }

        /// <summary>
        /// Captures the current input parameters and compares their count with the closure's list
        /// before a per-index comparison starts at 388.
        /// </summary>
        static void getSettingMessageId(ref int state, ref int phase, ref int step, ref CurrencySetWindowPosition closure, ref List<IGH_Param> inputs, ref bool countMatches, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool recordUndo, CodeIDEBaseComponent component)
        {
            inputs = component.Params.Input;
            // countMatches is only a length check. Equal counts still need the element-by-element
            // pass to show that the inputs line up.
            countMatches = inputs.Count == closure.DivRemGetView.Count;
            index = 0;
            state = 388;
        }

        /// <summary>
        /// Ensures the folder exists and returns its path with phase 0 as the finished result.
        /// </summary>
        static string TKINDENUMNoResourceLookup(ref int state, ref int phase, ref int step, ref object lockObject, ref string folderPath, CodeIDEBaseComponent component)
        {
            // Directory.CreateDirectory does nothing if the folder already exists and also creates
            // any missing parent folders.
            Directory.CreateDirectory(folderPath);
            string result = folderPath;
            phase = 0;
            return result;
        }

        /// <summary>
        /// Loads the settings object for this component and tries to look up the entry keyed by the
        /// component's own value.
        /// </summary>
        static void GetTargetPOLICYTRUSTADMIN(ref int state, ref int phase, ref int step, ref StoreOperationUninstallDeploymentReflectionOnlyGetType settings, ref GetStringRepresentationRuntimeFeature.DateBuffergetInvariantInfo entry, ref string scriptPath, CodeIDEBaseComponent component)
        {
            settings = GetStringRepresentationRuntimeFeature.IsOutputRedirectedOpcode.SimpleEventTypesEnterprisePolicyLevel(component);
            // A lookup hit gives 0*2+8 = 8 and a miss gives 10, and the found entry travels on in
            // entry.
            state = (settings.NumEndgetIsBrowserDisplay(component.BytesUnknownGetInvocationList, out entry) ? 0 : 1) * 2 + 8;
        }

        /// <summary>
        /// Sends the prompt with the current runtime name, info and session, then branches on
        /// condition (291 when true, 292 when false).
        /// </summary>
        static void AsyncStateResumed(ref int state, ref int phase, ref int step, ref string prompt, ref bool condition, ref bool secondCondition, ref CopyInstalledUICulture.IDeserializationCallbackBltS session, CodeIDEBaseComponent component)
        {
            LockSize.MAJORVERSIONServerCallback(component, prompt, component.AgentSnapshotRuntimeName, session, component.AgentSnapshotRuntimeInfo);
            state = (condition ? 0 : 1) * 1 + 291;
        }

        /// <summary>
        /// Advances index by two because parts are read in pairs, then tests whether another pair
        /// remains.
        /// </summary>
        static string RunningContinuationgetFrameworkDisplayName(ref int state, ref int phase, ref int step, ref string[] parts, ref int index, ref string part, string text)
        {
            int num = index + 2;
            index = num;
            // With index still inside parts the result is 426-4 = 422, which takes the next part;
            // otherwise 426. For example, 5 parts and index moving from 2 to 4 stays in range,
            // while moving to 6 ends the scan.
            state = (index < parts.Length ? 1 : 0) * -4 + 426;
            return default;
        }

        /// <summary>
        /// Active components continue at 231 and inactive ones at 232.
        /// </summary>
        static void STAThreadAttributeSingleDomain(ref int state, ref int phase, ref int step, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool isActive) => state = (isActive ? 0 : 1) * 1 + 231;

        /// <summary>
        /// Sets phase 4 with target step 215 and leaves state unchanged, so the dispatcher resumes
        /// at that step rather than at a state chosen here.
        /// </summary>
        static bool TYPEFLAGFHIDDENCheckAccessOnOverride(ref int state, ref int phase, ref int step, Exception error, ref int count, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool found, CodeIDEBaseComponent component)
        {
            phase = 4;
            step = 215;
            return default;
        }

        /// <summary>
        /// Resolves the script folder and collects every file in it and its subfolders that matches
        /// a three-character pattern.
        /// </summary>
        static void LoaderMaximumFailedAccess(ref int state, ref int phase, ref int step, Exception error, ref string folderPath, ref object patternChars, ref string[] files, ref int fileIndex, ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars chars, ref string[] lines, ref int lineIndex, ref string filePath, ref string relativePath, ref string text, ref string text2, ref string text3, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
        {
            component.GetScriptFilePath();
            folderPath = component.GetScriptFolderPath();
            string searchFolder = folderPath;
            // The pattern characters are assembled one at a time into a new array, and that array
            // is also kept in patternChars for later steps.
            char[] pattern = new char[3];
            patternChars = pattern;
            pattern[0] = (char)(253u ^ 215u);
            pattern[1] = (char)(54u ^ 24u);
            pattern[2] = (char)(188u ^ 150u);
            // SearchOption.AllDirectories includes nested folders, so relative paths computed
            // later can contain subfolder segments.
            files = Directory.GetFiles(searchFolder, new string(pattern), SearchOption.AllDirectories);
            // No matching files gives 102, which skips the per-file loop; any match gives 103.
            state = (files.Length == 0 ? 0 : 1) * 1 + 102;
        }

        /// <summary>
        /// Runs the component's cleanup call, then sets phase 4 with step 149.
        /// </summary>
        static void FileSourcePathParseRecord(ref int state, ref int phase, ref int step, Exception result, ref Guid id, ref string source, ref LimitExceededEventLogClassic entry, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.FileSourceNameIIDIEnumSTOREDEPLOYMENTMETADATA();
            phase = 4;
            step = 149;
        }

        /// <summary>
        /// Compares the supplied instructions with the component's default instructions after both
        /// are normalised by the same helper.
        /// </summary>
        static void SafeCertStoreHandleIChannel(ref int state, ref int phase, ref int step, ref string instructionsPath, ref string currentInstructions, ref string text, CodeIDEBaseComponent component, string instructions)
        {
            instructionsPath = component.getCodeBaseGCCollectionMode();
            // Null instructions are treated as empty text before normalising, so a missing value
            // compares like an empty one.
            string given = WindowsAccountNameObjectHandleOnStack(instructions ?? string.Empty);
            currentInstructions = WindowsAccountNameObjectHandleOnStack(component.DefaultAgentInstructions);
            // Ordinal comparison is exact and case-sensitive. Equal text gives 167, and any
            // difference gives 1*3+167 = 170, the path that writes the new instructions.
            state = (string.Equals(given, currentInstructions, StringComparison.Ordinal) ? 0 : 1) * 3 + 167;
        }

        /// <summary>
        /// Sets phase 5 with step 308 and does no other work in this branch.
        /// </summary>
        static void GetPrimeTypeDependencyAttribute(ref int state, ref int phase, ref int step, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            phase = 5;
            step = 308;
        }

        /// <summary>
        /// Makes sure the parent folder of filePath exists, then branches on whether the file is
        /// already there.
        /// </summary>
        static void ReadAsyncInternaldgetRead(ref int state, ref int phase, ref int step, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string fileName, ref string filePath, ref string tempPath, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Creating the parent folder first lets the following write succeed for files in new
            // subfolders.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            // An existing file leads to 80 and a new one to 81.
            state = (File.Exists(filePath) ? 0 : 1) * 1 + 80;
        }

        /// <summary>
        /// Passes the prompt to a single helper and finishes with phase 0.
        /// </summary>
        static void setSiteTypeResolveHandler(ref int state, ref int phase, ref int step, ref string prompt, ref bool condition, ref bool secondCondition, ref CopyInstalledUICulture.IDeserializationCallbackBltS session, CodeIDEBaseComponent component)
        {
            LockSize.getUseSaltSemaphoreFullException(prompt);
            phase = 0;
        }

        /// <summary>
        /// Jumps straight to 68 without touching any of the menu variables.
        /// </summary>
        static void getExceptionTypeTokensetFormatterAlgorithm(ref int state, ref int phase, ref int step, Exception error, ref int index, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref string text, ref StoreOperationUninstallDeploymentReflectionOnlyGetType settings, ref ToolStripMenuItem menuItem, ref List<GetStringRepresentationRuntimeFeature.DateBuffergetInvariantInfo>.Enumerator entryEnumerator, ref GetStringRepresentationRuntimeFeature.DateBuffergetInvariantInfo entry, ref GetLengthIAsyncCausalityTracerStatics closure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu) => state = 68;

        /// <summary>
        /// Checks the old path of a renamed file: a watched script file gives 417 and any other
        /// file 416, so renames away from a script file are the ones handled.
        /// </summary>
        static void InspectableAccountSchemaAdminsSid(ref int state, ref int phase, ref int step, ref ThreadPoolBoundHandleKeyExchangeAlgorithm closure, CodeIDEBaseComponent component, RenamedEventArgs e) => state = (component.IsScriptWatcherFile(e.OldFullPath) ? 1 : 0) * 1 + 416;

        /// <summary>
        /// Creates a parameter instance from the type held by the current definition and queues it
        /// in newParams.
        /// </summary>
        static void UserProfileSynchronizedList(ref int state, ref int phase, ref int step, Exception error, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> newParams, ref List<DependentOSDataThreadPriority>.Enumerator definitionEnumerator, ref SecurityElementJ definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param2, ref IGH_Param param3, ref object lockObject, bool recordUndo, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitions)
        {
            // Activator.CreateInstance needs a public parameterless constructor on that type, and
            // the cast fails if the type is not an IGH_Param.
            param = (IGH_Param)Activator.CreateInstance(definition.SinTOKENSOURCE);
            newParams.Add(param);
            state = 360;
        }

        /// <summary>
        /// Tests the input value before parsing: null, empty or whitespace-only text gives 182 and
        /// any other text gives 181.
        /// </summary>
        static bool GetAdjustmentRulesForEach(ref int state, ref int phase, ref int step, Exception error, ref bool result, ref string value, ref string text)
        {
            state = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1 + 181;
            return default;
        }

        /// <summary>
        /// Requests a fresh solution for the component and finishes with phase 0.
        /// </summary>
        static void KCulture(ref int state, ref int phase, ref int step, CodeIDEBaseComponent component, bool exists)
        {
            // ExpireSolution(true) marks the component as expired and asks the document to solve
            // again, so the outputs are recomputed.
            component.ExpireSolution(true);
            phase = 0;
        }

        /// <summary>
        /// Returns the current part without its first character and ends with phase 0.
        /// </summary>
        static string CompletionActionInvokerbstrSource(ref int state, ref int phase, ref int step, ref string[] parts, ref int index, ref string part, string text)
        {
            // The range drops exactly one leading character: "-x" becomes "x".
            string result = part[1..];
            phase = 0;
            return result;
        }

        /// <summary>
        /// Loop test for the file-writing pass during serialisation; the only variables it reads
        /// are fileIndex and files.
        /// </summary>
        static bool VariantBoolFull(ref int state, ref int phase, ref int step, Exception error, ref object lockObject, ref Guid id, ref string[] lines, ref string line, ref int lineIndex, ref FileContentInfo file, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception readError, ref int count, ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars chars, ref string[] files, ref int fileIndex, ref string filePath, ref string relativePath, ref string text, ref string text2, ref DefaultInterpolatedStringHandler handler11, ref string text3, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Files remaining gives 40-8 = 32, the loop body, and the end of the array gives 40.
            state = (fileIndex < files.Length ? 1 : 0) * -8 + 40;
            return default;
        }

        /// <summary>
        /// Releases the parameter enumerator when that loop ends, then sets phase 3.
        /// </summary>
        static void AuditAssemblyRegistrationFlags(ref int state, ref int phase, ref int step, Exception error, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> newParams, ref List<DependentOSDataThreadPriority>.Enumerator definitionEnumerator, ref SecurityElementJ definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param2, ref IGH_Param param3, ref object lockObject, bool recordUndo, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitions)
        {
            paramEnumerator.Dispose();
            phase = 3;
        }

        /// <summary>
        /// Branches on the component's check: true gives 253 and false gives 254.
        /// </summary>
        static void HasCustomAttributesetAsUi(ref int state, ref int phase, ref int step, ref setScopeNumberNegativePattern closure, ref object lockObject, ref string source, CodeIDEBaseComponent component) => state = (component.DefinitionIdentityGetMethodInfo() ? 0 : 1) * 1 + 253;

        /// <summary>
        /// Entries that carry text continue at 93 and those without text at 94.
        /// </summary>
        static void WSTRBufferMarshalergetArgumentType(ref int state, ref int phase, ref int step, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string fileName, ref string filePath, ref string tempPath, ref string targetPath, CodeIDEBaseComponent component) => state = (file.TextContent != null ? 0 : 1) * 1 + 93;

        /// <summary>
        /// Sets phase 4 with step 268 and changes nothing else.
        /// </summary>
        static void TransformMetadataAssemblySize(ref int state, ref int phase, ref int step, Exception error, ref object lockObject, ref string filePath, ref string fileName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            phase = 4;
            step = 268;
        }

        /// <summary>
        /// Sets phase 5 with step 366 and leaves the parameter lists untouched.
        /// </summary>
        static void ReferenceToTextBufferAsAnyMarshaler(ref int state, ref int phase, ref int step, Exception error, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> newParams, ref List<DependentOSDataThreadPriority>.Enumerator definitionEnumerator, ref SecurityElementJ definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param2, ref IGH_Param param3, ref object lockObject, bool recordUndo, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitions)
        {
            phase = 5;
            step = 366;
        }

        /// <summary>
        /// Ends with phase 0 and returns no process.
        /// </summary>
        static Process setCurrencyPositivePatterngetQuota(ref int state, ref int phase, ref int step, CodeIDEBaseComponent component, string callerFilePath, string fileName)
        {
            phase = 0;
            return null;
        }

        /// <summary>
        /// Gets a path from the component and branches on whether one was found.
        /// </summary>
        static bool ResolveMethodHandlegetAccessEntries(ref int state, ref int phase, ref int step, ref string path, CodeIDEBaseComponent component)
        {
            path = component.TriggerFailureNormalizationForm();
            // A null path gives 195 and any path gives 196; the path itself is passed on through
            // the reference.
            state = (path == null ? 0 : 1) * 1 + 195;
            return default;
        }

        /// <summary>
        /// Applies the collected output parameters to the component, carrying recordUndo through,
        /// and then finishes with phase 0.
        /// </summary>
        static void CausalityTraceLevelEvidenceTypeDescriptor(ref int state, ref int phase, ref int step, Exception error, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> newParams, ref List<DependentOSDataThreadPriority>.Enumerator definitionEnumerator, ref SecurityElementJ definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param2, ref IGH_Param param3, ref object lockObject, bool recordUndo, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitions)
        {
            component.StrongNameKeyGenExTaskExecute(outputParams, recordUndo);
            phase = 0;
        }

        /// <summary>
        /// Opens a session for the prompt and runs a second helper on the same prompt. It then
        /// clears a component flag before sending the prompt with that session.
        /// </summary>
        static void GetElementTreatControlCAsInput(ref int state, ref int phase, ref int step, ref string prompt, ref bool condition, ref bool secondCondition, ref CopyInstalledUICulture.IDeserializationCallbackBltS session, CodeIDEBaseComponent component)
        {
            // The session has to be created here because the later send call takes it as an
            // argument.
            session = SynchronizationContextTaskSchedulerPrivateProcessMessage.getControlEvidenceTables(component, prompt);
            SynchronizationContextTaskSchedulerPrivateProcessMessage.AssemblyBuilderDataRequiredContract(prompt);
            // The flag is cleared before sending, so it is already false by the time the send call
            // runs.
            component.setPriorityTrimExperiment = false;
            LockSize.MAJORVERSIONServerCallback(component, prompt, component.AgentSnapshotRuntimeName, session, component.AgentSnapshotRuntimeInfo);
            state = (condition ? 0 : 1) * 1 + 291;
        }

        /// <summary>
        /// Releases the component enumerator and sets phase 1.
        /// </summary>
        static void IsWriterLockHeldGetArray(ref int state, ref int phase, ref int step, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool isActive)
        {
            componentEnumerator.Dispose();
            phase = 1;
        }

        /// <summary>
        /// Branches on whether the setting text is non-empty. It assumes that text is not null,
        /// since it reads Length directly.
        /// </summary>
        static string CommonPicturesInternalObjectPositionE(ref int state, ref int phase, ref int step, ref string text, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object lockObject, ref Guid id, CodeIDEBaseComponent component)
        {
            // Non-empty text gives (1-1)*-1+17 = 17 and empty text gives (0-1)*-1+17 = 18.
            state = ((component.getUseNewMaxArraySizeSetting.Length > 0 ? 1 : 0) - 1) * -1 + 17;
            return default;
        }

        /// <summary>
        /// Sets phase 4 with step 279 and changes nothing else.
        /// </summary>
        static void MaxBinaryLengthCreateIdentityPermission(ref int state, ref int phase, ref int step, Exception error, ref object lockObject, ref string filePath, ref string fileName, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            phase = 4;
            step = 279;
        }

        /// <summary>
        /// Disposes the component enumerator when iteration ends and sets phase 3.
        /// </summary>
        static void ProductDefaultGrantSet(ref int state, ref int phase, ref int step, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent source, CodeIDEBaseComponent component)
        {
            componentEnumerator.Dispose();
            phase = 3;
        }

        /// <summary>
        /// Runs the component's second cleanup call, then sets phase 4 with step 152.
        /// </summary>
        static void SingleQuoteCultureData(ref int state, ref int phase, ref int step, Exception result, ref Guid id, ref string source, ref LimitExceededEventLogClassic entry, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.getMachineNamesetXmlTypeName();
            phase = 4;
            step = 152;
        }

        /// <summary>
        /// Adds the parameter just built to the output list and then tests for another definition.
        /// </summary>
        static void IDisposableGetTypeLibLcid(ref int state, ref int phase, ref int step, Exception error, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> newParams, ref List<DependentOSDataThreadPriority>.Enumerator definitionEnumerator, ref SecurityElementJ definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param2, ref IGH_Param param3, ref object lockObject, bool recordUndo, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitions)
        {
            outputParams.Add(param);
            // Another definition gives 364-7 = 357 and loops; exhausting the definitions gives
            // 364.
            state = (definitionEnumerator.MoveNext() ? 1 : 0) * -7 + 364;
        }

        /// <summary>
        /// Binary entries continue at 95 and text entries at 97.
        /// </summary>
        static void ConstructorCallXMLSnippet(ref int state, ref int phase, ref int step, Exception error, ref string folderPath, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string fileName, ref string filePath, ref string tempPath, ref string targetPath, CodeIDEBaseComponent component) => state = (file.IsBinary ? 0 : 1) * 2 + 95;

        /// <summary>
        /// Releases the definition enumerator when the loop over definitions ends, then sets phase
        /// 3.
        /// </summary>
        static void FindTypesParseConfigFile(ref int state, ref int phase, ref int step, Exception error, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<IGH_Param> newParams, ref List<DependentOSDataThreadPriority>.Enumerator definitionEnumerator, ref SecurityElementJ definition, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param2, ref IGH_Param param3, ref object lockObject, bool recordUndo, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitions)
        {
            definitionEnumerator.Dispose();
            phase = 3;
        }
    }
}
