/*
 * Holds single steps of the component's script handling: reading the script method's parameters
 * through Roslyn, trimming Grasshopper output parameters, filling call arguments, filtering
 * diagnostics and walking settings read from XML. Each step is a static method that gets the
 * component as self and the shared working variables by reference, so a value such as an
 * enumerator, a parameter symbol or a flag stored by one step is there for the next step that
 * takes the same slots. Most steps end by writing the number of the step to run next into their
 * first integer parameter, and a caller that dispatches on that number chains them. Branching
 * steps map a condition to 0 or 1, scale it and add a base number, so each outcome lands on a
 * fixed step number. The declared return values are mostly default; the real results travel
 * through the ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Shares its long ref list with the other script-running steps, so every local of that
        /// phase is reachable here; this step only stores two fixed numbers into the second and
        /// third counters and leaves the first counter as it was.
        /// </summary>
        private static void RootSetObjectDataGetTypeInfo(
            ref int stateMachine,
            ref int returnVoid,
            ref int param_invalidError,
            Exception ex,
            ref string scriptCode,
            ref Exception exception,
            ref object el,
            ref bool resetRequired,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> para,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> resultParWindows,
            ref string storageBucketName,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator operationName,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem variable,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem selectedRouteWindow,
            ref DefaultInterpolatedStringHandler logMessageParameter,
            ref string typeName,
            ref int recentMatches,
            ref string metricsSnapshot,
            ref string getServiceNameOrRequestedServiceNameIndex,
            ref string value,
            ref string name,
            ref string date,
            ref string mode,
            ref int numbersCountTop0x,
            ref GH_ParamAccess dataAccess,
            ref string respectiveSecondsAllowanceRegulator,
            ref int level,
            ref string shortcut,
            ref int minDigits,
            ref List<string> safeValidationErrorsBatchResult,
            ref List<string> recognizers,
            ref string[] variableNames,
            ref int options,
            ref string actualPath,
            ref string notContainsValue,
            ref string normalNamingOptionFirstNameArg,
            ref string safeRoot,
            ref (int ContainsPosition, int NotContainsPosition) watchdogMsTareValue,
            ref string resultFailureMask,
            ref string event_ActivityControlCreateSetIDError300,
            ref XDocument document,
            ref IEnumerator<string> location,
            ref string line,
            ref string ShippingMethodSecurityRuleset_,
            ref IEnumerator<ValueTuple<string, string>> enumerator,
            ref ValueTuple<string, string> property,
            ref string rootElement,
            ref Exception ex2,
            ref ScriptOptions scriptOptions0b,
            ref Script<object> globals0b1,
            ref CancellationToken state0b2,
            ref ImmutableArray<Diagnostic> diagnostics0b3,
            ref string existingNamespace0b4,
            ref ScriptState<object> result0b5,
            ref MethodInfo scriptMethod0b6,
            ref Exception error0b7,
            CodeIDECSharpComponent self
        )
        {
            // The second counter receives 4, which the dispatcher can read in place of a next-step
            // number in the first slot.
            returnVoid = 4;
            // The third counter receives 371; these two values are the whole effect of this step.
            param_invalidError = 371;
        }

        /// <summary>
        /// Records a success flag for the caller through resultIsSuccess and writes numbers into
        /// the second and third counters; the script code argument is not read here.
        /// </summary>
        private static bool ConsoleKeyEndOfLine(
            ref int stateMachine,
            ref int globalCache,
            ref int param_invalidError,
            Exception ex,
            ref string scriptCode,
            ref string scriptId,
            ref string scriptSource,
            ref bool resultIsSuccess,
            ref string new_Id,
            ref object loggingLevel,
            CodeIDECSharpComponent self,
            string param_ScriptCode
        )
        {
            // The flag is always true on this path, so any caller that reads resultIsSuccess after
            // this step sees success.
            bool value = true;

            resultIsSuccess = value;
            // The number goes into globalCache, the second counter, rather than into stateMachine,
            // so the first counter keeps its earlier value.
            globalCache = 3;
            param_invalidError = 22;

            // The bool return is default, that is false; the success result is carried by
            // resultIsSuccess, not by this return value.
            return default;
        }

        /// <summary>
        /// Clears two integer slots shared by the parameter-sync steps, then moves on to step 193
        /// without any branch.
        /// </summary>
        private static void PrivateBinPathProbeValueGetPropertyProps(
            ref int stateMachine,
            ref int scriptBagIndex,
            ref int param_invalidError,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> para,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> resultParWindows,
            ref int closedParameterizedCharPartNumber,
            ref int openCap,
            ref Type type,
            ref IGH_Param param,
            ref object value,
            ref IGH_Param previousParameter,
            ref int scriptDocumentationLength,
            ref int currentVersionAvailable,
            ref Type typeKey,
            ref IGH_Param segment,
            ref IGH_Param parameter,
            CodeIDECSharpComponent self
        )
        {
            // Starts scriptDocumentationLength at zero so a later step that counts or indexes with
            // it begins from the first position.
            int num = 0;

            scriptDocumentationLength = num;

            // currentVersionAvailable is also reset to zero; both slots are ref, so the reset is
            // visible to whichever step runs next.
            int num2 = 0;

            currentVersionAvailable = num2;

            stateMachine = 193;
        }

        /// <summary>
        /// Prepares to walk the parameter list of the script's method declaration: it resets a
        /// string field on the component to empty and stores an enumerator over the declared
        /// parameters for later steps.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> SerObjectInfoCachesetFilter(
            ref int operationCount,
            ref int closedParameterCharsNumPartSize,
            ref int param_invalidError,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameterIndex,
            ref string resultParWindows,
            ref string[] keyString,
            ref object result,
            ref CancellationToken token,
            ref SyntaxTree operation,
            ref SyntaxNode tree,
            ref MetadataReferenceProperties node,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax resultParWindows1,
            ref Dictionary<string, string> para,
            ref string operationNamespace,
            ref XDocument resultParWindows2,
            ref SeparatedSyntaxList<ParameterSyntax> r,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator resultsArray,
            ref ParameterSyntax param_0x_1,
            ref SyntaxToken sToken,
            ref string dateInString,
            ref ITypeSymbol variable,
            ref GH_ParamAccess corporationType,
            ref INamedTypeSymbol hindiDate,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isElement,
            ref string newElement,
            ref bool hasAttributes,
            ref bool hasChildWithIIistipulationRef,
            CodeIDECSharpComponent self
        )
        {
            // The component is read through a local copy of self, so every later access in this
            // step goes to the same instance.
            CodeIDECSharpComponent codeIDECSharpComponent = self;
            // A zero-length char array yields an empty string below; the same array object is also
            // handed back through result.
            char[] value = new char[0];
            object value2 = value;

            // result now holds the empty char array as an object, so callers reading result get an
            // array of length 0, not null.
            result = value2;

            // Sets ObjectReaderPInvokeAttributes to an empty string, which is the state that the
            // IsNullOrEmpty test in ChangePermissionsCommonDesktopDirectory sends to step 196.
            codeIDECSharpComponent.ObjectReaderPInvokeAttributes = new string(value);
            // resultParWindows1 must already hold a parsed method declaration; its ParameterList
            // holds the parameters in source order, for example (int a, List<double> b) gives a
            // then b.
            SeparatedSyntaxList<ParameterSyntax> parameters = resultParWindows1.ParameterList.Parameters;

            r = parameters;

            // The enumerator is a struct, so it is stored back into the ref slot resultsArray;
            // later steps must advance that stored copy, since a copy made elsewhere would not see
            // MoveNext on this one.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = r.GetEnumerator();

            resultsArray = enumerator;

            // Step 164 runs next; the List return value is default, that is null.
            operationCount = 164;

            return default;
        }

        /// <summary>
        /// Picks the next step from whether ObjectReaderPInvokeAttributes holds any text.
        /// </summary>
        private static void ChangePermissionsCommonDesktopDirectory(
            ref int stateMachine,
            ref int scriptBagIndex,
            ref int param_invalidError,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> para,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> resultParWindows,
            ref int closedParameterizedCharPartNumber,
            ref int openCap,
            ref Type type,
            ref IGH_Param param,
            ref object value,
            ref IGH_Param previousParameter,
            ref int scriptDocumentationLength,
            ref int currentVersionAvailable,
            ref Type typeKey,
            ref IGH_Param segment,
            ref IGH_Param parameter,
            CodeIDECSharpComponent self
        )
        {
            // Null or empty gives 1 * 1 + 195 = 196; any other string gives 0 + 195 = 195, so the
            // two outcomes differ by exactly one step number.
            int nextState = ((string.IsNullOrEmpty(self.ObjectReaderPInvokeAttributes)) ? 1 : 0) * 1 + 195;

            stateMachine = nextState;
        }

        /// <summary>
        /// Appends the current root element name to a collection on the component, then continues
        /// at step 366.
        /// </summary>
        private static void CodeXmlNamespaceForClrTypeNamespaceBinaryHeaderEnum(
            ref int stateMachine,
            ref int returnVoid,
            ref int param_invalidError,
            Exception ex,
            ref string scriptCode,
            ref Exception exception,
            ref object el,
            ref bool resetRequired,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> para,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> resultParWindows,
            ref string storageBucketName,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator operationName,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem variable,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem selectedRouteWindow,
            ref DefaultInterpolatedStringHandler logMessageParameter,
            ref string typeName,
            ref int recentMatches,
            ref string metricsSnapshot,
            ref string getServiceNameOrRequestedServiceNameIndex,
            ref string value,
            ref string name,
            ref string date,
            ref string mode,
            ref int numbersCountTop0x,
            ref GH_ParamAccess dataAccess,
            ref string respectiveSecondsAllowanceRegulator,
            ref int level,
            ref string shortcut,
            ref int minDigits,
            ref List<string> safeValidationErrorsBatchResult,
            ref List<string> recognizers,
            ref string[] variableNames,
            ref int options,
            ref string actualPath,
            ref string notContainsValue,
            ref string normalNamingOptionFirstNameArg,
            ref string safeRoot,
            ref (int ContainsPosition, int NotContainsPosition) watchdogMsTareValue,
            ref string resultFailureMask,
            ref string event_ActivityControlCreateSetIDError300,
            ref XDocument document,
            ref IEnumerator<string> location,
            ref string line,
            ref string ShippingMethodSecurityRuleset_,
            ref IEnumerator<ValueTuple<string, string>> enumerator,
            ref ValueTuple<string, string> property,
            ref string rootElement,
            ref Exception ex2,
            ref ScriptOptions scriptOptions0b,
            ref Script<object> globals0b1,
            ref CancellationToken state0b2,
            ref ImmutableArray<Diagnostic> diagnostics0b3,
            ref string existingNamespace0b4,
            ref ScriptState<object> result0b5,
            ref MethodInfo scriptMethod0b6,
            ref Exception error0b7,
            CodeIDECSharpComponent self
        )
        {
            // rootElement is whatever an earlier step left in that ref slot; Add here is called
            // once for each pass through this step.
            self.BackgroundBluegetScopeName.Add(rootElement);
            stateMachine = 366;
        }

        /// <summary>
        /// Opens an enumerator over string pairs that a helper in Properties produces from the XML
        /// document, and stores it for the steps that walk it.
        /// </summary>
        private static List<string> HashElementDigestMethodApplicationActivator(
            ref int stateMachine,
            ref int globalCache,
            ref int param_invalidError,
            Exception ex,
            ref List<string> safeValidationErrorsBatchResult,
            ref object el,
            ref CancellationToken token,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> enumerator1,
            ref KeyValuePair<string, string> keyValuePair,
            ref string @event,
            ref string newElement,
            ref DefaultInterpolatedStringHandler hast,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> currentValue,
            ref string metricsSnapshot,
            ref Exception ex2,
            string param_ScriptCode,
            CodeIDECSharpComponent self
        )
        {
            // document must already be loaded; the pairs come from the helper, so their order and
            // content are set there, not here.
            IEnumerator<ValueTuple<string, string>> entries = Properties.LoggingLevelsCreateFromSignedFile.DefaultMemberAttributeBinaryMethodCallMessage.getSecurityIdentifierEnumerablePartitionerOptions(document).GetEnumerator();

            // Kept in enumerator2 so a later step can call MoveNext on it and read Current into
            // currentValue.
            enumerator2 = entries;

            // Step 104 runs next; the List return value is default, that is null.
            stateMachine = 104;

            return default;
        }

        /// <summary>
        /// Stores one argument value into the argument array at the current index, then jumps to
        /// step 212.
        /// </summary>
        private static void getIsMetricGetHashFromAssemblyFileW(
            ref int stateMachine,
            ref int executeScriptState,
            ref int globalAssemblyCacheCheck,
            Exception ex,
            ref object result,
            ref object[] parameters1,
            ref object[] parameters2,
            ref int cacheResult,
            ref int index1,
            ref object any1,
            ref Type type1,
            ref object exception1,
            ref MethodInfo setter1,
            ref object[] parameters3,
            ref MethodInfo getter1,
            ref object boolean1,
            ref Type type3,
            ref object any3,
            ref MethodInfo getter3,
            ref object[] parameters6,
            ref object[] parameters7,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> putSourceLines0x,
            ref int to0x1,
            ref int num0x0,
            ref GH_ParamAccess dataAccess0x,
            ref TargetInvocationException targetEx,
            ref Exception exception,
            CodeIDECSharpComponent self,
            IGH_DataAccess dataAccess
        )
        {
            // index1 must be within 0 and parameters2.Length - 1 or the array store throws; for a
            // three-element array, index1 = 2 fills the last slot with any1.
            parameters2[index1] = any1;
            // Step 212 follows without a branch, so the index is advanced, if at all, by another
            // step.
            stateMachine = 212;
        }

        /// <summary>
        /// Advances the string-pair enumerator and branches on whether another pair exists.
        /// </summary>
        private static void getUniversalSortableDateTimePatternsetPercentNegativePattern(
            ref int stateMachine,
            ref int returnVoid,
            ref int param_invalidError,
            Exception ex,
            ref string scriptCode,
            ref Exception exception,
            ref object el,
            ref bool resetRequired,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> para,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> resultParWindows,
            ref string storageBucketName,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator operationName,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem variable,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem selectedRouteWindow,
            ref DefaultInterpolatedStringHandler logMessageParameter,
            ref string typeName,
            ref int recentMatches,
            ref string metricsSnapshot,
            ref string getServiceNameOrRequestedServiceNameIndex,
            ref string value,
            ref string name,
            ref string date,
            ref string mode,
            ref int numbersCountTop0x,
            ref GH_ParamAccess dataAccess,
            ref string respectiveSecondsAllowanceRegulator,
            ref int level,
            ref string shortcut,
            ref int minDigits,
            ref List<string> safeValidationErrorsBatchResult,
            ref List<string> recognizers,
            ref string[] variableNames,
            ref int options,
            ref string actualPath,
            ref string notContainsValue,
            ref string normalNamingOptionFirstNameArg,
            ref string safeRoot,
            ref (int ContainsPosition, int NotContainsPosition) watchdogMsTareValue,
            ref string resultFailureMask,
            ref string event_ActivityControlCreateSetIDError300,
            ref XDocument document,
            ref IEnumerator<string> location,
            ref string line,
            ref string ShippingMethodSecurityRuleset_,
            ref IEnumerator<ValueTuple<string, string>> enumerator,
            ref ValueTuple<string, string> property,
            ref string rootElement,
            ref Exception ex2,
            ref ScriptOptions scriptOptions0b,
            ref Script<object> globals0b1,
            ref CancellationToken state0b2,
            ref ImmutableArray<Diagnostic> diagnostics0b3,
            ref string existingNamespace0b4,
            ref ScriptState<object> result0b5,
            ref MethodInfo scriptMethod0b6,
            ref Exception error0b7,
            CodeIDECSharpComponent self
        )
        {
            // When MoveNext returns true the next step is 1 * -5 + 367 = 362; when the pairs run
            // out it is 0 + 367 = 367, so 367 is where the walk ends.
            int nextState = ((enumerator.MoveNext()) ? 1 : 0) * -5 + 367;

            // MoveNext has already moved the enumerator, so the step at 362 reads the new Current
            // without advancing again.
            stateMachine = nextState;
        }

        /// <summary>
        /// Handles a parameter whose type is a generic named type by taking its first type argument
        /// as the element type and switching the access mode to list.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> SourceFilePathObjRef(
            ref int operationCount,
            ref int closedParameterCharsNumPartSize,
            ref int param_invalidError,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameterIndex,
            ref string resultParWindows,
            ref string[] keyString,
            ref object result,
            ref CancellationToken token,
            ref SyntaxTree operation,
            ref SyntaxNode tree,
            ref MetadataReferenceProperties node,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax resultParWindows1,
            ref Dictionary<string, string> para,
            ref string operationNamespace,
            ref XDocument resultParWindows2,
            ref SeparatedSyntaxList<ParameterSyntax> r,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator resultsArray,
            ref ParameterSyntax param_0x_1,
            ref SyntaxToken sToken,
            ref string dateInString,
            ref ITypeSymbol variable,
            ref GH_ParamAccess corporationType,
            ref INamedTypeSymbol hindiDate,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isElement,
            ref string newElement,
            ref bool hasAttributes,
            ref bool hasChildWithIIistipulationRef,
            CodeIDECSharpComponent self
        )
        {
            // hindiDate must be non-null here; NestedStringsRenewOnCallTime sets it with an as
            // cast and branches to this path only when that cast succeeded.
            ImmutableArray<ITypeSymbol> typeArguments2 = hindiDate.TypeArguments;

            typeArguments = typeArguments2;

            // Only the first type argument is used; for List<double> it is double, and for a type
            // with two arguments such as Dictionary<string, int> the second one is ignored.
            ITypeSymbol item = typeArguments[0];

            variable = item;

            // List access replaces the item access set earlier, so for List<double> the parameter
            // becomes a list of double values.
            GH_ParamAccess dataAccess0x = GH_ParamAccess.list;

            corporationType = dataAccess0x;

            // Step 160 follows; the List return value is default, that is null.
            operationCount = 160;

            return default;
        }

        /// <summary>
        /// Sends the method-name walk straight on to step 274; none of the shared values are
        /// changed.
        /// </summary>
        private static string SinRegister(
            ref int operationCount,
            ref int closedParameterCharsNumPartSize,
            ref int param_invalidError,
            Exception ex,
            ref StringToHGlobalAutoContextMarshalException scriptMethodNames,
            ref object el,
            ref string scriptCode1,
            ref HashSet<string> items,
            ref List<string> scriptFiles,
            ref List<string>.Enumerator enumerator1,
            ref List<string> scriptMetaData,
            ref List<string> operationMetaData,
            ref string[] scanMethodNames,
            ref int operationCounter,
            ref string condition,
            ref string notCondition,
            ref List<string>.Enumerator enumerator2,
            ref string result,
            ref List<string> qualifiedModuleNameToString,
            ref List<string> qualifiedModuleNameX,
            ref string functionNameX,
            ref string normalObjectTypeName,
            ref string packageInfoPackageName,
            ref List<string> packageMetaData,
            string method
        )
        {
            // Only operationCount changes; the string return value is default, that is null.
            operationCount = 274;

            return default;
        }

        /// <summary>
        /// Advances the script-file enumerator and branches on whether another file name is
        /// available.
        /// </summary>
        private static bool SuspendRequestedMethodInfo(
            ref int stateMachine,
            ref int oldStateMachine,
            ref int loggingLevelDict,
            Exception ex,
            ref string scriptCode1,
            ref object el,
            ref HashSet<string> items,
            ref SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound local,
            ref IEnumerator<string> enumerator1,
            ref string scriptFile,
            ref string text,
            ref bool active,
            CodeIDECSharpComponent self
        )
        {
            // If MoveNext returns true the next step is 1 * -4 + 411 = 407; when no item is left
            // it is 0 + 411 = 411.
            int value = ((enumerator1.MoveNext()) ? 1 : 0) * -4 + 411;

            stateMachine = value;

            // The bool return is default, that is false; the branch is carried only by
            // stateMachine.
            return default;
        }

        /// <summary>
        /// Removes the last output parameter of the component and then checks whether there are
        /// still more outputs than the list held in resultParWindows.
        /// </summary>
        private static void NoMangleTaskCanceledException(
            ref int operationCount,
            ref int closedParameterCharsNumPartSize,
            ref int param_invalidError,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameterIndex,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> resultParWindows,
            ref int closedParameterizedCharPartNumber,
            ref int openCap,
            ref Type type,
            ref IGH_Param param,
            ref object value,
            ref IGH_Param previousParameter,
            ref int scriptDocumentationLength,
            ref int currentVersionAvailable,
            ref Type typeKey,
            ref IGH_Param segment,
            ref IGH_Param parameter,
            CodeIDECSharpComponent self
        )
        {
            // Output must hold at least one parameter, since Count - 1 would be -1 on an empty
            // list and the indexer would throw; the second argument passes true to
            // UnregisterOutputParameter.
            self.Params.UnregisterOutputParameter(self.Params.Output[self.Params.Output.Count - 1], true);

            // With 5 outputs left and 3 entries in resultParWindows the test holds and gives 1 *
            // -2 + 174 = 172; once the counts match or the outputs are fewer it gives 174.
            int nextState = ((self.Params.Output.Count > resultParWindows.Count) ? 1 : 0) * -2 + 174;

            operationCount = nextState;
        }

        /// <summary>
        /// Reduces a set of compiler diagnostics to those that a shared predicate accepts, and
        /// branches on whether any remain.
        /// </summary>
        private static string HStringMarshalerIsSecured(
            ref int operationCount,
            ref int closedParameterCharsNumPartSize,
            ref int param_invalidError,
            ref List<Diagnostic> list,
            ref object el,
            ref string text,
            ref DefaultInterpolatedStringHandler hast,
            IEnumerable<Diagnostic> source
        )
        {
            // The predicate delegate is created on first use and kept in a static field, so later
            // calls reuse the same Func instead of allocating a new one; ToList then fixes the
            // filtered sequence so it is enumerated only once.
            List<Diagnostic> filteredDiagnostics = source.Where(CodeIDECSharpComponent.getSponsorshipTimeoutgetHours.ToByteArrayIMuiResourceTypeIdStringEntry ?? (CodeIDECSharpComponent.getSponsorshipTimeoutgetHours.ToByteArrayIMuiResourceTypeIdStringEntry = new Func<Diagnostic, bool>(CodeIDECSharpComponent.getSponsorshipTimeoutgetHours.FromCurrentSynchronizationContextMiddleEastFrench.setControlEvidencePurge))).ToList();

            // The filtered list goes back through the ref slot so the next step can format or
            // report the remaining diagnostics.
            list = filteredDiagnostics;

            // An empty list gives 0 + 238 = 238; one or more remaining diagnostics give 1 * 1 +
            // 238 = 239.
            int value = ((list.Count == 0) ? 0 : 1) * 1 + 238;

            operationCount = value;

            // The string return value is default, that is null; the result is the list in list
            // plus the chosen step.
            return default;
        }

        /// <summary>
        /// Picks the next step from the access mode set for the current parameter.
        /// </summary>
        private static void ArgRegKeyDelHiveSXX(
            ref int stateMachine,
            ref int scriptBagIndex,
            ref int param_invalidError,
            Exception ex,
            ref object el,
            ref object[] parameters123,
            ref object[] parameters156,
            ref int recursiveArgumentsCount,
            ref int codeBlockIndex2,
            ref object result,
            ref Type iHInsertPoolHandler,
            ref object sourceSerializable,
            ref MethodInfo bt6BitScriptOptions,
            ref object[] bt0b0b,
            ref MethodInfo methodParameterstack,
            ref object parameterMap,
            ref Type classOrModuleTemplateType,
            ref object valueTypeHandler,
            ref MethodInfo valueTypes,
            ref object[] bt6BitScriptOptions6,
            ref object[] webServiceAsync,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> param_0x_2,
            ref int batchIndex,
            ref int entryIndex1,
            ref GH_ParamAccess scopedDebugAccess,
            ref TargetInvocationException exception,
            ref Exception targetInvokeException,
            CodeIDECSharpComponent self,
            IGH_DataAccess innerException
        )
        {
            // value is 1 only for GH_ParamAccess.list; item access or any other mode gives 0.
            int value = ((scopedDebugAccess == GH_ParamAccess.list) ? 1 : 0);

            // For list access (1 - 1) * -1 + 225 = 225; for any other mode (0 - 1) * -1 + 225 =
            // 226, so list-valued parameters take step 225.
            stateMachine = (value - 1) * -1 * 1 + 225;
        }

        /// <summary>
        /// Calls EnsureScriptFiles on the component, then continues at step 281 whatever that call
        /// did.
        /// </summary>
        private static void DomainIdentityIndexOf(
            ref int stateMachine,
            ref int returnVoid,
            ref int param_invalidError,
            Exception ex,
            ref string scriptCode,
            ref Exception exception,
            ref object el,
            ref bool resetRequired,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> para,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> resultParWindows,
            ref string storageBucketName,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator operationName,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem variable,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem selectedRouteWindow,
            ref DefaultInterpolatedStringHandler logMessageParameter,
            ref string typeName,
            ref int recentMatches,
            ref string metricsSnapshot,
            ref string getServiceNameOrRequestedServiceNameIndex,
            ref string value,
            ref string name,
            ref string date,
            ref string mode,
            ref int numbersCountTop0x,
            ref GH_ParamAccess dataAccess,
            ref string respectiveSecondsAllowanceRegulator,
            ref int level,
            ref string shortcut,
            ref int minDigits,
            ref List<string> safeValidationErrorsBatchResult,
            ref List<string> recognizers,
            ref string[] variableNames,
            ref int options,
            ref string actualPath,
            ref string notContainsValue,
            ref string normalNamingOptionFirstNameArg,
            ref string safeRoot,
            ref (int ContainsPosition, int NotContainsPosition) watchdogMsTareValue,
            ref string resultFailureMask,
            ref string event_ActivityControlCreateSetIDError300,
            ref XDocument document,
            ref IEnumerator<string> location,
            ref string line,
            ref string ShippingMethodSecurityRuleset_,
            ref IEnumerator<ValueTuple<string, string>> enumerator,
            ref ValueTuple<string, string> property,
            ref string rootElement,
            ref Exception ex2,
            ref ScriptOptions scriptOptions0b,
            ref Script<object> globals0b1,
            ref CancellationToken state0b2,
            ref ImmutableArray<Diagnostic> diagnostics0b3,
            ref string existingNamespace0b4,
            ref ScriptState<object> result0b5,
            ref MethodInfo scriptMethod0b6,
            ref Exception error0b7,
            CodeIDECSharpComponent self
        )
        {
            // If EnsureScriptFiles throws, the step number below is not written and the exception
            // reaches the caller of this step.
            self.EnsureScriptFiles();
            stateMachine = 281;
        }

        /// <summary>
        /// Starts a walk over the script metadata list by storing its enumerator in enumerator2,
        /// then moves on to step 254.
        /// </summary>
        private static string StaticIndexRangePartitionForArrayHasEmbeddedSource(
            ref int operationCount,
            ref int closedParameterCharsNumPartSize,
            ref int param_invalidError,
            Exception ex,
            ref StringToHGlobalAutoContextMarshalException scriptMethodNames,
            ref object el,
            ref string scriptCode,
            ref HashSet<string> items,
            ref List<string> scriptFiles,
            ref List<string>.Enumerator enumerator,
            ref List<string> scriptMetaData,
            ref List<string> operationMetaData,
            ref string[] scanMethodNames,
            ref int operationCounter,
            ref string condition,
            ref string notCondition,
            ref List<string>.Enumerator enumerator2,
            ref string result,
            ref List<string> qualifiedModuleNameToString,
            ref List<string> qualifiedModuleNameX,
            ref string functionNameX,
            ref string normalObjectTypeName,
            ref string packageInfoPackageName,
            ref List<string> packageMetaData,
            string method
        )
        {
            // scriptMetaData must already be set, since GetEnumerator on a null list throws; the
            // struct enumerator is kept in the ref slot so later steps advance this same copy.
            List<string>.Enumerator metaDataEnumerator = scriptMetaData.GetEnumerator();

            enumerator2 = metaDataEnumerator;

            operationCount = 254;

            // The string return value is default, that is null.
            return default;
        }

        /// <summary>
        /// Ends the file walk by returning the active flag that earlier steps set, and resets the
        /// second counter to zero.
        /// </summary>
        private static bool UnlockRegionLinkDemand(
            ref int stateMachine,
            ref int oldStateMachine,
            ref int loggingLevelDict,
            Exception ex,
            ref string scriptCode1,
            ref object el,
            ref HashSet<string> items,
            ref SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound local,
            ref IEnumerator<string> enumerator1,
            ref string scriptFile,
            ref string text,
            ref bool active,
            CodeIDECSharpComponent self
        )
        {
            // active is read before the counter is cleared, so the caller receives the value left
            // by the previous steps.
            bool value = active;

            // oldStateMachine is set to 0 while stateMachine is left unchanged.
            oldStateMachine = 0;

            return value;
        }

        /// <summary>
        /// Branches on whether the current event string was found.
        /// </summary>
        private static List<string> EVENTACTIVITYCTRLCREATESETIDsetOrder(
            ref int stateMachine,
            ref int globalCache,
            ref int param_invalidError,
            Exception ex,
            ref List<string> safeValidationErrorsBatchResult,
            ref object el,
            ref CancellationToken token,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> enumerator1,
            ref KeyValuePair<string, string> keyValuePair,
            ref string @event,
            ref string newElement,
            ref DefaultInterpolatedStringHandler hast,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> currentValue,
            ref string metricsSnapshot,
            ref Exception ex2,
            string param_ScriptCode,
            CodeIDECSharpComponent self
        )
        {
            // A non-null @event gives 0 * 5 + 92 = 92; a null one gives 1 * 5 + 92 = 97, so a
            // missing value skips to step 97.
            int value = ((@event != null) ? 0 : 1) * 5 + 92;

            stateMachine = value;

            // The List return value is default, that is null.
            return default;
        }

        /// <summary>
        /// Decides whether the script has to be reset by comparing the stored script code with the
        /// incoming code and two settings strings with each other.
        /// </summary>
        private static void getKeyInfoElementDependentOSMetadataServicePackMajor(
            ref int stateMachine,
            ref int oldStateMachine,
            ref int loggingLevelDict,
            Exception ex,
            ref string scriptCode,
            ref Exception exception,
            ref object el,
            ref bool resetRequired,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> para,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> resultParWindows,
            ref string storageBucketName,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator operationName,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem variable,
            ref Properties.DarkMagentaArrayWithSize.AsUintOem selectedRouteWindow,
            ref DefaultInterpolatedStringHandler logMessageParameter,
            ref string typeName,
            ref int recentMatches,
            ref string metricsSnapshot,
            ref string getServiceNameOrRequestedServiceNameIndex,
            ref string value,
            ref string name,
            ref string date,
            ref string mode,
            ref int numbersCountTop0x,
            ref GH_ParamAccess dataAccess,
            ref string respectiveSecondsAllowanceRegulator,
            ref int level,
            ref string shortcut,
            ref int minDigits,
            ref List<string> safeValidationErrorsBatchResult,
            ref List<string> recognizers,
            ref string[] variableNames,
            ref int options,
            ref string actualPath,
            ref string notContainsValue,
            ref string normalNamingOptionFirstNameArg,
            ref string safeRoot,
            ref (int ContainsPosition, int NotContainsPosition) watchdogMsTareValue,
            ref string resultFailureMask,
            ref string event_ActivityControlCreateSetIDError300,
            ref XDocument document,
            ref IEnumerator<string> location,
            ref string line,
            ref string ShippingMethodSecurityRuleset_,
            ref IEnumerator<ValueTuple<string, string>> enumerator,
            ref ValueTuple<string, string> property,
            ref string rootElement,
            ref Exception ex2,
            ref ScriptOptions scriptOptions0b,
            ref Script<object> globals0b1,
            ref CancellationToken state0b2,
            ref ImmutableArray<Diagnostic> diagnostics0b3,
            ref string existingNamespace0b4,
            ref ScriptState<object> result0b5,
            ref MethodInfo scriptMethod0b6,
            ref Exception error0b7,
            CodeIDECSharpComponent self
        )
        {
            // self.ScriptCode must be non-null, since Equals is called on it; a null incoming
            // scriptCode only makes the comparison false and so counts as changed.
            bool flag = !self.ScriptCode.Equals(scriptCode);

            // Ordinal comparison treats strings as equal only when every char matches, so "a" and
            // "A" differ, and two nulls count as equal.
            bool settingsDiffer = !string.Equals(self.DNNdGetUtcOffset, self.getHashElementsAssemblyReferenceDependentAssemblyHashValue, StringComparison.Ordinal);

            // Only the settings mismatch is stored in resetRequired; the code-change flag stays
            // local to this step.
            resetRequired = settingsDiffer;

            // If the code changed or the settings differ the next step is 0 * 94 + 286 = 286; when
            // neither holds it is 1 * 94 + 286 = 380.
            int nextState = ((flag || resetRequired) ? 0 : 1) * 94 + 286;

            stateMachine = nextState;
        }

        /// <summary>
        /// Reads the parameter the enumerator is on: its name, its declared type from the semantic
        /// model, a default item access mode, and whether that type is a named type.
        /// </summary>
        private static List<Properties.DarkMagentaArrayWithSize.AsUintOem> NestedStringsRenewOnCallTime(
            ref int operationCount,
            ref int closedParameterCharsNumPartSize,
            ref int param_invalidError,
            ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameterIndex,
            ref string resultParWindows,
            ref string[] keyString,
            ref object result,
            ref CancellationToken token,
            ref SyntaxTree operation,
            ref SyntaxNode tree,
            ref MetadataReferenceProperties node,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax resultParWindows1,
            ref Dictionary<string, string> para,
            ref string operationNamespace,
            ref XDocument resultParWindows2,
            ref SeparatedSyntaxList<ParameterSyntax> r,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator resultsArray,
            ref ParameterSyntax param_0x_1,
            ref SyntaxToken sToken,
            ref string dateInString,
            ref ITypeSymbol variable,
            ref GH_ParamAccess corporationType,
            ref INamedTypeSymbol hindiDate,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isElement,
            ref string newElement,
            ref bool hasAttributes,
            ref bool hasChildWithIIistipulationRef,
            CodeIDECSharpComponent self
        )
        {
            // resultsArray must have been advanced with MoveNext and be on an element before
            // Current is read here.
            ParameterSyntax param_0x_ = resultsArray.Current;

            param_0x_1 = param_0x_;

            SyntaxToken sToken2 = param_0x_1.Identifier;

            sToken = sToken2;

            // The identifier text is the name as written in source, so a parameter declared as int
            // count yields "count".
            string dateInString2 = sToken.Text;

            dateInString = dateInString2;

            // A default token means the symbol lookup below cannot be cancelled.
            token = default(CancellationToken);

            // semanticModel must come from the same compilation as the parameter syntax, or the
            // lookup cannot map the node to a symbol.
            ITypeSymbol variable2 = semanticModel.GetDeclaredSymbol(param_0x_1, token).Type;

            variable = variable2;

            // Item access is the starting value; SourceFilePathObjRef switches it to list access
            // when the type is generic.
            GH_ParamAccess dataAccess0x = GH_ParamAccess.item;

            corporationType = dataAccess0x;

            // The as cast leaves null for types that are not named types, such as arrays or type
            // parameters, and no exception is thrown.
            INamedTypeSymbol hindiDate2 = variable as INamedTypeSymbol;

            hindiDate = hindiDate2;

            // A named type gives 0 + 153 = 153; any other type gives 1 * 1 + 153 = 154.
            int value = ((hindiDate != null) ? 0 : 1) * 1 + 153;

            operationCount = value;

            return default;
        }

        /// <summary>
        /// Checks whether the non-generic XML node enumerator must be disposed and branches on
        /// that.
        /// </summary>
        private static void AssemblyDelaySignAttributeAddHookChannelUri(
            ref int stateMachine,
            ref int globalCache,
            ref int param_invalidError,
            Exception ex,
            ref object el,
            ref string functionName,
            ref string tag,
            ref string abbr,
            ref string s,
            ref XmlDocument document,
            ref XmlNode node,
            ref string fieldIdentifier,
            ref bool isActive,
            ref IEnumerator enumerator,
            ref XmlNode child,
            ref XmlAttribute local,
            ref XmlNode node2,
            ref IDisposable disposable,
            ref XmlElement element,
            ref XmlAttribute local2,
            ref XmlElement element2,
            ref XmlElement element3,
            ref string text,
            ref Exception ex2,
            CodeIDECSharpComponent self
        )
        {
            // A non-generic IEnumerator is not IDisposable by its interface, so the as cast finds
            // out at run time whether there is anything to dispose.
            IDisposable disposable2 = enumerator as IDisposable;

            disposable = disposable2;

            // A disposable enumerator gives 0 + 461 = 461, where it can be disposed; otherwise the
            // result is 1 * 1 + 461 = 462, which skips that.
            int value = ((disposable != null) ? 0 : 1) * 1 + 461;

            stateMachine = value;
        }

        /// <summary>
        /// Sends the file walk on to step 410 with no other change.
        /// </summary>
        private static bool CommandBuiltinPreWindowsCompatibleAccessSid(
            ref int stateMachine,
            ref int oldStateMachine,
            ref int loggingLevelDict,
            Exception ex,
            ref string scriptCode1,
            ref object el,
            ref HashSet<string> items,
            ref SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound local,
            ref IEnumerator<string> enumerator1,
            ref string scriptFile,
            ref string text,
            ref bool active,
            CodeIDECSharpComponent self
        )
        {
            // Step 410 is the one that SuspendRequestedMethodInfo sends the walk to when MoveNext
            // returns false.
            stateMachine = 410;

            // The bool return is default, that is false; only stateMachine carries this step's
            // result.
            return default;
        }
    }
}
