/*
 * Holds single steps of larger routines on the component, such as refreshing Grasshopper input
 * parameters, writing script files to disk, comparing file timestamps, tracking file-watcher
 * events and restoring fields after a failure. Each step is a static method that receives the
 * dispatch variables state, exitKind and exitTarget plus the routine's locals by ref, so a value
 * written in one step is seen by the steps that follow. The component instance arrives as an
 * ordinary parameter. A step does its work and then either stores the number of the next step in
 * state or sets exitKind, sometimes with exitTarget, for the caller to act on. Two-way branches
 * are encoded in arithmetic: a condition becomes 0 or 1, which is scaled and added to a base, so
 * each outcome lands on its own step number.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using GhostWriter.src.eventMessageControlCHooker;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Removes one stale input parameter from the component, then advances the shared input
        /// enumerator so the loop either handles the next input or leaves. Most of the by-ref
        /// locals are only passed through so that later steps of the same routine see them.
        /// </summary>
        static void ReflectionRestrictedMemberAccessMissingSatelliteAssemblyException(ref int state, ref int exitKind, ref int exitTarget, Exception usageException, ref List<IGH_Param> staleRightInputsTitle, ref List<IGH_Param> nucDuplicateTextTitle, ref List<IGH_Param> addedInputsTitle, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator helperEnumerator, ref FlushFinalBlockIFormattable helperEntry, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param nucDefaultText, ref IGH_Param replacementParam, ref object boxed, bool primitiveTypesOverloadHasChanged, CodeIDEBaseComponent @this, List<NumberNegativePatternObjectCloneHelper> clonedStaleHelpers)
        {
            // The parameter must be unregistered before the enumerator moves on, because
            // nucDefaultText is the element that this pass of the loop picked.
            @this.Params.UnregisterInputParameter(nucDefaultText, true);
          // If another input remains, the result is 1 * -4 + 439 = 435, which returns to the loop
          // body. At the end of the list it is 0 + 439 = 439.
          int num = ((inputEnumerator.MoveNext() ? 1 : 0) * -4) + 439;
          state = num;
        }
        /// <summary>
        /// Ends the routine at once with exitKind 0 and a null parameter.
        /// </summary>
        static IGH_Param AssemblyBuilderLockGenericParameterAttributes(ref int state, ref int exitKind, ref int exitTarget)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Chooses the next step from ChildReplicaCheckSubTreeReadPermission on the component. A
        /// true result leads to step 407 and a false result to step 408.
        /// </summary>
        static void PublisherIdentityPermissionsetHijriAdjustment(ref int state, ref int exitKind, ref int exitTarget, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator usePascalCasingTitle, ref object boxed, CodeIDEBaseComponent @this)
        {
            int num;
            if (@this.ChildReplicaCheckSubTreeReadPermission())
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
          int num2 = (num * 1) + 407;
          state = num2;
        }
        /// <summary>
        /// Only signals exitKind 0; none of the watcher handlers or path locals passed by ref are
        /// touched.
        /// </summary>
        static void CompatibleFrameworksMetadataSupportUrlIsWeakKey(ref int state, ref int exitKind, ref int exitTarget, ref string fillIndentMaskTitleLong, ref object writeJobFunction, ref FileSystemEventHandler getStringFromMethodDef, ref RenamedEventHandler OBJECT_TERMINATE_PORT, CodeIDEBaseComponent @this)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Stores the file picked in the dialog into selectedFilePath and then leaves with exitKind
        /// 4 toward target 396. The returned null is not the chosen path: the path reaches later
        /// steps through selectedFilePath, and
        /// EnumCategoryInstancesIAssemblyReferenceDependentAssemblyEntry returns that same by-ref
        /// value.
        /// </summary>
        static string ActivatedClientTypeEntryXMLSpace(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref System.Windows.Forms.OpenFileDialog forumDialog, ref string selectedFilePath, string forumUrl, string successMessage)
        {
            string fileName = forumDialog.FileName;
            selectedFilePath = fileName;
            exitKind = 4;
            exitTarget = 396;
            string result = null;
            return result;
        }
        /// <summary>
        /// Walks the current inputs and a stored list in step, one index per call, to find out
        /// whether they still hold the same parameters. getIsEnumHandlerLength must run first: it
        /// stores the live input list, checks that both counts match and resets the index to 0. The
        /// index must stay below both counts, or the indexer throws.
        /// </summary>
        static void getIsVisibleInitblk(ref int state, ref int exitKind, ref int exitTarget, ref PaddingForGetNextAssembly appendPaddingToTitle, ref List<IGH_Param> AgentActionSemanticCorrectness, ref bool checkFormatSubTasks, ref int insertDynamicAgentsIterativeIndex, ref int[] informationHashDataRSNFILELDR, ref object getLastServicePoint, List<IGH_Param> correctInputs, bool resizeParamsTruncateHiddenConnectedOutputs, CodeIDEBaseComponent @this)
        {          
          // The operands are IGH_Param, an interface type, so == compares object references, not
          // parameter names or values. Two distinct objects with the same name count as different.
          bool fixInputIterationLimitsIfDry = AgentActionSemanticCorrectness[insertDynamicAgentsIterativeIndex] == appendPaddingToTitle.WarningUnitySerializationHolder[insertDynamicAgentsIterativeIndex];
          checkFormatSubTasks = fixInputIterationLimitsIfDry;
          // The index advances whatever the outcome, so the next call looks at the following slot.
          // For example, with matching entries at index 2 the index becomes 3 and state becomes
          // 456.
          int num = insertDynamicAgentsIterativeIndex + 1;
          insertDynamicAgentsIterativeIndex = num;
          int num2;
          if (checkFormatSubTasks)
          {
            num2 = 0;
          }
          else
          {
            num2 = 1;
          }
          // A match gives 0 + 456 = 456 and a mismatch gives 1 + 456 = 457, so one differing slot
          // sends control to its own step.
          int num3 = (num2 * 1) + 456;
          state = num3;
        }
        /// <summary>
        /// Ends the routine with a false result and exitKind 0.
        /// </summary>
        static bool GetNamespaceNeverExpires(ref int state, ref int exitKind, ref int exitTarget)
        {
          bool result = false;
          exitKind = 0;
          return result;
        }
        static void StringToHGlobalAnsiAwaitOnCompleted(ref int state, ref int exitKind, ref int exitTarget, ref LazyThreadSafetyModeNoBuffering isStorageExtensionsZipCapable, ref object boxed, ref string getRtlBool, CodeIDEBaseComponent @this)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Leaves with exitKind 3 toward target 373, the same exit that
        /// GetObjectSinkEntryPointCommandLineParameters takes after deleting the script folder.
        /// This variant reaches that exit without deleting anything.
        /// </summary>
        static void getLoaderExceptionsTAIWANLUNISOLAR(ref int state, ref int exitKind, ref int exitTarget, Exception variableCreationException, GH_DocumentContext parametersAdded, CodeIDEBaseComponent @this, GH_Document gh_Document)
        {
            exitKind = 3;
            exitTarget = 373;
        }
        /// <summary>
        /// Leaves with exitKind 4 toward target 338 and does not read the JSON locals or the
        /// component enumerator.
        /// </summary>
        static void endFunctionSTORECATEGORYSUBCATEGORY(ref int state, ref int exitKind, ref int exitTarget, Exception serializedArgs, ref object analyzeImagesTask, ref string Katakana, ref string lastDateBlockData, ref string ECMASCRIPTTEXT, ref JsonDocumentOptions normalizeLineEndingsToCrLf, ref JsonDocument BESSECONDS, ref JsonElement getLargestOrFirst, ref JsonElement COMPLETED_ON_FIRST_BATCH, ref Exception analyzeImage, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent @this)
        {
          exitKind = 4;
          exitTarget = 338;
        }
        /// <summary>
        /// Compares two components by RuntimeGuid rather than by reference. Equal GUIDs lead to
        /// step 473 and differing GUIDs to step 474. The returned false carries no meaning; only
        /// state does.
        /// </summary>
        static bool ResumeKeyStore(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent obj, CodeIDEBaseComponent removeEventSetViewDirectory)
        {
          int num;
          if (obj.RuntimeGuid == removeEventSetViewDirectory.RuntimeGuid)
          {
            num = 0;
          }
          else
          {
            num = 1;
          }
          // Step 474 is also where LazyHelpersBleS sends two references to the same object, so a
          // differing GUID here and reference identity there continue at one shared step.
          int num2 = (num * 1) + 473;
          state = num2;
          bool result = false;
          return result;
        }
        /// <summary>
        /// Runs the eviction call on the current component from a list walk, then moves to the next
        /// component.
        /// </summary>
        static void StringFormatMaskUnwind(ref int state, ref int exitKind, ref int exitTarget, Exception regenerateMessage, ref List<CodeIDEBaseComponent> toEvict, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent cacheItem, ref string cachedAt, CodeIDEBaseComponent @this)
        {
            // The call is made before MoveNext, because cacheItem still holds the element picked
            // for this pass.
            cacheItem.PrimaryGroupSidNoCurrentDateDefault();
          // With more components the result is 1 * -3 + 310 = 307, which repeats the loop. At the
          // end of the list it stays at 310.
          int num = ((componentEnumerator.MoveNext() ? 1 : 0) * -3) + 310;
          state = num;
        }
        /// <summary>
        /// Checks whether the line enumerator was ever created. A non-null enumerator leads to step
        /// 242 and a null one to step 243, so cleanup code can avoid calling members on a null
        /// enumerator.
        /// </summary>
        static bool OpenScopeSetLatencyModeStatus(ref int state, ref int exitKind, ref int exitTarget, Exception conv, ref int conversationManagementPublicToken, ref IEnumerator<string> procedureDescriptorRegexGroupNameII, ref FileStream codeConverter, ref bool convertedConversionSplitter, CodeIDEBaseComponent @this)
        {
          int num;
          if (procedureDescriptorRegexGroupNameII != null)
          {
            num = 0;
          }
          else
          {
            num = 1;
          }
          int num2 = (num * 1) + 242;
          state = num2;
          bool result = false;
          return result;
        }
  
        static void IsNetFxLegacySecurityPolicyINVOCATIONFLAGSISDELEGATECTOR(ref int state, ref int exitKind, ref int exitTarget, Exception conversion, ref string datetimeFormatConversionLength, ref object convertCasAndDeallocate, ref string[] majorInconvenientMinorInsideMajorThumb, ref int minorInconvenientMajorInsideMajorThumb, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping compliance, ref string[] supportedDurationUnits, ref int truncatedSupportedDurationInput, ref string datetimeFormatRemovalFlagValue, ref string turkeyBinaryConversionStatus, ref string truncatedOutputValue, ref string convertedStatus, ref string convertedToEigthsFractionStatus, ref byte[] temporaryArrayPublicKey, ref Exception enabled, CodeIDEBaseComponent @this)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Writes the text of one file entry to its target path, then continues at step 107.
        /// File.WriteAllText creates the file or overwrites an existing one. Step 107 is also where
        /// CanReuseTransformLongDatePattern continues after its write.
        /// </summary>
        static void SDQCMSTIMEUNITTYPEWEEKS(ref int state, ref int exitKind, ref int exitTarget, Exception deathException, ref string dateTimeFormatManager, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator parseDateTime, ref CodeIDEBaseComponent.FileContentInfo date, ref object requestObject, ref string RussianDay, ref string TURKMENISTANDay, ref string RussianDayName, ref string TURKMENISTANDayName, ref string USAMonthNameVariantV1, CodeIDEBaseComponent @this)
        {
            System.IO.File.WriteAllText(USAMonthNameVariantV1, date.TextContent);
            state = 107;
        }
        /// <summary>
        /// Jumps straight to step 447, the same step that setNaNSymbolsetExecution reaches when
        /// registering an input succeeds.
        /// </summary>
        static void ZsetKeySpec(ref int state, ref int exitKind, ref int exitTarget, Exception retryExecutionException, ref List<IGH_Param> removeNegativeOptimizations, ref List<IGH_Param> staleInputsTitleHashSet, ref List<IGH_Param> addedOutputsTitle, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator restrictiveEvidenceEnumerator, ref CodeIDEBaseComponent.FlushFinalBlockIFormattable RESULTCOUNT, ref IGH_Param decimalDaysLeft, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param currentParam, ref IGH_Param regexFallbackSnapshot, ref object decimalHoursLeft, bool mustReversePatch, CodeIDEBaseComponent patchMustApply, List<NumberNegativePatternObjectCloneHelper> _codeDatabase)
        {
          state = 447;
        }
        /// <summary>
        /// Reads the value from ArraySingleObjectActivateInstance once and keeps it in
        /// oldNormalSetting, so later steps reuse that value instead of calling again.
        /// </summary>
        static bool setSelfAffectingProcessMgmtApplicationDirectory(ref int state, ref int exitKind, ref int exitTarget, ref string oldNormalSetting, CodeIDEBaseComponent @this)
        {
          string oldDragModeSetting = @this.ArraySingleObjectActivateInstance();
          oldNormalSetting = oldDragModeSetting;
          int num;
          if (oldNormalSetting == null)
          {
            // It means that it's null
            num = 0;
          }
          else
          {
            num = 1;
          }
          // A null value gives 0 + 224 = 224 and any other value gives 225. The returned false is
          // unused; the branch lives only in state.
          int num2 = (num * 1) + 224;
          state = num2;
          bool result = false;
          return result;
        }
        /// <summary>
        /// Gets a value from SoapDayGetRuntimeMethods for the given string, runs getIsServerGCALIAS
        /// on the same string, clears getSkipSizegetRegistryKeySection and then passes everything
        /// to GetgetExternalProcessMgmt.
        /// </summary>
        static void EnumerableDropIndicesgetNumberNegativePattern(ref int state, ref int exitKind, ref int exitTarget, ref string decimalHrsLeft, ref bool hoursLeftDec, ref bool decimalHoursLeftAndDec, ref GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal abbreviatedMonthNames, CodeIDEBaseComponent currentThreadCulture)
        {
          // The value is stored in the by-ref abbreviatedMonthNames before the final call, because
          // that call receives it, and later steps read it from the same variable.
          GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal managementTokens = GhostWriter.src.CurrentAssemblySleep.getDigestValuegetLongDatePattern.SoapDayGetRuntimeMethods(currentThreadCulture, decimalHrsLeft);
          abbreviatedMonthNames = managementTokens;
          GhostWriter.src.CurrentAssemblySleep.getDigestValuegetLongDatePattern.getIsServerGCALIAS(decimalHrsLeft);
          // The flag is cleared before GetgetExternalProcessMgmt runs, so that call already sees
          // it as false.
          currentThreadCulture.getSkipSizegetRegistryKeySection = false;
          GhostWriter.src.getCurrentThreadgetEncodingName.ResizeAssemblyFileVersionAttribute.GetgetExternalProcessMgmt(currentThreadCulture, decimalHrsLeft, currentThreadCulture.AgentSnapshotRuntimeName, abbreviatedMonthNames, currentThreadCulture.AgentSnapshotRuntimeInfo);
          int num;
          if (hoursLeftDec)
          {
            num = 0;
          }
          else
          {
            num = 1;
          }
          // A true hoursLeftDec gives step 363 and a false one gives step 364.
          // LocalSiggetControlFlags uses the same pair of steps.
          int num2 = (num * 1) + 363;
          state = num2;
        }
        /// <summary>
        /// Makes sure the target file's folder exists, then branches on whether the file itself
        /// already exists.
        /// </summary>
        static void GetSoapActionFromMethodBasesetExternalThreading(ref int state, ref int exitKind, ref int exitTarget, Exception appqualHebrew, ref string xmlLanguageInvariant, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator assemblyQualifiedNameInvariant, ref CodeIDEBaseComponent.FileContentInfo assemblyQualifiedNameArabic, ref object secondsToHmsMsAmPm, ref string secondsToHmsMsHourMinute, ref string secondsToHmsMsMsAmPm, ref string hmsToTimeStringHHmmLower, ref string hmsToTimeStringHHmmUpper, ref string fileDateTimeAssemblyReferenceSectionCMS, CodeIDEBaseComponent @this)
        {
          // Directory.CreateDirectory does nothing when the folder is already there, so this line
          // can run on every pass through the file loop.
          System.IO.Directory.CreateDirectory(Path.GetDirectoryName(fileDateTimeAssemblyReferenceSectionCMS));
          int num;
          if (System.IO.File.Exists(fileDateTimeAssemblyReferenceSectionCMS))
          {
            // It means that the file exists
            num = 0;
          }
          else
          {
            num = 1;
          }
          // An existing file leads to step 100 and a missing one to step 101.
          int num2 = (num * 1) + 100;
          state = num2;
        }
        /// <summary>
        /// Writes one text entry to disk after putting the component's identifier in place of a
        /// marker string.
        /// </summary>
        static void CanReuseTransformLongDatePattern(ref int state, ref int exitKind, ref int exitTarget, Exception cast64, ref string communityInRight, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileError, ref object replaceMessageFromPathBoth, ref string inDataContractSetResultsBoth, ref string systemXMLSchemaBits, ref string targetFilePath, ref string toStringZ, ref string createManualEventSpan, CodeIDEBaseComponent codeBuilder)
        {
          // string.Replace changes every occurrence, so a marker that appears twice is replaced
          // twice. It throws when the marker is null or empty, so inDataContractSetResultsBoth
          // must hold non-empty text.
          string communityBinaryRemoval = fileError.TextContent.Replace(inDataContractSetResultsBoth, codeBuilder.GetComponentIdentifier);
          toStringZ = communityBinaryRemoval;
          // The replaced text, not the original, is what reaches the file. Control then continues
          // at step 107, as after a plain write.
          System.IO.File.WriteAllText(targetFilePath, toStringZ);
          state = 107;
        }
        /// <summary>
        /// Hands the viewport preview arguments on to the component's DrawViewportMeshes, then ends
        /// with exitKind 0.
        /// </summary>
        static void COMServerTypeLibraryStateMachineAttribute(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent deathException, IGH_PreviewArgs decimalDigisAreServerGC)
        {
          deathException.DrawViewportMeshes(decimalDigisAreServerGC);
          exitKind = 0;
        }
        /// <summary>
        /// Resets the label under the component to the script name, then ends with exitKind 0.
        /// </summary>
        static void ContextPropertyDisconnect(ref int state, ref int exitKind, ref int exitTarget, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator numberGroupsGroupSizesListSeparator, ref object boxed, CodeIDEBaseComponent @this)
        {
            @this.Message = @this.ScriptName;
            exitKind = 0;
        }
        /// <summary>
        /// Leaves with exitKind 5 toward target 81. None of the menu, handler or enumerator locals
        /// are touched.
        /// </summary>
        static void setLastAccessTimeGetNextChar(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref int num, ref DefaultInterpolatedStringHandler handler, ref object boxed, ref string str, ref System.Windows.Forms.ToolStripMenuItem subDirectoryclearResourceVersionAttributeName, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator numberGroupsGroupSizesListSeparator, ref System.Windows.Forms.ToolStripMenuItem subDirectoryclearServicePoint, ref List<setDefaultThreadCurrentUICultureFRestricted>.Enumerator entryEnumerator, ref setDefaultThreadCurrentUICultureFRestricted getSystemIdentitystring, ref AccountKrbtgtSidMapNameToOID indexCMSSignedDataCounterSigners, ref bool wasClassGetIRWCharactered, CodeIDEBaseComponent @this, System.Windows.Forms.ToolStripDropDown clearAnyTrackingHttpWebRequest)
        {
          exitKind = 5;
          exitTarget = 81;
        }
        /// <summary>
        /// Starts a loop over the files in the script file's folder. GetFiles lists only that
        /// folder, not its subfolders. The array is stored in assignError and the index in
        /// fileIndex before control moves to step 128.
        /// </summary>
        static void GetTypeFromCLSIDIAppDomainSetup(ref int state, ref int exitKind, ref int exitTarget, ref string[] assignError, ref int fileIndex, ref string partTitlePtr, ref System.IO.FileInfo getInvalidUri, ref double numChunk, ref DefaultInterpolatedStringHandler znewPosition, ref object moveNext, CodeIDEBaseComponent @this)
        {
          string[] scriptFolderFiles = System.IO.Directory.GetFiles(Path.GetDirectoryName(@this.GetScriptFilePath()));
          assignError = scriptFolderFiles;
          int num = 0;
          fileIndex = num;
          state = 128;
        }
        /// <summary>
        /// Branches on ProcessorCountgetSequencePointCount: true leads to step 382 and false to
        /// step 383. The returned null is not a started process; the outcome lives only in state.
        /// </summary>
        static System.Diagnostics.Process CompressedStackSwitcherDoNotVerify(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent @this, string contains, string itemHasParent)
        {
            int num;
            if (@this.ProcessorCountgetSequencePointCount())
            {
              num = 0;
            }
            else
            {
              num = 1;
            }
          int num2 = (num * 1) + 382;
          state = num2;
          System.Diagnostics.Process result = null;
          return result;
        }
        /// <summary>
        /// The scale factor here is 2, so an existing script folder gives 0 * 2 + 369 = 369 and a
        /// missing folder gives 1 * 2 + 369 = 371. Step 370 is skipped.
        /// </summary>
        static void IMuiResourceTypeIdIntEntrygetDependentAssembly(ref int state, ref int exitKind, ref int exitTarget, Exception deprs, GH_DocumentContext setEditSystemGlobalization, CodeIDEBaseComponent codeSolution, GH_Document regexCode)
        {
            int num;
            if (codeSolution.ScriptFolderPathExist())
            {
              // It means that the folder exists
              num = 0;
            }
            else
            {
              num = 1;
            }
          int num2 = (num * 2) + 369;
          state = num2;
        }
        /// <summary>
        /// Turns XMLLangForced on before leaving with exitKind 4 toward target 354.
        /// InternalPartitionEnumerableRecordArrayElementFixup turns it off again.
        /// </summary>
        static void getIsAnsiClassMonthDayPattern(ref int state, ref int exitKind, ref int exitTarget, Exception ensure, ref object NegativePatterns, ref string csProject, ref string optimalNegativePatterns, ref string setClosedStatus, ref JsonDocumentOptions getJsonSyntax, ref JsonDocument treeDataTables, ref JsonElement iteratorAllowedDataAlwaysAgent, ref JsonElement element, ref Exception json, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent @this)
        {
          @this.XMLLangForced(true);
          exitKind = 4;
          exitTarget = 354;
        }
        /// <summary>
        /// Returns the component's DefaultAgentInstructions with exitKind 0. The exception and path
        /// locals are left untouched.
        /// </summary>
        static string GetPathListgetErrorReportUrl(ref int state, ref int exitKind, ref int exitTarget, Exception getErrorReportName, ref string codeLocalFolderDepth, ref string codeHTMLBlocksAndCodeLores, ref Exception codeCallUpLimit, ref object HTMLSelectorParameterToCode, CodeIDEBaseComponent @this)
        {
          string codeReferencesFilesTab = @this.DefaultAgentInstructions;
          exitKind = 0;
          return codeReferencesFilesTab;
        }
        static void StoppedAsyncResult(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent codeAttacks, bool codeAttackList)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Disposes the file-entry enumerator before leaving with exitKind 2, so the list walk is
        /// closed on this path too.
        /// </summary>
        static void SyncTextWriterBrtrue(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object boxed, ref string firstPath, ref string secondPath, ref string thirdPath, ref string fourthPath, ref string hexFile, CodeIDEBaseComponent @this)
        { 
          fileEnumerator.Dispose();
          exitKind = 2;
        }
        /// <summary>
        /// Moves straight to step 346 without using the exception or the JSON locals.
        /// </summary>
        static void AuditFlagsMethodImplementationFlags(ref int state, ref int exitKind, ref int exitTarget, Exception decimalHrsLeftComparison, ref object abbreviatedDayNamesDecimalHrs, ref string decimalHrsLeftString, ref string currentThreadCDTSInstance, ref string abbreviatedMonthNamesEnumerator, ref JsonDocumentOptions translationEncodingDistrictBlodEngin, ref JsonDocument documentEngineInstance, ref JsonElement decimalHrsLeftRow, ref JsonElement decimalHrsLeftCode, ref Exception bootUIInSourceDestinationPattern, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent @this) 
        {
          state = 346;
        }
        static bool WindowsIdentityFirstFourDayWeek(ref int state, ref int exitKind, ref int exitTarget, ref string ArrayTypeList, CodeIDEBaseComponent @this)
        {
          bool result = false;
          exitKind = 0;
          return result;
        }
        /// <summary>
        /// XMLLangForced is switched off first, so it is already off whichever branch follows.
        /// </summary>
        static void InternalPartitionEnumerableRecordArrayElementFixup(ref int state, ref int exitKind, ref int exitTarget, ref GhostWriter.src.CurrentAssemblySleep.MetadataSectionLocalPathNumberGroupSeparator earlyADILToBurman, ref object parsedDateGregorianGeorgeanAccording, CodeIDEBaseComponent @this)
        {
            @this.XMLLangForced(false);
            int num;
          if (@this.HostDetermineApplicationTrustCMSSCHEMAVERSIONV == null)
          {
            num = 0;
          }
          else
          {
            num = 1;
          }
          // A null HostDetermineApplicationTrustCMSSCHEMAVERSIONV gives step 409 and any other
          // value gives step 410.
          int num2 = (num * 1) + 409;
          state = num2;
        }
        /// <summary>
        /// Deletes the script folder together with everything inside it; the true argument makes
        /// the delete recursive. Directory.Delete throws if the folder is missing. The step then
        /// takes the same exit 3 toward 373 as getLoaderExceptionsTAIWANLUNISOLAR.
        /// </summary>
        static void GetObjectSinkEntryPointCommandLineParameters(ref int state, ref int exitKind, ref int exitTarget, Exception e, GH_DocumentContext stayingNR, CodeIDEBaseComponent @this, GH_Document gh_Document)
        {
            System.IO.Directory.Delete(@this.GetScriptFolderPath(), true);
            exitKind = 3;
            exitTarget = 373;
        }
        /// <summary>
        /// Prepares the compare loop in getIsVisibleInitblk: it keeps the component's current input
        /// list, records whether it has as many entries as the stored list, and resets the index to
        /// 0 before moving to step 455.
        /// </summary>
        static void getIsEnumHandlerLength(ref int state, ref int exitKind, ref int exitTarget, ref PaddingForGetNextAssembly getPaddingToTitle, ref List<IGH_Param> verifyKeyEnumerator, ref bool usesFETData, ref int iterationIndex, ref int[] referenceCounters, ref object getIsArrayEntryId, List<IGH_Param> correctInputs, bool isDecoratedTextArray, CodeIDEBaseComponent currentAgentModeHookToolTipDelay)
        {
            List<IGH_Param> activityIdArrayFiles = currentAgentModeHookToolTipDelay.Params.Input;
            verifyKeyEnumerator = activityIdArrayFiles;
            // A difference in count alone already shows that the inputs changed. Matching counts
            // still need the per-slot comparison.
            bool inputIterationlimits = verifyKeyEnumerator.Count == getPaddingToTitle.WarningUnitySerializationHolder.Count;
            usesFETData = inputIterationlimits;
            int num = 0;
            iterationIndex = num;
          state = 455;
        }
        /// <summary>
        /// Calls PropagationFlagsgetArgumentType, then leaves with exitKind 5 toward target 163.
        /// </summary>
        static void PermissionTypePrimitiveValue(ref int state, ref int exitKind, ref int exitTarget, Exception toStringIfAttachedFailed, ref object xSchemaTypeArray, ref Guid activityFlagsArray, ref string hexConversionType, ref bool activityCorrelationIndex, ref ArraySubTypeIV integersArray, ref Exception ex, ref Exception ev, ref Exception exNET, CodeIDEBaseComponent @this)
        {
            @this.PropagationFlagsgetArgumentType();
            exitKind = 5;
            exitTarget = 163;
        }
        /// <summary>
        /// Compares the file's last write time on disk with the LastModified value recorded for the
        /// entry. A newer file gives 1 * 16 + 91 = 107, the step used after a write, so this entry
        /// is not written again. Any other case gives 0 + 91 = 91.
        /// </summary>
        static void getDeformatterAlgorithmStateMachineType(ref int state, ref int exitKind, ref int exitTarget, Exception AnotherException, ref string AnotherTextContent, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator AnotherFileContent, ref CodeIDEBaseComponent.FileContentInfo AnotherFileInfo, ref object anotherObject, ref string anotherString, ref string AnotherFilePath, ref string nohwTerminological, ref string ADILStandard, ref string anotherFileName, CodeIDEBaseComponent @this)
        {
          // DateTime comparison uses ticks alone and ignores Kind, so LastModified must also be in
          // UTC for the comparison to be meaningful.
          int num = ((System.IO.File.GetLastWriteTimeUtc(nohwTerminological) > AnotherFileInfo.LastModified ? 1 : 0) * 16) + 91;
          state = num;
        }
        /// <summary>
        /// Copies the identity of a stored parameter onto the parameter being rebuilt. The stored
        /// name fills both Name and NickName, so any earlier nickname is replaced.
        /// </summary>
        static void NInameactionIndex(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref List<IGH_Param> removeLegacySecurityPolicy, ref List<IGH_Param> removeNegativePatterns, ref List<IGH_Param> removeDoNotUsePatterns, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator retryExecutionsEnumerator, ref CodeIDEBaseComponent.FlushFinalBlockIFormattable RESULTCOUNT, ref IGH_Param removeStrongNameSignature, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param currentParam, ref IGH_Param StorageRemovalConverter, ref object storageConversionRemovalFormatter, bool hasChanged, CodeIDEBaseComponent @this, List<NumberNegativePatternObjectCloneHelper> retryExecutionsList)
        {
            removeStrongNameSignature.Name = RESULTCOUNT.SetGlobalResourceContextDefaultCulturesetAMDesignator.Name;
            removeStrongNameSignature.NickName = RESULTCOUNT.SetGlobalResourceContextDefaultCulturesetAMDesignator.Name;
            // A null description becomes an empty string, so the parameter never receives null.
            removeStrongNameSignature.Description = RESULTCOUNT.SetGlobalResourceContextDefaultCulturesetAMDesignator.Description ?? string.Empty;
            removeStrongNameSignature.Access = RESULTCOUNT.SetGlobalResourceContextDefaultCulturesetAMDesignator.Access;
            // A true hasChanged gives step 429 and a false one gives step 428.
            int num = (hasChanged ? 1 : 0) * 1 + 428;
            state = num;
        }
        /// <summary>
        /// RegisterInputParam returns whether the parameter was added. Success gives 1 + 446 = 447,
        /// the step ZsetKeySpec also jumps to, and failure gives 446.
        /// </summary>
        static void setNaNSymbolsetExecution(ref int state, ref int exitKind, ref int exitTarget, Exception exec, ref List<IGH_Param> removeKeepAlivePatterns, ref List<IGH_Param> removeRemovingPatterns, ref List<IGH_Param> removeOptimizationPatterns, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator helperEnumerator, ref CodeIDEBaseComponent.FlushFinalBlockIFormattable helperEntry, ref IGH_Param existingParam, ref List<IGH_Param>.Enumerator inputEnumerator, ref IGH_Param currentParam, ref IGH_Param inputParam, ref object boxed, bool hasChanged, CodeIDEBaseComponent @this, List<NumberNegativePatternObjectCloneHelper> helpers)
        {
            int num = ((@this.Params.RegisterInputParam(inputParam) ? 1 : 0) * 1 + 446);
            state = num;
        }
        /// <summary>
        /// Disposes the component enumerator, then leaves with exitKind 1.
        /// </summary>
        static void TOKENUSERDNN(ref int state, ref int exitKind, ref int exitTarget, Exception withRegionCode, ref List<CodeIDEBaseComponent>.Enumerator setSystemMonitoringCollection, ref CodeIDEBaseComponent component, CodeIDEBaseComponent @this)
        {
          setSystemMonitoringCollection.Dispose();
          exitKind = 1;
        }
        /// <summary>
        /// Branches on whether the entry carries binary content. Binary data leads to step 106. No
        /// binary data leads to step 107, the same step reached after a text write and after the
        /// timestamp skip.
        /// </summary>
        static void TrimCheckFloor(ref int state, ref int exitKind, ref int exitTarget, Exception withRegionCode, ref string earlyHygieneDate, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator setTypeValidationCollection, ref CodeIDEBaseComponent.FileContentInfo setSystemProviderCheck, ref object boxed, ref string setOutputTrueData, ref string setInputFalseData, ref string yearMonthDayMapping, ref string traverseDateBlockData, ref string firstCreationEarlyData, CodeIDEBaseComponent @this)
        {
            int num;
            if (setSystemProviderCheck.BinaryContent != null)
            {
              num = 0;
            }
            else
            {
              num = 1;
            }
          int num2 = (num * 1) + 106;
          state = num2;
        }
        static void IsContextOKgetIsServerGC(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent GermanMonthIdentifier, IGH_PreviewArgs reservedDays)
        {
          exitKind = 0;
        }
        /// <summary>
        /// Blank input, meaning null, empty or whitespace only, gives step 491. Any other text
        /// gives step 492. The returned null is not the result; only state carries the outcome.
        /// </summary>
        static string LocalBuilderBestFitMapping(ref int state, ref int exitKind, ref int exitTarget, ref string[] finishTasksArray, ref int finishTasksMapping, ref string finishedTaskStrings, string finishedTaskwheres)
        {
            int num;
            if (string.IsNullOrWhiteSpace(finishedTaskwheres))
            {
              num = 0;
            }
            else
            {
              num = 1;
            }
          int num2 = (num * 1) + 491;
          state = num2;
          string result = null;
          return result;
        }
        /// <summary>
        /// Handles a file-system event: it takes a fresh sequence number for this event and starts
        /// the closure's work on the thread pool without waiting for it.
        /// </summary>
        static void PostAddField(ref int state, ref int exitKind, ref int exitTarget, ref ChangeIdgetInstances closure, CodeIDEBaseComponent @this, FileSystemEventArgs e)
        {
          // Interlocked.Increment raises the shared counter atomically and returns the new value,
          // so watcher events that arrive at the same time still get different numbers. For
          // example, a counter at 4 becomes 5 and this closure keeps 5.
          closure.ResourceManagerStreamFoundEventSourceOptions = Interlocked.Increment(ref @this.AddSentinelXmlSyntaxException);
          // The number is stored in the closure before Task.Run, so the background work can read
          // it.
          Task.Run(new Action(closure.DBCSCodePageEncodingBeginGetRequestStream));
          exitKind = 0;
        }
        static void setAsIntCMSFILEHASHALGORITHMMD(ref int state, ref int exitKind, ref int exitTarget, ref ChangeIdgetInstances closure, CodeIDEBaseComponent @this, FileSystemEventArgs e)
        {
          exitKind = 0;
        }
        /// <summary>
        /// Makes the same GetgetExternalProcessMgmt call as the last step of
        /// EnumerableDropIndicesgetNumberNegativePattern, using a value obtained earlier. It then
        /// branches on parametersUnchanged to step 363 or, when false, to step 364.
        /// </summary>
        static void LocalSiggetControlFlags(ref int state, ref int exitKind, ref int exitTarget, ref string decimalHrsLeftHigh, ref bool parametersUnchanged, ref bool hoursLeftDecimal, ref GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal decimalHDayNamesIndex, CodeIDEBaseComponent codeAlgorithmPattern)
        {
            GhostWriter.src.getCurrentThreadgetEncodingName.ResizeAssemblyFileVersionAttribute.GetgetExternalProcessMgmt(codeAlgorithmPattern, decimalHrsLeftHigh, codeAlgorithmPattern.AgentSnapshotRuntimeName, decimalHDayNamesIndex, codeAlgorithmPattern.AgentSnapshotRuntimeInfo);
            int num;
            if (parametersUnchanged)
            {
              num = 0;
            }
            else
            {
              num = 1;
            }
          int num2 = (num * 1) + 363;
          state = num2;
        }
        /// <summary>
        /// Runs when an exception is caught: it keeps the exception, then puts the component back
        /// in a known state before continuing at step 161.
        /// </summary>
        static void WarningLevelDefaultLevel(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref object boxed, ref Guid previousGuid, ref string previousValue, ref bool flag, ref ArraySubTypeIV subType, ref Exception caught, ref Exception secondCaught, ref Exception thirdCaught, CodeIDEBaseComponent @this)
        {
            Exception exception = ex;
            caught = exception;
            // RuntimeGuid and RequestMinimumTimeZoneInfoResult go back to the values saved before
            // the failed work. Three other fields are cleared to null, among them ScriptCode and
            // the field that WriteToUnderlyingStreamAsyncdClearCachedData fills.
            @this.RuntimeGuid = previousGuid;
            @this.RequestMinimumTimeZoneInfoResult = previousValue;
            @this.HostDetermineApplicationTrustCMSSCHEMAVERSIONV = null;
            @this.ScriptCode = null;
            @this.DirectoryNameRuntimeConstructorInfo = null;
            @this.RevertDenyILegacyEvidenceAdapter = true;
            // The label falls back to the script name, the same reset that
            // ContextPropertyDisconnect performs.
            @this.Message = @this.ScriptName;
            state = 161;
        }
        /// <summary>
        /// Passes the string to AssemblyReferenceEntryDisableSearchDS and ends with exitKind 0. The
        /// other by-ref local is not used.
        /// </summary>
        static void CreateTokenIsDefaultAppDomain(ref int state, ref int exitKind, ref int exitTarget, ref string hexStringToByteArray, ref GhostWriter.src.SetMethodDirectoryName.BeginGetRequestStreamRuntimeMethodHandleInternal BeginGetResponseParentSecurityIDRequestState, CodeIDEBaseComponent @this)
        {
            GhostWriter.src.getCurrentThreadgetEncodingName.ResizeAssemblyFileVersionAttribute.AssemblyReferenceEntryDisableSearchDS(hexStringToByteArray);
            exitKind = 0;
        }
        /// <summary>
        /// Looks up the script file path, keeps it in the by-ref variable for later steps, and
        /// returns what IsExceptionalMuiResourceMapResourceTypeIdInt reports for lineIndentation
        /// and that path.
        /// </summary>
        static bool DisallowPublisherPolicyValueGetArguments(ref int state, ref int exitKind, ref int exitTarget, ref string loaderinformationsOfBothFORCEList, CodeIDEBaseComponent @this, string lineIndentation)
        {
            string normalLocalScope = @this.GetScriptFilePath();
            loaderinformationsOfBothFORCEList = normalLocalScope;
            bool included = IsExceptionalMuiResourceMapResourceTypeIdInt(lineIndentation, loaderinformationsOfBothFORCEList);
            exitKind = 0;
            return included;
        }
        /// <summary>
        /// Advances the line enumerator. Another line gives 1 * -6 + 240 = 234, which repeats the
        /// loop. The end of the sequence gives 240.
        /// </summary>
        static bool StringValueIsComObject(ref int state, ref int exitKind, ref int exitTarget, Exception the, ref int sublastProcessedTokenIndex, ref IEnumerator<string> codeToConsumeRadians, ref FileStream codeToModifyDegrees, ref bool codeToModifyRadians, CodeIDEBaseComponent @this)
        {
            int num = ((codeToConsumeRadians.MoveNext() ? 1 : 0) * -6 + 240);
          state = num;
          bool result = false;
          return result;
        }
        /// <summary>
        /// EnsureScriptFiles runs before the null check, so the check sees the component after its
        /// files have been prepared.
        /// </summary>
        static System.Diagnostics.Process EnumConnectionPointsStrongNameSignatureSize(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent @this, string lineIndentationConsumTAILARABIC, string lineIndentationOfConsumTAAlters)
        {
          @this.EnsureScriptFiles();
          int num;
          if (@this.IsGenericTypeDefinitionDESCKINDNONE == null)
          {
            num = 0;
          }
          else
          {
            num = 1;
          }
          // A null IsGenericTypeDefinitionDESCKINDNONE gives step 384 and a set one gives step
          // 385. The returned null is not a process; the outcome lives only in state.
          int num2 = (num * 1) + 384;
          state = num2;
          System.Diagnostics.Process result = null;
          return result;
        }
        /// <summary>
        /// Ends the routine with exitKind 0 and a null process.
        /// </summary>
        static System.Diagnostics.Process SetMarshalFileWritableType(ref int state, ref int exitKind, ref int exitTarget, ref string asylumView, ref object addAButtonViewModel, ref string onlySubType, ref string thisUnitText, ref DefaultInterpolatedStringHandler interpolatedStringHandlerCreateExampleFile, CodeIDEBaseComponent @this, string createExampleFile)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Turns the file size into mebibytes by dividing bytes by 1,048,576 and checks it against
        /// a limit of 2000.
        /// </summary>
        static void DecoderHEBREW(ref int state, ref int exitKind, ref int exitTarget, ref string[] clearDebugMethods, ref int addDebugMethods, ref string extractDebugMethods, ref System.IO.FileInfo serializeDebugMethods, ref double getDebugMethods, ref DefaultInterpolatedStringHandler DebugMethodsData, ref object oldSourceCode, CodeIDEBaseComponent @this)
        {
            // Length is a long and the divisor is a double, so this is a floating-point division.
            // For example, 3,145,728 bytes gives 3.0.
            double SymbolReaderSymbolWriterFactory = serializeDebugMethods.Length / 1.048576e+06;
            getDebugMethods = SymbolReaderSymbolWriterFactory;
            // A size of at most 2000 gives (0 - 1) * -1 + 126 = 127. A larger size gives (1 - 1) *
            // -1 + 126 = 126. A size of exactly 2000.0 counts as within the limit.
            int num = (((!(getDebugMethods <= 2000d)
              ? 1
              : 0) + -1) * -1 * 1) + 126;
          state = num;
        }
        /// <summary>
        /// Checks reference identity through object casts, so no overloaded equality on the type is
        /// used. The same object gives 1 * 2 + 472 = 474 and different objects give 472.
        /// </summary>
        static bool LazyHelpersBleS(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent obj, CodeIDEBaseComponent addEventedContextModeTop)
        {
            int num;
            if ((object)obj == (object)addEventedContextModeTop)
            {
              num = 1;
            }
            else
            {
              num = 0;
            }
          int num2 = (num * 2) + 472;
          state = num2;
          bool result = false;
          return result;
        }
        /// <summary>
        /// Moves to step 213 and returns false. The exception and string locals are not used.
        /// </summary>
        static bool GetExpirationDateStringSelectNewObject(ref int state, ref int exitKind, ref int exitTarget, Exception e, ref bool decryptorefault, ref string removalOfErrorString, ref string searchofReadFailure)
        {
          state = 213;
          bool result = false;
          return result;
        }
        /// <summary>
        /// Leaves with exitKind 6 toward target 181 and returns null. The fallback-message locals
        /// are not set.
        /// </summary>
        static string GenerateDefinitionKeyComponentGuaranteesOptions(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref string boundaryCIPHERMODECIPHER, ref string transformBlockBlockMode, ref Exception WarningLevelLow, ref object returnUnavailableMessage, CodeIDEBaseComponent providerForcedOnMode)
        {
            exitKind = 6;
            exitTarget = 181;
          string result = null;
          return result;
        }
        /// <summary>
        /// Caches the current ArraySingleObjectActivateInstance result in
        /// DirectoryNameRuntimeConstructorInfo. The failure step WarningLevelDefaultLevel sets this
        /// field back to null.
        /// </summary>
        static void WriteToUnderlyingStreamAsyncdClearCachedData(ref int state, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent @this)
        {
            @this.DirectoryNameRuntimeConstructorInfo = @this.ArraySingleObjectActivateInstance();
            exitKind = 0;
        }
        /// <summary>
        /// Of the many locals used while reading the component's stored data, this step only checks
        /// whether getExternalThreadingExecution holds text. Null, empty or whitespace gives step
        /// 64 and anything else gives 65.
        /// </summary>
        static bool opExplicitDeclaringMethod(ref int state, ref int exitKind, ref int exitTarget, Exception CMSKEYIDENTIFIER, ref string corePoint, ref object corePointCore, ref Guid corePointPoint, ref int corePointCoreCore, ref int corePointPointPoint, ref DefaultInterpolatedStringHandler corePointCorePoint, ref string CMSKEYIDENTIFIERENVELOPEDDATAfallback, ref string corePointPointCore, ref DateTime corePointCoreCoreCore, ref bool corePointPointPointCore, ref DefaultInterpolatedStringHandler corePointPointCorePoint, ref DefaultInterpolatedStringHandler corePointPointCoreCore, ref DefaultInterpolatedStringHandler corePointPointCorePointCore, ref DefaultInterpolatedStringHandler corePointPointCorePointPoint, ref byte[] CMSSECTIONID, ref Exception SubjectPublicKeyInfo, ref DefaultInterpolatedStringHandler corePointPointCorePointCorePoint, ref string corePointPointCorePointCorePointCore, ref string corePointPointCorePointCorePointPoint, GH_IO.Serialization.GH_IReader ecma, CodeIDEBaseComponent @this)
        {
          int num;
          if (string.IsNullOrWhiteSpace(@this.getExternalThreadingExecution))
          {
            num = 0;
          }
          else
          {
            num = 1;
          }
          int num2 = (num * 1) + 64;
          state = num2;
          bool result = false;
          return result;
        }
        /// <summary>
        /// An existing project file gives step 185.
        /// </summary>
        static void FindLastIndexgetCurrentManagedThreadId(ref int state, ref int exitKind, ref int exitTarget, ref string csprojFilesPath, ref string setMethodDirectoryName, ref string codeSavingsName, CodeIDEBaseComponent component, string name)
        {
            int num;
            if (System.IO.File.Exists(csprojFilesPath))
            {
              num = 0;
            }
            else
            {
              // It means the file doesn't exist
              num = 1;
            }
          int num2 = (num * 1) + 185;
          state = num2;
        }
        static bool getTypeNameConverterCMSSECTIONIDASSEMBLYREFERENCESECTION(ref int state, ref int exitKind, ref int exitTarget)
        {
          bool result = false;
          exitKind = 0;
          return result;
        }
        static bool BinaryAssemblyCommonTemplates(ref int state, ref int exitKind, ref int exitTarget)
        {
          bool result = false;
          exitKind = 0;
          return result;
        }
	/// <summary>
	/// Returns the path that an earlier step stored in parserFilePath, such as the file name saved
	/// by ActivatedClientTypeEntryXMLSpace. The dialog itself is not read again.
	/// </summary>
	static string EnumCategoryInstancesIAssemblyReferenceDependentAssemblyEntry(ref int state, ref int exitKind, ref int exitTarget, Exception convertToType, ref System.Windows.Forms.OpenFileDialog parserOpenDialog, ref string parserFilePath, string parserPrompt, string parserMessage)
        {
          string fileName = parserFilePath;
          exitKind = 0;
          return fileName;
        }
        /// <summary>
        /// Stores the script file's folder for later steps, then branches on whether the script
        /// file exists.
        /// </summary>
        static void CurrentEraCMSSECTIONIDFILEASSOCIATIONSECTION(ref int state, ref int exitKind, ref int exitTarget, ref string associationSectionCalendarArg, ref object associationSectionCalendarArgs, ref FileSystemEventHandler associationSectionCalendarArgsObj, ref RenamedEventHandler associationSectionCalendarArgsObjArg, CodeIDEBaseComponent associationSectionCalendarArgsObjArgs)
        {
            string scriptFolderFilePath = associationSectionCalendarArgsObjArgs.GetScriptFilePath();
            string scriptFolderFolderPath = System.IO.Path.GetDirectoryName(scriptFolderFilePath);
          associationSectionCalendarArg = scriptFolderFolderPath;
            int num;
            // The encoding is reversed compared with the other existence checks in this class: an
            // existing file gives 1 + 276 = 277 and a missing one gives 276.
            if (System.IO.File.Exists(scriptFolderFilePath))
            {
              num = 1;
            }
            else
            {
              // It means the file doesn't exist
              num = 0;
            }
          int num2 = (num * 1) + 276;
          state = num2;
        }
        /// <summary>
        /// Branches on whether the entry carries text. Text content leads to step 103 and no text
        /// leads to step 104, where the binary check in TrimCheckFloor can follow.
        /// </summary>
        static void RijndaelManagedTransformModeFixupHolder(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref string getPathList, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo getXmlLang, ref object boxed, ref string setClickedValue, ref string firstPath, ref string secondPath, ref string thirdPath, ref string fourthPath, CodeIDEBaseComponent @this)
        {
            int num;
            if (getXmlLang.TextContent != null)
            {
              num = 0;
            }
            else
            {
              num = 1;
            }
          int num2 = (num * 1) + 103;
          state = num2;
        }
        /// <summary>
        /// Disposes the open file stream, then leaves with exitKind 3. The returned false is not a
        /// result of the read.
        /// </summary>
        static bool AssemblyQualifiedNamegetLocalType(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref int lineIndex, ref IEnumerator<string> lineEnumerator, ref FileStream fileStream, ref bool flag, CodeIDEBaseComponent @this)
        {
            fileStream.Dispose();
            exitKind = 3;
          bool result = false;
          return result;
        }
        /// <summary>
        /// Returns the by-ref categoriesFileStreamClosed flag as the routine's result, together
        /// with exitKind 0.
        /// </summary>
        static bool YearEndInfoSoap(ref int state, ref int exitKind, ref int exitTarget, Exception ex, ref int categoriesIndex, ref IEnumerator<string> categoriesEnumerator, ref FileStream categoriesFileStream, ref bool categoriesFileStreamClosed, CodeIDEBaseComponent @this)
        {
          bool categoriesIsEnumerable = categoriesFileStreamClosed;
          exitKind = 0;
          return categoriesIsEnumerable;
        }
    }
}
