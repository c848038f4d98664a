/*
 * Splits part of the component's logic into many small static step routines, each taking `state`,
 * `flow` and `target` by reference along with the routine's working variables and the component
 * instance (`@this`, `mine`, `Father`, `pyScriptCache` or `Component`). A step does one unit of
 * work, such as writing or deleting a script file, walking the document's components, matching
 * parameters against a list of forms, reordering outputs, testing a bounding box or disposing a
 * JSON document. It then reports its result by writing `state` or by setting `flow`, sometimes
 * with `target`. Two-way branches are written as `(cond ? 1 : 0) * k + base`, so a step picks one
 * of two state numbers without an `if`. Any data shared between steps lives in the by-reference
 * arguments or on the component instance, so the order of steps decides which values are already
 * filled in.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Undo.Actions;
using GH_IO.Serialization;

using Rhino.Geometry;



namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Does no work beyond setting `flow` to 0. `state`, `target` and the enumerator are left
        /// as they are, so any value set by an earlier step carries through.
        /// </summary>
        private static void ReadAllLinesViewAccessControl(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator allComponents, CodeIDEBaseComponent @this, bool HighlightWhilePhysicsReplays) => flow = 0;
        /// <summary>
        /// Calls the component check with `warning` as an `out` argument, so `warning` is always
        /// overwritten here. `state` becomes 193 when the check returns true and 192 otherwise. The
        /// string result is always null.
        /// </summary>
        private static string UnderlyingSystemTypeINVOCATIONFLAGSNONWPFXAPI(ref int state, ref int flow, ref int target, ref string warning, ref object obj, CodeIDEBaseComponent @this) { state = ((@this.EvidenceUpgradeLockHolderDependentOSMetadataEntryFieldId(out warning) ? 1 : 0) * 1 + 192); return default; }
        private static System.Diagnostics.Process AsyncTaskCachegetBinder(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this, string scriptPath, string replPath) {
            // Script files are ensured first, so the `EnvelopeEndOutArgs` test below sees the
            // state after that call.
            @this.EnsureScriptFiles();
            // Picks 385 when `EnvelopeEndOutArgs` is set and 384 when it is null. The returned
            // process is always null; the outcome travels only through `state`.
            state = ((@this.EnvelopeEndOutArgs != null ? 1 : 0) * 1 + 384);
            return default;
        }
        private static void getTrademarkNullableEqualityComparer(ref int state, ref int flow, ref int target, ref string path, ref string cmdPath, ref string scriptFile, CodeIDEBaseComponent @this, string script) {
            // A null script is written as an empty file rather than throwing. `WriteAllText`
            // creates the file or replaces any existing content at `path`.
            System.IO.File.WriteAllText(path, script ?? string.Empty);
            flow = 0;
        }
        /// <summary>
        /// Tests whether the directory named by `eventInfo` exists: 3 × 1 + 194 gives 197 when it
        /// does, and 194 when it does not.
        /// </summary>
        private static string GetTypeLibNameFormatDouble(ref int state, ref int flow, ref int target, ref string eventInfo, ref object obj, CodeIDEBaseComponent @this) { state = ((System.IO.Directory.Exists(eventInfo) ? 1 : 0) * 3 + 194); return default; }
        private static void getIsValueTypeDoubleArray(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator allComponents, CodeIDEBaseComponent @this, bool HighlightWhilePhysicsReplays) => (flow, target) = (6, 259);
        /// <summary>
        /// Advances `numberOfUnicodePlanes` by 2 before the bounds test, so the loop visits every
        /// second element of `result`. Example: index 0 with `result.Length` 3 becomes 2, and 2
        /// &lt; 3 gives 497 − 4 = 493. Index 2 becomes 4, which fails the test and leaves 497.
        /// </summary>
        private static string FailureKindgetComparer(ref int state, ref int flow, ref int target, ref string[] result, ref int numberOfUnicodePlanes, ref string str, string parsedValue) { state = (((numberOfUnicodePlanes += 2) < result.Length ? 1 : 0) * -4 + 497); return default; }
        private static void LeftToRightEmbeddingSuppressUnmanagedCodeSecurityAttribute(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.getReturnTypeCustomAttributesEmbedAll item, ref System.Collections.Generic.List<IGH_Param> finalList, ref bool okToContinue, ref int i, ref int[] indicesAfterMoving, ref object key, System.Collections.Generic.List<IGH_Param> currentParams, bool HighlightWhilePhysicsReplays, CodeIDEBaseComponent @this) => flow = 0;
        /// <summary>
        /// Appends `Component` to the caller's list and returns that same list object, so the `ref`
        /// variable and the return value refer to one list.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEBaseComponent> addResourceResolveEpsilon(ref int state, ref int flow, ref int target, ref System.Collections.Generic.List<CodeIDEBaseComponent> allComponents, ref GH_Document doc, CodeIDEBaseComponent Component) { allComponents.Add(Component); flow = 0; return allComponents; }
        /// <summary>
        /// Yields 286 when `GetRangesFUNCFLAGFDEFAULTBIND` is null and 285 when it holds a value.
        /// </summary>
        private static void fromInclusiveyear(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this) { state = ((@this.GetRangesFUNCFLAGFDEFAULTBIND == null ? 1 : 0) * 1 + 285); }
        private static void StrongNameSignatureSizesetGuid(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref object value, ref System.Guid guid, ref string path, ref bool dirty, ref PropertyNameTokenSessionId sid, ref System.Exception exceptionObject2, ref System.Exception exceptionObject3, ref System.Exception exceptionObject4, CodeIDEBaseComponent @this) => flow = 0;
        /// <summary>
        /// Runs the component's `MediaNextAddRule` and then sets `flow` to 0. The `Guid`, `clsid`
        /// and two flag arguments are not read.
        /// </summary>
        private static void OriginalIssuerSubject(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this, System.Guid creationMoniker, string clsid, bool useComPropertyNames, bool considerDefaults) { @this.MediaNextAddRule(); flow = 0; }
        /// <summary>
        /// Mirror of the null test on `EnvelopeEndOutArgs` above, here on a different base: 282
        /// when the field is null, 281 when it is set.
        /// </summary>
        private static void SidNameUseTokenAppContainerSid(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this) => state = ((@this.EnvelopeEndOutArgs == null ? 1 : 0) * 1 + 281);
        private static void ResolverSecurityDocumentElement(ref int state, ref int flow, ref int target, ref FAggregatableClose item, CodeIDEBaseComponent @this, System.IO.RenamedEventArgs eventArgs) => flow = 0;
        /// <summary>
        /// Disposes the component enumerator once the walk over `documents` is done, then sets
        /// `flow` to 4.
        /// </summary>
        private static void getTypeNameConverterToXml(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<CodeIDEBaseComponent> documents, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator cpt, ref CodeIDEBaseComponent pyScriptType, ref string pyScriptDefinedPath, CodeIDEBaseComponent @this) { cpt.Dispose(); flow = 4; }
        /// <summary>
        /// Stores the enumerator's current component in `matchingComponent` and compares by
        /// reference against this component: 319 when they are the same instance, 318 when it is
        /// another component.
        /// </summary>
        private static void InternalOptionsMaskRuntimeAssembly(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator allComponents, ref CodeIDEBaseComponent matchingComponent, CodeIDEBaseComponent @this, GH_Document document) { var temp = allComponents.Current; matchingComponent = temp; state = (((object)matchingComponent == (object)@this ? 1 : 0) * 1 + 318); }
        private static void getSectionIDSeekOrigin(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<IGH_Param> outputs, ref System.Collections.Generic.List<IGH_Param> inputs, ref System.Collections.Generic.List<IGH_Param> unusedInputs, ref System.Collections.Generic.List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator e2, ref GetUserStoreForApplicationGetMany pErrorInfo, ref IGH_Param param, ref System.Collections.Generic.List<IGH_Param>.Enumerator aenum, ref IGH_Param paramNext, ref IGH_Param paramPrev, ref object key, bool usedIn, CodeIDEBaseComponent @this, System.Collections.Generic.List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> forms)
        {
            // A fresh holder is created for each form visited, so values from the previous form
            // cannot leak into this match.
            pErrorInfo = new GetUserStoreForApplicationGetMany();
            pErrorInfo.SecurityBindingRedirectsGetZoneAndOrigin = e2.Current;
            // Derives a second value from the current form's `Type` through `TraverseGrantedSet`
            // and stores it on the holder. The predicate used in the next line can then read both
            // the form and this derived value.
            pErrorInfo.StindRNotImplementedException = ExplicitlySetgetIsString.GetRawCertDataGetNextTextElement.TraverseGrantedSet(pErrorInfo.SecurityBindingRedirectsGetZoneAndOrigin.Type);
            // `Find` returns the first output matching the holder's predicate, or null when none
            // matches. That null case drives the 425 branch.
            param = outputs.Find(pErrorInfo.ATTDefAssemblyReferenceDependentAssemblyHashElements);
            // 426 when an existing output parameter matched the form, 425 when no match was found.
            state = ((param != null ? 1 : 0) * 1 + 425);
        }
        /// <summary>
        /// Disposes the `FileContentInfo` enumerator after the file-writing loop and sets `flow` to
        /// 2. Every other local is passed through unchanged.
        /// </summary>
        private static void EmptyIReadOnlyDictionary(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref string eventFullName, ref System.Collections.Generic.List<FileContentInfo>.Enumerator e2, ref FileContentInfo item, ref object key, ref string proposedFolder, ref string proposedSettingsPath, ref string proposedPath, ref string ghxfile, ref string filename, CodeIDEBaseComponent @this) { e2.Dispose(); flow = 2; }
        /// <summary>
        /// The condition is inverted: 185 when `relativePath` exists, 186 when it does not.
        /// </summary>
        private static void DBNullTypeDependencyAttribute(ref int state, ref int flow, ref int target, ref string relativePath, ref string settingsPath, ref string outFilePath, CodeIDEBaseComponent @this, string windowsCompatibleAppName) { state = ((System.IO.File.Exists(relativePath) ? 0 : 1) * 1 + 185); }
        /// <summary>
        /// `WriteAllBytes` creates or overwrites the file at `proposedPath` with the item's binary
        /// content. The step then joins the same state, 107, that the skip path below also reaches.
        /// </summary>
        private static void CapsLockgetSpinCount(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref string eventFullName, ref System.Collections.Generic.List<FileContentInfo>.Enumerator e2, ref FileContentInfo item, ref object key, ref string proposedFolder, ref string proposedSettingsPath, ref string proposedPath, ref string ghxfile, ref string filename, CodeIDEBaseComponent @this) { System.IO.File.WriteAllBytes(proposedPath, item.BinaryContent); state = 107; }
        /// <summary>
        /// Loads the current parameter from the enumerator into `param`. The inverted flag gives
        /// 436 when `usedIn` is true and 437 when it is false.
        /// </summary>
        private static void GetOrCreateEventRegistrationTokenTablePermissionToken(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<IGH_Param> inputs, ref System.Collections.Generic.List<IGH_Param> outputs, ref System.Collections.Generic.List<IGH_Param> unusedInputs, ref System.Collections.Generic.List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator e2, ref GetUserStoreForApplicationGetMany pErrorInfo, ref IGH_Param matching, ref System.Collections.Generic.List<IGH_Param>.Enumerator aenum, ref IGH_Param param, ref IGH_Param paramPrev, ref object key, bool usedIn, CodeIDEBaseComponent @this, System.Collections.Generic.List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> forms) { var temp = aenum.Current; param = temp; state = ((usedIn ? 0 : 1) * 1 + 436); }
        /// <summary>
        /// Replaces the component's attributes object with a new `GHVScodeCSComponentAttribute`
        /// bound to this instance. That object governs how Grasshopper draws the component and
        /// handles its interaction on the canvas.
        /// </summary>
        private static void GetDateTimeFormatsgetLegalKeySizes(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this) { @this.m_attributes = new GHVScodeCSComponentAttribute(@this); flow = 0; }
        /// <summary>
        /// `File.Delete` does not throw when `path` does not exist, but it does throw if the
        /// directory part of the path is missing.
        /// </summary>
        private static void ManageVolumeGetHRForException(ref int state, ref int flow, ref int target, ref string path, ref string cmdPath, ref string scriptFile, CodeIDEBaseComponent @this, string script) { System.IO.File.Delete(path); flow = 0; }
        /// <summary>
        /// Pre-increments the message counter before comparing, so index 0 is tested as 1. While
        /// the new count is below `AsIntAssemblyTrademarkAttribute.Count`, state is 37 − 7 = 30;
        /// otherwise it is 37. Example: with 3 entries, counters 0 and 1 go to 30, and counter 2
        /// becomes 3 and goes to 37.
        /// </summary>
        private static bool GetSurrogateGetByteCount(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref object value, ref System.Guid guid, ref string[] messageList, ref string message, ref int numberOfMessages, ref FileContentInfo item, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref System.Exception exceptionObject7, ref int e3, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt temp, ref string[] messageList2, ref int currentMessage, ref string verb, ref string itemNew, ref string itemOld, ref string settingsPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler12, ref string settingsFile, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ha, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hand, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler han, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handle, ref byte[] array, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handle2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handle3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handlerN, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handlerJK, ref System.Exception exceptionObjectHandle, GH_IWriter writer, CodeIDEBaseComponent mine) { state = ((++numberOfMessages < mine.AsIntAssemblyTrademarkAttribute.Count ? 1 : 0) * -7 + 37); return default; }
        /// <summary>
        /// Ends with a `false` result and `flow` 0, without touching `state`.
        /// </summary>
        private static bool getContextAttributesEmptySafeHandle(ref int state, ref int flow, ref int target) { flow = 0; return false; }
        /// <summary>
        /// Jumps straight to state 43 and returns the default `false`. None of the by-reference
        /// locals are touched.
        /// </summary>
        private static bool ComUnregisterFunctionAttributeFileInfo(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref object value, ref System.Guid guid, ref string[] messageList, ref string message, ref int numberOfMessages, ref FileContentInfo item, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref System.Exception exceptionObject7, ref int e3, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt temp, ref string[] messageList2, ref int currentMessage, ref string verb, ref string itemNew, ref string itemOld, ref string settingsPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler12, ref string settingsFile, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ha, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hand, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler han, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handle, ref byte[] array, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handle2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handle3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handlerN, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handlerJK, ref System.Exception exceptionObjectHandle, GH_IWriter writer, CodeIDEBaseComponent mine) { state = 43; return default; }
        /// <summary>
        /// Runs `UrisetNewLine` before `OnCompletedsetType`. The order is kept as written, since
        /// the second call may rely on what the first one sets.
        /// </summary>
        private static void DescriptionMetadataSuiteNamesetProduceLegacyHmacValues(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this) { @this.UrisetNewLine(); @this.OnCompletedsetType(); flow = 0; }
        /// <summary>
        /// Projects each parameter in `finalList` through `item.LazyCancellationY` into
        /// `indicesAfterMoving`, which the output-sorting step later consumes. The `Any` predicate
        /// is cached in a static field on first use, so later calls reuse it. The condition is
        /// inverted: any match gives 460, no match (including an empty list) gives 461.
        /// </summary>
        private static void getEventWaitHandleRightsMethodBuilderInstantiation(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.getReturnTypeCustomAttributesEmbedAll item, ref System.Collections.Generic.List<IGH_Param> finalList, ref bool okToContinue, ref int i, ref int[] indicesAfterMoving, ref object key, System.Collections.Generic.List<IGH_Param> currentParams, bool HighlightWhilePhysicsReplays, CodeIDEBaseComponent @this) { state = ((indicesAfterMoving = finalList.Select(item.LazyCancellationY).ToArray()).Any(CodeIDEBaseComponent.IsFixedDateRuleUCOMIReflect.setDisallowBindingRedirectsExplicit ?? (CodeIDEBaseComponent.IsFixedDateRuleUCOMIReflect.setDisallowBindingRedirectsExplicit = CodeIDEBaseComponent.IsFixedDateRuleUCOMIReflect.PARSEDISPLAYNAMEGetKeyList.SaveCompletedSignature)) ? 0 : 1) * 1 + 460; }
        /// <summary>
        /// Sets `flow` to 0 and leaves the string, flags and temp value as they came in.
        /// </summary>
        private static void NumSpaceEndfilter(ref int state, ref int flow, ref int target, ref string s, ref bool k, ref bool n, ref WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData temp, CodeIDEBaseComponent Father) => flow = 0;
        /// <summary>
        /// Checks for an existing file before writing: 90 when `proposedPath` exists, 91 when it
        /// does not.
        /// </summary>
        private static void ResolveTypeP(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref string eventFullName, ref System.Collections.Generic.List<FileContentInfo>.Enumerator e2, ref FileContentInfo item, ref object key, ref string proposedFolder, ref string proposedSettingsPath, ref string proposedPath, ref string ghxfile, ref string filename, CodeIDEBaseComponent @this) { state = (System.IO.File.Exists(proposedPath) ? 0 : 1) * 1 + 90; }
        /// <summary>
        /// Moves to state 232; the enumerator, file stream and flag are left as they are.
        /// </summary>
        private static bool COREENDOFSTREAMBool(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref int k2, ref System.Collections.Generic.IEnumerator<string> enumerator, ref System.IO.FileStream file, ref bool b, CodeIDEBaseComponent @this) { state = 232; return default; }
        /// <summary>
        /// Advances the component enumerator: 303 − 2 = 301 while another component is available,
        /// 303 once the list is exhausted.
        /// </summary>
        private static void getGetUnmanagedTypeNoCustomMarshal(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<CodeIDEBaseComponent> documents, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator cpt, ref CodeIDEBaseComponent pyScriptType, ref string pyScriptDefinedPath, CodeIDEBaseComponent @this) => state = (cpt.MoveNext() ? 1 : 0) * -2 + 303;
        /// <summary>
        /// Calls `EnumResultTrue` with `true`, then sets `flow` to 0.
        /// </summary>
        private static void RevisionVersionAddSentinel(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this) { @this.EnumResultTrue(true); flow = 0; }
        /// <summary>
        /// 135 for a valid bounding box in `bb1`, 134 for an invalid one. The returned box is the
        /// default, unused value.
        /// </summary>
        private static Rhino.Geometry.BoundingBox CreatorAuthorityDoAsyncCall(ref int state, ref int flow, ref int target, ref Rhino.Geometry.BoundingBox bb1, ref Rhino.Geometry.BoundingBox bbreal, CodeIDEBaseComponent @this) { state = ((bb1.IsValid ? 1 : 0) * 1 + 134); return default; }
        /// <summary>
        /// Returns an enumerable object tied to this component through `InTrimEnd`. The strings it
        /// yields come from that object, not from this step.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> IsMethodOverloadedTrimCheck(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this) { var result = new OnlyOnFaultedToDateTime(-2) { InTrimEnd = @this }; flow = 0; return result; }
        /// <summary>
        /// Stores the component's owning document in `doc` and tests it for null: 150 when the
        /// component has no document, 149 when it has one. The list result is always null.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEBaseComponent> PrivilegeNameDecoderExceptionFallback(ref int state, ref int flow, ref int target, ref System.Collections.Generic.List<CodeIDEBaseComponent> documents, ref GH_Document doc, CodeIDEBaseComponent pyScriptCache) { state = ((doc = pyScriptCache.OnPingDocument()) == null ? 1 : 0) * 1 + 149; return default; }
        /// <summary>
        /// Skip path for files that are not written; it reaches state 107, the same state as the
        /// write step.
        /// </summary>
        private static void ServiceSidExceptionMessage(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref string eventFullName, ref System.Collections.Generic.List<FileContentInfo>.Enumerator e2, ref FileContentInfo item, ref object key, ref string proposedFolder, ref string proposedSettingsPath, ref string proposedPath, ref string ghxfile, ref string filename, CodeIDEBaseComponent @this) => state = 107;
        /// <summary>
        /// Clears `result` so the dialog path ends with null, then sets `flow` 3 together with
        /// `target` 396.
        /// </summary>
        private static string NonSpacingMarkInlineR(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref OpenFileDialog dlg, ref string result, string defaultFile, string filter) { result = null; flow = 3; target = 396; return default; }
        /// <summary>
        /// Sets `flow` to 4 without touching `target`, so any `target` value chosen earlier is
        /// kept.
        /// </summary>
        private static string ApplicationNameRandomizedObjectEqualityComparer(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref OpenFileDialog dlg, ref string result, string defaultFile, string filter) { flow = 4; return default; }
        /// <summary>
        /// Sets only `flow` to 0; the preview arguments are not read.
        /// </summary>
        private static void ToUpperInvariantCheckOpenSubKeyPermission(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this, IGH_PreviewArgs args) => flow = 0;
        /// <summary>
        /// Resets the counter `k2` to 0 before moving to state 247.
        /// </summary>
        private static bool DSASignatureDeformatterSourceLength(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref int k2, ref System.Collections.Generic.IEnumerator<string> enumerator, ref System.IO.FileStream file, ref bool b, CodeIDEBaseComponent @this) { k2 = 0; state = 247; return default; }
        /// <summary>
        /// Treats a null and an empty `FileInfoResultHandlerConverter` alike: either gives 158, and
        /// a non-empty value gives 157.
        /// </summary>
        private static void getDescriptionIClientFormatterSinkProvider(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref object value, ref System.Guid guid, ref string path, ref bool dirty, ref PropertyNameTokenSessionId sid, ref System.Exception exceptionObject2, ref System.Exception exceptionObject3, ref System.Exception exceptionObject4, CodeIDEBaseComponent @this) => state = (string.IsNullOrEmpty(@this.FileInfoResultHandlerConverter) ? 1 : 0) * 1 + 157;
        /// <summary>
        /// Prepares the parameter-matching pass. `outputs` is a copy of the current output list, so
        /// removing or reordering entries in it leaves `Params.Output` untouched. `inputs` is
        /// pre-sized to the number of forms, `unusedInputs` starts empty, and `e2` begins
        /// enumerating `forms`.
        /// </summary>
        private static void IsSddlConversionSupportedKeyEventRecord(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<IGH_Param> outputs, ref System.Collections.Generic.List<IGH_Param> inputs, ref System.Collections.Generic.List<IGH_Param> unusedInputs, ref System.Collections.Generic.List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator e2, ref GetUserStoreForApplicationGetMany pErrorInfo, ref IGH_Param matching, ref System.Collections.Generic.List<IGH_Param>.Enumerator aenum, ref IGH_Param param, ref IGH_Param paramPrev, ref object key, bool usedIn, CodeIDEBaseComponent @this, System.Collections.Generic.List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> forms) { outputs = new System.Collections.Generic.List<IGH_Param>(@this.Params.Output.ToList()); inputs = new System.Collections.Generic.List<IGH_Param>(forms.Count); unusedInputs = new System.Collections.Generic.List<IGH_Param>(); e2 = forms.GetEnumerator(); state = 423; }
        /// <summary>
        /// Ends with an empty string, never null, and `flow` 0.
        /// </summary>
        private static string TypeLibExporterFlagsMemberInfoSerializationHolder(ref int state, ref int flow, ref int target, ref string[] result, ref int numberOfUnicodePlanes, ref string str, string parsedValue) { flow = 0; return string.Empty; }
        /// <summary>
        /// Captures the component's own `ClippingBox` into `item` before asking for a script box in
        /// `item2`. The condition is inverted: 131 when the script supplies a box, 132 when it does
        /// not.
        /// </summary>
        private static Rhino.Geometry.BoundingBox ImportantIInspectable(ref int state, ref int flow, ref int target, ref Rhino.Geometry.BoundingBox item, ref Rhino.Geometry.BoundingBox item2, CodeIDEBaseComponent @this) { item = @this.ClippingBox; state = ((@this.TryGetScriptClippingBox(out item2) ? 0 : 1) * 1 + 131); return default; }
        /// <summary>
        /// Collects every `CodeIDEBaseComponent` in the document that passes the filter, then
        /// checks whether this component is among them: 153 when it is, 152 when it is not.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEBaseComponent> getIsFullyTrustedRunClassConstructor(ref int state, ref int flow, ref int target, ref System.Collections.Generic.List<CodeIDEBaseComponent> documents, ref GH_Document doc, CodeIDEBaseComponent pyScriptCache) { state = ((documents = doc.Objects.OfType<CodeIDEBaseComponent>().Where(pyScriptCache.SetMethodSourceRangegetShadowCopyDirectories).ToList()).Contains(pyScriptCache) ? 1 : 0) * 1 + 152; return default; }
        /// <summary>
        /// Calls `DefaultNameClaimTypeLeaseLifeTimeServiceProperty`, then sets `flow` to 0.
        /// </summary>
        private static void IncludeMissingIsThreadOwnerTrackingEnabled(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator allComponents, CodeIDEBaseComponent @this, bool HighlightWhilePhysicsReplays) { @this.DefaultNameClaimTypeLeaseLifeTimeServiceProperty(); flow = 0; }
        /// <summary>
        /// Disposing the `JsonDocument` returns its pooled buffers, so no `JsonElement` taken from
        /// `document`, `root` or `element` may be read afterward.
        /// </summary>
        private static void PublicsetDefaultThreadCurrentUICulture(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref object value2, ref string any, ref string any2, ref string str, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement element, ref JsonElement root, ref System.Exception exceptionObject20, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator allComponents, CodeIDEBaseComponent @this) { document.Dispose(); flow = 4; }
        /// <summary>
        /// Ends with a `false` result and `flow` 0.
        /// </summary>
        private static bool GetPropertySigHelperSetServerIdentity(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref int k2, ref System.Collections.Generic.IEnumerator<string> enumerator, ref System.IO.FileStream file, ref bool b, CodeIDEBaseComponent @this) { flow = 0; return false; }
        /// <summary>
        /// Performs the same `MediaNextAddRule` call as the plain variant above, but leaves with
        /// `flow` 4 and `target` 169 instead of `flow` 0.
        /// </summary>
        private static void FileSecurityFrameworkCultures(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref object value, ref System.Guid guid, ref string path, ref bool dirty, ref PropertyNameTokenSessionId sid, ref System.Exception exceptionObject2, ref System.Exception exceptionObject3, ref System.Exception exceptionObject4, CodeIDEBaseComponent @this) { @this.MediaNextAddRule(); flow = 4; target = 169; }
        /// <summary>
        /// 141 when the script drew its own viewport wires, 140 when it did not.
        /// </summary>
        private static void EnvironmentPermissionAttributeApplicationTrust(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this, IGH_PreviewArgs args) => state = ((@this.TryDrawScriptViewportWires(args) ? 1 : 0) * 1 + 140);
        /// <summary>
        /// Marks each visited component with whether it is this instance, so exactly one component
        /// in the list ends up flagged true when this one is present. It then advances with the
        /// same 301/303 branch as the plain advance step.
        /// </summary>
        private static void getReturnTypeCustomAttributesWaitAny(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<CodeIDEBaseComponent> documents, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator cpt, ref CodeIDEBaseComponent pyScriptType, ref string pyScriptDefinedPath, CodeIDEBaseComponent @this) { var temp = cpt.Current; temp.CallConvCdeclgetConsumptionScope = (object)temp == (object)@this; state = (cpt.MoveNext() ? 1 : 0) * -2 + 303; }
        /// <summary>
        /// Step width 2 here: 405 when the file named by `FileInfoResultHandlerConverter` exists,
        /// 403 when it does not.
        /// </summary>
        private static void AllowEventSourceOverrideRegister(ref int state, ref int flow, ref int target, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace obj, ref object objCopy, CodeIDEBaseComponent @this) { state = ((System.IO.File.Exists(@this.FileInfoResultHandlerConverter) ? 1 : 0) * 2 + 403); }
        /// <summary>
        /// Advances the enumerator: 257 − 2 = 255 while another component remains, 257 at the end.
        /// </summary>
        private static void ResourceTypeIdIntUpdateFilter(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator allComponents, CodeIDEBaseComponent @this, bool HighlightWhilePhysicsReplays) { state = ((allComponents.MoveNext() ? 1 : 0) * -2 + 257); }
        /// <summary>
        /// Stores the compile message on the component and reports success with `true`.
        /// </summary>
        private static bool getChannelSinkChainsetParamValues(ref int state, ref int flow, ref int target, ref string roslynCompileMsg, CodeIDEBaseComponent @this) { @this.SignHashDefineUninitializedData = roslynCompileMsg; flow = 0; return true; }
        /// <summary>
        /// Advances the enumerator: 320 − 3 = 317 while another component remains, 320 at the end.
        /// </summary>
        private static void CompactOncegetCurrentLeaseTime(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator allComponents, ref CodeIDEBaseComponent item, CodeIDEBaseComponent @this, GH_Document document) => state = (allComponents.MoveNext() ? 1 : 0) * -3 + 320;
        /// <summary>
        /// Reorders the outputs by the index array built from `finalList`. The array must already
        /// be filled by the projection step, or the sort receives null.
        /// </summary>
        private static void ManagedEventRegistrationImplgetHijriAdjustment(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.getReturnTypeCustomAttributesEmbedAll item, ref System.Collections.Generic.List<IGH_Param> finalList, ref bool okToContinue, ref int i, ref int[] indicesAfterMoving, ref object key, System.Collections.Generic.List<IGH_Param> currentParams, bool HighlightWhilePhysicsReplays, CodeIDEBaseComponent @this) { @this.Params.SortOutput(indicesAfterMoving); flow = 0; }
        /// <summary>
        /// Loop bound on `i`: 457 − 3 = 454 while `i` is still a valid index into `finalList`, 457
        /// once it reaches `Count`.
        /// </summary>
        private static void setDescriptiongetUnmappedIdentities(ref int state, ref int flow, ref int target, ref CodeIDEBaseComponent.getReturnTypeCustomAttributesEmbedAll item, ref System.Collections.Generic.List<IGH_Param> finalList, ref bool okToContinue, ref int i, ref int[] indicesAfterMoving, ref object key, System.Collections.Generic.List<IGH_Param> currentParams, bool HighlightWhilePhysicsReplays, CodeIDEBaseComponent @this) => state = ((i < finalList.Count ? 1 : 0) * -3 + 457);
        /// <summary>
        /// Ends with no process (null) and `flow` 0.
        /// </summary>
        private static System.Diagnostics.Process LdcISSmuggledMethodCallMessage(ref int state, ref int flow, ref int target, CodeIDEBaseComponent @this, string scriptPath, string replPath) { flow = 0; return null; }
        /// <summary>
        /// Assigns `flow` 3 and `target` 349 in one tuple assignment, leaving the JSON locals
        /// untouched.
        /// </summary>
        private static void getCurrentThreadFixedSizeList(ref int state, ref int flow, ref int target, System.Exception exceptionObject, ref object value, ref string any, ref string any2, ref string str, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement element, ref JsonElement root, ref System.Exception exceptionObject20, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator allComponents, CodeIDEBaseComponent @this) => (flow, target) = (3, 349);
    }
}
