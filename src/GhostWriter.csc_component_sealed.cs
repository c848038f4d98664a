/*
 * Static helper steps for the partial CodeIDECSharpComponent class: each one takes a long list of
 * locals by ref plus, in most cases, the component instance, does one small piece of work, and
 * writes an integer code into one of its first two ref int parameters for the caller to read. The
 * work includes reading each Grasshopper input into a GH_Structure through reflection, invoking a
 * reflected method on a Roslyn Compilation, taking a type argument and access mode from a generic
 * list symbol, and walking enumerators and index counters. Other steps resolve the script, folder
 * and csproj paths and copy the script text to the clipboard. State moves between steps only
 * through the shared ref locals and the component's own members, so a step that reads an
 * enumerator or index depends on an earlier step having set it. Several condition-driven codes use
 * the form (condition ? 1 : 0) * k + c, which picks c + k when the condition holds and c when it
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO;

using Grasshopper;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;

using GhostWriter.src;
using static GhostWriter.src.RedundantNullCheckOrCoalescingFinder;
using static GhostWriter.src.MainEditorClassStructure;
using GhostWriter.src.ComprehensiveClassAnalyzer;
using static GhostWriter.src.CSharpFilesWindows.Utils;
using static GhostWriter.src.CSharpFilesWindows.MyUi;
using System.Security.Cryptography;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using Grasshopper.GUI;
using Grasshopper.GUI.Script;
using Microsoft.CodeAnalysis;
using System.Reflection;
using Microsoft.CodeAnalysis.Text;
using System.Xml.Linq;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using static GhostWriter.src.CsDATA;
using static GhostWriter.src.BsonData;
using static GhostWriter.src.VersionSetup.VersioSetup;
using static GhostWriter.src.PythonCode;
using static GhostWriter.src.VersionSetup.ComponentConfigurationManager;
using GhostWriter.GUI;
using GhostWriter.src.OutlineColors;
using static GhostWriter.src.Messaging;
using static GhostWriter.src.RecentFilesManager;
using static GhostWriter.PopUps.PopupMessageLog;
using static GhostWriter.src.AssemblyResolver;
using static GhostWriter.src.MainCodeEditorView;
using static GhostWriter.src.CSharpFilesWindows.Utils.FileWatchers;
using static GhostWriter.src.CSharpFilesWindows.App.PromptUi.Components;
using static GhostWriter.src.CSharpFilesWindows.MyUi.Tooltips;
using static GhostWriter.src.CSharpFilesWindows.MyUi.ProgressDialog;
using static GhostWriter.src.CSharpFilesWindows.MyUi.CodeIDETabSystem;
using static GhostWriter.src.CSharpFilesWindows.MyUi.FindReplace;
using static GhostWriter.src.CSharpFilesWindows.MyUi.Styles;
using static GhostWriter.src.CSharpFilesWindows.MyUi.StringUtilities;
using static GhostWriter.src.CSharpFilesWindows.MyUi.Replay;
using static GhostWriter.src.CSharpFilesWindows.MyUi.ProgressDialog.Ticker;
using static GhostWriter.src.CSharpFilesWindows.MyUi.ResultsWorkflow;
using static GhostWriter.src.RuntimeHelper;
using static GhostWriter.src.MainCodeEditorView.MyControl1;


#pragma warning disable CA1416

namespace GhostWriter {
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent {

        /// <summary>
        /// Disposes the key/value enumerator passed by ref, writes 4 into the second ref int, and
        /// always returns null without touching the remaining ref locals, the exception or the
        /// search text. The enumerator must be non-null, because calling Dispose through a null
        /// reference throws NullReferenceException before the code is written.
        /// </summary>
        private static System.Collections.Generic.List<string> ProcessorArchitectureARMNumTimesuff(ref int ipEPort, ref int xErrorConfiguredCalendar, ref int whoErrorPrivateMultipleSurrogatesEqty, System.Exception ex, ref System.Collections.Generic.List<string> lResponsiblePowerAttribute, ref object transientErrorToDecimalDigits, ref System.Threading.CancellationToken cookiesCredential, ref System.Xml.Linq.XDocument msgCalculateSealedCarouselControl, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> eEnumeratorKVP, ref System.Collections.Generic.KeyValuePair<string, string> kvp, ref string trimmed, ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler sb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> eTuples, ref System.ValueTuple<string, string> tupleOrdered, ref string keyTupleFlag, ref System.Exception innerException, string msgSearch, CodeIDECSharpComponent instanceCodeIDECSharpComponent) {
eEnumeratorKVP.Dispose();

// The code goes into the second ref int, not the first; the first and third keep whatever values
// the caller passed in.
xErrorConfiguredCalendar = 4;
// After the null return, the next step invokes a reflected MethodInfo on a Compilation and returns
// the result as diagnostics. Besides its result it changes only counterBitArray, so the type,
// object and other MethodInfo locals pass through unchanged.
return null;}private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> CustomAttributeDataCurrentThreadRequiresSecurityContextCapture(ref int postponeEmpty, ref int counterBitArray, ref int counterBitArrayEnd, ref Type getFeatureFlag, ref object envactionnea, ref MethodInfo invokeBtn, ref MethodInfo smallerCallFuncCsharp, Compilation measureText) {
// Invoke is called on the Compilation with a null argument array, so invokeBtn must be a
// parameterless instance method that the Compilation's runtime type can bind to. Any exception
// thrown inside it comes back wrapped in TargetInvocationException, and a return value that is not
// an IEnumerable<Diagnostic> makes the cast throw InvalidCastException.
System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> line = (System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)invokeBtn.Invoke(measureText, null);

// Only the second ref int is reset to zero; postponeEmpty and counterBitArrayEnd are left as the
// caller set them.
counterBitArray = 0;

// After the diagnostics are returned, the next step reads the element type of a generic list
// symbol and records it along with the parameter access mode, again returning null.
return line;}private static System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> FoundYMDPatternFlagRuntimeTypeHandle(ref int mmpFMaxArrayLength, ref int page, ref int ysPIS, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> streamTypes, ref string version, ref string[] output, ref object timerWait, ref System.Threading.CancellationToken variableIdentifierCorrectCommandContext, ref Microsoft.CodeAnalysis.SyntaxTree treeIndex, ref Microsoft.CodeAnalysis.SyntaxNode nodeChangesChildrenResult, ref Microsoft.CodeAnalysis.MetadataReferenceProperties argPropertiesNourishmentScale, ref Microsoft.CodeAnalysis.SemanticModel referenceSemTraySols, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodRootDefinedActionHead, ref System.Collections.Generic.Dictionary<string, string> setKeyValuesPub, ref string memberstackMapCategosiesCounts, ref System.Xml.Linq.XDocument xMatrixStrideScaleIndexSampleFractionColumnExchange, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator paramsEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax paramSyntaxDetailsAttribute, ref Microsoft.CodeAnalysis.SyntaxToken tokenProcessorStyleItemName, ref string typeNameVariable, ref Microsoft.CodeAnalysis.ITypeSymbol itemType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol listType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArgsResultCountGetter, ref bool isListCheck, ref string symbolsSingular, ref bool isVolatileFlag2, ref bool newRevisionUniRevelancyFlagIsCompilerConfRuntimeControl, CodeIDECSharpComponent instanceCodeIDECSharpComponent) {
// TypeArguments holds the type arguments of the constructed generic symbol; for a symbol of
// List<Point3d> it holds the single entry Point3d. The array is stored back into the shared ref
// local so later steps can reach it without asking the symbol again.
var inputColors = listType.TypeArguments;
typeArgsResultCountGetter = inputColors;

// Only the first type argument is used. If the symbol has no type arguments, indexing element 0
// throws instead of returning a default, so listType has to be a constructed generic.
var typeSymbol = typeArgsResultCountGetter[0];
itemType = typeSymbol;

// Access is set to tree no matter which element type was found. With listType as List<Point3d>,
// itemType ends up as Point3d and access as GH_ParamAccess.tree.
access = GH_ParamAccess.tree;
// Writes the fixed code 165 into the first ref int; isListCheck and the other flag locals are not
// changed by this step.
mmpFMaxArrayLength = 165;
// The next step only checks whether the file at inheritAssemblyLevel exists and turns the answer
// into a code; none of its many string and handler locals is read or written.
return null;}private static void CommonApplicationDatagetDigestMethod(ref int adequateColorBehaviorEx, ref int crossRoomEmpty, ref int coloConfigurableMaxIndex, ref object resourceRestricted, ref string removedExcludedCentExceptionDeprecatedEncodingUnderCodec, ref string lengthThick, ref string sumColor, ref string widthOutlineColor, ref string updatedState, ref string indexDirectionTransferHintStyle, ref string inheritRevisionRule, ref string inheritAssemblyLevel, ref string declaringAssemblyScopeFilterArguments, ref string authorLocationScaleTestArchitectAnalysisArrangementResourceFilePatternFolderFormatStructure, ref string recoverDependentThreadPriorityStateConfiguration, ref string perfectClearCookiesCommandConfigurationDefinition, ref string exceptionMessageGetAssemblyReferenceVersionInfoShellVisualStyleSourceAppIdSourceDirectory, ref string loginButtonHelperEncoderFragmentFragmentView, ref string source, ref string stderr, ref string errorNotReady, ref string stdoutText, ref string argumentsText, ref string workingDirectory, ref DefaultInterpolatedStringHandler messageType, ref string message, ref System.Guid toGuidCurrentToGuidCurrentScheduledTaskEventDay, ref string ret, ref DefaultInterpolatedStringHandler colorBorderBackbufferColor, ref string outLine, ref string errLine, ref string resultLine, string stackDepthConfiguration, string resultTest, CodeIDECSharpComponent instanceCodeIDECSharpComponent) {
// File.Exists returns false instead of throwing for a null, empty or invalid path, or for one the
// process cannot read. The arithmetic gives 1 * 1 + 29 = 30 when the file is there and 0 * 1 + 29
// = 29 otherwise.
adequateColorBehaviorEx = (File.Exists(inheritAssemblyLevel) ? 1 : 0)*1+29;
}private static void getCompletionProcessorArchitectureAMD(ref int mknMinArraySize, ref int moveDescriptionsNameXmlRuleArray, ref int coNormalFormComposedDataVideoSignalDeclaringAssemblyScopeMultiD, System.Exception exx, ref string messageLines, ref Exception ex, ref object smallerRedStripCountMac, ref bool considerColor, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> paletteList, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> previousList, ref string softTarget, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator listEnumeratorQueueEnumeratorForEachArithmetic, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority current, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority value, ref DefaultInterpolatedStringHandler toolTipInfo, ref string typeName, ref int shouldSkipNaturalCountingSourceNumberSignHeightHue, ref string fkvpFCtorSwivelEncodingFactoryFeatureDiscountSchemeThreadPool, ref string localEnvironmentEncoding, ref string loadFileDropTargetAttributeRecoveryCommandCentType, ref string generatedCodeProperties, ref DefaultInterpolatedStringHandler shouldSkipReplaceBackupForInputFilePathDimensionHomeFolderPath, ref DefaultInterpolatedStringHandler copyrightProperties, ref DefaultInterpolatedStringHandler setRootFolder, ref string tabTabPageName, ref DefaultInterpolatedStringHandler numberStaticFileTabName, ref DefaultInterpolatedStringHandler tabPathConfigFileTabName, ref DefaultInterpolatedStringHandler postStatsStorageTabFileName, ref string FileNameAfter, ref int length, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler methodCount, ref DefaultInterpolatedStringHandler updateOrderLastEvent, ref string scaleGlobalAssemblyCacheAssemblyThreadPoolPortFormatAuthorArchitectTypeFactory, ref int resultResult, ref DefaultInterpolatedStringHandler argMapperKey, ref string nameCollider, ref int maskColor, ref List<string> itemsForDisplay, ref List<string> lines, ref string[] errorLines, ref int formattedCounterBitArray, ref string archSha512PromptPasswordInputBoxContentCache, ref string result, ref string str2, ref string str3, ref System.ValueTuple<int, int> includes, ref DefaultInterpolatedStringHandler logFileName, ref string databasesDomain, ref string settingMode, ref XDocument anObj, ref IEnumerator<string> lineEnumerator, ref string resultStd, ref string entryPoint, ref IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tupleEmpty, ref string keyTupleZero, ref Exception firstException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptLibraryDescriptor, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation scriptParams, ref IEnumerable<Diagnostic> resultsIEnumerableDiagnosticFactory, ref string bufferStringBuilder, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> result2, ref MethodInfo cycleProperty, ref Exception exception, CodeIDECSharpComponent instanceCodeIDECSharpComponent) {
// Only checks whether the line enumerator has been set. A non-null enumerator gives 0 * 1 + 364 =
// 364 and a null one gives 1 * 1 + 364 = 365; no other ref local is read or changed.
mknMinArraySize = (lineEnumerator != null ? 0 : 1)*1+364;
}private static string getAccessiblegetPercentDecimalSeparator(ref int amx, ref int brackets, ref int remx, Exception ex, ref VolumeLabelArgMapper argMapper, ref object result, ref string finalResult, ref HashSet<string> topLevelTypes, ref List<string> topLevelTypeList, ref List<string>.Enumerator rootNamespaceEnumerator, ref List<string> statements, ref List<string> cLines, ref string[] lines, ref int lineIndex, ref string mergedLine, ref string line, ref List<string>.Enumerator enumerator, ref string statement, ref List<string> topLevelTypeDeclarations, ref List<string> mergedTypeDeclarations, ref string continueFromLines, ref string litCodeUpUntilCSharpCode, ref string codeUntilCSharpCode, ref List<string> originalStatements, string typeDeclarationLine) {
// Writes the fixed code 280 into the first ref int and leaves the type, statement and line lists
// untouched.
amx = 280;
// The method declared after the null return reads one Grasshopper input as a data tree per call.
// It advances inputIndex and paramIndex together, so repeated calls fill treeValues one slot per
// input, in input order.
return null;}private static void EndChildrenCallbackStringSection(ref int state, ref int resultState, ref int innerState, Exception exception, ref object result, ref object[] inputValues, ref object[] treeValues, ref int inputIndex, ref int paramIndex, ref object argument, ref Type argumentType, ref object argumentValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo setDataMethod, ref object structureResult, ref Type structureType, ref object structure, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] setDataArgs, ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> outputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
// The input descriptor at inputIndex supplies a type, and the helper maps it to the runtime Type
// used to close GH_Structure<>. inputIndex must be below the collection's Count, or the indexer
// throws.
Type type = GhostWriter.src.MDPOLICYCREATESECRET.UnicodeClassTypeUnion.FormatNoVersionFlattenHierarchy(component.GregorianCalendarHelperEventData[inputIndex].Type);

structureType = type;

// GH_Structure<T> is created through reflection because the item type is only known at run time.
// For example, a resolved type of GH_Number builds an empty GH_Structure<GH_Number>. A type that
// does not satisfy the structure's generic constraint makes MakeGenericType throw
// ArgumentException.
structure = System.Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(structureType));



// The predicate delegate is built only once, on the first call, and kept in a static field, so
// later calls reuse the same instance. The first IGH_DataAccess method it accepts is then closed
// over structureType. If no method matches, FirstOrDefault yields null and the MakeGenericMethod
// call throws NullReferenceException.
getTreeMethod = System.Linq.Enumerable.FirstOrDefault<System.Reflection.MethodInfo>((System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>)typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods(), CodeIDECSharpComponent.errremoveEventWritten.MACTripleDESIsDS ?? (CodeIDECSharpComponent.errremoveEventWritten.MACTripleDESIsDS = new System.Func<System.Reflection.MethodInfo, bool>(CodeIDECSharpComponent.errremoveEventWritten.getFormatFileAssociationDefaultIcon.getDebuggingFlagsgetRegistryKeySection))).MakeGenericMethod(new System.Type[]{structureType});



// The argument array is kept in a local because reflection writes out and ref results back into
// this array. The structure slot therefore has to be read back from it after the call, not from
// the structure local.
getTreeArgs = new object[]{paramIndex, structure};



// The chosen method has to accept an int and the structure object, and it has to return bool;
// otherwise Invoke or the cast throws. The bool result itself is discarded.
_ = (bool)getTreeMethod.Invoke(dataAccess, getTreeArgs);

// Element 1 of the argument array may have been replaced by the invoked method, so treeValues
// receives that value, not the instance created above. The value is stored at paramIndex, before
// the index advances.
treeValues[paramIndex] = getTreeArgs[1];
// paramIndex moves forward after the store, so the next call writes the next slot of treeValues
// instead of overwriting this one.
int nextParamIndex = paramIndex + 1;
paramIndex = nextParamIndex;


// inputIndex advances in step with paramIndex, keeping descriptor N paired with tree slot N on
// every call.
int nextInputIndex = inputIndex + 1;
inputIndex = nextInputIndex;


// While inputs remain, the code is 1 * -12 + 191 = 179; once all have been read it is 0 * -12 +
// 191 = 191. With three inputs, the third call leaves inputIndex at 3, which is not below a Count
// of 3, so that call writes 191.
state = (inputIndex < component.GregorianCalendarHelperEventData.Count ? 1 : 0)*-12+191;
}private static bool PEPlusEmitCall(ref int mapSizeEntryViewMapperMapSet, ref int mapSizeEntryViewMapperSiftedMapSet, ref int counterBitArray, Exception ex, ref object element, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree treeCollidedSyntax, ref Microsoft.CodeAnalysis.SyntaxNode activityNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties metadataReferencePropertiesTimeZoneAssemblyConstantStepPatternPathFormatBuildFormatPathFormatHorizClassNameContentPathFormatRect, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol leftClass, ref bool hasErrors, ref bool hasErrorsSource, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator class3sEnumMode, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax class3Class3ClassElementPermutationModeOrderDependencyStackouterLine, ref Microsoft.CodeAnalysis.INamedTypeSymbol class1Symbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol class2TypeSymbol, ref bool isVoid, ref Exception exception, ref string className, string methodName) {
// Returns the isVoid value it was given unchanged; the syntax, semantic model and class enumerator
// locals are not read.
bool isObsolete = isVoid;
// The second ref int is reset to zero while the first and third keep their incoming values.
mapSizeEntryViewMapperSiftedMapSet = 0;
// The next method compares a counter with the length of a list and turns the result into a code,
// reading nothing else from its long parameter list.
return isObsolete;}private static void CurrentValueppString(ref int incrementFilter, ref int estimatedPropertMapSizeMapsFilter, ref int iEqty, Exception ex, ref string line, ref Exception innerException, ref object mapsItemMapStyleItemMapSpeedMapperMapper, ref bool hasUsingCopyrightAttributeHasUsingCopyrightProvider, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> new3DataMaxPToXYZIndexContextMapper, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> previousMapper, ref string working3DataMax, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator enumeratorEnumeratorRootMapperKeyMapperEntryMapDestMapperEntryMapperMapProcessorArchitecture, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority itemKeyMapDestMapperEntryMapperMapProcessorArchitecture, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority itemForForForForForEachEntryMapperMapMapProcessorArchitecture, ref DefaultInterpolatedStringHandler PosicionCargandoPosicionProcesadoPosicionSubproceso, ref string typer, ref int shouldRelationSkipAttributeValueShouldRelationThisBusyIntegersTimerIntervalParameterValue, ref string sessionKey, ref string workingFilenameMapSelectorFileCounterWProp, ref string valueValueDataEqty, ref string shouldSkipReendTimeKeysBankSetBankSetBeginTimeIntervalEndTimeIntervalTimeEndTimeIntervalTimeKeysBankMapSelectorWProp, ref DefaultInterpolatedStringHandler PosicionporNumeroMinutoSegundoIzquierdo, ref DefaultInterpolatedStringHandler MinutoMenosCeroSegundoIzquierdo, ref DefaultInterpolatedStringHandler MinutoMaycepOSegundoCeroMinutoMapperEqtyWProp, ref string numberCounterIndex, ref DefaultInterpolatedStringHandler pathBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string fileName, ref int issueCounter, ref GH_ParamAccess socketArchitecture, ref DefaultInterpolatedStringHandler fileIndexEqualFileIndexDesdeFlagXMLDrivenSingleLineComment, ref DefaultInterpolatedStringHandler originalConstraint, ref string validCharSeqMapperTokenTokenTokenMapperEqtyWProp, ref int valueValue, ref DefaultInterpolatedStringHandler countBuilder, ref string entryName, ref int entryCount, ref List<string> estimatedFilePath, ref List<string> shouldSkipKeyOSPatternRowIndex, ref string[] cTypes, ref int propfileNoteSelectorFileIndexWProp, ref string typeMapsSelectorWProp, ref string effectiveLogNodeEntryNameArgMapperWProp, ref string logWriterArgMapper, ref string extraText, ref System.ValueTuple<int, int> sourceIntIntColorArg, ref DefaultInterpolatedStringHandler matrixJacobianWProp, ref string secureFilemapMapArrayCounterWProp, ref string noteCounter, ref XDocument selectedDocumentMapSelectorWProp, ref IEnumerator<string> enumeratorEnumeratorMapper, ref string retValRootMapRootMapScoreMapGroupByMapper, ref string arch, ref IEnumerator<System.ValueTuple<string, string>> enumeratorMapperMapByte, ref System.ValueTuple<string, string> itemArrKeyMinifier, ref string keyEndifMinifier, ref Exception exceptionExceptionExpTokenEndTokenEndifWProp, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptFactoryPath, ref Microsoft.CodeAnalysis.Scripting.Script<object> scriptPath, ref Compilation internalCompilation, ref IEnumerable<Diagnostic> valuesPostCodeDiagnosticExceptionResult, ref string directory, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> requestObject, ref MethodInfo invokeMethodState, ref Exception exx, CodeIDECSharpComponent thiss) {
// The list must be non-null, or reading Count throws. A list of 2 with the counter at 1 gives 1 *
// -16 + 324 = 308, and once the counter reaches 2 the result is 0 * -16 + 324 = 324.
incrementFilter = (shouldRelationSkipAttributeValueShouldRelationThisBusyIntegersTimerIntervalParameterValue < new3DataMaxPToXYZIndexContextMapper.Count ? 1 : 0)*-16+324;
}private static void setEnvoyInfoBitArrayEnumeratorSimple(ref int sampleColor, ref int mapSizeConnectMapperMapper, ref int estimatedIORuntimeCodeCounterWProp, CodeIDECSharpComponent instanceCodeEditor) {
// Copy code to clipboard
Clipboard.SetText(instanceCodeEditor.ScriptCode);

// Runs after the script text has been copied. Clipboard.SetText throws ArgumentNullException for
// null or empty text and needs an STA thread, so if it throws, this code is never written.
mapSizeConnectMapperMapper = 0;
}private static void CommonAceDangerousAddRef(ref int kvpPairSizeStyleEqty, ref int kvpPairStyleEqty, ref int hostStyleRevelancyAttributeStyleDataEqty, Exception ex, ref string status, ref object lastUpdate, ref string currentScriptHash, ref string lastRunScriptHashCI, ref System.Threading.CancellationToken cts, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator, ref System.Collections.Generic.KeyValuePair<string, string> kvpPair, ref string trimmedName, ref string constantName, ref string trimmed, ref string line, ref DefaultInterpolatedStringHandler sb, CodeIDECSharpComponent thiss) {
// Only checks whether the key/value enumerator has been set. A non-null enumerator gives 0 * 1 +
// 78 = 78 and a null one gives 1 * 1 + 78 = 79.
kvpPairSizeStyleEqty = (enumerator != null ? 0 : 1)*1+78;
}private static bool GetRootElementCancelFullGCNotification(ref int kvpPairStyleEqty, ref int formattedKvpPairStyleText, ref int designerRadixCounter, Exception ex, ref string status, ref object lastUpdate, ref System.Collections.Generic.HashSet<string> hostStyleExEqtySS, ref GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars trackMovesSizeText, ref System.Collections.Generic.IEnumerator<string> enumeratorEnumeratorEqty, ref string line, ref string formattedSelector, ref bool retVal, CodeIDECSharpComponent thiss) {
// Returns the retVal it was handed unchanged; the hash set, the enumerator and the line strings
// pass through untouched.
bool obsCounter = retVal;

// The code goes into the second ref int, so the first and third keep the values the caller passed
// in.
formattedKvpPairStyleText = 0;
// The next method clears one component member and starts an enumerator over a method declaration's
// parameters, for later steps to advance.
return obsCounter;}private static System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> RegisterObjectBoundIdentities(ref int level, ref int merge, ref int reuse, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> argWorkingTypeException, ref string connEqty, ref string[] metricMatrix, ref object colle, ref System.Threading.CancellationToken exceptionExceptionArgTests, ref Microsoft.CodeAnalysis.SyntaxTree precisionColor, ref Microsoft.CodeAnalysis.SyntaxNode direction, ref Microsoft.CodeAnalysis.MetadataReferenceProperties propertyPropertiesExceptionpropertyPropertiesTypeExceptionOffStyleValueOffsetMaxNumberCharsMatrix, ref Microsoft.CodeAnalysis.SemanticModel scaleReferenceRefMasterRefMasterScalePower, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax mergedSyntax, ref System.Collections.Generic.Dictionary<string, string> switchMap, ref string takeExceptInResults, ref System.Xml.Linq.XDocument doc, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> maxParameters, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator maxParameterParameterEnumEnumeratorForForAttributeAttributeForEachVersionRootPerm, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax permittedBoardDetailsAttributes, ref Microsoft.CodeAnalysis.SyntaxToken techAttributeDataQueryAttribute, ref string propertyAttributeAttribute, ref Microsoft.CodeAnalysis.ITypeSymbol bodyTypeAttributeType, ref Grasshopper.Kernel.GH_ParamAccess sizeOptionsOptionsSetIndexColorMatrixAccess, ref Microsoft.CodeAnalysis.INamedTypeSymbol symbolsSizeTypeScaleSizeSizeSecretKeyExpression, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> protectionTypeArgumentsModeMaskStyleTypeArgumentsModeMaskStyleTypeMatchTypeMatchTypeMatchQueryIndexMember, ref bool resultUseList, ref string fileName, ref bool isVolatileFlag2, ref bool isCachedResultisNegativeApplyModeList, CodeIDECSharpComponent thiss) {
// A zero-length char array serves as the source for the member reset below and is also stored in
// the shared object local colle.
char[] emptyChars = new char[0];
colle = emptyChars;
// The member is replaced with a new string built from the zero-length array, so any earlier text
// in it is dropped.
thiss.CompactinggetIsApplicationTrustedToRun = new string(emptyChars);
// mergedSyntax must be non-null and have a parameter list; the parameters are stored in the shared
// ref local so later steps can use them.
maxParameters = mergedSyntax.ParameterList.Parameters;
// The struct enumerator starts before the first parameter, so a later step must call MoveNext
// before reading Current. Because it is passed by ref, its position is shared with every step that
// receives the same local.
maxParameterParameterEnumEnumeratorForForAttributeAttributeForEachVersionRootPerm = maxParameters.GetEnumerator();
// Writes the fixed code 169; the method returns null, so its result carries no data.
level = 169;
// The method declared after the null return takes the current pair from a tuple enumerator and
// combines its two strings into a key.
return null;}private static void ReferenceIdentityIsSignature(ref int provideReleaseValuedateMergedEqty, ref int verbosityValueDataEqty, ref int mapperMapOperandMapSegmentLayerEqty, Exception exception, ref string token, ref Exception innerException, ref object elementElementNextMapperMapSizeElement, ref bool idMapEntryOrDetailsReference, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> elementsMapppSizeitemize, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> enumeratorEnumeratoritemizeItemStackForForForForEachKey, ref string condEntryMapperDetailsCategory, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator enumeratorEqtyitemizeItemStackForForForForEachKey, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority itemmapppSizeitemizeitemMapConstantItemStackForForForEach, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority item, ref DefaultInterpolatedStringHandler itemCountStyleVideoStyle, ref string serect, ref int resultResult, ref string methodDeclarationParameterList, ref string methodDeclarationTypeParameterList, ref string sourceCodeCacheCode, ref string sourceBody, ref DefaultInterpolatedStringHandler fullSourceBodyUnit, ref DefaultInterpolatedStringHandler bodyUnitPredicateFallbackSaltUnitAccessSaltSecretSecretSecretCode, ref DefaultInterpolatedStringHandler definedUnitAccessUnit, ref string asIdentifierValuePattern, ref DefaultInterpolatedStringHandler typeArgumentCollectionValueUnit, ref DefaultInterpolatedStringHandler projectedValueValueValueRequiredDomainSetUnit, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int shouldSkipInsertItemValueBuffer, ref GH_ParamAccess accessorErrorIgnoreVerbosityMode, ref DefaultInterpolatedStringHandler FoundParameterValueValueValue, ref DefaultInterpolatedStringHandler kindFlagValueValueValue, ref string matchedTypeCacheEntryValue, ref int proessorArchErrorText, ref DefaultInterpolatedStringHandler projectedValueValueValueExceptionExceptionExceptionUnit, ref string methodOrShortHintFlag, ref int formattedArchitectureFormatCounterWProp, ref List<string> localParameterValues, ref List<string> localParameterValuesCopy, ref string[] mksProcessArraySortList, ref int processorFormatNumberCharConvert, ref string tillLine, ref string oneLine, ref string nLineBytesFormatter, ref string startLine, ref System.ValueTuple<int, int> typeTupl, ref DefaultInterpolatedStringHandler writerLogFileFormatterText, ref string compiledAssemblyCode, ref string resultText, ref XDocument doc, ref IEnumerator<string> enumeratorEnumeratorEntryMapperMapper, ref string lineSrcCodeNameArgMapper, ref string srcCodeNameArgMapper, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> itemItemKeyBindPropertyProcessorMap, ref string keyAttributeAttributeMapper, ref Exception xx, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptPath, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation didCompilation, ref IEnumerable<Diagnostic> compilationResult, ref string compiledPath, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> result, ref MethodInfo pMethod, ref Exception exx, CodeIDECSharpComponent thiss) {
// pairEnumerator must already have been advanced by a MoveNext that returned true, or Current does
// not refer to a valid pair.
System.ValueTuple<string,string> ValueCounter = pairEnumerator.Current;



itemItemKeyBindPropertyProcessorMap = ValueCounter;

// Both halves of the pair go to the helper, Item1 first and Item2 second, and the string it
// returns is kept as the key for later steps.
string eachResultCounter = GhostWriter.src.MDPOLICYCREATESECRET.ForegroundRedToUniversalTime.getReplacementFallbackSalt(itemItemKeyBindPropertyProcessorMap.Item1, itemItemKeyBindPropertyProcessorMap.Item2);

keyAttributeAttributeMapper = eachResultCounter;




// A non-null key gives 0 * 2 + 369 = 369 and a null key gives 1 * 2 + 369 = 371, so a step that
// runs later can tell whether the helper produced a value.
provideReleaseValuedateMergedEqty = (keyAttributeAttributeMapper != null ? 0 : 1)*2+369;
}private static string TwoDigitYearMaxVolatileBool(ref int verbosityModeVerbosityCountFormatOrder, ref int estimatedAssemblyAttributeCounterWProp, ref int creationMapperEntryEqty, Exception exception, ref VolumeLabelArgMapper argMapper, ref object result, ref string opRoot, ref HashSet<string> expressionTypeSync, ref List<string> realInputRootIgnoreSortingOrderInputRootEntry, ref List<string>.Enumerator sequenceEnumeratorSetEnumeratorForEachIgnoreSortOrderInputRootEntry, ref List<string> opstatementStepStageOps, ref List<string> rootPowerRootInputRootEntry, ref string[] processorFormatNumberCharConvert, ref int proppowerOpPowerOpRootMapSelectorWProp, ref string opInputRootWProp, ref string pCounter, ref List<string>.Enumerator enumeratorEnumeratorPIndexMapSwitchMapSelectorWProp, ref string rootTextWProp, ref List<string> estimatedOpCategory, ref List<string> targetList, ref string merged, ref string opRootName, ref string token, ref List<string> originalStatements, string line) {

// Appends the merged text to the shared list, and a null merged is appended as a null entry. The
// list must be non-null, or Add throws.
estimatedOpCategory.Add(merged);
// Writes the fixed code 275 and returns null; the statement and type lists other than
// estimatedOpCategory stay as they were.
verbosityModeVerbosityCountFormatOrder = 275;
// The next method looks up the script file, script folder and csproj paths on the component, then
// codes whether a csproj path was found.
return null;}private static void EncodingProviderForkJoinOperationType(ref int pointerCalendarScaleHint, ref int sourceCalendarEqty, ref int stackCalendarAttributeOperCalendarAttributeEqty, Exception ex, ref string line, ref Exception innerException, ref object element, ref bool isVoid, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> enumerable, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> getUsingDirectivesmpUnarytypeNamePattern, ref string item, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator enumeratorIEnumeratorEntryEqty, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority item1, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority item2, ref DefaultInterpolatedStringHandler entityHandle, ref string entityName, ref int shouldSkipValueGroupValueAppDonmnValue, ref string tempFilePath, ref string tempProjectDir, ref string envMD504, ref string tempProjectPath, ref DefaultInterpolatedStringHandler plainTextOrDecryptedFileAssemblyFile, ref DefaultInterpolatedStringHandler strictTemplateAssemblyTemplate, ref DefaultInterpolatedStringHandler methodCodeImplementation, ref string resultText, ref DefaultInterpolatedStringHandler pageSizeAnchorMappingCore, ref DefaultInterpolatedStringHandler aggregateAssemblyCountField, ref DefaultInterpolatedStringHandler graphCoreAssemblyText, ref string command, ref int length, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler argSize, ref DefaultInterpolatedStringHandler sizeSigningResult, ref string name, ref int result, ref DefaultInterpolatedStringHandler subverifierJobJob, ref string ipt, ref int operError, ref List<string> itemsForDisplay, ref List<string> lines, ref string[] errorLines, ref int formattedCounterBitArray, ref string backQueryResult, ref string backQueryScriptBackQueryBonjour2, ref string backQueryCounterBackQueryBonjour3, ref string rootCode, ref System.ValueTuple<int, int> includes, ref DefaultInterpolatedStringHandler code432, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument doc, ref IEnumerator<string> enumeratorEnumeratorEqty, ref string currentLine, ref string counter, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> entryEntryKeyKeyEmpty, ref string key, ref Exception resss, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions sessionCounterScriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation element09String, ref IEnumerable<Diagnostic> resultDiagnosticResultDiagnosticArray, ref string sampleUpdateRateStylePairCode, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state, ref MethodInfo method, ref Exception xyz, CodeIDECSharpComponent thiss) {
thiss.GetScriptFilePath();

// The folder path is stored in the shared ref local so steps that build or read project files can
// use it.
scriptFolderPath = thiss.GetScriptFolderPath();

// The csproj path is stored the same way; the code below depends only on this value.
csprojFilePath = thiss.GetCsprojFilePath();

// The path must be non-null, or reading Length throws. A non-empty path gives 0 * 24 + 353 = 353,
// and an empty one gives 1 * 24 + 353 = 377.
pointerCalendarScaleHint = (csprojFilePath.Length > 0 ? 0 : 1)*24+353;
}private static void getApplicationIdByteArray(ref int containerExceptionException, ref int containerExceptionResult, ref int containerExceptionCounterform30BitCountEqty, Exception exception, ref string lineMessage, ref Exception ex, ref object element, ref bool destAccessibilityFlag, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> jSourceList, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> jSourceListCategoryPrintTemplateContentHashCharCounting, ref string title, ref System.Collections.Generic.List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator enumeratorJSourceListEnumeratorCategoryPrintTemplateContentHashCharCounting, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority currentCategoryPrintTemplateContentHashCharCounting, ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority item, ref DefaultInterpolatedStringHandler elementXText, ref string entryErrorWrongResultErrorDetails, ref int shouldSkipExtractExceptionExceptionExceptionCounterWProp, ref string appName, ref string curEndTime, ref string codeAppGroupCode, ref string frameEndTime, ref DefaultInterpolatedStringHandler groupEndGroupEndTimerMTile, ref DefaultInterpolatedStringHandler endTimeTimeEndTimerMTile, ref DefaultInterpolatedStringHandler shouldSkipEndTimerStartTimePerMTile, ref string name, ref DefaultInterpolatedStringHandler timerStartShouldSkipTimerStartTimePerMTile, ref DefaultInterpolatedStringHandler scaleMapCounterText, ref DefaultInterpolatedStringHandler timerEndText, ref string nameCollider, ref int len, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler methodCount, ref DefaultInterpolatedStringHandler arg, ref string itemText, ref int source, ref DefaultInterpolatedStringHandler shouldSkipResultCounterForInputFilePath, ref string tempFile, ref int counter, ref List<string> blockCounterColor, ref List<string> blockCounterColorCopy, ref string[] lineCounterCounter, ref int counterCounterColor, ref string xproppModeidModeAstType, ref string yproppModeidModeAstType, ref string result, ref string str2, ref System.ValueTuple<int, int> volumeLabelArgMapper, ref DefaultInterpolatedStringHandler value, ref string maskColor, ref string valueText, ref XDocument document, ref IEnumerator<string> enumeratorenumeratorEnumeratorEqty, ref string GranTotalLabelSrcMapperMapArgMapperWProp, ref string burtFlagsAttributeColor, ref IEnumerator<System.ValueTuple<string, string>> enumerator, ref System.ValueTuple<string, string> quadruple, ref string initExpression, ref Exception exceptionTestCodeExpression, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions csfzppppppPropertPropertMapSelectorWProp, ref Microsoft.CodeAnalysis.Scripting.Script<object> affinity, ref Microsoft.CodeAnalysis.Compilation feature, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> firstDiagnosticResultDiagnosticArray, ref string csFilePath, ref System.Threading.CancellationToken cancelSourceToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo invokeDuration, ref Exception exceptionTest, CodeIDECSharpComponent instanceCodeEditor) {
// Advances the shared counter by one before the bounds test, so each call moves one position
// through lineCounterCounter.
counterCounterColor++;


// The array must be non-null. With a length of 3, raising the counter from 1 to 2 gives 1 * -7 +
// 351 = 344, and raising it from 2 to 3 gives 0 * -7 + 351 = 351 because the end has been reached.
containerExceptionException = (counterCounterColor < lineCounterCounter.Length ? 1 : 0)*-7+351;
}
}
}
