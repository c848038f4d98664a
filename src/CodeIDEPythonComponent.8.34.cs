/*
 * Single-step helpers for the Python script component. Each static method does one small action on
 * state passed by reference, then records which step runs next by writing an integer into one of
 * its leading int parameters. Many branches turn a condition into 0 or 1 and scale it onto a base
 * number. A caller dispatching on that integer can then run loops such as copying input values
 * into a Python globals dictionary, collecting Python runtime descriptions, walking persisted
 * runtime messages, or checking whether files exist. The long ref parameter lists carry the wider
 * routine's locals, so a value written by one step is visible to the next. Steps that obtain an
 * enumerator or take a lock leave disposing or releasing to later steps.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using GH_IO.Serialization;
using GhostWriter.Properties;
using Python.Runtime; 

namespace GhostWriter

{
    /// <summary>
    /// Main script component for running Python code with live scripting capabilities.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a walk over the component's persisted runtime messages, which are level/text
        /// pairs. The enumerator goes back to the caller through msgType, and the next step is
        /// fixed at 305. DXDSCurrentThread is the matching step that disposes that same enumerator
        /// once the walk ends.
        /// </summary>
        private static void IsPrivateCurrencySymbol(
      ref int staticGotoCounter,
      ref int pCAMLImageBaseConstant,
      ref int dataRowSerializeNotSupportedCount,
      Exception exception,
      ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator msgType,
      ref Tuple<GH_RuntimeMessageLevel, string> msgText, 
      CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // List<T>.Enumerator is a struct. Writing it into the ref parameter gives the caller
            // the instance it will advance with MoveNext. The local copy is not advanced here.
            List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator = codeIDEPythonComponent.persistCompMsg.GetEnumerator();
            msgType = enumerator;
            // The next step does not depend on the message list; an empty list is only noticed
            // when the caller's first MoveNext returns false.
            staticGotoCounter = 305;
        }
        /// <summary>
        /// Wraps the first runtime in selectedItem, with a null second argument, into a new
        /// fVersionedIsBrowserDisplay and returns it. It signals completion by zeroing the second
        /// counter and leaves staticGotoCounter unchanged. The list must hold at least one entry:
        /// the List indexer throws ArgumentOutOfRangeException on an empty list, and a null list
        /// gives a NullReferenceException.
        /// </summary>
        private static fVersionedIsBrowserDisplay IntToStringXmlSegment(ref int staticGotoCounter, ref int dsaSignHashCovidIsOn, ref int dSACryptoServiceProviderMagic, ref getIsReEntrantNoCodeDownload itemUserList, ref List<PyRuntimeInfo> selectedItem, ref object initRun, ref PyRuntimeInfo pyInfo, ref PyRuntimeInfo pyInfoRef, ref PyRuntimeInfo pyInfoXXX, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string singleStringPnetPath, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, IsSubclassOfIgnoreReturn currentTimeTriple, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            fVersionedIsBrowserDisplay pythonRuntimePresent = new fVersionedIsBrowserDisplay(selectedItem[0], null);
            dsaSignHashCovidIsOn = 0;
            return pythonRuntimePresent;
        }
        /// <summary>
        /// One branch of the input/output marshalling family that shares this long parameter list.
        /// It tests whether the Python object in arrayPaperSizes is an instance of the Python type
        /// held in EnforceJapaneseEraYearRangesFire, and picks the next step from the answer. Every
        /// other parameter passes through untouched.
        /// </summary>
        private static void CheckPermitOnlyXmlStringToSecurityObject(
            ref int staticGotoCounter, ref int boollessMyApp1, ref int boollessMyApp2, Exception createdException, ref object initiativeMPL, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> channelSpeedChangesGitGenerated, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> resultSubtypeConstant, ref object[] monitorsDynamicallyLoadedAssemblies, ref int hourlyBillingHandler, ref int progenyRepositoryXMLConstants, ref object initiativesLow, ref Type announcementIProtocolFrameSupportDefaultMethodNotImplemented, ref object carbonBoolListDotNETCheckNoTypes, ref System.Reflection.MethodInfo pocket, ref object[] syncPointBounceProfilerMessage, ref System.Reflection.MethodInfo results, ref object fXmlNodeTypeInitialized, ref Type output, ref object lettersTextreaderChecker, ref System.Reflection.MethodInfo resultRecogClass, ref object[] presencesResultStaged, ref Py.GILState pythonNetStateGHNetPInvoke, ref List<PyObject> returnTypePythonB, ref PyDict pyDictNoHardwareSpringAroundDirColoringWrapper, ref int int1, ref bool noValue, ref PyTuple handleContentTypeIIterator, ref PyObject arrayPaperSizes, ref PyTuple tupleInstancesPipelineInstanceSuppressed, ref int pipelineVersion, ref int patchCode, ref PyObject hDynInitStaticDHashGameNotNetheriteKeep, ref PythonException recordDateArgsRequestSnapshot, ref Exception wrongDataSecurityReplyIndex, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            int num;
            if (arrayPaperSizes.IsInstance(EnforceJapaneseEraYearRangesFire))
                num = 0;
            else
                num = 1;
            // With a stride of 9, an instance yields 0*9+277 = 277 and a non-instance yields
            // 1*9+277 = 286. The two outcomes therefore lead to steps nine apart.
            int num1 = num * 9 + 277;
            staticGotoCounter = num1;
        }
        /// <summary>
        /// Hands back the string list currently held in chidSetWantedIsEntropy and zeroes intSets
        /// to mark the step done. The list reference is returned as is, so the caller sees any
        /// later changes made through either reference.
        /// </summary>
        private static List<string> setCancelTargetedPatchingOptOutAttribute(ref int staticGotoCounter, ref int intSets, ref int runListHoleFid, Exception exception_booleainGothic, ref List<string> chidSetWantedIsEntropy, ref bool initialSyncTracker, ref string prefPathGetObjectDump, ref object pathsCurveValue, ref IEnumerator<string> dateTimeIndirectSkin, ref string subscriptionCancel, ref string isPublicKeyOracleUserInList, ref string recursiveImplDunoKeyGenParameter)
        {
            List<string> chidSetWantedIsEntropy1 = chidSetWantedIsEntropy;
            intSets = 0;
            return chidSetWantedIsEntropy1;
        }
        /// <summary>
        /// Does no work on the path arguments. It only returns null and records 6 and 686 in the
        /// two secondary counters, leaving staticGotoCounter as it was. GetCelestialStemLdarg has
        /// the same body.
        /// </summary>
        private static List<string> GetCustomPropertyArgs(ref int staticGotoCounter, ref int caseIndex, ref int nextState, Exception exception, ref List<string> paths, ref bool found, ref string path, ref object state, ref IEnumerator<string> pathEnumerator, ref string current, ref string candidate, ref string result)
        {
            caseIndex = 6;
            nextState = 686;
            return null;
        }
        /// <summary>
        /// Picks the next step from whether the component field FormKDPOLICYSETAUDITREQUIREMENTS is
        /// currently set.
        /// </summary>
        private static void wParamFlagsIsNeutralCulture(ref int staticGotoCounter, ref int copyingCachingImpl, ref int cleanedIdFlag, ref fVersionedIsBrowserDisplay structTypeInfo, ref object informationMainSHA256Host, ref DefaultInterpolatedStringHandler verFlag, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num;
            if (codeIDEPythonComponent.FormKDPOLICYSETAUDITREQUIREMENTS != null)
                num = 0;
            else
                num = 1;
            // A set field gives 0*2+520 = 520 and a null field gives 1*2+520 = 522, so the null
            // case skips two steps ahead.
            int num1 = ((num * 2) + 520);
            staticGotoCounter = num1;
        }
        /// <summary>
        /// Chooses between two adjacent steps from whether the path in verificationResultDomain
        /// names an existing file. Of its many string parameters, only this one is read here.
        /// </summary>
        private static void StrongNameSignatureGenerationExHebrewValue(ref int staticGotoCounter, ref int verificationTransaction, ref int domainMagicNumberUriPattern, ref object tickEvtCounters, ref string processingExprsAssemblyResolveAssemblyPath, ref string getPathRuntimeCompatibilityGetCallingAssembly, ref string verificationResultDomain, ref string sharedSecretFldDaelImpl, ref string tlsUsingRoslynSpawnDirectory, ref string fieldsPreferenceParent, ref string initReportSieveOut, ref string initializationDeterminationFactors, ref string domainAssemblyName, ref string domainAssemblyMessageAdvancedEventConstruction, ref string streamCacheTransactionCPFilePathStartup, ref string requestFieldsActiveOverflowCarryLargeSliceHtmlFilePathWithContextCompress, ref string initCVsAssembly, ref string fieldsInitialGetAssemblyStep3Error, ref DefaultInterpolatedStringHandler pathDomainHtmlAssemblyRequestHashCode, ref string domainDataGradingFalseFilter, ref string analysisWListRequestIgnoresAttribute, ref string checkCollectionRadioSettingsNetworkToken, ref string assemblyTypeEntryPoint, string packagesStreeamReaderHartClassTickReset, string findLockRtlDig, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // File.Exists does not throw. It reports false for a null, empty or malformed path, or
            // when the caller lacks permission to see the file. All of these follow the "missing"
            // branch, giving 0*1+24 = 24; an existing file gives 25.
            int num = !File.Exists(verificationResultDomain) ? 0 : 1;
            staticGotoCounter = num * 1 + 24;
        }
        /// <summary>
        /// Returns the task already stored in continueCompiledLogin without awaiting it and zeroes
        /// structTypeHover. Awaiting, or checking its completion, is left to the caller.
        /// </summary>
        private static Task AttributeUsageAttributeFromXmlString(ref int staticGotoCounter, ref int structTypeHover, ref int attributeRunVersion, Exception exception_classpathsHelper, ref object respSwitchesDeflationEventSourceGettersUnique, ref bool continueNonconcurrentGeneration, ref Task continueCompiledLogin, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            Task coalesce = continueCompiledLogin;
            structTypeHover = 0;
            return coalesce;
        }
        /// <summary>
        /// Another member of the marshalling family with an unconditional transfer. It touches no
        /// data and always moves on to step 288.
        /// </summary>
        private static void DESCUNIONNumberGroupSizes(
            ref int staticGotoCounter, ref int caseIndex, ref int nextState, Exception exception, ref object lockObject, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputList, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputList, ref object[] inputValues, ref int inputCounter, ref int outputCounter, ref object inputHolder, ref Type inputType, ref object inputTarget, ref System.Reflection.MethodInfo inputMethod, ref object[] methodArgs, ref System.Reflection.MethodInfo mainMethod, ref object moduleObject, ref Type moduleType, ref object callTarget, ref System.Reflection.MethodInfo callMethod, ref object[] callArgs, ref Py.GILState gilState, ref List<PyObject> pyArguments, ref PyDict globals, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject resultObject, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonException, ref Exception localException, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            staticGotoCounter = 288;
        }
        /// <summary>
        /// Sets the case selector to 5 and the follow-up state to 327. The process argument is not
        /// read in this body.
        /// </summary>
        private static void DirectoryInfoHelpLink(ref int staticGotoCounter, ref int caseIndex, ref int nextState, Exception exception, Process process)
        {
            caseIndex = 5;
            nextState = 327;
        }
        /// <summary>
        /// Ends a walk over a string list by disposing the caller's enumerator. Because it is
        /// passed by ref, the enumerator the caller was advancing is the one disposed, not a copy.
        /// Sets the case selector to 1 and returns null as the list result.
        /// </summary>
        private static List<string> CloseMethodPersonal(ref int staticGotoCounter, ref int caseIndex, ref int nextState, Exception exception, ref object state, ref string folder, ref List<string> paths, ref HashSet<string> seenPaths, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string current, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            pathEnumerator.Dispose();
            caseIndex = 1;
            return null;
        }
        /// <summary>
        /// One iteration test of a loop over historyTreeLeast. Of the very long parameter list,
        /// only that enumerator is touched, and the method returns null whatever the outcome.
        /// </summary>
        private static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> DoubleArrayClassesRoot(ref int staticGotoCounter, ref int initGotoCaseControl, ref int progenyHolder, Exception initBiqCall, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> checkEncoderToRecognizeTextBytes, ref string dataBaseLowerLevelIsValidXmlMessage, ref string[] overlappedAreaInitializationMinClientInfo, ref object monitorhistoryOvalList, ref string digitalFilter, ref Py.GILState sticky, ref object vabbreviateDotNetEditAssemblyInfo, ref object figuresContainsLICDatabaseNameSuccess, ref object historyOfMidnightsFloppy, ref IEnumerator historyTreeLeast, ref object allValueFilterWBitRead, ref object hungTypesClassRules, ref string legacyPlatformsWindow, ref Dictionary<string, ValueTuple<string, string>> hexNumberAttributeStyleValueTypes, ref Regex regularExprNotInFuture, ref IEnumerator methodNamesAhoSupportedToStringConversion, ref string selectedLineRange, ref string industryFinancialClientAlso, ref string digitalFilterDecoder, ref IDisposable searchedEnumerator, ref Dictionary<string, ValueTuple<string, string>> firstReviewer, ref bool isUseCompat, ref string[] changeStringBrandDragEnabled, ref int onlyoneFactorInitChNotLinear, ref string contractsCorrectid, ref Match mpool, ref int mergedThatsCurrentLiveOffset, ref int aliceBugGernerated, ref int statementTokensCorruptFileException, ref int emailEmailEncodedContent, ref object pythonProductThings, ref string logsEnumerableFilterId, ref string singleCroping, ref bool blamePYTHONNETFILEENDName, ref string updatedNewKeysGlobalRefPrintable, ref string constantsDataPropertyValue, ref List<string> assignmentContentMapentry, ref object eventRegistrationPythonOperatorRepresentIdentity, ref object moduleFilesParamIndexTestsApp, ref object isHandleDefTMPBclName, ref object messagePumpDoesNotContainTokensHdr, ref List<string> settingTimedelta_PropertyValueTransformSetting, ref object eventSourceFileNumberPeekAndDispatchAnimation, ref object quadrantsHisDomain, ref IEnumerator persistAdviseSkewReader, ref object initialPropertyAllBucketPool, ref int elementsIncreasCasheLocalAssemblyPublicKeyAttribute, ref string sessionFromRegionEquationSolvingIntPtrIsDigit, ref bool reservedSearchPathDrawMethodReady, ref string resolvedPath, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Advancing the enumerator is a side effect, so calling this step twice skips an
            // element.
            int num = !historyTreeLeast.MoveNext() ? 0 : 1;
            // A remaining element gives 1*-129+190 = 61, which jumps back to the loop body.
            // Exhaustion gives 0*-129+190 = 190, the step after the loop.
            staticGotoCounter = num * -129 + 190;
            return null;
        }
        /// <summary>
        /// Makes no use of the reader or document arguments. It moves to step 450 and returns false
        /// as a placeholder result.
        /// </summary>
        private static bool getHoursGroupDefaulted(ref int staticGotoCounter, ref int fromBaseCharInterRadix, ref int marshalException, Exception domainBinding, ref object tieredHighAccess, ref byte[] window, ref IsSubclassOfIgnoreReturn passwordOracleInfos, ref Version usingStaticBitAndCreateXmlReader, ref int mvvmRender, ref Task mailBodyDateTimeValue, ref TaskAwaiter recordStatusEvent, ref Py.GILState taskReposted, ref Rhino.RhinoDoc rendererRhinoDocument, ref GH_Document migrationGHDocument, ref PyObject carriedOut, ref Exception streamingCreated, CodeIDEPythonComponent ghDocumentWriteContext, GH_IReader reader)
        {
            staticGotoCounter = 450;
            return false;
        }
        /// <summary>
        /// Normalises a path string and then branches on whether it points to an existing file. The
        /// region is trimmed, then every occurrence of a single character built from constants is
        /// removed. The cleaned text is stored in initialRegionLastPrinting for later steps. A null
        /// region throws NullReferenceException at Trim.
        /// </summary>
        private static void DependentAssemblyRequiredContract(
            ref int staticGotoCounter, ref int caseIndex, ref int nextState, Exception exception_populationPropertyTrievListRotating, ref object getRidOfInFsExclusiveProblemCarriageReturn, ref string region, ref string initialRegionLastPrinting, ref Exception failureChanging, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Trim removes leading and trailing whitespace only, so whitespace inside the path is
            // kept. For example, "  lib/x.dll " becomes "lib/x.dll".
            string cannotDealInRecordAudioBitBorrowContext = region.Trim();
            initialRegionLastPrinting = cannotDealInRecordAudioBitBorrowContext;
            string checkRemoveSetToEraseKeepProcessing = initialRegionLastPrinting;
            // The one-element array becomes the search text for Replace below.
            // getRidOfInFsExclusiveProblemCarriageReturn holds the same array as object, so the
            // write through the cast fills this array.
            char[] dependentAssemblySuppressedThere = new char[1];
            object readPartingBarProgressBarLeft = dependentAssemblySuppressedThere;
            getRidOfInFsExclusiveProblemCarriageReturn = readPartingBarProgressBarLeft;
            ((char[])getRidOfInFsExclusiveProblemCarriageReturn)[0] = (char)('\xA1' ^ 131);
            string activationArcInCaseHelLocalIndx = new string(dependentAssemblySuppressedThere);
            // An empty array turns into an empty string. Using it as the replacement deletes the
            // matched character rather than substituting another.
            char[] exclusiveInitialDescendantsCellModter = new char[0];
            readPartingBarProgressBarLeft = exclusiveInitialDescendantsCellModter;
            getRidOfInFsExclusiveProblemCarriageReturn = readPartingBarProgressBarLeft;
            // string.Replace removes all occurrences, not only the first. A one-character search
            // string also avoids the ArgumentException that Replace throws for an empty search
            // text.
            cannotDealInRecordAudioBitBorrowContext = checkRemoveSetToEraseKeepProcessing.Replace(activationArcInCaseHelLocalIndx, new string(exclusiveInitialDescendantsCellModter));
            initialRegionLastPrinting = cannotDealInRecordAudioBitBorrowContext;
            // An existing file gives 1+758 = 759 and a missing or unreadable one gives 758. As
            // with File.Exists elsewhere, a bad path is treated as missing instead of throwing.
            int num = ((System.IO.File.Exists(initialRegionLastPrinting) ? 1 : 0) * 1) + 758;
            staticGotoCounter = num;
        }
        /// <summary>
        /// Takes the lock held in armyAttributeTypeLibIds, then branches on whether the Python
        /// engine has already been started. It returns no task; a later step decides what to do.
        /// The lock is not released here, so whichever step ends this section must call
        /// Monitor.Exit when the flag is true.
        /// </summary>
        private static Task getReturnValueHexFormat(
          ref int staticGotoCounter,
          ref int quadCulture,
          ref int hostLifetime,
          Exception exception_parseLogMaxSingleDistancePortArea,
          ref object armyAttributeTypeLibIds,
          ref bool toKeepId32IsCultureIdNotClusterIndied,
          ref Task composeStatsContentType,
          CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Monitor.Enter with a ref flag sets the flag to true only once the lock is actually
            // held. This lets the releasing step tell whether there is anything to exit even if an
            // exception happens. The flag must be false on entry, or Monitor.Enter throws
            // ArgumentException; a null lock object throws ArgumentNullException.
            Monitor.Enter(armyAttributeTypeLibIds, ref toKeepId32IsCultureIdNotClusterIndied);
            int num;
            if (PythonEngine.IsInitialized)
                num = 0;
            else
                num = 1;
            // An initialised engine gives 0*2+490 = 490 and an uninitialised one gives 492. The
            // not-yet-started case is therefore routed to its own step while the lock is still
            // held.
            int num1 = num * 2 + 490;
            staticGotoCounter = num1;
            return (Task)null;
        }
        /// <summary>
        /// Runs the component's IsClassSetCurrentDirectory method for its effects and zeroes the
        /// second counter. staticGotoCounter is left unchanged.
        /// </summary>
        private static void CreationOptionsINVOKEKIND(ref int staticGotoCounter, ref int paginationRenderNetBorland, ref int domainBasedServicePointMemberDispatchMod, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            codeIDEPythonComponent.IsClassSetCurrentDirectory();
            paginationRenderNetBorland = 0;
        }
        /// <summary>
        /// Part of the loop that reads results back from Python. It fetches one item from the
        /// result tuple at the position in humanReadableRegisterRights and stores it for the next
        /// step, which is fixed at 279. The position counter is not advanced here, so another step
        /// must increment it.
        /// </summary>
        private static void LaunchMediaSelectThreeLetterISORegionName(
          ref int staticGotoCounter,
          ref int directoryControlProtected,
          ref int updatedIteratedTargetCounter,
          Exception exception_usesBindMoonImageBase,
          ref object timeoutFormInPlaceDepartment,
          ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> preferencesComputerInterruptsValues,
          ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> folderType, 
          ref object[] folderDataBytes,
          ref int numOfInitUInt32ListCounter,
          ref int humanReadableCounter,
          ref object humanReadableAliceRange,
          ref Type humanReadableHandlerType,
          ref object humanReadableDecrypt,
          ref System.Reflection.MethodInfo humanReadableHumanImageRegistration,
          ref object[] humanReadableOriginalPlaneFloatingContracts,
          ref System.Reflection.MethodInfo humanReadableNominationRectangleRecord,
          ref object humanReadableBuildMetaRuleMostImpl,
          ref Type humanReadableBalancingList,
          ref object humanReadableFixedPartitionSplitCheck,
          ref System.Reflection.MethodInfo humanReadableNoCachingFallback,
          ref object[] humanReadableActivationMode,
          ref Py.GILState humanReadableResolveActivationContext,
          ref List<PyObject> humanReadableDebuggingComponentDataLinks,
          ref PyDict pyProjectEntryIdentifier,
          ref int humanReadableHelperInternal,
          ref bool humanReadablePrivateCachingRoot,
          ref PyTuple humanReadableGivenBitMask,
          ref PyObject arrayContribution,
          ref PyTuple humanReadableBulkStepTracker,
          ref int humanReadableStyleSortTrySaveExpectParaLocator,
          ref int humanReadableRegisterRights,
          ref PyObject humanReadableWidthAbsolute,
          ref PythonException pixelsCurrentDriveDesiredName,
          ref Exception humanReadableHistoryCodeCount,
          CodeIDEPythonComponent codeIDEPythonComponent,
          IGH_DataAccess dataAccessPeekAndDispatchAnimation)
        {
            // The tuple is cast to PyObject so that the integer indexer performs Python item
            // access on the underlying object.
            PyObject pyObject = ((PyObject)humanReadableBulkStepTracker)[humanReadableRegisterRights];
            humanReadableWidthAbsolute = pyObject;
            staticGotoCounter = 279;
        }
        /// <summary>
        /// Compares two strings by ordinal value, ignoring case, and passes the answer out through
        /// asInJudgementThreeStep. The method's own return value is always false, so callers must
        /// read the ref flag, not the result. Two nulls compare equal, and a null against a
        /// non-null string compares unequal.
        /// </summary>
        private static bool IsTerminatingExceptionFallback(ref int staticGotoCounter, ref int reformatIdxCFAOP, ref int intIsBoth, Exception spaceInFileInspectLinkFaultyAuthoritiesCodeBehind, ref StringComparison sequenceIndependentSwitchDefiniteDynBoolchunkSizeValue2, ref bool asInJudgementThreeStep, string versionsOfClosingRange, string footprintLinkReleasesMethodParts)
        {
            // Ordinal case-insensitive comparison does not depend on the current culture. For
            // example, "python39.dll" and "PYTHON39.DLL" compare equal, while strings differing in
            // any other character do not.
            bool flag = string.Equals(versionsOfClosingRange, footprintLinkReleasesMethodParts, StringComparison.OrdinalIgnoreCase);
            asInJudgementThreeStep = flag;
            // The case selector becomes 5 and the follow-up state 754; staticGotoCounter is left
            // as it was.
            intIsBoth = 5;
            reformatIdxCFAOP = 754;
            return false;
        }
        /// <summary>
        /// Loop body that publishes each input value to Python. The value at the current index in
        /// inArgsArray is converted and stored in the globals dictionary under the Name of the
        /// matching entry in initialMsgList. The two collections are paired by index, so
        /// inArgsArray must have at least as many elements as initialMsgList has entries. Setting a
        /// name that already exists replaces its earlier value.
        /// </summary>
        private static void MultiDomainPathTooLongException(
            ref int staticGotoCounter, ref int pdo, ref int spelled, Exception exception_tmpVehGoingDsaDigitalSignature, ref object remapProxyGeneratorHeadSetNonEmpty, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> initialMsgList, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> metadataKeysList, ref object[] inArgsArray, ref int initCounter, ref int initCaseCounter, ref object inArgsMonitorBuffer, ref Type monitors_UID_Dict, ref object inArgsCheckList, ref System.Reflection.MethodInfo inArgsMethodInfo, ref object[] args, ref System.Reflection.MethodInfo mainProcessMethod, ref object dynamicModule, ref Type publicKeyTuple, ref object lightWeightCallStripRef, ref System.Reflection.MethodInfo pythonNetPyObject, ref object[] invokeArgs, ref Py.GILState gILStates, ref List<PyObject> invokeMethodPyobject, ref PyDict globalDictionarys, ref int sizeDataViser, ref bool outsideValueCPReplace, ref PyTuple tempDataTuples, ref PyObject testDataObject, ref PyTuple resultCheckPyTuple, ref int originalCount, ref int scriptDataCounter, ref PyObject dataStringHandler, ref PythonException pythonException, ref Exception localErrorNET, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            ((PyObject)globalDictionarys).SetItem(initialMsgList[sizeDataViser].Name, ((object)inArgsArray[sizeDataViser]).ToPython());
            // The index advances before the bound test, so the loop stops after the last entry
            // rather than revisiting it.
            int num1 = sizeDataViser + 1;
            sizeDataViser = num1;
            // While entries remain, 1*-6+272 = 266 jumps back to the body; after the last one, 272
            // continues. For example, with three entries, indices 0 and 1 go to 266, and the pass
            // at index 2 leaves the index at 3 and goes to 272.
            int num = (num1 < initialMsgList.Count ? 1 : 0) * -6 + 272;
            staticGotoCounter = num;
        }
        /// <summary>
        /// Closes the message walk opened by IsPrivateCurrencySymbol. It disposes the caller's
        /// enumerator through the ref and sets the case selector to 1. Because
        /// List&lt;T&gt;.Enumerator is a struct, disposing a copy would not affect the caller's
        /// instance; the ref is what makes this call act on it.
        /// </summary>
        private static void DXDSCurrentThread(ref int staticGotoCounter, ref int artGotoExprCount, ref int instanceDataCounter, Exception exception_tickYearMonthObject, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator msgTypeOneDcRecord, ref Tuple<GH_RuntimeMessageLevel, string> msgTextMulti, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            msgTypeOneDcRecord.Dispose();
            artGotoExprCount = 1;
        }
        /// <summary>
        /// Records 4 as the case selector and returns no task. No parameter other than that counter
        /// is touched.
        /// </summary>
        private static Task FromAsyncSerializationMask(
          ref int staticGotoCounter, ref int doubleQMarkShiftJis, ref int postedBodyTarget, Exception exception_parentsFromBitMask, ref object allWindowsDeviceGroupSelfNameSets, ref bool tickCount6464Update, ref Task tickCount6464UpdateAnotherResult, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            doubleQMarkShiftJis = 4;
            return (Task)null;
        }
        /// <summary>
        /// Branches on whether the static LoaderInformationCI member of
        /// CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals has been assigned yet. A
        /// null member leads to 164 and an assigned one to 165, so the step just after the check
        /// can handle both the first-use case and the ready case. Returns null as the list result.
        /// </summary>
        private static List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> SafeArrayTypeMismatchExceptionIEvidenceFactory(ref int staticGotoCounter, ref int safeHResultConsoleColor, ref int shr, Exception exception_handView, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> browsableAligned, ref string parseFormatEventsSynchronize, ref string[] parsedContextTraversalWantstToModules, ref object processor, ref string networkName, ref Py.GILState initState, ref object probeRuntimeKeysNonSerializedTypeMatch, ref object itemEnumeratorSmIndices, ref object headerBorland, ref IEnumerator physices, ref object def, ref object dataXmlAttributes, ref string participantAttributesConstantsPipelineAreNeutralLen, ref Dictionary<string, ValueTuple<string, string>> originalExprPermissionSetMult, ref Regex attributeStructSync, ref IEnumerator analysisStop, ref string verifies64PyvenvCfg, ref string startsIndicativeBusyDebuggingProfiler, ref string isMgdDataSortBlackReport, ref IDisposable evaluatorRuntimeSummaryObject, ref Dictionary<string, ValueTuple<string, string>> isIMDVoteWPFIncreased, ref bool attemptEncode, ref string[] domainEntryColetura64Re, ref int synchronizedIsModularSkypeCheckControlUEFV, ref string ReadableCultureNamesDoubleValueConvert, ref Match allocationAlgHelper, ref int mpIsHttpControllerType, ref int resultfilterBaseObject, ref int methodInfoPropertyPathEdx, ref int datasetTypeBoolConvChars, ref object sequenceEqualIsolated, ref string identityTimestampFlagEndIsExcessFlex, ref string currentToAsyncConvert, ref bool rateNotExpected, ref string particleSystemSvdEmailIndirect, ref string integrityLevelTryConvertIScripBreakMessage, ref List<string> installSizeArabicNationConvert, ref object variableDrawingsAnalysisRunAreBitReadersApplicationException, ref object modifiedReplacementContainWindAnalysisTpQosDScale, ref object forgesBrowseUserH261VSImportedSteamReady, ref object replacingFilteredMessagePurposeExtensions, ref List<string> fillUTF8InsertDescendantsCellIndex, ref object bufferShortFlowChartShrink, ref object formBeforeDefinition, ref IEnumerator microsoftExportName, ref object fileStreamLineRangeDoorsRetreeVersions, ref int amountToDataListCounter, ref string codeBaseNonSerializableCountMessageEncoding, ref bool translationProfiledInitializeAppDebug, ref string standardPathHtmlId, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num2;
            if (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.LoaderInformationCI == null)
                num2 = 0;
            else
                num2 = 1;
            int num1 = ((num2 * 1) + 164);
            staticGotoCounter = num1;
            return null;
        }
        /// <summary>
        /// Returns whatever string is currently in the result slot, which may be null, and resets
        /// the case selector to 0. None of the buffer size, handle, name or domain slots are read
        /// here.
        /// </summary>
        private static string GetReplyMessageAccountAdministratorSid(ref int staticGotoCounter, ref int caseIndex, ref int nextState, Exception exception, ref uint bufferSize, ref uint requiredSize, ref nint handle, ref string name, ref string domain, ref object state, ref string result)
        {
            string value = result;
            caseIndex = 0;
            return value;
        }
        /// <summary>
        /// Builds the positional Python argument list one input at a time. A present value is
        /// converted with ToPython; an absent one is represented by Python None. Either way the
        /// list gains exactly one entry, so its positions stay aligned with input indices. The next
        /// step is fixed at 270.
        /// </summary>
        private static void wIDLFlagsAreComObjectsAvailableForCleanup(
            ref int staticGotoCounter, ref int caseIndex, ref int nextState, Exception exception, ref object lockObject, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputList, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputList, ref object[] inputValues, ref int inputCounter, ref int outputCounter, ref object inputHolder, ref Type inputType, ref object inputTarget, ref System.Reflection.MethodInfo inputMethod, ref object[] methodArgs, ref System.Reflection.MethodInfo mainMethod, ref object moduleObject, ref Type moduleType, ref object callTarget, ref System.Reflection.MethodInfo callMethod, ref object[] callArgs, ref Py.GILState gilState, ref List<PyObject> pyArguments, ref PyDict globals, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject resultObject, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonException, ref Exception localException, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            pyArguments.Add(hasValue ? ((object)inputValues[index]).ToPython() : PyObject.None);
            staticGotoCounter = 270;
        }
        /// <summary>
        /// Only resets the case selector to 0. The counter, path and set arguments are left
        /// unchanged.
        /// </summary>
        private static void FileLoadFromCustom(ref int staticGotoCounter, ref int caseIndex, ref int nextState, ref int counter, ref string path, HashSet<string> paths)
        {
            caseIndex = 0;
        }
        /// <summary>
        /// Unconditional transfer within the marshalling family: moves on to step 263 without
        /// reading or writing any data.
        /// </summary>
        private static void setFrameworkDisplayNameObjectAuditRule(
            ref int staticGotoCounter, ref int caseIndex, ref int nextState, Exception exception, ref object lockObject, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputList, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputList, ref object[] inputValues, ref int inputCounter, ref int outputCounter, ref object inputHolder, ref Type inputType, ref object inputTarget, ref System.Reflection.MethodInfo inputMethod, ref object[] methodArgs, ref System.Reflection.MethodInfo mainMethod, ref object moduleObject, ref Type moduleType, ref object callTarget, ref System.Reflection.MethodInfo callMethod, ref object[] callArgs, ref Py.GILState gilState, ref List<PyObject> pyArguments, ref PyDict globals, ref int index, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject resultObject, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonException, ref Exception localException, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            staticGotoCounter = 263;
        }
        /// <summary>
        /// Writes 3 and 647 into the two secondary counters and returns null. None of the process,
        /// regex or enumerator slots are read or changed.
        /// </summary>
        private static string OpenExistinggetHours(
          ref int staticGotoCounter,
          ref int executionNegative,
          ref int base64FlagsSystemDrawingXmlNamespaceManager,
          Exception exception_payIdRopeChecksumMasterOffsetXmlSegment,
          ref Process RtlCompareMemoryPA5AllRightsReserved,
          ref object encountedFileControls,
          ref Regex regexWindowOutputString,
          ref IEnumerator possiblyHibernationIBinaryObject,
          ref string versionNameReplacements,
          ref string layoutPerWriterInteger,
          ref string bulkAssociationPublic,
          ref string integrityBit,
          ref string excludeDoneFalloffTypes,
          ref string purposePointersOfJapaneseTransforms,
          ref IDisposable arrayPairEndsWithas)
        {
            executionNegative = 3;
            base64FlagsSystemDrawingXmlNamespaceManager = 647;
            return (string)null;
        }
        /// <summary>
        /// Iteration test for a loop over codeBaseXXXXBimaryIMFGameObject. Like the test in
        /// DoubleArrayClassesRoot, it advances the enumerator as a side effect and returns null.
        /// </summary>
        private static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> setCharsgetIsSecuritySafeCritical(
          ref int staticGotoCounter,
          ref int encodingCalculatorAssert,
          ref int calNetitsCounter,
          Exception exception,
          ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> out32DCTPredictorPrimaryIterate,
          ref string fromActivationParamsState,
          ref string[] bitmapInitialRow,
          ref object cultureRangeTransform,
          ref string commentInitial,
          ref Py.GILState setupComputerIgnore,
          ref object setterLamdaSharedLockAreGraphEquals,
          ref object colorsFalseSignalTokenIdent,
          ref object keyLinkMultiCalletCache,
          ref IEnumerator generationKeysGenSDKVersionCaching,
          ref object emailControlsDependentDefaultBinaryResponse,
          ref object sessionStorageFixtureType2,
          ref string xmlEnumerateFlatten,
          ref Dictionary<string, ValueTuple<string, string>> settingsHelpAttributeList2,
          ref Regex outputXmlAttributesHebrewConsolePass,
          ref IEnumerator structTypeEndHello,
          ref string xmlElementTypeMembers,
          ref string isolatedObjectSerializerLatinicString,
          ref string pythonNetMessageFormPlusInt,
          ref IDisposable lineNotLessDataProviderBackingDataMinute,
          ref Dictionary<string, ValueTuple<string, string>> policyFirstEncryptedDataU2Font,
          ref bool messageActionCountDisposableCachingListIDWrite,
          ref string[] utf8ReconnectGotoDefinitionEasterUkrainianExclude,
          ref int mostAnalyzerKeepNativeMatters,
          ref string cannotIsAlphaNameforwardToken,
          ref Match immersionSerializeEmailValue,
          ref int partDirectoryCounter,
          ref int cultureNamePLUSSelectedDesigner,
          ref int lStateTicks,
          ref int dataCharBalForRtfCountMissing,
          ref object sanitationAssemblyList,
          ref string effectResponseDataResultCore,
          ref string unmanagedThatIsDecimalChair,
          ref bool thoseAreRepairIsNoBtnViewDebugDistribute,
          ref string powerUsersNdtlid,
          ref string multiBoolDisposVtblTypeOf,
          ref List<string> unescapedBulletBaseClassAndTypeSerializationKeys,
          ref object decodeActivatorGetUserNameCurrentCodeBase,
          ref object invokedescriptionSynchronizedNoTableHandling,
          ref object buttonTrustWithCategoryImportStandardDomainBridgingHolder,
          ref object importantRuntimeChannelDetailsTitleNotifier,
          ref List<string> pythonReferenceNodesVisited,
          ref object inoutSpriteMediaTypeExtensionMapMultiReader,
          ref object localizationDuplexLowMethod,
          ref IEnumerator codeBaseXXXXBimaryIMFGameObject,
          ref object tcCanPersistDScMSSanMarinoStaticDistances,
          ref int doubleArraysEncoderCalleeGetRedesign,
          ref string outputStreamDotNET,
          ref bool comPartProxyTypeStreamBaseStream,
          ref string xmlWriterSettingsPower3,
          CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num = !codeBaseXXXXBimaryIMFGameObject.MoveNext() ? 0 : 1;
            // A further element gives 1*-4+171 = 167, four steps back into the loop body. An
            // exhausted enumerator gives 171.
            staticGotoCounter = num * -4 + 171;
            return null;
        }

        /// <summary>
        /// Handles one output parameter. It resolves a Type from the Type stored in the
        /// NormalIMethodReturnMessage entry at outputIndex and keeps it in typeThai, then tests
        /// whether paramIndex is still below the number of output parameters on the component.
        /// outputIndex and paramIndex are separate counters, so the lookup and the bound test may
        /// refer to different positions.
        /// </summary>
        private static void getCurrentRegionDenyOnlyWindowsDeviceGroup(
          ref int staticGotoCounter,
          ref int allTypesUsedEtaQeaPMFlags,
          ref int interopBase64FifthretParamValue,
          ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> selfBinaryOperation,
          ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> hATCH,
          ref int directionYears,
          ref int subscriptionInTheDot,
          ref Type propertySPD,
          ref IGH_Param digitalSignatureSerializationEntry,
          ref IGH_Param outputParam,
          ref int paramIndex,
          ref int outputIndex,
          ref Type typeThai,
          ref IGH_Param initialGeneralHttpDataBlockLevel,
          ref IGH_Param runInputOutputAPItransfer,
          ref object externalModuleEndDocumentTaskLoaderTwoByteChar,
          CodeIDEPythonComponent codeIDEPythonComponent)
        {
            Type type = WindowApplicationgetProgID.GetStringFullControl.SoapTimeUnsafeDeserializeMethodResponse(codeIDEPythonComponent.NormalIMethodReturnMessage[outputIndex].Type);
            typeThai = type;
            // In range, the condition is 1, so (1-1)*-1*3 = 0 and the next step is 217. Out of
            // range, it is 0, so (0-1)*-1*3 = 3 and the next step is 220.
            int num = ((paramIndex < codeIDEPythonComponent.Params.Output.Count ? 1 : 0) + -1) * -1 * 3 + 217;
            staticGotoCounter = num;
        }

        /// <summary>
        /// Checks whether the static member EventTaskNum of ResourceTypeIdIntNoPropagateInherit has
        /// been assigned yet. A null member leads to 350, an assigned one to 351. The method
        /// returns false regardless, and none of its other parameters are used.
        /// </summary>
        private static bool getMaxStackSizeObject(
          ref int staticGotoCounter, ref int node, ref int preferWith, Exception exception_favouriteContractChargeExcRewriting, ref string LowLevel, ref string DescAttribute, ref HashSet<string> lplpfilename, ref Py.GILState MaximizedBoxExcellentCode, ref object moduleUsingSubdirectoryInitMerge, ref object setTokenHostContainedConstantsDly, ref object markMvazHashSet, ref object autoGeneratedDoVariancepython39SePrivilegeName, ref IEnumerator bgServerProperties, ref object eventArgsSerialProtocols, ref IEnumerator leShareInclude, ref object setSCSIInit, ref string imagePathOrHasElementTypesRevengeRelated2RangesCharChecksumDecrements, ref IDisposable lowLevelSignSummaryDebugOff, ref int dbugFlagIsPrivateCount, ref string rangeRProfilerMagnitudererUppers, ref bool thermalDisposeSchemaSerializationKnownType, ref string currentThreadGroupStatusOutput, CodeIDEPythonComponent isMainMetalReferenceEventHandleStreamIsNeutral)
        {
            int num;
            if (CodeIDEPythonComponent.ResourceTypeIdIntNoPropagateInherit.EventTaskNum == null)
                num = 0;
            else
                num = 1;
            staticGotoCounter = (num * 1) + 350;
            return false;
        }

        /// <summary>
        /// Compares the runtime type of the input parameter at position directionYears with the
        /// expected Type in dataHolder. GetType gives the exact runtime type, so a subclass of
        /// dataHolder counts as different. A mismatch leads to 208 and an exact match to 209. An
        /// index outside the input list throws ArgumentOutOfRangeException.
        /// </summary>
        private static void DecoderReplacementFallbackPayloadNames(
          ref int staticGotoCounter,
          ref int activeContentsDeploymentMetadataSmtpClientMultiplier,
          ref int clientPermissionBoolExprFinalizerSexMagicTypes,
          ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> selfBinaryOperation,
          ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> itemWhileOperation,
          ref int directionYears,
          ref int subscriptionInTheDot,
          ref Type dataHolder,
          ref IGH_Param digitalSignatureSerializationEntry,
          ref IGH_Param outputParam,
          ref int paramIndex,
          ref int outputIndex,
          ref Type typeThai,
          ref IGH_Param initialGeneralHttpDataBlockLevel,
          ref IGH_Param runInputOutputAPItransfer,
          ref object orderSpecifiedPCScriptsPowershellAardvarkAheadFreeMemory,
          CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num;
            if (((object)codeIDEPythonComponent.Params.Input[directionYears]).GetType() != dataHolder)
                num = 0;
            else
                num = 1;
            int num1 = ((num * 1) + 208);
            staticGotoCounter = num1;
        }
        /// <summary>
        /// Writes 5 and 624 into the two secondary counters and returns null. None of the string
        /// lists, enumerators or line slots are read or changed.
        /// </summary>
        private static string IValueTupleInternalComUnregisterFunctionAttribute(ref int staticGotoCounter, ref int furtherInstanceCountersPropertyFollowNumberOffset, ref int allowedGotoExprCounter, Exception exception_inTypeEntriesLaunchContext, ref List<string> mscoreeRootDirectoryFloat, ref string useBytesStackTraceEnableException, ref string renderingConnectionStreamTitle, ref object layoutHashAlgorithm, ref string defineAttributeDesertFullAccess, ref List<string>.Enumerator recognizeProvidesPortionLineCtrl, ref string debuggingDebugTypeHourly, ref string[] alphabetLines, ref int offsetNameIsPLUSPLUS, ref string notClosedProfilerClassNotFoundPermutationsHorizontalAlignment, ref IEnumerator<string> dashInitThreeVendors, ref string customExecutionData, ref IEnumerator<string> scaleEncodingSmallProviderWidthMax, ref string identityTypeIfSoScriptsInitial, ref string sequenceReceiveIcmp)
        {
            furtherInstanceCountersPropertyFollowNumberOffset = 5;
            allowedGotoExprCounter = 624;
            return null;
        }
        /// <summary>
        /// Picks a Python runtime from the candidate list using the predicate stored on
        /// refToPersistanceLogCompanyBroken, and keeps the first match in pyInfo. If nothing
        /// matches, or the list is empty, pyInfo becomes null and the next step is 539; a match
        /// leads to 538. The display object is produced later, so null is returned here.
        /// </summary>
        private static CodeIDEPythonComponent.fVersionedIsBrowserDisplay ArgumentInvalidRegistryViewCheckgetIsConsoleEnabled(
      ref int staticGotoCounter, ref int persistGotoContFormatSettings, ref int miissueserverCheckPropertyContainerAssembly, ref getIsReEntrantNoCodeDownload refToPersistanceLogCompanyBroken, ref List<PyRuntimeInfo> runtimes, ref object initSomePyInit, ref PyRuntimeInfo pyInfo, ref PyRuntimeInfo pyInfoRef, ref PyRuntimeInfo pyInfoCustom, ref DefaultInterpolatedStringHandler dynamicHandler, ref string updatedCamCrlAssembly, ref DefaultInterpolatedStringHandler customSSHandler, IsSubclassOfIgnoreReturn managedTypesGenerateCodeDomain, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            PyRuntimeInfo definiteMessagesSecurityTokenNonSpaceChar = runtimes.FirstOrDefault<PyRuntimeInfo>(refToPersistanceLogCompanyBroken.CMSFILEHASHALGORITHMThrowExceptionIfDisposedCancellationTokenSource);
            pyInfo = definiteMessagesSecurityTokenNonSpaceChar;
            int num = pyInfo == null ? 1 : 0;
            staticGotoCounter = num * 1 + 538;
            return (fVersionedIsBrowserDisplay)null;
        }
        /// <summary>
        /// Builds the full path of a runtime's versioned library by joining its PythonLib folder
        /// with its VersionDll file name, and stores it for later steps. The branch tests the path
        /// in refSOptions, not the newly combined one. A missing file leads to 718, an existing one
        /// to 717. Path.Combine throws on a null part, and returns VersionDll alone if that part is
        /// already rooted.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo OtherNotAssignedgetGetMethod(
          ref int staticGotoCounter,
          ref int waveTwoInitMultiplier,
          ref int lineSegmentLLockedContainingObsoleteVersion,
          Exception exception_primaryDisplayEditorFlagsNotSpaceCharsBasePolicyLazy,
          ref object cvArrayCVArrayCeilUTF8Codes,
          ref Process ipHostHelpURLArrayChangeableXML,
          ref string rawGetPathRootFullPathPublicKey,
          ref string allocTriggerExamplesWBoolRead,
          ref DefaultInterpolatedStringHandler allocTriggersCoefficient,
          ref PyRuntimeInfo pyInfoChanged,
          ref string[] loginNamesAreOpacity,
          ref PyRuntimeInfo pyInfoRef,
          ref string refSOptions,
          ref string singleListCopyXmlnsPrefixes,
          ref Exception initialAssertBoolToString,
          ref string versionDllPathEquality,
          string driversContextIsBufferBitBalHas,
          bool projectBridgesWrapTimelineReaders,
          bool freePStart)
        {
            string transformToComponentRemoveInServerFullNetwork = Path.Combine(pyInfoRef.PythonLib, pyInfoRef.VersionDll);
            singleListCopyXmlnsPrefixes = transformToComponentRemoveInServerFullNetwork;
            int num = !File.Exists(refSOptions) ? 1 : 0;
            staticGotoCounter = num * 1 + 717;
            return (PyRuntimeInfo)null;
        }
        /// <summary>
        /// Same body as GetCustomPropertyArgs: returns null, writes 6 and 686 into the secondary
        /// counters, and leaves staticGotoCounter unchanged.
        /// </summary>
        private static List<string> GetCelestialStemLdarg(ref int staticGotoCounter, ref int caseIndex, ref int nextState, Exception exception, ref List<string> paths, ref bool found, ref string path, ref object state, ref IEnumerator<string> pathEnumerator, ref string current, ref string candidate, ref string result)
        {
            caseIndex = 6;
            nextState = 686;
            return null;
        }
        /// <summary>
        /// Writes 3 and 645 into the two secondary counters and returns null. None of the process,
        /// regex or enumerator slots are read or changed.
        /// </summary>
        private static string getRevisionVersionTokenDeviceClaimAttributes(
      ref int staticGotoCounter, ref int valueTypeMetadataOffsetOutputOrder, ref int endpointRightinoutExprUppersECDsaCreateValueITestRenderDataCopy, Exception vseVideoOutlinedExtension, ref Process flashTimeUniCha, ref object sizeTypeDebug, ref Regex codeBaseMessageText, ref IEnumerator debbugListSKippedWindowCrossingIDs, ref string cmndrCommandEntityIdentity, ref string namespaceSeverallIDs, ref string escapePointOutRendartistCylinderCopper, ref string smerdFixesInitialWindowsSingleAcl, ref string forStorageDURPlatformIDDevice, ref string notClosedNrexpMonitorAlloNtIMGLetter, ref IDisposable hashSetOTD)
        {
            valueTypeMetadataOffsetOutputOrder = 3;
            endpointRightinoutExprUppersECDsaCreateValueITestRenderDataCopy = 645;
            return (string)null;
        }
        /// <summary>
        /// Asks the component for its script folder path and returns it as this step's result,
        /// zeroing the second counter to mark the step done.
        /// </summary>
        private static string HebrewEraAsDate(
          ref int staticGotoCounter,
          ref int commandPeriodicTableGetTypeInfoCount,
          ref int timeOutAttribute,
          ref object initDateSecondary,
          CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string scriptFolderPath = codeIDEPythonComponent.GetScriptFolderPath();
            commandPeriodicTableGetTypeInfoCount = 0;
            return scriptFolderPath;
        }

        /// <summary>
        /// Loop body for collecting runtime descriptions. The candidate prepared by an earlier step
        /// is appended, even if it is null, and then the string enumerator is advanced. More
        /// strings give 1*-4+530 = 526, back to the part of the loop that builds the next
        /// candidate; the end of the sequence gives 530. The list is filled in place, so null is
        /// returned.
        /// </summary>
        private static List<PyRuntimeInfo> StandardCCSTDCALL(
          ref int staticGotoCounter,
          ref int compareTo1,
          ref int compareTo2,
          Exception exception_alphaSelect,
          ref bool mayLocalSafeEndsWith,
          ref List<PyRuntimeInfo> pvtApplicationStringAbstract,
          ref List<string>.Enumerator dosIOError,
          ref string dosIOErrorSave,
          ref string dosOsversion,
          ref PyRuntimeInfo pyRuntimeInfoSynchronizedWindowsCorruptImage,
          ref string red_Int32maxSysinfoDigitsCKeyInterruptedIUnknown,
          CodeIDEPythonComponent csheet)
        {
            pvtApplicationStringAbstract.Add(pyRuntimeInfoSynchronizedWindowsCorruptImage);
            int num = !dosIOError.MoveNext() ? 0 : 1;
            staticGotoCounter = num * -4 + 530;
            return (List<PyRuntimeInfo>)null;
        }
        /// <summary>
        /// Invokes a cached dynamic call site with attributeDictionaryEncoded and
        /// hardwareMaxParticle and keeps the result in dateTimeMegaSHA384. Following the DLR
        /// convention, the site object itself is passed as the first argument to its own Target
        /// delegate. It then checks whether another static call site,
        /// PermissionRequestPersistKeyInCsp, exists yet: null leads to 343, assigned to 344.
        /// Returns false as a placeholder.
        /// </summary>
        private static bool ImportAsAgnosticTraceLoggingDataCollector(ref int staticGotoCounter, ref int column2Row4, ref int column3Row4, Exception exception, ref string currentChoiceNotVisitedStringReceiveLocandMyDOMAIN, ref string hardwareMaxParticle, ref HashSet<string> hardwareDuosDataSecIIFreeIndices, ref Py.GILState bACKUPTime000ServingNotCompactGC, ref object migrationThatHaveToReferToActuallyLaunchingTaskCompilerInternalAreOperationWarningHandlerOutput, ref object attributeDictionaryEncoded, ref object initBeforeTo4TimerFrequency, ref object dateTimeMegaSHA384, ref IEnumerator candidateScenesHeaderSet, ref object computerMIMEHandle, ref IEnumerator versionPYTHONNETUTF32, ref object initSpriteSequenceRenameResults, ref string namespacesMaxBCCPg0LastIDs, ref IDisposable version2Exception, ref int preferLevelDATTimed_decimal, ref string fileVersionRangeFileRing2, ref bool noShowNameTimes, ref string effectiveServerDSACryptoServiceProviderInitializer2, CodeIDEPythonComponent initversionKeysHappenedKindSslPrintableMinutehintRemaining)
        {
            object destinationGetEnumerator = ResourceTypeIdIntNoPropagateInherit.HasSameRulesgetRootDirectory.Target((CallSite)ResourceTypeIdIntNoPropagateInherit.HasSameRulesgetRootDirectory, attributeDictionaryEncoded, hardwareMaxParticle);
            dateTimeMegaSHA384 = destinationGetEnumerator;
            int num;
            if (ResourceTypeIdIntNoPropagateInherit.PermissionRequestPersistKeyInCsp == null)
                num = 0;
            else
                num = 1;
            staticGotoCounter = num * 1 + 343;
            return false;
        }
        /// <summary>
        /// Branches on the flag in windowName100070MENU: true gives 0*1+418 = 418 and false gives
        /// 419. The two strings are not read here.
        /// </summary>
        private static void IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSRunningContinuation(ref int staticGotoCounter, ref int PermissionMessage, ref int versionEndDefineDataCountForm, ref string securityElementttributeTtyNormalSourceFileIconVersions, ref bool windowName100070MENU, ref string perWidgetDistributor, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num;
            if (windowName100070MENU)
                num = 0;
            else
                num = 1;
            int num1 = num * 1 + 418;
            staticGotoCounter = num1;
        }
        /// <summary>
        /// Tests whether invalidKeysDecrementsAttributeOriginal holds any text, so a missing value
        /// is handled before any parsing step uses it. Null or empty gives 1*2+592 = 594; any other
        /// string, including whitespace only, gives 592. Returns null in both cases.
        /// </summary>
        private static string setUsageAllowedSoapEntities(ref int staticGotoCounter, ref int getNextPolyInitializerNonDisposableCounter, ref int curveCoefficients, Exception exception_recalculateInvalidateFillForm, ref List<string> mainAppParsers, ref string displayWidgetUnicodeCategories, ref string invalidKeysDecrementsAttributeOriginal, ref object pathsCurveValue, ref string workingGetFileConfigurationPasswordFlags3, ref List<string>.Enumerator parserEnumerator, ref string silentClangAttributesFlattenRows, ref string[] lines, ref int lineIndex, ref string line, ref IEnumerator<string> dateTimeIndirectSkin, ref string currentEntry, ref IEnumerator<string> entryEnumerator, ref string squareDigestThreeRange, ref string resultEntry)
        {
            int num = string.IsNullOrEmpty(invalidKeysDecrementsAttributeOriginal) ? 1 : 0;
            staticGotoCounter = num * 2 + 592;
            return (string)null;
        }
    }
}
