/*
 * Runs the steps of the script component's internal state machine. Each static method does one
 * short piece of work against a CodeIDEBaseComponent, then reports where control goes by writing
 * its ref parameters: nextState names the following step, and exitKind with exitTarget are set by
 * steps that leave the current sequence. Working values such as enumerators, paths, flags and
 * counters are passed by ref, so a value written in one step is still there when a later step
 * reads it. The steps cover script folders and file contents, Grasshopper parameters and menus,
 * JSON lookups, viewport bounds and file-watcher events. Most branches fold a bool into the state
 * number as flag * step + base, so a step depends on earlier steps having filled the refs it
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Builds the start of the component's context menu, then counts items to decide which menu
        /// step follows.
        /// </summary>
        private static void getArgumentTypeApplicationDirectory(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref int itemCount, ref object scratch, ref string itemText, ref ToolStripMenuItem parentItem, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions menuHelper, ref ToolStripMenuItem childItem, ref List<SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd>.Enumerator entryEnumerator, ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd entry, ref AddConnectAccessRuntimeFieldInfoStub menuState, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // The extra component items go in before the separator, so they sit above whatever
            // later steps append.
            component.AppendAdditionalComponentMenuItems(menu);
            GH_DocumentObject.Menu_AppendSeparator(menu);
            int count = component.IsCanonicalPlatformHelper();
            itemCount = count;
            // Items present gives 1 * 1 + 69 = 70; a count of zero or less gives 69.
            int state = (itemCount > 0 ? 1 : 0) * 1 + 69;
            nextState = state;
        }

        /// <summary>
        /// Projects the parameters through the closure's selector into an int array and branches on
        /// whether any value passes a shared predicate.
        /// </summary>
        private static void DialupSidsUseRandomizedStringHashing(ref int nextState, ref int exitKind, ref int exitTarget, ref AmdgetFinalStringMapped closure, ref List<IGH_Param> parameters, ref bool countsMatch, ref int index, ref int[] valuesArray, ref object scratch, List<IGH_Param> paramList, bool ntk_Skip, CodeIDEBaseComponent component)
        {
            // ToArray materialises the values, so the check below sees a fixed snapshot even if
            // the parameter list changes afterwards.
            int[] values = parameters.Select(closure.PlatformFoundYMDPatternFlag).ToArray();
            valuesArray = values;
            int branch;
            // The predicate delegate is created on first use and cached in a static field through
            // ??=, so later calls reuse the same instance. A match goes to state 460, no match to
            // 461.
            if (valuesArray.Any(DQWaitForFullGCApproach.VTERRORgetEnforceLegacyJapaneseDateParsing ?? (DQWaitForFullGCApproach.VTERRORgetEnforceLegacyJapaneseDateParsing = DQWaitForFullGCApproach.getCurrencyNativeNamerandom.GetTypeTokenopIncrement))) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 460;
            nextState = state;
        }

        /// <summary>
        /// Loop test over the sorted code lines. It always returns null, so callers only use the
        /// state it writes.
        /// </summary>
        private static string IEnumSTORECATEGORYSUBCATEGORYAddXmlAttribute(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] sortedCode, ref int sortedCodeLength, ref string Script, string tmpScript)
        {
            // While entries remain, for example a length of 3 against 5 lines, this gives 1 * -4 +
            // 497 = 493; once the length reaches the array length it gives 497.
            int state = (sortedCodeLength < sortedCode.Length ? 1 : 0) * -4 + 497;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Picks between two process-launch paths from a component flag. It returns null here, and
        /// the process object is produced by a later step.
        /// </summary>
        private static System.Diagnostics.Process LockTypeDeformatterAlgorithm(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, string executable, string arguments)
        {
            int branch;
            // A true flag leads to state 382 and a false flag to 383.
            if (component.ExSelReadOnlyDictionaryKeyEnumerator()) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 382;
            nextState = state;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Hash step guard. It returns null and only routes on whether the component's version text
        /// is blank.
        /// </summary>
        private static string IsClrTypeNamespaceSafeCspHashHandle(ref int nextState, ref int exitKind, ref int exitTarget, ref string hash, ref object scratch, CodeIDEBaseComponent component)
        {
            // IsNullOrWhiteSpace treats null, "" and "   " alike, giving state 196. Any visible
            // text gives 195.
            int state = (string.IsNullOrWhiteSpace(component.VarpushThreadTransferSendObj) ? 1 : 0) * 1 + 195;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Runs one component call and ends the sequence with exitKind 0. It does not write
        /// nextState.
        /// </summary>
        private static void EventIdgetInvariantCulture(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component)
        {
            component.GetMemberCMSSECTIONIDCOMPATIBLEFRAMEWORKSSECTION();
            exitKind = 0;
        }

        /// <summary>
        /// Checks the result of reading stored data. The bool result is a default placeholder, and
        /// the decision is carried only by nextState.
        /// </summary>
        private static bool RuntimeTypeCacheGetExceptionPointers(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string filePath, ref object scratch, ref Guid RuntimeGuid, ref int i, ref int count, ref string tmpLine, ref string rhinoVersion, ref DateTime oldestFile, ref bool hasFoundOne, ref byte[] versionNumber, ref Exception errorMessage, ref string script1, ref string decryptedCode, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // Null, empty or whitespace-only decrypted text gives state 63. Real content gives 62.
            int state = (string.IsNullOrWhiteSpace(decryptedCode) ? 1 : 0) * 1 + 62;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Routes on whether the load attempt succeeded. The three error slots are carried along
        /// for later steps and are not read here.
        /// </summary>
        private static void MatchAnyKeywordBeginChildren(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object scratch, ref Guid RuntimeGuid, ref string last, ref bool loaded, ref AmbiguousMatchExceptiongetIsVerified closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            int branch;
            if (loaded) branch = 0; else
            {
                branch = 1;
            }

            // loaded true gives 165, false gives 166.
            int state = branch * 1 + 165;
            nextState = state;
        }

        /// <summary>
        /// Draws the script's viewport meshes and routes on the result.
        /// </summary>
        private static void FromBaseTransformModeGetLineNumber(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, IGH_PreviewArgs e)
        {
            // TryDrawScriptViewportMeshes runs before the branch, so drawing happens whichever
            // state is chosen. True gives 138, false gives 137.
            int state = (component.TryDrawScriptViewportMeshes(e) ? 1 : 0) * 1 + 137;
            nextState = state;
        }

        /// <summary>
        /// Reads one text file from the script folder into the component's in-memory file list.
        /// </summary>
        private static void NetFrameworkIsInvalid(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string filePath, ref object scratch, ref string[] folders, ref int fileCount, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI folderState, ref string[] files, ref int fileIndex, ref string fullPathToFile, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] binaryContent, ref Exception readError, CodeIDEBaseComponent component)
        {
            // The read comes before the list is touched. If File.ReadAllText throws, for example
            // on a missing or locked file, nothing is added and fileCount stays unchanged.
            string text = File.ReadAllText(fullPathToFile);
            content = text;
            // A text entry always has IsBinary false and a null BinaryContent. Later save steps
            // branch on BinaryContent, so these two fields must agree.
            component.BoolInvokeTypeInfo.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = content,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(fullPathToFile)
            });
            // fileCount counts only files that were added successfully. The step then moves on to
            // state 120.
            int newCount = fileCount + 1;
            fileCount = newCount;
            nextState = 120;
        }

        /// <summary>
        /// Leaves the component-iteration loop with exitKind 3 and target 305. The enumerator is
        /// not advanced here.
        /// </summary>
        private static void getTicksToStringEnd(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string RhinoOrGh, CodeIDEBaseComponent component)
        {
            exitKind = 3;
            exitTarget = 305;
        }

        /// <summary>
        /// Finishing step. It sets exitKind 0 and changes nothing else.
        /// </summary>
        private static void RegisterSoapActionForMethodBaseitem(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Finishing step that always reports true.
        /// </summary>
        private static bool ToEvenTryAddCount(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component)
        {
            bool result = true;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Fetches the component's type name into the ref and routes on whether it is null.
        /// </summary>
        private static bool ItemInfoBias(ref int nextState, ref int exitKind, ref int exitTarget, ref string type, CodeIDEBaseComponent component)
        {
            string typeName = component.TrimToSizeCipherMode();
            type = typeName;
            int branch;
            // Only null counts as missing here, so an empty string takes the non-null path. Null
            // gives 224 and any string gives 225.
            if (type == null) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 224;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Prepares the output-parameter comparison loop by capturing the live output list,
        /// checking the counts and resetting the index.
        /// </summary>
        private static void SEPEndCreateMessageSink(ref int nextState, ref int exitKind, ref int exitTarget, ref AmdgetFinalStringMapped closure, ref List<IGH_Param> parameters, ref bool countsMatch, ref int index, ref int[] valuesArray, ref object scratch, List<IGH_Param> paramList, bool ntk_Skip, CodeIDEBaseComponent component)
        {
            List<IGH_Param> outputs = component.Params.Output;
            // parameters refers to the component's own output list, not a copy, so later steps see
            // any change made to the outputs.
            parameters = outputs;
            // Equal counts are recorded once here. For example, 3 outputs against 3 stored
            // definitions makes countsMatch true before the per-item loop at state 455.
            bool sameCount = parameters.Count == closure.getStoreLocationIsReadOnlyAttribute.Count;
            countsMatch = sameCount;
            int start = 0;
            index = start;
            nextState = 455;
        }

        /// <summary>
        /// Document-context handler that branches on whether the version text is set.
        /// </summary>
        private static void FieldOffsetAttributeKeyList(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, GH_DocumentContext managerContext, CodeIDEBaseComponent component, GH_Document doc)
        {
            int branch;
            // This check uses IsNullOrEmpty, so whitespace-only text counts as present here even
            // though the hash step treats it as blank. Null or empty gives 370, anything else 371.
            if (string.IsNullOrEmpty(component.VarpushThreadTransferSendObj)) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 370;
            nextState = state;
        }

        /// <summary>
        /// Save-loop check that decides how one file entry is written out.
        /// </summary>
        private static void tickNowCallingConventions(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string targetPath, ref string targetFolder, ref string address, ref string coreBasePath, ref string script, CodeIDEBaseComponent component)
        {
            int branch;
            // A non-null BinaryContent gives state 106 and a null one gives 107. Text entries made
            // by the read step always take 107.
            if (fileInfo.BinaryContent != null) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 106;
            nextState = state;
        }

        /// <summary>
        /// Exception path of a comparison. It swallows the error, reports false and ends with
        /// exitKind 0.
        /// </summary>
        private static bool WaitOrTimerCallbackDoNotExpandEnvironmentNames(ref int nextState, ref int exitKind, ref int exitTarget, Exception exception, ref bool dimSuf, ref string my, ref string target)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Jump step that sends control to state 118, where the file count is incremented.
        /// </summary>
        private static void VersionAddedStoreTransaction(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string filePath, ref object scratch, ref string[] folders, ref int fileCount, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI folderState, ref string[] files, ref int fileIndex, ref string fullPathToFile, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] binaryContent, ref Exception readError, CodeIDEBaseComponent component)
        {
            nextState = 118;
        }

        /// <summary>
        /// Ends the save sequence with exitKind 0.
        /// </summary>
        private static void SEPMonthSuffActivityOptions(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string targetPath, ref string targetFolder, ref string address, ref string coreBasePath, ref string script, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Branches on the count comparison stored by the setup step.
        /// </summary>
        private static void DynamicInvokeClientChannelSinkStack(ref int nextState, ref int exitKind, ref int exitTarget, ref AmdgetFinalStringMapped closure, ref List<IGH_Param> parameters, ref bool countsMatch, ref int index, ref int[] valuesArray, ref object scratch, List<IGH_Param> paramList, bool ntk_Skip, CodeIDEBaseComponent component)
        {
            int branch;
            if (countsMatch) branch = 0; else
            {
                branch = 1;
            }

            // Matching counts give 456; a mismatch gives 457.
            int state = branch * 1 + 456;
            nextState = state;
        }

        /// <summary>
        /// Rename handler. It tests the path the file had before the rename, so a script file moved
        /// to another name is still recognised.
        /// </summary>
        private static void LdargEventHandler(ref int nextState, ref int exitKind, ref int exitTarget, ref setFullTypeNameInitializeLifetimeService closure, CodeIDEBaseComponent component, RenamedEventArgs e)
        {
            // A watched old path gives 488, any other path 487.
            int state = (component.IsScriptWatcherFile(e.OldFullPath) ? 1 : 0) * 1 + 487;
            nextState = state;
        }

        /// <summary>
        /// Checks the script folder for version changes and for older files.
        /// </summary>
        private static void AssemblyRefgetFormatterAlgorithm(ref int nextState, ref int exitKind, ref int exitTarget, ref string script, ref bool version_changed, ref bool oldFileNewer, ref POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved cultureInfo, CodeIDEBaseComponent component)
        {
            // The script ref holds the folder path here, not file contents, and both checks below
            // receive that folder.
            string folderPath = component.GetScriptFolderPath();
            script = folderPath;
            bool changed = src.setStringgetUsagePatterns.CrossAppDomainMapGetLocalValue.MLangDecodergetKeywords(script);
            version_changed = changed;
            // Both checks run before any branch, so their side effects happen every time.
            // oldFileNewer is stored for later steps but does not affect the state chosen here.
            bool newer = WindowsDeviceGroupTypeLibVersionAttribute.ObjectReaderTriggersActivityTracking.ManifestBasedResourceGrovelerDateTimeToken(script);
            oldFileNewer = newer;
            // A version change gives 1 * 2 + 358 = 360; no change gives 358.
            int state = (version_changed ? 1 : 0) * 2 + 358;
            nextState = state;
        }

        /// <summary>
        /// Starts the save loop by resolving the target folder and taking an enumerator over the
        /// component's file list.
        /// </summary>
        private static void IPersistFileCompatibleImpl(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string targetPath, ref string targetFolder, ref string address, ref string coreBasePath, ref string script, CodeIDEBaseComponent component)
        {
            string scriptFolder = component.GetScriptFolderPath();
            folderPath = scriptFolder;
            // List<T>.Enumerator is a struct, so it is kept in a ref to keep its position between
            // steps. Changing BoolInvokeTypeInfo before the loop ends makes MoveNext throw
            // InvalidOperationException.
            List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator = component.BoolInvokeTypeInfo.GetEnumerator();
            fileEnumerator = enumerator;
            nextState = 85;
        }

        /// <summary>
        /// Routes on whether the component has an identity yet. The returned list is always null
        /// here.
        /// </summary>
        private static List<CodeIDEBaseComponent> ZeroFreeGlobalAllocUnicodeIsGenericMatch(ref int nextState, ref int exitKind, ref int exitTarget, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            int branch;
            // Guid.Empty, meaning no identity is assigned, gives 150; an assigned Guid gives 151.
            if (component.RuntimeGuid == Guid.Empty) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 150;
            nextState = state;
            List<CodeIDEBaseComponent> result = default;
            return result;
        }

        /// <summary>
        /// Ends a component walk with exitKind 0, leaving the enumerator as it is.
        /// </summary>
        private static void WhenAllPromiseSingleTypeInfo(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Splits the component's definitions into two groups and passes each to the same update
        /// routine with a different flag.
        /// </summary>
        private static void XSgetCurrentTimeZone(ref int nextState, ref int exitKind, ref int exitTarget, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> leftChildren, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> rightChildren, CodeIDEBaseComponent component)
        {
            // Each group comes from its own cached predicate over the same source. The two filters
            // are independent, so an item can land in both groups or in neither.
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> left = component.getDirectorySectionDangerousGetHandle.Where(DQWaitForFullGCApproach.IsGenericTypeAccessRule ?? (DQWaitForFullGCApproach.IsGenericTypeAccessRule = DQWaitForFullGCApproach.getCurrencyNativeNamerandom.TriggersActivityTrackingTimeout)).ToList();
            leftChildren = left;
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> right = component.getDirectorySectionDangerousGetHandle.Where(DQWaitForFullGCApproach.HasClaimsAutomationProxyAttribute ?? (DQWaitForFullGCApproach.HasClaimsAutomationProxyAttribute = DQWaitForFullGCApproach.getCurrencyNativeNamerandom.setContextcontinuationId)).ToList();
            rightChildren = right;
            // The false group is processed before the true group, and both calls get their own
            // materialised list.
            component.StaticIndexRangePartitionForArrayRemoveNamedPermissionSet(leftChildren, false);
            component.StaticIndexRangePartitionForArrayRemoveNamedPermissionSet(rightChildren, true);
            exitKind = 0;
        }

        /// <summary>
        /// Leaves the menu-building sequence with exitKind 4 and target 81.
        /// </summary>
        private static void SetImplementationFlagsgetTotalSeconds(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref int itemCount, ref object scratch, ref string itemText, ref ToolStripMenuItem parentItem, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions menuHelper, ref ToolStripMenuItem childItem, ref List<SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd>.Enumerator entryEnumerator, ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd entry, ref AddConnectAccessRuntimeFieldInfoStub menuState, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            exitKind = 4;
            exitTarget = 81;
        }

        /// <summary>
        /// Save-loop check on whether the target script file already exists.
        /// </summary>
        private static void SEPSpaceHidden(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string targetPath, ref string targetFolder, ref string address, ref string coreBasePath, ref string script, CodeIDEBaseComponent component)
        {
            int branch;
            // File.Exists returns false for null, empty or invalid paths as well as missing ones,
            // so all of these take state 101. An existing file takes 100.
            if (File.Exists(script)) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 100;
            nextState = state;
        }

        /// <summary>
        /// Entry routing on whether the component has a runtime identity.
        /// </summary>
        private static void EnumeratorDropIndicesIVectorViewToIBindableVectorViewAdapter(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, GH_Document document)
        {
            int branch;
            // Guid.Empty gives 5 and any other Guid gives 6.
            if (component.RuntimeGuid == Guid.Empty) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 5;
            nextState = state;
        }

        /// <summary>
        /// Computes the file size in mebibytes and routes on a size limit.
        /// </summary>
        private static void AssemblyRegistrationFlagsCalendarType(ref int nextState, ref int exitKind, ref int exitTarget, ref string[] files, ref int fileIndex, ref string fullPathToFile, ref FileInfo fileInfo, ref double filesize, ref object scratch, CodeIDEBaseComponent component)
        {
            // Dividing by 1,048,576 turns bytes into mebibytes. For example, 3,145,728 bytes
            // becomes 3.0.
            double sizeInMegabytes = fileInfo.Length / 1.048576e+06;
            filesize = sizeInMegabytes;
            // Up to 2000 MiB gives (0 - 1) * -1 + 126 = 127. Above the limit, for example 3072
            // MiB, gives (1 - 1) * -1 + 126 = 126.
            int state = ((!(filesize <= 2000d) ? 1 : 0) + -1) * -1 * 1 + 126;
            nextState = state;
        }

        /// <summary>
        /// Decides whether a file is read as text by looking its extension up in txtExts.
        /// </summary>
        private static void getIsEventGetFieldName(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string filePath, ref object scratch, ref string[] folders, ref int fileCount, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI folderState, ref string[] files, ref int fileIndex, ref string fullPathToFile, ref string extension, ref string fileName, ref string relativePath, ref string content, ref byte[] binaryContent, ref Exception readError, CodeIDEBaseComponent component)
        {
            int branch;
            // A listed extension gives 116 and any other gives 117. The match follows whatever
            // comparer txtExts uses.
            if (txtExts.Contains(extension)) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 116;
            nextState = state;
        }

        /// <summary>
        /// Jump step that sends control to state 239. Its bool result is a placeholder.
        /// </summary>
        private static bool NextDoubleWindowsRuntimeImportAttribute(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref int itemCount, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            nextState = 239;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the version text is set, with the sense reversed from the similar
        /// document-context step.
        /// </summary>
        private static void DefaultMemberAttributeHStringMarshaler(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, GH_Document doc)
        {
            // Null or empty gives 1 * 1 + 8 = 9; any text gives 8.
            int state = (string.IsNullOrEmpty(component.VarpushThreadTransferSendObj) ? 1 : 0) * 1 + 8;
            nextState = state;
        }

        /// <summary>
        /// Ends the version-check sequence with exitKind 0.
        /// </summary>
        private static void AssemblyRequestSectionCheckedForAsync(ref int nextState, ref int exitKind, ref int exitTarget, ref string script, ref bool version_changed, ref bool oldFileNewer, ref POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved cultureInfo, CodeIDEBaseComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Rebuilds the component's state after a load, then routes on ntk_Skip.
        /// </summary>
        private static void ELEMDESCExplicit(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, bool ntk_Skip)
        {
            // The order matters: files are ensured before their content is read, and dependencies
            // and compatibility are settled before the cached script and parameters are rebuilt.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            // OnParametersChanged tells Grasshopper that inputs and outputs may have changed, so
            // it runs only after UpdateComponentParameters has rebuilt them.
            component.Params.OnParametersChanged();
            component.getCurrencyNegativePatternAdd();
            int branch;
            if (ntk_Skip) branch = 0; else
            {
                branch = 1;
            }

            // ntk_Skip true gives 251 and false gives 252.
            int state = branch * 1 + 251;
            nextState = state;
        }

        /// <summary>
        /// Compares the stored text with the given script and routes on the result. The bool result
        /// is a placeholder.
        /// </summary>
        private static bool getWriterSeqNumgetUseLegacyPathHandling(ref int nextState, ref int exitKind, ref int exitTarget, ref string script, CodeIDEBaseComponent component)
        {
            int branch;
            // The comparison is ordinal, so case and culture matter and "A" differs from "a". Two
            // nulls count as equal. Equal gives 228, different 229.
            if (string.Equals(component.CanCastTogetTotalHours, script, StringComparison.Ordinal)) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 228;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Takes the folder value from a JSON element that was found and leaves with exitKind 5 and
        /// target 338.
        /// </summary>
        private static void WindowClassEntryFieldIdLocalDataStore(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object scratch, ref string jsonString, ref string dir, ref string fullText, ref JsonDocumentOptions documentOptions, ref JsonDocument document, ref JsonElement scriptNameEl, ref JsonElement fileFound, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // JsonElement.GetString throws InvalidOperationException unless the element is a JSON
            // string or null, and a JSON null gives a null dir.
            string folder = fileFound.GetString();
            dir = folder;
            exitKind = 5;
            exitTarget = 338;
        }

        /// <summary>
        /// Joins the collected lines into one newline-separated string and leaves with exitKind 3
        /// and target 221. The returned string is null.
        /// </summary>
        private static string LocalMachineXName(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<string> jsonFiles, ref string jsonContent, ref object scratch, CodeIDEBaseComponent component)
        {
            char[] separator = new char[1];
            // scratch refers to the same array as separator, so writing '\n' through scratch also
            // changes the separator used below.
            object separatorHolder = separator;
            scratch = separatorHolder;
            ((char[])scratch)[0] = '\n';
            // For example, ["a", "b"] becomes "a\nb". An empty list gives "", and a null list
            // would make string.Join throw.
            string joined = string.Join(new string(separator), (IEnumerable<string>)jsonFiles);
            jsonContent = joined;
            exitKind = 3;
            exitTarget = 221;
            string result = default;
            return result;
        }

        /// <summary>
        /// Returns the script's own bounds unchanged. The composite box is ignored.
        /// </summary>
        private static Rhino.Geometry.BoundingBox getIsAutoClassDelegateEntry(ref int nextState, ref int exitKind, ref int exitTarget, ref BoundingBox composite, ref BoundingBox scriptBounds, CodeIDEBaseComponent component)
        {
            BoundingBox result = scriptBounds;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Save-loop check on whether a file entry is marked as binary.
        /// </summary>
        private static void SerializationHeaderRecordGetMethodFromHandle(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string targetPath, ref string targetFolder, ref string address, ref string coreBasePath, ref string script, CodeIDEBaseComponent component)
        {
            // IsBinary gives 1 * 2 + 92 = 94, and text gives 92.
            int state = (fileInfo.IsBinary ? 1 : 0) * 2 + 92;
            nextState = state;
        }

        /// <summary>
        /// Menu step that routes on a component flag.
        /// </summary>
        private static void getBufferHeightAbsentOriginScheme(ref int nextState, ref int exitKind, ref int exitTarget, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions menuHelper, ref object scratch, CodeIDEBaseComponent component)
        {
            int branch;
            // A true flag gives 407 and false gives 408.
            if (component.AddResourceFileCustomAttributeNamedArgument()) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 407;
            nextState = state;
        }

        /// <summary>
        /// Leaves the parameter-update sequence with exitKind 1 and target 441.
        /// </summary>
        private static void FileAssociationEntryICompatibleFrameworksMetadataEntry(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<IGH_Param> parameters, ref List<IGH_Param> inputParamslist, ref List<IGH_Param> outputParamslist, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator definitionEnumerator, ref getMutexIndexSoapIdrefs definitionState, ref IGH_Param targetParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param updatedParam, ref object scratch, bool ntk_Skip, CodeIDEBaseComponent component, List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> definitions)
        {
            exitKind = 1;
            exitTarget = 441;
        }

        /// <summary>
        /// Process-launch end step that always returns null with exitKind 0.
        /// </summary>
        private static Process getEntryPointSectiongetEndInvokeCalled(ref int nextState, ref int exitKind, ref int exitTarget, ref string resolvedPath, ref object scratch, ref string filename, ref string arguments, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string executable)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Copies one stored definition onto a live Grasshopper parameter.
        /// </summary>
        private static void getControlPolicyTokenAppContainerSid(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<IGH_Param> parameters, ref List<IGH_Param> inputParamslist, ref List<IGH_Param> outputParamslist, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator definitionEnumerator, ref getMutexIndexSoapIdrefs definitionState, ref IGH_Param targetParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param updatedParam, ref object scratch, bool ntk_Skip, CodeIDEBaseComponent component, List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> definitions)
        {
            // The definition's name is used for both Name and NickName, so the two always match
            // after this step.
            targetParam.Name = definitionState.setModeFromGlobalAccessCache.Name;
            targetParam.NickName = definitionState.setModeFromGlobalAccessCache.Name;
            // A null description becomes "" so the parameter never holds null there.
            targetParam.Description = (definitionState.setModeFromGlobalAccessCache.Description ?? string.Empty);
            targetParam.Access = definitionState.setModeFromGlobalAccessCache.Access;
            // ntk_Skip true gives 429, which leaves the sequence at 441; false gives 428.
            int state = (ntk_Skip ? 1 : 0) * 1 + 428;
            nextState = state;
        }

        /// <summary>
        /// Leaves the script-loading sequence with exitKind 4 and target 169.
        /// </summary>
        private static void FactorysetCurrencyGroupSizes(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object scratch, ref Guid runtimeGuid, ref string nonce, ref bool loadedNewScripts, ref AmbiguousMatchExceptiongetIsVerified closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            exitKind = 4;
            exitTarget = 169;
        }

        /// <summary>
        /// Resets one component setting, then routes on whether a related field is null.
        /// </summary>
        private static void TypeInitializationExceptionsetCurrentUICulture(ref int nextState, ref int exitKind, ref int exitTarget, ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions menuHelper, ref object scratch, CodeIDEBaseComponent component)
        {
            // The call runs before the null check, so it happens on both paths. Null gives 409 and
            // non-null gives 410.
            component.InheritedImportAsX(false);
            int branch;
            if (component.PolicyExceptionEncryptValue == null) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 409;
            nextState = state;
        }

        /// <summary>
        /// Ends a component walk with exitKind 0.
        /// </summary>
        private static void ContractClassAttributeFlushWriteAsyncd(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Reports that no bounds exist. It sets the box to BoundingBox.Empty, which is an invalid
        /// box, and returns false.
        /// </summary>
        private static bool HasVarArgsFUNCSTATIC(ref int nextState, ref int exitKind, ref int exitTarget, ref BoundingBox bounds)
        {
            bounds = Rhino.Geometry.BoundingBox.Empty;
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Folder-change handler that hands the work to a background task tagged with a new counter
        /// value.
        /// </summary>
        private static void getEventMapSectiongetRootCodeGroup(ref int nextState, ref int exitKind, ref int exitTarget, ref PositiveInfinitySymbolStringToken closure, CodeIDEBaseComponent component, FileSystemEventArgs folderEvent)
        {
            // Interlocked.Increment bumps the shared counter atomically and returns the new value.
            // Storing that value in the closure before starting the task gives each task its own
            // number, even when events arrive together.
            closure.getHasCurrentConstruction = Interlocked.Increment(ref component.RequireHexPrefixgetKeywords);
            // The task is not awaited, so the handler returns at once, and any exception thrown
            // inside the action is not seen here.
            Task.Run(new Action(closure.BitArrayAssemblyMetadataAttribute));
            exitKind = 0;
        }

        /// <summary>
        /// Loop head over components. A further item gives 1 * -2 + 257 = 255; the end of the list
        /// gives 257.
        /// </summary>
        private static void PrepareApplicationStateExecuteMessage(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool flag)
        {
            int state = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 257;
            nextState = state;
        }

        /// <summary>
        /// Applies the passed-in Guid and version to the component, then hands back the values the
        /// component had before the call.
        /// </summary>
        private static void getBestFitMappingWillNotCorruptState(ref int nextState, ref int exitKind, ref int exitTarget, ref Guid newRhinoGuid, ref string str, CodeIDEBaseComponent component, ref Guid rhinoGuid, ref string rhinoVersion)
        {
            // The current values are captured first because the call below may replace them. For
            // example, if the component held G1 and the caller passed G0, the call uses G0 and
            // rhinoGuid ends up as G1.
            Guid currentGuid = component.RuntimeGuid;
            newRhinoGuid = currentGuid;
            string currentVersion = component.VarpushThreadTransferSendObj;
            str = currentVersion;
            component.FormCMCMkeysNoFault(rhinoGuid, rhinoVersion, false, false);
            rhinoGuid = newRhinoGuid;
            rhinoVersion = str;
            exitKind = 0;
        }

        /// <summary>
        /// Ends the encryption sequence with exitKind 0, leaving every ref untouched.
        /// </summary>
        private static void CharSetUnicodeGetChildrenPositionForElement(ref int nextState, ref int exitKind, ref int exitTarget, ref string data, ref string hashSha1, ref string encryptedData, CodeIDEBaseComponent component, string encKey)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Routes on whether a key was supplied. The bool result is a placeholder.
        /// </summary>
        private static bool LoadDrivergetUnderlyingField(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref bool isBin, ref string txt, ref string key)
        {
            int branch;
            // A null, empty or whitespace-only key gives 211; any other key gives 212.
            if (string.IsNullOrWhiteSpace(key)) branch = 0; else
            {
                branch = 1;
            }

            int state = branch * 1 + 211;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Loop head for the component walk. A further item gives 1 * -3 + 310 = 307, and the end
        /// of the list gives 310.
        /// </summary>
        private static void EmitgetDemanded(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string RhinoOrGh, CodeIDEBaseComponent component)
        {
            int state = (componentEnumerator.MoveNext() ? 1 : 0) * -3 + 310;
            nextState = state;
        }
    }
}
