/*
 * Holds static step functions for CodeIDEBaseComponent. Each step does one small piece of work on
 * a component instance, passed as thisvalue or component, and reports its outcome only by writing
 * the shared ref integers state, action and target. Many steps pick the next state arithmetically:
 * a boolean becomes 0 or 1, is multiplied by a stride and added to a base, so one condition
 * selects between two nearby numbers. The steps walk lists of components, output parameters, text
 * parts and menu entries, reset a component's script identity, write file content with the
 * component identifier substituted, count retry attempts against a limit of five, and union
 * preview bounding boxes. The long ref parameter lists let consecutive steps share locals such as
 * enumerators, closures and loop indices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Text.Json;
using System.IO;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Advances the shared component enumerator by one element. While elements remain, state
        /// becomes 1*-2+303 = 301; once the list is exhausted it becomes 0*-2+303 = 303.
        /// List&lt;T&gt;.Enumerator is a struct, so it must arrive by ref for MoveNext to advance
        /// the caller's copy; a by-value copy would lose the position and the loop would never
        /// progress.
        /// </summary>
        private static void PKCSMaskGenerationMethodIsEqual(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent> _list, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent c, ref string name, CodeIDEBaseComponent thisvalue)
        {
            bool moveNext = _enumerator.MoveNext();
            int next = ((moveNext ? 1 : 0) * -2 + 303);
            state = next;
        }

        /// <summary>
        /// Calls WantsToListenGetDirectoryNames on the component, then writes action 4 and target
        /// 169 and leaves state unchanged; the closure and the three exception references are not
        /// read here.
        /// </summary>
        private static void GetResultReturnXmlElementName(ref int state, ref int action, ref int target, Exception error, ref object obj, ref Guid guid, ref string returnValue, ref bool active, ref CodeIDEBaseComponent.AmbiguousMatchExceptiongetIsVerified closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent thisvalue)
        {
            thisvalue.WantsToListenGetDirectoryNames();
            action = 4;
            target = 169;
        }

        /// <summary>
        /// Writes only action 0; text and cultureData pass through unchanged.
        /// </summary>
        private static void ArgRegKeyDelHivesetFullTypeName(ref int state, ref int action, ref int target, ref string text, ref GhostWriter.POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved cultureData, CodeIDEBaseComponent thisvalue)
        {
            action = 0;
        }

        /// <summary>
        /// Clears the caller's cultureData to null before branching, so it no longer refers to any
        /// earlier value. When second is true, state becomes 0*1+361 = 361; when it is false, state
        /// becomes 362. first and text are not read.
        /// </summary>
        private static void getIsDynamicOutputBlockSize(ref int state, ref int action, ref int target, ref string text, ref bool first, ref bool second, ref GhostWriter.POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved cultureData, CodeIDEBaseComponent thisvalue)
        {
            GhostWriter.POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved reset = null;
            cultureData = reset;
            int branch = (second ? 0 : 1);
            int next = (branch * 1 + 361);
            state = next;
        }

        /// <summary>
        /// Sets builder to null, writes action 3 and target 221, and returns null. The returned
        /// string is always null, so the outcome is carried only by the refs.
        /// </summary>
        private static string ResourceManagerControlSecurityAction(ref int state, ref int action, ref int target, Exception error, ref List<string> list, ref string builder, ref object obj, CodeIDEBaseComponent thisvalue)
        {
            string returnValue = null;
            builder = returnValue;
            action = 3;
            target = 221;
            return default;
        }

        /// <summary>
        /// Reads the element the enumerator now points at, which is valid only after a successful
        /// MoveNext, and stores it in c. The cast to object forces a reference comparison with
        /// thisvalue, so any == overload on the type is ignored. The same instance gives 1*1+265 =
        /// 266; any other component gives 265.
        /// </summary>
        private static void MRMWrapperDictionarygetGuarantees(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent c, CodeIDEBaseComponent thisvalue)
        {
            CodeIDEBaseComponent current = _enumerator.Current;
            c = current;
            int branch = ((object)c == thisvalue ? 1 : 0);
            int next = (branch * 1 + 265);
            state = next;
        }

        /// <summary>
        /// Resets a component to a new script identity. If the
        /// GetComponentStringTableStringsFromBaseCharArray flag is set, FromResultGeneric(null)
        /// runs first, before EndAllProcess. The guid is then assigned, and a null defaultScript is
        /// stored as string.Empty, so this step never leaves that property null. The three cached
        /// values are cleared, and Message is refreshed from ScriptName.
        /// </summary>
        private static void LinkedSlotVolatileGetCelestialStem(ref int state, ref int action, ref int target, CodeIDEBaseComponent component, Guid guid, string defaultScript, bool active, bool declareDefault)
        {
            bool use = component.GetComponentStringTableStringsFromBaseCharArray;
            if (use) component.FromResultGeneric(null);
            component.EndAllProcess();
            component.RuntimeGuid = guid;
            component.VarpushThreadTransferSendObj = defaultScript ?? string.Empty;
            component.PolicyExceptionEncryptValue = null;
            component.ScriptCode = null;
            component.CanCastTogetTotalHours = null;
            component.Message = component.ScriptName;
            // When active, RestoreDeserialisedFileContent runs while AppendLinePointer is false.
            // The flag is then set to true in every case before EnsureScriptFiles,
            // IReadOnlyListByteTokens and PolicyStatementUInteger run.
            if (active)
            {
                component.AppendLinePointer = false;
                component.RestoreDeserialisedFileContent();
            }
            component.AppendLinePointer = true;
            component.EnsureScriptFiles();
            component.IReadOnlyListByteTokens(declareDefault);
            component.PolicyStatementUInteger();
            // The flag was read before any of the calls above ran, so the branch reflects the
            // state on entry: flag set gives 172, flag clear gives 173.
            int next = (use ? 0 : 1) * 1 + 172;
            state = next;
        }

        /// <summary>
        /// Gives the component a freshly generated Guid, distinct from the one it had, and
        /// refreshes Message from ScriptName. The new id is assigned before
        /// AddedToDocument(document) runs, so that call and
        /// SynchronizationContextNoFlowUnmanagedMemoryAccessor both see it. Finishes with action 0.
        /// </summary>
        private static void WriterRegisterInteropXmlType(ref int state, ref int action, ref int target, CodeIDEBaseComponent component, GH_Document document)
        {
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.SynchronizationContextNoFlowUnmanagedMemoryAccessor();
            action = 0;
        }

        /// <summary>
        /// Branches only on the component's GetComponentStringTableStringsFromBaseCharArray flag:
        /// set gives 315, clear gives 314. The document and enumerator are not read.
        /// </summary>
        private static void setCancellationTokengetIetfLanguageTag(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent c, CodeIDEBaseComponent thisvalue, GH_Document document)
        {
            int next = ((thisvalue.GetComponentStringTableStringsFromBaseCharArray ? 1 : 0) * 1 + 314);
            state = next;
        }

        /// <summary>
        /// Stores in directory the full path of the parent folder of the path held in
        /// VarpushThreadTransferSendObj, then returns true. For example, C:\Scripts\a.cs yields
        /// C:\Scripts. The path must be non-empty and must not be a root: Directory.GetParent
        /// throws on an empty string and returns null for a root, and reading FullName on null
        /// throws.
        /// </summary>
        private static bool setOwnerMutexCleanupInfo(ref int state, ref int action, ref int target, ref object obj, ref GH_Document document, ref string id, ref string s, CodeIDEBaseComponent thisvalue, ref string directory)
        {
            directory = Directory.GetParent(thisvalue.VarpushThreadTransferSendObj).FullName;
            bool returnValue = true;
            action = 0;
            return returnValue;
        }

        /// <summary>
        /// Sets state to 78 and nothing else; none of the menu item, builder, enumerator or stub
        /// refs are touched.
        /// </summary>
        private static void MemberGetCustomAttributes(ref int state, ref int action, ref int target, Exception error, ref int count, ref object obj, ref string s, ref ToolStripMenuItem toolStripMenuItem, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions builder, ref ToolStripMenuItem item1, ref List<SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd>.Enumerator _enumerator, ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd entry, ref CodeIDEBaseComponent.AddConnectAccessRuntimeFieldInfoStub stub, ref bool active, CodeIDEBaseComponent thisvalue, ToolStripDropDown dropDown)
        {
            state = 78;
        }

        /// <summary>
        /// Loop test over parts. While partIndex &lt; parts.Length, state becomes 1*-8+47 = 39;
        /// once partIndex reaches the length, for example 3 of 3, it becomes 47. The returned bool
        /// is always false; the decision is carried only by state.
        /// </summary>
        private static bool CompleteOnInvokePromiseAllocateBufferAged(ref int state, ref int action, ref int target, Exception error, ref object obj, ref Guid guid, ref string[] lines, ref string name, ref int count, ref CodeIDEBaseComponent.FileContentInfo file, ref Exception fileError, ref int index, ref GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI format, ref string[] parts, ref int partIndex, ref string part, ref string _text, ref string key, ref string text, ref string s, ref byte[] byteContent, ref Exception exception, GH_IWriter writer, CodeIDEBaseComponent thisvalue)
        {
            int next = ((partIndex < parts.Length ? 1 : 0) * -8 + 47);
            state = next;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Takes the component list returned by
        /// ProcessorValidUniversalSortableDateTimePattern(null) and keeps its struct enumerator in
        /// the shared ref, so later steps advance this same instance. Then moves to state 254.
        /// </summary>
        private static void NotifyConcreteFormattableString(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent thisvalue, bool active)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = thisvalue.ProcessorValidUniversalSortableDateTimePattern(null).GetEnumerator();
            _enumerator = enumerator;
            int next = (254);
            state = next;
        }

        /// <summary>
        /// Sets state to 302 unconditionally; no other ref changes.
        /// </summary>
        private static void TimeSpanResultSecurityIdentifier(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent> _list, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent c, ref string name, CodeIDEBaseComponent thisvalue)
        {
            int next = (302);
            state = next;
        }

        /// <summary>
        /// Compares list[i] by reference with the entry at the same index in the list stored on the
        /// closure, records the result in flag, and then increments i so the next check uses the
        /// following position. For example, a match at i = 2 leaves flag true, i = 3 and state 456;
        /// a mismatch gives 457. i must be below both lists' counts on entry, or the list indexers
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private static void CONSOLECURSORINFOEventHandler(ref int state, ref int action, ref int target, ref CodeIDEBaseComponent.AmdgetFinalStringMapped closure, ref List<IGH_Param> list, ref bool flag, ref int i, ref int[] indices, ref object _, List<IGH_Param> list2, bool active, CodeIDEBaseComponent thisvalue)
        {
            bool value = (object)list[i] == closure.getStoreLocationIsReadOnlyAttribute[i];
            flag = value;
            int incremented = i + 1;
            i = incremented;
            int branch = (flag ? 0 : 1);
            int next = (branch * 1 + 456);
            state = next;
        }

        /// <summary>
        /// Disposes the FileContentInfo enumerator and writes action 3. Nothing in this step reads
        /// the enumerator again afterwards.
        /// </summary>
        private static void DecoderReplacementFallbackNested(ref int state, ref int action, ref int target, Exception error, ref string value, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object obj, ref string text, ref string previousContent, ref string targetFilePath, ref string content, ref string tempFilePath, CodeIDEBaseComponent thisvalue)
        {
            _enumerator.Dispose();
            action = 3;
        }

        /// <summary>
        /// Resolves the component's script path into s through GetScriptFilePath, and returns
        /// whatever XmlSegmentSelfRelative reports for defaultScript and that path. Finishes with
        /// action 0.
        /// </summary>
        private static bool IndexOfAnyPoprefpopipopr(ref int state, ref int action, ref int target, ref string s, CodeIDEBaseComponent thisvalue, string defaultScript)
        {
            s = thisvalue.GetScriptFilePath();
            bool returnValue = XmlSegmentSelfRelative(defaultScript, s);
            action = 0;
            return returnValue;
        }

        /// <summary>
        /// Returns the Rhino union of the two boxes, the smallest axis-aligned box that encloses
        /// both, with action 0.
        /// </summary>
        private static BoundingBox PinnableBufferCacheSetAccessRuleProtection(ref int state, ref int action, ref int target, ref BoundingBox boundingBox2, ref BoundingBox boundingBox, CodeIDEBaseComponent thisvalue)
        {
            BoundingBox returnValue = BoundingBox.Union(boundingBox2, boundingBox);
            action = 0;
            return returnValue;
        }

        /// <summary>
        /// Branches only on active: true gives 1*1+421 = 422, false gives 421. The lists and
        /// enumerators are not touched here.
        /// </summary>
        private static void FRestrictedDashPunctuation(ref int state, ref int action, ref int target, Exception error, ref List<IGH_Param> _list, ref List<IGH_Param> list1, ref List<IGH_Param> list2, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator _enumerator, ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs toApply, ref IGH_Param existing, ref List<IGH_Param>.Enumerator enumerator, ref IGH_Param current, ref IGH_Param param, ref object obj, bool active, CodeIDEBaseComponent thisvalue, List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> definitions)
        {
            int next = ((active ? 1 : 0) * 1 + 421);
            state = next;
        }

        /// <summary>
        /// Calls InheritedImportAsX(true) on the component and finishes with action 0.
        /// </summary>
        private static void FirstPermissionThatFailedOptionalFieldAttribute(ref int state, ref int action, ref int target, CodeIDEBaseComponent thisvalue)
        {
            thisvalue.InheritedImportAsX(true);
            action = 0;
        }

        /// <summary>
        /// Creates a new closure and stores list2 in it. CONSOLECURSORINFOEventHandler later
        /// indexes this stored list to compare positions with list. active true gives 453, false
        /// gives 452.
        /// </summary>
        private static void ExchangeAuthorityNextSink(ref int state, ref int action, ref int target, ref CodeIDEBaseComponent.AmdgetFinalStringMapped closure, ref List<IGH_Param> list, ref bool flag, ref int i, ref int[] indices, ref object _, List<IGH_Param> list2, bool active, CodeIDEBaseComponent thisvalue)
        {
            CodeIDEBaseComponent.AmdgetFinalStringMapped created = new CodeIDEBaseComponent.AmdgetFinalStringMapped();
            closure = created;
            created.getStoreLocationIsReadOnlyAttribute = list2;
            int next = ((active ? 1 : 0) * 1 + 452);
            state = next;
        }

        /// <summary>
        /// Asks builder for a path keyed by the component's ApplicationStateCreateCustomTimeZone
        /// value. IsNullOrWhiteSpace treats null, "" and "   " alike: any of these gives state 19,
        /// and a usable path gives 18.
        /// </summary>
        private static void KeyWindowHeight(ref int state, ref int action, ref int target, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions builder, ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd entry, ref string path, CodeIDEBaseComponent thisvalue)
        {
            string text = builder.BrowserRefreshDefinedTypes(thisvalue.ApplicationStateCreateCustomTimeZone);
            path = text;
            int next = ((string.IsNullOrWhiteSpace(path) ? 1 : 0) * 1 + 18);
            state = next;
        }

        /// <summary>
        /// Calls InheritedImportAsX(true), then writes action 5 and target 354; none of the
        /// JSON-related refs are read or written.
        /// </summary>
        private static void getKeyDataShortDatePattern(ref int state, ref int action, ref int target, Exception error, ref object obj, ref string returnValue, ref string returnValue2, ref string jsonFilePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent thisvalue)
        {
            thisvalue.InheritedImportAsX(true);
            action = 5;
            target = 354;
        }

        /// <summary>
        /// Writes only action 0.
        /// </summary>
        private static void ComConversionLossAttributegetRootCodeGroup(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent thisvalue, bool active)
        {
            action = 0;
        }

        /// <summary>
        /// Always returns false with action 0.
        /// </summary>
        private static bool MutexIndexMaxOpaqueLength(ref int state, ref int action, ref int target)
        {
            bool returnValue = false;
            action = 0;
            return returnValue;
        }

        /// <summary>
        /// Writes action 1 and target 433; state and all list refs are unchanged.
        /// </summary>
        private static void GetMethodBaseEncodedArrayType(ref int state, ref int action, ref int target, Exception error, ref List<IGH_Param> _list, ref List<IGH_Param> list1, ref List<IGH_Param> list2, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator _enumerator, ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs toApply, ref IGH_Param existing, ref List<IGH_Param>.Enumerator enumerator, ref IGH_Param current, ref IGH_Param param, ref object obj, bool active, CodeIDEBaseComponent thisvalue, List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> definitions)
        {
            action = 1;
            target = 433;
        }

        /// <summary>
        /// Tests boundingBox2 only. A valid box gives 135, an invalid one gives 134. The returned
        /// default BoundingBox is not the result; the union is produced later by
        /// PinnableBufferCacheSetAccessRuleProtection.
        /// </summary>
        private static BoundingBox ContainsNonCodeAccessPermissionsCrossAppDomain(ref int state, ref int action, ref int target, ref BoundingBox boundingBox2, ref BoundingBox boundingBox, CodeIDEBaseComponent thisvalue)
        {
            int next = ((boundingBox2.IsValid ? 1 : 0) * 1 + 134);
            state = next;
            BoundingBox returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// A non-null ApplicationDataCommonOemLinks gives 0*1+278 = 278; null gives 279.
        /// </summary>
        private static void GetColumnNumbersetRemotingConfiguration(ref int state, ref int action, ref int target, ref string text, ref object obj, ref FileSystemEventHandler parameter, ref RenamedEventHandler g, CodeIDEBaseComponent thisvalue)
        {
            int branch = (thisvalue.ApplicationDataCommonOemLinks != null ? 0 : 1);
            int next = (branch * 1 + 278);
            state = next;
        }

        /// <summary>
        /// Creates a closure that holds the component, then checks whether the renamed file's new
        /// full path is a script watcher file. A match gives 2*1+486 = 488; no match gives 486. The
        /// stride of 2 skips 487.
        /// </summary>
        private static void CONNECTDATAgetPort(ref int state, ref int action, ref int target, ref CodeIDEBaseComponent.setFullTypeNameInitializeLifetimeService closure, CodeIDEBaseComponent thisvalue, RenamedEventArgs e)
        {
            CodeIDEBaseComponent.setFullTypeNameInitializeLifetimeService created = new CodeIDEBaseComponent.setFullTypeNameInitializeLifetimeService();
            closure = created;
            created.AllowParenthesesCOMServerHostFile = thisvalue;
            int branch = (thisvalue.IsScriptWatcherFile(e.FullPath) ? 2 : 0);
            int next = (branch * 1 + 486);
            state = next;
        }

        /// <summary>
        /// Returns string.Empty with action 0 and leaves lines, index and lineToInsert unchanged.
        /// </summary>
        private static string getDeclaredMembersLockApplicationPath(ref int state, ref int action, ref int target, ref string[] lines, ref int index, ref string lineToInsert, string text)
        {
            string returnValue = string.Empty;
            action = 0;
            return returnValue;
        }

        /// <summary>
        /// Copies the current output parameters into a new list, so changes to Params.Output later
        /// in the pass do not alter _list. Then creates an empty kept list sized to
        /// definitions.Count and an empty removed list, and stores the enumerator over definitions
        /// before moving to state 423.
        /// </summary>
        private static void ObjectManagerGetTypeCode(ref int state, ref int action, ref int target, Exception error, ref List<IGH_Param> _list, ref List<IGH_Param> list1, ref List<IGH_Param> list2, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator _enumerator, ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs toApply, ref IGH_Param existing, ref List<IGH_Param>.Enumerator enumerator, ref IGH_Param current, ref IGH_Param param, ref object obj, bool active, CodeIDEBaseComponent thisvalue, List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> definitions)
        {
            List<IGH_Param> outputs = new List<IGH_Param>(thisvalue.Params.Output.ToList());
            _list = outputs;
            List<IGH_Param> kept = new List<IGH_Param>(definitions.Count);
            list1 = kept;
            List<IGH_Param> removed = new List<IGH_Param>();
            list2 = removed;
            List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator definitionEnumerator = definitions.GetEnumerator();
            _enumerator = definitionEnumerator;
            int next = (423);
            state = next;
        }

        /// <summary>
        /// Replaces every occurrence of text in the file's content with the component identifier
        /// and overwrites targetFilePath with the result, creating the file if needed. For example,
        /// content "class X_ID" with text "X_ID" and identifier "Comp42" is written as "class
        /// Comp42". text must be non-empty, since string.Replace throws on null or an empty search
        /// string. Moves on to state 107.
        /// </summary>
        private static void getIntegerIdsgetMemberAccess(ref int state, ref int action, ref int target, Exception error, ref string value, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object obj, ref string text, ref string previousContent, ref string targetFilePath, ref string content, ref string tempFilePath, CodeIDEBaseComponent thisvalue)
        {
            string replaced = file.TextContent.Replace(text, thisvalue.GetComponentIdentifier);
            content = replaced;
            File.WriteAllText(targetFilePath, content);
            int next = (107);
            state = next;
        }

        /// <summary>
        /// Calls WantsToListenGetDirectoryNames on the component and finishes with action 0.
        /// </summary>
        private static void TablesGenericDelegateCache(ref int state, ref int action, ref int target, CodeIDEBaseComponent component, Guid guid, string defaultScript, bool active, bool declareDefault)
        {
            component.WantsToListenGetDirectoryNames();
            action = 0;
        }

        /// <summary>
        /// Passes text to the static ContainsNonCodeAccessPermissionsSparselyPopulatedArrayFragment
        /// and finishes with action 0; first, second and cultureData are not read.
        /// </summary>
        private static void TaskSchedulerpwcsName(ref int state, ref int action, ref int target, ref string text, ref bool first, ref bool second, ref GhostWriter.POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved cultureData, CodeIDEBaseComponent component)
        {
            GhostWriter.src.setStringgetUsagePatterns.CrossAppDomainMapGetLocalValue.ContainsNonCodeAccessPermissionsSparselyPopulatedArrayFragment(text);
            action = 0;
        }

        /// <summary>
        /// Calls CharSizeIsSubsetOfType, then writes action 5 and target 354, the same pair
        /// InheritedImportAsX's step at getKeyDataShortDatePattern writes.
        /// </summary>
        private static void getAttributeStringBgtS(ref int state, ref int action, ref int target, Exception error, ref object obj, ref string returnValue, ref string returnValue2, ref string jsonFilePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent thisvalue)
        {
            thisvalue.CharSizeIsSubsetOfType();
            action = 5;
            target = 354;
        }

        /// <summary>
        /// Builds the extension object from the component, then looks up an entry keyed by
        /// ApplicationStateCreateCustomTimeZone through the out parameter. Found gives 0*2+15 = 15;
        /// not found gives 17.
        /// </summary>
        private static void AdminToolsCulture(ref int state, ref int action, ref int target, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions builder, ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd entry, ref string path, CodeIDEBaseComponent thisvalue)
        {
            getObservedGetAuditRules.DarkGrayCustomAttributeExtensions extension = GhostWriter.NonSerializedAttributeIUnknownSafeHandle.SupportsInterfaceUMALQURA.WriteLinegetIsReaderLockHeld(thisvalue);
            builder = extension;
            int branch = (builder.getChannelURILocalSymInfo(thisvalue.ApplicationStateCreateCustomTimeZone, out entry) ? 0 : 1);
            int next = (branch * 2 + 15);
            state = next;
        }

        /// <summary>
        /// Returns lineToInsert without its first character, for example "xabc" becomes "abc". A
        /// one-character string yields "", and an empty string makes Substring(1) throw.
        /// </summary>
        private static string IFormatProviderIsGlobalTypeDefToken(ref int state, ref int action, ref int target, ref string[] lines, ref int index, ref string lineToInsert, string text)
        {
            string returnValue = lineToInsert.Substring(1);
            action = 0;
            return returnValue;
        }

        /// <summary>
        /// Deletes the file whose path is held in returnValue. File.Delete does nothing when the
        /// file does not exist, but throws for a null or malformed path. Then writes action 5 and
        /// target 353.
        /// </summary>
        private static void ThrowOnUnmappableCharDisabledwTypeFlags(ref int state, ref int action, ref int target, Exception error, ref object obj, ref string returnValue, ref string returnValue2, ref string jsonFilePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent thisvalue)
        {
            File.Delete(returnValue);
            action = 5;
            target = 353;
        }

        /// <summary>
        /// Writes action 5 and target 244 and returns false; attempt and the stream are not
        /// touched.
        /// </summary>
        private static bool setHashAlgorithmAssignPrimary(ref int state, ref int action, ref int target, Exception error, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool active, CodeIDEBaseComponent thisvalue)
        {
            action = 5;
            target = 244;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Same loop test as CompleteOnInvokePromiseAllocateBufferAged but with base 122: parts
        /// remaining gives 114, and reaching parts.Length gives 122.
        /// </summary>
        private static void ReturnValueInArrayIManagedActivationFactory(ref int state, ref int action, ref int target, Exception error, ref string returnValue, ref object obj, ref string[] lines, ref int index2, ref GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI format, ref string[] parts, ref int partIndex, ref string part, ref string _text, ref string key, ref string text, ref string s, ref byte[] bytes, ref Exception exception, CodeIDEBaseComponent thisvalue)
        {
            int next = ((partIndex < parts.Length ? 1 : 0) * -8 + 122);
            state = next;
        }

        /// <summary>
        /// Clears text to null, writes action 5 and target 396, and returns null.
        /// </summary>
        private static string GetClassIDIMapView(ref int state, ref int action, ref int target, Exception error, ref OpenFileDialog fileDialog, ref string text, string title, string filter)
        {
            string returnValue = null;
            text = returnValue;
            action = 5;
            target = 396;
            return default;
        }

        /// <summary>
        /// Hands back the current active value as the result and finishes with action 0.
        /// </summary>
        private static bool TickCountLdarg(ref int state, ref int action, ref int target, Exception error, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool active, CodeIDEBaseComponent thisvalue)
        {
            bool returnValue = active;
            action = 0;
            return returnValue;
        }

        /// <summary>
        /// Calls CharSizeIsSubsetOfType and finishes with action 0.
        /// </summary>
        private static void getMinorRevisionSafeFindHandle(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent thisvalue, bool active)
        {
            thisvalue.CharSizeIsSubsetOfType();
            action = 0;
        }

        /// <summary>
        /// Writes only action 4.
        /// </summary>
        private static void getCustomErrorsModesetEmbedded(ref int state, ref int action, ref int target, Exception error, ref object obj, ref string returnValue, ref string returnValue2, ref string jsonFilePath, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent thisvalue)
        {
            action = 4;
        }

        /// <summary>
        /// Checks whether CanCastTogetTotalHours has been set, which
        /// MuiResourceTypeIdStringIntegerIdsAtFixed does. null gives 226, a stored value gives 227.
        /// The returned bool is always false.
        /// </summary>
        private static bool SerializationEventHandlerOldValue(ref int state, ref int action, ref int target, ref string str, CodeIDEBaseComponent thisvalue)
        {
            int branch = ((object)thisvalue.CanCastTogetTotalHours == null ? 0 : 1);
            int next = (branch * 1 + 226);
            state = next;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Writes only action 0.
        /// </summary>
        private static void PointArrayMethodBuilderInstantiation(ref int state, ref int action, ref int target, ref string text, ref bool first, ref bool second, ref GhostWriter.POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved cultureData, CodeIDEBaseComponent component)
        {
            action = 0;
        }

        /// <summary>
        /// Writes only action 0; args is not read.
        /// </summary>
        private static void LoadDriverIMPLTYPEFLAGFDEFAULTVTABLE(ref int state, ref int action, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            action = 0;
        }

        /// <summary>
        /// Always returns false with action 0.
        /// </summary>
        private static bool getIsContainerProcessingConcurrentTasks(ref int state, ref int action, ref int target, Exception error, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool active, CodeIDEBaseComponent thisvalue)
        {
            bool returnValue = false;
            action = 0;
            return returnValue;
        }

        /// <summary>
        /// ExSelReadOnlyDictionaryKeyEnumerator() returning true gives 274, false gives 275.
        /// </summary>
        private static void DependentOSMetadataMajorVersionSoapToken(ref int state, ref int action, ref int target, ref string text, ref object obj, ref FileSystemEventHandler parameter, ref RenamedEventHandler g, CodeIDEBaseComponent thisvalue)
        {
            int branch = (thisvalue.ExSelReadOnlyDictionaryKeyEnumerator() ? 0 : 1);
            int next = (branch * 1 + 274);
            state = next;
        }

        /// <summary>
        /// Writes action 3 and returns null; the dialog and text refs are unchanged.
        /// </summary>
        private static string EventFieldAttributeIDispatchImplAttribute(ref int state, ref int action, ref int target, Exception error, ref OpenFileDialog fileDialog, ref string text, string title, string filter)
        {
            action = 3;
            return default;
        }

        /// <summary>
        /// Unlike the null test in GetColumnNumbersetRemotingConfiguration, the ordering here is
        /// inverted: a non-null SetLocalSignatureSurrogateHashtable gives 295, and null gives 294.
        /// </summary>
        private static void ServerSecurityIsResource(ref int state, ref int action, ref int target, CodeIDEBaseComponent thisvalue)
        {
            int branch = (thisvalue.SetLocalSignatureSurrogateHashtable != null ? 1 : 0);
            int next = (branch * 1 + 294);
            state = next;
        }

        /// <summary>
        /// Stores the struct enumerator over builder.Entries in the shared ref and moves to state
        /// 76. builder must already be set when this step runs, or reading Entries throws.
        /// </summary>
        private static void AccountOperatorGetOwner(ref int state, ref int action, ref int target, Exception error, ref int count, ref object obj, ref string s, ref ToolStripMenuItem toolStripMenuItem, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions builder, ref ToolStripMenuItem item1, ref List<SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd>.Enumerator _enumerator, ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd entry, ref CodeIDEBaseComponent.AddConnectAccessRuntimeFieldInfoStub stub, ref bool active, CodeIDEBaseComponent thisvalue, ToolStripDropDown dropDown)
        {
            List<SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd>.Enumerator enumerator = builder.Entries.GetEnumerator();
            _enumerator = enumerator;
            int next = (76);
            state = next;
        }

        /// <summary>
        /// TryDrawScriptViewportWires(args) returning true gives 141, false gives 140; the drawing
        /// happens inside that call.
        /// </summary>
        private static void IsDefinedFileSecurity(ref int state, ref int action, ref int target, CodeIDEBaseComponent thisvalue, IGH_PreviewArgs args)
        {
            int branch = (thisvalue.TryDrawScriptViewportWires(args) ? 1 : 0);
            int next = (branch * 1 + 140);
            state = next;
        }

        /// <summary>
        /// Tests boundingBox only: valid gives 133, invalid gives 132. Together with
        /// ContainsNonCodeAccessPermissionsCrossAppDomain, the two boxes are checked separately
        /// before the union is taken.
        /// </summary>
        private static BoundingBox KeyHandleOtherArray(ref int state, ref int action, ref int target, ref BoundingBox boundingBox2, ref BoundingBox boundingBox, CodeIDEBaseComponent thisvalue)
        {
            int next = ((boundingBox.IsValid ? 1 : 0) * 1 + 132);
            state = next;
            BoundingBox returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Splits lines[index] on ';', maps each piece through one delegate, and keeps the first
        /// mapped piece that satisfies the other, or null when none does. For example, "a; b;c"
        /// splits into "a", " b" and "c". A null or blank result gives 495, otherwise 494. index
        /// must lie within lines.
        /// </summary>
        private static string setSecurityEnabledStateManagerRunningState(ref int state, ref int action, ref int target, ref string[] lines, ref int index, ref string lineToInsert, string text)
        {
            string found = lines[index].Split(';').Select<string, string>(CodeIDEBaseComponent.DQWaitForFullGCApproach.getCurrencyNativeNamerandom.JARM).FirstOrDefault(CodeIDEBaseComponent.DQWaitForFullGCApproach.getCurrencyNativeNamerandom.InteractiveSidWellKnownGroup);
            lineToInsert = found;
            int next = ((string.IsNullOrWhiteSpace(lineToInsert) ? 1 : 0) * 1 + 494);
            state = next;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Returns the component's GetComponentStringTableStringsFromBaseCharArray flag with action
        /// 0.
        /// </summary>
        private static bool setBufferHeightCharUnknownLow(ref int state, ref int action, ref int target, CodeIDEBaseComponent thisvalue)
        {
            bool enabled = thisvalue.GetComponentStringTableStringsFromBaseCharArray;
            action = 0;
            return enabled;
        }

        /// <summary>
        /// Calls CloseMainWindow on the object held in setCursorLeftInTypeCustomCountFlag and then
        /// disposes it. The field is nulled afterwards, so the disposed object is no longer
        /// reachable through it and a later null check sees it as gone. The field must be non-null
        /// on entry.
        /// </summary>
        private static void SoapTypeAttributeGREGORIAN(ref int state, ref int action, ref int target, CodeIDEBaseComponent thisvalue)
        {
            thisvalue.setCursorLeftInTypeCustomCountFlag.CloseMainWindow();
            thisvalue.setCursorLeftInTypeCustomCountFlag.Dispose();
            thisvalue.setCursorLeftInTypeCustomCountFlag = null;
            action = 0;
        }

        /// <summary>
        /// Stores text in CanCastTogetTotalHours and returns true, so the null check in
        /// SerializationEventHandlerOldValue then takes its non-null branch.
        /// </summary>
        private static bool MuiResourceTypeIdStringIntegerIdsAtFixed(ref int state, ref int action, ref int target, ref string text, CodeIDEBaseComponent component)
        {
            component.CanCastTogetTotalHours = text;
            bool returnValue = true;
            action = 0;
            return returnValue;
        }

        /// <summary>
        /// Loop test over input: an index inside the array gives 1*-5+129 = 124. Reaching the end,
        /// for example index 2 with length 2, gives 129.
        /// </summary>
        private static void FirstDayOfWeekGenerateDefinitionKey(ref int state, ref int action, ref int target, ref string[] input, ref int index, ref string s, ref FileInfo fileInfo, ref double size, ref object obj, CodeIDEBaseComponent thisvalue)
        {
            int branch = (index < input.Length ? 1 : 0);
            int next = (branch * -5 + 129);
            state = next;
        }

        /// <summary>
        /// Advances index first and only then compares it with parts.Length, so one step performs
        /// both the increment and the test. With three parts, index 1 becomes 2 and gives 114;
        /// index 2 becomes 3 and gives 122. These are the same two states
        /// ReturnValueInArrayIManagedActivationFactory selects.
        /// </summary>
        private static void TagHebrewEra(ref int state, ref int action, ref int target, Exception error, ref string text2, ref object _, ref string[] input, ref int inputIndex, ref GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI format, ref string[] parts, ref int index, ref string targetName, ref string s, ref string extension, ref string prefix, ref string fullFilePath, ref byte[] bytes, ref Exception exception, CodeIDEBaseComponent thisvalue)
        {
            int incremented = (index + 1);
            index = incremented;
            int branch = (index < parts.Length ? 1 : 0);
            int next = (branch * -8 + 122);
            state = next;
        }

        /// <summary>
        /// Grasshopper may have no document editor open. In that case the step ends with action 0
        /// without calling anything. Otherwise Control.Invoke runs
        /// SynchronizationContextPropertiesTypeFormat on the editor's UI thread and blocks until it
        /// returns.
        /// </summary>
        private static void BlobDataXor(ref int state, ref int action, ref int target, CodeIDEBaseComponent thisvalue)
        {
            GH_DocumentEditor editor = Grasshopper.Instances.DocumentEditor;
            if (editor == null)
            {
                action = 0;
                return;
            }
            editor.Invoke(new System.Action(thisvalue.SynchronizationContextPropertiesTypeFormat));
            action = 0;
        }

        /// <summary>
        /// Retry limit check. An attempt below 5 gives 1*-17+248 = 231, so counting from 0, values
        /// 0 through 4 stay in the retry path. Attempt 5 or more gives 248. The returned bool is
        /// always false.
        /// </summary>
        private static bool DivideByZeroExceptionTypes(ref int state, ref int action, ref int target, Exception error, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream fileStream, ref bool active, CodeIDEBaseComponent thisvalue)
        {
            int branch = (attempt < 5 ? 1 : 0);
            int next = (branch * -17 + 248);
            state = next;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Same call as DependentOSMetadataMajorVersionSoapToken with a different base:
        /// ExSelReadOnlyDictionaryKeyEnumerator() returning true gives 271, false gives 272.
        /// </summary>
        private static void DateTimeArrayTypeNameFormatFlags(ref int state, ref int action, ref int target, CodeIDEBaseComponent thisvalue)
        {
            int branch = (thisvalue.ExSelReadOnlyDictionaryKeyEnumerator() ? 0 : 1);
            int next = (branch * 1 + 271);
            state = next;
        }
    }
}
