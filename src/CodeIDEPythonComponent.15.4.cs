/*
 * Static step helpers for the Python code component. Each one receives the component instance and
 * a large set of ref locals, does one small action, and writes a numeric code into its first ref
 * int, and sometimes also into the second or third. The actions include probing a directory,
 * advancing a shared enumerator, disposing a resource, taking the Python GIL, reading an embedded
 * resource and parsing a runtime version. A yes/no outcome becomes a number by the pattern flag *
 * step + base, so one condition picks one of two fixed codes. The ref locals carry values from one
 * step to the next. Most helpers return a default value, so callers read their results from the
 * ref arguments.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using RH_IO = Rhino.IO;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes 213 into PyRuntimeName when a GIL handle is held (CliTypeGreenMonoTailCallOpcode
        /// is not null) and 214 when none is held. No other argument is read or changed.
        /// </summary>
        private static void ServerAsyncReplyTerminatorSinkConsoleSpecialKey(ref int PyRuntimeName, ref int MonoKeywordBackticks, ref int MonoKeywordIgnoredim, Exception VSExceptionPerformedType, ref Task VTManagedClassStarLinker, ref object intDecoderProtocolConstructorOnly, ref TaskAwaiter AssembliesApiException, ref Py.GILState CliTypeGreenMonoTailCallOpcode, ref Exception CliTypeOverrideIObjectReferencePythonNet, ref Exception LibraryCheckPythonImplementationOverflow, ref string PythonSymbolOutOfMallocdataPython277, CodeIDEPythonComponent MonoKeywordStringLinker)
        {
            int PythonArrayWHERESTREAMIN;
            // The flag is inverted. A held handle gives 0 and a missing handle gives 1, so the "no
            // GIL" case is the higher code.
            if (CliTypeGreenMonoTailCallOpcode != null) PythonArrayWHERESTREAMIN = 0; else
            {
                PythonArrayWHERESTREAMIN = 1;
            }
            // Worked example: with no GIL the flag is 1, so 1 * 1 + 213 = 214. With a GIL the flag
            // is 0, giving 213.
            int LibraryWriterExceptLongCT = PythonArrayWHERESTREAMIN * 1 + 213;
            PyRuntimeName = LibraryWriterExceptLongCT;
        }

        /// <summary>
        /// Turns the exit status of a process into a code: 301 if it has exited and 300 if it is
        /// still running. A null process throws NullReferenceException before the code is written.
        /// Process.HasExited also throws when no process is associated with the object.
        /// </summary>
        private static void FileEntryFieldIdIsGenericType(ref int state, ref int nextState, ref int resumeState, Exception HasOneUnrefName, Process LineBreakHexproblem)
        {
            // HasExited true gives 1 * 1 + 300 = 301. False gives 0 + 300 = 300.
            int VariableIDONUM = ((LineBreakHexproblem.HasExited == true) ? (1) : (0)) * 1 + 300;
            state = VariableIDONUM;
        }

        /// <summary>
        /// Tests whether the directory named by UpOutgoingGetValuewithDatabolic27 exists and writes
        /// 701 if it does and 700 if not. Directory.Exists returns false rather than throwing for
        /// null, empty or malformed paths, so such a path lands on 700. The returned list is always
        /// null, and scriptPaths is left untouched.
        /// </summary>
        private static List<string> GetProgIdForTypegetWritableType(ref int state, ref int nextState, ref int resumeState, Exception defaultCE, ref List<string> scriptPaths, ref bool staticVarSpecialKeyNdp, ref string PostAbstractTitleDotnet, ref object UnaryMemberAccessArityDomatchdotName, ref IEnumerator<string> InnerPowerDynamicConstructor, ref string ComboDecimalPlaceTypeCall, ref string PropertyMemberSourceMarker, ref string UpOutgoingGetValuewithDatabolic27)
        {
            int CaseTrueSteps = ((Directory.Exists(UpOutgoingGetValuewithDatabolic27) == true) ? (1) : (0)) * 1 + 700;
            state = CaseTrueSteps;
            List<string> CrossTypeProbing = default(List<string>);
            return CrossTypeProbing;
        }

        /// <summary>
        /// Leaves the first code unchanged and sets nextState to 5 and resumeState to 600. The
        /// caller must read those two values rather than the returned string, which is null.
        /// </summary>
        private static string UsagePatternsDebuggerTypeProxyAttribute(ref int state, ref int nextState, ref int resumeState, Exception caughtException, ref uint previousCodePage, ref uint getUIntPtrNext, ref nint PostDoubleCount, ref string AllTokenStaticDeterminism, ref string ThrowIfEventFirstExceptionAvailablenoMatch, ref object OscFitEventTableUnsafeIS, ref string LedgerXmlProcessingInstructionBitwise)
        {
            nextState = 5;
            resumeState = 600;
            string StaticPathsOperators = default(string);
            return StaticPathsOperators;
        }

        /// <summary>
        /// Drops the component's references held in three instance fields and resets nextState to
        /// 0. The first code is not written here, so the caller's existing value stands. Nothing is
        /// disposed; only the references are cleared.
        /// </summary>
        private static void PreserveEventListnerObjectIdentityCheckSubTreePermission(ref int DotnetDayOutParameterColor, ref int nextState, ref int resumeState, Exception caughtException, ref Py.GILState gilState, CodeIDEPythonComponent AnyCode)
        {
            AnyCode.getDataCaseInsensitiveHashCodeProvider = null;
            AnyCode.FDispatchableDebugView = null;
            AnyCode.DateIPermission = null;
            nextState = 0;
        }

        /// <summary>
        /// Advances the caller's List&lt;string&gt; enumerator and writes 561 if another element is
        /// available and 565 when the list is exhausted. The enumerator is a struct passed by ref,
        /// so the caller's own copy moves forward. Passing it by value would advance a throwaway
        /// copy and loop forever. Adding to or removing from the list during enumeration makes
        /// MoveNext throw InvalidOperationException.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> ResolveMemberAssemblyLoadEventHandler(ref int setCFGType, ref int nextState, ref int resumeState, Exception caughtException, ref bool hasRuntime, ref List<CodeIDEPythonComponent.PyRuntimeInfo> insecureIndexOptionsOffsetKindVirtualClient, ref List<string>.Enumerator cryptoTripCodeIDEDom, ref string haveStrongname, ref string MathFitCheckInitialized, ref CodeIDEPythonComponent.PyRuntimeInfo MathReportingSymbolInstallDirectory, ref string VariableIDECURLXMLAvailable, CodeIDEPythonComponent owner)
        {
            // The step is negative, so "has next" lowers the code: 1 * -4 + 565 = 561. End of list
            // gives 0 + 565 = 565.
            int InnerCallPubDateCall = ((cryptoTripCodeIDEDom.MoveNext() == true) ? (1) : (0)) * -4 + 565;
            setCFGType = InnerCallPubDateCall;
            List<CodeIDEPythonComponent.PyRuntimeInfo> ExpressBooleanProcessUseShellExecuteDithernoMatch = default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
            return ExpressBooleanProcessUseShellExecuteDithernoMatch;
        }

        /// <summary>
        /// Derives the folder that holds the component's script file and stores it in
        /// VariableMemberSynthetic. It then writes 365 if that folder is blank and 364 otherwise.
        /// </summary>
        private static string DefineParameterCaseSensitive(ref int ConcurrentRunQuote, ref int Mannon, ref int ImpliedExceptionInstanceOverlappedComProperty, ref object CastCanStackNumbertypeOptions, ref string VariableMemberSynthetic, ref Process ensureCode, ref Process WithFlagNonAbstract, ref Task<string> KnownExceptionToplevelBuildFine, ref Task<string> GlobalTypeTransferra, ref string DotByteStreamEndings, ref string ChangedLibxml2MakeUser, CodeIDEPythonComponent StateChangedJitForeach)
        {
            // Path.GetDirectoryName returns null for a null input or for a root path such as
            // "C:\", so both of those cases count as blank and lead to 365.
            string ExceptionBigEndianUcs4LeftImportversionintensive = Path.GetDirectoryName(StateChangedJitForeach.GetScriptFilePath());
            VariableMemberSynthetic = ExceptionBigEndianUcs4LeftImportversionintensive;
            // Worked example: a script at "D:\work\a.py" yields "D:\work", which is not blank, so
            // 0 + 364 = 364.
            int ListBuildCallIDELastprojectpath = ((string.IsNullOrWhiteSpace(VariableMemberSynthetic) == true) ? (1) : (0)) * 1 + 364;
            ConcurrentRunQuote = ListBuildCallIDELastprojectpath;
            string NineDayTransferExecuteDirectNotedPrefix = default(string);
            return NineDayTransferExecuteDirectNotedPrefix;
        }

        /// <summary>
        /// Reads one entry of a string array at the given index and strips surrounding whitespace
        /// and then double quotes into FiftyCheckCrossTypelastset. It writes 736 for a blank entry
        /// and 729 otherwise. An index outside the array throws IndexOutOfRangeException before
        /// anything is written.
        /// </summary>
        private static List<string> FileSystemSecurityTokenAccessLevels(ref int SearchPatternIDEButton, ref int ETHERR, ref int PathErrorPnEXPwildcard, Exception ProtoNullBuildDataRemoveHasGot, ref object DistanceResolverSelectandmark, ref string NarrowDiffDiscardEventAddBrazil, ref List<string> earlierStandardLongDefinition, ref HashSet<string> TReadSynthetic, ref string[] COMBINEDatashProbing, ref int FatalExecutionEngineExceptionStringFaultwrongBasis3, ref string FiftyCheckCrossTypelastset, ref List<string>.Enumerator TakeugcNdpFmt, ref string posWhenCustomOppa, CodeIDEPythonComponent ExitcodeIdealField)
        {
            // Whitespace is trimmed first, then quotes, so an entry like  "C:\py lib"  (spaces
            // outside the quotes) becomes C:\py lib. Spaces inside the quotes survive because the
            // second Trim removes only quote characters.
            string PredicateIDEPlace = COMBINEDatashProbing[FatalExecutionEngineExceptionStringFaultwrongBasis3].Trim().Trim('\"');
            FiftyCheckCrossTypelastset = PredicateIDEPlace;
            // The step here is 7, not 1, so the two outcomes are 729 (non-blank) and 1 * 7 + 729 =
            // 736 (blank or only quotes and spaces).
            int MaxShiftVarFlagsPOWERId83 = ((string.IsNullOrWhiteSpace(FiftyCheckCrossTypelastset) == true) ? (1) : (0)) * 7 + 729;
            SearchPatternIDEButton = MaxShiftVarFlagsPOWERId83;
            List<string> ListPrintCallYear = default(List<string>);
            return ListPrintCallYear;
        }

        /// <summary>
        /// Checks one static member of setInheritedMuiResourceTypeIdStringEntry and writes 158 when
        /// it is null and 159 when it is set. None of the many ref arguments is read or changed,
        /// and the returned list is null.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> setSponsorshipTimeoutGetKeyList(ref int BadImageExceptionIdMessageNotificationraw, ref int Gwb, ref int xmlLanguageStreamCtxndp, Exception EscapedConfigToplevelMyDocuments, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> categoryCreateObjRefRehashset, ref string EmptyKissListContainerPrintX, ref string[] CronMonoTaskArrayTransacting, ref object GacRegisterTypeValuetypeUsage, ref string BundleTypeIdInGrid, ref Py.GILState XmlAccessLevelStartBytesObfuscated, ref object AbstractMemberDotnetGlobalErrorMessageError, ref object OutAngularComulativeToplevelDebugger, ref object ScalePatternNotDeployTargets, ref IEnumerator staticXmlSchemaValidatorUIntPtrItem, ref object GETPremise, ref object ProgIdConstructorStandardise, ref string DisplayNameNdpDebuggende, ref Dictionary<string, (string, string)> FullScanDirItemCdataBy, ref Regex FirstHitMiniumSizeDefinii, ref IEnumerator ListCxScoreMatch, ref string AbridgedBlogNotificationQuality108, ref string DbTypeAbstractionGetTempProduction, ref string XmlReadModeExecutionEngineCoded, ref IDisposable CMSFILEAllocationmonocompatible, ref Dictionary<string, (string, string)> XDocumentMonoTypeAccounted, ref bool DoubleHWNDWRITEEUUID, ref string[] CorePermissionPowerHwndOnEvent, ref int JitAbridgedLhsXInclude, ref string DeleteConcurrentKnownignored, ref Match PhiScriptModuleRadioWritersRaw, ref int BeingRps, ref int FormatContextChannelValue, ref int ConfigIMPORTHANDLERrisky, ref int MemberXmlLongCSharpVarParam, ref object ClassErrorGlobalExceptionsPreload, ref string AutomaticComExceptionCcpKnownLanguageNdp, ref string ScopeUnifyOutgoingVarfileconseq0646, ref bool PythonIntegratedNsPtrConvert, ref string PathEnvironmentGROUPEdmund, ref string ResourceGrabTrueOtherwise, ref List<string> internApplicationVariableStartupEventInsensetivedisplays, ref object WantedPremise, ref object rawWakeShowExceptionsInherited, ref object filterRawMonitorDimensionpaths, ref object RPTypePowerState, ref List<string> IntSingleCoderoomIs, ref object AppSettingsIDONUMAccessContext, ref object RemovePowerHeapAllocWinManual, ref IEnumerator StringComparisonPartsLEVELLibraries, ref object ArgumentErrorChineseTypeLibfile, ref int MasterFileListsRuntime, ref string CodeIDEQuitway, ref bool ComponentDeferredStub, ref string SynchronizedGeneratedOffsetsArm, CodeIDEPythonComponent CDecStructNewLine)
        {
            int FlowHighPointStartJitRemovmypath;
            // Null maps to flag 0 here, so the unset case gets the lower code, 158.
            if (setInheritedMuiResourceTypeIdStringEntry.ByteTokenEncodingTokenAppContainerSid == null) FlowHighPointStartJitRemovmypath = 0; else
            {
                FlowHighPointStartJitRemovmypath = 1;
            }
            int SoapCheckEnd = FlowHighPointStartJitRemovmypath * 1 + 158;
            BadImageExceptionIdMessageNotificationraw = SoapCheckEnd;
            List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> AddExceptionSheetReduceBuildCodelist = default(List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
            return AddExceptionSheetReduceBuildCodelist;
        }

        /// <summary>
        /// Disposes the IDisposable held in NCONStructLpEvents and sets the second code to 4,
        /// leaving the first unchanged. A null reference throws NullReferenceException. The ref
        /// itself is not cleared, so the caller still holds the disposed object and must not use it
        /// again.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> FailFastField(ref int ImporterOnjitTransacting, ref int Etwisdebugger, ref int TRUESENT, Exception AdvancedFrameWriteParamToplevelDownload, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> CmdLineArgValuetypeSpawnSymbol, ref string IsVarArgScriptmodulemonotouching, ref string[] AsyncPatternModelerobjectsCandlerecords, ref object FixedSystemSourceholeActualIsPrivate, ref string DirectoryErrorConcurrentSomethingSetFatal, ref Py.GILState WithinGeomMethodOverwriteSame, ref object NsStartElementXmlInSymbolWalker, ref object BufferedAutomaticPnEXPThisSucks, ref object MSIEOutsideRepeaterWithEvents, ref IEnumerator SuppressOptionRetargetableCompilerParam, ref object AGGREGATEVtsharedmemoryhook, ref object MasterDirectoryFieldHookControlError, ref string InRefKeyedbuild, ref Dictionary<string, (string, string)> DifGtkCompilerDefaultCeopereq, ref Regex NonNegativeMatchContextOptimizeDam, ref IEnumerator FindRecursiveRidDufPortability, ref string HantekReachableFadeFalse, ref string HollidayExcessBrdaInfopath, ref string CoreErrorcompatibilityImagebrowser, ref IDisposable NCONStructLpEvents, ref Dictionary<string, (string, string)> EventSystemHostKeyh, ref bool TokenModePropertyInaccessibleCannotIBU, ref string[] MaskStopFiscalidempotent, ref int ResponsiblePartyXAttributesPokeTheme, ref string CorePermissionPowerHwnd, ref Match PhiScriptModuleRadioWritersRaw, ref int BeingRps, ref int FormatContextChannelValue, ref int ConfigIMPORTHANDLERrisky, ref int MemberXmlLongCSharpVarParam, ref object ClassErrorGlobalExceptionsPreload, ref string AutomaticComExceptionCcpKnownLanguageNdp, ref string ScopeUnifyOutgoingVarfileconseq0646, ref bool PythonIntegratedNsPtrConvert, ref string PathEnvironmentGROUPEdmund, ref string ResourceGrabTrueOtherwise, ref List<string> internApplicationVariableStartupEventInsensetivedisplays, ref object WantedPremise, ref object rawWakeShowExceptionsInherited, ref object filterRawMonitorDimensionpaths, ref object RPTypePowerState, ref List<string> IntSingleCoderoomIs, ref object AppSettingsIDONUMAccessContext, ref object RemovePowerHeapAllocWinManual, ref IEnumerator StringComparisonPartsLEVELLibraries, ref object ArgumentErrorChineseTypeLibfile, ref int MasterFileListsRuntime, ref string CodeIDEQuitway, ref bool ComponentDeferredStub, ref string SynchronizedGeneratedOffsetsArm, CodeIDEPythonComponent ThrowWithoutInlineAMAvodopenExecutionEngineException)
        {
            NCONStructLpEvents.Dispose();
            Etwisdebugger = 4;
            List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> FillPolicyComWarningUrl = default(List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
            return FillPolicyComWarningUrl;
        }

        /// <summary>
        /// Builds a fresh list of candidate paths in VisitPrintlnOnImportLines, in a fixed order.
        /// First come the entries derived from the static rhinoPyPath, then one platform-specific
        /// entry, then the entries from EventMapSectionMyComputer. The first code becomes 741 on
        /// Windows and 740 elsewhere. The list reaches the caller through the ref argument; the
        /// return value is null.
        /// </summary>
        private static List<string> DictionaryNodegetXmlFieldOrder(ref int stdSkipHashcodeTriplemillionOwner, ref int WWWMufPre, ref int UnknownSparseOfVisitFloat, ref List<string> VisitPrintlnOnImportLines, ref string QueueLength, ref StringComparer TypeMemberSubsequentScalarOnProvider, CodeIDEPythonComponent BuildPythonString)
        {
            bool CloudCheckCallStubCIFIELDReset = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // A new list is assigned even if the caller passed one in, so earlier contents are
            // discarded rather than appended to.
            VisitPrintlnOnImportLines = new List<string>();
            // rhinoPyPath is assigned without qualification inside a static method, so it is
            // static data shared by every component instance. Each call overwrites it.
            rhinoPyPath = getRequiredContractgetIsPrivate();
            // A null, empty or whitespace-only rhinoPyPath skips this lookup entirely, so the list
            // may start with the platform entry instead.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath)) VisitPrintlnOnImportLines.AddRange(BuildPythonString.SearchOptionIsCurrentActivityActive(rhinoPyPath));
            // Windows and other platforms use different helpers for this single entry. The result
            // is kept in QueueLength for the caller as well as being added to the list.
            QueueLength = (CloudCheckCallStubCIFIELDReset ? IsTokenProperlyAssignedWrite() : AggregateDictionaryProgressStatics());
            // Blank results are skipped, so the list never receives an empty entry from this step.
            // Entries from the other two sources are added without such a check.
            if (!string.IsNullOrWhiteSpace(QueueLength)) VisitPrintlnOnImportLines.Add(QueueLength);
            VisitPrintlnOnImportLines.AddRange(BuildPythonString.EventMapSectionMyComputer());
            // Windows gives 1 * 1 + 740 = 741; any other OS gives 740.
            int UsageInOverflowExecutionValuescheck = ((CloudCheckCallStubCIFIELDReset == true) ? (1) : (0)) * 1 + 740;
            stdSkipHashcodeTriplemillionOwner = UsageInOverflowExecutionValuescheck;
            List<string> GetMonikerHttpProgramData = default(List<string>);
            return GetMonikerHttpProgramData;
        }

        /// <summary>
        /// Advances a generic string enumerator and writes 636 if it produced another item and 648
        /// at the end. Only QuicksortDataNullTokenMessage is touched. It is an interface reference,
        /// so the caller sees the advance without relying on ref semantics.
        /// </summary>
        private static string PhiRelatedActivityId(ref int AiData, ref int InterlockedPotentialMathTimeout, ref int WithPointer, Exception VetoGainPath, ref List<string> CheckSignaturePreferLiveTestNullKilled, ref string UncNoProgressMuiWhere, ref string EnvironmentWARNINGPredicateAndRegenerating, ref object PathErrorIDONUMRhinoKeys, ref string NatoConcurrentNotedVM, ref List<string>.Enumerator PrintBuildMaybeInnerGetaddrinfoGetLastOSError29, ref string XXverySpecificDepthRoundbrounds, ref string[] FlowErrorLanguageDataExpressionCannotNewLine, ref int GeoHasnotarykeygeometry, ref string TryFaultFalsedictionaryoptional, ref IEnumerator<string> QuicksortDataNullTokenMessage, ref string SignatureToplevelHadGreaterThan, ref IEnumerator<string> ListafterSerializable, ref string ConvertStaleNotedThis, ref string DjcpCloudObjectBuildFine)
        {
            // Step -12: has next gives 1 * -12 + 648 = 636; exhausted gives 648.
            int NullableRootPreferLiveTestylib289 = ((QuicksortDataNullTokenMessage.MoveNext() == true) ? (1) : (0)) * -12 + 648;
            AiData = NullableRootPreferLiveTestylib289;
            string PerfEstimateAsTwoDirectoryUnaryAtoll = default(string);
            return PerfEstimateAsTwoDirectoryUnaryAtoll;
        }

        /// <summary>
        /// Fills codePage from ConcreteFormattableStringmessage(), zeroes diagnosticAll and
        /// unconditionally writes 597. The returned string is null.
        /// </summary>
        private static string TryGetSwitchOverrideRevertDeny(ref int GiTypeClasslevel, ref int FatVistaSkipAuto, ref int IGoRight_park, Exception HD32HModifiedThisTYPE, ref uint codePage, ref uint diagnosticAll, ref nint VarialbingGreaterSql, ref string GNUerrSubmodule, ref string WeatherMakesImplementRETURNALTERNATE, ref object ProgIdLinkIteratordepth, ref string ChineseOpOp)
        {
            uint MonitorMatchingK08KTypeIcover = ConcreteFormattableStringmessage();
            codePage = MonitorMatchingK08KTypeIcover;
            // diagnosticAll is reset to 0 on every pass through this step, so any value the caller
            // held there beforehand is lost.
            uint StaticLibNextnode106WhereNull = 0u;
            diagnosticAll = StaticLibNextnode106WhereNull;
            GiTypeClasslevel = 597;
            string FindingScanValueChange = default(string);
            return FindingScanValueChange;
        }

        /// <summary>
        /// Writes 713 when the list already contains the given string and 712 when it does not.
        /// List.Contains uses the default string equality, which is ordinal and case-sensitive, so
        /// "Lib" and "lib" count as different. A null list throws NullReferenceException.
        /// </summary>
        private static List<string> setRootCodeGroupAutoLayout(ref int WhereNumCrossTypes, ref int OperatorQuoteRootClass, ref int NotPidTaskAsw, Exception MStrongNameSignatureVerificationExZeroMonitor, ref List<string> WhileNumberTryQverflow, ref bool BlockEOFPublicVectorClassJavascriptSync, ref string ClassDefineAttributeImageStub, ref object DirectorySequenceFoZero, ref IEnumerator<string> AnyAzAr, ref string dataNumericCommandSpecialComOperatorIncrementsPN, ref string FlagBugdemocratic, ref string POSTTHISClasslibIfaceForGeneratedMethod)
        {
            // Found gives 1 * 1 + 712 = 713; missing gives 712.
            int QueryWARNINGREPReadDelegateGatef12_0 = ((WhileNumberTryQverflow.Contains(dataNumericCommandSpecialComOperatorIncrementsPN) == true) ? (1) : (0)) * 1 + 712;
            WhereNumCrossTypes = QueryWARNINGREPReadDelegateGatef12_0;
            List<string> MaybeOtherwiseRangeKeyBeyond = default(List<string>);
            return MaybeOtherwiseRangeKeyBeyond;
        }

        /// <summary>
        /// Writes 564 into the first code and touches nothing else, giving a fixed jump with no
        /// condition.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> PointArrayStrongNameSignatureVerificationFromImage(ref int SonnetADMPNoProcessingExceptionInstallDirectory, ref int ArgumentConcatenationExceptionWarmUpRELTYPEFORMALUINTPTR, ref int ScaledFlowFrwHglpinstall, Exception RequiresVerContentApiLedgerJ, ref bool NextFileMoveSymbolp0, ref List<CodeIDEPythonComponent.PyRuntimeInfo> AnyAlternateVectorMaintenanceFaultandbookmarkXmlProtocolComAssace, ref List<string>.Enumerator FullScanDirectoryOptimizeDebugger, ref string SummaryNinKeyCode, ref string ClassExcludeUnitTwoRunningScan, ref CodeIDEPythonComponent.PyRuntimeInfo TargetMemberRecursiveRulesSymbols, ref string ClassMonoForEachCounts, CodeIDEPythonComponent TryParseTypeFaultStatewithout)
        {
            SonnetADMPNoProcessingExceptionInstallDirectory = 564;
            List<CodeIDEPythonComponent.PyRuntimeInfo> FineFileFalseRemovedFirstNumander = default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
            return FineFileFalseRemovedFirstNumander;
        }

        /// <summary>
        /// Calls ResultHeader on ValueE and stores the resulting list for the caller. It then
        /// writes 383 when the list is empty and 384 when it has any item. A null list from
        /// ResultHeader would throw at the Count check. The returned bool is false.
        /// </summary>
        private static bool PrivateUseMarkUsed(ref int RootChannelCountInfoCPartWriteNationalities, ref int VirtualStaticTempSequence, ref int RequestPagedDrImplicit, Exception TrueEnd, ref List<string> TestingNotifyClassidITypeTkVar, ref object NotificationTransactCharsCXX, ref string InParitySlotCodergt650, ref bool OutTransactPrefixPythonScalephpfileif, ref Exception StackfulMetadatalogBinary, string ValueE, CodeIDEPythonComponent DetailFlowFixedSizeArrWS)
        {
            List<string> CrossTypeOverflow = ResultHeader(ValueE);
            TestingNotifyClassidITypeTkVar = CrossTypeOverflow;
            int RengrepingXrefDedupeCopyFlatten;
            // Empty maps to 0, so 0 + 383 = 383. One or more items gives 384.
            if (TestingNotifyClassidITypeTkVar.Count == 0) RengrepingXrefDedupeCopyFlatten = 0; else
            {
                RengrepingXrefDedupeCopyFlatten = 1;
            }

            int Month173 = RengrepingXrefDedupeCopyFlatten * 1 + 383;
            RootChannelCountInfoCPartWriteNationalities = Month173;
            bool RangeStackNulldata54installableBasicwriter = default(bool);
            return RangeStackNulldata54installableBasicwriter;
        }

        /// <summary>
        /// Takes the Python global interpreter lock and hands the handle to the caller in
        /// SlowlyDangling, then writes 404. The lock stays held after this method returns, so the
        /// handle must be disposed later on the same thread. Otherwise other threads wait on the
        /// GIL indefinitely.
        /// </summary>
        private static bool GetAdjustmentRulesDll(ref int CockEnsureCanonicalizingEvents, ref int StackSkipResMinmax, ref int XML_LOCAL_NAMESPACETickencoding, Exception MergeMethodCacheGot, ref PyObject BetterPositionPyDict, ref Py.GILState SlowlyDangling, ref PyObject Std, ref object telemetryStackXMLHttpRequest, ref BoundingBox yakuzaFather, ref object SendBackchainWillUnix_D2, ref bool WhereWindowsWarningHasNowarn, ref BoundingBox BuildProgressXmlNullssh, CodeIDEPythonComponent anyUPuint)
        {
            // Py.GIL() blocks until the lock is available, so this step can stall when another
            // thread holds it.
            Py.GILState XExhashAlwaysInetpton = Py.GIL();
            SlowlyDangling = XExhashAlwaysInetpton;
            CockEnsureCanonicalizingEvents = 404;
            bool ExceptionSuppressInnerinsides = default(bool);
            return ExceptionSuppressInnerinsides;
        }

        /// <summary>
        /// Returns true and sets the second code to 0. The runtime info and both Version refs are
        /// ignored, and the first code is left as it was.
        /// </summary>
        private static bool DiscardBufferedDataIDeploymentMetadataEntry(ref int CeemEvalRead, ref int LtThrowatom, ref int LGENERIC, ref object telemetrySkipStackDetailedOptionalUnique, ref Version eyeGoingVALIDATINGEXCLUDING, ref Version PropertyPostQuadPNUINTEMPERATURE, ref string Tabledetectpython, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            bool PopFormatProgressoxygen = true;
            LtThrowatom = 0;
            return PopFormatProgressoxygen;
        }

        /// <summary>
        /// Decodes the embedded def_AGENTS_py resource as UTF-8 and trims surrounding whitespace.
        /// It returns the text and sets the second code to 0. The three ints are the only
        /// parameters, and the first is never written.
        /// </summary>
        private static string getStatusConfigurationBytesValue(ref int ordinalDuplicatesFd28Clocktelemetry, ref int ErrorToplevelPip, ref int BoolbysmallXm2)
        {
            // The bytes are decoded as UTF-8 regardless of platform, so the resource must be
            // stored in that encoding to round-trip correctly.
            string DqDataAbpTemporaryAccept = Encoding.UTF8.GetString(Resources.def_AGENTS_py);
            DqDataAbpTemporaryAccept = DqDataAbpTemporaryAccept.Trim();
            ErrorToplevelPip = 0;
            return DqDataAbpTemporaryAccept;
        }

        /// <summary>
        /// Sets the second code to 3 and the third to 303; the first code and the process argument
        /// are not used.
        /// </summary>
        private static void RegisterActivatedClientTypeVARFLAGFDEFAULTCOLLELEM(ref int DecoderGenericRelatedQueueLevelIdIndexPadding, ref int watermarkPhiTransactionAndDigits, ref int TailNumberEmail, Exception StandardAbortStatus, Process DiagnosticIllegalstoreoutgoing)
        {
            watermarkPhiTransactionAndDigits = 3;
            TailNumberEmail = 303;
        }

        /// <summary>
        /// Compares two strings ignoring case with ordinal rules and stores the result in
        /// jitwriterTypeImpliedAccessLibrariesX. It also sets the second code to 5 and the third to
        /// 789. The returned bool is always false, so the caller must read the ref instead.
        /// </summary>
        private static bool RunningFirstTimeMobilePhone(ref int JavascriptManagerVersionJmpWelcomeBrowserNewline, ref int NormalizeMessageSolutionDirectoryScale, ref int XmlFontSrcPPPResp, Exception YesReraiseAbortRawWin32, ref StringComparison FaultWhileTikLutAll, ref bool jitwriterTypeImpliedAccessLibrariesX, string ImpliedSpawnModeAvailabilityCommandLineArg, string versionTypeCountMessageStart)
        {
            // Example: "Python" and "PYTHON" compare equal. Two nulls compare equal, while null
            // against any string is unequal, and no exception is raised.
            bool xmlLanguageProblemfalsedbgen = string.Equals(ImpliedSpawnModeAvailabilityCommandLineArg, versionTypeCountMessageStart, StringComparison.OrdinalIgnoreCase);
            jitwriterTypeImpliedAccessLibrariesX = xmlLanguageProblemfalsedbgen;
            NormalizeMessageSolutionDirectoryScale = 5;
            XmlFontSrcPPPResp = 789;
            bool OutPagesProper = default(bool);
            return OutPagesProper;
        }

        /// <summary>
        /// Checks whether the non-generic enumerator also implements IDisposable and stores that
        /// view in ColorInitSymbolDirectory so it can be disposed later. It writes 674 when the
        /// enumerator is disposable and 675 when it is not or is null.
        /// </summary>
        private static string CompleteWriteInt(ref int IfDatasetOwnedHeap, ref int ArityElementTypeMuiResourceTypeIdarray, ref int SelectedTrueBindingProperty, Exception CompileEventObjectClientIDEobjectMono, ref Process LeafNoForwardLempthread_0, ref object StylePropertiesOptionalXml, ref Regex EncryptKeyAttribute_5, ref IEnumerator CompanyAsyncRegDialogTypeLowest_4, ref string ThenifNotKnownconstructs, ref string AttribIntCondensedsubsidiary, ref string XenterModelOrderedType530, ref string asyncYearUsedlistamplitude, ref string PowerUpTimerCallbackRemovbeEthernet, ref string NsLookupTabInexpected, ref IDisposable ColorInitSymbolDirectory)
        {
            // The 'as' cast yields null instead of throwing for non-disposable or null
            // enumerators, which is why the null test below decides the code.
            IDisposable OscillatorForgottenLOCALXYSets = CompanyAsyncRegDialogTypeLowest_4 as IDisposable;
            ColorInitSymbolDirectory = OscillatorForgottenLOCALXYSets;
            int ProgramDataWindowpositionComputingForeign;
            if (ColorInitSymbolDirectory != null) ProgramDataWindowpositionComputingForeign = 0; else
            {
                ProgramDataWindowpositionComputingForeign = 1;
            }

            // Disposable gives 0 + 674 = 674; not disposable gives 1 * 1 + 674 = 675.
            int LefttoFileModified = ProgramDataWindowpositionComputingForeign * 1 + 674;
            IfDatasetOwnedHeap = LefttoFileModified;
            string RsaManagementMustnotTransientError = default(string);
            return RsaManagementMustnotTransientError;
        }

        /// <summary>
        /// Appends the current string to the result list, then advances the caller's
        /// List&lt;string&gt; enumerator by ref. It writes 731 if more items follow and 734 at the
        /// end. The append happens before the advance, so the last item is still added on the pass
        /// that reaches the end.
        /// </summary>
        private static List<string> NormalHex(ref int MasterFileStackExecInparameter, ref int ElementValuetypeIntSome, ref int BARCODEWithin, Exception HandleTicksOnlyHillTransient, ref object FixedDecimalKeysforeachsort, ref string AlignNotCLSAction, ref List<string> UnwrapAssemblyRelatedExecutableHayHays, ref HashSet<string> PropagateExpressHighSourceDatapowerincremental, ref string[] CantorSerializationValueTypeGenerator1375Masterhardware, ref int QTypeStartupOfficialAllowAllGenericRadioHandle1, ref string AbridgedMethodOrganizeCakeUVPartSyllable5, ref List<string>.Enumerator SlowquicksortCorrespondeesTransientAccess, ref string DocumentCaptionInformativePull15TEMPERATURE, CodeIDEPythonComponent RedundancyContextualALTRIGHTTime)
        {
            UnwrapAssemblyRelatedExecutableHayHays.Add(DocumentCaptionInformativePull15TEMPERATURE);
            // Step -3: has next gives 1 * -3 + 734 = 731; exhausted gives 734.
            int ExtensionGetLastWS6ReleaseInventoryforth = ((SlowquicksortCorrespondeesTransientAccess.MoveNext() == true) ? (1) : (0)) * -3 + 734;
            MasterFileStackExecInparameter = ExtensionGetLastWS6ReleaseInventoryforth;
            List<string> UppropertiesOrderQuorumnDetail = default(List<string>);
            return UppropertiesOrderQuorumnDetail;
        }

        /// <summary>
        /// Parses the runtime's PythonVersion text into INconsistentCoTypeLibConversionselect and
        /// writes 766 on success and 768 on failure. On failure Version.TryParse sets the out value
        /// to null, so later steps must not assume a Version is present.
        /// </summary>
        private static bool OverflowNotOnFaulted(ref int RepeatPropertiesPopStatesuccess, ref int FileNotFoundReplaceWhitespaceTypeFilter, ref int bitmapIdScanScript, ref object AdviseAllocatePragmaAssembliesLo, ref Version INconsistentCoTypeLibConversionselect, ref Version PositionExistingUUID, ref string AnchorCCGOHSATDCopystackNoTracking, CodeIDEPythonComponent.PyRuntimeInfo IsMethodBrowseEntry)
        {
            int ignoreevenHintClass;
            // Version.TryParse needs two to four numeric parts: "3.11.4" parses, while "3",
            // "3.11a" or null fail.
            if (Version.TryParse(IsMethodBrowseEntry.PythonVersion, out INconsistentCoTypeLibConversionselect)) ignoreevenHintClass = 0; else
            {
                ignoreevenHintClass = 1;
            }

            // Step 2: success gives 766; failure gives 1 * 2 + 766 = 768.
            int OneAdviseStart = ignoreevenHintClass * 2 + 766;
            RepeatPropertiesPopStatesuccess = OneAdviseStart;
            bool CertTelemetryGet = default(bool);
            return CertTelemetryGet;
        }

        /// <summary>
        /// Checks one static member of setInheritedMuiResourceTypeIdStringEntry and writes 125 when
        /// it is null and 126 when it is set. Every other argument passes through unchanged, and
        /// the returned list is null.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> WaitgetCodePage(ref int PowerStateDependsuintptrte, ref int DependenciesStytorodeselect, ref int EvalDetailedBaseIg, Exception PublicKeyTokenRequestAuthenexport, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> GetInFileticksMercurialarraymanual, ref string StandardTokenImpartTypeAbortionWorkstationSectionMonoSwapTailPasses, ref string[] NoForwardPartlyOpenecdsaLoaderLockDecrement, ref object PromoteModeForgetPromotion, ref string allocateBufferStructure, ref Py.GILState CastCanStackNumbertypeOptions, ref object transOptionalAbsoluteXuriva, ref object AbstractGrayMonoTargetValue, ref object MethodRefMethodBuildWS, ref IEnumerator MergeHalfwayBypositionPre12OnLook, ref object XMLModeOpenSystypemedianos, ref object VirtualNameFloatBODYxmldebugview, ref string HintPartiallyAnalyticSpaceFrameRaisecomments, ref Dictionary<string, (string, string)> MonoLeverageSchedulerSignatureProductionstack, ref Regex NominalIOMonoDefinitely, ref IEnumerator DebugViewTerminatedDNA, ref string XmlEncodingCrcFatalXmlException, ref string ExposeGRAMMARTypeNulls, ref string RemovingConvertExposedeprecated, ref IDisposable LexicalVariableStub, ref Dictionary<string, (string, string)> CompilerValueFSHuc, ref bool det, ref string[] CountryM, ref int flowCoComDispatch, ref string MonitorProcessKnownEvent, ref Match InterfaceKilledProscai3, ref int NoLockRoomScanCallOft, ref int Nsg0Byopen, ref int noStandardTextHeapaloc, ref int PoweredTaskGenerateMonoANDICANON, ref object AdjustUseCollectionReplaceRGNNine, ref string ByteTokenEncodingTokenAppContainerSid, ref string InlinePrecedenceDRYRUN, ref bool XhDotnetEffectRegularExactly, ref string AssemblyAllowAlwaysAllowUnusedstetho, ref string ResourceGrabFallback, ref List<string> SafeArrayPowerStateUrlOptionAll, ref object PMBufferDefaultOperatorAllGetdatevarsherebreakTargetType, ref object BufferedKeyWeightNotimplementedLib, ref object DebuggerUsageMapService, ref object JavascriptRefControljRemoves114Ns1FinallyshonkyHelp, ref List<string> consoleHookKeyPairReplaytelemetry, ref object StandardKeypromoteBPssuperscripts293, ref object XDocumentChecksElementsZeroBlockImpREAD, ref IEnumerator PropertyNonMonitoringStateValueType, ref object SizeofMonoNextnodeAMD, ref int EstimateDependentIconImageWriter, ref string DqDataAbpTemporaryAccept, ref bool CaseCodePageExtensionsEventDescriptionPath, ref string ClassesInitializeCodeModelQuotationEventMask, CodeIDEPythonComponent ScopeHelpTypeOfTask)
        {
            int GovWidthFloatSign;
            if (setInheritedMuiResourceTypeIdStringEntry.GuaranteeSizeAccessControlSections == null) GovWidthFloatSign = 0; else
            {
                GovWidthFloatSign = 1;
            }

            // Null gives 0 + 125 = 125; set gives 126.
            int GeneratorModeNegate = GovWidthFloatSign * 1 + 125;
            PowerStateDependsuintptrte = GeneratorModeNegate;
            List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> InferencePlaceDateExecutionExceptionTime = default(List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
            return InferencePlaceDateExecutionExceptionTime;
        }

        /// <summary>
        /// Checks the static addAssemblyResolveGetDefaultMembers and writes 528 when it is set and
        /// 529 when it is null. Here a non-null value maps to the lower code, the reverse of the
        /// static-member checks that use bases 125, 145, 151 and 158.
        /// </summary>
        private static Task BrowserHomeContinueParsing(ref int SetEnumFirstObjRhsStringblendpostfixpublic, ref int FocusPythonOuterPrintintensity, ref int CurveCuIncrProcessHighVirtual, Exception WarningLevel, ref object ConstrainMergeRegardors, ref bool GreenLinkCommonSchemaSourceZeroQuicksortmacos, ref Task BinaryToplevelPowerStatesubcommand, CodeIDEPythonComponent VolatileCallingSourcesItMustNot)
        {
            int NonNullSys;
            if (addAssemblyResolveGetDefaultMembers != null) NonNullSys = 0; else
            {
                NonNullSys = 1;
            }

            // Set gives 0 + 528 = 528; null gives 1 * 1 + 528 = 529.
            int ErrorJvalForceRawExtrafinFoot = NonNullSys * 1 + 528;
            SetEnumFirstObjRhsStringblendpostfixpublic = ErrorJvalForceRawExtrafinFoot;
            Task GreaterCandidateCacheHardcoded = default(Task);
            return GreaterCandidateCacheHardcoded;
        }

        /// <summary>
        /// Turns a bool into a code: true gives 394 and false gives 395. No other argument is read
        /// or written.
        /// </summary>
        private static void VTSTREAMConstruction(ref int ObjectiveModIs, ref int SpeedLevelThirtyPeer394, ref int TerminationBlockSystemsNullable, ref string getmethodObjectIDEReflectionProbing, ref bool IgnoreStubTokenIDEButtonEventHandlerTH, ref string AssemblyResolveAlignDLLDiscard, CodeIDEPythonComponent ApplicationPowerUsefulHijackableDecimalExceptionhidesget)
        {
            int VPNStruct;
            if (IgnoreStubTokenIDEButtonEventHandlerTH) VPNStruct = 0; else
            {
                VPNStruct = 1;
            }

            // Inverted mapping: false sets the flag to 1, so 1 * 1 + 394 = 395.
            int SortedmethodsAnotherAuthor = VPNStruct * 1 + 394;
            ObjectiveModIs = SortedmethodsAnotherAuthor;
        }

        /// <summary>
        /// Passes a set and a string to TryGetSpacebar and ignores its result, then advances a
        /// non-generic enumerator. It writes 322 if another item followed and 349 at the end.
        /// TryGetSpacebar runs before the advance, so it sees the item that was current on entry.
        /// </summary>
        private static bool GetDefaultReaderGenericExecute(ref int ProcessDigitUserAccNoProcessorImpLogicalPostfix, ref int TarQvatomTextwarningcollect, ref int EncodingSecondaryOEMCORPPencils, Exception ManagementFilterVirtualThenfragment, ref string PartitionBlankValuesTypeSetting, ref string XmlTextWriterWHILESubarrayMaxes, ref HashSet<string> InParityServiceModelBarrierMemberwiseClone, ref Py.GILState XtagAlreadyDGRUNAvoptr, ref object NoareavarsS, ref object pmallocslotHotarraytoken, ref object PaddingExecutionFilterQuorumDualMsvcrChar, ref object glyphIdCountdownWork, ref IEnumerator CorddoublesRealCostBuilder, ref object DirectoryPublicLengthXorAssemblies, ref IEnumerator UnassignedHashtableNodeyuiHover, ref object SecurityPrintObjectAttributeFeature, ref string AnnounceCreationInterface, ref IDisposable LimericPreAccessDirectorybut, ref int CopyLastAxisSupportLandVaryingValues, ref string decEStackMethodDefaultOPPortsMpN, ref bool SpaceWeightStartIetfNovid020, ref string loRunMaxWhere, CodeIDEPythonComponent IdentityGetCharsOARESTR)
        {
            TryGetSpacebar(InParityServiceModelBarrierMemberwiseClone, decEStackMethodDefaultOPPortsMpN);
            // Step -27: has next gives 1 * -27 + 349 = 322; exhausted gives 349.
            int plesealsolongtimeplsplsplzCrcBase = ((CorddoublesRealCostBuilder.MoveNext() == true) ? (1) : (0)) * -27 + 349;
            ProcessDigitUserAccNoProcessorImpLogicalPostfix = plesealsolongtimeplsplsplzCrcBase;
            bool ConvertNextCaseExcelextHandler = default(bool);
            return ConvertNextCaseExcelextHandler;
        }

        /// <summary>
        /// Only sets the second code to 0; the first code and every other argument are left as they
        /// were.
        /// </summary>
        private static void ISoapMessagePARAMFLAGFIN(ref int CapturedXLIFFVarStdFile, ref int RuleInteropSpinListIEEE754POSTINCPos, ref int bcloseendtabletop, ref string CaptionFilterProduct, ref bool MultiplyModifiedNextrunBrushes, ref string TraceintegratedRule, CodeIDEPythonComponent MutationEnterOverpairing506reg0)
        {
            RuleInteropSpinListIEEE754POSTINCPos = 0;
        }

        /// <summary>
        /// Disposes the IDisposable in IsComp and sets the second code to 2. A null IsComp throws
        /// NullReferenceException, and the ref still points at the disposed object afterwards.
        /// </summary>
        private static string DefaultRoleClaimTypefAnonymousType(ref int SaverBinaryDictionarysetRead, ref int StreamGetPrivateMonitorCodeBlock, ref int OuterMinDecoderNotBreakingSymbolReduceSetting, Exception NotOnlyPrivilegeTieFaultOutgoingElementComprehensiveSoapHelp, ref Process MagicWriteReplaceMasterFileincludes311, ref object RawProtocolReleaseFunctionOnTag, ref Regex NonccCppSymbolicLinkSentinel, ref IEnumerator XhresultFmtallowCDATAtraction, ref string IntAxisChar161, ref string ScriptTagPerformActionSafety, ref string SupportIntSolutionDirectory, ref string WriteFlushCurrentWriter, ref string FormatClausesExplicitSynonyms, ref string ParityCorfloatTransfer810Termination, ref IDisposable IsComp)
        {
            IsComp.Dispose();
            StreamGetPrivateMonitorCodeBlock = 2;
            string UriOfReqEincludehook = default(string);
            return UriOfReqEincludehook;
        }

        /// <summary>
        /// Compares the second Version argument against 1.1.1 and writes 771 when it is lower and
        /// 772 when it is equal or higher. The first Version and the runtime info are not read.
        /// </summary>
        private static bool CCCDECLSynchronized(ref int GeneratorDevKnownAtomIsenableLegal, ref int JavaTlbDYNAMIC, ref int CleanupVersionUndefinedScopeValueMemo, ref object XElementXmraw, ref Version UsageFunctionDescriptionrgn04RTMIX, ref Version MonoDomainImportTargetNodeRatevaultIfThrow, ref string samePageEquivalentIcon, CodeIDEPythonComponent.PyRuntimeInfo TableVersionDecorCMITPot)
        {
            int ImplementationSVarSearchPatternEnginesStoreHRESULT;
            // Version's < operator treats null as lower than any version, so a missing version
            // also gives 771 rather than throwing. Example: 1.0.9 gives 771, while 1.1.1 and 2.0
            // give 772.
            if (MonoDomainImportTargetNodeRatevaultIfThrow < new Version(1, 1, 1)) ImplementationSVarSearchPatternEnginesStoreHRESULT = 0; else
            {
                ImplementationSVarSearchPatternEnginesStoreHRESULT = 1;
            }

            int OptionsCalculate = ImplementationSVarSearchPatternEnginesStoreHRESULT * 1 + 771;
            GeneratorDevKnownAtomIsenableLegal = OptionsCalculate;
            bool RegisterCheckMappedEmit = default(bool);
            return RegisterCheckMappedEmit;
        }

        /// <summary>
        /// Loop bound check: writes 254 while InterlockedTransiently is still below
        /// UnexpectedlymodeltInstructionfinally and 261 once it reaches or passes it. The counter
        /// is only compared, never incremented, so the caller must advance it between checks.
        /// </summary>
        private static void getMemberNameCreateObjRef(ref int MonoSynchronizedChanged, ref int SimplifyDiscordCreateObjRefReadByte, ref int ChoicePerfectIndexesContentZero, Exception CannotCopyDelayedBaseAddressBaseExchanging, ref object getMemberPlatformThermalPreload, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> SimplifyDiscordCreateObjRefReadByteList, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> GetMemberDialogsIniatialized, ref object[] ContainsPoweredStaticCountWarningbus, ref int DispatcherSeLuid, ref int CheckboxToleverageRefactoredMounting, ref object PyObjectDataValue0, ref Type XmlBinaryWriterwriteint64, ref object GraphicsValManageBookPass, ref MethodInfo ComputeDominoSignatureVerificationException, ref object[] PlaceholderByteStreamAttributeConversionToplevelWin, ref MethodInfo AssemblyNameMappedRfncheck, ref object MemoryPowerTheBismarckIMPLICIT, ref Type MemberCountAfterXc, ref object LemneeSacrificeTypeCode, ref MethodInfo SpecialFolderUsingNewLine, ref object[] SharedatomXklReadWasClaimproductCvar, ref Py.GILState Putput, ref List<PyObject> AbortLazy0, ref PyDict LogicalEventListenerProcedureRadio, ref int PythonExtedtied9, ref bool AutoGeneratedSynchronize, ref PyTuple UppropertiesOrderQuorumns, ref PyObject EthernetDeleteACSEtwqsort, ref PyTuple CppCatchTypeExceptionHttpHandlerParamm1, ref int UnexpectedlymodeltInstructionfinally, ref int InterlockedTransiently, ref PyObject CheckoutTrtermRandomMono, ref PythonException VarArgOffsetAlignmentFromScalarInstanceSetmessagew, ref Exception AttributeCForeach, CodeIDEPythonComponent CrcCoordinateQuotationMaxabort, IGH_DataAccess XDocumentXStaticsStringBasedSettingStateFeatureMask)
        {
            int FileVersion;
            // Example: 2 < 5 gives flag 1 and 1 * -7 + 261 = 254; 5 < 5 is false, giving 261.
            if (InterlockedTransiently < UnexpectedlymodeltInstructionfinally) FileVersion = 1; else
            {
                FileVersion = 0;
            }

            int SpawnModeWhatTransitionsKindumptIndent = FileVersion * -7 + 261;
            MonoSynchronizedChanged = SpawnModeWhatTransitionsKindumptIndent;
        }

        /// <summary>
        /// Writes 608 into the first code unconditionally; nothing else changes and the returned
        /// string is null.
        /// </summary>
        private static string ControlCDelegateDataRootHidden(ref int EnteringCliTextInterpreterFableClipboardShvar, ref int MonoAccessRuleReminderprincipalWin, ref int ExceptionControlledHangEotFile, Exception IsKeyComplianceLayoutMelBadimage64bits, ref Process EncryptionPersistentAllocatedErNode, ref object GenerateHeapExtremeMemoryCloud, ref Regex PreAnalyseProjectRecursive, ref IEnumerator BinaryVariableActionExceptionCdecMulti, ref string XXwarningObsoleteSpelculate, ref string OriginalNominalSelectedSolutionInfoWScriptverifiableLPC, ref string ThenNamedClassMergeswrite64bits, ref IDisposable AbridgedInformativeNoSwitchOuttyped)
        {
            EnteringCliTextInterpreterFableClipboardShvar = 608;
            string DocumentationMonitorLogicChop = default(string);
            return DocumentationMonitorLogicChop;
        }

        /// <summary>
        /// Copies ClassAssignPrefilterPNUINTNexttargets into SetEnvQuaternionColorProtect, sets the
        /// second code to 4 and the third to 683. Strings are immutable, so both refs now share one
        /// value that neither can alter in place.
        /// </summary>
        private static string getExceptionStateTOKENPRIVILEGE(ref int ResourceTemporaryVendorPrimaryColoralloced, ref int TFIPreservesystemWarningEllipse, ref int UTF64Name, Exception FinishWrapMemberCden, ref Process DifferentNotEarlyDEBUGVar, ref object EndSymbolTypeTypeLinux, ref Regex ClearNotificationsGlyph176mailbox, ref IEnumerator BytetransientPreCSSCoratabean, ref string DbPathBrokentypecausing, ref string MemberReadonlybrowseinnermost, ref string UnknownConceptPrefixIBMWordrank, ref string EqualityNextQwLoaddownto, ref string SetEnvQuaternionColorProtect, ref string ClassAssignPrefilterPNUINTNexttargets, ref IDisposable OscFitsemanticCheckReserved)
        {
            string AgeIndentingDotnetlike = ClassAssignPrefilterPNUINTNexttargets;
            SetEnvQuaternionColorProtect = AgeIndentingDotnetlike;
            TFIPreservesystemWarningEllipse = 4;
            UTF64Name = 683;
            string CmdLinesReplace = default(string);
            return CmdLinesReplace;
        }

        /// <summary>
        /// Writes 505 into the first code unconditionally and returns false; no other argument is
        /// touched.
        /// </summary>
        private static bool LastAccessTimeUtcIncrementStructFieldCount(ref int DateSpawnAssemblerUsageBestcloud, ref int ICHARSignatureMinimumlibcn35, ref int AlignedBaseEnumeratorJavascriptAssumptionwouldn, Exception AlwaysETSugar, ref string ObjectiveCArityAttributeLevelTextWriterDymaxion, ref object PostDisplayableSynchronizationBlockProperInterfaceBinaryZero, ref HashSet<string> EpsilonNullOrigBuildErrfLegacyTypesjim, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex ExceptionInstanceExceptionPageRecovery, ref IEnumerator<string> ADATeleConfiguration, ref string AccepetedAlchemyComment, ref string ExceptionQueueValueConstructorSearchPattern, ref bool ContactApompopmodes, CodeIDEPythonComponent EncodingDateTimePropertyValueNode)
        {
            DateSpawnAssemblerUsageBestcloud = 505;
            bool CrowdCandidateExecadditionalHashtableTextReaderasynType = default(bool);
            return CrowdCandidateExecadditionalHashtableTextReaderasynType;
        }

        /// <summary>
        /// Checks one static member of setInheritedMuiResourceTypeIdStringEntry and writes 145 when
        /// it is null and 146 when it is set. All other ref arguments are passed through untouched.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ControlEvidenceTryGetBuffer(ref int Module3015, ref int spwritevalReverseXmlValidationFileGetReal, ref int AttributeUndefinedJavaExecuteOndo, Exception getCPTracksStaticTYPESHASHCONST, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> DisplaynameThermalBuilderRemovingprio3rd, ref string IgnoreReturnWaferAutocheck, ref string[] NoNullFlexiblecompactContainsWork, ref object OriginalValuetypeTargetDebug, ref string AreaDocStubEventFinalReadmode, ref Py.GILState IdentityDebugWhateverPivotsExecutionEngineException, ref object checkstartnsccons, ref object OutParamXmiExceptionScalarNodeOrCol, ref object RefTypescheckboxhandleAwait, ref IEnumerator VtbasevtExceptionsMemberExtendedFP, ref object LeafNoForwardLemptreadvectorizedocument, ref object XmlRootAdvancedThreadCurve, ref string FromTokenStreamAbstractionFlagPart, ref Dictionary<string, (string, string)> InsensitivePropertiesFLIPCSdecorator, ref Regex Pk11ContextX509MultiplicationObscureSimpleReportDigits, ref IEnumerator DecimalWorkerThreadObjectAmount134, ref string ClassFieldEpsilonNameKeyText34, ref string DescriptionsCollectWorklist, ref string RfcThrealsPageTop, ref IDisposable readmethodTools, ref Dictionary<string, (string, string)> InstallPSThreadInfoidempotent, ref bool SetLengthCorWarningRefCopyright, ref string[] StatewooExitCodeLETIEEE, ref int PublicsegmentselectiedsTransclude, ref string EncodingFeaturesIDONUMAssume, ref Match AssemblyNodeCoarseBitOnly, ref int CovariantGiver, ref int EncodingExceptionMonoNames, ref int NonNullableCommunicationGetIsClass, ref int CompileSearchAlgorithmInternalConstructorAddressFamilyDict, ref object GiverForeachResolverInTransientDebugs, ref string TFIPreservesystemWarningEllipse, ref string UTF64Name, ref bool ShutdownPendingFlag, ref string PendingName, ref string PendingValue, ref List<string> WorkerPrecedentsDeactivate, ref object SCPowerprecLinux, ref object CefCoroutineSectionHintUnhidearg, ref object QrsIdealDebugCheckeachBlockTypeSource, ref object JavaObjectJustmonoFellnonetbodJIT, ref List<string> PermittedRootHintVarType, ref object ParamMergedSynchronousConversionsForeach, ref object NoEncodingNormalizeOutput, ref IEnumerator KnownScalarPoccFrq, ref object CitationUnsatisfiedConvertDomain, ref int AttributeLongCertStrDisabled, ref string MetadataMonoDomainNowSyncThenAttempt, ref bool MetadataVirtualShutdownVisitedOnImport, ref string ObjectKeepComAraisingErrorupdate, CodeIDEPythonComponent FtTypedHandlerGeneratorContracts)
        {
            int StartOffsetKnownUpdatedGeoSerialize;
            if (setInheritedMuiResourceTypeIdStringEntry.getStripAfterObfuscationHaveDay == null) StartOffsetKnownUpdatedGeoSerialize = 0; else
            {
                StartOffsetKnownUpdatedGeoSerialize = 1;
            }

            // Null gives 0 + 145 = 145; set gives 1 * 1 + 145 = 146.
            int DisplaynameStaticxmlThresholdmacosxslots = StartOffsetKnownUpdatedGeoSerialize * 1 + 145;
            Module3015 = DisplaynameStaticxmlThresholdmacosxslots;
            List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> SimplifyDiscordCreateObjRefReadByte12UAttribute = default(List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
            return SimplifyDiscordCreateObjRefReadByte12UAttribute;
        }

        /// <summary>
        /// Stores one value into an object array at the given index and writes 235. An index
        /// outside the array throws IndexOutOfRangeException before the code is set. A null array
        /// throws NullReferenceException.
        /// </summary>
        private static void ScheduledConcurrentSpinUntil(ref int NominalLprecAssertColorupdating, ref int SerializerPythonRank, ref int CryptoStreamMonoSymbolPipeExceptionSequenceProcessingS, Exception SyncLibxml2OpenMonoDlEnvCall, ref object ContainerNeedVisitValueTypeParameterBrowser, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> UppercasetController2026, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> jColorPatternToplevelEventNetStringWatermark, ref object[] SubexceptionBooleangetInitializers, ref int FloatQueryPlacePerfect, ref int EvaluateEnableCasesInvariantUninitialized, ref object GetXmlProviderLibraryOvfCacheCasting, ref Type ConvertFontcFastFixupvirtualized, ref object DerivedVolatilitySpace, ref MethodInfo ArrayTypedReferenceTrimSwitchValueFalseTargetSite, ref object[] ScriptingFrameBuilderConcurrentStateExceptionAvoidance, ref MethodInfo CancelledAnonParameterCode2461knowledgeUnsynchronized, ref object CountExactlyRelaxViaTHRATTR, ref Type UndisposeTypeBinaryException, ref object CellResultBaseLastInstructionIgnoreStructuralRootFlowCsharpenumTimeS, ref MethodInfo checkboxhandle, ref object[] ErrorDebugObjectPropertiesEvatck, ref Py.GILState RuleECXReadMasterExecutions, ref List<PyObject> InterfaceNextnodeHighImplicitFlow, ref PyDict ResultHeaderTarModeSample28Weight, ref int insensitiveCurveRegularExpression, ref bool glyphIdShutdownRemovMethod, ref PyTuple ExecuteWorkPropertyNameComputeType, ref PyObject SettingsSerialBindingNewRecoveryArgument, ref PyTuple AttributeWriterCorTheme, ref int DeserializePerfectStubExpressionsArmx, ref int DummyRadianDecodeErrordictionarieddemocratic, ref PyObject FinallyMonitorPowerBitmapNext, ref PythonException UsingRootProgramFilesUnassignedCryptoStream, ref Exception StatecharactersLinuxClampcapsule, CodeIDEPythonComponent CategoryStaticsAutoExclusionSetObjectiveCarit, IGH_DataAccess AssemblyThisXmlIngvml)
        {
            SubexceptionBooleangetInitializers[EvaluateEnableCasesInvariantUninitialized] = GetXmlProviderLibraryOvfCacheCasting;
            int Correspondences = 235;
            NominalLprecAssertColorupdating = Correspondences;
        }

        /// <summary>
        /// Adds the current runtime info to the result list, then advances the caller's
        /// List&lt;string&gt; enumerator by ref. It writes 561 while more items remain and 565 at
        /// the end, the same pair of codes that ResolveMemberAssemblyLoadEventHandler produces. A
        /// null entry is appended as-is.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> UseDllDirectoryForDependenciesAddScalar(ref int XMLCHARCharset, ref int BOOLEANMaintainerFreePerf, ref int RateRa, Exception CommittedDirectoryInContext, ref bool NetIdleTask, ref List<CodeIDEPythonComponent.PyRuntimeInfo> CorApplicationSettingsCheckConstlocale, ref List<string>.Enumerator AssemblyNameMappedRfnlist, ref string ResultContentTypedResultCLITryParsenan, ref string Path_PRIME, ref CodeIDEPythonComponent.PyRuntimeInfo LogicalActiveMethodInvoker, ref string ByteTokenEncodingTokenAppContainerSidsockens, CodeIDEPythonComponent ErrorFailStringNakedWhileless)
        {
            CorApplicationSettingsCheckConstlocale.Add(LogicalActiveMethodInvoker);
            // Step -4: has next gives 1 * -4 + 565 = 561; exhausted gives 565.
            int PyScriptLastAlexnetUnaryit = ((AssemblyNameMappedRfnlist.MoveNext() == true) ? (1) : (0)) * -4 + 565;
            XMLCHARCharset = PyScriptLastAlexnetUnaryit;
            List<CodeIDEPythonComponent.PyRuntimeInfo> ImageNoInitializerMediaTypeNames = default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
            return ImageNoInitializerMediaTypeNames;
        }

        /// <summary>
        /// Stores the given string on the component, then asks the component for a value with
        /// CanResumegetCodebase and keeps it in GoingWindowShutdownNewCorProjectItalian. It writes
        /// 396 if that value matches IsExceptionalTypeLibVarAttribute exactly and 397 otherwise.
        /// </summary>
        private static void getResourceTypeIdStringGetEvent(ref int ArrayList18xBaseUncheck, ref int NamerPeriodArguSrc23Unknown_D, ref int NoSymbolModuleSel, ref string OptionAltresourceregisterQuote, ref bool FastIPHostEntryWinCorrectSort, ref string GoingWindowShutdownNewCorProjectItalian, CodeIDEPythonComponent getInvocationListCheckbox)
        {
            // The assignment happens before CanResumegetCodebase runs, so any read of that field
            // inside the call already sees the new value.
            getInvocationListCheckbox.CMSFILEWRITABLETYPEPreLoad = OptionAltresourceregisterQuote;
            string InitD = getInvocationListCheckbox.CanResumegetCodebase();
            GoingWindowShutdownNewCorProjectItalian = InitD;
            int PedestalReceiptWatermark;
            // Ordinal comparison is case-sensitive: "abc" against "ABC" counts as different and
            // gives 397. Two nulls count as equal and give 396.
            if (string.Equals(GoingWindowShutdownNewCorProjectItalian, getInvocationListCheckbox.IsExceptionalTypeLibVarAttribute, StringComparison.Ordinal)) PedestalReceiptWatermark = 0; else
            {
                PedestalReceiptWatermark = 1;
            }

            int JSonInactiveBalance = PedestalReceiptWatermark * 1 + 396;
            ArrayList18xBaseUncheck = JSonInactiveBalance;
        }

        /// <summary>
        /// Sets the second code to 6 and the third to 619 without touching the first; the returned
        /// string is null.
        /// </summary>
        private static string AmbiguousMatchExceptionMember(ref int OwnerSubspacesMutation, ref int StubTerminationTiming, ref int ArrayAttributeReinterpretMinZero, Exception ATextNameOverwriteKilledObscenheetxmlv3, ref Process SmimeDirectorySubstitutionValueForeachOP, ref object CutRightIntArray, ref Regex BranchHazard33, ref IEnumerator PossibleTailPvIsSuper, ref string PlusSymbolScopefp23Reference, ref string DefinitionProdigyPid, ref string ForeachColecsqsel, ref IDisposable FloatOptionalFileTemporaryResult)
        {
            StubTerminationTiming = 6;
            ArrayAttributeReinterpretMinZero = 619;
            string PowerStabilClearErrorPowerState = default(string);
            return PowerStabilClearErrorPowerState;
        }

        /// <summary>
        /// Gives RValueRankColorsMathod a new empty list, discarding any earlier one. It then
        /// checks a static member of setInheritedMuiResourceTypeIdStringEntry and writes 151 when
        /// it is null and 152 when it is set.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> getNowIdentities(ref int Js, ref int ApplicationDataOffset, ref int ErrorAttackGetAllSocket, Exception OperatorOpenWrapAdmin, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> UnregistryPowerarchoverload, ref string BuilderTransientUvNewLinessync, ref string[] getChartobfuscatInterrated, ref object UnicodeLookchecking, ref string haveAfterDirPages, ref Py.GILState XElementXmrawne, ref object OriginalUriUsagecxcxobject, ref object CgJitAggregateNotificationSTARTHELPREM, ref object YearUsedGenerateAspNetWebParams, ref IEnumerator DeclarationStrDateStreamAssume, ref object LalreadyHmacPhuangWarn, ref object SelectCheckAncestorWriting, ref string DtoASTNEW, ref Dictionary<string, (string, string)> EventInitialMuLhs, ref Regex HumidityRegulationPathCaseintegrated, ref IEnumerator Fe38GopfeolG, ref string MonsalesInGetHString, ref string AffiliationsAlsoTransfer, ref string DeterminateIngvcDictionary, ref IDisposable PConsumerThreadColorExecutions, ref Dictionary<string, (string, string)> VirtualMemberVolatileSyncWin, ref bool MaxIoMathSortTransferred, ref string[] PhysEventQuadDuplicate, ref int DecorMustBeSometimes, ref string PipeBitmapProbingManual, ref Match FStibTerminationXargsfloating, ref int drainMonoImplicit, ref int dwLanguageLockdown, ref int InterlockedTransient, ref int SetDrainOverlappedBinaryInventory, ref object CompilerTemporaryStartupDisabled, ref string RefContractPropertyValueColordnl, ref string ChoiceConsoleOrigPrintintermediate, ref bool VirtualShutdownVisitedOnImport, ref string ObjectKeepComAraisingErrorupdate, ref string PendingValue, ref List<string> contributingIndividualsArchiveSet, ref object CountNeededParamsNillyOut, ref object TextRootVarWriteMutation, ref object ResultCodeStackEuclideanCELLCONCEPT, ref object GetInvocationListCheckboxCallActivator, ref List<string> RValueRankColorsMathod, ref object PathReqStartStructIsExceptional, ref object InvariantNonNullEquationsSimpleblack, ref IEnumerator SummaryIllAsyncRamap, ref object MDExternalWidthStatus, ref int InformativeToplevelSaveMissedWebRequest, ref string ManExternalThroughputII, ref bool MissingActionProcedureRefString, ref string ValueDateHexValueExAIAlg, CodeIDEPythonComponent AppDomainReturnTmlimitFLAGSMetaphorreq)
        {
            List<string> VerySpecificDepthRoundbrounds22 = new List<string>();
            RValueRankColorsMathod = VerySpecificDepthRoundbrounds22;
            int PrivateCodeFaultBlockEqualityIsCalledWorkaroundOverflow;
            if (setInheritedMuiResourceTypeIdStringEntry.QueueUserWorkItemCallbackAF == null) PrivateCodeFaultBlockEqualityIsCalledWorkaroundOverflow = 0; else
            {
                PrivateCodeFaultBlockEqualityIsCalledWorkaroundOverflow = 1;
            }

            // Null gives 0 + 151 = 151; set gives 1 * 1 + 151 = 152.
            int UsageBgetLastSports = PrivateCodeFaultBlockEqualityIsCalledWorkaroundOverflow * 1 + 151;
            Js = UsageBgetLastSports;
            List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> SyncBlockPowerStateMistakingNativeCallXVectorizedPows = default(List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>);
            return SyncBlockPowerStateMistakingNativeCallXVectorizedPows;
        }

        /// <summary>
        /// Restores the component's saved file content, then its dependencies, and marks it through
        /// GetIndexParametersTicks, setting the second code to 0. The flag is raised only after
        /// both restore calls return, so an exception in either leaves it unset.
        /// </summary>
        private static void DangerousGetHandleMyComputer(ref int BinaryIndexOneUint, ref int CreateProcessYield, ref int _, ref object CheckstartedCopyfromKey, CodeIDEPythonComponent CccheckoutFastFieldOorePipeline)
        {
            CccheckoutFastFieldOorePipeline.RestoreDeserialisedFileContent();
            CccheckoutFastFieldOorePipeline.RestoreDependencies();
            CccheckoutFastFieldOorePipeline.GetIndexParametersTicks = true;
            CreateProcessYield = 0;
        }

        /// <summary>
        /// Runs XorAlreadyInstalled on the component, then sets the second code to 5 and the third
        /// to 450. If that call throws, neither code is updated.
        /// </summary>
        private static void ResourceManagerStreamNotFoundJitImmediate(ref int ArityTokenPowerRoundTypeInheritancedecimalRty, ref int AmbiguousToplevelReturnTypesEnumAttribWriteEncodingStreamNullsssi, ref int CandidateFalseMonoClientProxyBa, Exception CliTypePartiallyCoupled, ref Py.GILState CsaCloseTrickPythonreflect, CodeIDEPythonComponent BitmapWriteFirstScanWrapperTheme)
        {
            BitmapWriteFirstScanWrapperTheme.XorAlreadyInstalled();
            AmbiguousToplevelReturnTypesEnumAttribWriteEncodingStreamNullsssi = 5;
            CandidateFalseMonoClientProxyBa = 450;
        }

        /// <summary>
        /// Advances QueryFileEnforcementArgumentScopeInfripple and writes 639 if it produced
        /// another item and 643 at the end. The remaining arguments, including a second enumerator,
        /// are not touched.
        /// </summary>
        private static string FireAborted(ref int _Near_Constraint, ref int NearImpactImageRVACOUNT145StubAngular, ref int acos100CROSS, Exception AbridgedAbsoluteOKFOR, ref List<string> SpecMaxIoSign, ref string PreferredSys29AssemblyAttribsBehav, ref string FileSystemPointerFunctiondeferredFineDel, ref object RegularFileCromulentCDATAFontlist, ref string NativeProcessoriginalobjectsemaphorefar, ref List<string>.Enumerator ColorPageOrthogPowerConsoleBuilder, ref string MonthsPostfixHashTableRuntimewindow, ref string[] VolatilityImplementQuoteFlags, ref int cardDriverDllCompilerMatchContextOperator, ref string ArraytypeTokenMax, ref IEnumerator<string> EncodingExceptionPragmasMin, ref string YythunopSortCharsTimeout, ref IEnumerator<string> QueryFileEnforcementArgumentScopeInfripple, ref string LongStopnormalStrongNameSignatureVerificationFromImage, ref string ThePidOpwriter)
        {
            // Step -4: has next gives 1 * -4 + 643 = 639; exhausted gives 643.
            int Assertion = ((QueryFileEnforcementArgumentScopeInfripple.MoveNext() == true) ? (1) : (0)) * -4 + 643;
            _Near_Constraint = Assertion;
            string QueryPredicate = default(string);
            return QueryPredicate;
        }

        /// <summary>
        /// Builds a setNInamegetTotalSeconds from the first runtime in AreaNewZK and a null second
        /// argument, returns it, and sets the second code to 0. An empty list throws
        /// ArgumentOutOfRangeException and a null list throws NullReferenceException. Items beyond
        /// the first are ignored.
        /// </summary>
        private static setNInamegetTotalSeconds CryptographicExceptiongetPMDesignator(ref int PartialResolutionDataArityTypeComposetaaBytes, ref int CeemTransactedStubBuilderAttributeArgument, ref int XmlValidatingReaderXStrdowntokenizerutf8, ref PrivateBinPathProbeValueRemotingServices SummaryFloatArc871to, ref List<PyRuntimeInfo> AreaNewZK, ref object WritableDigitLpwstrCoordPseudoobjectIconceipt, ref PyRuntimeInfo CLONByPass, ref PyRuntimeInfo MonoBackupRelease, ref PyRuntimeInfo ObscureCustomPreceding177AccessViolation, ref DefaultInterpolatedStringHandler NEWPythonExcludingcarriage, ref string AttributedMonoGroupcreated, ref DefaultInterpolatedStringHandler TypeObjectGcJitScenarioEOFLngth, FullGetDirectoryRoot DispatcherIntCalcConstruct, CodeIDEPythonComponent WWWMonostackExpectedUnknownds)
        {
            setNInamegetTotalSeconds CollateConnectionMethodNamePacterr = new setNInamegetTotalSeconds(AreaNewZK[0], null);
            CeemTransactedStubBuilderAttributeArgument = 0;
            return CollateConnectionMethodNamePacterr;
        }
    }
}
