/*
 * Runs the steps of several state-machine routines for a Grasshopper component that works with an
 * external IDE. The routines write script files to a folder, read stored entries, watch a script
 * file, match parameters, refresh sibling components and read JSON settings. Each static step gets
 * its routine's shared locals by reference, along with the component, and does one small piece of
 * work. It then either sets nextState to pick the following step, or sets leaveState (sometimes
 * with resumeState) to end or leave the current block. Steps of one routine share an identical
 * parameter list. Most value-returning steps return default, so the result that matters travels in
 * the ref locals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// File-writing loop step that only sets nextState: binary entries go to state 95 and text
        /// entries go to 107, while every other local passes through unchanged.
        /// </summary>
        private static void CheckFileIsBinary(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object unused,
            ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            nextState = file.IsBinary ? 95 : 107;
        }

        private static void CombineFilePath(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object unused,
            ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            // Joins folder, relative path and file name; for example "C:\s", "sub" and "a.cs" give
            // "C:\s\sub\a.cs". An empty RelativePath adds nothing, a rooted one discards folder,
            // and a null part makes Path.Combine throw.
            filePath = Path.Combine(folder, file.RelativePath, file.FileName);
            // Checks the parent directory of the target file rather than the file itself: an
            // existing directory leads to 99, a missing one to 98.
            nextState = Directory.Exists(Path.GetDirectoryName(filePath)) ? 99 : 98;
        }

        /// <summary>
        /// Restarts the write counter at zero before state 36; the caller ignores the bool that
        /// comes back and reads the ref locals instead.
        /// </summary>
        private static bool ResetWriteIndex(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref object unused, ref Guid id, ref string[] names, ref string text, ref int index, ref FileContentInfo file,
            ref Exception error1, ref int entryIndex, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entries,
            ref string[] entryNames, ref int nameIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5,
            ref byte[] data, ref Exception error2, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            index = 0;
            nextState = 36;
            return default;
        }

        /// <summary>
        /// Ends the routine with leaveState 0 and a null dictionary, so callers of this routine
        /// must handle a null result.
        /// </summary>
        private static Dictionary<string, object> NoVariableValues(ref int nextState, ref int leaveState, ref int resumeState)
        {
            leaveState = 0;
            return null;
        }

        /// <summary>
        /// The folder is derived from the script path so later steps can use it.
        /// Path.GetDirectoryName yields null for a root path or null input. State 277 follows when
        /// the file exists and 276 when it does not.
        /// </summary>
        private static void CheckWatchedScriptFile(ref int nextState, ref int leaveState, ref int resumeState,
            ref string folder, ref object unused, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler,
            CodeIDEBaseComponent component)
        {
            var scriptPath = component.GetScriptFilePath();
            folder = Path.GetDirectoryName(scriptPath);
            nextState = File.Exists(scriptPath) ? 277 : 276;
        }

        /// <summary>
        /// Jumps back to state 239 without changing attempt, paths, stream or locked, so the lock
        /// check loop continues with its current values.
        /// </summary>
        private static bool ContinueFileLockCheck(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            nextState = 239;
            return default;
        }

        /// <summary>
        /// Disposes the shared struct enumerator before leaving with state 5, so the iteration over
        /// components is closed on this exit path.
        /// </summary>
        private static void DisposeComponentEnumerator(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            enumerator.Dispose();
            leaveState = 5;
        }

        /// <summary>
        /// BeforeSolveInstance runs first, then the document from OnPingDocument (null when the
        /// component is not placed in a document) is passed on, and only then is the IDE object
        /// obtained. The branch goes to 401 when it reports an available IDE and to 400 otherwise.
        /// </summary>
        private static void PrepareIde(ref int nextState, ref int leaveState, ref int resumeState,
            ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode ide, ref object unused, CodeIDEBaseComponent component)
        {
            component.BeforeSolveInstance();
            component.FNonBrowsableAppDomainHandle(component.OnPingDocument());
            ide = Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.TimeOfDayOperationCanceledException.OrTaskSchedulerAwaitTaskContinuation(component);
            nextState = ide.HasAvailableIde ? 401 : 400;
        }

        /// <summary>
        /// Ends the entry-reading routine with leaveState 0 and leaves every entry local as it
        /// stands.
        /// </summary>
        private static void EndReadEntries(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref string text, ref object unused, ref string[] names, ref int index,
            ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entries,
            ref string[] entryNames, ref int nameIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5,
            ref byte[] data, ref Exception error1, CodeIDEBaseComponent component)
        {
            leaveState = 0;
        }

        /// <summary>
        /// Creates a fresh holder object, stores this component in it for later steps, and then
        /// branches to 289 or 288 on the component's boolean check.
        /// </summary>
        private static void PrepareRename(ref int nextState, ref int leaveState, ref int resumeState,
            ref SelectStrongName closure, ref object unused, ref string text, CodeIDEBaseComponent component)
        {
            closure = new SelectStrongName();
            closure.HashValueSizeGetObjectValue = component;
            nextState = component.getLocalSignatureMetadataTokenGetDigitValue() ? 289 : 288;
        }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is kept in a ref local; a copy would not see
        /// MoveNext progress made by later steps. Changing the list while this loop runs makes
        /// MoveNext throw.
        /// </summary>
        private static void BeginWriteFiles(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object unused,
            ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            files = component.getCurrentDirectorygetClsid.GetEnumerator();
            nextState = 85;
        }

        /// <summary>
        /// Compares the two entries at the same index by reference, because == on interfaces does
        /// not call Equals. The index is advanced straight after, so comparing element 2 leaves
        /// index 3. Either list being shorter throws ArgumentOutOfRangeException. A match leads to
        /// 456 and a mismatch to 457.
        /// </summary>
        private static void CompareParam(ref int nextState, ref int leaveState, ref int resumeState,
            ref PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired closure, ref List<IGH_Param> parameters,
            ref bool matches, ref int index, ref int[] indices, ref object unused, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent component)
        {
            matches = parameters[index] == closure.UIntPtrgetHasEmbeddedSource[index];
            index = index + 1;
            nextState = matches ? 456 : 457;
        }

        /// <summary>
        /// Leaves the current block with leaveState 4 and resumes at 373, which is also where
        /// CheckDocumentOpened sends every context other than Open.
        /// </summary>
        private static void LeaveContextChanged(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            leaveState = 4;
            resumeState = 373;
        }

        /// <summary>
        /// Continues the settings routine at state 351 without touching any JSON local.
        /// </summary>
        private static void ContinueSettings(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref object unused, ref string text1, ref string text2, ref string text3, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error1,
            ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            nextState = 351;
        }

        /// <summary>
        /// Continues at 447, the same state RegisterOutput reaches after a successful registration.
        /// </summary>
        private static void ContinueParams(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed,
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator variables,
            ref NotHebrewDigitPostconditionOnException closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator,
            ref IGH_Param current, ref IGH_Param output, ref object unused, bool hasParams, CodeIDEBaseComponent component,
            List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> variableList)
        {
            nextState = 447;
        }

        /// <summary>
        /// Gets the components for the document and clears the component's flag. It then calls the
        /// refresh method on this component before the enumerator is created, so this component is
        /// handled ahead of the loop that RefreshNextComponent drives.
        /// </summary>
        private static void BeginRefreshComponents(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            var components = component.CreateEphemeralKeyPoprefpopipopr(document);
            component.IsSetEnumerableTypeInfo = false;
            component.SXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLYStrongNamePublicKeyBlob();
            enumerator = components.GetEnumerator();
            nextState = 316;
        }

        /// <summary>
        /// CreateDirectory does nothing when the folder already exists. A null content is written
        /// as an empty file, and an existing file is overwritten.
        /// </summary>
        private static void WriteScriptFile(ref int nextState, ref int leaveState, ref int resumeState,
            ref string scriptPath, ref string text, ref string folder, CodeIDEBaseComponent component, string content)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(scriptPath, content ?? string.Empty);
            leaveState = 0;
        }

        /// <summary>
        /// Expects the window field to be non-null. The object is closed first, then disposed, then
        /// the field is cleared, so no later step can reach a disposed instance.
        /// </summary>
        private static void CloseIdeWindow(ref int nextState, ref int leaveState, ref int resumeState,
            CodeIDEBaseComponent component)
        {
            component.ArrayTypeMismatchExceptionGetRefTypeOfImplType.CloseMainWindow();
            component.ArrayTypeMismatchExceptionGetRefTypeOfImplType.Dispose();
            component.ArrayTypeMismatchExceptionGetRefTypeOfImplType = null;
            leaveState = 0;
        }

        /// <summary>
        /// Copies the component's own clipping box first, then lets TryGetScriptClippingBox fill
        /// scriptBox. The branch goes to 131 on success and 132 otherwise, and the default
        /// BoundingBox return value is ignored.
        /// </summary>
        private static BoundingBox GetClippingBox(ref int nextState, ref int leaveState, ref int resumeState,
            ref BoundingBox box, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            box = component.ClippingBox;
            nextState = component.TryGetScriptClippingBox(out scriptBox) ? 131 : 132;
            return default;
        }

        /// <summary>
        /// Re-reads the existing matches flag without comparing or advancing index, and uses the
        /// same 456/457 branch as CompareParam.
        /// </summary>
        private static void CheckParamMatch(ref int nextState, ref int leaveState, ref int resumeState,
            ref PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired closure, ref List<IGH_Param> parameters,
            ref bool matches, ref int index, ref int[] indices, ref object unused, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent component)
        {
            nextState = matches ? 456 : 457;
        }

        /// <summary>
        /// Ends the rename handling with leaveState 0.
        /// </summary>
        private static void EndRenamed(ref int nextState, ref int leaveState, ref int resumeState,
            ref LdelemIsPersistent closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            leaveState = 0;
        }

        /// <summary>
        /// Continues the component loop at state 302.
        /// </summary>
        private static void ContinueComponents(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            nextState = 302;
        }

        /// <summary>
        /// Advances to the next name and keeps looping while it is in range. With three names,
        /// nameIndex 2 becomes 3 and goes to 122, while smaller values go to 114. A null entryNames
        /// throws here.
        /// </summary>
        private static void NextReadEntry(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref string text, ref object unused, ref string[] names, ref int index,
            ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entries,
            ref string[] entryNames, ref int nameIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5,
            ref byte[] data, ref Exception error1, CodeIDEBaseComponent component)
        {
            nameIndex = nameIndex + 1;
            nextState = nameIndex < entryNames.Length ? 114 : 122;
        }

        /// <summary>
        /// Takes the folder from scriptPath for WriteScriptFile, which shares this parameter list
        /// and creates the folder. An existing folder leads to 189 and a missing one to 188.
        /// </summary>
        private static void CheckScriptDirectory(ref int nextState, ref int leaveState, ref int resumeState,
            ref string scriptPath, ref string text, ref string folder, CodeIDEBaseComponent component, string content)
        {
            folder = Path.GetDirectoryName(scriptPath);
            nextState = Directory.Exists(folder) ? 189 : 188;
        }

        /// <summary>
        /// Only the Open context goes on to 367; every other GH_DocumentContext value skips to 373.
        /// </summary>
        private static void CheckDocumentOpened(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            nextState = context == GH_DocumentContext.Open ? 367 : 373;
        }

        /// <summary>
        /// Registers the output parameter and branches on the result: 447 rejoins ContinueParams,
        /// while 446 handles a parameter that was not registered.
        /// </summary>
        private static void RegisterOutput(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed,
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator variables,
            ref NotHebrewDigitPostconditionOnException closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator,
            ref IGH_Param current, ref IGH_Param output, ref object unused, bool hasParams, CodeIDEBaseComponent component,
            List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> variableList)
        {
            nextState = component.Params.RegisterOutputParam(output) ? 447 : 446;
        }

        /// <summary>
        /// Reads the folder first so the same path reaches both helper calls, the second of which
        /// gets null as its fourth argument. The closing call runs last, and the routine then ends
        /// with leaveState 0.
        /// </summary>
        private static void OpenScriptFolder(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            component.PhonegetKeyAvailable();
            Microsoft.CodeAnalysis.NInameInsert.setDynamicBaseCallingConvention.FieldAccessMaskgetAsDecimal(folder);
            Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.SetCanceledgetOpaqueLength.headLowSetOnInvokeMres(
                component, folder, component.AgentSnapshotRuntimeName, null, component.AgentSnapshotRuntimeInfo);
            component.StoreOperationInstallDeploymentGetCOMIUnknown();
            leaveState = 0;
        }

        /// <summary>
        /// Ends the change handling with leaveState 0.
        /// </summary>
        private static void EndChanged(ref int nextState, ref int leaveState, ref int resumeState,
            ref PinnedBufferMemoryStreamsetHandle closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            leaveState = 0;
        }

        /// <summary>
        /// Ends the removal routine with leaveState 0.
        /// </summary>
        private static void EndRemoval(ref int nextState, ref int leaveState, ref int resumeState, CodeIDEBaseComponent component)
        {
            leaveState = 0;
        }

        /// <summary>
        /// Ends the IDE check with leaveState 0.
        /// </summary>
        private static void EndIdeCheck(ref int nextState, ref int leaveState, ref int resumeState,
            ref string text, ref bool opened, ref bool available,
            ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel sentinel,
            CodeIDEBaseComponent component)
        {
            leaveState = 0;
        }

        /// <summary>
        /// A null or empty stored string goes to 158, and any other value, including whitespace,
        /// goes to 157.
        /// </summary>
        private static void CheckStoredScript(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref object unused, ref Guid id, ref string text, ref bool flag, ref getAsCySuccessfulAccess closure,
            ref Exception error1, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            nextState = string.IsNullOrEmpty(component.FindEnumerableElementTypeHashElementTransformMetadata) ? 158 : 157;
        }

        /// <summary>
        /// Continues the write routine at state 43; the bool return value is not used.
        /// </summary>
        private static bool ContinueWrite(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref object unused, ref Guid id, ref string[] names, ref string text, ref int index, ref FileContentInfo file,
            ref Exception error1, ref int entryIndex, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entries,
            ref string[] entryNames, ref int nameIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5,
            ref byte[] data, ref Exception error2, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            nextState = 43;
            return default;
        }

        /// <summary>
        /// The sentinel reference is dropped before branching, so neither the 361 path (available)
        /// nor the 362 path sees the old object.
        /// </summary>
        private static void ClearIdeSentinel(ref int nextState, ref int leaveState, ref int resumeState,
            ref string text, ref bool opened, ref bool available,
            ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel sentinel,
            CodeIDEBaseComponent component)
        {
            sentinel = null;
            nextState = available ? 361 : 362;
        }

        private static void CheckTextContent(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object unused,
            ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            // Only null counts as missing: an empty string still goes to 103 as text content,
            // while null goes to 104.
            nextState = file.TextContent != null ? 103 : 104;
        }

        /// <summary>
        /// Applies the stored script through the component and moves on to state 167.
        /// </summary>
        private static void ApplyStoredScript(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref object unused, ref Guid id, ref string text, ref bool flag, ref getAsCySuccessfulAccess closure,
            ref Exception error1, ref Exception error2, ref Exception error3, CodeIDEBaseComponent component)
        {
            component.GetSignerCertificateIsExplicitlyDereferenced();
            nextState = 167;
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, so "A" and "a" differ, while two nulls
        /// count as equal. Equal text leads to 228 and different text to 229.
        /// </summary>
        private static bool CompareScriptText(ref int nextState, ref int leaveState, ref int resumeState,
            ref string text, CodeIDEBaseComponent component)
        {
            nextState = string.Equals(component.IDynamicPropertyC, text, StringComparison.Ordinal) ? 228 : 229;
            return default;
        }

        /// <summary>
        /// An empty runtime GUID leads to state 5 and any other value to state 6.
        /// </summary>
        private static void CheckRuntimeGuid(ref int nextState, ref int leaveState, ref int resumeState,
            CodeIDEBaseComponent component, GH_Document document)
        {
            nextState = component.RuntimeGuid == Guid.Empty ? 5 : 6;
        }

        /// <summary>
        /// Final check on the matches flag, branching to 458 or 459 instead of the loop's 456/457.
        /// </summary>
        private static void CheckParamMatchEnd(ref int nextState, ref int leaveState, ref int resumeState,
            ref PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired closure, ref List<IGH_Param> parameters,
            ref bool matches, ref int index, ref int[] indices, ref object unused, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent component)
        {
            nextState = matches ? 458 : 459;
        }

        /// <summary>
        /// Ends the routine with leaveState 0 and a null parameter, so the caller must expect null.
        /// </summary>
        private static IGH_Param NoParam(ref int nextState, ref int leaveState, ref int resumeState)
        {
            leaveState = 0;
            return null;
        }

        /// <summary>
        /// Saves the result string, which may be null, on the component; ide and action are passed
        /// in but not read by this step.
        /// </summary>
        private static void StoreIdeResult(ref int nextState, ref int leaveState, ref int resumeState,
            ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode ide,
            ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction action,
            ref string result, CodeIDEBaseComponent component)
        {
            component.IsNewContextOKImporterCallback = result;
            leaveState = 0;
        }

        /// <summary>
        /// Ends the refresh routine with leaveState 0.
        /// </summary>
        private static void EndRefresh(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            leaveState = 0;
        }

        /// <summary>
        /// A null document leads to 147 and a present one to 148; the returned list is always
        /// default, and the list itself travels in the components local.
        /// </summary>
        private static List<CodeIDEBaseComponent> CheckDocument(ref int nextState, ref int leaveState, ref int resumeState,
            ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            nextState = document == null ? 147 : 148;
            return default;
        }

        /// <summary>
        /// A parsed JSON document leads to 336; a null one means there is nothing to read and leads
        /// to 337.
        /// </summary>
        private static void CheckSettingsDocument(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref object unused, ref string text1, ref string text2, ref string text3, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error1,
            ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            nextState = document != null ? 336 : 337;
        }

        /// <summary>
        /// GetString returns null for a JSON null and throws InvalidOperationException for numbers,
        /// objects and other non-string kinds. The step then leaves its block with 4 and resumes at
        /// 338.
        /// </summary>
        private static void ReadSettingValue(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref object unused, ref string text1, ref string text2, ref string text3, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error1,
            ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            text2 = element.GetString();
            leaveState = 4;
            resumeState = 338;
        }

        /// <summary>
        /// Replaces any existing attributes with a new instance bound to this component and ends
        /// with leaveState 0.
        /// </summary>
        private static void CreateAttributes(ref int nextState, ref int leaveState, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.m_attributes = new GHVScodeCSComponentAttribute(component);
            leaveState = 0;
        }

        /// <summary>
        /// OnPingDocument returns null when the component is not in a document; that case goes to
        /// 205, and a found document goes to 204.
        /// </summary>
        private static bool FindDocument(ref int nextState, ref int leaveState, ref int resumeState, ref object unused,
            ref GH_Document document, ref string text1, ref string text2, CodeIDEBaseComponent component, ref string text3)
        {
            document = component.OnPingDocument();
            nextState = document != null ? 204 : 205;
            return default;
        }

        /// <summary>
        /// Leaves the settings block with leaveState 3 and no resume state.
        /// </summary>
        private static void LeaveSettings(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref object unused, ref string text1, ref string text2, ref string text3, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error1,
            ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            leaveState = 3;
        }

        /// <summary>
        /// Compares paths with ordinal case-insensitive matching and no normalization, so
        /// "C:\A\x.cs" equals "c:\a\X.cs" but "C:/a" does not equal "C:\a". The value is returned
        /// directly and the result ref is left untouched.
        /// </summary>
        private static bool PathsEqual(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref bool result, ref string first, ref string second)
        {
            var equal = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            leaveState = 0;
            return equal;
        }

        /// <summary>
        /// Creates the holder object for this change event, stores the component in it, then checks
        /// whether the event's full path is the watched script: a match goes to 483 and anything
        /// else to 482.
        /// </summary>
        private static void BeginChanged(ref int nextState, ref int leaveState, ref int resumeState,
            ref PinnedBufferMemoryStreamsetHandle closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            closure = new PinnedBufferMemoryStreamsetHandle();
            closure.FormIdnaDisallowUnassignedKeyInfo = component;
            nextState = component.IsScriptWatcherFile(args.FullPath) ? 483 : 482;
        }

        /// <summary>
        /// Disposes the refresh enumerator before leaving with leaveState 3.
        /// </summary>
        private static void DisposeRefreshEnumerator(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            enumerator.Dispose();
            leaveState = 3;
        }

        /// <summary>
        /// Calls the same refresh method that BeginRefreshComponents ran on the owning component,
        /// this time on current, which an earlier step must have set. MoveNext then decides between
        /// 307 for more components and 310 at the end.
        /// </summary>
        private static void RefreshNextComponent(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent current, ref string folder, CodeIDEBaseComponent component)
        {
            current.SXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLYStrongNamePublicKeyBlob();
            nextState = enumerator.MoveNext() ? 307 : 310;
        }

        /// <summary>
        /// Generic terminal step: sets leaveState 0 and nothing else.
        /// </summary>
        private static void Done(ref int nextState, ref int leaveState, ref int resumeState)
        {
            leaveState = 0;
        }

        /// <summary>
        /// Leaves the file-writing block with 5 and resumes at 110.
        /// </summary>
        private static void LeaveWriteFiles(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object unused,
            ref string text1, ref string text2, ref string text3, ref string text4, ref string filePath, CodeIDEBaseComponent component)
        {
            leaveState = 5;
            resumeState = 110;
        }

        /// <summary>
        /// Leaves the refresh block with 6 and resumes at 322.
        /// </summary>
        private static void LeaveRefresh(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            leaveState = 6;
            resumeState = 322;
        }

        /// <summary>
        /// Resets both counters, parses text into entries, and points entryNames at the same names
        /// array, since arrays are references and are not copied. It then moves to state 46.
        /// </summary>
        private static bool BeginWriteEntries(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref object unused, ref Guid id, ref string[] names, ref string text, ref int index, ref FileContentInfo file,
            ref Exception error1, ref int entryIndex, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entries,
            ref string[] entryNames, ref int nameIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5,
            ref byte[] data, ref Exception error2, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            entryIndex = 0;
            entries = Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes.ObjectNameDictionaryEnumeratorByKeys(text);
            entryNames = names;
            nameIndex = 0;
            nextState = 46;
            return default;
        }

        /// <summary>
        /// A script obtained through the out parameter leads to 193, and failure leads to 192; the
        /// string return value is always default.
        /// </summary>
        private static string TryGetScript(ref int nextState, ref int leaveState, ref int resumeState,
            ref string script, ref object unused, CodeIDEBaseComponent component)
        {
            nextState = component.ModuleVTDISPATCH(out script) ? 193 : 192;
            return default;
        }

        /// <summary>
        /// Lists components with a null document and tests them with a static predicate. An empty
        /// list makes Any false, which leads to 298; at least one match leads to 297.
        /// </summary>
        private static bool CheckAnyComponent(ref int nextState, ref int leaveState, ref int resumeState, CodeIDEBaseComponent component)
        {
            var any = component.CreateEphemeralKeyPoprefpopipopr(null)
                .Any(DuplicateIdentityOptionAsyncReplySink.TYPEFLAGFLICENSEDDefinitionAppIdApplication.CompletedSynchronouslygetIsHeld);
            nextState = any ? 297 : 298;
            return default;
        }

        /// <summary>
        /// Records that the file is locked, leaves with 4 and resumes at 249; the bool return value
        /// is not used.
        /// </summary>
        private static bool MarkFileLocked(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            locked = true;
            leaveState = 4;
            resumeState = 249;
            return default;
        }

        /// <summary>
        /// Runs the component's update call and ends with leaveState 0.
        /// </summary>
        private static void RunUpdate(ref int nextState, ref int leaveState, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.EtwEnableCallbackZeroFreeGlobalAllocAnsi();
            leaveState = 0;
        }

        private static void TakeNextParam(ref int nextState, ref int leaveState, ref int resumeState, Exception error,
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed,
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator variables,
            ref NotHebrewDigitPostconditionOnException closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator,
            ref IGH_Param current, ref IGH_Param output, ref object unused, bool hasParams, CodeIDEBaseComponent component,
            List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> variableList)
        {
            // Reads the element the enumerator currently points at. hasParams is a plain argument
            // that never changes during the loop, so every iteration takes the same branch: 436
            // when it is true and 437 when it is false.
            current = paramEnumerator.Current;
            nextState = hasParams ? 436 : 437;
        }
    }
}
