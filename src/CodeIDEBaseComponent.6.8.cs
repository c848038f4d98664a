/*
 * Holds static step functions for the component. Each one reads and writes a shared set of
 * by-reference variables: nextState, flow, resumeState, and whichever locals that step needs. Each
 * step then picks what runs next, either by writing a step number to nextState or by writing a
 * flow code, which is 3 or 4 when paired with a resumeState. The steps cover several areas:
 * listing and reading files into the owner's file-content list, document add and context handling,
 * context-menu building, reconciling input parameters, shutting down a watched object and an
 * external process, and reading or writing serialized data. Enumerators, dialogs and streams
 * created in one step live only in the ref variables, so the caller must hand the same variables
 * to every later step.
 */
using Grasshopper.Kernel;
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Python.Runtime;
using System.Windows.Forms;
using System.Diagnostics;
using GH_IO.Serialization;
using System.Drawing.Drawing2D;
using System.IO;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Resets the activation data to its default value before branching, so a skipped path
        /// (skipped true, step 361) never carries data from an earlier load; otherwise step 362
        /// follows. The path and reloaded values pass through unchanged.
        /// </summary>
        private static void ShortInlineBrTargetDsa(ref int nextState, ref int flow, ref int resumeState, ref string path, ref bool reloaded, ref bool skipped, ref WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData data, CodeIDEBaseComponent owner)
        {
            WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData empty = default;
            data = empty;
            nextState = skipped ? 361 : 362;
        }

        /// <summary>
        /// Loop increment for the file list. It bumps index first and then tests the bound. For
        /// example, with three files and index 2, index becomes 3, and 3 &lt; 3 is false, so step
        /// 129 ends the loop; otherwise step 124 handles files[index].
        /// </summary>
        private static void ArgumentWithParameterGetStream(ref int nextState, ref int flow, ref int resumeState, ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size, ref DefaultInterpolatedStringHandler builder, ref object boxed, CodeIDEBaseComponent owner)
        {
            int next = index + 1;
            index = next;
            nextState = index < files.Length ? 124 : 129;
        }

        /// <summary>
        /// Splits file entries by kind: binary entries go to step 104 and text entries to step 102.
        /// The entry itself is not read or changed here.
        /// </summary>
        private static void SecurityContextArgsInArray(ref int nextState, ref int flow, ref int resumeState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object boxed, ref string targetPath, ref string directory, ref string fullPath, ref string relativePath, ref string fileName, CodeIDEBaseComponent owner)
        {
            nextState = entry.IsBinary ? 104 : 102;
        }

        /// <summary>
        /// Ignores the path and reports false, setting flow to 0 without touching nextState.
        /// </summary>
        private static bool DebugActivityIdsetFilterLevel(ref int nextState, ref int flow, ref int resumeState, ref string path, CodeIDEBaseComponent owner)
        {
            bool result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Turns event raising off before Dispose, so no handler fires while the object is being
        /// torn down. Clearing the field afterwards makes the null checks in ResourceSetTypeY and
        /// MinutegetFieldNames treat it as gone.
        /// </summary>
        private static void LCIDIClientChannelSink(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner)
        {
            owner.wVarFlagsIntern.EnableRaisingEvents = false;
            owner.wVarFlagsIntern.Dispose();
            owner.wVarFlagsIntern = null;
            flow = 0;
        }

        /// <summary>
        /// Stores the enumerator over the history entries in the ref variable. List enumerators are
        /// structs, so step 76 must keep advancing this same stored copy or it would start over.
        /// </summary>
        private static void getInstantiationArgsEnvelopeEnd(ref int nextState, ref int flow, ref int resumeState, Exception error, ref int count, ref DefaultInterpolatedStringHandler builder, ref object boxed, ref string label, ref ToolStripMenuItem item, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace history, ref ToolStripMenuItem subItem, ref List<NullableAsType.getLocalPathgetIsSet>.Enumerator entries, ref NullableAsType.getLocalPathgetIsSet entry, ref mresourceHelperGetPermission closure, ref bool enabled, CodeIDEBaseComponent owner, ToolStripDropDown menu)
        {
            List<NullableAsType.getLocalPathgetIsSet>.Enumerator enumerator = history.Entries.GetEnumerator();
            entries = enumerator;
            nextState = 76;
        }

        /// <summary>
        /// Step with no work of its own besides setting flow to 0.
        /// </summary>
        private static void getCurrentThreadActivityIdGetRealObject(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner)
        {
            flow = 0;
        }

        /// <summary>
        /// Only creates the dialog and keeps it in the ref variable for step 390. The return value
        /// of this step is null; title, filter and selected are not used here.
        /// </summary>
        private static string WaitingForActivationremoveEventWritten(ref int nextState, ref int flow, ref int resumeState, Exception error, ref OpenFileDialog dialog, ref string selected, string title, string filter)
        {
            OpenFileDialog created = new OpenFileDialog();
            dialog = created;
            nextState = 390;
            return default;
        }

        /// <summary>
        /// Compares the given instructions with the owner's default instructions after both pass
        /// through the same normalization; null input counts as an empty string. The match is
        /// ordinal, so case differences count. Equal texts lead to step 184 and differing texts to
        /// step 187. The current instructions are captured first so later steps can use them.
        /// </summary>
        private static void TargetTypeTokenGetDocumentation(ref int nextState, ref int flow, ref int resumeState, ref string currentInstructions, ref string normalizedDefault, ref string updated, CodeIDEBaseComponent owner, string instructions)
        {
            string existing = owner.getAsBstrApplicationIdentity();
            currentInstructions = existing;
            string normalizedInput = LoadWithPartialNameNotAPortableExecutableImage(instructions ?? string.Empty);
            string normalized = LoadWithPartialNameNotAPortableExecutableImage(owner.DefaultAgentInstructions);
            normalizedDefault = normalized;
            nextState = string.Equals(normalizedInput, normalizedDefault, StringComparison.Ordinal) ? 184 : 187;
        }

        /// <summary>
        /// Unconditional jump to step 164, leaving every other variable as it was.
        /// </summary>
        private static void SortedListEnumeratorBaseChannelSinkWithProperties(ref int nextState, ref int flow, ref int resumeState, Exception error, ref object boxed, ref Guid id, ref string json, ref bool succeeded, ref PropertyNameTokenSessionId closure, ref Exception firstFailure, ref Exception secondFailure, ref Exception thirdFailure, CodeIDEBaseComponent owner)
        {
            nextState = 164;
        }

        /// <summary>
        /// Sets flow code 4 with resume step 110, and changes nothing else.
        /// </summary>
        private static void getApplyToMembersgetContext(ref int nextState, ref int flow, ref int resumeState, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator entries, ref FileContentInfo entry, ref object boxed, ref string targetPath, ref string directory, ref string fullPath, ref string relativePath, ref string fileName, CodeIDEBaseComponent owner)
        {
            flow = 4;
            resumeState = 110;
        }

        /// <summary>
        /// Sets flow code 4 with resume step 169.
        /// </summary>
        private static void InProcessServerAccessMask(ref int nextState, ref int flow, ref int resumeState, Exception error, ref object boxed, ref Guid id, ref string json, ref bool succeeded, ref PropertyNameTokenSessionId closure, ref Exception firstFailure, ref Exception secondFailure, ref Exception thirdFailure, CodeIDEBaseComponent owner)
        {
            flow = 4;
            resumeState = 169;
        }

        /// <summary>
        /// Adds the extra items and a separator before counting, so they sit above whatever the
        /// count-dependent steps add. A positive count goes to step 70; zero or a negative value
        /// goes to step 69.
        /// </summary>
        private static void getSortableDateTimePatternContinueWhenAny(ref int nextState, ref int flow, ref int resumeState, Exception error, ref int count, ref DefaultInterpolatedStringHandler builder, ref object boxed, ref string label, ref ToolStripMenuItem item, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace history, ref ToolStripMenuItem subItem, ref List<NullableAsType.getLocalPathgetIsSet>.Enumerator entries, ref NullableAsType.getLocalPathgetIsSet entry, ref mresourceHelperGetPermission closure, ref bool enabled, CodeIDEBaseComponent owner, ToolStripDropDown menu)
        {
            owner.AppendAdditionalComponentMenuItems(menu);
            GH_DocumentObject.Menu_AppendSeparator(menu);
            int total = owner.setLevelTypeNameFormatFlags();
            count = total;
            nextState = count > 0 ? 70 : 69;
        }

        /// <summary>
        /// Branches on the document: a null document goes to step 150, anything else to step 149.
        /// The list is returned as null at this step.
        /// </summary>
        private static List<CodeIDEBaseComponent> setInitializationFlagsImplementedClsid(ref int nextState, ref int flow, ref int resumeState, ref List<CodeIDEBaseComponent> found, ref GH_Document document, CodeIDEBaseComponent owner)
        {
            nextState = document != null ? 149 : 150;
            return default;
        }

        /// <summary>
        /// Two components with equal RuntimeGuid values lead to step 473, different ones to step
        /// 474.
        /// </summary>
        private static bool getLatencyModeFromSerializedString(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner, CodeIDEBaseComponent other)
        {
            nextState = owner.RuntimeGuid == other.RuntimeGuid ? 473 : 474;
            return default;
        }

        /// <summary>
        /// Stores the given id on the owner and sets flow to 0.
        /// </summary>
        private static void IndexOfToXmlString(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner, Guid id)
        {
            owner.SpecificCulturesgetOperandType = id;
            flow = 0;
        }

        /// <summary>
        /// Disposes the stream held in the ref variable, then sets flow code 4. The returned bool
        /// is false.
        /// </summary>
        private static bool LIBFLAGFHASDISKIMAGEAtFixed(ref int nextState, ref int flow, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner)
        {
            stream.Dispose();
            flow = 4;
            return default;
        }

        /// <summary>
        /// Null field leads to step 294, a live one to step 295. This is the reverse of the test in
        /// MinutegetFieldNames.
        /// </summary>
        private static void ResourceSetTypeY(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner)
        {
            nextState = owner.wVarFlagsIntern == null ? 294 : 295;
        }

        /// <summary>
        /// Tests whether any component of this type in the document satisfies the owner's
        /// predicate: yes goes to step 12, no to step 13. A document with none of them gives false
        /// and thus step 13.
        /// </summary>
        private static void OwnClipboardCharEnumerator(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner, GH_Document document)
        {
            nextState = document.Objects.OfType<CodeIDEBaseComponent>().Any(owner.numberOfElementsUIntPtr) ? 12 : 13;
        }

        /// <summary>
        /// Runs the owner's refresh call before the null test, so the test sees whatever that call
        /// leaves in the field. Non-null goes to step 285, null to step 286.
        /// </summary>
        private static void SignatureAlgorithmCountry(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner)
        {
            owner.getRegisteredHandlerscFuncs();
            nextState = owner.GetRangesFUNCFLAGFDEFAULTBIND != null ? 285 : 286;
        }

        /// <summary>
        /// A true result from the owner's check goes to step 407, false to step 408.
        /// </summary>
        private static void ReleaseTypeAttrGetMethodSignature(ref int nextState, ref int flow, ref int resumeState, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace history, ref object boxed, CodeIDEBaseComponent owner)
        {
            nextState = owner.GetManyOutTypeMask() ? 407 : 408;
        }

        /// <summary>
        /// The data must be loaded from the path before anything else, because it is passed on to
        /// BeginOpenExisting together with the owner's snapshot name and info. The flag is cleared
        /// between the two calls. reloaded then picks step 363 or step 364.
        /// </summary>
        private static void BinaryArrayTypeEnumStoreTransaction(ref int nextState, ref int flow, ref int resumeState, ref string path, ref bool reloaded, ref bool skipped, ref WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData data, CodeIDEBaseComponent owner)
        {
            WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData loaded = WaitSleepJoinIsGenericParameter.GetLastAccessTimeUtcURLString.GUIDGuarantees.IsSerializableServerWellKnownEntry(owner, path);
            data = loaded;
            WaitSleepJoinIsGenericParameter.GetLastAccessTimeUtcURLString.GUIDGuarantees.GetInteropTypeFromXmlElementJagged(path);
            owner.ElementTypeMayFail = false;
            NodeAllowDecimalPoint.SetWindowPositiongetApplicationBase.BeginOpenExisting(owner, path, owner.AgentSnapshotRuntimeName, data, owner.AgentSnapshotRuntimeInfo);
            nextState = reloaded ? 363 : 364;
        }

        /// <summary>
        /// Shows the script name as the message, then runs the base add-to-document handling, then
        /// the owner's follow-up call, and sets flow to 0. Unlike QStringToInt, the existing
        /// RuntimeGuid is kept.
        /// </summary>
        private static void GetMethodBodyYellow(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner, GH_Document document)
        {
            owner.Message = owner.ScriptName;
            owner.AddedToDocument(document);
            owner.MovePreviousIsTokenProperlyAssigned();
            flow = 0;
        }

        /// <summary>
        /// Advances the shared path enumerator held by reference: another path goes to step 234,
        /// exhaustion to step 240.
        /// </summary>
        private static bool GUIDAppDomainUnloadedException(ref int nextState, ref int flow, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner)
        {
            nextState = paths.MoveNext() ? 234 : 240;
            return default;
        }

        /// <summary>
        /// Takes a separate copy of the current inputs, so later changes to Params.Input do not
        /// disturb iteration over them. It also sizes the ordered list to the definition count and
        /// starts an empty list of removed inputs. The definition enumerator is then kept for step
        /// 423.
        /// </summary>
        private static void INVOCATIONFLAGSNOINVOKESerialize(ref int nextState, ref int flow, ref int resumeState, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitionEnumerator, ref GetUserStoreForApplicationGetMany closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param candidate, ref object boxed, bool recompute, CodeIDEBaseComponent owner, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions)
        {
            List<IGH_Param> inputs = new List<IGH_Param>(owner.Params.Input.ToList());
            existing = inputs;
            List<IGH_Param> orderedInputs = new List<IGH_Param>(definitions.Count);
            ordered = orderedInputs;
            List<IGH_Param> removedInputs = new List<IGH_Param>();
            removed = removedInputs;
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator enumerator = definitions.GetEnumerator();
            definitionEnumerator = enumerator;
            nextState = 423;
        }

        /// <summary>
        /// Calls the owner's method with true before setting flow code 3 with resume step 354.
        /// </summary>
        private static void removeUnhandledExceptionMinimumRequiredVersion(ref int nextState, ref int flow, ref int resumeState, Exception error, ref object boxed, ref string path, ref string json, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            owner.EnumResultTrue(true);
            flow = 3;
            resumeState = 354;
        }

        /// <summary>
        /// Loop entry test without an increment. An empty array (length 0) goes straight to step
        /// 129.
        /// </summary>
        private static void MCMkeysFaultSynchronize(ref int nextState, ref int flow, ref int resumeState, ref string[] files, ref int index, ref string file, ref FileInfo info, ref double size, ref DefaultInterpolatedStringHandler builder, ref object boxed, CodeIDEBaseComponent owner)
        {
            nextState = index < files.Length ? 124 : 129;
        }

        /// <summary>
        /// Blocks the calling thread for 150 milliseconds, then sets flow code 3 with resume step
        /// 246. The attempt counter is not changed here.
        /// </summary>
        private static bool CallContextSecurityDatagetdefaultPermissionSetID(ref int nextState, ref int flow, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner)
        {
            System.Threading.Thread.Sleep(150);
            flow = 3;
            resumeState = 246;
            return default;
        }

        /// <summary>
        /// Moves the definition enumerator stored by reference: another definition goes to step
        /// 424, the end of the list to step 431.
        /// </summary>
        private static void TriggerFailureMarshalTypeRef(ref int nextState, ref int flow, ref int resumeState, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitionEnumerator, ref GetUserStoreForApplicationGetMany closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param candidate, ref object boxed, bool recompute, CodeIDEBaseComponent owner, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions)
        {
            nextState = definitionEnumerator.MoveNext() ? 424 : 431;
        }

        /// <summary>
        /// A folder that is null, empty or only whitespace goes to step 63; any other folder goes
        /// to step 62.
        /// </summary>
        private static bool DescriptionMetadataSupportUrlCreatePermanent(ref int nextState, ref int flow, ref int resumeState, Exception error, ref string key, ref object boxed, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler message1, ref string name, ref string text, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref byte[] bytes, ref Exception failure, ref DefaultInterpolatedStringHandler message6, ref string relativePath, ref string folder, GH_IReader reader, CodeIDEBaseComponent owner)
        {
            nextState = string.IsNullOrWhiteSpace(folder) ? 63 : 62;
            return default;
        }

        /// <summary>
        /// Forwards the context change to the owner's handler, then sets flow to 0.
        /// </summary>
        private static void EventWaitHandleSecurityGroupDefaulted(ref int nextState, ref int flow, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document)
        {
            owner.DocumentContextChanged(document, context);
            flow = 0;
        }

        /// <summary>
        /// Reads the whole file as text, then stores it with IsBinary false and no byte content.
        /// LastModified is read as UTC in a second call to the file system. If ReadAllText throws,
        /// for example on a missing file, nothing is added and count is not raised. On success,
        /// count goes up by one and step 120 continues.
        /// </summary>
        private static void BooleanTypeInfoSafeCspKeyHandle(ref int nextState, ref int flow, ref int resumeState, Exception error, ref string folder, ref object boxed, ref string[] files, ref int count, ref MagicVTUI.countInterrupt closure, ref string[] directories, ref int index, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent owner)
        {
            string content = File.ReadAllText(fullPath);
            text = content;
            owner.AsIntAssemblyTrademarkAttribute.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = text,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(fullPath)
            });
            int next = count + 1;
            count = next;
            nextState = 120;
        }

        /// <summary>
        /// Unconditional jump to step 346.
        /// </summary>
        private static void setTimeSeparatorAreReferencesEqual(ref int nextState, ref int flow, ref int resumeState, Exception error, ref object boxed, ref string path, ref string json, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            nextState = 346;
        }

        /// <summary>
        /// Disposes the component enumerator held in the ref variable, then sets flow code 4.
        /// </summary>
        private static void IsLowSurrogateDiscretionaryAclProtected(ref int nextState, ref int flow, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool flag)
        {
            components.Dispose();
            flow = 4;
        }

        /// <summary>
        /// Sets flow code 3 with resume step 338.
        /// </summary>
        private static void getIsGlobalTypeDefTokensetOrder(ref int nextState, ref int flow, ref int resumeState, Exception error, ref object boxed, ref string path, ref string json, ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner)
        {
            flow = 3;
            resumeState = 338;
        }

        /// <summary>
        /// Sets flow to 0 and leaves the history, entry and label untouched.
        /// </summary>
        private static void EventResetModeRandom(ref int nextState, ref int flow, ref int resumeState, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace history, ref NullableAsType.getLocalPathgetIsSet entry, ref string label, CodeIDEBaseComponent owner)
        {
            flow = 0;
        }

        /// <summary>
        /// Sets flow code 3 with resume step 244 and returns false.
        /// </summary>
        private static bool BitArrayGetXmlNamespaceForMethodResponse(ref int nextState, ref int flow, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent owner)
        {
            flow = 3;
            resumeState = 244;
            return default;
        }

        /// <summary>
        /// Only the Open context leads to step 367; every other context leads to step 373.
        /// </summary>
        private static void getPercentDecimalSeparatorAssemblyRequestEntry(ref int nextState, ref int flow, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document)
        {
            nextState = context == GH_DocumentContext.Open ? 367 : 373;
        }

        /// <summary>
        /// Enumerates the copied input list, not the live Params.Input, and keeps the enumerator
        /// for step 434.
        /// </summary>
        private static void BaseChannelObjectWithPropertiesCategoryMembershipData(ref int nextState, ref int flow, ref int resumeState, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitionEnumerator, ref GetUserStoreForApplicationGetMany closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param candidate, ref object boxed, bool recompute, CodeIDEBaseComponent owner, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions)
        {
            List<IGH_Param>.Enumerator enumerator = existing.GetEnumerator();
            paramEnumerator = enumerator;
            nextState = 434;
        }

        /// <summary>
        /// Creates the helper object and links it to the owner before the branch, so both following
        /// steps have it. A path that counts as a script watcher file goes to step 483, any other
        /// path to step 482.
        /// </summary>
        private static void NativeNameBuiltinPowerUsersSid(ref int nextState, ref int flow, ref int resumeState, ref CodeIDEBaseComponent.IsGenericParUseNetCoreTimer closure, CodeIDEBaseComponent owner, FileSystemEventArgs args)
        {
            CodeIDEBaseComponent.IsGenericParUseNetCoreTimer created = new CodeIDEBaseComponent.IsGenericParUseNetCoreTimer();
            closure = created;
            closure.NonGenericToGenericEnumeratorGetRuntimeFields = owner;
            nextState = owner.IsScriptWatcherFile(args.FullPath) ? 483 : 482;
        }

        /// <summary>
        /// Unconditional jump to step 447.
        /// </summary>
        private static void getRestValueTuple(ref int nextState, ref int flow, ref int resumeState, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitionEnumerator, ref GetUserStoreForApplicationGetMany closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param candidate, ref object boxed, bool recompute, CodeIDEBaseComponent owner, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions)
        {
            nextState = 447;
        }

        /// <summary>
        /// Sets flow code 3 with resume step 450.
        /// </summary>
        private static void PaddingModeIsComObject(ref int nextState, ref int flow, ref int resumeState, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> removed, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator definitionEnumerator, ref GetUserStoreForApplicationGetMany closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param param, ref IGH_Param candidate, ref object boxed, bool recompute, CodeIDEBaseComponent owner, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> definitions)
        {
            flow = 3;
            resumeState = 450;
        }

        /// <summary>
        /// Sets flow to 0 without looking at the event arguments.
        /// </summary>
        private static void AccessRuleFactoryArraySubType(ref int nextState, ref int flow, ref int resumeState, ref CodeIDEBaseComponent.IsGenericParUseNetCoreTimer closure, CodeIDEBaseComponent owner, FileSystemEventArgs args)
        {
            flow = 0;
        }

        /// <summary>
        /// Jumps to step 33 and returns false; the writer and the other variables are untouched
        /// here.
        /// </summary>
        private static bool GetUnicodefunckind(ref int nextState, ref int flow, ref int resumeState, Exception error, ref object boxed, ref Guid id, ref string[] lines, ref string text, ref int index, ref FileContentInfo entry, ref DefaultInterpolatedStringHandler message1, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref DefaultInterpolatedStringHandler message10, ref Exception failure, ref int count, ref MagicVTUI.countInterrupt closure, ref string[] files, ref int fileIndex, ref string fullPath, ref string relativePath, ref string fileName, ref string extension, ref DefaultInterpolatedStringHandler message11, ref string content, ref DefaultInterpolatedStringHandler message12, ref DefaultInterpolatedStringHandler message13, ref DefaultInterpolatedStringHandler message14, ref DefaultInterpolatedStringHandler message15, ref DefaultInterpolatedStringHandler message16, ref byte[] bytes, ref DefaultInterpolatedStringHandler message17, ref DefaultInterpolatedStringHandler message18, ref DefaultInterpolatedStringHandler message19, ref DefaultInterpolatedStringHandler message20, ref Exception innerFailure, GH_IWriter writer, CodeIDEBaseComponent owner)
        {
            nextState = 33;
            return default;
        }

        /// <summary>
        /// Collects the matching components from the document, then clears the owner's flag before
        /// iterating, so ExternalThreadingImageFileMachine reports false until a later step sets
        /// the flag again. The enumerator is kept for step 316.
        /// </summary>
        private static void GetRootSectionFileSecurityStateAccess(ref int nextState, ref int flow, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner, GH_Document document)
        {
            List<CodeIDEBaseComponent> found = owner.addEventCommandExecutedFalseString(document);
            owner.CallConvCdeclgetConsumptionScope = false;
            owner.getRegisteredHandlerscFuncs();
            List<CodeIDEBaseComponent>.Enumerator enumerator = found.GetEnumerator();
            components = enumerator;
            nextState = 316;
        }

        /// <summary>
        /// Gives the component a new RuntimeGuid before the add-to-document steps. As a result, a
        /// comparison in getLatencyModeFromSerializedString against any other component takes the
        /// unequal branch.
        /// </summary>
        private static void QStringToInt(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner, GH_Document document)
        {
            owner.RuntimeGuid = Guid.NewGuid();
            owner.Message = owner.ScriptName;
            owner.AddedToDocument(document);
            owner.MovePreviousIsTokenProperlyAssigned();
            flow = 0;
        }

        /// <summary>
        /// A live field leads to step 283, a null one to step 284.
        /// </summary>
        private static void MinutegetFieldNames(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner)
        {
            nextState = owner.wVarFlagsIntern != null ? 283 : 284;
        }

        /// <summary>
        /// Sets flow to 0 and changes none of the file variables.
        /// </summary>
        private static void ArgumentInvalidRegistryOptionsCheckCachePath(ref int nextState, ref int flow, ref int resumeState, Exception error, ref string folder, ref object boxed, ref string[] files, ref int count, ref MagicVTUI.countInterrupt closure, ref string[] directories, ref int index, ref string fullPath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception failure, CodeIDEBaseComponent owner)
        {
            flow = 0;
        }

        /// <summary>
        /// Returns the owner's flag as it stands and sets flow to 0.
        /// </summary>
        private static bool ExternalThreadingImageFileMachine(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner)
        {
            flow = 0;
            return owner.CallConvCdeclgetConsumptionScope;
        }

        /// <summary>
        /// CloseMainWindow only sends a close request to the process's main window and does not
        /// wait for the process to exit. Dispose then releases the local handle. Clearing the field
        /// sends the null test in SignatureAlgorithmCountry to step 286.
        /// </summary>
        private static void ProgIdRedirectionSectionWindowsRuntimeImportAttribute(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner)
        {
            owner.GetRangesFUNCFLAGFDEFAULTBIND.CloseMainWindow();
            owner.GetRangesFUNCFLAGFDEFAULTBIND.Dispose();
            owner.GetRangesFUNCFLAGFDEFAULTBIND = null;
            flow = 0;
        }

        /// <summary>
        /// Runs the owner's preparatory call before starting the process from the path and
        /// arguments, then returns the resulting Process with flow 0.
        /// </summary>
        private static Process SetBaseTypeConstraintIReference(ref int nextState, ref int flow, ref int resumeState, CodeIDEBaseComponent owner, string path, string arguments)
        {
            owner.AddFieldAsin();
            Process process = WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.LogMessageGetManagedCategoryGuid.ApplicationBasePathHaveDay(owner, path, arguments);
            flow = 0;
            return process;
        }

        /// <summary>
        /// A path that is null, empty or only whitespace goes to step 211; any other path goes to
        /// step 210. The returned bool is false.
        /// </summary>
        private static bool getPositionPointerParallelOptions(ref int nextState, ref int flow, ref int resumeState, Exception error, ref bool found, ref string path, ref string editor)
        {
            nextState = string.IsNullOrWhiteSpace(path) ? 211 : 210;
            return default;
        }
    }
}
