/*
 * Step methods of CodeIDEBaseComponent, a Grasshopper component with variable parameters, run as
 * pieces of a state machine. Each static method receives the component, plus shared locals by ref
 * (paths, enumerators, JSON values, parameter lists). It does one small piece of work, such as
 * writing or reading a script file, unregistering a parameter, copying ScriptName into Message or
 * expiring the solution, and then writes to state, nextState or altState. Many steps choose the
 * next state with (condition ? a : b) * step + base, which yields either base or base plus a
 * multiple of step. Loops over arrays and enumerators are split across steps: one step sets up the
 * index or enumerator in a ref slot, and another advances it and picks the next state from the
 * result. Values such as null or false returned by a step carry nothing in these branches; the
 * outcome travels only through the state slots.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Stores sourceText on getSourceInterfaceCreateDelegate, then branches on that stored
        /// field rather than on the parameter, so the test sees exactly what was just written. The
        /// reader and the remaining ref slots are not touched here.
        /// </summary>
        private static bool CltgetVersionAdded(ref int state, ref int nextState, ref int altState, Exception exception, ref string text, ref object lockObject, ref Guid guid, ref int index, ref int count, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string line, ref string value, ref DateTime timestamp, ref bool flag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref byte[] bytes, ref Exception innerException, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref string previousSource, ref string sourceText, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            codeIDEBaseComponent.getSourceInterfaceCreateDelegate = sourceText;
            // A text of "  " gives 0 * 1 + 64 = 64, and a text of "x" gives 1 * 1 + 64 = 65; null
            // and empty text also lead to 64.
            state = (string.IsNullOrWhiteSpace(codeIDEBaseComponent.getSourceInterfaceCreateDelegate) ? 0 : 1) * 1 + 64;
            return false;
        }

        private static void getOffsetToStringDataPropertyName(ref int state, ref int nextState, ref int altState, ref string name, ref bool firstFlag, ref bool secondFlag, ref GhostWriter.src.ReportgetMinorVersion.IsModuleDecimalTypeInfo typeInfo, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Writes 0 to nextState and leaves state, altState, name, both flags and typeInfo as
            // they were.
            nextState = 0;
        }

        private static void ReferenceToTextSDQ(ref int state, ref int nextState, ref int altState, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper helper, ref object value, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // When BinaryLengthTrim is null or empty, the result is 1 * 3 + 361 = 364; any other
            // text gives 361. The multiplier is 3, so the two outcomes are not adjacent state
            // numbers.
            state = (string.IsNullOrEmpty(codeIDEBaseComponent.BinaryLengthTrim) ? 1 : 0) * 3 + 361;
        }

        private static void RemoveSpecificKind(ref int state, ref int nextState, ref int altState, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // A set IRemotingTypeInfoBackupOperator leads to 318, and a null one leads to 319.
            state = ((codeIDEBaseComponent.IRemotingTypeInfoBackupOperator != null) ? 0 : 1) * 1 + 318;
        }

        private static void ReadOnlyListCreateToken(ref int state, ref int nextState, ref int altState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.TopGetIDsOfNames closure, ref IGH_Param source, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param existing, ref object lockObject, bool recordUndo, CodeIDEBaseComponent codeIDEBaseComponent, List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> definitions)
        {
            // List<T>.Enumerator is a struct, so it is kept in the shared ref slot. The MoveNext
            // call in RSASignaturePaddingModeConstructionResponse then advances this same
            // position; a copy would advance on its own.
            paramEnumerator = inputs.GetEnumerator();
            state = 391;
        }

        private static void BeginInvokeEventOpcode(ref int state, ref int nextState, ref int altState, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Writes 0 to nextState; no field of the component is read or changed.
            nextState = 0;
        }

        private static Process DisableSearchDSGetReturnValue(ref int state, ref int nextState, ref int altState, ref string arguments, ref object lockObject, ref string editorPath, ref string workingDirectory, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEBaseComponent codeIDEBaseComponent, string file)
        {
            // A true result from SoapNcNameModeKR() leads to 334 and a false one to 335; the
            // Process returned is null in this step.
            state = (codeIDEBaseComponent.SoapNcNameModeKR() ? 0 : 1) * 1 + 334;
            return null;
        }

        private static bool getObjectFlagsChangeNamedPermissionSet(ref int state, ref int nextState, ref int altState, Exception exception, ref object lockObject, ref Guid guid, ref string[] names, ref string text, ref int count, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref Exception innerException, ref int position, ref GhostWriter.getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime timing, ref string[] lines, ref int index, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string fifthText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler12, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler13, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler15, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler17, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler18, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler19, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler20, ref Exception lastException, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Goes straight to state 43 without touching the writer or any of the formatting
            // handlers, byte buffers or exception slots.
            state = 43;
            return false;
        }

        private static void GetResultGetInterfaces(ref int state, ref int nextState, ref int altState, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper helper, ref object value, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // DecrementReferenceCountgetCountersignature(false) runs before Message is set, so the
            // script name is written only after that call has returned without throwing.
            codeIDEBaseComponent.DecrementReferenceCountgetCountersignature(false);
            // Message is the short text Grasshopper shows under the component; here it becomes the
            // current ScriptName.
            codeIDEBaseComponent.Message = codeIDEBaseComponent.ScriptName;
            nextState = 0;
        }

        private static string GenericAllGetEvent(ref int state, ref int nextState, ref int altState, Exception exception, ref System.Windows.Forms.OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            // Sets nextState to 4 and returns null; dialog and fileName stay as passed.
            nextState = 4;
            return null;
        }

        private static void ValueTupleViewAndModify(ref int state, ref int nextState, ref int altState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.TopGetIDsOfNames closure, ref IGH_Param source, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param existing, ref object lockObject, bool recordUndo, CodeIDEBaseComponent codeIDEBaseComponent, List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> definitions)
        {
            // Disposing through the ref slot acts on the same struct instance that the other steps
            // advanced.
            paramEnumerator.Dispose();
            nextState = 4;
        }

        private static bool COREDIRECTORYNOTFOUNDFinalQuotePunctuation(ref int state, ref int nextState, ref int altState, ref BoundingBox bounds)
        {
            // BoundingBox.Empty is an invalid box in RhinoCommon, so callers can tell that nothing
            // has been measured into bounds yet.
            bounds = BoundingBox.Empty;
            nextState = 0;
            return false;
        }

        private static void GetTypeFromCLSIDgetHeaders(ref int state, ref int nextState, ref int altState, Exception exception, ref string functionName, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object lockObject, ref string directory, ref string fileName, ref string extension, ref string relativePath, ref string filePath, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // File.WriteAllText replaces an existing file and creates a new one, but it does not
            // create missing folders, so the directory part of filePath must already exist. An I/O
            // or access error is not caught in this step.
            File.WriteAllText(filePath, fileInfo.TextContent);
            // After the write succeeds, the machine moves to 107.
            state = 107;
        }

        private static string IMPLTYPEFLAGFRESTRICTEDJulianCalendar(ref int state, ref int nextState, ref int altState, Exception exception, ref string directory, ref string result, ref Exception innerException, ref object lockObject, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Returns the shared result slot as it currently stands and writes 0 to nextState.
            nextState = 0;
            return result;
        }

        private static void ProvideAssemblyEvidenceEnumProperties(ref int state, ref int nextState, ref int altState, Exception exception, ref object lockObject, ref Guid guid, ref string extension, ref CodeIDEBaseComponent.ResourceHelperGetRect closure, ref Exception firstException, ref Exception secondException, ref Exception thirdException, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Writes 0 to nextState; the guid, extension, closure and the three exception slots
            // are left unchanged.
            nextState = 0;
        }

        private static void IgnoreWidthUpdate(ref int state, ref int nextState, ref int altState, Exception exception, ref object lockObject, ref string tempFile, ref string textFile, ref string relativePath, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement root, ref Exception jsonException, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // File.Delete does nothing when the file is absent, but it throws when tempFile is
            // null or a folder in its path is missing.
            File.Delete(tempFile);
            // Sets two targets at once: nextState becomes 5 and altState becomes 307, and state
            // itself is left unchanged.
            nextState = 5;
            altState = 307;
        }

        private static void ComUnregisterFunctionAttributeSetMinThreads(ref int state, ref int nextState, ref int altState, ref CodeIDEBaseComponent.WindowsAccountNameGetDisplayName closure, CodeIDEBaseComponent codeIDEBaseComponent, RenamedEventArgs renamedEventArgs)
        {
            // Only the old path of the rename is checked. If IsScriptWatcherFile accepts it, the
            // result is 1 * 1 + 444 = 445; otherwise it is 444.
            state = (codeIDEBaseComponent.IsScriptWatcherFile(renamedEventArgs.OldFullPath) ? 1 : 0) * 1 + 444;
        }

        private static void HashElementDigestMethodCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLE(ref int state, ref int nextState, ref int altState, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper helper, ref GhostWriter.src.DecoderFallbackBufferAccessible.ReportPropGet report, ref string sourceText, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Writes to the same getSourceInterfaceCreateDelegate field as CltgetVersionAdded, but
            // ends with nextState 0 instead of branching on the text.
            codeIDEBaseComponent.getSourceInterfaceCreateDelegate = sourceText;
            nextState = 0;
        }

        private static void getPackingSizeEndOffset(ref int state, ref int nextState, ref int altState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // In Grasshopper, ExpireSolution(true) marks the component expired and asks its
            // document to compute a new solution.
            codeIDEBaseComponent.ExpireSolution(true);
            nextState = 0;
        }

        private static void ForkJoinWriteMetadata(ref int state, ref int nextState, ref int altState, ref string sourceText, ref bool changed, ref bool rebuilt, ref GhostWriter.src.ReportgetMinorVersion.IsModuleDecimalTypeInfo typeInfo, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // typeInfo is produced from the component and sourceText. It must be assigned here
            // before the call below passes it on together with the two AgentSnapshotRuntime
            // values.
            typeInfo = GhostWriter.src.IllogicalCallContextNonSerializedAttribute.getTotalHoursOutArgs.GivenNameNamespace(codeIDEBaseComponent, sourceText);
            GhostWriter.src.IllogicalCallContextNonSerializedAttribute.getTotalHoursOutArgs.HasCurrentGetNamedDataSlot(sourceText);
            // Clears OpcodesLockApplicationPath between the parse and the hand-off below, so the
            // hand-off runs with the flag false.
            codeIDEBaseComponent.OpcodesLockApplicationPath = false;
            GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.SerializationFormatterForegroundIntensity.StaticIndexRangePartitionerQueryChangeID(codeIDEBaseComponent, sourceText, codeIDEBaseComponent.AgentSnapshotRuntimeName, typeInfo, codeIDEBaseComponent.AgentSnapshotRuntimeInfo);
            // A changed flag of true leads to 315, and false leads to 316.
            state = (changed ? 0 : 1) * 1 + 315;
        }

        private static string CurrencyNativeNameClearPrivatePath(ref int state, ref int nextState, ref int altState, Exception exception, ref System.Windows.Forms.OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            // A non-null dialog leads to 353 and a null one to 354; null is returned in both
            // cases.
            state = (dialog != null ? 0 : 1) * 1 + 353;
            return null;
        }

        private static void RSASignaturePaddingModeConstructionResponse(ref int state, ref int nextState, ref int altState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.TopGetIDsOfNames closure, ref IGH_Param source, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param existing, ref object lockObject, bool recordUndo, CodeIDEBaseComponent codeIDEBaseComponent, List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> definitions)
        {
            // The true argument to UnregisterInputParameter also disposes the parameter's links in
            // Grasshopper's parameter server.
            codeIDEBaseComponent.Params.UnregisterInputParameter(param, true);
            // While items remain, the result is 1 * -4 + 396 = 392; after the last item it is 396.
            // The negative step sends the machine to the lower state number for each further
            // parameter.
            state = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 396;
        }

        private static void cEventChannelAttribute(ref int state, ref int nextState, ref int altState, Exception exception, ref string functionName, ref object lockObject, ref string[] lines, ref int lineIndex, ref GhostWriter.getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime timing, ref string[] parts, ref int partIndex, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref string fifthText, ref byte[] bytes, ref Exception innerException, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // partIndex is raised first, so the test below checks the position of the next part.
            partIndex = partIndex + 1;
            // With 3 parts, partIndex rising from 1 to 2 gives 1 * -8 + 122 = 114, and rising from
            // 2 to 3 gives 122. For an empty parts array, the index becomes 1, which is not less
            // than 0, so the result is 122.
            state = (partIndex < parts.Length ? 1 : 0) * -8 + 122;
        }

        private static BoundingBox PublisherIdentityPermissionAttributePushref(ref int state, ref int nextState, ref int altState, ref BoundingBox bounds, ref BoundingBox otherBounds, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Returns bounds as it stands and writes 0 to nextState; otherBounds is not merged in
            // this step.
            nextState = 0;
            return bounds;
        }

        private static List<CodeIDEBaseComponent> TypeSpecgetSecond(ref int state, ref int nextState, ref int altState, ref GH_Document document, ref List<CodeIDEBaseComponent> scriptList, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // An unset RuntimeGuid equal to Guid.Empty leads to 148, and any assigned Guid leads
            // to 149; scriptList is left as passed.
            state = ((codeIDEBaseComponent.RuntimeGuid == Guid.Empty) ? 0 : 1) * 1 + 148;
            return null;
        }

        private static void NegativeSigngetCertificate(ref int state, ref int nextState, ref int altState, ref string sourceText, ref GhostWriter.src.ReportgetMinorVersion.IsModuleDecimalTypeInfo typeInfo, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // AfterSolveInstance runs before the folder check. If ScriptFolderPathExist() is true
            // the result is 371; otherwise it is 1 * 2 + 371 = 373.
            codeIDEBaseComponent.AfterSolveInstance();
            state = (codeIDEBaseComponent.ScriptFolderPathExist() ? 0 : 1) * 2 + 371;
        }

        private static bool UserNamegetPreviousValue(ref int state, ref int nextState, ref int altState, CodeIDEBaseComponent codeIDEBaseComponent, CodeIDEBaseComponent other)
        {
            // Both sides are cast to object, so the comparison is by reference and no overloaded
            // == can run. The same instance gives 431, and different instances give 429.
            state = (((object)codeIDEBaseComponent == (object)other) ? 1 : 0) * 2 + 429;
            return false;
        }

        private static bool CorElementTypegetEncoding(ref int state, ref int nextState, ref int altState, Exception exception, ref bool same, ref string firstPath, ref string secondPath)
        {
            // Path.GetFullPath resolves relative segments against the process's current directory.
            // It throws on a null or empty path, so both paths must be set before this step.
            firstPath = Path.GetFullPath(firstPath);
            secondPath = Path.GetFullPath(secondPath);
            // After normalising the paths, nextState becomes 4 and altState becomes 210; same is
            // not assigned here.
            nextState = 4;
            altState = 210;
            return false;
        }

        private static void TaskToApmUtils(ref int state, ref int nextState, ref int altState, Exception exception, ref object lockObject, ref string refresh, ref string scriptText, ref string uri, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement root, ref Exception jsonException, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // The list comes from InformationalVersionFactory() and is walked through the shared
            // struct enumerator slot in later steps. The machine then moves to 298.
            enumerator = codeIDEBaseComponent.InformationalVersionFactory().GetEnumerator();
            state = 298;
        }

        private static void getAuditFlagsSByteTypeInfo(ref int state, ref int nextState, ref int altState, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // ResolvedAssembliesGetNamedDataSlot is called before CreateSignatureEra, and both are
            // called before nextState becomes 0.
            codeIDEBaseComponent.ResolvedAssembliesGetNamedDataSlot();
            codeIDEBaseComponent.CreateSignatureEra();
            nextState = 0;
        }

        private static void getWritableTypeDirectoryExists(ref int state, ref int nextState, ref int altState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent, bool flag)
        {
            // Writes 0 to nextState; the enumerator and flag are left as passed.
            nextState = 0;
        }

        private static void TransformFinalBlockGetInArgName(ref int state, ref int nextState, ref int altState, Exception exception, ref object lockObject, ref string message, ref string text, ref string uri, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement root, ref Exception jsonException, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Moves directly to 305 without reading any of the JSON or path slots.
            state = 305;
        }

        private static bool NumDatesepNameInvalid(ref int state, ref int nextState, ref int altState, Exception exception, ref bool same, ref string firstPath, ref string secondPath)
        {
            // Moves to 208 and returns false; same and both paths are left as passed.
            state = 208;
            return false;
        }

        private static void OptimizeDefaultCasesetLoaderOptimization(ref int state, ref int nextState, ref int altState, ref string p, ref string fileName, ref string target, CodeIDEBaseComponent codeIDEBaseComponent, string content)
        {
            // Directory.CreateDirectory does nothing if target already exists. It runs first
            // because File.WriteAllText does not create missing folders.
            Directory.CreateDirectory(target);
            // A null content becomes an empty string, so the file at p is still created, just
            // empty.
            File.WriteAllText(p, content ?? string.Empty);
            nextState = 0;
        }

        private static void GetDefaultReadergetTimeSeparator(ref int state, ref int nextState, ref int altState, ref GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper helper, ref GhostWriter.src.DecoderFallbackBufferAccessible.ReportPropGet r, ref string encoding, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // IsAvailable on r leads to 16 when true and 17 when false; encoding is not read.
            state = (r.IsAvailable ? 0 : 1) * 1 + 16;
        }

        private static string EventDataAttributeGetHashCode(ref int state, ref int nextState, ref int altState, Exception exception, ref List<string> files, ref string hashString, ref object lockObject, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // File.Exists runs before AddBinaryCallElement, so the mapping and the ordering by the
            // FullTrustZoneInternetRegistryRights key only see paths present on disk at this
            // moment.
            files = codeIDEBaseComponent.GetScriptWatcherFiles()
                .Where(File.Exists)
                .Select<string, string>(CodeIDEBaseComponent.getOSXConstructorReturnMessage.AssemblyAttributesGoHereSMResourceManagerControl.AddBinaryCallElement)
                .OrderBy<string, string>(CodeIDEBaseComponent.getOSXConstructorReturnMessage.AssemblyAttributesGoHereSMResourceManagerControl.FullTrustZoneInternetRegistryRights)
                .ToList();
            // An empty list leads to 213 and a non-empty one to 214. hashString is not computed
            // here.
            state = (files.Count == 0 ? 0 : 1) * 1 + 213;
            return null;
        }

        private static void SignatureTokengetAsUnknown(ref int state, ref int nextState, ref int altState, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Hands the whole component to UnknownPutDispProperty and then writes 0 to nextState.
            GhostWriter.getCanReuseTransformgetImplementedInterfaces.GetInstanceWindowsBuiltInRole.UnknownPutDispProperty(codeIDEBaseComponent);
            nextState = 0;
        }

        private static void ContinuationTaskFromResultTasksetExceptionMessage(ref int state, ref int nextState, ref int altState, Exception exception, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.TopGetIDsOfNames closure, ref IGH_Param source, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param existing, ref object lockObject, bool recordUndo, CodeIDEBaseComponent codeIDEBaseComponent, List<GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> definitions)
        {
            // The output-side counterpart of the input removal step. It always moves to 395 and
            // does not advance the enumerator itself.
            codeIDEBaseComponent.Params.UnregisterOutputParameter(param, true);
            state = 395;
        }

        private static void ICMSgetDomainPolicy(ref int state, ref int nextState, ref int altState, Exception exception, ref string functionName, ref object lockObject, ref string[] lines, ref int lineIndex, ref GhostWriter.getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime timing, ref string[] parts, ref int partIndex, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref string fifthText, ref byte[] bytes, ref Exception innerException, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Writes 0 to nextState; lines, parts, both indexes and the timing slot are left as
            // they were.
            nextState = 0;
        }

        private static void IterableToEnumerableAdapterUserApplicationTrusts(ref int state, ref int nextState, ref int altState, Exception exception, ref string functionName, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object lockObject, ref string directory, ref string fileName, ref string extension, ref string relativePath, ref string textFile, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // An existing textFile leads to 100 and a missing one to 101.
            state = (File.Exists(textFile) ? 0 : 1) * 1 + 100;
        }

        private static Process IsGrantedReverse(ref int state, ref int nextState, ref int altState, CodeIDEBaseComponent codeIDEBaseComponent, string str, string strB)
        {
            // SafeHandleNegativeInfinity runs before the Process is requested, so its effects are
            // in place when GetLocalVarSigHelperSafeHeapHandleCache receives the component and
            // both strings.
            codeIDEBaseComponent.SafeHandleNegativeInfinity();
            Process process = GhostWriter.getCanReuseTransformgetImplementedInterfaces.GetInstanceWindowsBuiltInRole.GetLocalVarSigHelperSafeHeapHandleCache(codeIDEBaseComponent, str, strB);
            nextState = 0;
            // The Process is returned exactly as that call produced it.
            return process;
        }

        private static void MondaySetSwitch(ref int state, ref int nextState, ref int altState, Exception exception, ref string functionName, ref object lockObject, ref string[] lines, ref int lineIndex, ref GhostWriter.getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime timing, ref string[] parts, ref int partIndex, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref string fifthText, ref byte[] bytes, ref Exception innerException, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Prepares a pass over lines: lineIndex and partIndex both restart at 0.
            lineIndex = 0;
            // The timing object is created from functionName before any part is handled.
            timing = GhostWriter.getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime.LanguageVendorIRemotingFormatter(functionName);
            // StringSerializerSafeProvHandle is emptied so entries from an earlier pass are gone
            // before this pass fills it.
            codeIDEBaseComponent.StringSerializerSafeProvHandle.Clear();
            // parts refers to the same array as lines, not a copy, so both slots see the same
            // elements.
            parts = lines;
            partIndex = 0;
            state = 121;
        }

        /// <summary>
        /// Writes 0 to nextState and takes no other action.
        /// </summary>
        private static void PopipoprInternetSiteAuthority(ref int state, ref int nextState, ref int altState) => nextState = 0;

        private static void InvalidOperationEnumEndedCreateGlobal(ref int state, ref int nextState, ref int altState, ref CodeIDEBaseComponent.OwnerThreadIDEnsureInitialized closure, CodeIDEBaseComponent codeIDEBaseComponent, FileSystemEventArgs fileSystemEventArgs)
        {
            // Interlocked.Increment raises the shared getPortgetWantsToListen counter atomically
            // and returns the new value. Each file system event therefore stores a distinct number
            // on its closure, even when events arrive on different threads.
            closure.TaskCanceledExceptionGetSerialNumberString = Interlocked.Increment(ref codeIDEBaseComponent.getPortgetWantsToListen);
            // MethodBaseInternalRM runs on the thread pool. This handler does not wait for it and
            // ends immediately.
            Task.Run(new Action(closure.MethodBaseInternalRM));
            nextState = 0;
        }

        private static void getConfigurationBool(ref int state, ref int nextState, ref int altState, Exception exception, ref object lockObject, ref string directory, ref string fileName, ref string extension, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement root, ref Exception jsonException, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Sets nextState to 3; the directory, file name and JSON slots are not read.
            nextState = 3;
        }

        private static void NetworkServiceSidgetChannelUris(ref int state, ref int nextState, ref int altState, ref Guid runtimeGuid, ref string sourceText, CodeIDEBaseComponent codeIDEBaseComponent, ref Guid lastGuid, ref string lastSourceText)
        {
            // Reads the current RuntimeGuid and BinaryLengthTrim into locals before the call
            // below.
            runtimeGuid = codeIDEBaseComponent.RuntimeGuid;
            sourceText = codeIDEBaseComponent.BinaryLengthTrim;
            // getErrorCodeThrowException receives the previous pair, and only after that is the
            // pair overwritten. Assigning first would pass the current values as the previous
            // ones.
            codeIDEBaseComponent.getErrorCodeThrowException(lastGuid, lastSourceText, false, false);
            // After this step, lastGuid and lastSourceText hold the values just read, ready for
            // the next comparison.
            lastGuid = runtimeGuid;
            lastSourceText = sourceText;
            nextState = 0;
        }

        private static string getEventNameModeInvalidEscape(ref int state, ref int nextState, ref int altState, ref string result, ref object lockObject, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Returns the shared result slot unchanged and writes 0 to nextState.
            nextState = 0;
            return result;
        }

        private static void NonSpacingMarkStoreAssemblyEnumeration(ref int state, ref int nextState, ref int altState, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document doc)
        {
            // Message is set to ScriptName before AddedToDocument(doc) runs.
            // ObjectProgressFullVersion runs only after the component has been added.
            codeIDEBaseComponent.Message = codeIDEBaseComponent.ScriptName;
            codeIDEBaseComponent.AddedToDocument(doc);
            codeIDEBaseComponent.ObjectProgressFullVersion();
            nextState = 0;
        }

        private static void GetFileSystemInfosSetLengthToFirstNull(ref int state, ref int nextState, ref int altState, ref string refresh, ref string scriptText, ref string uri, CodeIDEBaseComponent codeIDEBaseComponent, string content)
        {
            // A null content becomes an empty string, so the file named by refresh is always
            // written.
            File.WriteAllText(refresh, content ?? string.Empty);
            nextState = 0;
        }

        private static void CossetScope(ref int state, ref int nextState, ref int altState, ref string[] files, ref int fileIndex, ref string file, ref FileInfo fileInfo, ref double age, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref object lockObject, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Directory.GetFiles returns the full paths of the files directly inside the folder
            // that holds the script file, without subfolders. A missing folder makes it throw
            // DirectoryNotFoundException.
            files = Directory.GetFiles(Path.GetDirectoryName(codeIDEBaseComponent.GetScriptFilePath()));
            // fileIndex restarts at 0 for the walk over files, and the machine then moves to 128.
            fileIndex = 0;
            state = 128;
        }

        private static void IServerChannelSinkProviderProcessorArchitectureINTEL(ref int state, ref int nextState, ref int altState, CodeIDEBaseComponent codeIDEBaseComponent, GH_Document doc)
        {
            // Every CodeIDEBaseComponent in doc.Objects is passed to
            // SynchronizedServerContextSinkEventSinkHelperWriter, and Any stops at the first true
            // result. A match leads to 12; no match, including a document without such components,
            // leads to 13.
            state = (System.Linq.Enumerable.Any(System.Linq.Enumerable.OfType<CodeIDEBaseComponent>(doc.Objects), new Func<CodeIDEBaseComponent, bool>(codeIDEBaseComponent.SynchronizedServerContextSinkEventSinkHelperWriter)) ? 0 : 1) * 1 + 12;
        }

        private static void StringSerializerIsolatedStorage(ref int state, ref int nextState, ref int altState, Exception exception, ref object lockObject, ref string text, ref string directoryName, ref string dir, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement root, ref Exception jsonException, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // Moves directly to 300 and leaves every slot as passed.
            state = 300;
        }

        private static void SharedLongWdiContext(ref int state, ref int nextState, ref int altState, ref CodeIDEBaseComponent.DsaMaxMethodImplVal closure, ref List<IGH_Param> result, ref bool sameCount, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> components, bool referenceComparison, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // result refers to the live Params.Input list, not a copy, so later changes to the
            // inputs show up through it.
            result = codeIDEBaseComponent.Params.Input;
            // sameCount records whether both lists have the same length; for example, 3 inputs
            // against 2 entries in the closure list gives false.
            sameCount = result.Count == closure.setUIContextsetSandboxInterop.Count;
            // index restarts at 0 before the machine moves to 412.
            index = 0;
            state = 412;
        }

        private static void InitblkSetMethodSourceRange(ref int state, ref int nextState, ref int altState, Exception exception, ref object json, ref string filePath, ref string fileContents, ref string data, ref JsonDocumentOptions jsonDocumentOptions, ref JsonDocument jsonDocument, ref JsonElement rootElement, ref JsonElement root, ref Exception jsonException, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // File.ReadAllText throws FileNotFoundException for a missing file before any state is
            // set.
            data = File.ReadAllText(filePath);
            // Empty or whitespace-only content gives 1 * 8 + 284 = 292; any other content gives
            // 284.
            state = (string.IsNullOrWhiteSpace(data) ? 1 : 0) * 8 + 284;
        }

        private static Process IDispatchImplAttributeBleS(ref int state, ref int nextState, ref int altState, CodeIDEBaseComponent codeIDEBaseComponent, string strA, string strB)
        {
            // EnsureScriptFiles runs before the branch, so the check below always follows it.
            codeIDEBaseComponent.EnsureScriptFiles();
            // A null IRemotingTypeInfoBackupOperator leads to 343 and a set one to 344; null is
            // returned.
            state = ((codeIDEBaseComponent.IRemotingTypeInfoBackupOperator == null) ? 0 : 1) * 1 + 343;
            return null;
        }

        private static void BlockingObjectNullMultiple(ref int state, ref int nextState, ref int altState, ref CodeIDEBaseComponent.EndOfStreamExceptiongetType closure, ref object lockObject, ref string regions, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // A true result from SoapNcNameModeKR() leads to 277 and a false one to 278; regions
            // and closure are not touched.
            state = (codeIDEBaseComponent.SoapNcNameModeKR() ? 0 : 1) * 1 + 277;
        }

        private static bool getViewFormIdnaDisallowUnassigned(ref int state, ref int nextState, ref int altState, Exception exception, ref int attempt, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // A non-null stream leads to 232 and a null one to 233; attempt and result are not
            // changed here.
            state = (stream != null ? 0 : 1) * 1 + 232;
            return false;
        }

        private static List<CodeIDEBaseComponent> LargestWindowHeightFixupData(ref int state, ref int nextState, ref int altState, ref GH_Document document, ref List<CodeIDEBaseComponent> scriptList, CodeIDEBaseComponent codeIDEBaseComponent)
        {
            // OnPingDocument returns null when the component belongs to no document.
            document = codeIDEBaseComponent.OnPingDocument();
            // A document leads to 147 and no document leads to 148, the same number
            // TypeSpecgetSecond picks for an empty RuntimeGuid.
            state = (document != null ? 0 : 1) * 1 + 147;
            return null;
        }
    }
}
