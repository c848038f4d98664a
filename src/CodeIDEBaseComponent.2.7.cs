/*
 * Private static step functions for a Grasshopper script-editing component that take part in a
 * numbered-step state machine. Every step receives the running step number and two counters, count
 * and total, by reference. Each step either writes the next step number, chosen from a check on
 * files, folders, the owning document or component fields, or writes count and total. Values pass
 * between steps through the ref parameters (enumerators, paths, streams, parsed JSON) and through
 * fields on the component instance, such as its list of file-content entries. Order matters: an
 * enumerator or index has to be set by one step before another step reads or advances it.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Builds the sorted list of script-watcher files that still exist on disk and picks the
        /// next step from whether that list is empty.
        /// </summary>
        private static string KeyLengthThreadTransferReceiveHandledObj(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<string> availableFiles,
            ref string v,
            ref object obj,
            CodeIDEBaseComponent component)
        {
            // Paths that no longer exist are dropped before the projection and sort, so the
            // selector and the ordering only ever see files that were present at the time of the
            // check.
            availableFiles = component.GetScriptWatcherFiles()
                                       .Where(File.Exists)
                                       .Select(DQWaitForFullGCApproach.getCurrencyNativeNamerandom.DefaultDecodergetLicenseFile)
                                       .OrderBy(DQWaitForFullGCApproach.getCurrencyNativeNamerandom.POLICYVIEWLOCALINFORMATIONFormatter)
                                       .ToList();
            // The pattern (condition ? 0 : 1) * k + base, used throughout, turns a test into a
            // step number. Here an empty list gives 218 and one or more files give 219.
            state = (availableFiles.Count == 0 ? 0 : 1) * 1 + 218;
            // The string result is always null; the real output is the list written through
            // availableFiles.
            return default;
        }

        private static void BuiltinAdministratorsSidStrongNameGetBlob(
            ref int state,
            ref int count,
            ref int total,
            ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions rc,
            ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd item,
            ref string v,
            CodeIDEBaseComponent component)
        {
            // An available item gives step 16 and an unavailable one gives 17.
            state = (item.IsAvailable ? 0 : 1) * 1 + 16;
        }

        private static void TargetedPatchBandgetDoNotAddrOfCspParentWindowHandle(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            GH_DocumentContext ctx,
            CodeIDEBaseComponent component,
            GH_Document action)
        {
            // With a multiplier of 2, an existing script folder gives step 369 and a missing one
            // gives 371, so step 370 is skipped.
            state = (component.ScriptFolderPathExist() ? 0 : 1) * 2 + 369;
        }

        private static bool StackOverflowExceptionValuesAndNames(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref bool notLocked,
            ref string scriptFolderPath,
            ref string v)
        {
            // A null, empty or whitespace-only folder path gives step 211; any other text gives
            // 210.
            state = (string.IsNullOrWhiteSpace(scriptFolderPath) ? 1 : 0) * 1 + 210;
            return default;
        }

        private static List<CodeIDEBaseComponent> WaitingForChildrenToCompleteFUNCPUREVIRTUAL(
            ref int state,
            ref int count,
            ref int total,
            ref List<CodeIDEBaseComponent> components,
            ref GH_Document doc,
            CodeIDEBaseComponent component)
        {
            // The document lookup is written back through doc so later steps can use it without
            // calling OnPingDocument again.
            doc = component.OnPingDocument();
            // A component placed on a document gives step 149; a component that has no document
            // (null) gives 150.
            state = (doc != null ? 0 : 1) * 1 + 149;
            return default;
        }

        private static void ExportAsBitopOnesComplement(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<CodeIDEBaseComponent> components,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent c,
            ref string doc2,
            CodeIDEBaseComponent component)
        {
            // Unconditional move to step 309. None of the other ref values are touched.
            state = 309;
        }

        private static void TotalMinutesCanWrite(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<CodeIDEBaseComponent> components,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent c,
            ref string doc2,
            CodeIDEBaseComponent component)
        {
            // The current item c is processed before the enumerator moves on, so c has to have
            // been taken from enumerator.Current by an earlier step.
            c.cbSizeInstanceDBCSDecoder();
            // The multiplier -3 makes a further item go to 307 (310 - 3) and the end of the list
            // go to 310.
            state = (enumerator.MoveNext() ? 1 : 0) * -3 + 310;
        }

        private static bool FailFastreadPos(
            ref int state,
            ref int count,
            ref int total,
            ref object obj,
            ref GH_Document script,
            ref string errorMessage,
            ref string v,
            CodeIDEBaseComponent component,
            ref string v2)
        {
            // Reads the component's stored text value once so the comparison below and the obj
            // assignment work on the same snapshot.
            string txt = component.VarpushThreadTransferSendObj;
            char[] empty = new char[0];
            // obj is left holding the zero-length char array whichever branch is taken.
            obj = empty;
            // The text is compared with a string built from the zero-length array. Any different
            // text, including null, gives step 202, and an equal text gives 203.
            state = (txt != new string(empty) ? 0 : 1) * 1 + 202;
            return default;
        }

        private static bool getDayOfWeekProgramFiles(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref string contentBase64,
            ref object obj,
            ref Guid g,
            ref int slid,
            ref int count2,
            ref string text,
            ref string decompressedContent,
            ref DateTime lastModified,
            ref bool valid,
            ref byte[] buffer,
            ref Exception error,
            ref string projectDisplayName,
            ref string tempPath,
            GH_IReader gh,
            CodeIDEBaseComponent component)
        {
            // The temporary path is stored on the component before it is tested, so it is kept
            // even when it is blank.
            component.ApplicationStateCreateCustomTimeZone = tempPath;
            // A blank stored path gives step 64 and any other path gives 65.
            state = (string.IsNullOrWhiteSpace(component.ApplicationStateCreateCustomTimeZone) ? 0 : 1) * 1 + 64;
            return default;
        }

        private static void TypeBuilderDeclaredOnly(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component,
            GH_Document doc)
        {
            // A non-null document gives step 10 and a null one gives 11.
            state = (doc != null ? 0 : 1) * 1 + 10;
        }

        /// <summary>
        /// Always returns false and clears count; the attributes string and the step number are
        /// left as they are.
        /// </summary>
        private static bool getCustomAttributesWriteKey(
            ref int state,
            ref int count,
            ref int total,
            ref string attributes,
            CodeIDEBaseComponent component)
        {
            bool emptyparams = false;
            count = 0;
            return emptyparams;
        }

        private static bool SEPEndConfiguredGuid(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref object obj,
            ref Guid gid,
            ref string[] signs,
            ref string lastpath,
            ref int foreachIdx,
            ref FileContentInfo fileInfo,
            ref Exception xp,
            ref int len,
            ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI ht,
            ref string[] pars,
            ref int lenOfParams,
            ref string filenameOnly,
            ref string fixedTime,
            ref string checksum,
            ref string lines,
            ref string p,
            ref byte[] bytes,
            ref Exception fex,
            GH_IWriter writer,
            CodeIDEBaseComponent component)
        {
            // Looks up the entry at foreachIdx in the component's file-content list. The index
            // must lie inside the list, or the indexer throws before any step number is written.
            FileContentInfo currentFileToUpdate = component.BoolInvokeTypeInfo[foreachIdx];
            // The entry is exposed through fileInfo so later steps can read it without repeating
            // the lookup.
            fileInfo = currentFileToUpdate;
            Path.GetExtension(fileInfo.FileName);
            // Binary entries give step 32 and text entries give 31.
            state = (component.BoolInvokeTypeInfo[foreachIdx].IsBinary ? 1 : 0) * 1 + 31;
            return default;
        }

        private static bool VTBSTRInternalArrayTypeE(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref int foreachIdx,
            ref IEnumerator<string> enumerator,
            ref FileStream fs,
            ref bool empty,
            CodeIDEBaseComponent component)
        {
            // Marks the stream as empty and then sets count to 5 and total to 249; the step number
            // is unchanged.
            bool noneeded = true;
            empty = noneeded;
            count = 1 * 5;
            total = 249;
            return default;
        }

        private static void RaiseMethodAccountRasAndIasServersSid(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<IGH_Param> addTo,
            ref List<IGH_Param> createdParams,
            ref List<IGH_Param> setTo,
            ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator,
            ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs pack,
            ref IGH_Param outputAlreadyExists,
            ref List<IGH_Param>.Enumerator enumerator2,
            ref IGH_Param addedInput,
            ref IGH_Param outputPwReset,
            ref object obj,
            bool previous,
            CodeIDEBaseComponent component,
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> alreadyExists)
        {
            // Starts enumerating the addTo list and publishes the enumerator through enumerator2
            // for the steps that walk the parameters.
            List<IGH_Param>.Enumerator enumerator3 = addTo.GetEnumerator();
            enumerator2 = enumerator3;
            // Unconditional move to step 434.
            state = 434;
        }

        private static bool GuidPropertySetEndOfStreamException(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref object obj,
            ref Guid gid,
            ref string[] signs,
            ref string lastpath,
            ref int foreachIdx,
            ref FileContentInfo fileInfo,
            ref Exception xp,
            ref int len,
            ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI ht,
            ref string[] pars,
            ref int lenOfParams,
            ref string filenameOnly,
            ref string fixedTime,
            ref string checksum,
            ref string lines,
            ref string p,
            ref byte[] bytes,
            ref Exception fex,
            GH_IWriter writer,
            CodeIDEBaseComponent component)
        {
            // Unconditional move to step 33 with every other ref value untouched.
            state = 33;
            return default;
        }

        /// <summary>
        /// Splits one dependency entry on '|' and stores the parts for later steps to read.
        /// </summary>
        private static string getIsNeutralCulturedictionaryCreationThreshold(
            ref int state,
            ref int count,
            ref int total,
            ref string[] dependenciesCache,
            ref int rootIndex,
            ref string tail,
            string dependency)
        {
            // For example, "a|b|c" gives three parts. A null dependency throws here, before
            // anything is written.
            string[] triple = dependency.Split('|');
            dependenciesCache = triple;
            // rootIndex 1 points at the second part, "b" in the example above. The step then moves
            // to 496.
            rootIndex = 1 * 1;
            state = 496;
            return default;
        }

        private static void StaticMethodOnlyPUBLICKEYTOKEN(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            CodeIDEBaseComponent component,
            bool canCreate)
        {
            // Sets count to 4 and total to 259; the enumerator and step number are left unchanged.
            count = 1 * 4;
            total = 259;
        }

        private static bool GroupSidCompleteOnCountdownPromise(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref int foreachIdx,
            ref IEnumerator<string> enumerator,
            ref FileStream fs,
            ref bool empty,
            CodeIDEBaseComponent component)
        {
            // Resets the shared loop index to 0 so that the file-content steps start from the
            // first entry. It then moves to step 247.
            int first = 0;
            foreachIdx = first;
            state = 247;
            return default;
        }

        private static void SpinWaitNextSpinWillYieldLSATRANSLATEDSID(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component,
            GH_Document doc)
        {
            // The three calls run in this order: FromResultGeneric and EndAllProcess operate on
            // the component before RemovedFromDocument is called with the same document.
            component.FromResultGeneric(doc);
            component.EndAllProcess();
            component.RemovedFromDocument(doc);
            count = 0;
        }

        private static System.Diagnostics.Process EnumCategoriesCertificate(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component,
            string lower,
            string compiled)
        {
            // Returns no process, clears count and ignores both string arguments.
            count = 0;
            return null;
        }

        private static void ProfileSingleProcessEventSinkHelperWriter(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<IGH_Param> addTo,
            ref List<IGH_Param> createdParams,
            ref List<IGH_Param> setTo,
            ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator,
            ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs pack,
            ref IGH_Param outputAlreadyExists,
            ref List<IGH_Param>.Enumerator enumerator2,
            ref IGH_Param addedInput,
            ref IGH_Param outputPwReset,
            ref object obj,
            bool previous,
            CodeIDEBaseComponent component,
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> alreadyExists)
        {
            // Sets count to 1 and total to 450; the step number is not changed.
            count = 1 * 1;
            total = 450;
        }

        private static void NumPadBuiltinPerformanceLoggingUsersSid(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<IGH_Param> addTo,
            ref List<IGH_Param> createdParams,
            ref List<IGH_Param> setTo,
            ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator,
            ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs pack,
            ref IGH_Param outputAlreadyExists,
            ref List<IGH_Param>.Enumerator enumerator2,
            ref IGH_Param addedInput,
            ref IGH_Param outputPwReset,
            ref object obj,
            bool previous,
            CodeIDEBaseComponent component,
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> alreadyExists)
        {
            // Unconditional move to step 430.
            state = 430;
        }

        private static void Rectangularprimes(
            ref int state,
            ref int count,
            ref int total,
            ref CodeIDEBaseComponent.IsLoggingkey key,
            ref object obj,
            ref string v,
            CodeIDEBaseComponent component)
        {
            // A true result from ExSelReadOnlyDictionaryKeyEnumerator gives step 291 and a false
            // one gives 292.
            state = (component.ExSelReadOnlyDictionaryKeyEnumerator() ? 0 : 1) * 1 + 291;
        }

        private static void ReadOnlyDictionaryKeyCollectionPrimarySid(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref object obj,
            ref string v,
            ref string v2,
            ref string v3,
            ref JsonDocumentOptions o,
            ref JsonDocument document,
            ref JsonElement elements,
            ref JsonElement serialised,
            ref Exception impossible,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            CodeIDEBaseComponent component)
        {
            // Only clears count; the JSON values and the enumerator passed in are left alone.
            count = 0;
        }

        private static void FaultBlockLongPaths(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref string relativePath,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
            ref CodeIDEBaseComponent.FileContentInfo file,
            ref object obj,
            ref string afterFirstColon,
            ref string b,
            ref string fileName,
            ref string fullPath,
            ref string l,
            CodeIDEBaseComponent component)
        {
            // Binary files give step 95 and text files give 107.
            state = (file.IsBinary ? 0 : 1) * 12 + 95;
        }

        private static bool LdcRHasTrueValue(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component,
            CodeIDEBaseComponent exclude)
        {
            // True when the two references differ, so the component being excluded is filtered
            // out.
            bool flag = component != exclude;
            count = 0;
            return flag;
        }

        private static void SetDeploymentMetadataComposedOfAllPrivateMethods(
            ref int state,
            ref int count,
            ref int total,
            ref string logPath,
            ref string oldFilePath,
            ref string directory,
            CodeIDEBaseComponent component,
            string f)
        {
            // Takes the folder part of the log path. For example, "logs/run.txt" gives "logs", and
            // a path with no folder part gives a null or empty result that counts as not existing.
            string dir = Path.GetDirectoryName(logPath);
            directory = dir;
            // An existing folder gives step 189 and a missing one gives 188.
            state = (Directory.Exists(directory) ? 1 : 0) * 1 + 188;
        }

        private static string getDaysDynamicInvoke(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<string> availableFiles,
            ref string v,
            ref object obj,
            CodeIDEBaseComponent component)
        {
            // Clears v to null, then sets count to 3 and total to 221; the file list is not
            // touched.
            string fullpath = null;
            v = fullpath;
            count = 3;
            total = 221;
            return default;
        }

        private static void GetTerrestrialBranchfilterList(
            ref int state,
            ref int count,
            ref int total,
            ref string scriptFolderPath,
            ref object obj,
            ref FileSystemEventHandler handler,
            ref RenamedEventHandler renamedHandler,
            CodeIDEBaseComponent component)
        {
            // The folder is worked out from the script file path even when the file is missing, so
            // scriptFolderPath is always written.
            string path = component.GetScriptFilePath();
            string s = Path.GetDirectoryName(path);
            scriptFolderPath = s;
            // An existing script file gives step 277 and a missing one gives 276.
            state = (File.Exists(path) ? 1 : 0) * 1 + 276;
        }

        private static void VarArgMethodIsDBNull(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<CodeIDEBaseComponent> components,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent component2,
            ref string doc2,
            CodeIDEBaseComponent component)
        {
            // The current item is exposed as component2 for the step that processes it.
            CodeIDEBaseComponent c = enumerator.Current;
            component2 = c;
            // When the item is this component itself, the step is 309, the same step the
            // unconditional branch above leads to. Any other component gives 308.
            state = (component2 == component ? 1 : 0) * 1 + 308;
        }

        private static void GetIndexParametersIsSingleByte(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref string relativePath,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
            ref CodeIDEBaseComponent.FileContentInfo file,
            ref object obj,
            ref string afterFirstColon,
            ref string b,
            ref string fileName,
            ref string fullPath,
            ref string l,
            CodeIDEBaseComponent component)
        {
            // Binary files give step 104 and text files give 102.
            state = (file.IsBinary ? 1 : 0) * 2 + 102;
        }

        private static void GetLastWriteTimePrelinkAll(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref string dirPath,
            ref object obj,
            ref string[] trusteeNames,
            ref int foreachIdx,
            ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI info,
            ref string[] supportedModes,
            ref int consecutiveFailCount,
            ref string src,
            ref string tgt,
            ref string rel,
            ref string name,
            ref string display,
            ref byte[] bytes,
            ref Exception exc,
            CodeIDEBaseComponent component)
        {
            // Reads the whole source file into memory. A missing or locked file throws here,
            // before an entry is added or the index is advanced.
            byte[] numArray = File.ReadAllBytes(src);
            bytes = numArray;
            // Adds a binary entry with no text content. Its timestamp is the source file's last
            // write time in UTC, so it does not depend on the local time zone.
            component.BoolInvokeTypeInfo.Add(new CodeIDEBaseComponent.FileContentInfo()
            {
                FileName = rel,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = name,
                LastModified = File.GetLastWriteTimeUtc(src)
            });
            int num = foreachIdx + 1;
            // Moves the shared loop index to the next file. count is then set to 4 and total to
            // 120.
            foreachIdx = num;
            count = 1 * 4;
            total = 1 * 0 + 120;
        }

        private static void getInitializationFlagsCachePath(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent c,
            CodeIDEBaseComponent component,
            GH_Document script)
        {
            // Gets the components for the given document before anything else changes.
            List<CodeIDEBaseComponent> components = component.ProcessorValidUniversalSortableDateTimePattern(script);
            // The flag is cleared before cbSizeInstanceDBCSDecoder runs on this component, so that
            // call sees the cleared value.
            component.GetComponentStringTableStringsFromBaseCharArray = false;
            component.cbSizeInstanceDBCSDecoder();
            // The enumerator over the fetched list is handed on through the ref parameter. The
            // step then moves to 316.
            List<CodeIDEBaseComponent>.Enumerator enumerator2 = components.GetEnumerator();
            enumerator = enumerator2;
            state = 316;
        }

        private static void GetSerializationInfogetShadowCopyDirectories(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component,
            GH_Document doc)
        {
            // testcaseIdx is fixed at 0, so the result is always (1) * 1 + 12 = 13.
            int testcaseIdx = 0;
            state = (testcaseIdx != 0 ? 0 : 1) * 1 + 12;
        }

        private static void bodyWithStateremoveUnhandledException(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref int foreachIdx,
            ref object obj,
            ref string t,
            ref ToolStripMenuItem menu2,
            ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions rc,
            ref ToolStripMenuItem menu,
            ref List<SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd>.Enumerator subMenuListEnumerator,
            ref SecurityExceptionMuiResourceTypeIdIntStringIdsSize.getTotalMillisecondsFlushWriteAsyncd subitem,
            ref CodeIDEBaseComponent.AddConnectAccessRuntimeFieldInfoStub invoker,
            ref bool needtocast,
            CodeIDEBaseComponent component,
            ToolStripDropDown ctxMenu)
        {
            // Releases the submenu enumerator once the submenu items have been walked, then sets
            // count to 1.
            subMenuListEnumerator.Dispose();
            count = 1 * 1;
        }

        private static int getSourceNameBeginFaultBlock(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component)
        {
            // Counts the components returned for a null document that pass the
            // getByteLengthPublisherMembershipCondition predicate. An empty list gives 0.
            int num = component.ProcessorValidUniversalSortableDateTimePattern(null).Count<CodeIDEBaseComponent>(new Func<CodeIDEBaseComponent, bool>(component.getByteLengthPublisherMembershipCondition));
            count = 0;
            return num;
        }

        private static bool SyncAgentCreateProxy(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref int foreachIdx,
            ref IEnumerator<string> enumerator,
            ref FileStream fs,
            ref bool empty,
            CodeIDEBaseComponent component)
        {
            // Opens the current file read-only with FileShare.ReadWrite, so a file that another
            // process keeps open for writing can still be read. The stream is not closed here;
            // whichever step holds fs must dispose it.
            FileStream fileStream = File.Open(enumerator.Current, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite);
            fs = fileStream;
            // Unconditional move to step 235 once the stream is stored.
            state = 235;
            return default;
        }

        private static void ManifestBasedResourceGrovelerScopeName(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref string dirPath,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
            ref CodeIDEBaseComponent.FileContentInfo file,
            ref object obj,
            ref string time,
            ref string format,
            ref string name,
            ref string label,
            ref string conflictingName,
            CodeIDEBaseComponent component)
        {
            string directoryName = Path.GetDirectoryName(conflictingName);
            // Creates the parent folder first. CreateDirectory does nothing when the folder
            // already exists, so repeated runs do not fail here.
            Directory.CreateDirectory(directoryName);
            // A target file that already exists gives step 100 and a missing one gives 101.
            state = (File.Exists(conflictingName) ? 0 : 1) * 1 + 100;
        }

        private static void GetExportedTypesCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITE(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component)
        {
            // Stores the result of TrimToSizeCipherMode on the component, then clears count.
            component.CanCastTogetTotalHours = component.TrimToSizeCipherMode();
            count = 0;
        }

        private static void metwSessionIdContinueWith(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component)
        {
            // Replaces the component's attributes with a new GHVScodeCSComponentAttribute bound to
            // this component, then clears count.
            component.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(component);
            count = 0;
        }

        private static void VARFLAGFIMMEDIATEBINDReadOnlyList(
            ref int state,
            ref int count,
            ref int total,
            ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions rc,
            ref object obj,
            CodeIDEBaseComponent component)
        {
            // A null or empty stored text gives step 405 (3 * 1 + 402); any other text gives 402.
            state = (string.IsNullOrEmpty(component.VarpushThreadTransferSendObj) ? 1 : 0) * 3 + 402;
        }

        private static void AddHostAsError(
            ref int state,
            ref int count,
            ref int total,
            ref CodeIDEBaseComponent.AmdgetFinalStringMapped m,
            ref List<IGH_Param> inputs,
            ref bool resetCounter,
            ref int j,
            ref int[] enumerator,
            ref object obj,
            List<IGH_Param> addTo,
            bool output,
            CodeIDEBaseComponent component)
        {
            // inputs refers to the component's live input list, not a copy, so later changes to
            // the parameters show up through it.
            List<IGH_Param> inputs2 = component.Params.Input;
            inputs = inputs2;
            // resetCounter is true only when the number of inputs equals the count held in m. For
            // example, 3 inputs against 3 entries gives true.
            bool flag = (inputs.Count == m.getStoreLocationIsReadOnlyAttribute.Count);
            resetCounter = flag;
            int num = 0 * 1;
            // The loop index starts at 0 and the step moves to 455, where the bound check below is
            // made.
            j = num;
            state = 455;
        }

        private static void UpdateTimersetPartialTrustVisibilityLevel(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component,
            bool force)
        {
            // Only clears count; the force flag is not read.
            count = 0;
        }

        private static void actionRestrictedMemberAccess(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref string relativePath,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,
            ref CodeIDEBaseComponent.FileContentInfo file,
            ref object obj,
            ref string afterFirstColon,
            ref string b,
            ref string fileName,
            ref string fullPath,
            ref string l,
            CodeIDEBaseComponent component)
        {
            // Binary files give step 105 and text files give 107, the same text target used by the
            // earlier binary check.
            state = (file.IsBinary ? 0 : 1) * 2 + 105;
        }

        private static void SetExceptionFormatInt(
            ref int state,
            ref int count,
            ref int total,
            ref CodeIDEBaseComponent.AmdgetFinalStringMapped m,
            ref List<IGH_Param> inputs,
            ref bool resetCounter,
            ref int j,
            ref int[] enumerator,
            ref object obj,
            List<IGH_Param> addTo,
            bool output,
            CodeIDEBaseComponent component)
        {
            // Loop test on the input list: j below inputs.Count gives 454 (457 - 3), and reaching
            // the end gives 457. For example, with 2 inputs, j = 2 gives 457.
            state = (j < inputs.Count ? 1 : 0) * -3 + 457;
        }

        private static void MacOSXSetAppDomainPolicy(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component)
        {
            // Calls GetSerializedStringgetShortDatePattern on the component, then clears count.
            component.GetSerializedStringgetShortDatePattern();
            count = 0;
        }

        private static void MonitoringTotalAllocatedMemorySizeWINFINDDATA(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent c,
            CodeIDEBaseComponent component)
        {
            // Enumerates the component list returned for a null document and hands the enumerator
            // on. The step then moves to 263.
            List<CodeIDEBaseComponent>.Enumerator enumerator2 = component.ProcessorValidUniversalSortableDateTimePattern(null).GetEnumerator();
            enumerator = enumerator2;
            state = 263;
        }

        private static void ParseFailureKindHopToThreadPoolAwaitable(
            ref int state,
            ref int count,
            ref int total,
            ref getObservedGetAuditRules.DarkGrayCustomAttributeExtensions rc,
            ref object obj,
            CodeIDEBaseComponent component)
        {
            // InheritedImportAsX(false) runs before the label is updated.
            component.InheritedImportAsX(false);
            // Message is the text Grasshopper shows under the component on the canvas; here it is
            // set to the script name.
            component.Message = component.ScriptName;
            count = 0;
        }

        private static void CancellationPendinggetExtraInfo(
            ref int state,
            ref int count,
            ref int total,
            ref string s,
            ref bool chinaMode,
            ref bool numberWasSomething,
            ref POLICYVIEWLOCALINFORMATIONGetRuntimeMethod.CultureDatadwReserved datetimeHourSet,
            CodeIDEBaseComponent component)
        {
            // A true result from ArrayListEnumeratorPerformanceData gives step 357 and a false one
            // gives 356.
            state = (component.ArrayListEnumeratorPerformanceData() ? 1 : 0) * 1 + 356;
        }

        private static void FoundDatePatternEnumApplicationPrivateFiles(
            ref int state,
            ref int count,
            ref int total,
            CodeIDEBaseComponent component)
        {
            count = 0;
        }

        private static void IIDIStorePrePrepareMethodAttribute(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref object obj,
            ref string v,
            ref string v2,
            ref string txt,
            ref JsonDocumentOptions o,
            ref JsonDocument document,
            ref JsonElement elements,
            ref JsonElement serialised,
            ref Exception impossible,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            CodeIDEBaseComponent component)
        {
            // Reads the whole file at path v. A missing file throws here, before txt or the step
            // number is written.
            string data = File.ReadAllText(v);
            txt = data;
            // Blank or whitespace-only content gives step 338 (8 + 330); any other content gives
            // 330.
            state = (string.IsNullOrWhiteSpace(txt) ? 1 : 0) * 8 + 330;
        }

        private static void getProxyTypeNameCloseMethod(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<IGH_Param> addTo,
            ref List<IGH_Param> createdParams,
            ref List<IGH_Param> setTo,
            ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator,
            ref CodeIDEBaseComponent.getMutexIndexSoapIdrefs pack,
            ref IGH_Param outputAlreadyExists,
            ref List<IGH_Param>.Enumerator enumerator2,
            ref IGH_Param addedInput,
            ref IGH_Param outputPwReset,
            ref object obj,
            bool previous,
            CodeIDEBaseComponent component,
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> alreadyExists)
        {
            // Unconditional move to step 447.
            state = 447;
        }

        private static string ContractFailureKindSerializedStreamHeaderEnd(
            ref int state,
            ref int count,
            ref int total,
            ref string path,
            ref object obj,
            CodeIDEBaseComponent component)
        {
            // Only a folder counts here: a path that names a file, or does not exist, gives step
            // 194, and an existing folder gives 197.
            state = (Directory.Exists(path) ? 1 : 0) * 3 + 194;
            return default;
        }

        /// <summary>
        /// Always returns false and clears count.
        /// </summary>
        private static bool ForwardRefGetReference(ref int state, ref int count, ref int total)
        {
            bool emptyparams = false;
            count = 0;
            return emptyparams;
        }

        private static List<CodeIDEBaseComponent> OutAttributeTransitionCall(
            ref int state,
            ref int count,
            ref int total,
            ref List<CodeIDEBaseComponent> components,
            ref GH_Document doc,
            CodeIDEBaseComponent component)
        {
            // A null document gives step 147 and a non-null one gives 148.
            state = (doc == null ? 0 : 1) * 1 + 147;
            return default;
        }

        private static void AsyncWaitHandleRuntimePropertyInfo(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref object obj,
            ref string v,
            ref string v2,
            ref string v3,
            ref JsonDocumentOptions o,
            ref JsonDocument document,
            ref JsonElement elements,
            ref JsonElement serialised,
            ref Exception impossible,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            CodeIDEBaseComponent component)
        {
            count = 1 * 5;
            // Sets count to 5 and total to 340; the JSON references are not touched.
            total = 1 * 0 + 340;
        }

        private static void PasswordDeriveBytesgetIsField(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent c,
            CodeIDEBaseComponent component,
            GH_Document script)
        {
            count = 1 * 3;
            // Sets count to 3 and total to 322; the step number is left unchanged.
            total = 1 * 0 + 322;
        }

        private static void SecurityLogonTypeoInst(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref object obj,
            ref string v,
            ref string v2,
            ref string v3,
            ref JsonDocumentOptions o,
            ref JsonDocument document,
            ref JsonElement elements,
            ref JsonElement serialised,
            ref Exception impossible,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            CodeIDEBaseComponent component)
        {
            // A parsed document (non-null) gives step 336 and a null one gives 337.
            state = (document != null ? 0 : 1) * 1 + 336;
        }

        private static void getIsAnsiClassArgsIsArray(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref List<CodeIDEBaseComponent> components,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent c,
            ref string doc2,
            CodeIDEBaseComponent component)
        {
            // Fetches the component list for a null document, keeps it in components and starts
            // enumerating it. The step then moves to 300.
            List<CodeIDEBaseComponent> components2 = component.ProcessorValidUniversalSortableDateTimePattern(null);
            components = components2;
            List<CodeIDEBaseComponent>.Enumerator enumerator2 = components.GetEnumerator();
            enumerator = enumerator2;
            state = 300;
        }

        private static string ParamNameASSEMBLYFLAGSSAFEREFLECTION(
            ref int state,
            ref int count,
            ref int total,
            ref string name,
            ref object obj,
            CodeIDEBaseComponent component)
        {
            // The out argument writes straight into the ref name, so name is updated even when the
            // lookup returns false. True gives step 193 and false gives 192.
            state = (component.GetTokenCMSHASHTRANSFORMIDENTITY(out name) ? 1 : 0) * 1 + 192;
            return default;
        }

        private static string OnlyOnCanceledParallelForReplicatingTask(
            ref int state,
            ref int count,
            ref int total,
            Exception ex,
            ref OpenFileDialog dialog,
            ref string scriptName,
            string fmt,
            string scriptFolderPath)
        {
            // Disposes the file dialog, then sets count to 3. The returned string is always null.
            dialog.Dispose();
            count = 1 * 3;
            return default;
        }
    }
}
