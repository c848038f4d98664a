/*
 * Holds private static step helpers for a Grasshopper component that works with Roslyn C#
 * scripting types, file paths and parameter access modes. Every helper takes three ints a, b and c
 * by reference, along with many other locals by reference, so one caller can thread the same
 * variables through a chain of calls and see each change. Most helpers do one small piece of work
 * and then write a step number into a, picked by a test such as a file existing, an index staying
 * below a list count, an enumerator advancing or a value being null. A few helpers write b or c
 * instead, or return a value. Because the shared state lives in the caller's variables, the order
 * of calls matters: the counter helpers increment before they compare, and the enumerator helper
 * advances each time it runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Display;
using System.Xml.Linq;
using Python.Runtime;
using RhGh = Rhino.Geometry;
using Microsoft.CodeAnalysis.Text;
using NuGet.Versioning;
using GH_IO.Serialization;
using META_SYNC = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;
using ArithmeticExceptionitem = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem;
namespace GhostWriter
{
    /// <summary>
    /// The class is sealed and derives from CodeIDEBaseComponent. Its helpers here are static and
    /// get the component, where they need it, as an explicit parameter rather than through this, so
    /// each one reads instance members only through the passed reference.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the type arguments of hostUrlHost and stores them in choiceBindableIImmutable,
        /// then copies element 0 into assemblyBatchTargetNamespace. Indexing element 0 needs at
        /// least one type argument, so a non-generic symbol makes the call throw before the later
        /// assignments run. It then sets the access mode to GH_ParamAccess.tree, writes 160 into a
        /// and returns an empty default list; every other ref argument is left as it was.
        /// </summary>
        private static List<META_SYNC> WaitHandleExtensionsErrorWrapper(ref int a,ref int b,ref int c,ref List<META_SYNC> uiMetadataTableFrame,ref string patternNameTranslatorResource,ref string[] transitMappingClassBuilder,ref object conSearchTypesEncoding,ref CancellationToken firstFitTableTrackMarker,ref  SyntaxTree releaseXmlAssetCast,ref SyntaxNode thumbIdentifierLint,ref MetadataReferenceProperties expect100ContinueLowest,ref SemanticModel unaryExpressionEntity,ref MethodDeclarationSyntax marshalParamListEnable,ref Dictionary<string,string> baseKeysClassMethods,ref string norWhyCut,ref XDocument stringBufferNameReader,ref SeparatedSyntaxList<ParameterSyntax> selectedPaletteCantPersist,ref SeparatedSyntaxList<ParameterSyntax>.Enumerator const_pdl_version,ref ParameterSyntax hashPrefixForeground,ref SyntaxToken optimizeMerging,ref string barHalf,ref ITypeSymbol assemblyBatchTargetNamespace,ref GH_ParamAccess nullableCloseParenthesis,ref INamedTypeSymbol hostUrlHost,ref ImmutableArray<ITypeSymbol> choiceBindableIImmutable,ref bool teamsModeToGrowithAltSecurityIdentity,ref string isDecimalDigit,ref  bool chineseTraditionalSupportIntro,ref bool iEditableGetDirectiveMax,ref CodeIDECSharpComponent pSortedSetBinaryIsActive) {
            ImmutableArray<ITypeSymbol> dependentAssemblyHeaderSchemasHasKey =hostUrlHost.TypeArguments;
            choiceBindableIImmutable=dependentAssemblyHeaderSchemasHasKey;
            ITypeSymbol gitUploadPacksIntersectWith =choiceBindableIImmutable[0];
            assemblyBatchTargetNamespace=gitUploadPacksIntersectWith;
            GH_ParamAccess refAnnexPhysicalDriveConfigureAwaitAssemblyBatchTargetNamespace =GH_ParamAccess.tree;
            nullableCloseParenthesis=refAnnexPhysicalDriveConfigureAwaitAssemblyBatchTargetNamespace;
            a=160;
            return default;
        }
        /// <summary>
        /// Picks the next step from whether the path in bb names an existing file: an existing file
        /// gives 0*2+382 = 382, and a missing file gives 1*2+382 = 384. File.Exists returns false
        /// rather than throwing for null or malformed paths, so those inputs also give 384.
        /// </summary>
        private static void IChannelgetMinorRevision(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,ref List<META_SYNC> i,ref List<META_SYNC> j,ref string k,ref List<META_SYNC>.Enumerator l,ref META_SYNC m,ref META_SYNC n,ref DefaultInterpolatedStringHandler o,ref string p,ref int q,ref string r,ref string s,ref string t,ref string u,ref DefaultInterpolatedStringHandler v,ref DefaultInterpolatedStringHandler w,ref DefaultInterpolatedStringHandler x,ref string y,ref DefaultInterpolatedStringHandler z,ref DefaultInterpolatedStringHandler aa,ref DefaultInterpolatedStringHandler ab,ref string ac,ref int ad,ref GH_ParamAccess ae,ref DefaultInterpolatedStringHandler af,ref DefaultInterpolatedStringHandler ag,ref string ah,ref int ai,ref DefaultInterpolatedStringHandler aj,ref string ak,ref int al,ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<(string,string)> bc,ref (string,string) bd,ref string be,ref Exception bf,ref ScriptOptions bg,ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,ref string bk,ref CancellationToken bl,ref ScriptState<object> bm,ref System.Reflection.MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp) {
            a=(File.Exists(bb)? 0 :1) * 2+382;
        }
        /// <summary>
        /// Returns the flag passed in l unchanged and resets b to 0. It does not touch a, so the
        /// caller's current step number stays as it was.
        /// </summary>
        private static bool CobolgetProviderName(ref int a,ref int b,ref int c,Exception d,ref string e,ref object f,ref HashSet<string> g,ref ArithmeticExceptionitem h,ref IEnumerator<string> i,ref string j,ref string k,ref bool l,CodeIDECSharpComponent m) {
            bool n =l;
            b=0;
            return n;
        }
        /// <summary>
        /// Bounds test for index ai against the count of list j: while ai is below j.Count, a
        /// becomes -2+359 = 357, and otherwise 359. Unlike the loop helpers below, this one does
        /// not increment the index, so the caller has to advance ai elsewhere or the test gives the
        /// same answer each time. A null j throws here.
        /// </summary>
        private static void getStackBehaviourPopCustAttr(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,ref List<META_SYNC> i,ref List<META_SYNC> j,ref string k,ref List<META_SYNC>.Enumerator l,ref META_SYNC m,ref META_SYNC n,ref DefaultInterpolatedStringHandler o,ref string p,ref int q,ref string r,ref string s,ref string t,ref string u,ref DefaultInterpolatedStringHandler v,ref DefaultInterpolatedStringHandler w,ref DefaultInterpolatedStringHandler x,ref string y,ref DefaultInterpolatedStringHandler z,ref DefaultInterpolatedStringHandler aa,ref DefaultInterpolatedStringHandler ab,ref string ac,ref int ad,ref GH_ParamAccess ae,ref DefaultInterpolatedStringHandler af,ref DefaultInterpolatedStringHandler ag,ref string ah,ref int ai,ref DefaultInterpolatedStringHandler aj,ref string ak,ref int al,ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<(string,string)> bc,ref (string,string) bd,ref string be,ref Exception bf,ref ScriptOptions bg,ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,ref string bk,ref CancellationToken bl,ref ScriptState<object> bm,ref System.Reflection.MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp) {
            a=(ai<j.Count) ?-2+359:359;
        }
        /// <summary>
        /// Stores the on-disk location of the assembly that defines CodeIDEScriptBase in
        /// getTemplateIncomplete, then branches on it: a non-null location gives a = 92 and a null
        /// one gives 0... 1*5+92 = 97. The list return value is always null, so callers must take
        /// the path from the ref string, not from the result.
        /// </summary>
        private static List<string> getFullNameXMLSpace(ref int a,ref int b,ref int c,Exception d,ref List<string> nonPublicCultureEnsureFolder,ref object chkAttitudeNotify,ref CancellationToken absoluteInitializationDomainIteratorCharset,ref XDocument isEnumValueDouble,ref IEnumerator<KeyValuePair<string,string>> gcWhyMakeDesc,ref KeyValuePair<string,string> culturesAddOverflow,ref string getTemplateIncomplete,ref string tooSmallUnspecifiedRectangle,ref DefaultInterpolatedStringHandler gotValidLengthIncludingEquipment,ref IEnumerator<(string,string)> modelHeaderItemCreationOpcode,ref (string,string) addCustDataDescriptorType,ref string saveTranslator,ref Exception lenTriggered,string ownerAssembly,CodeIDECSharpComponent objectAuthorityParameterPortPool) {
            getTemplateIncomplete=typeof(CodeIDEScriptBase).Assembly.Location;
            a=(getTemplateIncomplete != null? 0 :1) * 5+92;
            return null;
        }
        /// <summary>
        /// Branches only on whether symbol q is null: a null q gives 0*-5+127 = 127, and a non-null
        /// q gives 1*-5+127 = 122. The return value is always false, and the phonEssence argument
        /// and the other refs are not read.
        /// </summary>
        private static bool IMapIncludeSect(ref int a,ref int b,ref int c,Exception d,ref object e,ref CancellationToken f,ref SyntaxTree g,ref SyntaxNode h,ref MetadataReferenceProperties i,ref SemanticModel j,ref INamedTypeSymbol k,ref bool l,ref bool m,ref List<ClassDeclarationSyntax>.Enumerator n,ref ClassDeclarationSyntax o,ref INamedTypeSymbol p,ref INamedTypeSymbol q,ref bool r,ref Exception s,ref string t,string phonEssence) {
            a=(q == null? 0 :1) *-5+127;
            return default;
        }
        /// <summary>
        /// Unconditionally sets the next step to 16 and returns false; none of the string or object
        /// references it receives are read or written.
        /// </summary>
        private static bool ReportEventPtrToStringUni(ref int a,ref int b,ref int c,Exception d,ref string e,ref string f,ref string g,ref bool h,ref string i,ref object j,CodeIDECSharpComponent k,string piFaceDropNative) {
            a=16;
            return default;
        }
        /// <summary>
        /// Leaves a untouched and instead writes 5 into b and 114 into c, returning a default
        /// (null) list. Callers that read a after this call still see the previous step.
        /// </summary>
        private static List<string> IPathLockContinueWhenAny(ref int a,ref int b,ref int c,Exception d,ref List<string> items,ref object earStartMarch,ref CancellationToken abandonCommand,ref XDocument isEnumObject,ref IEnumerator<KeyValuePair<string,string>> infoOptionPrivate,ref KeyValuePair<string,string> stringMapZeroAlign,ref string isWhiteSpace,ref string codeGenSynchronizeLowPartError,ref DefaultInterpolatedStringHandler emptyIP,ref IEnumerator<(string,string)> sttCharDivTerm,ref (string,string) animeSortVoidErrorDecimalHyphen,ref string parseCCopy,ref Exception eFacilityTotalParseF,string timingInterfaceErkerAutomatic,CodeIDECSharpComponent iEnumClassErkerAuto) {
            b=5;
            c=114;
            return default;
        }
        /// <summary>
        /// Boxes a new empty char array into g, then compares b4 with string.Empty. An exact match
        /// gives 1*1+28 = 29, and any other value gives 28. Because string == compares values and
        /// null differs from string.Empty, a null b4 also gives 28.
        /// </summary>
        private static void setMethodSetGenericParameterAttributes(ref int a,ref int b,ref int c,ref object g,ref string shortAliasComparison,ref string instructionTable,ref string pristineFactor,ref string b3,ref string autoTranslatorImplementationBatchG,ref string peerMsgWillSet,ref string referencesGoodSendType,ref string enableGlobalWhamcr,ref string calcProgramidError,ref string isHighSurrogate,ref string pascalDistinctEncoding,ref string dataNameProcessName,ref string kindLanguageCould,ref string f3,ref string clickOptionStr,ref string b4,ref string r2,ref string g4,ref string roomVTakeWhileLe,ref string xStreamInsertPolicyWrite,ref DefaultInterpolatedStringHandler moHashBatteryFlag,ref string debugWinLineColReattemptShouldnt,ref Guid overflowTaskBasicResources,ref string f7,ref DefaultInterpolatedStringHandler disabledLen,ref string sessionsDoesNotContainMBTaskArrayB,ref string countArrayAttributesFile,ref string e8,ref string databasePartsGhosted,string dat,string nfi,CodeIDECSharpComponent gb) {
            object itemASTxt =new char[0];
            g=itemASTxt;
            a=(b4 == string.Empty? 1 :0) * 1+28;
        }
        /// <summary>
        /// Loop advance over list j: it increments index ad first, then compares it with j.Count.
        /// With j.Count = 3 and ad = 1 on entry, ad becomes 2 and a becomes -7+356 = 349; with ad =
        /// 2 on entry, ad becomes 3 and a becomes 356, ending the loop. Calling it twice in one
        /// pass skips an element.
        /// </summary>
        private static void HashElementTransformMetadataSizeIsActivationAllowed(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,ref List<META_SYNC> i,ref List<META_SYNC> j,ref string k,ref List<META_SYNC>.Enumerator l,ref META_SYNC m,ref META_SYNC n,ref DefaultInterpolatedStringHandler o,ref string p,ref int q,ref string r,ref string s,ref string t,ref string u,ref DefaultInterpolatedStringHandler v,ref DefaultInterpolatedStringHandler w,ref DefaultInterpolatedStringHandler x,ref string y,ref DefaultInterpolatedStringHandler z,ref DefaultInterpolatedStringHandler aa,ref DefaultInterpolatedStringHandler ab,ref string ac,ref int ad,ref GH_ParamAccess ae,ref DefaultInterpolatedStringHandler af,ref DefaultInterpolatedStringHandler ag,ref string ah,ref int ai,ref DefaultInterpolatedStringHandler aj,ref string ak,ref int al,ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<(string,string)> bc,ref (string,string) bd,ref string be,ref Exception bf,ref ScriptOptions bg,ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,ref string bk,ref CancellationToken bl,ref ScriptState<object> bm,ref System.Reflection.MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp) {
            ad++;
            a=(ad < j.Count)? -7+356:356;
        }
        /// <summary>
        /// Casts the component's GetParamCustDatasetAlgorithm value to CodeIDEScriptBase with as,
        /// so a value of another type yields null rather than throwing. A successful cast gives a =
        /// 242 and a null result gives 243. The preview arguments e are not used, and the return
        /// value is always false.
        /// </summary>
        private static bool GenderDivRem(ref int a,ref int b,ref int c,ref CodeIDEScriptBase d,CodeIDECSharpComponent nameValueStrSize,global::Grasshopper.Kernel.IGH_PreviewArgs e) {
            d=nameValueStrSize.GetParamCustDatasetAlgorithm as CodeIDEScriptBase;
            a=(d != null? 0 :1) * 1+242;
            return default;
        }
        /// <summary>
        /// Copies the enumerator's current pair into m5 and tests whether its Value is an existing
        /// file: an existing file gives a = 80, otherwise 82. It reads Current without moving, so
        /// the caller must have called MoveNext with a true result first.
        /// </summary>
        private static List<string> setSkipVerificationAssemblyReferenceEntry(ref int a,ref int b,ref int c,Exception d,ref List<string> resultsSystemUriBuilder,ref object r3,ref CancellationToken parameterNameValuePair,ref XDocument xssLoadXsltNumberHostScale,ref IEnumerator<KeyValuePair<string,string>> gpuDynamicParseCounterPerfPanning,ref KeyValuePair<string,string> m5,ref string p5,ref string secondExpectedList,ref DefaultInterpolatedStringHandler pGroupTrigger,ref IEnumerator<(string,string)> cookieContainerGuiParams,ref (string,string) gitCloneExportThrowIfDisposed,ref string regexBehaviorEscapeMemberRetrieve,ref Exception providerAdviceIdMember,string customDocumentEditMarkersExportRules,CodeIDECSharpComponent win32FindDataTransportHowLocale) {
            KeyValuePair<string,string> maxMaxThisfield =gpuDynamicParseCounterPerfPanning.Current;
            m5=maxMaxThisfield;
            a=(File.Exists(m5.Value)? 0 :1) * 2+80;
            return default;
        }
        /// <summary>
        /// Returns the string passed in m5000014 and resets b to 0; the diagnostics arguments are
        /// not inspected.
        /// </summary>
        private static string PolicyRightsgetIsCancellationRequested(ref int a,ref int b,ref int c,ref List<Diagnostic> d,ref object qt,ref string m5000014,ref DefaultInterpolatedStringHandler enableGlobalL,IEnumerable<Diagnostic> gitCloneExportThrowIfDisposedKeysRequest) {
            string hundredThousandthsCreatePropertyValue =m5000014;
            b=0;
            return hundredThousandthsCreatePropertyValue;
        }
        /// <summary>
        /// Advances enumerator bb2 and branches on the result: another element gives a = -5+397 =
        /// 392, and exhaustion gives 397. The advance is a side effect, so calling this more than
        /// once per element skips pairs, and the current pair must be read after this call, not
        /// before.
        /// </summary>
        private static void EventChannelKeyData(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object crosslingualCounter,ref bool w3c,ref List<META_SYNC> isIriReferenceJpDate,ref List<META_SYNC> included,ref string pattern,ref List<META_SYNC>.Enumerator action,ref META_SYNC notSupportedUnicodeArticlesAssemblyUsesRasterize,ref META_SYNC fileFilterInfoMaxIndexCommnet,ref DefaultInterpolatedStringHandler formatNoMaximum,ref string getJapaneseCalendarMaxLangCalenderType,ref int m2,ref string numberFormatMetadataPermissions,ref string g2,ref string wideStringTokens,ref string oemAnsiSendMode,ref DefaultInterpolatedStringHandler wordMappingsXSmallTestProduction,ref DefaultInterpolatedStringHandler k2,ref DefaultInterpolatedStringHandler be6,ref string x1,ref DefaultInterpolatedStringHandler numberOrOctalIntrinsicsHideModName,ref DefaultInterpolatedStringHandler durationHithertoKeycode,ref DefaultInterpolatedStringHandler epqNamesDefaultHome,ref string isInSet,ref int stateAStateName,ref GH_ParamAccess recursiveResultPathMutable,ref DefaultInterpolatedStringHandler categoryFrameowrkCreateHeaderIndexFileHook,ref DefaultInterpolatedStringHandler removingOddShas,ref string tpChainCreateWindowsEx,ref int headerDetailsFineBitPerPixel,ref DefaultInterpolatedStringHandler headerResultsGerman1252,ref string hE,ref int idTok5000012,ref List<string> iEnumImpl,ref List<string> ko,ref string[] exeResLargeParms,ref int b2,ref string symmeticalAddMonths,ref string uErrorTransport,ref string colWithMaybeFetchAttributeRef,ref string contextPartGenericVariance,ref (int,int) rColonY,ref DefaultInterpolatedStringHandler isSingleThreadTestOfficeProcModes,ref string numFmtIsNotStartEndedA,ref string v5006,ref XDocument wrongCipherLame,ref IEnumerator<string> pNoAccessStockmax,ref string arg5,ref string pOPTION,ref IEnumerator<(string,string)> bb2,ref (string,string) swNodeToArrayPureFast,ref string g9,ref Exception v1,ref ScriptOptions vB,ref Script<object> dataStateObject,ref Compilation iImmutableSetConfirmHactexCreateliterationname,ref IEnumerable<Diagnostic> dir04,ref string dirFIFO,ref CancellationToken parameterBinaryMajamin,ref ScriptState<object> b6,ref System.Reflection.MethodInfo k5,ref Exception testMonths,CodeIDECSharpComponent bb2000008) {
            a=(bb2.MoveNext())? -5+397:397;
        }
        /// <summary>
        /// Reads the component's GetInvalidPathCharsgetApplicationUrl string, boxes a new empty
        /// char array into d, and compares the string with a string built from that array. A
        /// differing value gives 0*1+43 = 43 and an equal one gives 44; a null value differs, so it
        /// also gives 43.
        /// </summary>
        private static void TypeLibraryTraceLoggingMetadataCollector(ref int a,ref int b,ref int c,ref object d,CodeIDECSharpComponent isGenericTypeDefinition) {
            string sPForm =isGenericTypeDefinition.GetInvalidPathCharsgetApplicationUrl;
            object gt84Kod =new char[0];
            d=gt84Kod;
            a=(sPForm != new string((char[])gt84Kod)? 0 :1) * 1+43;
        }
        /// <summary>
        /// Bounds test for index w over list v: while w is below v.Count, a becomes -8+230 = 222,
        /// and otherwise 230. It does not increment w, and none of the reflection or data-access
        /// arguments are used here.
        /// </summary>
        private static void FirstFourDayWeekIsRightToLeft(ref int a,ref int b,ref int c,Exception d,ref object e,ref object[] f,ref object[] g,ref int h,ref int i,ref object j,ref Type k,ref object l,ref System.Reflection.MethodInfo m,ref object[] n,ref System.Reflection.MethodInfo o,ref object p,ref Type q,ref object r,ref System.Reflection.MethodInfo s,ref object[] t,ref object[] u,ref List<META_SYNC> v,ref int w,ref int x,ref GH_ParamAccess y,ref System.Reflection.TargetInvocationException z,ref Exception aa,CodeIDECSharpComponent isErrorIsruntimeErrorFound,IGH_DataAccess divIsSelectedLightArmVarAccessRightMad) {
            a=(w < v.Count)? -8+230:230;
        }
        /// <summary>
        /// Maps whether the component's XmlDeclCallConvFastcall collection has items to a step. For
        /// Count &gt; 0 the factor is (1-1) = 0, so a = 45; for an empty collection it is
        /// (0-1)*-1*2 = 2, so a = 47.
        /// </summary>
        private static void AllInternalsVisibleConstructionCall(ref int a,ref int b,ref int c,ref object d,CodeIDECSharpComponent e) {
            a=(((e.XmlDeclCallConvFastcall.Count > 0)? 1 :0) -1)*-1*2+45;
        }
        /// <summary>
        /// Loop advance like the one on j, but over the component's own
        /// ConnectorPunctuationReflectionOnlyLoad list: al is incremented, then compared with that
        /// list's count. With a count of 2 and al = 0 on entry, al becomes 1 and a becomes 360; on
        /// the next call al becomes 2 and a becomes 365.
        /// </summary>
        private static void setRolegetPositiveSign(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,ref List<META_SYNC> i,ref List<META_SYNC> j,ref string k,ref List<META_SYNC>.Enumerator l,ref META_SYNC m,ref META_SYNC n,ref DefaultInterpolatedStringHandler o,ref string p,ref int q,ref string r,ref string s,ref string t,ref string u,ref DefaultInterpolatedStringHandler v,ref DefaultInterpolatedStringHandler w,ref DefaultInterpolatedStringHandler x,ref string y,ref DefaultInterpolatedStringHandler z,ref DefaultInterpolatedStringHandler aa,ref DefaultInterpolatedStringHandler ab,ref string ac,ref int ad,ref GH_ParamAccess ae,ref DefaultInterpolatedStringHandler af,ref DefaultInterpolatedStringHandler ag,ref string ah,ref int ai,ref DefaultInterpolatedStringHandler aj,ref string ak,ref int al,ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<(string,string)> bc,ref (string,string) bd,ref string be,ref Exception bf,ref ScriptOptions bg,ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,ref string bk,ref CancellationToken bl,ref ScriptState<object> bm,ref System.Reflection.MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp) {
            al++;
            a=(al < bp.ConnectorPunctuationReflectionOnlyLoad.Count)? -5+365:365;
        }
        /// <summary>
        /// Only writes 4 into b; a, c and every other reference passed in keep their values.
        /// </summary>
        private static void IsNestedFamilyCustom(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,ref List<META_SYNC> maxaddressInoutPtr,ref List<META_SYNC> changeType,ref string eatingOptionWrittenFreq,ref List<META_SYNC>.Enumerator whiteSpaceJis,ref META_SYNC instanceDerivedTypeFileSpec,ref META_SYNC charFileDateCharsets,ref DefaultInterpolatedStringHandler sttWellFoundedResourceSettingMd,ref string isInSetNaNInitShared,ref int hUninitializedOverflowWeak,ref string starRepWeakEvent1,ref string warnCustomName,ref string getVMDisposeAlgorithm,ref string u,ref DefaultInterpolatedStringHandler idxPassZStandard,ref DefaultInterpolatedStringHandler graphemeClusterClosingGitmodules,ref DefaultInterpolatedStringHandler shortBreakingRequestPhysical,ref string dayZishpccreatedirectory,ref DefaultInterpolatedStringHandler z,ref DefaultInterpolatedStringHandler aa,ref DefaultInterpolatedStringHandler ab,ref string ac,ref int indexFieldDirectoryExclude,ref GH_ParamAccess isNull,ref DefaultInterpolatedStringHandler resolveCompareFlagConversionPropertyValueStandard0,ref DefaultInterpolatedStringHandler preferencesMaybePredefArrayBufferList,ref string b3Upload,ref int autoCommitCustomDocVerbTc,ref DefaultInterpolatedStringHandler e6Attachment,ref string endsCompareWriteMkd,ref int al,ref List<string> lc,ref List<string> elContent,ref string[] userCubeTmp,ref int bs,ref string enqueueDropTable,ref string anyWithUserName,ref string r3,ref string arg,ref (int,int) fiveSksOptRowCol,ref DefaultInterpolatedStringHandler dBNullStructuralType,ref string gcCompDetailsUParse,ref string stl,ref XDocument descriptorInterestingType,ref IEnumerator<string> pFileRiff,ref string phanArg,ref string dllUidKidParsePhone,ref IEnumerator<(string,string)> stringFragmentHeaderMessageDataServerPort,ref (string,string) pathChangeTypeAssemblyError,ref string sHKey,ref Exception sslFlags,ref ScriptOptions pgBCProcess,ref Script<object> paths,ref Compilation warnUnderReadKoHexStringArea,ref IEnumerable<Diagnostic> anchorHandleForTestingLinkTv,ref string colRepDisabledErrorInStr,ref CancellationToken r3000012,ref ScriptState<object> t3018,ref System.Reflection.MethodInfo c3s,ref Exception e6000013,CodeIDECSharpComponent f6025) {
            b=4;
        }
        /// <summary>
        /// Checks the component's GetInvalidPathCharsgetApplicationUrl string: null or empty gives
        /// a = 2+417 = 419, and any other value gives 417. The reader argument and the scripting
        /// refs are not used, and the return value is always false.
        /// </summary>
        private static bool getDateTimeSuppressChangeType(ref int a,ref int b,ref int c,Exception d,ref object fixedValueCompatible,ref ScriptOptions warkCodeVerbMethodAlloc,ref Script<object> indiedSaturday,ref Compilation getQuarterNameSaturday,ref IEnumerable<Diagnostic> ddmRedirectUriStatus,ref string stdInfoCounterLine,ref bool topMessageBaseValue,ref CancellationToken landLimitedClamp,ref ScriptState<object> heLoadeBase,ref System.Reflection.MethodInfo disposableM,CodeIDECSharpComponent isInvalidColormCodeException,GH_IReader thumbPrintWatchContractBase) {
            a=(string.IsNullOrEmpty(isInvalidColormCodeException.GetInvalidPathCharsgetApplicationUrl))? 2 +417:417;
            return default;
        }
    }
}
