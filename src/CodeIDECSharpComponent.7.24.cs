/*
 * Holds small static step routines for a Grasshopper C# scripting component. Each routine takes
 * `ErrorNum`, `status` and `error` by reference as its first three parameters. Most also take a
 * component instance, and many take the caller's working locals as `ref` parameters, so a value a
 * routine writes is what the next routine reads. A routine does one small piece of work: a file or
 * directory check, reflection on a Roslyn `Compilation`, a syntax scan, list bookkeeping or a
 * viewport draw. It ends by writing one or more of `ErrorNum`, `status` and `error`. Where
 * `ErrorNum` is set from a test, it is computed as `(condition ? 1 : 0) * step + base`, so each
 * test yields exactly two possible codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using getActivityOptionsEndDTD = GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD;
using CountdownEventHResult = GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent
        : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses between two codes by whether `kErrorFilename` is set: a non-null name gives 0 *
        /// 5 + 94 = 94, and null gives 1 * 5 + 94 = 99. The returned list is always null, so
        /// callers must not rely on it.
        /// </summary>
        private static List<string> ActorgetIntegerIds(ref int ErrorNum, ref int status, ref int error, Exception extendedError, ref List<string> lastFuncName, ref object pIMonikerUnknown, ref CancellationToken overlappedCompletionRoutine, ref XDocument bindCtx, ref IEnumerator<KeyValuePair<string, string>> m_pPIDLRelativeMRU, ref KeyValuePair<string, string> p, ref string kErrorFilename, ref string fname, ref DefaultInterpolatedStringHandler strftime, ref IEnumerator<(string key, string value)> m_ExitPointer_e, ref (string key, string value) param, ref string methodName, ref Exception strebuf, string methodBinding, CodeIDECSharpComponent supportsRecursion) { ErrorNum = (kErrorFilename != null ? 0 : 1) * 5 + 94; return default; }
        /// <summary>
        /// Tests whether `UrlHasRelativePath` is already in `WSAData`, giving 111 when present and
        /// 109 when absent. `WSAData` must not be null, or the `Contains` call throws. Because
        /// `List.Contains` uses string equality, a null name matches only a null entry.
        /// </summary>
        private static List<string> FriendAccessAllowedAttributeIsAssemblyNameSetExplicit(ref int ErrorNum, ref int status, ref int error, Exception WindowsUserGroup, ref List<string> WSAData, ref object RTL_CRITICAL_SECTION, ref CancellationToken RTL_OSVERSIONINFOEXW, ref XDocument RTL_CONDITION_VARIABLE, ref IEnumerator<KeyValuePair<string, string>> _errs, ref KeyValuePair<string, string> join, ref string frameCount, ref string xmlContent, ref DefaultInterpolatedStringHandler RTL_SRWLOCK, ref IEnumerator<(string key, string value)> RTL_IMAGE_DOS_HEADER, ref (string key, string value) m_ByrefStatics, ref string UrlHasRelativePath, ref Exception m_ByrefFixups, string enumName, CodeIDECSharpComponent isQuestionMarkPropertyTreeFalseValue) { ErrorNum = (WSAData.Contains(UrlHasRelativePath) ? 1 : 0) * 2 + 109; return default; }
        /// <summary>
        /// Passes the caller's `hasLookedForOverride` flag straight back as the result and resets
        /// `status` to 0. `ErrorNum` and `error` keep whatever values they already had.
        /// </summary>
        private static bool GetStandardSandboxHasLookedForOverride(ref int ErrorNum, ref int status, ref int error, Exception staticPropVar, ref string strKeys, ref object TokenImpersonationLevel, ref HashSet<string> HashRec_Key, ref CountdownEventHResult PropertyInfoName, ref IEnumerator<string> strYear, ref string suffixBases, ref string voidFunctionExp, ref bool hasLookedForOverride, CodeIDECSharpComponent p) { bool x = hasLookedForOverride; status = 0; return x; }
        /// <summary>
        /// Writes the script file into the component's script folder, passing the component's
        /// `GetComponentIdentifier` member as the second argument. C# evaluates arguments left to
        /// right, so the folder path is fetched first. `status` is reset to 0 only after
        /// `WriteScriptFile` returns; if it throws, `status` keeps its earlier value.
        /// </summary>
        private static void getNamespaceNameCallConvStdcall(ref int ErrorNum, ref int status, ref int error, ref object num2, CodeIDECSharpComponent thunkPointer) { thunkPointer.WriteScriptFile(thunkPointer.GetScriptFolderPath(), thunkPointer.GetComponentIdentifier); status = 0; }
        /// <summary>
        /// Only one parameter matters here: the code depends on whether the component's
        /// `SetCachePathNetCore` collection contains the string in `ex`. Contained gives 1 * 2 +
        /// 367 = 369, and not contained gives 367. None of the many `ref` locals is changed.
        /// </summary>
        private static void SetHostExecutionContextUnpinDeployment(ref int ErrorNum, ref int status, ref int error, Exception kErrorNotFoundInFrame, ref string _bErrorOverwritingCallConv, ref Exception pstackBlock, ref object voidField, ref bool VirtualAlloc_Alignment, ref List<getActivityOptionsEndDTD> titleSuffix, ref List<getActivityOptionsEndDTD> RtlAddFunctionTable, ref string reference, ref List<getActivityOptionsEndDTD>.Enumerator labelInfix, ref getActivityOptionsEndDTD buildTaskCompletion, ref getActivityOptionsEndDTD culturePairs, ref DefaultInterpolatedStringHandler m_MonthNamesEndWithNum, ref string CuAllocRequestIndex, ref int instruction, ref string memberType, ref string resultWriter, ref string fragmentDumpButton, ref string fiber, ref DefaultInterpolatedStringHandler RemovedManagedHandlesFirstPass, ref DefaultInterpolatedStringHandler gscSecurityCookie, ref DefaultInterpolatedStringHandler get_Aborted, ref string msgFunctionShowModalNoResults, ref DefaultInterpolatedStringHandler firstHandler, ref DefaultInterpolatedStringHandler secondHandler, ref DefaultInterpolatedStringHandler thirdHandler, ref string handlerText, ref int statusCode, ref GH_ParamAccess GH_ParamAccess, ref DefaultInterpolatedStringHandler compassIdx, ref DefaultInterpolatedStringHandler getIdExpandColumnTable, ref string _sWdayUsCalCsFieldValue, ref int num, ref DefaultInterpolatedStringHandler ctLen, ref string bcSwitch, ref int ctLen2, ref List<string> compressor, ref List<string> ParameterConstructionType, ref string[] pdcOnLine, ref int status1, ref string OperaVersion, ref string doNotDeserialize, ref string call_signature, ref string varvalue, ref ValueTuple<int, int> pParseString, ref DefaultInterpolatedStringHandler pdcAllStrings, ref string status2, ref string textureMapping, ref XDocument execMode, ref IEnumerator<string> attrNameElements, ref string nextIndexRuleItr, ref string getHelpText, ref IEnumerator<(string key, string value)> _NT, ref (string key, string value) m_ObjectIDGenerator, ref string ex, ref Exception exceptParsed, ref ScriptOptions lsolution, ref Script<object> nameMap, ref Compilation computeHash, ref IEnumerable<Diagnostic> innerBuildResult, ref string convertedAtRuntime, ref CancellationToken ExportResult, ref ScriptState<object> vstepCookie, ref MethodInfo htlCode, ref Exception anchorFilename, CodeIDECSharpComponent hrrrError) { ErrorNum = (hrrrError.SetCachePathNetCore.Contains(ex) ? 1 : 0) * 2 + 367; }
        /// <summary>
        /// Picks 43 when a file exists at `m_MeasurementProductsByCore`, otherwise 42.
        /// `File.Exists` returns false rather than throwing for a null, empty or malformed path, so
        /// those inputs all lead to 42.
        /// </summary>
        private static void EncodedTypeSetGlobalResourceContextDefaultCulture(ref int ErrorNum, ref int status, ref int error, ref object failureVer, ref string _bErrorOverwriting, ref string genericParameterNames, ref string isThisTryTaskCancellation, ref string DomainManager, ref string thisHash, ref string newValue1, ref string XMLDocumentButton, ref string messageFormats, ref string childFormRowCount, ref string QuickExec, ref string privateComponentName, ref string _bErrorFailOperation, ref string executionExceptionEqualsRedux, ref string m_MeasurementProductsByCore, ref string copy, ref string m_LastByteRead, ref string asyncHitCount, ref string alreadyMarshalledFlagsField, ref string format, ref string formatArgument, ref DefaultInterpolatedStringHandler stubDefinition, ref string QueryExecution, ref Guid toFileName, ref string protectiveStatus, ref DefaultInterpolatedStringHandler begin, ref string restoreWhatAbout, ref string compilerHasLookedForOverride, ref string machineHasLookedForOverride, string bRegExUsage, string x__crEngine, CodeIDECSharpComponent INSIDE) { ErrorNum = (File.Exists(m_MeasurementProductsByCore) ? 1 : 0) * 1 + 42; }
        /// <summary>
        /// Sets `status` to 4 and returns a null list. `ErrorNum` and every `ref` local are left
        /// untouched.
        /// </summary>
        private static List<string> StackBehaviourPopPowerUser(ref int ErrorNum, ref int status, ref int error, Exception bufferCookie, ref List<string> rwc, ref object DFTStatus, ref CancellationToken keyF_FirstProp, ref XDocument _bErrorSearchingRewrite, ref IEnumerator<KeyValuePair<string, string>> parFormula, ref KeyValuePair<string, string> encodedChar, ref string MD_DATA_ACCESS_INTERFACE, ref string emuFrameBuffer, ref DefaultInterpolatedStringHandler astring, ref IEnumerator<(string key, string value)> firstIndex, ref (string key, string value) constantValue, ref string getGUIDgetGUID, ref Exception someCacheKey, string ObjectIsMarshalledByRef, CodeIDECSharpComponent supportTypes) { status = 4; List<string> x = default; return x; }
        /// <summary>
        /// Forwards the preview arguments to the script object's `DrawViewportWires`, then reports
        /// success with `status` 0 and a true result. An exception from the draw leaves `status`
        /// unchanged and propagates to the caller.
        /// </summary>
        private static bool EncryptedgetResourceManagerControl(ref int ErrorNum, ref int status, ref int error, ref CodeIDEScriptBase trackerName, CodeIDECSharpComponent failedTestReport, IGH_PreviewArgs fJmpBuf) { trackerName.DrawViewportWires(fJmpBuf); bool q = true; status = 0; return q; }
        /// <summary>
        /// Returns the caller's current `funcptr` value unchanged and resets `status` to 0. None of
        /// the other parameters is read.
        /// </summary>
        private static bool ShortEnumEqualityComparerGetSymAttribute(ref int ErrorNum, ref int status, ref int error, Exception State, ref string columnValue, ref string RefExpr, ref string codepage, ref bool funcptr, ref string diaFile, ref object ptrTarget, CodeIDECSharpComponent fGCNotifyTimerPollLink, string piCAllowRuntimeCodeGeneration) { bool result = funcptr; status = 0; return result; }
        /// <summary>
        /// Picks 1 * 14 + 58 = 72 when a file exists at `appendExpandFirst`, otherwise 58. A null
        /// or invalid path counts as missing.
        /// </summary>
        private static void GetUIntArraySerializationException(ref int ErrorNum, ref int status, ref int error, Exception _bErrorUnsupportedMenu, ref string contextContextClear, ref object outputDoResource, ref string m_StubDefinitionRedirectURLTempPos, ref string QuickCheck, ref CancellationToken m_TransferEncoding, ref IEnumerator<KeyValuePair<string, string>> m_Switches, ref KeyValuePair<string, string> appendExpand, ref string appendExpandFirst, ref string WindowsImpersonationContext, ref string wiseComparer, ref string csharpDll, ref DefaultInterpolatedStringHandler OperaruleHasLookedForOverride, CodeIDECSharpComponent fDecoded) { ErrorNum = (File.Exists(appendExpandFirst) ? 1 : 0) * 14 + 58; }
        /// <summary>
        /// Reads the access mode of the parameter at index `counter1Column` in `constructionValue`
        /// and stores it in the caller's `GH_ParamAccess` local so later steps can see it. `item`
        /// access gives 196, and any other mode (list or tree) gives 197. An index outside the list
        /// throws `ArgumentOutOfRangeException` before either `ref` is written.
        /// </summary>
        private static void FindMembersGetSecond(ref int ErrorNum, ref int status, ref int error, Exception mNetPrivateMessage, ref object value, ref object[] widths00_64, ref object[] widths0, ref int counter2, ref int counter1, ref object thisLengthSeconds, ref Type unhandledReadValue, ref object calleeMemberReferenceEnsureNoClaimsViolatorTypeCore, ref MethodInfo acceptedAutoIntegerParseString, ref object[] widths1, ref MethodInfo timerItem, ref object _bErrorNotFindMethod, ref Type _bErrorNotGetMethod, ref object debugDdsmBattOffTypeCore, ref MethodInfo _bErrorNotSearchCollection, ref object[] widths00, ref object[] widths, ref List<getActivityOptionsEndDTD> constructionValue, ref int counter1Column, ref int i, ref GH_ParamAccess GH_ParamAccess, ref TargetInvocationException PROPIDProperty, ref Exception fFound, CodeIDECSharpComponent unitPropertiesAssemblyReferences, IGH_DataAccess RTL_UMS_THREAD_INFO_CLASS_Kd_msftk_Ns) { GH_ParamAccess = constructionValue[counter1Column].Access; ErrorNum = (GH_ParamAccess == GH_ParamAccess.item ? 0 : 1) * 1 + 196; }
        /// <summary>
        /// Always returns false and sets `status` to 0, whatever `hasLookedForOverride` or the
        /// other inputs hold.
        /// </summary>
        private static bool MonthEndCustAttr(ref int ErrorNum, ref int status, ref int error, Exception _bErrorTextBufferEmptyRedux, ref string isStartHasLookedForOverride, ref object rvaAddr, ref HashSet<string> HashRec_Key, ref CountdownEventHResult PropertyInfoName, ref IEnumerator<string> strYear, ref string suffixBases, ref string voidFunctionExp, ref bool hasLookedForOverride, CodeIDECSharpComponent m) { bool w = false; status = 0; return w; }
        /// <summary>
        /// Picks 1 * 5 + 28 = 33 when a file exists at `w8Link`, otherwise 28. A null or empty
        /// `w8Link` behaves as a missing file.
        /// </summary>
        private static void DefinitionToTextBufferMetadataSectionResourceTypeManifestResourcesDependency(ref int ErrorNum, ref int status, ref int error, ref object fExpectedPaths, ref string _HideWithPowerShellSyntax, ref string rejectAuthenticationLevel, ref string w8, ref string rejectProtectionLevel, ref string m_MarshalingPassExpectedOriginalInit, ref string volcallFormatValuesUseServerAssembliesEnforcement, ref string someFlagpRetval, ref string m_MessagegHandleValueApproved, ref string w8Link, ref string fragments, ref string s_MutableBitIntCheckstypeCanonicalizingInfiniteCastParamCai, ref string GUID_DIO_CHECKING_CONDITIONfGlobalFastfSerializer, ref string builtFromConstValue, ref string getGenericMethodDefinition, ref string pThisRelease, ref string _bErrorProvideAttributeMustat, ref string locationHashString, ref string _bErrorConflictWithGetDirectory, ref string pathSuffix, ref DefaultInterpolatedStringHandler msecondArea, ref string _bErrorThisSharesPrecisionRedux, ref Guid callingMethodFirstArea, ref string DXGI_WIND_HINT_SProxyFlags, ref DefaultInterpolatedStringHandler m_ByrefThroughFirstArea, ref string respondManifestResourcesporDTypeFlags, ref string StreamMalformed, ref string GACFlagncKn, string lowerMemberM, string hResuints, CodeIDECSharpComponent hashKeyPathSerializer) { ErrorNum = (File.Exists(w8Link) ? 1 : 0) * 5 + 28; }
        /// <summary>
        /// Scans only the method declarations among `xValue`'s members. A method matches if its
        /// return type text contains "IComparable" (so `IComparable&lt;T&gt;` also matches) or if
        /// any attribute is written exactly as `in_capa`, `in` or `In`. Names are compared as
        /// written, so `InAttribute` or a namespace-qualified name does not match. The answer goes
        /// to `returnValue` and selects 135 for a match or 134 for none. The method's own return
        /// value is always false.
        /// </summary>
        private static bool ManifestResourceInfoStopListening(ref int ErrorNum, ref int status, ref int error, Exception _bErrorOverwriteRequest, ref object m_BaseUri, ref CancellationToken componentOrderBlob, ref SyntaxTree v, ref SyntaxNode _bErrorOverwriteWarningChangedOccurred, ref MetadataReferenceProperties m_ClaimJust, ref SemanticModel m_NotWeb, ref INamedTypeSymbol m_MarshalNoneDatam_LastSkipAllowInitially, ref bool _bErrorRewriteAttributeWrongRedux, ref bool returnValue, ref List<ClassDeclarationSyntax>.Enumerator partialFileName, ref ClassDeclarationSyntax xValue, ref INamedTypeSymbol platformVendorGuid, ref INamedTypeSymbol UrX_Functionality, ref bool unknownText, ref Exception _CloseParentheticalOperecursionDepthTrace, ref string currentValue, string mActivityIdString) { bool ZXmlParser = System.Linq.Enumerable.Any(

System.Linq.Enumerable.OfType<MethodDeclarationSyntax>(xValue.Members), option => option.ReturnType.ToString().Contains("IComparable") || System.Linq.Enumerable.Any(System.Linq.Enumerable.SelectMany(option.AttributeLists, attrList => attrList.Attributes), attr => attr.Name.ToString() == "in_capa" || attr.Name.ToString() == "in" || attr.Name.ToString() == "In"))

            ; returnValue = ZXmlParser; ErrorNum = (returnValue ? 1 : 0) * 1 + 134; return default; }
        /// <summary>
        /// Picks 37 when a file exists at `_bErrorInternalForwarderSymbolNonQu`, otherwise 36. All
        /// other string parameters are ignored.
        /// </summary>
        private static void ApplicationTrustManagergetProtectedResources(ref int ErrorNum, ref int status, ref int error, ref object hRESULT_WIN32_fromObject, ref string m_ModifiedRemoved, ref string export5, ref string moduleInfo, ref string begin6, ref string fulldirName, ref string exportdArea, ref string exportckennamefilenameArea, ref string entryPoint, ref string entry, ref string packagedDAll, ref string _bErrorInternalForwarderSymbolNonQu, ref string exportED_, ref string _bErrorSelectSymbolRedux, ref string __inlineLA, ref string tlenqChStatBlocked, ref string lowerMemberM, ref string WMember, ref string exported_compatible, ref string imporArea, ref string _bErrorReportDesignerConditioncom_, ref DefaultInterpolatedStringHandler w_, ref string pollKeySystemPoco_, ref Guid o_Project, ref string onDAll, ref DefaultInterpolatedStringHandler limitDParameterCountoffseto_, ref string exportMPopArea, ref string packageFirstArea, ref string DXGI_MODE_SCANLINE_ORDER_LOWERod_MisnamedPtr_Flexible_Source, string m_OverrideStudenttypeBorderColorLinkCycleChainEnumerated, string _streamtypeprefixShortFirstenummatchingBoolBothSupport, CodeIDECSharpComponent hourProblemsSuffix) { ErrorNum = (File.Exists(_bErrorInternalForwarderSymbolNonQu) ? 1 : 0) * 1 + 36; }
        /// <summary>
        /// Calls the reflected `getMethod` on the given `Compilation` with no arguments and casts
        /// the result to a diagnostic sequence. Per reflection rules, an exception inside the
        /// target arrives wrapped in `TargetInvocationException`. A result of another type throws
        /// `InvalidCastException`, while a null result passes through as null. `status` becomes 0
        /// only when the call and the cast both succeed.
        /// </summary>
        private static IEnumerable<Diagnostic> ClosePunctuationgetInstalledUICulture(ref int ErrorNum, ref int status, ref int error, ref Type unstartedBitsInModifierExtension, ref object harness, ref MethodInfo getMethod, ref MethodInfo publicSignCheckMethodMarshaledArrayLengthParamOrderIm, Compilation algorithmAndStreamProcessCreatorOwner) { IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)getMethod.Invoke(algorithmAndStreamProcessCreatorOwner, null); status = 0; return diagnostics; }
        /// <summary>
        /// Keeps only diagnostics of `Warning` severity in a new list and stores it in `warningsD`;
        /// errors, info and hidden diagnostics are dropped. An empty result gives 241, and one or
        /// more warnings give 242. For example, two errors and one warning yield a one-item list
        /// and code 242. The returned string is always null.
        /// </summary>
        private static string VersionResultgetCompilationRelaxations(ref int ErrorNum, ref int status, ref int error, ref List<Diagnostic> warningsD, ref object procedureArray, ref string warnings, ref DefaultInterpolatedStringHandler Warnings, IEnumerable<Diagnostic> compilationDiagnostics) { List<Diagnostic> warnings_ = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(compilationDiagnostics, diag => diag.Severity == DiagnosticSeverity.Warning)); warningsD = warnings_; ErrorNum = (warningsD.Count == 0 ? 0 : 1) * 1 + 241; return default; }
        /// <summary>
        /// Copies the `nameChild` symbol into `GuidFoundOnCompletionCompilationStart` for later
        /// steps, then sets code 128 unconditionally. The returned value is always false.
        /// </summary>
        private static bool ToLowerInvariantDependentOSMetadataEntry(ref int ErrorNum, ref int status, ref int error, Exception msgIndex, ref object m_ActuallyDisposeUtf8Args, ref CancellationToken SCS__Flush_Unsafe, ref SyntaxTree GUID_SDEV_MASKED_HARDWAREID, ref SyntaxNode GUID_DEVINTERFACE_SERVICEConditionPackageRefresh, ref MetadataReferenceProperties DataInput, ref SemanticModel CancelKey, ref INamedTypeSymbol HandledCustomEventFinished, ref bool packageTooVisualPointers, ref bool aliveAbortCompilerLineNumber, ref List<ClassDeclarationSyntax>.Enumerator relativeTag, ref ClassDeclarationSyntax firetag, ref INamedTypeSymbol nameChild, ref INamedTypeSymbol GuidFoundOnCompletionCompilationStart, ref bool writingconvertNumberToTicksFinishESIBundleLess, ref Exception contentNotLoaded, ref string k_warn, string confbform) { GuidFoundOnCompletionCompilationStart = nameChild; ErrorNum = 128; return default; }
        /// <summary>
        /// Points the caller's `_best` at a fresh empty list. Any earlier list is not cleared, only
        /// detached from that variable. The code is always 79, and the return value is null.
        /// </summary>
        private static List<string> LoggersComputeHash(ref int ErrorNum, ref int status, ref int error, Exception GUID_SDEV_IDENTIFICATION, ref List<string> _best, ref object typeBrace, ref CancellationToken charToHex, ref XDocument hclLength, ref IEnumerator<KeyValuePair<string, string>> UnmarshalBackward, ref KeyValuePair<string, string> onEnd, ref string copy, ref string DbOpInputType, ref DefaultInterpolatedStringHandler splitQuery, ref IEnumerator<(string key, string value)> pendingAdds, ref (string key, string value) targetWorksheet, ref string dispmember, ref Exception rewrite, string unlockName, CodeIDECSharpComponent didtimeChunk) { _best = new List<string>(); ErrorNum = 79; return default; }
        /// <summary>
        /// Appends the `Value` half of the current key/value pair to `searchBack`; the key is not
        /// used. Repeated values are appended again, so duplicates are kept. The code is always
        /// 100.
        /// </summary>
        private static List<string> BinaryConverterKeyValuePairTypeInfo(ref int ErrorNum, ref int status, ref int error, Exception GrooveSummary, ref List<string> searchBack, ref object DvDev, ref CancellationToken RTL_VERIFIER_RESOURCE_SIZE, ref XDocument _INSTASIS, ref IEnumerator<KeyValuePair<string, string>> advertisingGroupsDPTPD, ref KeyValuePair<string, string> ADRAVLInterfaceList, ref string AUTHZ_WINXP_PROTECTED_ACCESS_PROP, ref string advertisingGroupsMusicProperty, ref DefaultInterpolatedStringHandler LanguageGroupsManagementGroupsEncoder, ref IEnumerator<(string key, string value)> researchGroupsPieceTableTypec, ref (string key, string value) researchGroupsPieceTableTypeLocator, ref string sanitizedFamily, ref Exception m_struct, string m_BlockingEnumeratorAllow, CodeIDECSharpComponent bufferType) { searchBack.Add(ADRAVLInterfaceList.Value); ErrorNum = 100; return default; }
        /// <summary>
        /// Only sets code 72. Every other parameter is left as received.
        /// </summary>
        private static void CreatorOwnerServerSidResourceManagerNotCreatingResourceSet(ref int ErrorNum, ref int status, ref int error, Exception _bErrorMalformedResourcePosPos, ref string writeExclusive2, ref object LoaderOptimization, ref string _bErrorProjectionExportMemberIsStaticChanged, ref string settingText, ref CancellationToken staticVersionAndAlgorithmInitialized, ref IEnumerator<KeyValuePair<string, string>> dostring, ref KeyValuePair<string, string> GuidFromStringete, ref string forwarderType, ref string _bErrorArrayIndexTypeMustHaveConventionDefaultparameterMustBeIList, ref string MD_DEVELOPMENT_MODE, ref string _bErrorInstantiatedRepeatedlyParam, ref DefaultInterpolatedStringHandler _bErrorFixedParameterTriedYwotherm_StressCoExecuteAttemptsAccessor, CodeIDECSharpComponent SProtectedPointer) { ErrorNum = 72; }
        /// <summary>
        /// Maps the access mode to a 0 or 1 offset with inverted sense. For `list`, (1 - 1) * -1 =
        /// 0, giving 198. For `item` or `tree`, (0 - 1) * -1 = 1, giving 199.
        /// </summary>
        private static void setCursorLeftUIntPtrTypeInfo(ref int ErrorNum, ref int status, ref int error, Exception getDomain, ref object result, ref object[] set_Strictness, ref object[] ProductVersion, ref int strongNameKeyBlob, ref int FBleft, ref object RTL_SRWLOCK_INIT, ref Type TEB32, ref object dec_top, ref MethodInfo binary_op_s_, ref object[] dec_right, ref MethodInfo NT_TIB_ExceptionList, ref object dec_mid, ref Type dec_value, ref object corName, ref MethodInfo stdExec, ref object[] moduleName, ref object[] scsKeyfileddVersion, ref List<getActivityOptionsEndDTD> lineRslt, ref int lineRslt1, ref int indexFailed, ref GH_ParamAccess getEvent, ref TargetInvocationException resultEvent, ref Exception FailedResolution, CodeIDECSharpComponent directoryPath, IGH_DataAccess Directory) { var Version = ((getEvent == GH_ParamAccess.list ? 1
: 0) + -1) * -1; ErrorNum = Version * 1 + 198; }
        /// <summary>
        /// Tests only whether the type argument is null: null gives 224, and a non-null type gives
        /// 225. `binary_op_s_` is not touched, and the result is always false.
        /// </summary>
        private static bool PolicyRightsMRMDictionary(ref int ErrorNum, ref int status, ref int error, ref MethodInfo binary_op_s_, Type hKeyImpersonate, string hashQNameAlgcodesubject) { ErrorNum = (hKeyImpersonate == null ? 0 : 1) * 1 + 224; return default; }
        /// <summary>
        /// Sets `status` to 5 and `error` to 466 together, leaving `ErrorNum` and all the XML
        /// locals unchanged.
        /// </summary>
        private static void TypeAddOnLogSwitchLevel(ref int ErrorNum, ref int status, ref int error, Exception ADDRING_EXTENT32_Policy, ref object Surrogates, ref string MD_LOGGER_OUTPUT_FILENAME, ref string boundSetting, ref string _bErrorBeforeFormRedux, ref string virtualField, ref XmlDocument treeMap, ref XmlNode treeParent, ref string graphParent, ref bool needsRegenerationAssignFails, ref IEnumerator loopBindingsToCier, ref XmlNode node, ref XmlAttribute nop, ref XmlNode dce, ref IDisposable var, ref XmlElement cdp, ref XmlAttribute cnt, ref XmlElement execModeName, ref XmlElement tagName, ref string _bErrorFinalizeDefinitionSetDoesCurrency, ref Exception subtagAttribute, CodeIDECSharpComponent m_MakePDDisplayName) { status = 5; error = 466; }
        /// <summary>
        /// Builds a `NoFailureLogInnerException` with the argument -2 and assigns the given
        /// component to its `LastEventIsCanonical` member. The object is returned as the string
        /// sequence, and `status` is set to 0.
        /// </summary>
        private static IEnumerable<string> GetConnectAccessRulesPrimaryInteropAssemblyAttribute(ref int ErrorNum, ref int status, ref int error, CodeIDECSharpComponent m_ContinueCopyDataForMaxResponseLength) { var names = new NoFailureLogInnerException(-2) { LastEventIsCanonical = m_ContinueCopyDataForMaxResponseLength, }; status = 0; return names; }
        /// <summary>
        /// Fetches the component's script folder path and stores it in `systemPath` for later
        /// steps. The code is 17 when that directory exists and 16 otherwise; `Directory.Exists`
        /// returns false for a null or empty path. The return value is always false.
        /// </summary>
        private static bool TypeReadInt(ref int ErrorNum, ref int status, ref int error, Exception MD_EXPLICIT_LOAD_ADDR, ref string systemPath, ref string InterlockedIncrement64, ref string sellerIdStatistics, ref bool readContentsFromFile, ref string offerListingId, ref object GUID_CLASS_WMI_READONLY, CodeIDECSharpComponent ___stuff, string allocSlot) { string path = ___stuff.GetScriptFolderPath(); systemPath = path; ErrorNum = (Directory.Exists(systemPath) ? 1 : 0) * 1 + 16; return default; }
        /// <summary>
        /// Appends `currentName` to `collectedNames` and advances `index` by one. While `index` is
        /// still below `names.Length`, the code is 1 * -7 + 348 = 341; once it reaches the end, the
        /// code is 348. With three names, moving from index 0 to 1 gives 341, and moving from 2 to
        /// 3 gives 348. `index` must start within `names` for this count to hold.
        /// </summary>
        private static void getFileNamegetAuthenticationType(ref int ErrorNum, ref int status, ref int error, Exception kErrorNotFoundInFrame, ref string _bErrorOverwritingCallConv, ref Exception pstackBlock, ref object voidField, ref bool VirtualAlloc_Alignment, ref List<getActivityOptionsEndDTD> titleSuffix, ref List<getActivityOptionsEndDTD> RtlAddFunctionTable, ref string reference, ref List<getActivityOptionsEndDTD>.Enumerator labelInfix, ref getActivityOptionsEndDTD buildTaskCompletion, ref getActivityOptionsEndDTD culturePairs, ref DefaultInterpolatedStringHandler m_MonthNamesEndWithNum, ref string CuAllocRequestIndex, ref int instruction, ref string memberType, ref string resultWriter, ref string fragmentDumpButton, ref string fiber, ref DefaultInterpolatedStringHandler RemovedManagedHandlesFirstPass, ref DefaultInterpolatedStringHandler gscSecurityCookie, ref DefaultInterpolatedStringHandler get_Aborted, ref string msgFunctionShowModalNoResults, ref DefaultInterpolatedStringHandler firstHandler, ref DefaultInterpolatedStringHandler secondHandler, ref DefaultInterpolatedStringHandler thirdHandler, ref string handlerText, ref int statusCode, ref GH_ParamAccess GH_ParamAccess, ref DefaultInterpolatedStringHandler compassIdx, ref DefaultInterpolatedStringHandler getIdExpandColumnTable, ref string _sWdayUsCalCsFieldValue, ref int num, ref DefaultInterpolatedStringHandler ctLen, ref string bcSwitch, ref int ctLen2, ref List<string> compressor, ref List<string> collectedNames, ref string[] names, ref int index, ref string currentName, ref string doNotDeserialize, ref string call_signature, ref string varvalue, ref ValueTuple<int, int> pParseString, ref DefaultInterpolatedStringHandler pdcAllStrings, ref string status2, ref string textureMapping, ref XDocument execMode, ref IEnumerator<string> attrNameElements, ref string nextIndexRuleItr, ref string getHelpText, ref IEnumerator<(string key, string value)> _NT, ref (string key, string value) m_ObjectIDGenerator, ref string ex, ref Exception exceptParsed, ref ScriptOptions lsolution, ref Script<object> nameMap, ref Compilation computeHash, ref IEnumerable<Diagnostic> innerBuildResult, ref string convertedAtRuntime, ref CancellationToken ExportResult, ref ScriptState<object> vstepCookie, ref MethodInfo htlCode, ref Exception anchorFilename, CodeIDECSharpComponent hrrrError) { collectedNames.Add(currentName); index = index + 1; ErrorNum = (index < names.Length ? 1 : 0) * -7 + 348; }
        /// <summary>
        /// Sets only `status` to 3, leaving `ErrorNum`, `error` and the XML locals as they were.
        /// </summary>
        private static void PanicCCMAX(ref int ErrorNum, ref int status, ref int error, Exception ADDRING_EXTENT32_Policy, ref object Surrogates, ref string MD_LOGGER_OUTPUT_FILENAME, ref string boundSetting, ref string _bErrorBeforeFormRedux, ref string virtualField, ref XmlDocument treeMap, ref XmlNode treeParent, ref string graphParent, ref bool needsRegenerationAssignFails, ref IEnumerator loopBindingsToCier, ref XmlNode node, ref XmlAttribute nop, ref XmlNode dce, ref IDisposable var, ref XmlElement cdp, ref XmlAttribute cnt, ref XmlElement execModeName, ref XmlElement tagName, ref string _bErrorFinalizeDefinitionSetDoesCurrency, ref Exception subtagAttribute, CodeIDECSharpComponent m_MakePDDisplayName) { status = 3; }
        /// <summary>
        /// Sets code 93 unconditionally and returns a null list. None of the `ref` locals is
        /// changed.
        /// </summary>
        private static List<string> MemoryCopyCallingConvention(ref int ErrorNum, ref int status, ref int error, Exception extendedError, ref List<string> lastFuncName, ref object pIMonikerUnknown, ref CancellationToken overlappedCompletionRoutine, ref XDocument bindCtx, ref IEnumerator<KeyValuePair<string, string>> m_pPIDLRelativeMRU, ref KeyValuePair<string, string> p, ref string kErrorFilename, ref string fname, ref DefaultInterpolatedStringHandler strftime, ref IEnumerator<(string key, string value)> m_ExitPointer_e, ref (string key, string value) param, ref string methodName, ref Exception strebuf, string methodBinding, CodeIDECSharpComponent supportsRecursion) { ErrorNum = 93; return default; }
        /// <summary>
        /// Resets three members of the given component to null, in the order written, and then sets
        /// code 290. None of the caller's `ref` locals is modified.
        /// </summary>
        private static void StageComponentFileAbort(ref int ErrorNum, ref int status, ref int error, Exception kErrorNotFoundInFrame, ref string _bErrorOverwritingCallConv, ref Exception pstackBlock, ref object voidField, ref bool VirtualAlloc_Alignment, ref List<getActivityOptionsEndDTD> titleSuffix, ref List<getActivityOptionsEndDTD> RtlAddFunctionTable, ref string reference, ref List<getActivityOptionsEndDTD>.Enumerator labelInfix, ref getActivityOptionsEndDTD buildTaskCompletion, ref getActivityOptionsEndDTD culturePairs, ref DefaultInterpolatedStringHandler m_MonthNamesEndWithNum, ref string CuAllocRequestIndex, ref int instruction, ref string memberType, ref string resultWriter, ref string fragmentDumpButton, ref string fiber, ref DefaultInterpolatedStringHandler RemovedManagedHandlesFirstPass, ref DefaultInterpolatedStringHandler gscSecurityCookie, ref DefaultInterpolatedStringHandler get_Aborted, ref string msgFunctionShowModalNoResults, ref DefaultInterpolatedStringHandler firstHandler, ref DefaultInterpolatedStringHandler secondHandler, ref DefaultInterpolatedStringHandler thirdHandler, ref string handlerText, ref int statusCode, ref GH_ParamAccess GH_ParamAccess, ref DefaultInterpolatedStringHandler compassIdx, ref DefaultInterpolatedStringHandler getIdExpandColumnTable, ref string _sWdayUsCalCsFieldValue, ref int num, ref DefaultInterpolatedStringHandler ctLen, ref string bcSwitch, ref int ctLen2, ref List<string> compressor, ref List<string> ParameterConstructionType, ref string[] pdcOnLine, ref int status1, ref string OperaVersion, ref string doNotDeserialize, ref string call_signature, ref string varvalue, ref ValueTuple<int, int> pParseString, ref DefaultInterpolatedStringHandler pdcAllStrings, ref string status2, ref string textureMapping, ref XDocument execMode, ref IEnumerator<string> attrNameElements, ref string nextIndexRuleItr, ref string getHelpText, ref IEnumerator<(string key, string value)> _NT, ref (string key, string value) m_ObjectIDGenerator, ref string ex, ref Exception exceptParsed, ref ScriptOptions lsolution, ref Script<object> nameMap, ref Compilation computeHash, ref IEnumerable<Diagnostic> innerBuildResult, ref string convertedAtRuntime, ref CancellationToken ExportResult, ref ScriptState<object> vstepCookie, ref MethodInfo htlCode, ref Exception anchorFilename, CodeIDECSharpComponent BaseUIShowDirsPreference) { BaseUIShowDirsPreference.GroupsSymLanguageVendor = null; BaseUIShowDirsPreference.MarkLabelGetDecoder = null; BaseUIShowDirsPreference.IdentityReferenceCollectionSEPHourSuff = null; ErrorNum = 290; }
        /// <summary>
        /// Appends `enabled` to `ListValidateAll` without checking for duplicates or null. The code
        /// is always 254, and the returned string is null.
        /// </summary>
        private static string CachedDataIEquatable(ref int ErrorNum, ref int status, ref int error, Exception grpGuid, ref CodeIDECSharpComponent.DateTimeFormatInfoScannergetCatchType readingOwnerBytes, ref object doCancelSyntaxNodeScanner, ref string tickRepairedEncoding, ref HashSet<string> HashRec_Key, ref List<string> failoverListenerJobDefinitionColumnSimpleTypeSystemTypeHashSetTypes, ref List<string>.Enumerator WhereConversion, ref List<string> ListValidateAll, ref List<string> list_GetAttributes, ref string[] m_PermExMsgs, ref int PStart, ref string enabled, ref string currentJob, ref List<string>.Enumerator jobPriority, ref string m_IncUriExs, ref List<string> list_Replace, ref List<string> list_imports, ref string query, ref string datetime, ref string trackingJob, ref List<string> list_Extra, string hKeyImpersonateHttpContent) { ListValidateAll.Add(enabled); ErrorNum = 254; return default; }
    }
}
