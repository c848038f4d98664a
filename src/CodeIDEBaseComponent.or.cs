/*
 * Static step routines of the abstract partial component class. Each one receives a shared state,
 * step and target by reference, plus the locals of one larger routine, also by reference, so
 * values written here persist between calls. Each routine does one small action: it reads a file,
 * parses JSON, matches a parameter, compares lists or stops processes. It then either writes the
 * next case number into state, chosen by a 0/1 condition scaled and offset, or sets step
 * (sometimes with target) and leaves the transition to the caller. Routines sharing a parameter
 * list belong to the same routine and must run in the order the caller's state values dictate.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Text.Json;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Python.Runtime;

namespace GhostWriter
{   public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {   private static void InternalHighsetMonitoringIsEnabled(ref int state, ref int step, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {   int next = (components.MoveNext() ? 1 : 0) * -3 + 238; state = next; }
        /// <summary>
        /// Picks the next case from whether the current file entry has text content: a null
        /// TextContent gives 1*1+93 = 94, otherwise 93.
        /// </summary>
        private static void getMemberAccessMCMWrapperDictionary(ref int state, ref int step, ref int target, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object content, ref string path, ref string name, ref string extension, ref string text, ref string encoded, CodeIDEBaseComponent owner) {   int next = (file.TextContent == null ? 1 : 0) * 1 + 93; state = next; }
        /// <summary>
        /// Removes the matched parameter from the working input list first, so that whatever
        /// remains there afterwards is exactly the set of parameters no definition claimed.
        /// </summary>
        private static void getUseNewMaxArraySizeAssemblyReferenceDependentAssemblyHashValueSize(ref int state, ref int step, ref int target, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> created, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator match, ref IGH_Param param, ref List<IGH_Param>.Enumerator remaining, ref IGH_Param candidate, ref IGH_Param leftover, ref object source, bool isOutput, CodeIDEBaseComponent owner, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> declared) {   inputs.Remove(param);
            param.Name = match.GetIntDESCKIND.Name;
            param.NickName = match.GetIntDESCKIND.Name;
            // A definition without a description yields an empty string rather than null, so the
            // parameter's description is never null after syncing.
            param.Description = match.GetIntDESCKIND.Description ?? string.Empty;
            param.Access = match.GetIntDESCKIND.Access;
            // Outputs continue at 362 and inputs at 361, so one routine serves both sides and the
            // flag decides the follow-up case.
            int next = (isOutput ? 1 : 0) * 1 + 361; state = next;
        }
        /// <summary>
        /// The returned list is always null; the branch result travels only through state, which is
        /// 139 when the component has a non-empty RuntimeGuid and 138 when it is Guid.Empty.
        /// </summary>
        private static List<CodeIDEBaseComponent> setMayLeakOnAbortApplyPolicy(ref int state, ref int step, ref int target, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent owner) {   int next = (owner.RuntimeGuid != Guid.Empty ? 1 : 0) * 1 + 138; state = next;
            return default(List<CodeIDEBaseComponent>);
        }
        private static int RemaindersetHelpLink(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner) {   int count = owner.NNgetStatus().Count(owner.getStripAfterObfuscationgetInitialCount); step = 0; return count; }
        /// <summary>
        /// Passes the code, the runtime name, the options and the runtime info to the shared
        /// helper. The compiled flag is read only afterwards, so state becomes 292 when compiled is
        /// false and 291 when it is true.
        /// </summary>
        private static void getDaylightTransitionStartlprgscode(ref int state, ref int step, ref int target, ref string code, ref bool compiled, ref bool changed, ref BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO options, CodeIDEBaseComponent owner) {   BneUnSetMethodSourceRange.ConvertElementTypeNameConverter.DefaultFilterCreateQualifiedName(owner, code, owner.AgentSnapshotRuntimeName, options, owner.AgentSnapshotRuntimeInfo);
            int next = (!compiled ? 1 : 0) * 1 + 291; state = next;
        }
        /// <summary>
        /// Captures the enumerator's current parameter as the leftover; because the current element
        /// is read without a MoveNext here, the caller must already have advanced the enumerator
        /// successfully. Outputs go to 378, inputs to 377.
        /// </summary>
        private static void SEPSpacegetMonitoringTotalAllocatedMemorySize(ref int state, ref int step, ref int target, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> created, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator match, ref IGH_Param param, ref List<IGH_Param>.Enumerator remaining, ref IGH_Param candidate, ref IGH_Param leftover, ref object source, bool isOutput, CodeIDEBaseComponent owner, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> declared) {   IGH_Param current = remaining.Current;
            leftover = current;
            int next = (isOutput ? 1 : 0) * 1 + 377; state = next;
        }
        /// <summary>
        /// A null value in that field selects case 297; any non-null value selects 296.
        /// </summary>
        private static void getIsAutoClassgetIsAlive(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner) {   int next = (owner.removeReflectionOnlyNamespaceResolvegetAccessToken == null ? 1 : 0) * 1 + 296; state = next; }
        /// <summary>
        /// Expires this component's solution with recompute requested, so Grasshopper schedules a
        /// fresh solve, then resets step to 0.
        /// </summary>
        private static void EuropeanNumberSeparatorsetPrimaryIdentitySelector(ref int state, ref int step, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {   owner.ExpireSolution(true); step = 0; }
        /// <summary>
        /// Always yields false and resets step; no condition is evaluated.
        /// </summary>
        private static bool LPArrayProgId(ref int state, ref int step, ref int target) {   bool result = false; step = 0; return result; }
        /// <summary>
        /// EnsureScriptFiles runs before the test, so the script files exist whichever branch
        /// follows. State is 320 when SignDatagetXml is set and 319 when null; the returned process
        /// is always null.
        /// </summary>
        private static Process CustomAttributeFormatExceptionRequireSecObject(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner, string fileName, string arguments) {   owner.EnsureScriptFiles();
            int next = (owner.SignDatagetXml != null ? 1 : 0) * 1 + 319; state = next;
            return default(Process);
        }
        /// <summary>
        /// Sets step to 3 and target to 230 without touching state, handing the transition to the
        /// caller.
        /// </summary>
        private static void AssemblyDelaySignAttributeCheckedOneWay(ref int state, ref int step, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool expire) {   step = 3; target = 230; }
        /// <summary>
        /// AfterSolveInstance runs first. The multiplier is 2 here, so a missing script folder
        /// jumps to 349 and an existing one to 347, skipping 348.
        /// </summary>
        private static void CleanupCodeDefinitionAppIdApplication(ref int state, ref int step, ref int target, ref string code, ref BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO options, CodeIDEBaseComponent owner) {   owner.AfterSolveInstance();
            int next = (!owner.ScriptFolderPathExist() ? 1 : 0) * 2 + 347; state = next;
        }
        /// <summary>
        /// A non-empty RuntimeGuid continues at 6; Guid.Empty continues at 5.
        /// </summary>
        private static void HostResolvePolicysetDemanded(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner, GH_Document document) {   int next = (owner.RuntimeGuid != Guid.Empty ? 1 : 0) * 1 + 5; state = next; }
        /// <summary>
        /// Tries to draw the script's viewport wires: success leads to 131, failure to 130.
        /// </summary>
        private static void LengthInTextElementsIsOneWay(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner, IGH_PreviewArgs args) {   int next = (owner.TryDrawScriptViewportWires(args) ? 1 : 0) * 1 + 130; state = next; }
        /// <summary>
        /// Reads the enumerator's current component into current, so MoveNext must already have
        /// returned true. The routine's own component is told apart by reference: a match gives
        /// 237, any other component 236.
        /// </summary>
        private static void GetUserStoreForApplicationStrict(ref int state, ref int step, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent owner) {   CodeIDEBaseComponent component = components.Current;
            current = component;
            int next = (current == owner ? 1 : 0) * 1 + 236; state = next;
        }
        /// <summary>
        /// A non-empty EvidenceTypeStringParser list gives 74; an empty one gives 73.
        /// </summary>
        private static void setAMDesignatorgetIsGenericType(ref int state, ref int step, ref int target, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object content, ref string path, ref string name, ref string extension, ref string text, ref string encoded, CodeIDEBaseComponent owner) {   int next = (owner.EvidenceTypeStringParser.Count != 0 ? 1 : 0) * 1 + 73; state = next; }
        /// <summary>
        /// Builds the sequence object with the initial value -2 and this component as its owner,
        /// and returns it as the string sequence; nothing is enumerated here, so any work runs only
        /// when the caller iterates the result.
        /// </summary>
        private static IEnumerable<string> InsertAtGetDecimal(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner) {   SetLastErrorSelect sequence = new SetLastErrorSelect(-2) {
                getScheduledExclusiveKeyInfo = owner
            };
            step = 0;
            return sequence;
        }
        /// <summary>
        /// Only sets step to 3; state is left for the caller.
        /// </summary>
        private static void SizeSetAttribute(ref int state, ref int step, ref int target, Exception error, ref object settings, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement value, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {   step = 3; }
        /// <summary>
        /// Sets step 3 with target 374 and leaves state untouched.
        /// </summary>
        private static void FromMillisecondsgetParameterType(ref int state, ref int step, ref int target, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> created, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator match, ref IGH_Param param, ref List<IGH_Param>.Enumerator remaining, ref IGH_Param candidate, ref IGH_Param leftover, ref object source, bool isOutput, CodeIDEBaseComponent owner, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> declared) {   step = 3; target = 374; }
        /// <summary>
        /// Caches the result of HeadergetDeploymentProviderCodebase in the component field,
        /// replacing any earlier value, then resets step.
        /// </summary>
        private static void IRunningObjectTableAssemblyLoadEventArgs(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner) {   owner.SChannelAuthenticationSidsetPartialTrustVisibleAssemblies = owner.HeadergetDeploymentProviderCodebase(); step = 0; }
        private static void TotalSecondsAssemblyName(ref int state, ref int step, ref int target, Exception error, ref object settings, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement value, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {   step = 0; }
        /// <summary>
        /// Deletes the script folder recursively, including every file and subfolder.
        /// Directory.Delete throws if the folder is absent, so the caller's exception handling
        /// receives that case. Step 5 with target 308 follows.
        /// </summary>
        private static void IncrementBlack(ref int state, ref int step, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent owner, GH_Document document) {   Directory.Delete(owner.GetScriptFolderPath(), true);
            step = 5; target = 308; }
        /// <summary>
        /// Clears the selected path to null before any dialog result is known, so a cancelled or
        /// failed dialog leaves null behind. Step 5 with target 331 follows, and the return value
        /// is always null.
        /// </summary>
        private static string CurrencyDecimalDigitsISOEncoding(ref int state, ref int step, ref int target, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string title, string filter) {   string none = null;
            selectedPath = none; step = 5; target = 331;
            return default(string);
        }
        /// <summary>
        /// Removes the file at path; File.Delete raises no error when the file is already gone, but
        /// a missing directory in the path still throws.
        /// </summary>
        private static void setVariantTypegetDomainPolicy(ref int state, ref int step, ref int target, ref string path, ref string folder, ref string name, CodeIDEBaseComponent owner, string content) {   File.Delete(path); step = 0; }
        /// <summary>
        /// Advances the path index, then loops: with 3 paths, moving from 1 to 2 gives -8+40 = 32
        /// (more to process), and moving from 2 to 3 gives 40 (done). The bool result is always
        /// false.
        /// </summary>
        private static bool CancelAfterDaylightDate(ref int state, ref int step, ref int target, Exception error, ref object data, ref Guid id, ref string[] names, ref string folder, ref int fileIndex, ref FileContentInfo file, ref Exception readError, ref int count, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref string[] paths, ref int pathIndex, ref string path, ref string name, ref string extension, ref string text, ref string encoded, ref byte[] bytes, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent owner) {   int incremented = ++pathIndex; state = (pathIndex < paths.Length ? 1 : 0) * -8 + 40; return default(bool); }
        /// <summary>
        /// Ends this routine's step by resetting it to 0.
        /// </summary>
        private static void endFunctionGetLogicalDrives(ref int state, ref int step, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool expire) {   step = 0; }
        /// <summary>
        /// Disposes the enumerator over the remaining parameters once the scan is finished, then
        /// sets step 4.
        /// </summary>
        private static void localFinallygetStructLayoutAttribute(ref int state, ref int step, ref int target, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> created, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator match, ref IGH_Param param, ref List<IGH_Param>.Enumerator remaining, ref IGH_Param candidate, ref IGH_Param leftover, ref object source, bool isOutput, CodeIDEBaseComponent owner, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> declared) {   remaining.Dispose();
            step = 4; }
        /// <summary>
        /// Resets step and returns no process.
        /// </summary>
        private static Process MethodRentalSafeIsolatedStorageFileHandle(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner, string fileName, string arguments) {   step = 0;
            return null;
        }
        /// <summary>
        /// Splits the declared definitions into two lists with two predicates. Each predicate
        /// delegate is created once and cached in a static field through the ?? assignment, so
        /// later calls reuse it.
        /// </summary>
        private static void LowBltUn(ref int state, ref int step, ref int target, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> inputDefinitions, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> outputDefinitions, CodeIDEBaseComponent owner) {   List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> inputs = owner.SecurityPermissionFindName.Where(getSuiteNamegetIsValueType.RegisterObjectBoundToFileTime ?? (getSuiteNamegetIsValueType.RegisterObjectBoundToFileTime = getSuiteNamegetIsValueType.MoveDirectorygetIsAutoLayout.REDocumentCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION)).ToList();
            inputDefinitions = inputs;
            // Reads the same source list as the inputs filter, so a definition satisfying both
            // predicates would appear on both sides; ToList takes a snapshot, so later changes to
            // the source do not affect these lists.
            List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> outputs = owner.SecurityPermissionFindName.Where(getSuiteNamegetIsValueType.PerefgetObjectName ?? (getSuiteNamegetIsValueType.PerefgetObjectName = getSuiteNamegetIsValueType.MoveDirectorygetIsAutoLayout.RemoveAuditRuleAllSecurityTransparentAttribute)).ToList();
            // Syncs inputs first (isOutput false) and outputs second (true), then resets step.
            outputDefinitions = outputs; owner.getXmlNameSpaceAsyncCausalityRelation(inputDefinitions, false); owner.getXmlNameSpaceAsyncCausalityRelation(outputDefinitions, true); step = 0; }
        /// <summary>
        /// Parses the settings text with default options, meaning no comments or trailing commas
        /// are allowed and the default depth limit applies; malformed JSON throws for the caller to
        /// handle.
        /// </summary>
        private static void ClassInterfaceAttributeIsValidTag(ref int state, ref int step, ref int target, Exception error, ref object settings, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement value, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {   string text = json;
            options = default(JsonDocumentOptions);
            // The parsed JsonDocument holds pooled memory and must be disposed later; another
            // routine here disposes it before its step 3.
            JsonDocument parsed = JsonDocument.Parse(text, options);
            // State 261 always follows a successful parse.
            document = parsed; state = 261; }
        /// <summary>
        /// Only resets step; the diagnostics, location and message locals stay unchanged.
        /// </summary>
        private static void GetPathListIMPLTYPEFLAGFDEFAULTVTABLE(ref int state, ref int step, ref int target, ref HashValueGetDaylightChanges.AsRPrimaryGroupSid diagnostics, ref ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath location, ref string message, CodeIDEBaseComponent owner) {   step = 0; }
        /// <summary>
        /// Calls GetInvalidFileNameCharsSingle on the component and then resets step.
        /// </summary>
        private static void LazyHelpersValueType(ref int state, ref int step, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner, bool expire) {   owner.GetInvalidFileNameCharsSingle();
            step = 0; }
        /// <summary>
        /// A null SignDatagetXml gives 250; a set value gives 249.
        /// </summary>
        private static void addEventSourceCreatedUCOMIEnumString(ref int state, ref int step, ref int target, ref string folder, ref object sync, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent owner) {   int next = (owner.SignDatagetXml == null ? 1 : 0) * 1 + 249; state = next; }
        /// <summary>
        /// Moves unconditionally to case 150.
        /// </summary>
        private static void TargetFrameworkIdGetComponentStringTableStrings(ref int state, ref int step, ref int target, Exception error, ref Guid id, ref string code, ref ISTOREBINDREFERENCETOASSEMBLYFLAGSIDefinitionIdentity runner, ref object result, ref Exception compileError, ref Exception runError, ref Exception cleanupError, CodeIDEBaseComponent owner) {   state = 150; }
        /// <summary>
        /// Sets step 3 and leaves state unchanged.
        /// </summary>
        private static void RegisterTrackingHandlerGetManagedCategoryGuid(ref int state, ref int step, ref int target, Exception error, ref object settings, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement value, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {   step = 3; }
        /// <summary>
        /// Uses the static txtExts set: an extension not listed goes to 107, a listed one to 106.
        /// Membership is decided by the set's own comparer.
        /// </summary>
        private static void ByteEqualityComparerCCMPWPASCAL(ref int state, ref int step, ref int target, Exception error, ref string folder, ref object data, ref string[] names, ref int nameIndex, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string name, ref string text, ref string encoded, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {   int next = (!txtExts.Contains(extension) ? 1 : 0) * 1 + 106; state = next; }
        /// <summary>
        /// Writes the content to path, creating or overwriting the file; null content produces an
        /// empty file instead of an error.
        /// </summary>
        private static void NamedPermissionSetStindRef(ref int state, ref int step, ref int target, ref string path, ref string folder, ref string name, CodeIDEBaseComponent owner, string content) {   File.WriteAllText(path, content ?? string.Empty);
            step = 0; }
        /// <summary>
        /// A fresh matcher object is created for each definition, so the predicate below tests
        /// against this definition only.
        /// </summary>
        private static void SetAppDomainPolicyGetLastAccessTimeUtc(ref int state, ref int step, ref int target, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> created, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator match, ref IGH_Param param, ref List<IGH_Param>.Enumerator remaining, ref IGH_Param candidate, ref IGH_Param leftover, ref object source, bool isOutput, CodeIDEBaseComponent owner, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> declared) {   setStringArrayEnumerator lookup = new setStringArrayEnumerator();
            match = lookup;
            match.GetIntDESCKIND = definitions.Current;
            // Derives a value from the definition's Type and stores it on the matcher for the
            // predicate to use.
            match.CounterSectionCryptoKeyAuditRule = BneUnSetMethodSourceRange.GetAnonymousArgumentItemNotExist.OverideEventProviderEventSourceException(match.GetIntDESCKIND.Type);
            // List.Find returns the first input the predicate accepts, or null when none does.
            IGH_Param found = inputs.Find(new Predicate<IGH_Param>(match.CompleteDeserializationIsPersistent));
            param = found;
            // The condition is inverted compared with most routines here: a found parameter gives
            // 359, and null gives 358.
            int next = (param == null ? 0 : 1) * 1 + 358; state = next;
        }
        private static void AddMethodgetLargestWindowHeight(ref int state, ref int step, ref int target, ref string folder, ref object sync, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent owner) {   step = 0; }
        /// <summary>
        /// Reads the whole settings file as text; a missing file throws and is left to the caller.
        /// </summary>
        private static void NullStreamWINFINDDATA(ref int state, ref int step, ref int target, Exception error, ref object settings, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement value, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {   string text = File.ReadAllText(path);
            json = text;
            // Empty or whitespace-only text gives 1*8+260 = 268, skipping the parse; any other
            // text gives 260.
            int next = (string.IsNullOrWhiteSpace(json) ? 1 : 0) * 8 + 260; state = next;
        }
        /// <summary>
        /// Stops all running processes before the base removal logic runs, so nothing started by
        /// this component outlives its removal.
        /// </summary>
        private static void getUnderlyingSystemTypesetVersion(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner, GH_Document document) {   owner.EndAllProcess();
            owner.RemovedFromDocument(document); step = 0; }
        /// <summary>
        /// Compares by reference the live input at index with the snapshot entry at the same
        /// position. The index must be below both counts, which holds only when the caller has
        /// checked that the counts are equal.
        /// </summary>
        private static void getAsErrorAllocHGlobal(ref int state, ref int step, ref int target, ref ResourceManagerRandom snapshot, ref List<IGH_Param> inputs, ref bool same, ref int index, ref int[] order, ref object source, List<IGH_Param> previous, bool isOutput, CodeIDEBaseComponent owner) {   bool equal = inputs[index] == snapshot.IAssemblyReferenceEntryscheduler[index];
            same = equal;
            int incremented = ++index;
            // The index has already moved on, so the next comparison uses the next slot. A
            // mismatch gives 390, and a match 389 to keep comparing.
            int next = (!same ? 1 : 0) * 1 + 389; state = next;
        }
        private static void SpacebarInvariantCulture(ref int state, ref int step, ref int target, Exception error, ref Guid id, ref string code, ref ISTOREBINDREFERENCETOASSEMBLYFLAGSIDefinitionIdentity runner, ref object result, ref Exception compileError, ref Exception runError, ref Exception cleanupError, CodeIDEBaseComponent owner) {   int next = (owner.AsDateInterfaceIsIDispatch() != 0 ? 1 : 0) * 1 + 143; state = next; }
        private static void DateTimeParseGetChildren(ref int state, ref int step, ref int target, Exception error, ref string folder, ref object data, ref string[] names, ref int nameIndex, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string name, ref string text, ref string encoded, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent owner) {   step = 0; }
        private static void CaseInsensitiveHashCodeProviderTristate(ref int state, ref int step, ref int target, Exception error, ref object settings, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement value, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {   state = 271; }
        private static bool UseExistingAssemblyVersionCompatibility(ref int state, ref int step, ref int target, Exception error, ref object data, ref Guid id, ref string[] names, ref string folder, ref int fileIndex, ref FileContentInfo file, ref Exception readError, ref int count, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref string[] paths, ref int pathIndex, ref string path, ref string name, ref string extension, ref string text, ref string encoded, ref byte[] bytes, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent owner) {   int incremented = ++fileIndex; state = (fileIndex < owner.EvidenceTypeStringParser.Count ? 1 : 0) * -7 + 30; return default(bool); }
        /// <summary>
        /// Reorders the component's input parameters by the computed order array, then resets step.
        /// </summary>
        private static void PARAMFLAGFLCIDRevert(ref int state, ref int step, ref int target, ref ResourceManagerRandom snapshot, ref List<IGH_Param> inputs, ref bool same, ref int index, ref int[] order, ref object source, List<IGH_Param> previous, bool isOutput, CodeIDEBaseComponent owner) {   owner.Params.SortInput(order);
            step = 0; }
        /// <summary>
        /// Releases the parsed JSON document; after this its root and value elements must not be
        /// read.
        /// </summary>
        private static void DispatchSTAThreadAttribute(ref int state, ref int step, ref int target, Exception error, ref object settings, ref string path, ref string key, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement value, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent owner) {   ((IDisposable) document).Dispose();
            step = 3; }
        /// <summary>
        /// Sets step 3 with target 366, leaving the transition to the caller.
        /// </summary>
        private static void DangerousGetRawSecurityContextCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLE(ref int state, ref int step, ref int target, Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> created, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator definitions, ref setStringArrayEnumerator match, ref IGH_Param param, ref List<IGH_Param>.Enumerator remaining, ref IGH_Param candidate, ref IGH_Param leftover, ref object source, bool isOutput, CodeIDEBaseComponent owner, List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> declared) {   step = 3; target = 366; }
        /// <summary>
        /// Drops the first character of the part: "-x" becomes "x" and a one-character part becomes
        /// empty. An empty part throws, because Substring(1) exceeds its length.
        /// </summary>
        private static string getStripAfterObfuscationDebugger(ref int state, ref int step, ref int target, ref string[] parts, ref int index, ref string part, string input) {   string trimmed = part.Substring(1); step = 0; return trimmed; }
        /// <summary>
        /// A false result from the check gives 243; true gives 242.
        /// </summary>
        private static void DSACreateFixedDateRule(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner) {   int next = (!owner.FileStatusFlagsEncoderExceptionFallbackBuffer() ? 1 : 0) * 1 + 242; state = next; }
        /// <summary>
        /// Takes the live input list, not a copy, and records whether its count equals the
        /// snapshot's. It starts the element-by-element comparison at index 0 and hands control
        /// over with step 388.
        /// </summary>
        private static void MaxBinaryLengthFReadOnly(ref int state, ref int step, ref int target, ref ResourceManagerRandom snapshot, ref List<IGH_Param> inputs, ref bool same, ref int index, ref int[] order, ref object source, List<IGH_Param> previous, bool isOutput, CodeIDEBaseComponent owner) {   List<IGH_Param> current = owner.Params.Input;
            inputs = current;
            bool sameCount = inputs.Count == snapshot.IAssemblyReferenceEntryscheduler.Count;
            same = sameCount;
            int start = 0;
            index = start; step = 388; }
        /// <summary>
        /// Stops all processes before the identity changes, so no running process stays tied to the
        /// old id.
        /// </summary>
        private static void KeyCharAsyncState(ref int state, ref int step, ref int target, CodeIDEBaseComponent owner, Guid id, string name, bool expire, bool recordUndo) {   owner.EndAllProcess();
            owner.RuntimeGuid = id;
            // A null name is stored as an empty string.
            owner.TraceLoggingDataCollectorIConvertible = name ?? string.Empty;
            // Clears the cached state tied to the previous script, namely the script code and two
            // cached fields, so they are rebuilt for the new id.
            owner.CriticalgetHasInfo = null;
            owner.ScriptCode = null;
            owner.SChannelAuthenticationSidsetPartialTrustVisibleAssemblies = null;
            // The message shows ScriptName rather than the passed name; it is read after the
            // fields above have been reset.
            owner.Message = owner.ScriptName;
            // With expire false the next case is 156; with expire true it is 155.
            int next = (!expire ? 1 : 0) * 1 + 155; state = next; }
    }
}
