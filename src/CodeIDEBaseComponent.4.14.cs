/*
 * Implements the separate steps of a state-driven control flow for the CodeIDEBaseComponent
 * Grasshopper component. Each private static step does one small piece of work, such as reading
 * clipping boxes, parsing JSON, writing script files, walking the document's components, building
 * menus or syncing parameters. Each step then records where control goes next. Most branching
 * steps pick their next state with one expression: a condition mapped to 0 or 1, times a spacing,
 * plus a base, so a single line chooses between two targets. Working values such as enumerators,
 * JSON documents, streams and builders are passed by ref, so they keep their contents from one
 * step to the next. Steps that finish set flow to 0 and return their result, while others report a
 * nonzero flow together with a resume value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Threading;
using Grasshopper.Kernel.Types;
using Grasshopper;
using Grasshopper.Kernel.Parameters;
using GH_IO.Serialization;
using GhostWriter.Properties;
using System.Linq;
using Grasshopper.Kernel.Attributes;
using Rhino.Display;
using System.Threading.Tasks.Sources;
using System.Text.Json;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using GhostWriter.Utils;
using GhostWriter.src;
using System.Security.Cryptography;

namespace GhostWriter
{
    /// <summary>
    /// 源组件 - 文件驱动的单组件美学IDE
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Copies the component's own ClippingBox into clippingBox and asks TryGetScriptClippingBox
        /// for a script-supplied box in scriptBox. The next state is 131 when the script box was
        /// found and 132 when it was not. The returned value is always default, so callers must
        /// read the boxes from the ref arguments rather than from the return value.
        /// </summary>
        private static Rhino.Geometry.BoundingBox FailedAccessEVENTACTIVITYCTRLGETID(ref int state, ref int flow, ref int resume, ref Rhino.Geometry.BoundingBox clippingBox, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent self)
        {
            Rhino.Geometry.BoundingBox box = self.ClippingBox;
            clippingBox = box;
            int next = (self.TryGetScriptClippingBox(out scriptBox) ? 0 : 1) * 1 + 131;
            state = next;
            Rhino.Geometry.BoundingBox result = default;
            return result;
        }

        /// <summary>
        /// Ignores the caught exception and moves straight to state 351. Any error value already
        /// held in the ref arguments is left untouched.
        /// </summary>
        private static void TokenRestrictedSidsopSubtraction(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {
            state = 351;
        }

        /// <summary>
        /// Finishes with flow 0 and a false result, without reading or writing any component state.
        /// </summary>
        private static bool AssemblySizeConcurrentStackFastPopFailed(ref int state, ref int flow, ref int resume)
        {
            bool result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Blocks the calling thread for 150 milliseconds, then reports flow 5 with resume 246. The
        /// open stream, the file enumerator and the attempt count are left as they are for whatever
        /// step runs next. If this runs on the UI thread, Rhino will not respond for that pause.
        /// </summary>
        private static bool DeploymentMetadataMinimumRequiredVersionFieldOffsetAttribute(ref int state, ref int flow, ref int resume, Exception caught, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent self)
        {

            System.Threading.Thread.Sleep(150);

flow = 5; resume = 246; return false;
        }

        /// <summary>
        /// Disposes the parameter enumerator before reporting flow 3. This must happen only after
        /// the last MoveNext, because the enumerator cannot be used again once disposed.
        /// </summary>
        private static void TraceSynchronousWorkBeginApplications(ref int state, ref int flow, ref int resume, Exception caught, ref List<IGH_Param> previousParameters, ref List<IGH_Param> parameters, ref List<IGH_Param> staleParameters, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator definitionEnumerator, ref FlushFinalBlockIFormattable layout, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object sender, bool isInput, CodeIDEBaseComponent self, List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> definitions)
        {

            paramEnumerator.Dispose();
            flow = 3;
        }

        /// <summary>
        /// Marks the wait as ready by setting ready to true, then reports flow 5 with resume 249.
        /// </summary>
        private static bool ActivationTypeNameTYPEFLAGFPROXY(ref int state, ref int flow, ref int resume, Exception caught, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent self)
        {
            bool value = true;
            ready = value;
flow = 5; resume = 249; return false;
        }

        /// <summary>
        /// Stores the given directory as the component's current directory and returns true with
        /// flow 0. It is the assignment half of the comparison made in
        /// InlineSwitchSoapCheckEnabled.
        /// </summary>
        private static bool getGUIDGetHandle(ref int state, ref int flow, ref int resume, ref string directory, CodeIDEBaseComponent self)
        {
            self.DirectoryNameRuntimeConstructorInfo = directory;
            bool result = true;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Compares the two strings ordinally while ignoring case, so "Main.cs" and "main.CS" count
        /// as equal, and two nulls are equal too. The answer goes into equal, not the return value,
        /// which is false; flow 2 and resume 216 follow.
        /// </summary>
        private static bool getMergeLogicComparisonResult(ref int state, ref int flow, ref int resume, Exception caught, ref bool equal, ref string left, ref string right)
        {
            bool same = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            equal = same;
            flow = 2;
            resume = 216;
            return false;
        }

        /// <summary>
        /// Disposes the component enumerator once the walk over the components is over, then
        /// reports flow 4.
        /// </summary>
        private static void InlineSwitchFromHours(ref int state, ref int flow, ref int resume, Exception caught, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent self)
        {

            enumerator.Dispose();
            flow = 4;
        }

        /// <summary>
        /// Passes the menu to InternalStoreStoreBounded first, then branches on
        /// RequestMinimumTimeZoneInfoResult. An empty or null value gives 1*3+402 = 405; any other
        /// text gives 402.
        /// </summary>
        private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGStarting(ref int state, ref int flow, ref int resume, ref CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator menu, ref object sender, CodeIDEBaseComponent self)
        {
            self.InternalStoreStoreBounded(menu);
            int next = (string.IsNullOrEmpty(self.RequestMinimumTimeZoneInfoResult) ? 1 : 0) * 3 + 402;
            state = next;
        }

        /// <summary>
        /// Returns string.Empty with flow 0, without touching parts, index or part.
        /// </summary>
        private static string BaseBinaryTargetScheduler(ref int state, ref int flow, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            string result = string.Empty;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Sets up a fresh pass over the entries. It resets count to 0, builds the mapping from
        /// text through ServiceName and empties PushrefsetFlags. It then points entries at the same
        /// array as lines (a reference, not a copy) and starts entryIndex at 0 before going to
        /// state 121.
        /// </summary>
        private static void StackCrawlMarkSuppressIldasmAttribute(ref int state, ref int flow, ref int resume, Exception caught, ref string text, ref object sender, ref string[] lines, ref int count, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping mapping, ref string[] entries, ref int entryIndex, ref string entry, ref string key, ref string value, ref string path, ref string content, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent self)
        {
            int start = 0;
            count = start;
            GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping created = GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping.ServiceName(text);
            mapping = created;
            self.PushrefsetFlags.Clear();
            string[] source = lines;
            entries = source;
            int first = 0;
            entryIndex = first;
            state = 121;
        }

        /// <summary>
        /// Parses json with default JsonDocumentOptions, which reject comments and trailing commas
        /// and use the default depth limit of 64. Invalid JSON throws a JsonException here. The
        /// JsonDocument rents pooled memory and is IDisposable, so whichever step ends this work
        /// has to dispose it.
        /// </summary>
        private static void DeleteKeysetInspectableArray(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {
            string source = json;
            options = default(JsonDocumentOptions);
            JsonDocument parsed = JsonDocument.Parse(source, options);
            document = parsed;
            state = 331;
        }

        /// <summary>
        /// Calls PrimaryGroupSidNoCurrentDateDefault on the component and finishes with flow 0. The
        /// context, sender and text arguments are not read.
        /// </summary>
        private static void getStatusAllocCoTaskMem(ref int state, ref int flow, ref int resume, ref LazyThreadSafetyModeNoBuffering context, ref object sender, ref string text, CodeIDEBaseComponent self)
        {

            self.PrimaryGroupSidNoCurrentDateDefault();

            flow = 0;

        }

        /// <summary>
        /// Goes to state 10 when a document is supplied and to state 11 when document is null, so
        /// the null case gets its own path.
        /// </summary>
        private static void LdelemagetIsSynchronized(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent self, GH_Document document)
        {
            int next = (document is not null ? 0 : 1) * 1 + 10;
            state = next;
        }

        /// <summary>
        /// Ends at once with flow 0. The path and the two watcher handlers keep whatever values the
        /// caller gave them.
        /// </summary>
        private static void DeploymentMetadataEntryGetDaylightChanges(ref int state, ref int flow, ref int resume, ref string path, ref object sender, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent self)
        {


            flow = 0;

        }

        /// <summary>
        /// Splits on the file kind: a binary file gives 1*2+92 = 94 and a text file gives 92.
        /// </summary>
        private static void ConstructionCallAsUi(ref int state, ref int flow, ref int resume, Exception caught, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sender, ref string relativePath, ref string directory, ref string fileName, ref string extension, ref string targetPath, CodeIDEBaseComponent self)
        {
            int next = (file.IsBinary ? 1 : 0) * 2 + 92;
            state = next;
        }

        /// <summary>
        /// Makes the same binary-or-text test as ConstructionCallAsUi but from base 102, so it
        /// leads to 104 for binary and 102 for text. The two copies lead to different branch
        /// targets.
        /// </summary>
        private static void getHijriAdjustmentEncoderFallbackBuffer(ref int state, ref int flow, ref int resume, Exception caught, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sender, ref string relativePath, ref string directory, ref string fileName, ref string extension, ref string targetPath, CodeIDEBaseComponent self)
        {
            int next = (file.IsBinary ? 1 : 0) * 2 + 102;
            state = next;
        }

        /// <summary>
        /// Reports flow 4 with resume 353 and leaves state unchanged.
        /// </summary>
        private static void StringArrayAsDate(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {
            flow = 4;
            resume = 353;
        }

        /// <summary>
        /// Goes to state 409 when HostDetermineApplicationTrustCMSSCHEMAVERSIONV is null and to 410
        /// when it holds a value.
        /// </summary>
        private static void EncodedArgumentgetCdfIdentity(ref int state, ref int flow, ref int resume, ref CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator menu, ref object sender, CodeIDEBaseComponent self)
        {
            int next = (self.HostDetermineApplicationTrustCMSSCHEMAVERSIONV is null ? 0 : 1) * 1 + 409;
            state = next;
        }

        /// <summary>
        /// Finishes with flow 0 and has no other effect.
        /// </summary>
        private static void IsConstConvU(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent self)
        {
            flow = 0;
        }

        /// <summary>
        /// Takes a snapshot of the component's RuntimeGuid and RequestMinimumTimeZoneInfoResult
        /// before calling getURLItemInfo with the caller's guid and path and two false flags. It
        /// then overwrites guid and path with that snapshot. Because the snapshot is taken first,
        /// the caller gets back the values from before the call, even if getURLItemInfo changes
        /// them.
        /// </summary>
        private static void ByValTStrDllNotFoundException(ref int state, ref int flow, ref int resume, ref Guid savedGuid, ref string savedPath, CodeIDEBaseComponent self, ref Guid guid, ref string path)
        {
            Guid currentGuid = self.RuntimeGuid;
            savedGuid = currentGuid;

            string currentPath = self.RequestMinimumTimeZoneInfoResult;
            savedPath = currentPath;

            // The two false flags are passed as literals, so this step never turns those options
            // on.
            self.getURLItemInfo(guid, path, false, false);

            guid = savedGuid;
            path = savedPath;
            flow = 0;
        }

        /// <summary>
        /// Reports flow 3 and touches none of the JSON or component refs.
        /// </summary>
        private static void LaunchMediaSelectEventWaitHandleAccessRule(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {

            flow = 3;
        }

        /// <summary>
        /// Returns true with flow 0 and does no other work.
        /// </summary>
        private static bool GCDenyOnlySid(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent self)
        {
            bool result = true;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Splits text on '|' and keeps empty fields, so "a||b" gives ["a", "", "b"]. The index
        /// starts at 1, so the first field is skipped and index 1 points at "". The return value is
        /// null; the split parts travel through parts and index to state 496.
        /// </summary>
        private static string WinRTSynchronizationContextFactoryBasegetDescription(ref int state, ref int flow, ref int resume, ref string[] parts, ref int index, ref string part, string text)
        {
            string[] split = text.Split('|', StringSplitOptions.None);
            parts = split;
            int first = 1;
            index = first;
            state = 496;
            return default(string);
        }

        /// <summary>
        /// Calls TryDrawScriptViewportMeshes inside the test, so any drawing happens as a side
        /// effect of choosing the branch. The next state is 138 when it returns true and 137 when
        /// it returns false.
        /// </summary>
        private static void getThreadStatecImplTypes(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent self, IGH_PreviewArgs args)
        {
            int next = (self.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 137;
            state = next;
        }

        /// <summary>
        /// Builds a getScopeStandardBias with the argument -2, ties it to this component through
        /// IdentitiesClientSponsor and returns it as the sequence of strings, with flow 0.
        /// </summary>
        private static IEnumerable<string> ChangeExtensionCrossAppDomainSerializer(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent self)
        {
            getScopeStandardBias iterator = new getScopeStandardBias(-2);
            iterator.IdentitiesClientSponsor = self;
            flow = 0;
            return iterator;
        }

        /// <summary>
        /// A non-empty guid leads to state 52 and Guid.Empty leads to 53, so a component with no
        /// guid takes its own path. The return value is always false.
        /// </summary>
        private static bool removeUnobservedTaskExceptionIteratorStateMachineAttribute(ref int state, ref int flow, ref int resume, Exception caught, ref string name, ref object sender, ref Guid guid, ref int index, ref int count, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler keyBuilder, ref string text, ref string path, ref DateTime timestamp, ref bool exists, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler binaryBuilder, ref byte[] bytes, ref Exception error, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string folder, ref string content, GH_IReader reader, CodeIDEBaseComponent self)
        {
            int next = (guid != Guid.Empty ? 0 : 1) * 1 + 52;
            state = next;
            return false;
        }

        /// <summary>
        /// Sets the canvas Message to ScriptName before calling AddedToDocument, so the label is in
        /// place when that call runs. IsSecurityTransparentIReferenceFactory runs last.
        /// </summary>
        private static void SubstringByTextElementsgetIsRetval(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent self, GH_Document document)
        {
            self.Message = self.ScriptName;
            self.AddedToDocument(document);
            self.IsSecurityTransparentIReferenceFactory();
            flow = 0;
        }

        /// <summary>
        /// Moves to state 309 without reading the component list or the enumerator.
        /// </summary>
        private static void IdentifierGetFieldDefProps(ref int state, ref int flow, ref int resume, Exception caught, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent self)
        {
            state = 309;
        }

        /// <summary>
        /// Calls GetApplicationPropertiesFindMethod on the current component, then advances the
        /// enumerator. If another item exists, the next state is 320-3 = 317; at the end of the
        /// list it is 320.
        /// </summary>
        private static void NullableEqualityComparerThreadTransferSend(ref int state, ref int flow, ref int resume, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent self, GH_Document document)
        {
            current.GetApplicationPropertiesFindMethod();
            int next = (components.MoveNext() ? 1 : 0) * -3 + 320;

            state = next;

        }

        /// <summary>
        /// Returns the component's isActiveComponent flag as set by the marking loop in
        /// CallConvMaskIIDGuid.
        /// </summary>
        private static bool ApplicationIsolationByRoamingUserNotCurrentlyProcessing(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent self)
        {
            bool selected = self.isActiveComponent;
            flow = 0;
            return selected;
        }

        /// <summary>
        /// An empty entry list leads to state 21 and a non-empty one to 22, so no empty submenu is
        /// built.
        /// </summary>
        private static void AllowBracesSelfSid(ref int state, ref int flow, ref int resume, ref object sender, CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator menu, CodeIDEBaseComponent self)
        {
            int next = (menu.Entries.Count == 0 ? 0 : 1) * 1 + 21;
            state = next;
        }

        /// <summary>
        /// Applies the != operator to the two components and returns the answer with flow 0.
        /// </summary>
        private static bool IHashElementEntryFullyQualifiedName(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent left, CodeIDEBaseComponent right)
        {
            bool different = left != right;
            flow = 0;
            return different;
        }

        /// <summary>
        /// Fetches the component list through CompilationRelaxationsAttributeCalendarData with a
        /// null argument and keeps both the list and its enumerator in the ref arguments.
        /// List&lt;T&gt;.Enumerator is a struct, so keeping it in the ref argument lets later
        /// MoveNext calls keep their position instead of working on a copy.
        /// </summary>
        private static void WindowClassSectionvarkind(ref int state, ref int flow, ref int resume, Exception caught, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent self)
        {

            List<CodeIDEBaseComponent> found = self.CompilationRelaxationsAttributeCalendarData(null);
            components = found;

            List<CodeIDEBaseComponent>.Enumerator started = components.GetEnumerator();
            enumerator = started;

            state = 300;
        }

        /// <summary>
        /// Starts an enumerator over the menu's entries and stores it by ref for the loop at state
        /// 76. The list must not change while that loop runs.
        /// </summary>
        private static void AccessMaskResolveNamespace(ref int state, ref int flow, ref int resume, Exception caught, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler label, ref object sender, ref string text, ref ToolStripMenuItem rootItem, ref CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator menu, ref ToolStripMenuItem item, ref List<eventMessageControlCHooker.setDefaultThreadCurrentUICultureFRestricted>.Enumerator entries, ref eventMessageControlCHooker.setDefaultThreadCurrentUICultureFRestricted entry, ref CodeIDEBaseComponent.AccountKrbtgtSidMapNameToOID closure, ref bool hasEntries, CodeIDEBaseComponent self, ToolStripDropDown dropDown)
        {

            List<eventMessageControlCHooker.setDefaultThreadCurrentUICultureFRestricted>.Enumerator started = menu.Entries.GetEnumerator();
            entries = started;

            state = 76;
        }

        /// <summary>
        /// Treats two components as the same when their RuntimeGuid values match, even if they are
        /// distinct instances, such as a copy that kept its guid.
        /// </summary>
        private static bool IndexOfValueLookForMe(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent left, CodeIDEBaseComponent right)
        {
            bool same = left.RuntimeGuid == right.RuntimeGuid;
            flow = 0;
            return same;
        }

        /// <summary>
        /// Reports flow 5 with resume 259 and leaves the enumerator where it is.
        /// </summary>
        private static void ContainedInAnotherAssemblyEnhancedKey(ref int state, ref int flow, ref int resume, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self, bool flag)
        {
flow = 5; resume = 259;
        }

        /// <summary>
        /// A null NonCanonicalDataGetSystemTimeZones leads to state 418 and a present one to 419.
        /// </summary>
        private static void MethodImplAttributeStat(ref int state, ref int flow, ref int resume, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> definitions, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> previous, CodeIDEBaseComponent self)
        {
            int next = (self.NonCanonicalDataGetSystemTimeZones is null ? 0 : 1) * 1 + 418;
            state = next;
        }

        /// <summary>
        /// A null TicksPerHourStobj leads to state 294 and a present one to 295.
        /// </summary>
        private static void GetUpperBoundgetHResult(ref int state, ref int flow, ref int resume, CodeIDEBaseComponent self)
        {
            int next = (self.TicksPerHourStobj is null ? 0 : 1) * 1 + 294;
            state = next;
        }

        /// <summary>
        /// Fetches the component list with a null argument and stores only its enumerator, then
        /// goes to state 254.
        /// </summary>
        private static void GetSetMethodSecurityZone(ref int state, ref int flow, ref int resume, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self, bool flag)
        {

            List<CodeIDEBaseComponent>.Enumerator started = self.CompilationRelaxationsAttributeCalendarData(null).GetEnumerator();
            components = started;

            state = 254;
        }

        private static void GACFailedAccess(ref int state, ref int flow, ref int resume, Exception caught, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo file, ref object sender, ref string relativePath, ref string directory, ref string fileName, ref string extension, ref string targetPath, CodeIDEBaseComponent self)
        {
            // File.WriteAllBytes creates the file or replaces an existing one in full, so older
            // bytes at targetPath are lost.
            File.WriteAllBytes(targetPath, file.BinaryContent);
            // Advances to the next file. If one exists, the next state is 108-22 = 86 to handle
            // it; after the last file it is 108.
            int next = (files.MoveNext() ? 1 : 0) * -22 + 108;
            state = next;
        }

        /// <summary>
        /// Clears the current component's HostDetermineApplicationTrustCMSSCHEMAVERSIONV and
        /// ScriptCode, then advances. The next state is 345 when another component follows and 347
        /// after the last one.
        /// </summary>
        private static void LogicalCallContextIsGenericMatch(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {
            CodeIDEBaseComponent current = components.Current;
            current.HostDetermineApplicationTrustCMSSCHEMAVERSIONV = null;
            current.ScriptCode = null;
            int next = (components.MoveNext() ? 1 : 0) * -2 + 347;
            state = next;
        }

        /// <summary>
        /// Passes the collected parameters and the input-or-output flag to
        /// SubcategoryMembershipEntryActor and finishes with flow 0.
        /// </summary>
        private static void IgnoreRemoveInheritedAces(ref int state, ref int flow, ref int resume, Exception caught, ref List<IGH_Param> previousParameters, ref List<IGH_Param> parameters, ref List<IGH_Param> staleParameters, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator definitionEnumerator, ref FlushFinalBlockIFormattable layout, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object sender, bool isInput, CodeIDEBaseComponent self, List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> definitions)
        {
            self.SubcategoryMembershipEntryActor(parameters, isInput);
            flow = 0;
        }

        /// <summary>
        /// Reports flow 4 with resume 340.
        /// </summary>
        private static void NumberDecimalDigitsgetFullPath(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {
            flow = 4;
            resume = 340;
        }

        /// <summary>
        /// Returns false with flow 0 and does not read text.
        /// </summary>
        private static bool IsPrimeGetAssemblyManifest(ref int state, ref int flow, ref int resume, ref string text, CodeIDEBaseComponent self)
        {
            bool result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Branches on HostDetermineApplicationTrustCMSSCHEMAVERSIONV with a spacing of 2. A
        /// present value gives 406 and a null gives 408.
        /// </summary>
        private static void ContractPublicPropertyNameAttributeElement(ref int state, ref int flow, ref int resume, ref CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator menu, ref object sender, CodeIDEBaseComponent self)
        {
            int next = (self.HostDetermineApplicationTrustCMSSCHEMAVERSIONV is not null ? 0 : 1) * 2 + 406;
            state = next;
        }

        /// <summary>
        /// Compares the stored directory with the new one, ordinally and with case counting, so
        /// "C:\A" and "c:\a" differ. A match leads to 228 and a mismatch to 229; the return value
        /// is always false.
        /// </summary>
        private static bool InlineSwitchSoapCheckEnabled(ref int state, ref int flow, ref int resume, ref string directory, CodeIDEBaseComponent self)
        {
            int next = (string.Equals(self.DirectoryNameRuntimeConstructorInfo, directory, StringComparison.Ordinal) ? 0 : 1) * 1 + 228;
            state = next;
            return false;
        }

        /// <summary>
        /// Creates a fresh closure object for this pass and stores the previous parameter list in
        /// it. Input parameters lead to state 453 and output parameters to 452.
        /// </summary>
        private static void ProcessorValidWindowsFqbnVersion(ref int state, ref int flow, ref int resume, ref PaddingForGetNextAssembly closure, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] order, ref object sender, List<IGH_Param> previous, bool isInput, CodeIDEBaseComponent self)
        {
            PaddingForGetNextAssembly created = new PaddingForGetNextAssembly();
            closure = created;
            closure.WarningUnitySerializationHolder = previous;
            int next = (isInput ? 1 : 0) * 1 + 452;
            state = next;
        }

        /// <summary>
        /// Reports flow 4 with resume 349.
        /// </summary>
        private static void TargetedPatchBandResourceTypeCode(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {
            flow = 4;
            resume = 349;
        }

        /// <summary>
        /// Calls AfterSolveInstance first, then checks the script folder. When the folder exists
        /// the next state is 412; when it is missing it is 1*4+412 = 416.
        /// </summary>
        private static void IsDefaultAppDomaingetMinSupportedDateTime(ref int state, ref int flow, ref int resume, ref string folder, ref SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal watcher, CodeIDEBaseComponent self)
        {
            self.AfterSolveInstance();
            int next = (self.ScriptFolderPathExist() ? 0 : 1) * 4 + 412;
            state = next;
        }

        /// <summary>
        /// Reports flow 3 with no other effect.
        /// </summary>
        private static void XmlAttributeGetPointArray(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {
            flow = 3;
        }

        /// <summary>
        /// Ends with flow 0, leaving the JSON document and the enumerator as they are.
        /// </summary>
        private static void PinnableBufferCacheEventSourceBestFitEnabled(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {
            flow = 0;
        }

        /// <summary>
        /// Reads the enumerator's current component into current. The next state is 266 when it
        /// equals this component under the == operator and 265 otherwise.
        /// </summary>
        private static void SetHashAlgorithmAppDomainPauseManager(ref int state, ref int flow, ref int resume, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent self)
        {
            CodeIDEBaseComponent item = components.Current;
            current = item;
            int next = ((current == self) ? 1 : 0) * 1 + 265;
            state = next;
        }

        /// <summary>
        /// Calls ServerIdentityHashDefinition, then reports flow 4 with resume 354.
        /// </summary>
        private static void InitializeSharedContextAmountTooLarge(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {

            self.ServerIdentityHashDefinition();


            flow = 4;
            resume = 354;
        }

        private static bool GuestgetAbbreviatedMonthNames(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref Guid guid, ref string[] lines, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo file, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler keyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler binaryBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler sizeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler countBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler timeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler folderBuilder, ref Exception error, ref int fileIndex, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping mapping, ref string[] entries, ref int entryIndex, ref string entry, ref string key, ref string value, ref string path, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entryBuilder, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entryKeyBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entryPathBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entryNameBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entryContentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entryBinaryBuilder, ref byte[] bytes, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entrySizeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entryTypeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler entryTimeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent self)
        {
            // Moves the index on and loops while it stays below PushrefsetFlags.Count. With a
            // count of 3, index 0 becomes 1 and leads to 37-7 = 30, 2 also leads to 30, and 3 ends
            // the loop at 37.
            int advanced = index + 1;
            index = advanced;
            int next = (index < self.PushrefsetFlags.Count ? 1 : 0) * -7 + 37;
            state = next;
            return false;
        }

        /// <summary>
        /// Moves to state 341 with no other work.
        /// </summary>
        private static void IManifestParseErrorCallbackRaiseContractFailedEvent(ref int state, ref int flow, ref int resume, Exception caught, ref object sender, ref string path, ref string name, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent self)
        {
            state = 341;
        }

        /// <summary>
        /// Marks the current component as active only when it equals this component, and clears the
        /// flag on every other one. The next state is 301 while items remain and 303 after the
        /// last.
        /// </summary>
        private static void CallConvMaskIIDGuid(ref int state, ref int flow, ref int resume, Exception caught, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent self)
        {

            CodeIDEBaseComponent item = enumerator.Current;
            item.isActiveComponent = item == self;

            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 303;
            state = next;
        }

        private static bool ArrayListCloseNamespace(ref int state, ref int flow, ref int resume, Exception caught, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent self)
        {
            // Where is deferred, so File.Exists is checked as each path is pulled from the
            // enumerator rather than all at once. A file removed after this line but before its
            // turn is skipped.
            IEnumerator<string> existing = self.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            files = existing;
            state = 233;
            return false;
        }

        /// <summary>
        /// Returns the collected component list as it stands, with flow 0; document is not read.
        /// </summary>
        private static List<CodeIDEBaseComponent> ISTOREENUMFILESFLAGINCLUDEINSTALLEDFILESVersionResult(ref int state, ref int flow, ref int resume, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent self)
        {
            List<CodeIDEBaseComponent> result = components;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Returns false with flow 0 and has no side effects.
        /// </summary>
        private static bool GetDeserializedTimeZoneInfoCurrentThreadActivityId(ref int state, ref int flow, ref int resume)
        {
            bool result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Moves to state 239, keeping the attempt count, the file enumerator and the stream as
        /// they are.
        /// </summary>
        private static bool InterfaceRegisterWaitForSingleObject(ref int state, ref int flow, ref int resume, Exception caught, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent self)
        {

            state = 239;
            return false;
        }

        /// <summary>
        /// Moves to state 232 with the same working values untouched.
        /// </summary>
        private static bool DateTimeFormatInfoLogSwitchLevelHandler(ref int state, ref int flow, ref int resume, Exception caught, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent self)
        {

            state = 232;
            return false;
        }
    }

}
