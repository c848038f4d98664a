/*
 * Static step routines for the C# script component. Each one takes a long run of ref locals plus a
 * few plain inputs, does one small action, and writes an integer into one of its leading ref int
 * parameters, which tells the caller which step to run next. Every method that declares a return
 * type returns that type's default, so all real results come back through the ref parameters. The
 * actions are: loading the parsed script parameters and script text, copying enumerated paths into
 * a set, testing file extensions and file existence, walking the parameter list and testing each
 * entry's access mode, fetching the script base, pushing output lists, and restoring saved content
 * and dependencies. The steps share state only through the variables the caller passes, so the
 * caller must pass the same variables on each call for enumerator positions, counters and
 * collected sets to carry over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using System.Text.Json;
using System.Reflection;
using System.Threading;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GhostWriter.src;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from whether conditionalInitializationData holds any entries and
        /// writes that value into assemblyIsAssemblyInformationalVersionAttribute. No other ref
        /// argument is read or changed, and the string it returns is null. It needs a non-null
        /// list, because Count is read directly; a null list throws NullReferenceException before
        /// the state is written.
        /// </summary>
        private static string AssemblyRequestpermissionSetIDGenerateReferenceKey(
            ref int assemblyIsAssemblyInformationalVersionAttribute,
            ref int shiftFlagLambda,
            ref int e,
            Exception ex,
            ref CodeIDECSharpComponent.VolumeLabelArgMapper descriptionResolverParentFrameworkValueChangedCallback,
            ref object gHByteArrayGenericConstraintSpecialPrincipal,
            ref string eventHandlerExceptionShortChars,
            ref HashSet<string> sizeSetIGlobalFunctionDeletePathHash,
            ref List<string?> iD,
            ref List<string?>.Enumerator operatingSystemDebugInformationStackTrace,
            ref List<string?> nameConfigurationFileMap,
            ref List<string?> conditionalInitializationData,
            ref string?[] warningShouldSyncObject,
            ref int codeIDELanguageRelease,
            ref string backslashMDPolicyId,
            ref string localCodeIDECSharpComponent,
            ref List<string?>.Enumerator mDPolicyReturnMDPolicyAdditionalDataAlgorithmSetting,
            ref string? outputDataStruct,
            ref List<string?> assemblyBaseDirectoryOSName,
            ref List<string?> bytesAlgorithmFormatter,
            ref string? m,
            ref string bitIDSizeOfLongDouble,
            ref string lambdaBasePath,
            ref List<string?> constructorKeySoftLabelSpan,
            string? SampleXmlValueTypeGreaterThanSign)
        {
            // The count test gives 1 or 0. One is subtracted, the result is negated, and 266 is
            // added. Non-empty list: (1 - 1) * -1 + 266 = 266. Empty list: (0 - 1) * -1 + 266 =
            // 267. So 266 means there is data and 267 means the list is empty.
            int num = (((conditionalInitializationData.Count > 0) ? 1 : 0) + -1) * -1 * 1 + 266;
            // Only this ref write reaches the caller. The local num exists only to carry the value
            // computed above.
            assemblyIsAssemblyInformationalVersionAttribute = num;
            return default(string);
        }

        /// <summary>
        /// Takes no branch. It sets the flag passed as fakeDistributedMessageSByte to true and
        /// writes the fixed state 132 into e. The Roslyn-typed arguments (syntax tree, semantic
        /// model, symbols, class enumerator) are passed through untouched, so the caller keeps its
        /// own values for them.
        /// </summary>
        private static bool GetFieldFromHandleCanCastTo(
            ref int e,
            ref int a4Lbl2DecSciSize,
            ref int childWindowID,
            Exception ex,
            ref object mdPolicyRelevanceInfoSByte,
            ref CancellationToken interleavedDataCheckBox,
            ref SyntaxTree documentPDPExeHash,
            ref SyntaxNode hResultConstContentIdasmObjectsuint,
            ref MetadataReferenceProperties documentSData,
            ref SemanticModel e3SemanticModel,
            ref INamedTypeSymbol addInfoLevelExpressionRandomSeed,
            ref bool fakeDistributedMessageSByte,
            ref bool semanticMapAlwaysExpire,
            ref List<ClassDeclarationSyntax>.Enumerator nSString,
            ref ClassDeclarationSyntax windowClassEntryFieldIdSpacePosition,
            ref INamedTypeSymbol currentDomainScriptState,
            ref INamedTypeSymbol oneStringHistory,
            ref bool resolverObjectArrayAllocator,
            ref Exception? pSINamespaceSequenceLayoutStartupMetadata,
            ref string amsiResultCharsProcessorArchitectureFileMap,
            string? ilFileId)
        {
            bool num = true;
            fakeDistributedMessageSByte = num;
            // The state goes into e, the third ref int, not the first. A caller that reads the
            // first slot for the next state will not see 132 there.
            e = 132;
            return default(bool);
        }

        /// <summary>
        /// Collects one item per call. It reads the current element of the enumerator passed as
        /// mDPolicyReturnMDPolicyAdditionalDataAlgorithmSetting, adds it to the set passed as
        /// sizeSetIGlobalFunctionDeletePathHash, then advances the enumerator and picks the next
        /// state from whether another element exists. Calling it repeatedly with the same ref
        /// enumerator drains the list into the set.
        /// </summary>
        private static string FinalizationHelpergetAllFiles(
            ref int d, ref int agileObjectProcessCGTeb64, ref int resolverStandaloneCas,
            Exception ex,
            ref CodeIDECSharpComponent.VolumeLabelArgMapper descriptionResolverParentFrameworkValueChangedCallback,
            ref object gHByteArrayGenericConstraintSpecialPrincipal,
            ref string eventHandlerExceptionShortChars,
            ref HashSet<string> sizeSetIGlobalFunctionDeletePathHash,
            ref List<string?> iD,
            ref List<string?>.Enumerator operatingSystemDebugInformationStackTrace,
            ref List<string?> nameConfigurationFileMap,
            ref List<string?> conditionalInitializationData,
            ref string?[] warningShouldSyncObject,
            ref int codeIDELanguageRelease,
            ref string backslashMDPolicyId,
            ref string localCodeIDECSharpComponent,
            ref List<string?>.Enumerator mDPolicyReturnMDPolicyAdditionalDataAlgorithmSetting,
            ref string? outputDataStruct,
            ref List<string?> assemblyBaseDirectoryOSName,
            ref List<string?> bytesAlgorithmFormatter,
            ref string? m,
            ref string bitIDSizeOfLongDouble,
            ref string lambdaBasePath,
            ref List<string?> constructorKeySoftLabelSpan,
            string? SampleXmlValueTypeGreaterThanSign)
        {
            // Current is read before MoveNext, so the caller must already have advanced the
            // enumerator once to land on a valid element. On a List<T>.Enumerator that has not
            // been started, Current holds the type default, which is null for string. The element
            // is also kept in outputDataStruct so later steps can see the last value added.
            outputDataStruct = mDPolicyReturnMDPolicyAdditionalDataAlgorithmSetting.Current;
            // HashSet<string>.Add ignores an entry already in the set and returns false without
            // throwing, so a repeated path is stored once. A null element is accepted as a set
            // member.
            sizeSetIGlobalFunctionDeletePathHash.Add(outputDataStruct);
            // List<T>.Enumerator is a struct. Passing it by ref makes MoveNext advance the
            // caller's copy, not a local one. Another element present: 1 * -2 + 263 = 261. List
            // exhausted: 0 * -2 + 263 = 263. MoveNext throws InvalidOperationException if the list
            // was modified after the enumerator was created.
            d = ((mDPolicyReturnMDPolicyAdditionalDataAlgorithmSetting.MoveNext() ? 1 : 0) * -2 + 263);
            return default(string);
        }

        /// <summary>
        /// Loads the script inputs for a run. It parses the script parameters into the instance,
        /// reads the script file's content into dataEventDWInt64, and sets two of the state
        /// integers. Of its many ref parameters only dataEventDWInt64, aB and
        /// xmlNamespaceSPrcSeqSyncVafullAotMin are written. The rest pass through for the later
        /// steps that share the same argument list.
        /// </summary>
        private static void ContractInvariantMethodAttributePreLoad(
            ref int pDPExeID,
            ref int aB,
            ref int xmlNamespaceSPrcSeqSyncVafullAotMin,
            Exception ex,
            ref string dataEventDWInt64,
            ref Exception? aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriority,
            ref object aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriority2,
            ref bool aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriority3,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriority4,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriority5,
            ref string aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriority6,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityEnumerator,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriority7,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriority8,
            ref DefaultInterpolatedStringHandler windowsFoundationEventHandlerNamespaceResolverForIntros,
            ref string dependentOSDataThreadPriority,
            ref int value,
            ref string runtimeEnvironmentSystemConfigurationFileIntPtr,
            ref string aAssemblyFileVersionAttribute,
            ref string processorArchitectureFileMapIdxType,
            ref string charsBadImageFormatException,
            ref DefaultInterpolatedStringHandler amsiResultHMACSHA384CspInt,
            ref DefaultInterpolatedStringHandler nsecKeyDev,
            ref DefaultInterpolatedStringHandler aIsShortEventArgsPathFunction,
            ref string dependentOSDataMDPolicyId,
            ref DefaultInterpolatedStringHandler mDPolicyAdditionalDataXmlElementCamelCase,
            ref DefaultInterpolatedStringHandler uIDLeadByteCspProviderCtorCao,
            ref DefaultInterpolatedStringHandler cmsAssemblyReferenceDependentAssemblyFormatExceptioncWebMessageLoopProper,
            ref string ocursInTheCodeLambda,
            ref int l,
            ref GH_ParamAccess paramAccess,
            ref DefaultInterpolatedStringHandler setPowerModeIntPtr,
            ref DefaultInterpolatedStringHandler clockGraphicsGraphicsContext,
            ref string stringDifference,
            ref int machineResourceFakeVBTbABIFLinkageLength64,
            ref DefaultInterpolatedStringHandler descriptionDNNStyleRating,
            ref string dependentOSDataRelatedFileExtensionsDataColumn,
            ref int enumeratorHostProcessFI,
            ref List<string?> mDPErrorDelegateList,
            ref List<string?> iAsyncResultLineInfoAssemblyInformationalVersionAttribute,
            ref string?[] processStartInfoNamedPipeServerStream,
            ref int uIntPtrFakeSequenceLayoutStartupMetadata,
            ref string version,
            ref string intPtrConfigValue,
            ref string resultAsyncFlagsInZone,
            ref string handleMessageList,
            ref ValueTuple<int, int> offsetRADS,
            ref DefaultInterpolatedStringHandler systemReturnCATrakWalkerOriginalDesignerNamespaceResolveEventArgs,
            ref string controlTypeUnusable1,
            ref string mode,
            ref XDocument scriptState,
            ref IEnumerator<string> endIndex,
            ref string text,
            ref string value2,
            ref IEnumerator<ValueTuple<string, string>> languageScriptParams,
            ref ValueTuple<string, string> resourceKey,
            ref string worldFolder,
            ref Exception? ex2,
            ref ScriptOptions scriptOptions,
            ref Script<object> s,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken cancellationToken,
            ref ScriptState<object>? scriptState2,
            ref MethodInfo? methodInfo,
            ref Exception? ex3,
            CodeIDECSharpComponent thisInstance)
        {
            // The parsed parameters are stored on the instance, not in a ref local. GroupDNN later
            // compares its counter against this collection's Count, so this line must run before
            // that loop check.
            thisInstance.GregorianCalendarHelperEventData = thisInstance.ParseScriptParams();
            // GetScriptFilePath supplies the path, and getTypeInfoWrappedObject turns it into the
            // text that is handed back. What happens when the path is missing depends on those two
            // instance methods.
            string scriptContent = thisInstance.getTypeInfoWrappedObject(thisInstance.GetScriptFilePath());
            dataEventDWInt64 = scriptContent;
            // Two states come back from this step: 5 in aB and 289 in
            // xmlNamespaceSPrcSeqSyncVafullAotMin. The first ref int, pDPExeID, is left as the
            // caller passed it.
            aB = 5;
            xmlNamespaceSPrcSeqSyncVafullAotMin = 289;
        }

        /// <summary>
        /// Tests one file name against the set of accepted extensions in g. The extension taken
        /// from localFolderCasPolicyHashGeneratorKeyPositionDecimalConstantAttribute goes into l,
        /// and the membership result chooses the next state written to c.
        /// </summary>
        private static bool CompanyDesignerNamespaceResolveEventArgs(
            ref int c,
            ref int b,
            ref int tD,
            Exception ex,
            ref string e,
            ref object f,
            ref HashSet<string> g,
            ref GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars i,
            ref IEnumerator<string> j,
            ref string localFolderCasPolicyHashGeneratorKeyPositionDecimalConstantAttribute,
            ref string l,
            ref bool m,
            CodeIDECSharpComponent codeIDECScriptService)
        {
            // Path.GetExtension returns the extension including its leading period, for example
            // ".cs" for "Script.cs". It returns an empty string when the name has no extension,
            // and null when the input is null. Set entries must therefore include the period for a
            // match.
            l = Path.GetExtension(localFolderCasPolicyHashGeneratorKeyPositionDecimalConstantAttribute);
            // HashSet.Contains uses the set's own comparer, so case sensitivity follows how g was
            // built. Match: 1 + 415 = 416. No match, including an empty extension that is not in
            // the set: 0 + 415 = 415.
            c = ((g.Contains(l) ? 1 : 0) * 1 + 415);
            return default(bool);
        }

        /// <summary>
        /// Advances the enumerator passed as operatingSystemDebugInformationStackTrace by one place
        /// and chooses the next state from whether an element is now current. It does not read the
        /// element. The step that uses the element depends on the caller passing the same
        /// enumerator by ref.
        /// </summary>
        private static string VolatileCommonPrefixWith(
            ref int nextState,
            ref int n,
            ref int o,
            Exception ex,
            ref CodeIDECSharpComponent.VolumeLabelArgMapper descriptionResolverParentFrameworkValueChangedCallback,
            ref object gHByteArrayGenericConstraintSpecialPrincipal,
            ref string eventHandlerExceptionShortChars,
            ref HashSet<string> sizeSetIGlobalFunctionDeletePathHash,
            ref List<string?> iD,
            ref List<string?>.Enumerator operatingSystemDebugInformationStackTrace,
            ref List<string?> nameConfigurationFileMap,
            ref List<string?> conditionalInitializationData,
            ref string?[] warningShouldSyncObject,
            ref int codeIDELanguageRelease,
            ref string backslashMDPolicyId,
            ref string localCodeIDECSharpComponent,
            ref List<string?>.Enumerator mDPolicyReturnMDPolicyAdditionalDataAlgorithmSetting,
            ref string? outputDataStruct,
            ref List<string?> assemblyBaseDirectoryOSName,
            ref List<string?> bytesAlgorithmFormatter,
            ref string? m,
            ref string bitIDSizeOfLongDouble,
            ref string lambdaBasePath,
            ref List<string?> constructorKeySoftLabelSpan,
            string? SampleXmlValueTypeGreaterThanSign)
        {
            // Element available: 1 * -2 + 281 = 279. Enumeration finished: 0 * -2 + 281 = 281.
            // Because the enumerator is a struct taken by ref, the caller's copy moves forward. A
            // copy passed by value would start over on every call.
            int num = ((operatingSystemDebugInformationStackTrace.MoveNext() ? 1 : 0) * -2 + 281);
            nextState = num;
            return default(string);
        }

        /// <summary>
        /// Checks whether the path held in dependentOSDataMessageDInt64Implementation exists as a
        /// file and writes the next state into aHex. The XML document, the key/value enumerators
        /// and the output list parameter are passed through unchanged, and the returned list is
        /// null.
        /// </summary>
        private static List<string> FileAccessDisableEvents(
            ref int aHex, ref int b4StopwatchAObjectHandle, ref int cmsMsASee,
            Exception ex,
            ref List<string> list,
            ref object systemIcallList,
            ref CancellationToken systemTypeMessageRateSInv,
            ref XDocument iByte,
            ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> imageFileHeaderNextEntry,
            ref string dependentOSDataMessageDInt64Implementation,
            ref string applicationNameXmlElementStreamReaderUInt160Descriptor,
            ref DefaultInterpolatedStringHandler defaultCallback_value_xmlElementFloat,
            ref IEnumerator<ValueTuple<string, string>> defaultCallbackValueExceptionFilenameXAttributeXmlAttributeHandler,
            ref ValueTuple<string, string> enumeration,
            ref string debugUserName,
            ref Exception? resultWatcherChgEvt,
            string? definition,
            CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num;
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // or one the process cannot read. Those cases take the same "missing" branch as a file
            // that is simply absent. A directory path also counts as missing.
            if (File.Exists(dependentOSDataMessageDInt64Implementation))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // Scaling by 3 spreads the two outcomes apart: existing file gives 0 * 3 + 99 = 99,
            // missing file gives 1 * 3 + 99 = 102.
            num = num * 3 + 99;
            aHex = num;
            return default(List<string>);
        }

        /// <summary>
        /// Sets up the per-parameter loop. It puts an empty char array in the object slot, sets the
        /// string passed as resultSetURLHttpConfigurationDataSetId to an empty string, zeroes the
        /// loop counter and moves the state to 340.
        /// </summary>
        private static void getApplicationNameSequentialLayout(
            ref int a, ref int b, ref int resultInDynamicHost,
            Exception ex,
            ref string e,
            ref Exception? defaultGMBSymbol,
            ref object codeIDECSharpComponentKeyXmlDictionaryReaderQuotasXmlProcessingInstruction,
            ref bool areEventIdSpecifiedExpiration,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState2,
            ref string authenticationCodeDependentOSDataMaximumSecretNumberVectorO,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueEnumerator,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority windowsFoundationEventHandlerNamespaceResolverForIntros,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority tostringValue,
            ref DefaultInterpolatedStringHandler windowsFoundationEventHandlerNamespaceResolverForIntrosDependentOSDataThreadPriorityMessageOption,
            ref string fTTPFletcherMessageConnectorFactory,
            ref int sActCspChunkIntPtr,
            ref string corruptedldellcNamespaceResolveEventArgsAmsiSizeOfGuidMessageReceivedEventArgs,
            ref string intValueAccessibility,
            ref string helpLink,
            ref string textValue,
            ref DefaultInterpolatedStringHandler argumentMessageLockProcessorArchitecturesAsyncResultNamedPipeClientStream,
            ref DefaultInterpolatedStringHandler failureDoNotWrapThread,
            ref DefaultInterpolatedStringHandler currentDomainGlobalizationEngineJIT,
            ref string condHasForbiddenTContentInvalidPeImages,
            ref DefaultInterpolatedStringHandler formatHandler1,
            ref DefaultInterpolatedStringHandler formatHandler2,
            ref DefaultInterpolatedStringHandler formatHandler3,
            ref string formattedText,
            ref int offset,
            ref GH_ParamAccess ghHttpQQueryTypeQuestionMark,
            ref DefaultInterpolatedStringHandler bodyShared,
            ref DefaultInterpolatedStringHandler selectionStringEnumIENumerator,
            ref string processorArchitecturesMaxIntUADLScriptCode,
            ref int icolComparerHelperArgumentExceptionAAbsentLegacy,
            ref DefaultInterpolatedStringHandler remoteExceptionEventIDCacheBLSpan,
            ref string resultSetURLHttpConfigurationDataSetId,
            ref int equalArrayHasherPrivilegedProcessCsProcessingGuidIReflect,
            ref List<string?> extendedSlotContextAssemblyInformationalVersionAttribute,
            ref List<string?> oneStringHistory,
            ref string?[] definitionIActivatorCastResultUIConfigInfAlternative,
            ref int cmsMessageByteArrayKeyByteDbNull,
            ref string assemblyResolveArraySectorSizeMessageWString,
            ref string name,
            ref string intPtrRunState,
            ref string typeCReturnUCC,
            ref ValueTuple<int, int> filenameOffset,
            ref DefaultInterpolatedStringHandler systemReturnCATrakWalkerOriginalDesignerNamespaceResolveEventArgs,
            ref string entry2String,
            ref string property1Gchandle,
            ref XDocument gHttpBGatherMatrix,
            ref IEnumerator<string> mdPolicyMessageIntentTypeXmlEnc709Filter,
            ref string version,
            ref string point,
            ref IEnumerator<ValueTuple<string, string>> magnitudeAssemblyInformationalVersion,
            ref ValueTuple<string, string> viewDataKey,
            ref string sName,
            ref Exception? ex2,
            ref ScriptOptions doesNotWrapInterfaceSZucs,
            ref Script<object> s,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken cancellationToken,
            ref ScriptState<object>? scriptState,
            ref MethodInfo? methodInfo,
            ref Exception? ex3,
            CodeIDECSharpComponent thisInstance)
        {
            // A zero-length array costs nothing to allocate and gives the empty string built
            // below. The same array instance is also kept in the object ref, so both values start
            // out empty.
            char[] emptyChars = new char[0];
            codeIDECSharpComponentKeyXmlDictionaryReaderQuotasXmlProcessingInstruction = emptyChars;
            // new string over an empty char array yields an empty string, not null. Later string
            // steps can then use the value without a null check.
            resultSetURLHttpConfigurationDataSetId = new string(emptyChars);
            // The counter must start at 0 before GroupDNN runs, because GroupDNN compares it
            // against the parsed parameter count. A value left over from an earlier pass would
            // skip parameters or end the loop at once.
            equalArrayHasherPrivilegedProcessCsProcessingGuidIReflect = 0;
            a = 340;
        }

        /// <summary>
        /// Loop test for the parameter walk. It compares the counter set up in
        /// getApplicationNameSequentialLayout with the number of entries in the instance's parsed
        /// parameter collection and writes the resulting state into charsThreadPriority.
        /// </summary>
        private static void GroupDNN(
            ref int charsThreadPriority, ref int threadPriorityMessageInterop, ref int threadPriorityMessageInterop2,
            Exception ex,
            ref string e,
            ref Exception? defaultGMBSymbol,
            ref object codeIDECSharpComponentKeyXmlDictionaryReaderQuotasXmlProcessingInstruction,
            ref bool areEventIdSpecifiedExpiration,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState2,
            ref string authenticationCodeDependentOSDataMaximumSecretNumberVectorO,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueEnumerator,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority windowsFoundationEventHandlerNamespaceResolverForIntros,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority tostringValue,
            ref DefaultInterpolatedStringHandler windowsFoundationEventHandlerNamespaceResolverForIntrosDependentOSDataThreadPriorityMessageOption,
            ref string fTTPFletcherMessageConnectorFactory,
            ref int sActCspChunkIntPtr,
            ref string corruptedldellcNamespaceResolveEventArgsAmsiSizeOfGuidMessageReceivedEventArgs,
            ref string intValueAccessibility,
            ref string helpLink,
            ref string textValue,
            ref DefaultInterpolatedStringHandler argumentMessageLockProcessorArchitecturesAsyncResultNamedPipeClientStream,
            ref DefaultInterpolatedStringHandler failureDoNotWrapThread,
            ref DefaultInterpolatedStringHandler currentDomainGlobalizationEngineJIT,
            ref string condHasForbiddenTContentInvalidPeImages,
            ref DefaultInterpolatedStringHandler formatHandler1,
            ref DefaultInterpolatedStringHandler formatHandler2,
            ref DefaultInterpolatedStringHandler formatHandler3,
            ref string formattedText,
            ref int offset,
            ref GH_ParamAccess ghHttpQQueryTypeQuestionMark,
            ref DefaultInterpolatedStringHandler bodyShared,
            ref DefaultInterpolatedStringHandler selectionStringEnumIENumerator,
            ref string processorArchitecturesMaxIntUADLScriptCode,
            ref int icolComparerHelperArgumentExceptionAAbsentLegacy,
            ref DefaultInterpolatedStringHandler remoteExceptionEventIDCacheBLSpan,
            ref string resultSetURLHttpConfigurationDataSetId,
            ref int equalArrayHasherPrivilegedProcessCsProcessingGuidIReflect,
            ref List<string?> extendedSlotContextAssemblyInformationalVersionAttribute,
            ref List<string?> oneStringHistory,
            ref string?[] definitionIActivatorCastResultUIConfigInfAlternative,
            ref int cmsMessageByteArrayKeyByteDbNull,
            ref string assemblyResolveArraySectorSizeMessageWString,
            ref string name,
            ref string intPtrRunState,
            ref string typeCReturnUCC,
            ref ValueTuple<int, int> filenameOffset,
            ref DefaultInterpolatedStringHandler systemReturnCATrakWalkerOriginalDesignerNamespaceResolveEventArgs,
            ref string entry2String,
            ref string property1Gchandle,
            ref XDocument gHttpBGatherMatrix,
            ref IEnumerator<string> mdPolicyMessageIntentTypeXmlEnc709Filter,
            ref string version,
            ref string point,
            ref IEnumerator<ValueTuple<string, string>> magnitudeAssemblyInformationalVersion,
            ref ValueTuple<string, string> viewDataKey,
            ref string sName,
            ref Exception? ex2,
            ref ScriptOptions doesNotWrapInterfaceSZucs,
            ref Script<object> s,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken cancellationToken,
            ref ScriptState<object>? scriptState,
            ref MethodInfo? methodInfo,
            ref Exception? ex3,
            CodeIDECSharpComponent thisInstance)
        {
            // Counter below Count: 1 * -5 + 341 = 336, meaning another parameter remains.
            // Otherwise: 0 * -5 + 341 = 341. With zero parameters, a counter of 0 is not below 0,
            // so the state is 341 on the first test and the loop body never runs. The instance
            // collection must be set beforehand, as ContractInvariantMethodAttributePreLoad does.
            int num = ((equalArrayHasherPrivilegedProcessCsProcessingGuidIReflect < thisInstance.GregorianCalendarHelperEventData.Count) ? 1 : 0) * -5 + 341;
            charsThreadPriority = num;
        }

        /// <summary>
        /// Tests the access mode of one parameter entry. It indexes the list passed as
        /// windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState
        /// with sActCspChunkIntPtr and writes the next state into a, choosing between the
        /// single-item path and the other access modes.
        /// </summary>
        private static void getHostEvidenceRaiseDeserializationEvent(
            ref int a, ref int b, ref int c,
            Exception ex,
            ref string e,
            ref Exception? guidAttributeCast,
            ref object threadPrivilegeScopeThreadControl,
            ref bool areEventIdSpecifiedExpiration,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState2,
            ref string authenticationCodeDependentOSDataMaximumSecretNumberVectorO,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueEnumerator,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority windowsFoundationEventHandlerNamespaceResolverForIntros,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority tostringValue,
            ref DefaultInterpolatedStringHandler windowsFoundationEventHandlerNamespaceResolverForIntrosDependentOSDataThreadPriorityMessageOption,
            ref string fTTPFletcherMessageConnectorFactory,
            ref int sActCspChunkIntPtr,
            ref string corruptedldellcNamespaceResolveEventArgsAmsiSizeOfGuidMessageReceivedEventArgs,
            ref string intValueAccessibility,
            ref string helpLink,
            ref string textValue,
            ref DefaultInterpolatedStringHandler argumentMessageLockProcessorArchitecturesAsyncResultNamedPipeClientStream,
            ref DefaultInterpolatedStringHandler failureDoNotWrapThread,
            ref DefaultInterpolatedStringHandler currentDomainGlobalizationEngineJIT,
            ref string condHasForbiddenTContentInvalidPeImages,
            ref DefaultInterpolatedStringHandler formatHandler1,
            ref DefaultInterpolatedStringHandler formatHandler2,
            ref DefaultInterpolatedStringHandler formatHandler3,
            ref string formattedText,
            ref int offset,
            ref GH_ParamAccess ghHttpQQueryTypeQuestionMark,
            ref DefaultInterpolatedStringHandler bodyShared,
            ref DefaultInterpolatedStringHandler selectionStringEnumIENumerator,
            ref string processorArchitecturesMaxIntUADLScriptCode,
            ref int icolComparerHelperArgumentExceptionAAbsentLegacy,
            ref DefaultInterpolatedStringHandler remoteExceptionEventIDCacheBLSpan,
            ref string resultSetURLHttpConfigurationDataSetId,
            ref int equalArrayHasherPrivilegedProcessCsProcessingGuidIReflect,
            ref List<string?> extendedSlotContextAssemblyInformationalVersionAttribute,
            ref List<string?> oneStringHistory,
            ref string?[] definitionIActivatorCastResultUIConfigInfAlternative,
            ref int cmsMessageByteArrayKeyByteDbNull,
            ref string assemblyResolveArraySectorSizeMessageWString,
            ref string name,
            ref string intPtrRunState,
            ref string typeCReturnUCC,
            ref ValueTuple<int, int> filenameOffset,
            ref DefaultInterpolatedStringHandler systemReturnCATrakWalkerOriginalDesignerNamespaceResolveEventArgs,
            ref string entry2String,
            ref string property1Gchandle,
            ref XDocument gHttpBGatherMatrix,
            ref IEnumerator<string> mdPolicyMessageIntentTypeXmlEnc709Filter,
            ref string version,
            ref string point,
            ref IEnumerator<ValueTuple<string, string>> magnitudeAssemblyInformationalVersion,
            ref ValueTuple<string, string> viewDataKey,
            ref string sName,
            ref Exception? ex2,
            ref ScriptOptions doesNotWrapInterfaceSZucs,
            ref Script<object> s,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken cancellationToken,
            ref ScriptState<object>? scriptState,
            ref MethodInfo? methodInfo,
            ref Exception? ex3,
            CodeIDECSharpComponent thisInstance)
        {
            // The index must lie in 0 to Count - 1, or List indexing throws
            // ArgumentOutOfRangeException. GH_ParamAccess.item gives 0 + 312 = 312. Any other
            // mode, such as list or tree, gives 1 + 312 = 313.
            int num = ((windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState[sActCspChunkIntPtr].Access == GH_ParamAccess.item) ? 0 : 1) * 1 + 312;
            a = num;
        }

        /// <summary>
        /// Advances the enumerator of string pairs passed as
        /// defaultCallbackValueExceptionFilenameXAttributeXmlAttributeHandler and records in sz
        /// whether a pair is now current. The returned list is null.
        /// </summary>
        private static List<string> SetObservedImportant(
            ref int sz, ref int h4StackTrace, ref int WindowManagerModeFFlagAssemblyTitle,
            Exception ex,
            ref List<string> presentationFrameworkDisableBatt,
            ref object IProgressSkipVerification,
            ref CancellationToken iBinderStringLaidOutStruct,
            ref XDocument iByte,
            ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> imageFileHeaderNextEntry,
            ref string dependentOSDataMessageDInt64Implementation,
            ref string applicationNameXmlElementStreamReaderUInt160Descriptor,
            ref DefaultInterpolatedStringHandler defaultCallback_value_xmlElementFloat,
            ref IEnumerator<ValueTuple<string, string>> defaultCallbackValueExceptionFilenameXAttributeXmlAttributeHandler,
            ref ValueTuple<string, string> enumeration,
            ref string debugUserName,
            ref Exception? resultWatcherChgEvt,
            string? definition,
            CodeIDECSharpComponent isntance)
        {
            // Pair available: 1 * -5 + 115 = 110. No more pairs: 0 * -5 + 115 = 115. This
            // enumerator is typed as an interface, so the ref keeps the caller's variable pointing
            // at the same object and its position carries over.
            sz = ((defaultCallbackValueExceptionFilenameXAttributeXmlAttributeHandler.MoveNext() ? 1 : 0) * -5 + 115);
            return default(List<string>);
        }

        /// <summary>
        /// Fetches the instance's script object as a CodeIDEScriptBase, stores it in ScriptBase for
        /// the caller, and writes a state showing whether one was present. The preview args are
        /// accepted but not read here.
        /// </summary>
        private static bool KeyedHashAlgorithmFeedbackSize(
            ref int a27FileNameLambda,
            ref int quotedSet,
            ref int DevStackTrace,
            ref CodeIDEScriptBase ScriptBase,
            CodeIDECSharpComponent instance,
            IGH_PreviewArgs args)
        {
            // The as cast gives null, not an exception, when the stored object is null or of
            // another type. Both cases therefore take the missing branch below.
            CodeIDEScriptBase codeIdescriptBase = instance.InteropXmlElementEntryPropertyAttributes as CodeIDEScriptBase;
            ScriptBase = codeIdescriptBase;
            // Script base present: 0 * 1 + 222 = 222. Absent or of the wrong type: 1 * 1 + 222 =
            // 223. A caller on state 222 can rely on ScriptBase being non-null.
            int num = ((ScriptBase != null) ? 0 : 1);
            num = num * 1 + 222;
            a27FileNameLambda = num;
            return default(bool);
        }

        /// <summary>
        /// Sends one computed result to the component's outputs. The element at index
        /// UbuntuAssemblyFileVersionByteValue of the results array is pushed as a list to the
        /// output parameter with the same index, and then the state is set to 204.
        /// </summary>
        private static void DependentOSMetadataDescriptionHasCopySemanticsAttribute(
            ref int Gc5ConditionLen40Kind1LC,
            ref int SizeOf64,
            ref int InitIterationaries,
            Exception ex,
            ref object GhostWriterClipboardOperationNamespaceSequentialLayoutStartupMetadata,
            ref object[] RESULT_LARGE_PAGESasmObjectsFillMenuInterop,
            ref object[] OpenTeeBYTEAuthenticationLoginUrlChangedEventArgsValue,
            ref int centuryAccessTicketsSortKeyCompareInfo,
            ref int EXCAPTBIT_MIN,
            ref object GhostWriterClipboardOperationNamespaceSequentialLayoutStartupMetadata2,
            ref Type? OptionIProgressPieRealRelease,
            ref object? MappingIProgress,
            ref MethodInfo? Mayned2DomainBoundaryMarshalMaxSize0xFF,
            ref object[]? ChainBoundaryCCInfoHeaderThreadingContext,
            ref MethodInfo? ExceptionsKilobytes16,
            ref object? GethashCodeIPropertyKey,
            ref Type? ProgressIndicatorIcoEndotomerIAsyncResultAssemblyName,
            ref object? OptionSectorHashCodemethodInfoBindingFlags,
            ref MethodInfo? AttributeRekindMaximumNumberByteBufferOriginWhichComponent,
            ref object[] JwtSecurityTokenMaximumHexaTCPHashCodeInt128ArrayList,
            ref object[] UpperCaseCountryGetAllFilesAIPropertyKey,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> paramArrayICryptoServiceProviderBrazilPropertyChangedEventHandlerConfiguration, 
            ref int IfPodVersion,
            ref int UbuntuAssemblyFileVersionByteValue,
            ref GH_ParamAccess activeChartsParam,
            ref TargetInvocationException? AssemblyNamePropertyInfo,
            ref Exception? Inkernal54HausenApplicationNameTry,
            CodeIDECSharpComponent codeIDECSharpComponent,
            IGH_DataAccess dataAccess)
        {
            // The same integer picks both the output slot and the array element, so element i of
            // RESULT_LARGE_PAGESasmObjectsFillMenuInterop must match output i. The explicit cast
            // throws InvalidCastException if that element is not enumerable. An out-of-range index
            // throws IndexOutOfRangeException before any data is set.
            dataAccess.SetDataList(UbuntuAssemblyFileVersionByteValue, (System.Collections.IEnumerable)RESULT_LARGE_PAGESasmObjectsFillMenuInterop[UbuntuAssemblyFileVersionByteValue]);
            Gc5ConditionLen40Kind1LC = 204;
        }

        /// <summary>
        /// Writes the fixed state 137 into its first ref int and returns false. None of the Roslyn
        /// arguments it shares with GetFieldFromHandleCanCastTo and CommonStartupInvariantCulture
        /// is read or changed.
        /// </summary>
        private static bool WindowClassEntryFieldIdPosition(
            ref int RemovalofStackTraceinClassConstructorExceptions,
            ref int StreamReaderIntPtrmessageToSign,
            ref int aer,
            Exception ex,
            ref object gorithmXmlnsJsonStringEndStream,
            ref CancellationToken cancellationTokenZoneSByte,
            ref SyntaxTree makePDPExeID,
            ref SyntaxNode preferenceMagnitudeTOKEN_READ_TRUST_SOUTHEuropeEuropeE,
            ref MetadataReferenceProperties subOrderByUDateTimecontractToIA2,
            ref SemanticModel e3SemanticModel,
            ref INamedTypeSymbol addInfoLevelExpressionRandomSeed,
            ref bool alwaysExpireSemanticMapFakeDistributedMessageSByte,
            ref bool semanticMapAlwaysExpire,
            ref List<ClassDeclarationSyntax>.Enumerator nSString,
            ref ClassDeclarationSyntax windowClassEntryFieldIdSpacePosition,
            ref INamedTypeSymbol currentDomainScriptState,
            ref INamedTypeSymbol oneStringHistory,
            ref bool resolverObjectArrayAllocator,
            ref Exception? pSINamespaceSequenceLayoutStartupMetadata,
            ref string amsiResultCharsProcessorArchitectureFileMap,
            string? ilFileId)
        {
            RemovalofStackTraceinClassConstructorExceptions = 137;
            return default(bool);
        }

        /// <summary>
        /// Advances the enumerator over parameter entries passed as
        /// aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueEnumerator
        /// and writes into function whether another entry exists.
        /// </summary>
        private static void getManagedThreadIdUniversalSortableDateTimePattern(
            ref int function, ref int ticks, ref int count,
            Exception ex,
            ref string e,
            ref Exception? guidAttributeCast,
            ref object threadPrivilegeScopeThreadControl,
            ref bool areEventIdSpecifiedExpiration,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState2,
            ref string authenticationCodeDependentOSDataMaximumSecretNumberVectorO,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueEnumerator,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority windowsFoundationEventHandlerNamespaceResolverForIntros,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority tostringValue,
            ref DefaultInterpolatedStringHandler windowsFoundationEventHandlerNamespaceResolverForIntrosDependentOSDataThreadPriorityMessageOption,
            ref string fTTPFletcherMessageConnectorFactory,
            ref int sActCspChunkIntPtr,
            ref string corruptedldellcNamespaceResolveEventArgsAmsiSizeOfGuidMessageReceivedEventArgs,
            ref string intValueAccessibility,
            ref string helpLink,
            ref string textValue,
            ref DefaultInterpolatedStringHandler argumentMessageLockProcessorArchitecturesAsyncResultNamedPipeClientStream,
            ref DefaultInterpolatedStringHandler failureDoNotWrapThread,
            ref DefaultInterpolatedStringHandler currentDomainGlobalizationEngineJIT,
            ref string condHasForbiddenTContentInvalidPeImages,
            ref DefaultInterpolatedStringHandler formatHandler1,
            ref DefaultInterpolatedStringHandler formatHandler2,
            ref DefaultInterpolatedStringHandler formatHandler3,
            ref string formattedText,
            ref int offset,
            ref GH_ParamAccess ghHttpQQueryTypeQuestionMark,
            ref DefaultInterpolatedStringHandler bodyShared,
            ref DefaultInterpolatedStringHandler selectionStringEnumIENumerator,
            ref string processorArchitecturesMaxIntUADLScriptCode,
            ref int icolComparerHelperArgumentExceptionAAbsentLegacy,
            ref DefaultInterpolatedStringHandler remoteExceptionEventIDCacheBLSpan,
            ref string resultSetURLHttpConfigurationDataSetId,
            ref int equalArrayHasherPrivilegedProcessCsProcessingGuidIReflect,
            ref List<string?> extendedSlotContextAssemblyInformationalVersionAttribute,
            ref List<string?> oneStringHistory,
            ref string?[] definitionIActivatorCastResultUIConfigInfAlternative,
            ref int cmsMessageByteArrayKeyByteDbNull,
            ref string assemblyResolveArraySectorSizeMessageWString,
            ref string name,
            ref string intPtrRunState,
            ref string typeCReturnUCC,
            ref ValueTuple<int, int> filenameOffset,
            ref DefaultInterpolatedStringHandler systemReturnCATrakWalkerOriginalDesignerNamespaceResolveEventArgs,
            ref string entry2String,
            ref string property1Gchandle,
            ref XDocument gHttpBGatherMatrix,
            ref IEnumerator<string> mdPolicyMessageIntentTypeXmlEnc709Filter,
            ref string version,
            ref string point,
            ref IEnumerator<ValueTuple<string, string>> magnitudeAssemblyInformationalVersion,
            ref ValueTuple<string, string> viewDataKey,
            ref string sName,
            ref Exception? ex2,
            ref ScriptOptions doesNotWrapInterfaceSZucs,
            ref Script<object> s,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken cancellationToken,
            ref ScriptState<object>? scriptState,
            ref MethodInfo? methodInfo,
            ref Exception? ex3,
            CodeIDECSharpComponent e2CodeIDECSharpComponent)
        {
            // Entry available: 1 * -2 + 303 = 301. Finished: 0 * -2 + 303 = 303. The struct
            // enumerator is moved through the caller's ref, so repeated calls walk the list once.
            // Changing the list during the walk makes MoveNext throw.
            int num = ((aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueEnumerator.MoveNext() ? 1 : 0) * -2 + 303);
            function = num;
        }

        /// <summary>
        /// Checks whether the instance holds any script code and writes the outcome into nds. The
        /// caller can then skip compilation and execution when there is nothing to run.
        /// </summary>
        private static void RngDSASignatureDescription(
            ref int nds, ref int hostProcess, ref int kilobytesErrCodeIDEState,
            Exception ex,
            ref string e,
            ref Exception? defaultGMBSymbol,
            ref object codeIDECSharpComponentKeyXmlDictionaryReaderQuotasXmlProcessingInstruction,
            ref bool areEventIdSpecifiedExpiration,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> windowsFoundationEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueRunState2,
            ref string authenticationCodeDependentOSDataMaximumSecretNumberVectorO,
            ref List<GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator aGhostWriterEventHandlerNamespaceResolverForIntrospectionDependentOSDataThreadPriorityValueEnumerator,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority windowsFoundationEventHandlerNamespaceResolverForIntros,
            ref GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority tostringValue,
            ref DefaultInterpolatedStringHandler windowsFoundationEventHandlerNamespaceResolverForIntrosDependentOSDataThreadPriorityMessageOption,
            ref string fTTPFletcherMessageConnectorFactory,
            ref int sActCspChunkIntPtr,
            ref string corruptedldellcNamespaceResolveEventArgsAmsiSizeOfGuidMessageReceivedEventArgs,
            ref string intValueAccessibility,
            ref string helpLink,
            ref string textValue,
            ref DefaultInterpolatedStringHandler argumentMessageLockProcessorArchitecturesAsyncResultNamedPipeClientStream,
            ref DefaultInterpolatedStringHandler failureDoNotWrapThread,
            ref DefaultInterpolatedStringHandler currentDomainGlobalizationEngineJIT,
            ref string condHasForbiddenTContentInvalidPeImages,
            ref DefaultInterpolatedStringHandler formatHandler1,
            ref DefaultInterpolatedStringHandler formatHandler2,
            ref DefaultInterpolatedStringHandler formatHandler3,
            ref string formattedText,
            ref int offset,
            ref GH_ParamAccess ghHttpQQueryTypeQuestionMark,
            ref DefaultInterpolatedStringHandler bodyShared,
            ref DefaultInterpolatedStringHandler selectionStringEnumIENumerator,
            ref string processorArchitecturesMaxIntUADLScriptCode,
            ref int icolComparerHelperArgumentExceptionAAbsentLegacy,
            ref DefaultInterpolatedStringHandler remoteExceptionEventIDCacheBLSpan,
            ref string resultSetURLHttpConfigurationDataSetId,
            ref int equalArrayHasherPrivilegedProcessCsProcessingGuidIReflect,
            ref List<string?> extendedSlotContextAssemblyInformationalVersionAttribute,
            ref List<string?> oneStringHistory,
            ref string?[] definitionIActivatorCastResultUIConfigInfAlternative,
            ref int cmsMessageByteArrayKeyByteDbNull,
            ref string assemblyResolveArraySectorSizeMessageWString,
            ref string name,
            ref string intPtrRunState,
            ref string typeCReturnUCC,
            ref ValueTuple<int, int> filenameOffset,
            ref DefaultInterpolatedStringHandler systemReturnCATrakWalkerOriginalDesignerNamespaceResolveEventArgs,
            ref string entry2String,
            ref string property1Gchandle,
            ref XDocument gHttpBGatherMatrix,
            ref IEnumerator<string> mdPolicyMessageIntentTypeXmlEnc709Filter,
            ref string version,
            ref string point,
            ref IEnumerator<ValueTuple<string, string>> magnitudeAssemblyInformationalVersion,
            ref ValueTuple<string, string> viewDataKey,
            ref string sName,
            ref Exception? ex2,
            ref ScriptOptions doesNotWrapInterfaceSZucs,
            ref Script<object> s,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken cancellationToken,
            ref ScriptState<object>? scriptState,
            ref MethodInfo? methodInfo,
            ref Exception? ex3,
            CodeIDECSharpComponent thisInstance)
        {
            // Null code: 1 * 1 + 290 = 291. Any non-null code, including an empty string, gives 0
            // + 290 = 290, so empty text still goes on as if code were present.
            int num = ((thisInstance.ScriptCode == null) ? 1 : 0);
            num = num * 1 + 290;
            nds = num;
        }

        /// <summary>
        /// Turns the bool passed as AlwaysExpireSemanticMapFakeDistributedMessageSByte into a state
        /// in its first ref int, inverting it on the way: true gives 0 + 136 = 136 and false gives
        /// 1 + 136 = 137. It sits at the same position in the argument list as the flag that
        /// GetFieldFromHandleCanCastTo sets to true.
        /// </summary>
        private static bool CommonStartupInvariantCulture(
            ref int Gc5ConditionLen40Kind1LC,
            ref int SizeOf64,
            ref int InitIterationaries,
            Exception ex,
            ref object GhostWriterClipboardOperationNamespaceSequentialLayoutStartupMetadata,
            ref CancellationToken cancellationTokenZoneSByte,
            ref SyntaxTree makePDPExeID,
            ref SyntaxNode preferenceMagnitudeTOKEN_READ_TRUST_SOUTHEuropeEuropeE,
            ref MetadataReferenceProperties subOrderByUDateTimecontractToIA2,
            ref SemanticModel e3SemanticModel,
            ref INamedTypeSymbol addInfoLevelExpressionRandomSeed,
            ref bool AlwaysExpireSemanticMapFakeDistributedMessageSByte,
            ref bool semanticMapAlwaysExpire,
            ref List<ClassDeclarationSyntax>.Enumerator nSString,
            ref ClassDeclarationSyntax windowClassEntryFieldIdSpacePosition,
            ref INamedTypeSymbol currentDomainScriptState,
            ref INamedTypeSymbol oneStringHistory,
            ref bool resolverObjectArrayAllocator,
            ref Exception? pSINamespaceSequenceLayoutStartupMetadata,
            ref string amsiResultCharsProcessorArchitectureFileMap,
            string? ilFileId)
        {
            int num2 = ((AlwaysExpireSemanticMapFakeDistributedMessageSByte) ? 0 : 1);
            num2 = num2 * 1 + 136;
            Gc5ConditionLen40Kind1LC = num2;
            return default(bool);
        }

        /// <summary>
        /// Restores the component's saved state. It reloads the deserialised file content, then the
        /// dependencies, then sets the instance flag GetModuleHandleNestedPrivate to true and puts
        /// 0 in B. The object ref and the other two integers are left as they were.
        /// </summary>
        private static void AsymmetricKeyExchangeFormatterHashHelpers(
            ref int aLCULE,
            ref int B,
            ref int cCHString,
            ref object sortIDStructuralComparer,
            CodeIDECSharpComponent instance)
        {
            instance.RestoreDeserialisedFileContent();
            instance.RestoreDependencies();
            // The flag is set only after both restore calls return. If either one throws, the flag
            // stays at its earlier value and B is not set.
            instance.GetModuleHandleNestedPrivate = true;
            B = 0;
        }

        /// <summary>
        /// Clears the instance member ICspAsymmetricAlgorithmCCMSCPASCAL by setting it to null and
        /// puts 0 in B. The first and third ref ints are left unchanged.
        /// </summary>
        private static void AuthorizationRuleAccessViolationException(
            ref int A, ref int B, ref int C,
            CodeIDECSharpComponent instance)
        {
            instance.ICspAsymmetricAlgorithmCCMSCPASCAL = null;
            B = 0;
        }

        /// <summary>
        /// Writes 1 into isCultureInfoReadOnly and 421 into errorClearInvalidHandleStackOverflow,
        /// and returns false. The first int, i, keeps the caller's value, and the extension set and
        /// enumerator are passed through unchanged.
        /// </summary>
        private static bool GetIntArrayconverter(
            ref int i, ref int isCultureInfoReadOnly, ref int errorClearInvalidHandleStackOverflow,
            Exception ex,
            ref string e,
            ref object f,
            ref HashSet<string> g,
            ref GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars i2,
            ref IEnumerator<string> path2SPad,
            ref string localFolderCasPolicyHashGeneratorKeyPositionDecimalConstantAttribute,
            ref string l,
            ref bool m,
            CodeIDECSharpComponent codeIDECSharpComponent)
        {
            isCultureInfoReadOnly = 1;
            errorClearInvalidHandleStackOverflow = 421;
            return default(bool);
        }

        /// <summary>
        /// Writes 5 into b and touches nothing else. The XML document, node, attribute, enumerator
        /// and disposable arguments all return to the caller exactly as given, so no document is
        /// read or released in this step.
        /// </summary>
        private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONALSkipSize(
            ref int a, ref int b, ref int c,
            Exception ex,
            ref object e, ref string f,
            ref string g,
            ref string i,
            ref string timeSpan3Surrorate2Fourcc3,
            ref System.Xml.XmlDocument canQ360ThreadProcessTreeNode,
            ref System.Xml.XmlNode resource,
            ref string webBrowserSPrintFIIASN,
            ref bool secondsLambdaBool,
            ref System.Collections.IEnumerator lst,
            ref System.Xml.XmlNode excl,
            ref System.Xml.XmlAttribute key,
            ref System.Xml.XmlNode runI,
            ref System.IDisposable patchProject,
            ref System.Xml.XmlElement launchSecurityIMgr,
            ref System.Xml.XmlAttribute ipAddressEncodingDebug,
            ref System.Xml.XmlElement eventDataAssemblyNameEventArguments,
            ref System.Xml.XmlElement are,
            ref string willWealSKI2,
            ref Exception? thirtyYearCharNameSizeOfMachineineIMgr,
            CodeIDECSharpComponent cct)
        {
            b = 5;
        }
    }
}
