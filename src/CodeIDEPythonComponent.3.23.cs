/*
 * Provides small static step helpers for a Grasshopper component that runs Python code. Most
 * helpers test one condition, such as an enumerator advancing, a reference being null, an index
 * against a count, a version, a regex match or a folder's existence, and turn the answer into an
 * integer written to the ref parameter pc. The caller reads pc, sp and block back after each call.
 * A few helpers act as well: they dispose a handle or process, read or empty a temporary code
 * file, post runtime messages, take the Python GIL, build Python dictionaries or call a Python
 * object. Every value a helper changes travels back through a ref parameter, so the caller owns
 * the enumerators, Python objects and disposables between calls and must keep their order, for
 * example reading Current only after a successful MoveNext.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Computes pc from a loop test and changes nothing else: counter against the number of
        /// items in a1.CurrencyWrapperResourceTypeIdInt. It does not advance counter;
        /// MarkLabelParallelOptions increments it and then runs the same test, so together they
        /// form the count check of a counted loop. Throws NullReferenceException if a1 or its list
        /// is null.
        /// </summary>
        private static void LdsfldataskReplicaDelegate(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref object xs0, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputListOne, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputListTwo, ref object[] xs4, ref int counter,
    ref int fallbackCount, ref object tryGetChildReferenceRangeTypedReferenceOutToDefinition, ref Type tryGetChildReferenceRangeTypedReferenceOutToType, ref object designerSerializationPublicKey, ref MethodInfo gathersChildObjectSizeStaticAssociatedFile, ref object[] xs15, ref MethodInfo useLegacyOrderingRegIsoLatin1,
    ref object pasteRelativeUrlDrive, ref Type xs18, ref object xs19, ref MethodInfo reportEverywhereMimeType, ref object[] idldescIsEnforceLegacyJapaneseDateParsing, ref Py.GILState hostRecoversUnicodePlaneNotificationSource, ref List<PyObject> pyObject0, ref PyDict unescapedMarkupName, ref int xs26,
    ref bool xs27, ref PyTuple mutuallyRecursiveConfigurationExtras, ref PyObject enqueueViteResetFunction, ref PyTuple pyTuple1, ref int DefaultNetMaxsize, ref int reportsErrorsPatternBasedOnDataSize, ref PyObject componentAttributeList, ref PythonException xs36, ref Exception xs37, CodeIDEPythonComponent a1, IGH_DataAccess a2)
        {
            // The comparison becomes 1 or 0 and is scaled by -12 from 236. With counter 0 and
            // Count 3 it yields 224. Once counter reaches Count, or at once when the list is
            // empty, it yields 236.
            int lessThanKeepAliveM = (counter < a1.CurrencyWrapperResourceTypeIdInt.Count ? 1 : 0) * -12 + 236;
            pc = lessThanKeepAliveM;
        }

        /// <summary>
        /// Advances a caller-owned non-generic enumerator and chooses pc from the result. The list
        /// it returns is always its default value, null, so the outcome is carried by pc and by the
        /// enumerator's new position, not by the return value.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> TokenizerStringBlockToLowerInvariant(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> group, ref string pptpMicrosoftRasCppEx, ref string[] ericssonMobileCommunicationsAbfLineStart, ref object msftEapTlsBehaviourTwo, ref string ericssonMobileCommunicationsAbfLineEnd, ref Py.GILState ericssonMobileCommunicationsAbf, ref object servicedComponentChainSynchronizedChainable, ref object ericssonMobileCommunicationsExpressionOne, ref object funcObjectAllUnicodeSync, ref System.Collections.IEnumerator elementCodeExecutionCurrentElemCount, ref object inputListValue, ref object exceptionIsOpaqueUnicodeAligned, ref string currentObjects, ref Dictionary<string, (string Kind, string Value)> indexOutOfRangeNullKeyBackupStyleOwner, ref Regex orderableAttributeType,
    ref System.Collections.IEnumerator decryptValueOpc, ref string regexCommentShift, ref string nonlinearMenuShift, ref string ericssonMobileCommunicationsFunctionBackup, ref IDisposable findIndexesRelFileNameOpc, ref Dictionary<string, (string Kind, string Value)> substringSkipVectorAllowConversionOpc, ref bool ericssonMobileCommunicationsAssertAvgHash, ref string[] measureStreamPromotedToPartialTrust, ref int ericssonMobileCommunicationsFunctionTokenizerFileFileIterationProcess, ref string docTypeIndependentProcessNormalMode, ref Match cachedUtf8NoBomDrives, ref int ericssonMobileCommunicationsEnforceLegacyHijriFormattingFileInternalFileInitializeOrder,
    ref int nvarchar, ref int truthyClaimAbbreviatedMonth, ref int ericssonMobileCommunicationsFileStateEof, ref object isReadOnlyNew, ref string now, ref string columnAddRowEndKeyIndex, ref bool ericssonMobileCommunicationsFunctionSetAttribute, ref string centuryHebrew, ref string jdfiDefinitionIdentityTextUriCatalog, ref List<string> authorityNamespaces, ref object idccmNotificationSourceFilesMustBeVerifiedCHECKFORDLLOFFSET2, ref object uninitializedSync, ref object phraseTableSet, ref object uninitializedExternalFunction, ref System.Collections.Generic.List<string> itemOnImplentSubset, ref object useSoapActionFormatApply, ref object nextArgUtcNow, ref System.Collections.IEnumerator repoNextPs0VoKeyStylePhraseTable, ref object cxiMetatableIndexRefRecords, ref int legacyFileName, ref string ericssonMobileCommunicationsIteratorEntriesFuncDumpIteratorReferenceIteratorBegin, ref bool blockWrites, ref string trailingText, CodeIDEPythonComponent a1)
        {
            // MoveNext true gives 190 - 129 = 61, and false gives 190. The enumerator must not be
            // null, and after a true result its Current is the element the caller reads next.
            int flagLdargFutureThree = (elementCodeExecutionCurrentElemCount.MoveNext() ? 1 : 0) * -129 + 190;
            pc = flagLdargFutureThree;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> list = default;
            return list;
        }

        /// <summary>
        /// Advances a List&lt;string&gt;.Enumerator. This is a struct, and taking it by ref is what
        /// lets the advance reach the caller's copy. Passed by value, every call would move a
        /// throwaway copy and the caller's position would never change.
        /// </summary>
        private static List<string> EnumPropertiesSetHostExecutionContext(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref object msftEapTlsBehaviourOne, ref string ericssonMobileCommunicationsAsyncState, ref List<string> msftEapTlsBehaviourTwo, ref HashSet<string> privateProtected,
    ref string[] nullDirectoryBinSummaryNotGetAssembly, ref int onMimeType, ref string ericssonMobileCommunicationsSafeCodeExecution, ref List<string>.Enumerator fallbackOrderFreePages, ref string codeExecutionExceptionReferenceCounting, CodeIDEPythonComponent a1)
        {
            // An available element gives 730 - 3 = 727, and the end of the list gives 730. The
            // returned list is null.
            int flagLdargFutureThree = (fallbackOrderFreePages.MoveNext() ? 1 : 0) * -3 + 730;
            pc = flagLdargFutureThree;
            List<string> list = default;
            return list;
        }

        /// <summary>
        /// Releases the caller's IDisposable and sets sp to 2. It leaves pc untouched and returns
        /// false. A null disposable throws before sp changes.
        /// </summary>
        private static bool ThrowOnUnmappableCharDisabledDigitShapes(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref string userPushPtr, ref string smoothingDecodingTableOverlapOffset, ref HashSet<string> ericssonMobileCommunicationsInstanceActivator, ref Py.GILState sponsorStateInfoCreateDecryptorFollowLinks, ref object isAuthorityProcessCollectElementSkipFieldSet, ref object isIntOperationIsAccessResourceType, ref object tryParseIndexAccess, ref object exceptionSeparatorLocationCommon, ref System.Collections.IEnumerator publicKeysSafeLoadWin32Systime, ref object systemNewVerifyFlags, ref System.Collections.IEnumerator signerResultSigningPositionReference, ref object exceptionEmptyNamespaces, ref string ericssonMobileCommunicationsSafeCodeExecutionHandleFileFile, ref IDisposable hresultToStringFileFilePointerCache, ref int ericssonMobileCommunicationsSafeCodeExecutionDocReferenceSafeRegisterFileFile, ref string ericssonMobileCommunicationsSafeCodeExecutionHandleFileFileList, ref bool idispatchBaseNotificationFileSystem, ref string reportsUnhandledExceptionDocAffectsOutOfRangeIndexOtherContext, CodeIDEPythonComponent a1)
        {
            // Dispose runs before sp is written, so if it throws, sp keeps its earlier value and
            // the exception reaches the caller.
            hresultToStringFileFilePointerCache.Dispose();
            sp = 2;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Chooses pc from whether a Process reference is present. The process is neither started,
        /// read nor disposed here, and the returned string is always null.
        /// </summary>
        private static string VerificationExceptionOFB(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref Process process, ref object supportedViewsUrlSafe, ref Regex currencyWrapperResourceTypeIdUtf8BaseUrlUpdate, ref System.Collections.IEnumerator initialValueWellKnownMimeTypesSurrogatePairDefaultDecoderRegIsoLatin1, ref string currencyWrapperResourceTypeIdExceptCaret, ref string currencyWrapperResourceTypeIdExcludeSetImportValue, ref string umopGetTypeAreFileApisANSI, ref string procNonGenericMaximiumIterations, ref string currencyWrapperResourceTypeIdOutput, ref string currencyWrapperResourceTypeIdError, ref IDisposable ignoreErrorMarkKey)
        {
            int processNotNullGreaterThanFSave;
            if (process != null)
                processNotNullGreaterThanFSave = 0;
            else
            {
                processNotNullGreaterThanFSave = 1;
            }
            // A non-null process gives 0 * 1 + 674 = 674, and a null one gives 675.
            int nullFileField = processNotNullGreaterThanFSave * 1 + 674;
            pc = nullFileField;
            string textTransformerExceptionToStringResult = default;
            return textTransformerExceptionToStringResult;
        }

        /// <summary>
        /// Takes the extension of a path and checks it against a set of extensions. The extension
        /// is left in alignedExtensionGuidary for the caller, and pc records whether the set holds
        /// it.
        /// </summary>
        private static bool GetLocalValueDestination(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref string sslCsrMsftOidAlgorithm, ref object networkCredentialEnvironment, ref HashSet<string> gssPointerGssBufferChance, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing sourcesPromotedToPartialTrustPossibleDateValueConsumesEscapes, ref System.Collections.Generic.IEnumerator<string> referenceFileField, ref string sysStringReferenceContinueOnExceptionThreadAffine, ref string alignedExtensionGuidary, ref bool identityEnvironment, CodeIDEPythonComponent a1)
        {
            // Path.GetExtension keeps the leading dot, so "script.py" gives ".py", and a name
            // without an extension gives an empty string. A null path gives null, and Contains on
            // a string HashSet accepts null and answers false.
            string dirName = Path.GetExtension(sysStringReferenceContinueOnExceptionThreadAffine);
            alignedExtensionGuidary = dirName;
            // Whether ".PY" matches ".py" depends on the comparer the set was built with. A hit
            // gives 501 and a miss gives 500.
            int interlockedEntryCurrentDataObjectSet = (gssPointerGssBufferChance.Contains(alignedExtensionGuidary) ? 1 : 0) * 1 + 500;
            pc = interlockedEntryCurrentDataObjectSet;
            bool flagLdcI4OneByte = default;
            return flagLdcI4OneByte;
        }

        /// <summary>
        /// Chooses pc from whether a Python argument tuple is present. The method shares its long
        /// parameter list with the other Python-call helpers here so that each of them can reach
        /// the same caller-held locals.
        /// </summary>
        private static void ResourceManagerNeutralResourceAttributeMissinggetKeyName(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref object msftEapTlsBehaviourOne, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> msftEapTlsBehaviourTwo, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> group, ref object[] currencyWrapperResourceTypeIdParams, ref int currencyWrapperResourceTypeIdCount,
    ref int currencyWrapperResourceTypeIdMax, ref object currencyWrapperResourceTypeIdResultValue, ref Type currencyWrapperResourceTypeIdType, ref object currencyWrapperResourceTypeIdResources, ref MethodInfo currencyWrapperResourceTypeIdResultKind, ref object[] bypassTraversalCheckParameters, ref MethodInfo bypassCopyCallerPrivatePath, ref object bypassMirroredDataResult,
    ref Type bypassChangeResult, ref object bypassWebResult, ref MethodInfo bypassGetSiteResult, ref object[] nvarcharParameters, ref Py.GILState nvarcharResult, ref List<PyObject> nvarcharDisposables, ref PyDict nvarcharOptions, ref int nvarcharIndex,
    ref bool nvarcharSuccess, ref PyTuple msftEapTlsBehaviourSuccessSafe, ref PyObject msftEapTlsBehaviourResult, ref PyTuple msftEapTlsBehaviourArray, ref int msftEapTlsBehaviourIndex, ref int msftEapTlsBehaviourResultLength, ref PyObject msftEapTlsBehaviourArrayItem, ref PythonException nvarcharOtherPy,
    ref Exception nvarcharOtherException, CodeIDEPythonComponent a1, IGH_DataAccess a2)
        {
            int pyYorktownComponentValue;
            // The cast to object makes this a plain reference test, so no equality the Python
            // wrapper type defines takes part.
            if ((object)msftEapTlsBehaviourSuccessSafe != null)
                pyYorktownComponentValue = 0;
            else
            {
                pyYorktownComponentValue = 1;
            }
            // A present tuple gives 264 and a null one gives 265.
            int lessThanbnoddIIdCreateErrorInfoPatternSpace = pyYorktownComponentValue * 1 + 264;
            pc = lessThanbnoddIIdCreateErrorInfoPatternSpace;
        }

        /// <summary>
        /// Resets sp to 0 and changes neither pc nor block.
        /// </summary>
        private static void SETDEFAULTVALUESChildReplica(ref int pc, ref int sp, ref int block)
        {
            sp = 0;
        }

        /// <summary>
        /// Sets sp to 4 and returns default(Task), which is null, so a caller must not await or
        /// wait on the result.
        /// </summary>
        private static Task getFactorySetAccess(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref object verificationExceptionPyHashT, ref bool rtlUnknownPyHashT, ref Task rtlUnknownObject, CodeIDEPythonComponent a1)
        {
            sp = 4;
            Task task = default;
            return task;
        }

        /// <summary>
        /// Waits for a task to finish and then chooses pc from whether the static pyRuntimeInfo has
        /// been set.
        /// </summary>
        private static void GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGIndexerNameAttribute(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref Task lacingIsInvalidUtf8RegisterXmlSchemaProvider, ref object signVersionGlobalizationMode, ref System.Runtime.CompilerServices.TaskAwaiter sniffTransformerContext, ref Py.GILState reports, ref Exception reportsClrGhostDocumentClrObject, ref Exception customEncoderSystemEncodingFileFileFileFileValue, ref string fileFileFileFilePtr, CodeIDEPythonComponent a1)
        {
            // The awaiter is stored in the caller's ref slot before GetResult runs, so the caller
            // holds it even if waiting throws.
            System.Runtime.CompilerServices.TaskAwaiter sysMarshalResult = lacingIsInvalidUtf8RegisterXmlSchemaProvider.GetAwaiter();
            sniffTransformerContext = sysMarshalResult;
            // GetResult blocks until the task ends and rethrows its own exception, not an
            // AggregateException. If the task faulted or was cancelled, the exception leaves here
            // and pc stays as it was. A null task throws NullReferenceException one line earlier.
            sniffTransformerContext.GetResult();
            int pyRuntimeInfoNotNullCall;
            if (pyRuntimeInfo == null)
                pyRuntimeInfoNotNullCall = 0;
            else
            {
                pyRuntimeInfoNotNullCall = 1;
            }
            // A null pyRuntimeInfo gives 205, and a set one gives 206.
            int reportsIndexBaseConvert = pyRuntimeInfoNotNullCall * 1 + 205;
            pc = reportsIndexBaseConvert;
        }

        /// <summary>
        /// Calls a Python callable held by a1 with a positional tuple and a keyword dictionary,
        /// keeps the Python result for the caller, and then chooses pc from the size of group.
        /// </summary>
        private static void MaxOpaqueLengthsetVolumeLabel(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref object msftEapTlsBehaviourOne, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> msftEapTlsBehaviourTwo, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> group, ref object[] currencyWrapperResourceTypeIdParams, ref int currencyWrapperResourceTypeIdCount,
    ref int currencyWrapperResourceTypeIdMax, ref object currencyWrapperResourceTypeIdResultValue, ref Type currencyWrapperResourceTypeIdType, ref object currencyWrapperResourceTypeIdResources, ref MethodInfo currencyWrapperResourceTypeIdResultKind, ref object[] bypassTraversalCheckParameters, ref MethodInfo bypassCopyCallerPrivatePath, ref object bypassMirroredDataResult,
    ref Type bypassChangeResult, ref object bypassWebResult, ref MethodInfo bypassGetSiteResult, ref object[] nvarcharParameters, ref Py.GILState nvarcharResult, ref List<PyObject> nvarcharDisposables, ref PyDict nvarcharOptions, ref int nvarcharIndex,
    ref bool nvarcharSuccess, ref PyTuple msftEapTlsBehaviourSuccessSafe, ref PyObject msftEapTlsBehaviourResult, ref PyTuple msftEapTlsBehaviourArray, ref int msftEapTlsBehaviourIndex, ref int msftEapTlsBehaviourResultLength, ref PyObject msftEapTlsBehaviourArrayItem, ref PythonException nvarcharOtherPy,
    ref Exception nvarcharOtherException, CodeIDEPythonComponent a1, IGH_DataAccess a2)
        {
            // Invoke passes msftEapTlsBehaviourSuccessSafe as the positional arguments and
            // nvarcharOptions as the keyword arguments. Calls into Python through pythonnet need
            // the GIL on the calling thread, so a GILState must already be held. A Python error
            // surfaces as a PythonException, and then neither msftEapTlsBehaviourResult nor pc is
            // updated.
            PyObject systemAuditObjectResultPyObject = ((PyObject)a1.SystemAuditObjectPlatformID).Invoke(msftEapTlsBehaviourSuccessSafe, nvarcharOptions);
            msftEapTlsBehaviourResult = systemAuditObjectResultPyObject;
            // The test is inverted and scaled. More than one group item gives (1 - 1) * -1 = 0, so
            // pc is 250. One item or none gives (0 - 1) * -1 = 1, so pc is 260.
            int subtractionCheckedProjectTwo = ((group.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 250;
            pc = subtractionCheckedProjectTwo;
        }

        /// <summary>
        /// Tests whether a Python object is an instance of the type held in
        /// IsLeapYeargetResponseXmlNamespace and sets pc from the answer. The lists, enumerator and
        /// data access handed in are not touched.
        /// </summary>
        private static void FileStatusFlagsThreadAbort(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref List<PyObject> permissionSetResourceReaderUtf8NoBom, ref List<object> ericssonMobileCommunicationsSafeDictionaryReference, ref Type xbfDataObjectSetData, ref List<object> ericssonMobileCommunicationsSafeDictionaryView, ref List<PyObject>.Enumerator ericssonMobileCommunicationsIteratorIteratorRenderResult, ref object renderThreadHandlingMessageFilterInit, ref object renderThreadHandlingMessageFilterWhenNotInit, PyObject renderThreadHandlingMessageFilterDictArg, IGH_DataAccess clrObjectIndex, int clrObjectReferenceTypeInt)
        {
            int renderThreadHandlingMessageFilterUnloading;
            // IsInstance follows Python's isinstance, so subclasses of the type also count as
            // matches.
            if (renderThreadHandlingMessageFilterDictArg.IsInstance(IsLeapYeargetResponseXmlNamespace))
                renderThreadHandlingMessageFilterUnloading = 0;
            else
            {
                renderThreadHandlingMessageFilterUnloading = 1;
            }
            // A match gives 286, and anything else gives 1 * 9 + 286 = 295.
            int moduleIterationLastPortionId = renderThreadHandlingMessageFilterUnloading * 9 + 286;
            pc = moduleIterationLastPortionId;
        }

        /// <summary>
        /// Turns one flag into pc. True gives 392 and false gives 393. The text arguments are
        /// passed along but not read.
        /// </summary>
        private static void getPermissionTypeTypesWhenNeeded(ref int pc, ref int sp, ref int block, ref string text, ref bool verificationExceptionPyHashA, ref string largereturntypesonreturn, CodeIDEPythonComponent a1)
        {
            int truthyOrdinalPathOne;
            if (verificationExceptionPyHashA)
                truthyOrdinalPathOne = 0;
            else
            {
                truthyOrdinalPathOne = 1;
            }
            int subtractionCheckedXIndexReferenceInternalSkipVerificationExceptionPyHash = truthyOrdinalPathOne * 1 + 392;
            pc = subtractionCheckedXIndexReferenceInternalSkipVerificationExceptionPyHash;
        }

        /// <summary>
        /// Checks whether a Python version is 3.14 or newer and writes the answer to pc. The result
        /// travels in pc, and the returned bool is always false.
        /// </summary>
        private static bool schedulerDigestValue(ref int pc, ref int sp, ref int block, ref object isMscorwksNullIsSubclassOfSizeFromType, ref Version isMscorwksNullIsSubclassOfSizeFromTypeNullSpan, ref Version isMscorwksNullIsSubclassOfSizeFromTypeNullSpanXxCount, ref string isMscorwksNullIsSubclassOfSizeFromTypeNullSpanXxCountList, PyRuntimeInfo runtimeInfo)
        {
            int lessThanGeCompilerServiceUsedByOleAutStdForMgStueShortCircuitAsNegativePath;
            // Version compares parts as numbers, so 3.9 is below 3.14 even though "3.9" sorts
            // after "3.14" as text. new Version(3, 14) leaves build undefined, so a parsed
            // "3.14.0" still counts as at least 3.14. A null version is treated as smaller and
            // takes the 765 path.
            if (isMscorwksNullIsSubclassOfSizeFromTypeNullSpan >= new Version(3, 14))
                lessThanGeCompilerServiceUsedByOleAutStdForMgStueShortCircuitAsNegativePath = 0;
            else
            {
                lessThanGeCompilerServiceUsedByOleAutStdForMgStueShortCircuitAsNegativePath = 1;
            }
            // Newer or equal versions give 764, and older or null ones give 765.
            int instantiateSeNotError = lessThanGeCompilerServiceUsedByOleAutStdForMgStueShortCircuitAsNegativePath * 1 + 764;
            pc = instantiateSeNotError;
            bool stobjRefFalseFileSyncModeTwo = default;
            return stobjRefFalseFileSyncModeTwo;
        }

        /// <summary>
        /// Advances the loop counter and tests it against the same count that
        /// LdsfldataskReplicaDelegate uses, so both helpers send the caller to the same pc values.
        /// </summary>
        private static void MarkLabelParallelOptions(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref object naturalReferenceApplicationDispatchPageSize, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> naturalReferenceApplicationDispatchPageSizeParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> naturalReferenceApplicationDispatchPageSizeList, ref object[] naturalReferenceApplicationDispatchPageSizeParamsArray, ref int counter,
    ref int naturalReferenceApplicationDispatchPageSizeMax, ref object naturalReferenceApplicationDispatchPageSizeResultValue, ref Type naturalReferenceApplicationDispatchPageSizeType, ref object naturalReferenceApplicationDispatchPageSizeResources, ref MethodInfo naturalReferenceApplicationDispatchPageSizeResultKind, ref object[] copyRuntimeIdentifierParameters, ref MethodInfo copyRuntimeIdentifierBuffer, ref object copyRuntimeIdentifierResult,
    ref Type copyRuntimeIdentifierType, ref object copyRuntimeIdentifierObject, ref MethodInfo copyRuntimeIdentifierSub, ref object[] setLinkAttributeParameters, ref Py.GILState setLinkAttributeResult, ref List<PyObject> setLinkAttributeDisposables, ref PyDict setLinkAttributeOptions, ref int setLinkAttributeIndex,
    ref bool setLinkAttributeSuccess, ref PyTuple naturalReferenceApplicationDispatchPageSizeSuccess, ref PyObject naturalReferenceApplicationDispatchPageSizeResult, ref PyTuple naturalReferenceApplicationDispatchPageSizeArray, ref int naturalReferenceApplicationDispatchPageSizeIndex, ref int naturalReferenceApplicationDispatchPageSizeResultLength, ref PyObject naturalReferenceApplicationDispatchPageSizeArrayItem, ref PythonException setLinkAttributePy,
    ref Exception setLinkAttributeException, CodeIDEPythonComponent a1, IGH_DataAccess a2)
        {
            // The increment comes before the test, so with Count 2, a counter going from 0 to 1
            // yields 224, and from 1 to 2 yields 236, which ends the loop.
            int alignedCounter = counter + 1;
            counter = alignedCounter;
            int subtractionCheckedTreeToSplit_2 = (counter < a1.CurrencyWrapperResourceTypeIdInt.Count ? 1 : 0) * -12 + 236;
            pc = subtractionCheckedTreeToSplit_2;
        }

        /// <summary>
        /// Advances a generic string enumerator and sets pc. The returned list is always null.
        /// </summary>
        private static List<string> GivenNameMaxSupportedDateTime(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref List<string> ericssonMobileCommunicationsAopFinalizeBlockClone, ref bool ericssonMobileCommunicationsDecryptorAndCheckFlags, ref string contextCtxIsEndPeriodTmx, ref object leaveIsFileIsFile, ref System.Collections.Generic.IEnumerator<string> excludeDigitShapesXlDoubleIsLogicSkipBlanks, ref string codeIdeCodeIdeSimilarMappingXml, ref string codeIdeCodeIdeSimilarMappingXmlException, ref string currencyWrapperResourceTypeIdDllPathException)
        {
            // Another element gives 710 - 5 = 705, and the end gives 710.
            int notNullCastFormatMenu = (excludeDigitShapesXlDoubleIsLogicSkipBlanks.MoveNext() ? 1 : 0) * -5 + 710;
            pc = notNullCastFormatMenu;
            List<string> functionMarks = default;
            return functionMarks;
        }

        /// <summary>
        /// Bounds check for walking msftEapTlsBehaviourTwo by nvarcharIndex. It only sets pc and
        /// leaves the index for other helpers to move.
        /// </summary>
        private static void IsExceptionalCompare(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref object msftEapTlsBehaviourOne, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> msftEapTlsBehaviourTwo, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> group, ref object[] currencyWrapperResourceTypeIdParams, ref int currencyWrapperResourceTypeIdCount,
    ref int currencyWrapperResourceTypeIdMax, ref object currencyWrapperResourceTypeIdResultValue, ref Type currencyWrapperResourceTypeIdType, ref object currencyWrapperResourceTypeIdResources, ref MethodInfo currencyWrapperResourceTypeIdResultKind, ref object[] bypassTraversalCheckParameters, ref MethodInfo bypassCopyCallerPrivatePath, ref object bypassMirroredDataResult,
    ref Type bypassChangeResult, ref object bypassWebResult, ref MethodInfo bypassGetSiteResult, ref object[] nvarcharParameters, ref Py.GILState nvarcharResult, ref List<PyObject> nvarcharDisposables, ref PyDict nvarcharOptions, ref int nvarcharIndex,
    ref bool nvarcharSuccess, ref PyTuple msftEapTlsBehaviourSuccessSafe, ref PyObject msftEapTlsBehaviourResult, ref PyTuple msftEapTlsBehaviourArray, ref int msftEapTlsBehaviourIndex, ref int msftEapTlsBehaviourResultLength, ref PyObject msftEapTlsBehaviourArrayItem, ref PythonException nvarcharOtherPy,
    ref Exception nvarcharOtherException, CodeIDEPythonComponent a1, IGH_DataAccess a2)
        {
            // An index below Count gives 240, and an index at or past Count gives 246, which is
            // also the result for an empty list at index 0.
            int lessThanCountStructureSupportWindowsInteropSrcBaseUrlHash = (nvarcharIndex < msftEapTlsBehaviourTwo.Count ? 1 : 0) * -6 + 246;
            pc = lessThanCountStructureSupportWindowsInteropSrcBaseUrlHash;
        }

        /// <summary>
        /// Wraps Grasshopper preview arguments as a Python object and always sets pc to 422.
        /// </summary>
        private static bool ConditionalWeakTablegetILOffset(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref Py.GILState ericssonMobileCommunicationsExpressionTypeMath, ref PyObject text, ref PyObject result, ref bool ericssonMobileCommunicationsExpressionType, CodeIDEPythonComponent a1, PyObject pythonResult, IGH_PreviewArgs args0)
        {
            // ToPython makes a Python-side wrapper around the CLR object, so the GIL must be held.
            // The wrapper goes into text, and the result and pythonResult parameters are left
            // alone.
            PyObject converterObj = args0.ToPython();
            text = converterObj;
            pc = 422;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Chooses pc from whether the patterns object holds a VTUNKNOWNDll value, and returns the
        /// default of its result type.
        /// </summary>
        private static GetDynamicDirectoryGetCachedSoapAttribute TryParseCoClass(
            ref int pc,
            ref int sp,
            ref int block,
            ref NumberNegativePatterngetWantsToListen ericssonMobileCommunicationsPatterns,
            ref List<PyRuntimeInfo> ericssonMobileCommunicationsSourceRuntimes,
            ref object verificationExceptionPyHashPair,
            ref PyRuntimeInfo ericssonMobileCommunicationsEnvVarsPair,
            ref PyRuntimeInfo ericssonMobileCommunicationsPyVersionCandidate,
            ref PyRuntimeInfo effectiveCandidate,
            ref string pythonVersionStringTaker,
            ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers _args,
            CodeIDEPythonComponent args0)
        {
            // Reading the member throws NullReferenceException if the patterns reference itself is
            // null.
            int vtunkwownDllEqual;
            if (ericssonMobileCommunicationsPatterns.VTUNKNOWNDll == null)
                vtunkwownDllEqual = 0;
            else
            {
                vtunkwownDllEqual = 1;
            }
            // A null member gives 567, and a set one gives 568.
            int wantsToListenBrfaCallsisAssemblyStringRecord = vtunkwownDllEqual * 1 + 567;
            pc = wantsToListenBrfaCallsisAssemblyStringRecord;
            GetDynamicDirectoryGetCachedSoapAttribute resultPyObject = default;
            return resultPyObject;
        }

        /// <summary>
        /// Compares a string from a1 with a string built from a zero-length char array and sets pc
        /// from the answer. The array itself is also handed back through
        /// substringMoveSearchLengthProgress.
        /// </summary>
        private static void SpinWaitNextSpinWillYieldDuplicate(ref int pc, ref int sp, ref int block, ref object substringMoveSearchLengthProgress, CodeIDEPythonComponent a1)
        {
            string nameEmptyPath = a1.StrongNameKeyGenExMuiResourceMapResourceTypeIdString;
            char[] char1 = new char[0];
            object callerObject = char1;
            substringMoveSearchLengthProgress = callerObject;
            int allSubdirsEmptyManagedExportCountMismatch;
            // The comparison uses string value equality, not references. A null string on the left
            // also counts as different, because new string(char[]) never returns null.
            if (nameEmptyPath != new string(char1))
                allSubdirsEmptyManagedExportCountMismatch = 0;
            else
            {
                allSubdirsEmptyManagedExportCountMismatch = 1;
            }
            // A differing string gives 33, and an equal one gives 34.
            int nameEqualsEmptyIsValid = allSubdirsEmptyManagedExportCountMismatch * 1 + 33;
            pc = nameEqualsEmptyIsValid;
        }

        /// <summary>
        /// Posts the current queued message as a runtime message on the component and then moves to
        /// the next one, so each call consumes exactly one message.
        /// </summary>
        private static void TypeDelegatorLdelemRef(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator reversedMessage, ref Tuple<GH_RuntimeMessageLevel, string> eventMessages, CodeIDEPythonComponent a1)
        {
            // Current is read before MoveNext, so the caller must already have advanced the
            // enumerator onto a valid element. Reading before the first MoveNext yields a default
            // tuple, and Item1 then throws NullReferenceException.
            var ericssonMobileCommunicationsDecryptorAndCheckFlagsCurrent = reversedMessage.Current;
            eventMessages = ericssonMobileCommunicationsDecryptorAndCheckFlagsCurrent;
            ((GH_ActiveObject)a1).AddRuntimeMessage(eventMessages.Item1, eventMessages.Item2);
            // More messages give 280, and the end of the list gives 282.
            int notNullCastFormatMenu = (reversedMessage.MoveNext() ? 1 : 0) * -2 + 282;
            pc = notNullCastFormatMenu;
        }

        /// <summary>
        /// Prepares fresh per-call containers before a Python call: a list that collects Python
        /// objects to release later and an empty keyword dictionary. It always sets pc to 239.
        /// </summary>
        private static void ParameterModifierUnmanagedType(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref object msftEapTlsBehaviourOne, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> msftEapTlsBehaviourTwo, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> group, ref object[] currencyWrapperResourceTypeIdParams, ref int currencyWrapperResourceTypeIdCount,
    ref int currencyWrapperResourceTypeIdMax, ref object currencyWrapperResourceTypeIdResultValue, ref Type currencyWrapperResourceTypeIdType, ref object currencyWrapperResourceTypeIdResources, ref MethodInfo currencyWrapperResourceTypeIdResultKind, ref object[] bypassTraversalCheckParameters, ref MethodInfo bypassCopyCallerPrivatePath, ref object bypassMirroredDataResult,
    ref Type bypassChangeResult, ref object bypassWebResult, ref MethodInfo bypassGetSiteResult, ref object[] nvarcharParameters, ref Py.GILState nvarcharResult, ref List<PyObject> nvarcharDisposables, ref PyDict nvarcharOptions, ref int nvarcharIndex,
    ref bool nvarcharSuccess, ref PyTuple msftEapTlsBehaviourSuccessSafe, ref PyObject msftEapTlsBehaviourResult, ref PyTuple msftEapTlsBehaviourArray, ref int msftEapTlsBehaviourIndex, ref int msftEapTlsBehaviourResultLength, ref PyObject msftEapTlsBehaviourArrayItem, ref PythonException nvarcharOtherPy,
    ref Exception nvarcharOtherException, CodeIDEPythonComponent a1, IGH_DataAccess a2)
        {
            List<PyObject> disposables = new List<PyObject>();
            nvarcharDisposables = disposables;
            // Building a PyDict creates a Python object, so the GIL must already be held. Whatever
            // dictionary or list the ref slots held before is replaced, not released.
            PyDict options = new PyDict();
            nvarcharOptions = options;
            pc = 239;
        }

        /// <summary>
        /// Chooses pc from whether a level string is present. The returned string is always null.
        /// </summary>
        private static string TRACEPROVIDERINSTANCEINFOIsApplicationTrustedToRun(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref List<string> currencyWrapperResourceTypeIdPatterns, ref string eventMessagesKey, ref string eventMessagesLevel, ref object guidAssemblyIdResultValueIsSnapshot, ref string eventMessagesAsnList, ref List<string>.Enumerator nodeFullSignatureStringCurrentSlashCurrent, ref string nodeFullSignatureStringCurrentSlash, ref string[] nodeFullSignatureStringPartsList, ref int index, ref string errorId, ref System.Collections.Generic.IEnumerator<string> nodeFullSignatureStringCurrentFullSignatureStringCurrent, ref string regexCommentThat, ref System.Collections.Generic.IEnumerator<string> nodeFullSignatureStringCurrentIsOpenCurrent, ref string bodyWithEverything, ref string parsedResult)
        {
            // A null or empty level gives 622, and any other text gives 621.
            int subtractionCheckedIndexBaseCheckCompactFrameworkDataAccess = (string.IsNullOrEmpty(eventMessagesLevel) ? 1 : 0) * 1 + 621;
            pc = subtractionCheckedIndexBaseCheckCompactFrameworkDataAccess;
            string oneString = default;
            return oneString;
        }

        /// <summary>
        /// Runs the delegate stored in FusionLogDebugView.Target, passing the holder object first
        /// and then two caller values, and keeps the result in designerSerializationType. pc then
        /// depends on whether another static holder has been set.
        /// </summary>
        private static bool NevergetIsMarshalByRef(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref string msftEapTlsBehaviourOriginalKey, ref string simpleContext, ref HashSet<string> pendingData, ref Py.GILState ericssonMobileCommunicationsSource, ref object supportedResourceOrString, ref object indexOperationResourceAndName, ref object userCtorToValue, ref object designerSerializationType, ref System.Collections.IEnumerator validPurposesFileFileFiles, ref object signerResultValidPurposesFileFiles, ref System.Collections.IEnumerator directoryNamesProcedureProcedureBegin, ref object encoderFinalizerOnlyEmbeddedResult, ref string msftEapTlsBehaviourFallbackBuiltInFallbackTokenizerExecuteQuery, ref IDisposable decodeInvalidCode, ref int shiftColumnToNextColumn, ref string ericssonMobileCommunicationsPowerValue, ref bool ericssonMobileCommunicationsOkValue, ref string everyThingIdIsSubclassOfPower, CodeIDEPythonComponent a1)
        {
            // The result is typed only as object, so what it holds depends on the delegate
            // assigned to that holder. An exception from the delegate leaves here before pc is
            // set.
            object isVarContentSetRhinoController = ImportedFromTypeLibAttributeAdvise.FusionLogDebugView.Target.Invoke(ImportedFromTypeLibAttributeAdvise.FusionLogDebugView, indexOperationResourceAndName, simpleContext);
            designerSerializationType = isVarContentSetRhinoController;
            int notNullSpinLdlengthSourceUnmanagedType;
            if (ImportedFromTypeLibAttributeAdvise.NumberFormatInfoGetTypeFromProgID == null)
                notNullSpinLdlengthSourceUnmanagedType = 0;
            else
            {
                notNullSpinLdlengthSourceUnmanagedType = 1;
            }
            // A null NumberFormatInfoGetTypeFromProgID gives 317, and a set one gives 318.
            int simpleSentencesGetCultureByLcidLocalDataStoreSlot = notNullSpinLdlengthSourceUnmanagedType * 1 + 317;
            pc = simpleSentencesGetCultureByLcidLocalDataStoreSlot;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Reads back the whole temporary code file and returns its text, then resets sp to 0.
        /// </summary>
        private static string TKINDUNIONDecryptValue(
            ref int pc,
            ref int sp,
            ref int block,
            ref object hasStartTagStackType,
            ref string pythonCodeOriginal,
            ref Process kashidaCheckingProcess,
            ref Process baseMappingProcess,
            ref Task<string> setTempNetTask,
            ref Task<string> text,
            ref string setTempNetResult,
            ref string tempCodeFilePath,
            CodeIDEPythonComponent calculationStartInfo)
        {
            // File.ReadAllText detects the encoding from a byte-order mark and otherwise reads
            // UTF-8. A missing file or folder throws, and then sp keeps its earlier value.
            string fullEditorCodeIntPtr = File.ReadAllText(tempCodeFilePath);
            sp = 0;
            return fullEditorCodeIntPtr;
        }

        /// <summary>
        /// Sets pc from whether a nested static member of the component is set. The returned list
        /// is always null.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> DeleteDirectoryINVOKEPROPERTYGET(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> msftEapTlsBehaviourOne, ref string msftEapTlsBehaviourTwo, ref string[] group, ref object currencyWrapperResourceTypeIdParams, ref string currencyWrapperResourceTypeIdCount, ref Py.GILState currencyWrapperResourceTypeIdMax, ref object currencyWrapperResourceTypeIdResultValue, ref object currencyWrapperResourceTypeIdType, ref object currencyWrapperResources, ref System.Collections.IEnumerator bypassTraversalCheckParameters, ref object bypassCopyCallerPrivatePath, ref object bypassMirroredDataResult, ref string bypassChangeResult, ref System.Collections.Generic.Dictionary<string, (string Kind, string Value)> bypassWebResult, ref Regex bypassGetSiteResult, ref System.Collections.IEnumerator nvarcharParameters, ref string nvarcharResult, ref string nvarcharDisposables, ref string nvarcharOptions, ref IDisposable nvarcharIndex, ref System.Collections.Generic.Dictionary<string, (string Kind, string Value)> nvarcharSuccess, ref bool msftEapTlsBehaviourSuccessSafe, ref string[] msftEapTlsBehaviourResult, ref int msftEapTlsBehaviourArray, ref string msftEapTlsBehaviourIndex, ref Match msftEapTlsBehaviourResultLength, ref int msftEapTlsBehaviourArrayItem, ref int nvarcharOtherPy, ref int nvarcharOtherException, ref int pyRuntimeInfo,
    ref object pointerReferenceMembers, ref string suppressGcCodeFileFileFiles, ref string subtractionCheckedBasenameBasenameIndex, ref bool disableRhinoDoc, ref string calculationEnd, ref string substitutePyRuntimeInfoCode, ref List<string> indexShared, ref object hasStartTagStackPy, ref object unhandledExceptionPyObject, ref object emptyObjectMethodHandlePy, ref object requestedTagStackPy, ref List<string> indexOperationPy, ref object pyRuntimeInfoPy, ref object pyRuntimeInfoEnumerator, ref System.Collections.IEnumerator machinePasswordPyRuntimeInfo, ref object pyRuntimeInfoHasFinishedPyRuntimeInfo, ref int pyRuntimeInfoIndex, ref string encodingTypeOras, ref bool isDisablingRhinoDoc, ref string trailingText, CodeIDEPythonComponent calculationStartInfo)
        {
            int machineSchemesUnpackDllLdtoken;
            if (CodeIDEPythonComponent.signStoreOperationUnpinDeployment.IIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICALAssemblyEvidenceFactory == null)
                machineSchemesUnpackDllLdtoken = 0;
            else
            {
                machineSchemesUnpackDllLdtoken = 1;
            }
            // A null member gives 65, and a set one gives 66.
            int lessInitializeDoesntOnlyPickToOrAttributeNotPublicKey = machineSchemesUnpackDllLdtoken * 1 + 65;
            pc = lessInitializeDoesntOnlyPickToOrAttributeNotPublicKey;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> subtractionCheckedXPythonexception = default;
            return subtractionCheckedXPythonexception;
        }

        /// <summary>
        /// Takes the Python global interpreter lock and hands the GILState back to the caller, then
        /// sets pc to 402.
        /// </summary>
        private static bool IServiceProviderTokenUIAccess(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref PyObject currencyWrapperResourceTypeIdAPointer, ref Py.GILState switchInNetworkCredentialDateTime, ref PyObject checkNegativeNumberDateTimeA, ref object bodyWithEverythingBoundingBoxA, ref BoundingBox isAttrUnknownValue, ref object eventMessagesKeyA, ref bool ericssonMobileCommunicationsAssertAvgHashLabelIndex, ref BoundingBox checkNegativeNumberDateTimeB, CodeIDEPythonComponent a1)
        {
            // Py.GIL blocks until the lock is free. The lock is held until the returned state is
            // disposed, so the caller must dispose switchInNetworkCredentialDateTime once its
            // Python work ends, or other threads stay blocked.
            Py.GILState arraySuffixPowers = Py.GIL();
            switchInNetworkCredentialDateTime = arraySuffixPowers;
            pc = 402;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Always sets pc to 650 and returns null. None of its other arguments are read.
        /// </summary>
        private static string LocalDataStoreSlotInternalApplicationIdentityHelper(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref List<string> activationSecurityState, ref string subtractionCheckedCostsEaCoXd, ref string valueNameTypeHandle, ref object argsSomethingIDirectory, ref string sysStDirectorySeparatorNamespaces, ref List<string>.Enumerator sysStRootNameKeyValueNamespaces, ref string pathWithEnvironmentExtJavaEnvironmentExtJava, ref string[] oidUnicodeMatrixUnicodeMatrix, ref int index, ref string customSkipsHttpProtocolDataBadlyNamed, ref System.Collections.Generic.IEnumerator<string> characterCharacterCharacter, ref string regexCommentLt, ref System.Collections.Generic.IEnumerator<string> characterCharacterValue, ref string bodyWithEverything, ref string parsedResult)
        {
            int block1 = 650;
            pc = block1;
            string str = default;
            return str;
        }

        /// <summary>
        /// Sets sp to 2 and returns false. Unlike ThrowOnUnmappableCharDisabledDigitShapes, which
        /// takes the same parameter list, it does not dispose anything.
        /// </summary>
        private static bool IMPLTYPEFLAGSgetPositionPointer(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref string supportedViewsManaged, ref string permissionSetStateE, ref HashSet<string> privateProtected, ref Py.GILState sponsorStateInfoCreateDecryptorFollowLinks, ref object isAuthorityProcessCollectElementSkipFieldSet, ref object isIntOperationIsAccessResourceType, ref object tryParseIndexAccess, ref object exceptionSeparatorLocationCommon, ref System.Collections.IEnumerator publicKeysSafeLoadWin32Systime, ref object systemNewVerifyFlags, ref System.Collections.IEnumerator signerResultSigningPositionReference, ref object exceptionEmptyNamespaces, ref string ericssonMobileCommunicationsSafeCodeExecutionHandleFileFile, ref IDisposable hresultToStringFileFilePointerCache, ref int ericssonMobileCommunicationsSafeCodeExecutionDocReferenceSafeRegisterFileFile, ref string ericssonMobileCommunicationsSafeCodeExecutionHandleFileFileList, ref bool idispatchBaseNotificationFileSystem, ref string reportsUnhandledExceptionDocAffectsOutOfRangeIndexOtherContext, CodeIDEPythonComponent a1)
        {
            sp = 2;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Sets pc from the state of the static task NullStreamReaderopLessThanOrEqual and returns
        /// a null Task.
        /// </summary>
        private static Task LdcRMultiDomainHost(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref object referenceCountingApplication, ref bool valueTypePtr, ref Task subtractionCheckedBasenameBasenameIndexPath, CodeIDEPythonComponent a1)
        {
            // Only a faulted task gives 0. A task that is still running, has completed or was
            // cancelled gives 1, since cancellation does not count as faulted. A null task throws.
            int nullLdcI843 = NullStreamReaderopLessThanOrEqual.IsFaulted ? 0 : 1;
            // A faulted task gives 525, and every other state gives 526.
            int hydrateNotionalAliasProtectionMode = nullLdcI843 * 1 + 525;
            pc = hydrateNotionalAliasProtectionMode;
            Task task = default;
            return task;
        }

        /// <summary>
        /// Checks whether version text is present before any parsing. The out-style Version is
        /// cleared first.
        /// </summary>
        private static bool getParentIndexGetObjectForNativeVariant(ref int pc, ref int sp, ref int block, ref object replacements, ref Match stripCheckForABig, ref Version schemeNotHttps, string versionText)
        {
            // Clearing it first means a caller that stops on the blank-text path never sees a
            // Version left from an earlier call.
            schemeNotHttps = null;
            int nullVersionResult;
            if (string.IsNullOrWhiteSpace(versionText))
                nullVersionResult = 0;
            else
            {
                nullVersionResult = 1;
            }
            // Null, empty or whitespace-only text such as "  " gives 773, and text such as "3.12"
            // gives 774.
            int whiteSpaceNotEmpty = nullVersionResult * 1 + 773;
            pc = whiteSpaceNotEmpty;
            bool nullSpaceTwo = default;
            return nullSpaceTwo;
        }

        /// <summary>
        /// Sets sp to 2 and returns false, with the same parameter list as
        /// IMPLTYPEFLAGSgetPositionPointer.
        /// </summary>
        private static bool IEnumDefinitionIdentityAppendPrivatePath(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref string supportedViewsManaged, ref string permissionSetStateE, ref HashSet<string> hostingEnvironmentActivated, ref Py.GILState drivesPackagingExeMode, ref object isAuthorityProcessCollectElementSkipFieldSet, ref object isIntOperationIsAccessResourceType, ref object tryParseIndexAccess, ref object exceptionSeparatorLocationCommon, ref System.Collections.IEnumerator publicKeysSafeLoadWin32Systime, ref object systemNewVerifyFlags, ref System.Collections.IEnumerator signerResultSigningPositionReference, ref object exceptionEmptyNamespaces, ref string ericssonMobileCommunicationsSafeCodeExecutionHandleFileFile, ref IDisposable hresultToStringFileFilePointerCache, ref int ericssonMobileCommunicationsSafeCodeExecutionDocReferenceSafeRegisterFileFile, ref string ericssonMobileCommunicationsSafeCodeExecutionHandleFileFileList, ref bool idispatchBaseNotificationFileSystem, ref string reportsUnhandledExceptionDocAffectsOutOfRangeIndexOtherContext, CodeIDEPythonComponent a1)
        {
            sp = 2;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Advances a non-generic enumerator and sets pc. The returned list is always null.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bodyWithEverythingPopipopipopi(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bodyWithEverythingPopi, ref string bodyWithEverythingPopipopi, ref string[] indexOperationPopipopi, ref object bodyWithEverythingUtf8CodePage, ref string isCallsCalls, ref Py.GILState calculationOrder, ref object exceptionStatusCode, ref object propagationCodeIsEnabledIsDigit, ref object isCallsIsSubclassOfCodeIDECodeIDEFuncObject, ref System.Collections.IEnumerator supportedResourceOrStringCurrentTargetCurrent, ref object encodingPostSomethingMarkupName, ref object undebuggableCodeCharacterGraphemeStringCurrent, ref string mapScopeMarkupName, ref System.Collections.Generic.Dictionary<string, (string Kind, string Value)> setEnvironmentVariableIsAuthorityPostSegmentCodePage, ref Regex checkNodeIsValidName, ref System.Collections.IEnumerator bodyWithEverythingIsLocalhostParameters, ref string isAuthorityAuthorityToFile, ref string isAuthorityProcedureIfNeeded, ref string isodcFileProcedureIfNeeded, ref IDisposable indexOperationPopipopiScope, ref System.Collections.Generic.Dictionary<string, (string Kind, string Value)> parentKashidaAffectsJoiningControls, ref bool isAuthorityObject, ref string[] indexOperationPopipopipopipopi, ref int bodyWithEverythingPopipopipopi, ref string bodyWithEverythingSpanPathSupportRhinoSignerContext, ref Match bodyWithEverythingCodeQuery, ref int indexOperationPopipopipopi, ref int bodyWithEverythingPopipopipopipopi, ref int typedefExpressionTypeMerge, ref int indexOperationPopipopipopipopipopi, ref object bodyWithEverythingNotGreaterThan, ref string indexOperationReportsErrorsPatternStrict, ref string bodyWithEverythingNotSpaceF, ref bool indexOperationSignerResult, ref string indexOperationIdAssemblyIdType, ref string isCallsCallsToken, ref List<string> isCallsCallsStringOne, ref object identityMarkup, ref object standardMonthNamesReportsInvalidUnicodeWideChar, ref object bodyWithEverythingPopipopipopipopipopipopipopiArgs, ref object bodyWithEverythingAppendFormat, ref List<string> bodyWithEverythingIndexOperationStringOne, ref object bodyWithEverythingUnreferenceableCheckargumentexception, ref object isAuthorityProcedure, ref System.Collections.IEnumerator bodyWithEverythingFailureMessageReturnCall, ref object bodyWithEverythingExecuteTemplateToString, ref int bodyWithEverythingReferentialValueTimezoneMetadata, ref string bodyWithEverythingUserMinIsPopipopipopi, ref bool traceProviderGettersIncrementOldUnicode, ref string bodyWithEverythingTrailingText, CodeIDEPythonComponent a1)
        {
            // Another element gives 171 - 4 = 167, and the end gives 171.
            int bodyWithEverythingArgsMoveNext = (bodyWithEverythingFailureMessageReturnCall.MoveNext() ? 1 : 0) * -4 + 171;
            pc = bodyWithEverythingArgsMoveNext;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> traceLevelCritical = default;
            return traceLevelCritical;
        }

        /// <summary>
        /// Sets pc from whether the static SoapYearMyComputer member has been set, and returns
        /// false.
        /// </summary>
        private static bool PushRangeAssemblyVersionAttribute(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref string supportedViewsManaged, ref string permissionSetStateE, ref HashSet<string> hostingEnvironmentActivated, ref Py.GILState drivesPackagingExeMode, ref object isAuthorityProcessCollectElementSkipFieldSet, ref object isIntOperationIsAccessResourceType, ref object tryParseIndexAccess, ref object exceptionSeparatorLocationCommon, ref System.Collections.IEnumerator publicKeysSafeLoadWin32Systime, ref object systemNewVerifyFlags, ref System.Collections.IEnumerator signerResultSigningPositionReference, ref object exceptionEmptyNamespaces, ref string ericssonMobileCommunicationsSafeCodeExecutionHandleFileFile, ref IDisposable hresultToStringFileFilePointerCache, ref int ericssonMobileCommunicationsSafeCodeExecutionDocReferenceSafeRegisterFileFile, ref string ericssonMobileCommunicationsSafeCodeExecutionHandleFileFileList, ref bool idispatchBaseNotificationFileSystem, ref string reportsUnhandledExceptionDocAffectsOutOfRangeIndexOtherContext, CodeIDEPythonComponent a1)
        {
            int pyreferencingsRuntimeInfoIndexRangesCheckedPop;
            if (CodeIDEPythonComponent.ImportedFromTypeLibAttributeAdvise.SoapYearMyComputer == null)
                pyreferencingsRuntimeInfoIndexRangesCheckedPop = 0;
            else
            {
                pyreferencingsRuntimeInfoIndexRangesCheckedPop = 1;
            }
            // A null member gives 324, and a set one gives 325.
            int xFileDirEmptyCheckBoundPathMiddle = pyreferencingsRuntimeInfoIndexRangesCheckedPop * 1 + 324;
            pc = xFileDirEmptyCheckBoundPathMiddle;
            bool instructDecryptorFlags = default;
            return instructDecryptorFlags;
        }

        /// <summary>
        /// Sets sp to 4 and block to 148 while leaving pc alone. The returned list is null.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> SafeLocalAllocHandleDisallowCodeDownloadValue(ref int pc, ref int sp, ref int block,
    Exception pendingException, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> msftEapTlsBehaviourOne, ref string msftEapTlsBehaviourTwo, ref string[] group, ref object currencyWrapperResourceTypeIdParams, ref string currencyWrapperResourceTypeIdCount, ref Py.GILState currencyWrapperResourceTypeIdMax, ref object currencyWrapperResourceTypeIdResultValue, ref object currencyWrapperResourceTypeIdType, ref object currencyWrapperResources, ref System.Collections.IEnumerator bypassTraversalCheckParameters, ref object bypassCopyCallerPrivatePath, ref object bypassMirroredDataResult, ref string bypassChangeResult, ref System.Collections.Generic.Dictionary<string, (string Kind, string Value)> bypassWebResult, ref Regex bypassGetSiteResult, ref System.Collections.IEnumerator nvarcharParameters, ref string nvarcharResult, ref string nvarcharDisposables, ref string nvarcharOptions, ref IDisposable nvarcharIndex, ref System.Collections.Generic.Dictionary<string, (string Kind, string Value)> nvarcharSuccess, ref bool msftEapTlsBehaviourSuccessSafe, ref string[] msftEapTlsBehaviourResult, ref int msftEapTlsBehaviourArray, ref string msftEapTlsBehaviourIndex, ref Match msftEapTlsBehaviourResultLength, ref int msftEapTlsBehaviourArrayItem, ref int nvarcharOtherPy, ref int nvarcharOtherException, ref int pyRuntimeInfo,
    ref object pointerReferenceMembers, ref string suppressGcCodeFileFileFiles, ref string subtractionCheckedBasenameBasenameIndex, ref bool disableRhinoDoc, ref string calculationEnd, ref string substitutePyRuntimeInfoCode, ref List<string> indexShared, ref object hasStartTagStackPy, ref object unhandledExceptionPyObject, ref object emptyObjectMethodHandlePy, ref object requestedTagStackPy, ref List<string> indexOperationPy, ref object pyRuntimeInfoPy, ref object pyRuntimeInfoEnumerator, ref System.Collections.IEnumerator machinePasswordPyRuntimeInfo, ref object pyRuntimeInfoHasFinishedPyRuntimeInfo, ref int pyRuntimeInfoIndex, ref string encodingTypeOras, ref bool isDisablingRhinoDoc, ref string trailingText, CodeIDEPythonComponent calculationStartInfo)
        {
            sp = 4;
            block = 148;
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> value = default;
            return value;
        }

        /// <summary>
        /// Empties the temporary code file and returns an empty string, resetting sp to 0.
        /// </summary>
        private static string IsSubclassOfAccessMask(
            ref int pc,
            ref int sp,
            ref int block,
            ref object hasStartTagStackType,
            ref string pythonCodeOriginal,
            ref Process kashidaCheckingProcess,
            ref Process baseMappingProcess,
            ref Task<string> setTempNetTask,
            ref Task<string> text,
            ref string setTempNetResult,
            ref string tempCodeFilePath,
            CodeIDEPythonComponent calculationStartInfo)
        {
            // WriteAllText creates the file if it is missing and truncates it if it exists. A
            // missing folder throws, and then sp is left unchanged.
            File.WriteAllText(tempCodeFilePath, string.Empty);
            string encodeEmptyString = string.Empty;
            sp = 0;
            return encodeEmptyString;
        }

        /// <summary>
        /// Sets pc from whether a folder exists and returns a null list.
        /// </summary>
        private static List<string> IWinRTClassActivatorUseSoapFormat(
    ref int pc,
    ref int sp,
    ref int block,
    Exception pendingException,
    ref List<string> activationSecurityState,
    ref bool active,
    ref string aspNetIdentityActive,
    ref object blockCountActive,
    ref System.Collections.Generic.IEnumerator<string> blocksActive,
    ref string blockCount,
    ref string blocksCount,
    ref string valueNameTypeHandle)
        {
            // Directory.Exists returns false, rather than throwing, for null, malformed or
            // inaccessible paths. An existing folder gives 697, and any other case gives 696.
            int indexBehindActivationContextLcidToString = (Directory.Exists(valueNameTypeHandle) ? 1 : 0) * 1 + 696;
            pc = indexBehindActivationContextLcidToString;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Resets sp to 0 and returns null. It does not touch the process or the other references
        /// passed in.
        /// </summary>
        private static string IsInRoleHMAC(ref int pc, ref int sp, ref int block,
            Exception pendingException,
            ref Process process,
            ref object iterationSkippedText,
            ref Regex iterationStepTextLength,
            ref System.Collections.IEnumerator iterationStepTextLengthMinus,
            ref string iterationAtStart,
            ref string iterationStepTextLengthMinusS,
            ref string iterationStepTextLengthMinusStepUtcOffset,
            ref IDisposable iterationStepTextLengthMinusNextOffset
            )
        {
            sp = 0;
            return null;
        }

        /// <summary>
        /// Disposes the caller's Process and sets sp to 4. Disposing frees the component's handle
        /// to the process but does not end the process itself.
        /// </summary>
        private static string DarkCyangetIsCaseInsensitive(ref int pc, ref int sp, ref int block,
            Exception pendingException,
            ref Process jAnetDirectorygetIsCaseInsensitive,
            ref object jAnetDirectoryGetIsCaseInsensitive,
            ref Regex jAnetDirectoryGetIsCaseInsensitiveDescription,
            ref System.Collections.IEnumerator jAnetDirectoryGetIsCaseInsensitiveType,
            ref string jAnetDirectoryGetIsCaseInsensitiveStatus,
            ref string jAnetDirectoryGetIsCaseInsensitiveDestination,
            ref string jAnetDirectoryGetIsCaseInsensitiveDefinition,
            ref IDisposable jAnetDirectoryGetPathRootIsRooted
            )
        {
            ((IDisposable)jAnetDirectorygetIsCaseInsensitive).Dispose();
            sp = 4;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Takes the file name from a path, tests it against a regex and sets pc from the match.
        /// </summary>
        private static string MaxMethodImplValDMNd(ref int pc, ref int sp, ref int block,
            Exception pendingException,
            ref Process process,
            ref object implIsValueType,
            ref Regex implIsValueTypeRenderDeviceContext,
            ref System.Collections.IEnumerator implIsValueTypeCreateTestFile,
            ref string manifestPath,
            ref string manifestFilename,
            ref string implIsValueTypeRenderDeviceContextDecoding,
            ref IDisposable implIsValueTypeRenderDeviceContextDirection)
        {
            // GetFileName drops the folder part, so "C:\\a\\b\\setup.cfg" gives "setup.cfg". A
            // path ending in a separator gives an empty name, and a null path gives null.
            string binDir = Path.GetFileName(manifestPath);
            manifestFilename = binDir;
            // IsMatch throws ArgumentNullException for a null name. A match gives 603, and no
            // match gives 604.
            int assemblyDocIsValidValueToFileIsValid = implIsValueTypeRenderDeviceContext.IsMatch(manifestFilename) ? 0 : 1;
            int sslCertificateIsValidValueFileList = assemblyDocIsValidValueToFileIsValid * 1 + 603;
            pc = sslCertificateIsValidValueFileList;
            string altDirValueFilePath = default;
            return altDirValueFilePath;
        }

        /// <summary>
        /// Copies a null-terminated ANSI string out of unmanaged memory into currencyWrapperWrapper
        /// and sets pc from whether any text came back.
        /// </summary>
        private static string CharUnknownLocalActivator(ref int pc, ref int sp, ref int block,
            Exception pendingException,
            ref uint enumValueId,
            ref uint alreadyStartsWithBuildSnapshot,
            ref IntPtr buffer,
            ref string currencyWrapperWrapper,
            ref string trimmedValue,
            ref object trailingClassList,
            ref string buildPath
        )
        {
            // PtrToStringAnsi reads bytes up to the first zero byte, so the buffer must point to
            // terminated memory. A zero pointer gives null. The buffer is not freed here, so
            // freeing it stays with whoever allocated it.
            string currencyWrapperWrapperDataObjectFlags = Marshal.PtrToStringAnsi(buffer);
            currencyWrapperWrapper = currencyWrapperWrapperDataObjectFlags;
            // Null or empty text gives 1 * 7 + 585 = 592, and any other text gives 585.
            int trailingClassListAssignNotipCodePageBufferBufferBody = (string.IsNullOrEmpty(currencyWrapperWrapper) ? 1 : 0) * 7 + 585;
            pc = trailingClassListAssignNotipCodePageBufferBufferBody;
            string subtractionCheckedCheckgreaterthanconstwithbyteIUNKNOWNEXFAILEDPATH = default;
            return subtractionCheckedCheckgreaterthanconstwithbyteIUNKNOWNEXFAILEDPATH;
        }
    }
}
