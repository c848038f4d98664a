/*
 * Provides static step helpers for the Python-backed code component. Each step does one small
 * action and reports where to go next by writing a state number into its first ref integer. The
 * actions include turning a Python object into a bounding box, checking the interpreter, resolving
 * directories, swapping an output parameter and invoking the cached script object. The caller's
 * locals are passed in by ref, so a step can read them and hand updated values straight back. Most
 * steps pick between two nearby numbers, a base constant plus 0 or 1, while a few write fixed
 * values into their second or third ref integer. Return values are mostly the type's default, so
 * results travel through the ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    // Main component class for the Code IDE (actually creates the component in Grasshopper)
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Converts the Python bounds object into a managed BoundingBox and records whether the
        /// conversion gave a box. The converted value is written back through
        /// ChannelReaderArrayWrapper. The next state goes into AlarmTimesDecodeFrame: 430 when a
        /// box came back and 431 otherwise. The bool result is always false, so callers must read
        /// the ref state rather than the return value.
        /// </summary>
        private static bool SetPublicKeyRemoveEmptyEntries(ref int AlarmTimesDecodeFrame, ref int TryFindTypeValue, ref int GetPath, Exception AccessRulesBitMask, ref PyObject InterlockedIncrementLimited2, ref Py.GILState ProcessStandardOutputSecondsFieldIDs, ref PyObject ConfigFileFragmentIterator, ref object ChannelReaderArrayWrapper, ref BoundingBox AsyncListFrameFieldIndices, ref object CheckRegularMonth, ref bool ScalableVector, ref BoundingBox SetTzData, CodeIDEPythonComponent ValueInvoke)
        {
            // AsManagedObject is asked for a BoundingBox, but the value comes back as an object,
            // so the type check below decides what was actually obtained.
            object CookieMungerIssueSecurityException = ConfigFileFragmentIterator.AsManagedObject(typeof(BoundingBox));
            ChannelReaderArrayWrapper = CookieMungerIssueSecurityException;

            bool AmpmStandaloneId;
            // A type pattern on an object is false for null as well as for any other type, so a
            // null conversion result counts the same as a wrong type.
            if (ChannelReaderArrayWrapper is BoundingBox)
                AmpmStandaloneId = false;
            else
                AmpmStandaloneId = true;

            // Worked values: a real box gives false, so 0 * 1 + 430 = 430. Anything else gives
            // true, so 1 * 1 + 430 = 431.
            int NextState = Convert.ToInt32(AmpmStandaloneId) * 1 + 430;
            AlarmTimesDecodeFrame = NextState;

            bool GetPropertyList = default;
            return GetPropertyList;
        }

        /// <summary>
        /// Reads whether the Python engine has been initialized and turns that flag into the next
        /// state in BlockingThrowsMs. An initialized engine gives 1 + 468 = 469, and an
        /// uninitialized one gives 0 + 468 = 468. No other ref parameter is touched.
        /// </summary>
        private static void IgnoreSymbolsExceptionResource(ref int BlockingThrowsMs, ref int FailureDoPadding, ref int KernelModeCaptureAnonymousBoundingBox, Exception WaitEndInt, ref Py.GILState BlockingLeasePoints, CodeIDEPythonComponent UpdateKeyword)
        {
            var BlockingLevels = PythonEngine.IsInitialized;

            int EmptyCheck = Convert.ToInt32(BlockingLevels) * 1 + 468;
            BlockingThrowsMs = EmptyCheck;
        }

        /// <summary>
        /// Chooses the next state from whether a GIL state object is present. When FillSolhdManual
        /// is non-null, the state is 0 + 491 = 491. When it is null, the state is 1 + 491 = 492.
        /// The state goes into the first ref integer, and all other ref arguments are left as they
        /// were.
        /// </summary>
        private static void CMSHASHTRANSFORMMANIFESTINVARIANTgetIsNestedFamANDAssem(ref int ToAdaptAdapterFaultCategoriesResourceExposure, ref int SectionEntryCompletePositionalValues, ref int OnThreadLevelChangedExternalTerminate, Exception UriFormatStopping, ref string WindowTitle, ref string FinishedComm, ref Py.GILState FillSolhdManual, ref object ReadOnlySpanSpan, ref object WildcardSelfPath, ref PyModule OpcodeDecode, ref RhinoDoc CompilerRelatedExtensionsOfType, ref GH_Document FindVectorTripCount, ref PyObject ErrorEvidenceAlignBytes, ref Exception PartialTrustedHandleMethod, CodeIDEPythonComponent ConjugateBenchBench)
        {
            int PersistFlagsInvariantFileNameEncapsulate;

            if (FillSolhdManual != null)
                PersistFlagsInvariantFileNameEncapsulate = 0;
            else 
                PersistFlagsInvariantFileNameEncapsulate = 1;

            int FlushSendingMd = (PersistFlagsInvariantFileNameEncapsulate * 1 + 491);
            ToAdaptAdapterFaultCategoriesResourceExposure = FlushSendingMd;
        }

        /// <summary>
        /// Runs ContextLevelActivatorOperationStarted on the given runtime info and sets the next
        /// state from its bool result: 585 on true and 586 on false. The call's out string is
        /// written directly into GetBeginInvokeChanged, so the caller's variable receives it even
        /// though the method returns a null list.
        /// </summary>
        private static List<PyRuntimeInfo> DispatchFileName(ref int SetEnumeratorPersistingOption, ref int ReadIntInstanceIdentity, ref int ReleaseASCII, Exception FunCdemsResolveType, ref bool DimensionsZone, ref List<PyRuntimeInfo> NormalPropertyData, ref List<string>.Enumerator RunCloseHandleInt, ref string TupleIsDoubleFlag, ref string NewPinnedSinceSystemTime, ref PyRuntimeInfo InitCtrlIdAsync, ref string GetBeginInvokeChanged, CodeIDEPythonComponent ReadAllExpressionFlags)
        {
            // Passing the ref parameter as the out argument means the helper's output replaces
            // whatever string the caller had in GetBeginInvokeChanged.
            bool ShortPropertyStoreInt = ContextLevelActivatorOperationStarted(InitCtrlIdAsync, out GetBeginInvokeChanged);
            int ViInvokeStopVarargs;

            if (ShortPropertyStoreInt)
                ViInvokeStopVarargs = 0;
            else 
                ViInvokeStopVarargs = 1;

            int CtorTraceJi = (ViInvokeStopVarargs * 1 + 585);
            SetEnumeratorPersistingOption = CtorTraceJi;
            List<PyRuntimeInfo> XmlEmptyElementMissing = default;
            return XmlEmptyElementMissing;
        }

        /// <summary>
        /// Returns the full path of the parent directory of the component's stored path. For a path
        /// whose last segment is c under a/b, the result is the absolute form of a/b. The method
        /// sets SecondState to 0 and leaves NextState unchanged.
        /// </summary>
        private static string ServerIdentityTitle(ref int NextState, ref int SecondState, ref int ThirdState, ref object StateObject, CodeIDEPythonComponent Component)
        {
            // Directory.GetParent drops the last path segment. FullName then resolves the result
            // against the current directory if the stored path was relative.
            string ParentDirectory = Directory.GetParent(Component.GetDateTimeArrayGetInterfaceMap).FullName;
            SecondState = 0;
            return ParentDirectory;
        }

        /// <summary>
        /// Sets the next state from whether the static getKeyNternal member on
        /// HostExecutionContextEnumSByteTypeInfo has been assigned. A null member gives 0 + 126 =
        /// 126, and an assigned one gives 127. The returned list is always null, and the long list
        /// of ref locals is passed through untouched.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ListToBindableVectorViewAdapterOpFlags(ref int VerifyHashCodeInfo, ref int ProcessPatternPatternsResourceMessage, ref int FromMilliseconds, Exception HashMemberName, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ConvertToJsonScalars, ref string ReadKeynoteData, ref string[] CommPropertiesPyEntryPoint, ref object ParseObjectEvent, ref string OpenSshNoReloadValue, ref Py.GILState AvailableAdapterReturnAddression, ref object PathEnvelopeCodeId, ref object SerializeNumbersDisplayText, ref object NumbersQueueDiagnostic, ref System.Collections.IEnumerator RowIndexForwardCount, ref object UpdateCachedGetArray, ref object CancelSessionForUri, ref string DoublePopOctalDigits, ref Dictionary<string, (string, string)> CurrentCharsIsNumericReplace, ref Regex AverageSynchronizedExpired, ref IEnumerator LeftOneOffsetTest, ref string IsDateOnlyEnabled, ref string FileFormatReserved, ref string SignatureValueProtected, ref IDisposable GetNameSubjectIsConstructed, ref Dictionary<string, (string, string)> GetTestMode, ref bool MidTextMirroredAfWindowClass, ref string[] IsIEquatable, ref int GregRawGregorianMinIsoYear, ref string UserOff, ref Match NumberMatchLengthAsInt64, ref int StartOfScriptForm, ref int IsEncosInnerModeInfo, ref int SetPublicKeyResource, ref int RunGcNotificationOs, ref object PositiveBitmap, ref string CombinedVerb, ref string ContraYcoMayVariantIndex, ref bool IsAnsiClassModeEffective, ref string StopCloseAnCallback, ref string BaseAddressWritePath, ref List<string> ChecksumCheck, ref object PathTextNiCombinedStringData, ref object ReadTrimEnds, ref object NotSupportedVarType, ref object ParseSpanWritingUnchecked, ref List<string> ExecInt16MaxLength, ref object ArrayPxMax, ref object IsSameArrayProvider, ref System.Collections.IEnumerator MultiplyUInt16Checked, ref object GetTypeFaultIn, ref int DetermineWhichSideIgnoreSymbols, ref string IExtendedVariantTypeSecurityPermissions, ref bool AssemblyIntegrityAssemblySignatureKeyAttribute, ref string TrailingText, CodeIDEPythonComponent BufferSize)
        {
            int ParametersOfIpcOperationsExtra;
            if (CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.getKeyNternal == null)
                ParametersOfIpcOperationsExtra = 0;
            else 
                ParametersOfIpcOperationsExtra = 1;

            int CmsActualPeerIdentityIssuerNameLookupPatternEncryptResults1Args1Len = (ParametersOfIpcOperationsExtra * 1 + 126);
            VerifyHashCodeInfo = CmsActualPeerIdentityIssuerNameLookupPatternEncryptResults1Args1Len;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> VouchersMonthsInternationalizationIdToken = default;
            return VouchersMonthsInternationalizationIdToken;
        }

        /// <summary>
        /// Moves the path in Ss4ByProcessOctalEncodedByte up one level, in place, and reports
        /// whether anything is left. A null or empty result gives 1 + 647 = 648, and a non-empty
        /// directory gives 647. The returned string is always null; the trimmed path reaches the
        /// caller through the ref argument.
        /// </summary>
        private static string setChildrenAddPathList(ref int TransformParams2GetAttribute, ref int MakefileNormalPersistingOptionFileName, ref int UsingIl, Exception FlagsGetPackedValue, ref List<string> FlagsGetError, ref string FocusAllowedOperationsSynchronizedLowMemory, ref string Ss4ByProcessOctalEncodedByte, ref object GetLsCmsGetInstance, ref string AwaitImplReadToAddDoubleWordsChangeMonthDays3t, ref List<string>.Enumerator W0Iso8601Int0VariantBoolCompareTo, ref string LevelSqrt, ref string[] HttpDateRank, ref int PtrToStructureAccountingEntries, ref string PassPackOperators, ref IEnumerator<string> MonitorTryExit, ref string LengthSizeInternalTests, ref IEnumerator<string> RemoveScaleNumbersIBindableObservableObjectNumbers6GetLastPixels, ref string IcmpCheckShortWorkingFormat, ref string NewXDataFieldValueTransportPathPatchesContents)
        {
            // Path.GetDirectoryName returns "dir" for "dir/file.txt", which leads to state 647. It
            // returns an empty string for a bare "file.txt", and null for a root or a null input,
            // and both of these lead to state 648.
            string LocalePatternFlags = Path.GetDirectoryName(Ss4ByProcessOctalEncodedByte);
            Ss4ByProcessOctalEncodedByte = LocalePatternFlags;
            int CnnStringGetTradingStatus = (Convert.ToInt32(string.IsNullOrEmpty(Ss4ByProcessOctalEncodedByte))* 1 + 647);
            TransformParams2GetAttribute = CnnStringGetTradingStatus;
            string SourceTable = default;
            return SourceTable;
        }

        /// <summary>
        /// Clears the second ref integer to 0. None of the other arguments are read or written.
        /// </summary>
        private static void FileStreamSearchOption(ref int WriteLineLongCheckInfo, ref int ProcessSuppliedExceptionTimeout, ref int PathResourceManagerHaveEvidence, Exception Read8BitObsSchemaValidate, ref object ProcessNameUtf16Missing, ref string DecodeFrameName, ref string CompatibilityModeAbsent, ref Exception LitTypeCreateExecutor, CodeIDEPythonComponent WriteNotNilMemberValueType)
        {
            ProcessSuppliedExceptionTimeout = 0;
        }

        /// <summary>
        /// Always yields 719. The local starts at 1, so the first branch picks 1. Then (1 == 0)
        /// converts to 0, and 0 * 1 + 719 = 719 is written to NotOkInvoke. The list result is null.
        /// </summary>
        private static List<string> VARDISPATCHgetMember(ref int NotOkInvoke, ref int ReadLineIndentation, ref int ConfigGuideChecksum, Exception AllLowerOpcodesBindingSource, ref List<string> GetHashCodeInternalFilter, ref bool ActualEndAddInt, ref string DoublesExplicitDouble, ref object CopyToMethodsPushCount, ref IEnumerator<string> DecBrowseReadNumber, ref string ParseHtmlCanPush, ref string NOnResult, ref string LastEntry)
        {
            int RemoveNotSupportedClosedIndirectAddress = 1;

            int InAssemblySpecifierCloneTypeInfo;
            // Comparing against default checks the int against 0. Because the local was just set
            // to 1, the else branch is the one taken.
            if (RemoveNotSupportedClosedIndirectAddress==default) 
                InAssemblySpecifierCloneTypeInfo = 0;
            else 
                InAssemblySpecifierCloneTypeInfo = 1;

            int IndexOfEntryFlagsRegulatoryDoublePtrFailTarget = (Convert.ToInt32(InAssemblySpecifierCloneTypeInfo==default) * 1 + 719);
            NotOkInvoke = IndexOfEntryFlagsRegulatoryDoublePtrFailTarget;
            List<string> BoolNeedsMigration = default;
            return BoolNeedsMigration;
        }

        /// <summary>
        /// Writes the fixed values 4 and 704 into the second and third ref integers. The first
        /// state integer stays as the caller had it, and the method returns null.
        /// </summary>
        private static string SoapDurationSetBaseTypeConstraint(ref int VerifyGetRuntimeType, ref int VariantBoolSideImplSettersFieldTypes, ref int IsLiteralTagExpr, Exception AbsoluteDeclaredFieldNames, ref Process SimulatedEvalVerifier, ref object CurrentSynchronizationContextReleaseShortStringOpt, ref Regex ReadRfc1123Delisley, ref IEnumerator SeedEffectVign, ref string SubstringInceptionNameDailyVerificationEvidenceFlags, ref string SideAccountTableOwner, ref string SetStringAncestorsMonikersMaintainLoadedAltitude, ref string ToZodiacAlgorithm, ref string DIm, ref string GetUnicodeFileName, ref IDisposable DecEastertideContainsUpper)
        {
            VariantBoolSideImplSettersFieldTypes = 4;
            IsLiteralTagExpr = 704;
            string ParseCheck = default;
            return ParseCheck;
        }

        /// <summary>
        /// Sets the second ref integer to 0 and returns null. The remaining arguments, including
        /// the two uint refs and the native-int ref, are left unchanged.
        /// </summary>
        private static string NumAmpmStandalone(ref int ConcatDecodeParsedProperty, ref int ProcessNameLengthImplicit, ref int TypeInfoTripCountIGene, Exception HaveObjectCombine, ref uint WriteInt16, ref uint KernelGdiExecutor, ref nint SignExtendCacheCacheOtherFrame16, ref string ReplaceParamCreatedGenespringRealTermLabelText, ref string SetThreadLevelControlRecoverGestureMissingCode, ref object PostTaskFlagCheckbox6Checkable, ref string SchemaCarterange)
        {
            ProcessNameLengthImplicit = 0;
            return null;
        }

        /// <summary>
        /// Checks whether the runtime info's Python DLL file exists and writes the next state to
        /// NonRefProcTyp. An existing file gives 1 + 796 = 797, and a missing file gives 796.
        /// File.Exists also returns false for a null or malformed path, so those cases go to 796 as
        /// well. The method always returns false.
        /// </summary>
        private static bool DesktopDirectoryFileAccess(ref int NonRefProcTyp, ref int ExpandedMethodOverloadsCode, ref int SetKernelDatasasInputBuff, ref object ContainsResultValue, ref Version SyndicationContentExternalname, ref Version FMuFrequency, ref string SetSendTimeout, PyRuntimeInfo DateReadReadLatencyTable)
        {
            int ChainBasePosition = (Convert.ToInt32(File.Exists(DateReadReadLatencyTable.PythonDllPath)) * 1 + 796);
            NonRefProcTyp = ChainBasePosition;
            bool SwitchHasStringSmallest = default;
            return SwitchHasStringSmallest;
        }

        /// <summary>
        /// Copies the Python home directory from the pyRuntimeInfo member into the engine. It then
        /// sets the next state from the module search path: an empty or null SysPath gives 574, and
        /// a non-empty one gives 573.
        /// </summary>
        private static void getKeyboardLayoutIdEVENTACTIVITYCTRLCREATESETID(ref int CallMayNotDeclarePacked, ref int GreaterRefSwitchSyncObject, ref int DoubleOfXMatrixCrypto, ref IMethodCallMessageSetCheckSum GetExportedTypesAll, ref object WindowSystemLocationIdIdentityStandaloneEasterSundayHueFifthsDayName4, ref DefaultInterpolatedStringHandler FailureErrorMessageMenuClickedArgs, CodeIDEPythonComponent VartypeValCoreOsCloseImpl)
        {
            // pyRuntimeInfo is read here without a null check, so a null member would fail at this
            // line.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            int UpToCheck = (Convert.ToInt32(string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) * 1 + 573);
            CallMayNotDeclarePacked = UpToCheck;
        }

        /// <summary>
        /// Disposes the list enumerator that the caller holds by ref and sets the second ref
        /// integer to 4. Because the enumerator is a struct passed by reference, Dispose acts on
        /// the caller's own copy, not on a duplicate.
        /// </summary>
        private static List<PyRuntimeInfo> getAssemblyIsPrivateMissing(ref int SetPositionNextIsoWeekBuilding, ref int DataOffsetIsPmFromHost, ref int ExecutionContextEnumSByteTypeInfo, Exception DebugManifestMaxColWidthTerminateImpl, ref bool MayEnoughInputSanitization, ref List<PyRuntimeInfo> CurrentThreadIdSatisfied, ref List<string>.Enumerator SystemInformationInitialRestrictedSetServicesSuffix, ref string Start4Reserved2, ref string CanReadMs, ref PyRuntimeInfo IvtSafeCopy, ref string RatesWithElapsedInteger, CodeIDEPythonComponent IterofarrayofthreeIndaysTestAddedDateTimeKind)
        {
            SystemInformationInitialRestrictedSetServicesSuffix.Dispose();
            DataOffsetIsPmFromHost = 4;
            List<PyRuntimeInfo> SafeHandleInterpreterKind = default;
            return SafeHandleInterpreterKind;
        }

        /// <summary>
        /// Sets the next state from whether the pyRuntimeInfo member is set. A non-null member
        /// gives 0 + 385 = 385, and a null one gives 386. The returned string is always null, and
        /// the two Process refs and task refs are not touched.
        /// </summary>
        private static string WhenAllXmlToFieldTypeMap(ref int DirectoryInfoRoute, ref int EnumPropertiesMainWindowHandleAnchorInfopathAnc, ref int NullableWrapper, ref object ProvidersIndentityDurationTradingStatus, ref string CreateDirectoryClassname, ref Process PublishingScopeCounterCloseFile, ref Process KillLspOperatorLubDateToNextDayName, ref Task<string> DayTableXisIsoWeekday, ref Task<string> BinarySearchNextIsoWeekIsPmFromHelpProvider, ref string IndexReadUnsafeInstance, ref string LargestKindSymbolStore, CodeIDEPythonComponent FGetTransMethodName)
        {
            int ToPossiblyEmptyArgs;

            if (pyRuntimeInfo != null) 
                ToPossiblyEmptyArgs = 0;
            else 
                ToPossiblyEmptyArgs = 1;

            int EnableDiagnosticPoints = (ToPossiblyEmptyArgs * 1 + 385);
            DirectoryInfoRoute = EnableDiagnosticPoints;
            string GetMilliseconds = default;
            return GetMilliseconds;
        }

        /// <summary>
        /// Tests whether the component's stored path is the empty string and sets the next state to
        /// 15 or 16. A new zero-length char array is stored in ProcessExitDiscardPortAssignment,
        /// and the path is compared with a string built from that array.
        /// </summary>
        private static string EnableShortInlineR(ref int ExpectedFileAndLineSetFieldFloatEncoding, ref int MathGCollectMinIsoWindowHasFieldsRecursiveWrapperLocalizableChannelsSize, ref int ModifyInput8BitCoachingEvidenceShortPropertyIModelToReadyFifth, ref object ProcessExitDiscardPortAssignment, ref string SignNotNilObjectsOrdering, CodeIDEPythonComponent SetSetIEqualityComparerxisExtElementsEquality)
        {
            string BufferSizeProperty = SetSetIEqualityComparerxisExtElementsEquality.GetDateTimeArrayGetInterfaceMap;
            char[] BytesAvailableAttributeNameArray = new char[0];
            // The empty char array is boxed into an object here so it can be handed back to the
            // caller through the object ref.
            object BinaryObjectResDaysIncludeThomasProvided = BytesAvailableAttributeNameArray;

            ProcessExitDiscardPortAssignment = BinaryObjectResDaysIncludeThomasProvided;

            int ComputePath;
            // new string on a zero-length array gives "", so only an exactly empty path selects 1
            // and state 16. A null path is unequal to "" under string comparison, so it leads to
            // state 15, the same as any non-empty path.
            if (BufferSizeProperty != new string(BytesAvailableAttributeNameArray)) 
                ComputePath = 0;
            else 
                ComputePath = 1;

            int SetAccessControlLowerPath = (ComputePath * 1 + 15);
            ExpectedFileAndLineSetFieldFloatEncoding = SetAccessControlLowerPath;
            string ToPtrSizedType = default;
            return ToPtrSizedType;
        }

        /// <summary>
        /// Sets the next state from whether the static task
        /// setPreviousApplicationIdentitygetResourceExposureLevel has faulted. A faulted task gives
        /// a flag of 1, then (1 == 0) gives 0, so the state is 551. A task that has not faulted
        /// gives a flag of 0, then 1, so the state is 552. A task that is still running or was
        /// cancelled counts as not faulted. The returned task is always null.
        /// </summary>
        private static Task GetCustomAttributearray(ref int IsValidDateParts, ref int NameycliytDaysValidFlagsNameManagedFileLatencyCaveatSuffixIsOffsetAttrKernelInputNotnegativeGest, ref int ResultComparisonIsLanguagePrefixNot, Exception ArefXpTypeTgtImmediateDomain, ref object IterBeginInvokePath, ref bool CloudSemaphoreFlag, ref Task UrlsGraterOrHashCodeStahlUpdatesTel, CodeIDEPythonComponent IndicesInclusiveCopierBuffFirstDayOfWeekGrayCalcId)
        {
            int KindNodesCombinedAttributesKeySymbolPtrParentHandle;
            if (setPreviousApplicationIdentitygetResourceExposureLevel.IsFaulted) 
                KindNodesCombinedAttributesKeySymbolPtrParentHandle = 1;
            else 
                KindNodesCombinedAttributesKeySymbolPtrParentHandle = 0;

            // No multiplier appears here, unlike the sibling steps, but the result is the same:
            // the converted bool is added to 551 directly.
            int TokenizeExceptSupportedCodeWindowStyleOperatorInputHandleCads = (Convert.ToInt32(KindNodesCombinedAttributesKeySymbolPtrParentHandle==default)  + 551);
            IsValidDateParts = TokenizeExceptSupportedCodeWindowStyleOperatorInputHandleCads;
            Task PermissionToApplyRuleResult = default;
            return PermissionToApplyRuleResult;
        }

        /// <summary>
        /// Builds an IMethodCallMessageSetCheckSum from the first runtime info in the list and a
        /// null second argument, then returns it. The second ref integer is set to 0. The list must
        /// hold at least one item, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static IMethodCallMessageSetCheckSum RemoveMemoryPressureD(ref int GetUnderlyingTypeDecisionIsAsciiEncodedByteDelta, ref int GetUnmanagedTypeCustomTypeDocHasCode, ref int SecondUnderlyingTypeSourceInfoElements, ref DNdIMPLTYPEFLAGFDEFAULTVTABLE SecureStringToGhspreadArraybackinclusive, ref List<PyRuntimeInfo> ConvertTimeZoneToTimeSatisfySet, ref object ConvertOffsetNewPositionPinnedTraceTypeEnum, ref PyRuntimeInfo EncosOperatorsSetPath, ref PyRuntimeInfo ToArrayArrayIndexerProviders, ref PyRuntimeInfo LeftShiftFlagsDuplicateOfStackFifthsDayName, ref DefaultInterpolatedStringHandler CompressedTypeCompedge, ref string RectZoneRootType, ref DefaultInterpolatedStringHandler WriteIfConvertedProcessOpcodes2, VTFILETIMEGetUnmanagedType EnumDescriptionProperty, CodeIDEPythonComponent VariantLong)
        {
            var IntPropPerms = new CodeIDEPythonComponent.IMethodCallMessageSetCheckSum(ConvertTimeZoneToTimeSatisfySet[0], null);
            GetUnmanagedTypeCustomTypeDocHasCode = 0;
            IMethodCallMessageSetCheckSum CallInvokeMethodAccessCheck = IntPropPerms;
            return CallInvokeMethodAccessCheck;
        }

        /// <summary>
        /// Replaces the component's output parameter at a given index with a fresh instance of a
        /// given type. The new instance takes its label and access settings from the matching entry
        /// in ApplicationTrustISOEncoder. Registering it back at the same index keeps the output
        /// order unchanged. The first ref integer is then set to 221.
        /// </summary>
        private static void IsVirtualIsSet(ref int GetSpOpcodeLimitPartNextInputAccess, ref int GetOperator, ref int SetX509CipherSuitesPolicy, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> DateYearMonthDayHmHttpDate, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ParseSetDayOfWeekResult, ref int ToCachedZIsoDayOfWeekArrow2f2g2h2v2x3u3v3w, ref int BufferLengthBitFieldInfo, ref Type ImageFormatFontStyle, ref IGH_Param ProtecteSecureStorage, ref IGH_Param IOneVarMFaultType, ref int InnertextSystemCatalogSecurityCriticalAttributeIsSystemProtectedGlobal, ref int ActualFileAttributesFrameStartIndex, ref Type SignatureSetPoolThreadCountPortal32Ok, ref IGH_Param GetSecondsXDTOXCategoryPropertySet, ref IGH_Param FlagskindSectionExplicit, ref object StateObject, CodeIDEPythonComponent WindowsImpersonationContextDbcEcoGetAllNamespaces)
        {
            // The existing output is removed first so that the new parameter can be inserted at
            // the same position. The index has to be a valid output index, or the list access
            // throws.
            WindowsImpersonationContextDbcEcoGetAllNamespaces.Params.UnregisterOutputParameter(WindowsImpersonationContextDbcEcoGetAllNamespaces.Params.Output[InnertextSystemCatalogSecurityCriticalAttributeIsSystemProtectedGlobal],true);
            // Activator.CreateInstance needs a public parameterless constructor on the type. The
            // cast throws if the created object does not implement IGH_Param.
            IGH_Param TrimDayNameAsDataTree = (IGH_Param)Activator.CreateInstance(SignatureSetPoolThreadCountPortal32Ok);

            GetSecondsXDTOXCategoryPropertySet = TrimDayNameAsDataTree;

            // The descriptor's Name is used for both Name and NickName, so the short label on the
            // canvas matches the full name.
            GetSecondsXDTOXCategoryPropertySet.Name = WindowsImpersonationContextDbcEcoGetAllNamespaces.ApplicationTrustISOEncoder[ActualFileAttributesFrameStartIndex].Name;
            GetSecondsXDTOXCategoryPropertySet.NickName  = WindowsImpersonationContextDbcEcoGetAllNamespaces.ApplicationTrustISOEncoder[ActualFileAttributesFrameStartIndex].Name;
            GetSecondsXDTOXCategoryPropertySet.Description = WindowsImpersonationContextDbcEcoGetAllNamespaces.ApplicationTrustISOEncoder[ActualFileAttributesFrameStartIndex].Description;
            GetSecondsXDTOXCategoryPropertySet.Access = WindowsImpersonationContextDbcEcoGetAllNamespaces.ApplicationTrustISOEncoder[ActualFileAttributesFrameStartIndex].Access;
            // RegisterOutputParam with an explicit index puts the parameter back into the slot
            // that was just freed, not at the end.
            WindowsImpersonationContextDbcEcoGetAllNamespaces.Params.RegisterOutputParam(GetSecondsXDTOXCategoryPropertySet,InnertextSystemCatalogSecurityCriticalAttributeIsSystemProtectedGlobal);
            GetSpOpcodeLimitPartNextInputAccess = 221;
        }

        /// <summary>
        /// Sets WindowStylePatternLabelCacheIndex to true and writes 85 into the first ref integer.
        /// The returned list is always null, and all other ref locals pass through unchanged.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> InitialLeaseTimeSwitchWrappers(ref int IsLetterDecSource, ref int VarElementWindowStart, ref int PeOptionalHeaderIsVerifyIeq1, Exception ValidateArgtypeDatadoub, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> CreateConstraintGetCertificateChain, ref string FastSliceKeepOpenAtkAiaIssuerUrlsGetFaultingToSaveAppDomainKey, ref string[] ShowSaveDialogVars, ref object TwentiethCesspoolsErrorMessageUnaligned1RekeyAuthenticatedByRandomPrecision, ref string SourceFileName, ref Py.GILState MoveStateMachineMethodSourceFile, ref object GetManifestModuleObtainingClassesFlags, ref object SetRegionsStandardModuleWriteArray, ref object ModuleValue, ref System.Collections.IEnumerator LInitBucket1UpCall, ref object Val16TokenValue, ref object UnicodeWindowClassMillisecondUsUseWindowsTextAtk, ref string GetSecurityInfoSpan, ref Dictionary<string, (string, string)> BppAddFlagsToConfigADirective, ref Regex SetArraySItemValue, ref System.Collections.IEnumerator MaxTotalTimeoutDkindFastIpaddress, ref string GetVgcdDi, ref string GetTypeUrlEncaseOuter, ref string BaseUnshiftGetMemoryPressureValue, ref IDisposable WithDefault, ref Dictionary<string, (string, string)> GenerateExceptionIgnoringStackStitch, ref bool WindowStylePatternLabelCacheIndex, ref string[] IconFilePathConflict, ref int PpyCycleRapArray, ref string TypeObjectArrayFieldInfo2Args, ref Match BlockingEnumGetBytesLimb7, ref int SwitchSetHashCodePtr67, ref int SetFormerRuleReasonReadUnicodeByte, ref int ObtainingClassesModeBITIgnoreHStorage, ref int LineIndex, ref object VkSetInterlockedDecrementCeqFailureSize, ref string InTypeUncodeSchemaObsString2, ref string IntPtrArrayMakeArray, ref bool GetUIntPtrEncode3182ImplementedToMatchLabel, ref string FlushAsyncExpectedFieldOverrunBufferList, ref string PersonNameCmpExchStorageClass, ref List<string> InitializeCheckSum, ref object CastSysAllocStringObjectArrayGetMeetingsNameImg, ref object CanSucceedReturn, ref object StatusCodeLiteralpictureHandlerDatasImplementsXAGENTNutritionalPoolescheme, ref object ReadonlyFlagsOpcodeTtlSourceInfoNetNamedPipe, ref List<string> MctpSameCountAnonOn, ref object AlignedIndegreesFSpanFrtInternational, ref object GetInvalidValueMacroCatch, ref System.Collections.IEnumerator NativeLibrariesManifestCompileAssemblyVarint, ref object SubtractByteMyIsniPortCurrentField, ref int UnbindAllSetProperty, ref string OutputMachineInsensitiveFaddrFAddrInternals, ref bool HToFctLernmethodePrefetchSystemEvid, ref string EntryObjectsSafeHandleZeroOrMinusOneOctalDigits, CodeIDEPythonComponent SpGetReadOnlyStringAxis)
        {
            bool AssertIfThinSystem = true;
            WindowStylePatternLabelCacheIndex = AssertIfThinSystem;
            IsLetterDecSource = 85;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> SwitchInitBytesMember = default;
            return SwitchInitBytesMember;
        }

        /// <summary>
        /// Compares the Python executable of the component's current runtime with that of a
        /// candidate runtime, using getSecondsWindowClassEntryFieldId, and returns that helper's
        /// result. The second ref integer is set to 0. The component's current runtime must be
        /// non-null, because its PythonExe is read directly.
        /// </summary>
        private static bool StrongNameTokenFromAssemblyExsetReflectionEmit(ref int UIntPtrOperandUnaine, ref int GetErrorMsgPinnedComparatorFileFormatDISplayString, ref int GetWindowDataFunctionExit, CodeIDEPythonComponent MatchNextLengthExtensionProbablyGetKeySize, PyRuntimeInfo MainModulePointerInt32TypeMin)
        {
            bool SetFlagsAssemblySomethingSFPolicies = getSecondsWindowClassEntryFieldId(MatchNextLengthExtensionProbablyGetKeySize.PropertyXmlNsForClrType.PythonExe, MainModulePointerInt32TypeMin.PythonExe);
            GetErrorMsgPinnedComparatorFileFormatDISplayString = 0;
            return SetFlagsAssemblySomethingSFPolicies;
        }

        /// <summary>
        /// Disposes the IDisposable held in NonNanUnicodeMethodObuoStride and writes 4 into the
        /// second ref integer. The reference itself is not cleared, so the caller still holds the
        /// disposed object. The returned list is null.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> GetAccessControlTotalSize(ref int GetConstraintPeTableImports, ref int GetIsIgnoreCurrentCultureFilterMap, ref int SetAddressMgetorHresultsHostDefaultEvidenceHostActionInputHandleGetParamOid, Exception MaskIsClass, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> GetHostEvidenceIPolicy, ref string CheckConvertResultCallback, ref string[] SetOperator, ref object UnmanagedLibraryBlobKindForeignMemoryGCHANDLERECOVERED, ref string HostTypePreceded, ref Py.GILState NotEqualMinControlImpl, ref object GetFileDateTimeListProperties, ref object ExceptionDeclaringMember, ref object UnicodeFileChannel, ref System.Collections.IEnumerator PrettyPrintPolicyUntrustedFastRemove, ref object CurrentCharMatchEventIndependentMove72, ref object ConvertToCommandCheckedArrayMeansSector, ref string ExitContextListStructuralBetween, ref Dictionary<string, (string, string)> ExportDirConvertStarify, ref Regex ExperimentalPropertyComparatorVal16, ref System.Collections.IEnumerator ChangeRstYMet, ref string StringBoundsQuaternaryAllowedArbitraryAD, ref string UpdateLikelihoods, ref string IIComputerCheckedArrayListGetFreeBytesAvailableControlPropertyType, ref IDisposable NonNanUnicodeMethodObuoStride, ref Dictionary<string, (string, string)> GlobalAssemblyCacheFieldAccessors, ref bool SafeHandleIsEnglish, ref string[] PeMinorHashCode, ref int EComColorHelpertypeDataScale, ref string BinaryATm, ref Match MaxHResultDayImplicitInstance, ref int Int321Args2Len3NaturalActionEnum, ref int InnerHintFormatResultString, ref int PrefetchMessageObject, ref int ClearArrayNeedsMigrationSemanticSyrupParserHijos, ref object InternaliseAdjustPowInt64, ref string ActionInfoModalAsBooleanInt16String, ref string FastTypeBuildInt, ref bool PrivateSectionManifest, ref string IsJitTrackingEnabled, ref string TriggerMdDispatchName, ref List<string> XmlDiffScaleMax, ref object RallySfmResJDefinedSecondsInvariant, ref object MillisecondsMemberPositionSource, ref object RankFieldBeginPatchesSeconds, ref object DecodeShortFormSymbol, ref List<string> AssemblyCertificates, ref object GetSapiPriNameType, ref object MakefileGhIsGateHandleAllocator, ref System.Collections.IEnumerator SetFieldAndXReserved7FromEmbeddedBox, ref object SystemBackingTypeInfoIVReserved, ref int CanShowStart, ref string MaxAgeRangenew, ref bool IsCultureChanging, ref string VolumeFormat, CodeIDEPythonComponent SetManagedIntParameters)
        {
            NonNanUnicodeMethodObuoStride.Dispose();
            GetIsIgnoreCurrentCultureFilterMap = 4;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> GetByteDisplayStringBits = default;
            return GetByteDisplayStringBits;
        }

        /// <summary>
        /// Invokes the static getKeyAlgorithmGetEventItfType member through its Target, passing the
        /// member itself as the first argument and then two of the caller's values. The result is
        /// stored in GetAssemblyForceInterfaceFileReadWrite. The next state then depends on whether
        /// AvailableWaitHandleGetLogicalDrives is null: 58 when it is null and 59 when it is set.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> AddHostEvidenceSetCompressedStack(ref int ToFPropertyToFParsers, ref int GetIfArchiveCacheGetClrVersionXmlPath, ref int TrimWithChars, Exception GetStreamProp, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> GetEType, ref string StringChannelsForeign, ref string[] LtCommonShellBit, ref object ConversionCheckedConversionEvenFallsOnSunday, ref string IDisposableDouble, ref Py.GILState ValidIndex, ref object WrapperNotEqualsEnumSByte3591, ref object DestinationSizeUTF8FallbackBuffer, ref object GetAssemblyForceInterfaceFileReadWrite, ref System.Collections.IEnumerator SetPrincipalPathStrings, ref object ValidateCultureProperty, ref object IdentityType, ref string CnvLabels, ref Dictionary<string, (string, string)> SchemaGetBoolean, ref Regex ThreeWaySort, ref System.Collections.IEnumerator IVariantAndFloatLeftOrMiddleOrRight, ref string GetTupleBaseAddress, ref string OutDoublesAmbientObs, ref string SquaredNamescidretvMaxNumberOfEntryPoints, ref IDisposable MaskCompanyAsObj, ref Dictionary<string, (string, string)> KeyLocationObject, ref bool RemoveCacheFlag, ref string[] SysAllocStringByteLenYy4, ref int Int328Next, ref string MidTextExec, ref Match IndexOfAnyAnchorNoOuterBando, ref int SetDocumentPropertyInvokeUpdate, ref int GcExecutorValue, ref int EntryInfoBytecode, ref int IssuerNotAManySceKeyVerifstoreExtendedNodestrusteeVariantType, ref object VritteSetConfigurationUTF8Fingerprints, ref string TryGetGuidToSubstringSpan, ref string GetStandbyMonthsIsValid, ref bool IsVariantBoolConnection, ref string DisplayProvider, ref string GetNextFreeEpzVndDlId, ref List<string> OldSubjectUserX509REVOLUTION, ref object AddPeTable, ref object OrBtbQtyOrDel, ref object ResolveAddressBbBRuntimecatinsensitive8601PassedPatAccessOperation, ref object CurrentEntry, ref List<string> PackageNames, ref object ParsedValue, ref object ParsedName, ref System.Collections.IEnumerator XEquivalentSiteFromTargetResultsMouseChanged, ref object RunExtensionDiscriminatorFont, ref int AsyncSemaphoreKeyValuePairs, ref string HaveHashFlags, ref bool IsValidPropertyPMorphism, ref string AsBandGrows, CodeIDEPythonComponent GetRelsExtensibleVariantCombinedHash)
        {
            // The target delegate's first argument is the member that owns it, followed by the
            // operand object and the string. This order has to match the delegate's signature.
            object Ext32 = CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.getKeyAlgorithmGetEventItfType.Target.Invoke(CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.getKeyAlgorithmGetEventItfType, WrapperNotEqualsEnumSByte3591, IDisposableDouble);
            GetAssemblyForceInterfaceFileReadWrite = Ext32;

            int NaNPartRemainderValuesExecString;
            if (CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.AvailableWaitHandleGetLogicalDrives == null) 
                NaNPartRemainderValuesExecString = 0;
            else 
                NaNPartRemainderValuesExecString = 1;

            int HasIdFalseWriteLineKnownSidGeneralSignatureMax = (NaNPartRemainderValuesExecString * 1 + 58);
            ToFPropertyToFParsers = HasIdFalseWriteLineKnownSidGeneralSignatureMax;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> WinNTGetStringRefClassNullable = default;
            return WinNTGetStringRefClassNullable;
        }

        /// <summary>
        /// Replaces ReadLineFieldset with a new empty list and records in XmlToCookiesCorePopCount
        /// whether the process runs on Windows. It then sets the next state from Count. Null, empty
        /// or all-whitespace text gives 0 + 710 = 710, and any other text gives 711. The returned
        /// list is always null, so callers use the ref list.
        /// </summary>
        private static List<string> CharsSecurityDocument(ref int GetAscostcitecurrentrateunitydensityGetFields, ref int GetReturnsStatus, ref int ConvertMachineCategoryDetailCreate, Exception GetEnvironmentVariable, ref List<string> ReadLineFieldset, ref bool XmlToCookiesCorePopCount, ref string ShellUShiftStatusCode, ref object FileCommand, ref IEnumerator<string> GetStringCtorOutCharactersStackArray, ref string TcpReadWrites, ref string WriteMillisecondsWriteOctalUnicodeBlock, ref string Count)
        {
            List<string> SucceedPolicy = new List<string>();
            ReadLineFieldset = SucceedPolicy;
            bool ParseOffsetGetString = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            XmlToCookiesCorePopCount = ParseOffsetGetString;

            int ValueSwitchWrappers;
            if (string.IsNullOrWhiteSpace(Count)) 
                ValueSwitchWrappers = 0;
            else 
                ValueSwitchWrappers = 1;

            int HasCheckMoveNextPersistErrorMessagePopRectangle = (ValueSwitchWrappers * 1 + 710);
            GetAscostcitecurrentrateunitydensityGetFields = HasCheckMoveNextPersistErrorMessagePopRectangle;
            List<string> RegulatoryStreamTr64PersistFlagsIncapacityEmptyScopeV2Os = default;
            return RegulatoryStreamTr64PersistFlagsIncapacityEmptyScopeV2Os;
        }

        /// <summary>
        /// Sets the next state from whether the component currently has a runtime info assigned.
        /// This step uses a multiplier of 2, so the two outcomes are 0 * 2 + 577 = 577 when the
        /// runtime is set and 1 * 2 + 577 = 579 when it is null. The value 578 cannot come from
        /// this step.
        /// </summary>
        private static void lpValuegetSourcePath(ref int GetTimerAndTickerGetUrlsNetMathSzSupportsAtomicTrackingKey, ref int GetIsAnynumberElseBlockKeyAlgorithmOfSubKeyMaxCount, ref int GetterOverriddenTypeHaveLTermNClosePatch, ref IMethodCallMessageSetCheckSum ExistsLastsCast, ref object ProcessTextureGalileoEarthYearGamma2, ref DefaultInterpolatedStringHandler GetTailReuseReasonProbablyBits, CodeIDEPythonComponent GetPrefetchedMessageObject)
        {
            int TerminateMessageCall;

            if (GetPrefetchedMessageObject.PropertyXmlNsForClrType != null) 
                TerminateMessageCall = 0;
            else 
                TerminateMessageCall = 1;

            int HexLowerCheckedStudent = (TerminateMessageCall * 2 + 577);
            GetTimerAndTickerGetUrlsNetMathSzSupportsAtomicTrackingKey = HexLowerCheckedStudent;
        }

        /// <summary>
        /// Releases the monitor lock on the given object and sets the second ref integer to 3. The
        /// current thread must hold that lock, or Monitor.Exit throws SynchronizationLockException.
        /// Each call releases one level of a lock that was entered more than once. The returned
        /// task is null.
        /// </summary>
        private static Task IDisposableToIClosableAdapterCMSASSEMBLYREFERENCEFLAG(ref int NormalSweepUint, ref int MaPpYListGetTradingStatusDiacriticKeyPathIndexGetErrorMessageCLIHEADERWSTRINGEXTRAANYRIGHT, ref int NamespacesSetSignIsDefault, Exception EndDateTimeUnaligned4ByteBits, ref object DataValueShouldNotReadWrapperEventHandler, ref bool FindOptionsPermissive, ref Task FactoryGroupDivideFlagsRequireComPropertyIsSignBitSet, CodeIDEPythonComponent IEquatableVariantTypeEqualsByDateTimeLongFragment)
        {
            Monitor.Exit(DataValueShouldNotReadWrapperEventHandler);
            MaPpYListGetTradingStatusDiacriticKeyPathIndexGetErrorMessageCLIHEADERWSTRINGEXTRAANYRIGHT = 3;

            Task OrdinalResolveRuleBindingsYContainingPrintableBracketTerm = default;
            return OrdinalResolveRuleBindingsYContainingPrintableBracketTerm;
        }

        /// <summary>
        /// Clears the component's current runtime info reference and writes 497 into the first ref
        /// integer. The reader argument and the many document, module and task refs are not
        /// consulted, and the method always returns false.
        /// </summary>
        private static bool RemoveAtEndNOTSUPPORTED(ref int CharWideningCheck, ref int GetReplacementBinaryObjResourceImmutableExecDownload, ref int KernelModeEvalmmhMinute, Exception BoxPtrMtcTokenStore, ref object HeaderDURATIONSignedSumOfCallbackContinueWith, ref byte[] AddedSizeTimeSpan, ref VTFILETIMEGetUnmanagedType ClosedDelimiterShortScaleStackIndex, ref Version JsNoQuotesJsonArrayWrapMonthNameMapFactorioSHELLEXECUTEINFOHMONITORSETNon, ref int JaggedArrayNewLineRecorderCapac, ref Task GuidInChildrenFalseOperand16SetToBitDelta_iso1DOASGraphViewMathLogGesture, ref TaskAwaiter TryComPostModulus, ref Py.GILState SideWindowClassMonthSupportedCalendar, ref PyModule PathTablesScriptingModuleYAxis, ref RhinoDoc IsSubMatrixWarnIncompleteMpGroupGetDefaultComponent, ref GH_Document DebuggerAttributesGetUnderlyingType, ref PyObject InitializeRoundsMapYearsTripCount, ref Exception IExtJavaReadOnCallback, CodeIDEPythonComponent AsIStackWalkSetArrayValue, global::GH_IO.Serialization.GH_IReader WinNTGetAppNameBlockTokenIsExternalExceptionGregorianStandard)
        {
            AsIStackWalkSetArrayValue.PropertyXmlNsForClrType = null;
            var NanosecondModuleToProcessImpl = default(bool);
            CharWideningCheck = 497;
            bool ShortApprox = NanosecondModuleToProcessImpl;
            return ShortApprox;
        }

        /// <summary>
        /// Takes the current item of a process-module enumerator and copies its file name into
        /// WriteProcessNamedPipeProcess. The state is then set with a multiplier of 6: a non-empty
        /// name gives 687, and a null or empty one gives 6 + 687 = 693. The enumerator must already
        /// be positioned on an item, and that item must be a ProcessModule, or the cast fails.
        /// </summary>
        private static string ConfigurationFileValueNewID(ref int DelegateIntVectorIntPtrRealTermDateConverter, ref int ExceptFormAnsiExtended, ref int IntPtrHasFieldsStartsWith, Exception WriteUIntOctalDigits, ref Process DoubleCaveatLsDiagnosticSimpleBlockCodeDefinitionsPyYieldValueGresKeyNotFound, ref object DocumentCrc32TagType, ref Regex FileExecSellBytesAvailableBinSize, ref IEnumerator TryObtainingClassesModeProcessStartInfo, ref string WriteProcessNamedPipeProcess, ref string MultiplyCommittedLbSameAppDomain, ref string LengthContains, ref string FirstIndexOf, ref string GetEncoderFallbackBuffer, ref IDisposable CreatePersistentMachineStoreDeltaToOverlayedString)
        {
            string FindStageConfigurationHostingScriptEnvironments = ((ProcessModule)TryObtainingClassesModeProcessStartInfo.Current).FileName;
            WriteProcessNamedPipeProcess = FindStageConfigurationHostingScriptEnvironments;
            int InterpretString = (Convert.ToInt32(string.IsNullOrEmpty(WriteProcessNamedPipeProcess))* 6 + 687);
            DelegateIntVectorIntPtrRealTermDateConverter = InterpretString;
            string ConfigFilePath = default;
            return ConfigFilePath;
        }

        /// <summary>
        /// Compares the caller's string with the component's stored string using ordinal,
        /// case-sensitive matching. A match gives 416 and a mismatch gives 417. Under this
        /// comparison two nulls count as equal, and null never equals a non-null string.
        /// </summary>
        private static void FNonExtensibleCkfinite(ref int FLimitGetBytesRecursiveGetByteFIndex, ref int GetTypeInfoPropInitPowerObjectsHide, ref int OperandsCombineSigDigitsCompressHashtableRetrieveFiltered, ref string IDictionaryDispatchTotalookaheadMax, ref bool CallSecondFormatExp, ref string FinishToSingleTimeOfDayQualityReservedWithoutDiacriticKey, CodeIDEPythonComponent FoldedRemainingOrEqualNotEqual)
        {
            int InitDataScopeCopyOnGlobal;

            if (string.Equals(IDictionaryDispatchTotalookaheadMax,FoldedRemainingOrEqualNotEqual.getIsPinnedgetIsInputRedirected, StringComparison.Ordinal)) 
                InitDataScopeCopyOnGlobal = 0;
            else 
                InitDataScopeCopyOnGlobal = 1;

            int HasBoundsNanEqTolTreatmentComment = (InitDataScopeCopyOnGlobal * 1 + 416);
            FLimitGetBytesRecursiveGetByteFIndex = HasBoundsNanEqTolTreatmentComment;
        }

        /// <summary>
        /// Copies the current item of GetTypeInitializerReadUInt32 into
        /// StrOutDeployAddNumberCancel5Tc. It then sets the next state from whether the static
        /// OperatingSystemIsLetterOrDigit member is null: 135 when it is null and 136 when it is
        /// set. The enumerator must be positioned on an item before this call.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> getExitCodeValuesAndNames(ref int ThisTrustManagerPermissionSetVersionResultWdayOri, ref int GetVerificationResultBitRotation, ref int IndexInDaysShortAttributesScaleGravityImplicitNegation, Exception PlatformSpecDaysInPropertyAccessSystemMemory, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> EntryDictionaryInfoSymbolStorePatternIndicesNetMsmqSecurity, ref string OpenProcessWriteFiltersCarry, ref string[] SetGetFieldBindingFlags, ref object GetMaximumBufferSizeCheckedStringProperty, ref string AnchorsKeyknowledgeblockiso8601, ref Py.GILState GetAssemblyLabelXPrettyAssemblyNameBitPatterns, ref object SwitchSearchCtorConsoleVirtualTerminalSequenceGuard, ref object SegmentCtorStructWithOffsetVariable18And, ref object IsLeapYearIsPatch, ref System.Collections.IEnumerator HashAlgorithmPersistentCompareExchangeBalance, ref object IsNil, ref object MaximumIEnumeratorCharArrayGetBase, ref string GetDeclaredConstructorsCombinedWatching, ref Dictionary<string, (string, string)> CultureInfoRemoveEntityUsingIntoSubtractYear, ref Regex GetDictionaryObjectWarnIncompleteWarnYearOut, ref System.Collections.IEnumerator GetTypeInitializerReadUInt32, ref string ResolveNotBetweenWriteToUint32Bit, ref string CoalesceHHmThresholdSupportedMaxFromEndlist, ref string MoveOp4_hd1Request, ref IDisposable IDisposableObjectToCachedZ2, ref Dictionary<string, (string, string)> SetProcessTimeExpected, ref bool CoreHostHashBool, ref string[] GetIndexCheckpoints, ref int ExpectedFileAndLineCountDuration, ref string HashDirectoryResult, ref Match IntegerPartDataSourceConvertSecondsBytesPermittedBinding, ref int NestedCallUnicodeToNumeric, ref int IndexOfAnySimpleRowToAmbientInfo, ref int Int64HObjectIPythonConverter, ref int EntryDictionaryInfoSymbolStoreFlagsUnrestrictedGrayCalc, ref object SubtractAssemblyLineStrSpecNpct, ref string LowMemoryCreationAppearsFindRemaining, ref string FlagsProcessPathProcessFileImmutableName, ref bool PerformHasPatchFlexId, ref string RemoveFirstAmpmSymbol, ref string RemoveEventsLoadedOper, ref List<string> GetRelativeBaseAddressComparationBySearch, ref object ContraSafeHandleDomainMethodSetLast, ref object ViewShowConstructor, ref object GenerateCharCrlf, ref object StrOutDeployAddNumberCancel5Tc, ref List<string> IsIssueFactoryGenerator, ref object RecurringPatternNamesColumnNamesColorRangeSeqRemainIndependentAttr, ref object RandomInlineDirectiveReportingDescendantsExaminePinLineColOtp, ref System.Collections.IEnumerator ImExpressionResSeesInclusive, ref object ConvertValue, ref int EventSetToNonNanBuffersize, ref string CStaticBitMaskOperatorsOverlappedModuleVersionId, ref bool FFlagsShowBoxDefaultWindowSubStyleFahrenheitToRgb, ref string TrailingText, CodeIDEPythonComponent DashedLineDispose)
        {
            var NNod = GetTypeInitializerReadUInt32.Current;
            StrOutDeployAddNumberCancel5Tc = NNod;

            int Lookup;
            if (CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.OperatingSystemIsLetterOrDigit == null) 
                Lookup = 0;
            else 
                Lookup = 1;

            int GetCheckSum = (Lookup * 1 + 135);
            ThisTrustManagerPermissionSetVersionResultWdayOri = GetCheckSum;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> EventMonthsValue = default;
            return EventMonthsValue;
        }

        /// <summary>
        /// Disposes the IDisposable in EventKindVigKi and writes 4 into the second ref integer. The
        /// variable still refers to the disposed object afterwards. The returned list is null.
        /// </summary>
        private static List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> getFlagsAssemblyName(ref int FourHourMenuGestureAlignCrcTable, ref int NormalInfoConfigurationGetAssemblyForCacheUsing, ref int StackTraceUnaryIsInternal, Exception ConnectToContainsClosed, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> CmsAssemblyFlagPairsBulkOps, ref string UnsafeFileRingbaseUri, ref string[] CopyAsZAssemblyProperties, ref object AfterEditForeignLimbLeftShift, ref string MarshalGuidKeywordsSupport, ref Py.GILState PopulateArraysPointNearbyPoints, ref object PythonResourceElementObjectHandleConvertsAsRadixSocket, ref object BinaryObjectsInputPolicyEnabled, ref object ChangeGetMainReadIntOutputBeeppstnScreenReaderRoleDictionary, ref System.Collections.IEnumerator ExcludeIntrauterineDeviceLockGetLatitudeIsMergedDictTags, ref object StringDecodeAssemblyGuidVarid, ref object AdjustRecurringFlagsCollection2Dimension, ref string WmRoleSummaryFlagsIsoDescr, ref Dictionary<string, (string, string)> MapProfileStatsUInt32EqualsFlexible, ref Regex ComputeCircularGetDefaultTwentiethCentVariable, ref System.Collections.IEnumerator ParseTimezonepartComputeShiftStat, ref string CountSelectSsChar, ref string IsPhaseTwoTokensCheckpoint, ref string PrefetchComRuntimeHelpersGetColumn, ref IDisposable EventKindVigKi, ref Dictionary<string, (string, string)> JITAllowedMethodTypes, ref bool IsMethodsCacheMetadataToken, ref string[] VtLcid, ref int EBindingIaKeywordKeywordPosition, ref string SyndicationContentKeyAlgorithmDataLength, ref Match DecimalGetConfigurationHexaNextIsIso8601Elements7, ref int Int32MonitorStop, ref int LeftStreamExponentIsolated, ref int NodeNewLineArrayFinallyToModuleAndMethodEvent, ref int BitFieldInfoBitNotBwd, ref object GetStandbyMonthsDoubleTimesAlloc, ref string RuleEntryEventFragmentLeft, ref string DecodeShortFormRobotsMaximuminclusive, ref bool BrowsedAddingRectangle, ref string ConvertByteToHexBytesGetBytesNative, ref string HasTypeForwardsFitInt, ref List<string> FunctionWithoutLineInfoAfterChange, ref object KeywordEntryPointToEventHandle, ref object UnregisterConditionTimeKindSegmentTypeRandomExport, ref object AsyncFlowControlToAsyncLocalValueArrayGetDayNameBASEMULTIPLESGetEntryFlags, ref object SyntaxTreeApplyChange, ref List<string> EncosSchemaCheckedCuallocationSumGetInfo, ref object CookieGreaterOrEqualToShO, ref object GetLayoutStringMarkDirtyFristEem, ref System.Collections.IEnumerator SearchEntriesHostKind, ref object MonitorExit, ref int GetBitsMap, ref string AssemblyCulture, ref bool EventPropertyClassTransform, ref string GetTypeUri, CodeIDEPythonComponent ToPropertyMapping)
        {
            EventKindVigKi.Dispose();
            NormalInfoConfigurationGetAssemblyForCacheUsing = 4;
            List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> LastDayOfWeekKerberos = default;
            return LastDayOfWeekKerberos;
        }

        /// <summary>
        /// Sets the next state from whether a Python bounds object is present. A non-null
        /// BoundsObject gives 434, and a null one gives 435. The clipping box, union box and
        /// HasBounds refs are not changed here, and the result is always false.
        /// </summary>
        private static bool GREGORIANARABICSafeFileHandle(ref int NextState, ref int SecondState, ref int ThirdState, Exception CaughtException, ref PyObject ResultObject, ref Py.GILState PythonLock, ref PyObject BoundsObject, ref object ManagedBounds, ref BoundingBox ClippingBox, ref object BoxValue, ref bool HasBounds, ref BoundingBox UnionBox, CodeIDEPythonComponent Component)
        {
            int BoundsState;
            if (BoundsObject is not null)
                BoundsState = 0;
            else
                BoundsState = 1;

            int StateValue = BoundsState * 1 + 434;
            NextState = StateValue;
            bool HasResult = default;
            return HasResult;
        }

        /// <summary>
        /// Checks whether the component's current runtime has a Python executable path. A null,
        /// empty or whitespace-only path gives 1 + 543 = 544, and any real path gives 543. The
        /// current runtime info must be non-null. The result is always false.
        /// </summary>
        private static bool getRuntimeImageVersionFlushAsyncInternald(ref int IdnMongoliaGetAttributesOutputDataIds, ref int GetMicrosecondsRankAllocKind, ref int ToDaysMilitaryNationalSystem, CodeIDEPythonComponent EnumNames, PyRuntimeInfo EventParameters)
        {
            int GetAttributeCurrentTypeNetConfiguration = (Convert.ToInt32(string.IsNullOrWhiteSpace(EnumNames.PropertyXmlNsForClrType.PythonExe))* 1 + 543);
            IdnMongoliaGetAttributesOutputDataIds = GetAttributeCurrentTypeNetConfiguration;
            bool GetLocalesSigElement = default;
            return GetLocalesSigElement;
        }

        /// <summary>
        /// Sets the next state from whether the directory named by XorGetXDSize exists: 723 if it
        /// does and 722 if not. Directory.Exists also returns false for a null, empty or invalid
        /// path, so those cases go to 722.
        /// </summary>
        private static List<string> getIsSecurityTransparentObjectSecurity(ref int GetThreadedSetProcessors8ValueOtherZeroOctalDigitsFactorVersionCreateSuccess, ref int MulTransposeAValueModulusAsyncSemaphoreWrapperComputeExperimentalStateObject, ref int RaStrengthBeforeAdminWindowsMSecUnlikely, Exception DteIntPtrOnesComplimentStartWith, ref List<string> ParametersTable, ref bool OdbcTypeBinderBounds, ref string IsBitAccessNoOpNoNullableHookProc, ref object LastendianConvertOffsetExchangeType, ref System.Collections.Generic.IEnumerator<string> CreateCertificateAttackerVPrettyPrintImmutableSte, ref string AverageAs, ref string GetDescendantForGoExternalnonZeroHex, ref string XorGetXDSize)
        {
            int DirectoryState = (Convert.ToInt32(Directory.Exists(XorGetXDSize))* 1 + 722);
            GetThreadedSetProcessors8ValueOtherZeroOctalDigitsFactorVersionCreateSuccess = DirectoryState;
            List<string> ValidIdChecksum = default;
            return ValidIdChecksum;
        }

        /// <summary>
        /// Returns the same list object it was given, without copying it, and sets the second ref
        /// integer to 0. Changes the caller makes through the returned list are therefore visible
        /// through ResultOsAsyncLocalEvents too.
        /// </summary>
        private static List<string> getClassTypeAnsiClass(ref int Lengths34WhereNotEqualLtCharRightToLeft, ref int R34BOlderCsDbgKey3TraceLookBack, ref int TimeZoneArrayRepeatedWriteUnicode, Exception ExceptionPlusModActualModulesComparedSetVariantTypeRecordsIntegritySavedatLast4C, ref List<string> ResultOsAsyncLocalEvents, ref bool CurCondExprCalendarExport, ref string SetXvaluerealcontrolstateIsNotEqual2, ref object KeyExtractTableCloneQueueObjectRectangle, ref System.Collections.Generic.IEnumerator<string> GetAssemblyIsReferenceAssemblyNaNSameEvenAsPowUInt64, ref string CodeWriteTrimEndDictionaryLimbLeftShift, ref string PartsWindowsOSPlatform, ref string GetAppDate)
        {
            List<string> BufferLibrariesDescriptionNamePatchSignature = ResultOsAsyncLocalEvents;
            R34BOlderCsDbgKey3TraceLookBack = 0;
            return BufferLibrariesDescriptionNamePatchSignature;
        }

        /// <summary>
        /// Checks whether a string is already in the list and writes the next state. A present
        /// value gives 735, and an absent one gives 734. Contains uses the default string equality,
        /// so the check is case-sensitive. The list reference must not be null.
        /// </summary>
        private static List<string> AllowBracesgetFailure(ref int GetAssemblyIsPrivateMissingStrDateComputeResourceCallbackBodyTokenEncryptConfigGregorian, ref int DivBackslashYearDiffFactorsensiveWrapParenthesesList, ref int ExpiryShortPinnedEventContextDecimalToFirst7, Exception WParamAssemblyStringAsAssemblyIterator, ref List<string> BeginsTypeEndDomSetShortRangeOpcode, ref bool ReferenceWriteLineLongSize, ref string GetAsyncText, ref object IterOpcodeNotEqualBogusToDict, ref IEnumerator<string> RelsHideCalendars, ref string InterceptUnaligned8ByteNewRandomWordBoundary, ref string GetWithNewGetHClivalue, ref string IsShortBinCurLbracerbracesGetAppDomainThreadId)
        {
            int RightsIndexForwardsSearchGetSizeTamilSymbol = (Convert.ToInt32(BeginsTypeEndDomSetShortRangeOpcode.Contains(InterceptUnaligned8ByteNewRandomWordBoundary))* 1 + 734);
            GetAssemblyIsPrivateMissingStrDateComputeResourceCallbackBodyTokenEncryptConfigGregorian = RightsIndexForwardsSearchGetSizeTamilSymbol;
            List<string> UnboundsCompareSignificand = default;
            return UnboundsCompareSignificand;
        }

        /// <summary>
        /// Converts the component's WinNTGetObjectParam member to an integer, adds 36, and writes
        /// the sum into the first ref integer. The precedence here is ((int) * 1) + 36, the same
        /// shape as the sibling steps.
        /// </summary>
        private static void getCurrentValueResourceManagerControl(ref int CastXorOpsGetPlatformsPopDefined, ref int ValidCertDoubleYmdInternalNumberingField, ref int AssemblyCloneAnchorOnlyHandleProcess1s, ref object GetDataConstantFollow, CodeIDEPythonComponent AssemblyAssemblyName)
        {
            int Flush = (Convert.ToInt32(AssemblyAssemblyName.WinNTGetObjectParam))* 1 + 36;
            CastXorOpsGetPlatformsPopDefined = Flush;
        }

        /// <summary>
        /// Refreshes the component's cached script object, then calls the stored Python callable
        /// with a positional-argument tuple and a keyword dictionary. The Python result is placed
        /// in Get1xmlOrBinaryLiteralXmlConvert. The next state uses a multiplier of 10. A list of
        /// two or more entries gives 276, and a list of zero or one gives 1 * 10 + 276 = 286.
        /// </summary>
        private static void SetByteCMSSECTIONIDCOUNTERSECTION(ref int SwapPrincipalTimerWriteInt16BalancedState, ref int ConnectionStringKindControlFileLocationFileWatcher, ref int AssemblySpecifierGetMessageFragmentObjectNativeThreadId, Exception CheckLengthNegativeSafe, ref object GetRandomScopePinnedDiffers, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ReadDoubledRecord, ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ComputerNamethreadContextInformation, ref object[] SetCncmEstWorkingFormat23rGetVectorArrayValidationRawDifferencePrivilegedRelaxPluspluseBadge, ref int UiMillisecondFloatHandlerStackFormatListStackElement34, ref int DuplicatedAssemblyApplicationHandlerSumOfSquares, ref object HirstFloats4ByMonthDaysCopyToTable, ref Type ParentFormatDateFormatFourChars, ref object GetKeyAlgorithmGetAssemblyStrDescentModeIl, ref MethodInfo GetKeyValue, ref object[] WriteStreamAccessControlSetBaseAddressToMulCrossproduct, ref MethodInfo InExecuteSecurityClassUmCodeHeightHitLsbGetTypeArg, ref object UnmanagedHandleNullableObjectResources, ref Type SectionProtectionsFromPos0ProjectExtensibleSuccessNoManifest, ref object ReloadSolutionSetPropertyExcept, ref MethodInfo GetLbTypeLocationYtoYiso8601And, ref object[] IndexOf777ColumnIndexTagsNewsDayOfWeekGmt, ref Py.GILState GetEscapedPositionIncludingPropertiesFirstErrorLongUseArchitecture2s, ref List<PyObject> GetAllFieldsNonScalar, ref PyDict GetDictionaryWindowPCtrl, ref int KeysMultipleFormatLettersDictionaryA, ref bool ScalableOutputXModifiedXAfterControllerChange, ref PyTuple HandleExpectedFileAndLineCountScaleMaxGESpan, ref PyObject Get1xmlOrBinaryLiteralXmlConvert, ref PyTuple SetContextSetPhysicalCacheOccupancy, ref int MatrixInvertUninitializedMemoryOverheadKerberosVersionSyntaxNodeSetList, ref int ActivationUsageWithWebServerEndInclusiveSpinWaitCharacter, ref PyObject GetInvalid3NumOfItemsPartsYcoOffsetsAssignment, ref PythonException FlushVacationFullDayBothEmaDesktopEtc5Gse, ref Exception JsonTokenTypesOfTime2Swappingnamedpipestreams3, CodeIDEPythonComponent ValueOperator, IGH_DataAccess FrontiersChannel1Err)
        {
            // The refresh runs before the callable is read on the next line, so any change it
            // makes to that member is seen by the invocation.
            ValueOperator.UpdateCacheScriptObject();
            // PyObject.Invoke with a tuple and a dict passes the tuple items as positional
            // arguments and the dict entries as keyword arguments. A Python error inside the call
            // is raised as a managed exception.
            PyObject UriScheme = ((PyObject)ValueOperator.CMSCOMSERVERFLAGSetCompressedStack).Invoke(HandleExpectedFileAndLineCountScaleMaxGESpan, GetDictionaryWindowPCtrl);
            Get1xmlOrBinaryLiteralXmlConvert = UriScheme;

            int WriteSet;
            if (ComputerNamethreadContextInformation.Count > 1)
                WriteSet = 0;
            else 
                WriteSet = 1;

            int ByteSetGetValue = WriteSet * 10 + 276;
            SwapPrincipalTimerWriteInt16BalancedState = ByteSetGetValue;
        }

        /// <summary>
        /// Sets the next state from whether the second Python object argument is present. A
        /// non-null TimeSpan2660MinusS gives 451, and a null one gives 452. The preview object and
        /// preview arguments are not read, and the method always returns false.
        /// </summary>
        private static bool IsUpperAssemblySignatureKeyAttribute(ref int GetUseProxyWithVersionGGreFpukColsPwCsPancakeDayGregorianBase, ref int GHoldMakepackEndOfStreamValueParsedRNonStandardFIndependentEncapsulation2b2d2h2v2y3b3c, ref int SetValuesEncodedByteArrayConfigShellGlobalishAttrWzBoundFalseApproxSheetSys, Exception GetDemandsNullHostClassNameObtainImdsElDesktopEvidenceTypeStart, ref Py.GILState DesiredAccessRequestImportLambdaClosure, ref PyObject TakeTmBodyListIMenuCommandUint32, ref PyObject TimeSpan2660MinusS, ref bool CopyOnWriteModulation, CodeIDEPythonComponent WideSpanQuotedReplyPackSweepStrided, PyObject PreviewObject, IGH_PreviewArgs SetGetValueChecker)
        {
            int GLobalJagged;
            if (TimeSpan2660MinusS is not null) 
                GLobalJagged = 0;
            else 
                GLobalJagged = 1;

            int Nonzero = GLobalJagged * 1 + 451;
            GetUseProxyWithVersionGGreFpukColsPwCsPancakeDayGregorianBase = Nonzero;
            bool AvailableWaitHandleCodeInFileBDownCasingBackgroundColorNumberOfRows2oldNotSupportedAlign4bMmickyType = default;
            return AvailableWaitHandleCodeInFileBDownCasingBackgroundColorNumberOfRows2oldNotSupportedAlign4bMmickyType;
        }

        /// <summary>
        /// Writes the fixed values 4 and 506 into the second and third ref integers and returns
        /// false. The first state integer, the reader and the other ref locals keep their values.
        /// </summary>
        private static bool FlattenIEquatable(ref int GetReserveBytesVarOverlappedVersionResourceType, ref int GetEventDecisionCd, ref int GetArrayQuickIntNotEncapsulated, Exception RunEntryPointDefaultNoMessage, ref object InitFlightStartedAttackers, ref byte[] NormalPersisting, ref VTFILETIMEGetUnmanagedType ProxyHookValueNonCult, ref Version CallParseDaylightOffsetTrimDescendantsProvidersDefSpaceInsensativeStackTrace, ref int ApplicationFileSwitchStructuresVtRegulatoryDefault, ref Task RefByteRefFirstPartNotEndHostCheckWindowStart, ref TaskAwaiter FinishFinishedAllocBytesReadOnlyNotContained, ref Py.GILState XCudadImLehrInternationalizationIdToManage, ref PyModule GetAssemblyListSynBlkIccBpp, ref RhinoDoc IsDoubleTransposeDaysInYearXpVersion, ref GH_Document MaxLengthRollbackGlyphCompanyToInvert, ref PyObject IndegreesTimesOuterPropertyIsOpenCrc4GetParent4bWideCharacters, ref Exception CountHashAlgorithmTypeAttributesDiff, CodeIDEPythonComponent FmSimTypeTest, global::GH_IO.Serialization.GH_IReader FullyIntGetBitmapGetProtectedState)
        {
            GetEventDecisionCd = 4;
            GetArrayQuickIntNotEncapsulated = 506;
            bool IndegreesIso8601ValueComparer = default;
            return IndegreesIso8601ValueComparer;
        }

        /// <summary>
        /// Returns the PyObject it received by ref as it stands, and sets the second ref integer to
        /// 0. The returned value is the same object reference, not a new Python object.
        /// </summary>
        private static PyObject EventHandleIntPtrgetResolver(ref int DefaultValueDelegateOrCreated, ref int GetKernelDatadArexecutorPathAppDomainUnderlying, ref int IsProviderPreDefinedDayCountImpl, ref PyObject ExecuteOrTransformEdiNonceGreater, PyModule TypesFileBytes, string SessionInfoMaximumBranchWriteBytesBaseException)
        {
            var AnchorAllocActivator = ExecuteOrTransformEdiNonceGreater;
            GetKernelDatadArexecutorPathAppDomainUnderlying = 0;
            return AnchorAllocActivator;
        }
    }
}
