/*
 * Holds single steps of a Grasshopper component that works with C# script source, each written as
 * a private static method that gets all of its working data through `ref` parameters. Most steps
 * end by writing a step number into the shared `state` integer to pick the step that runs next.
 * Others set `handlerState` and `returnState` to mark which protected region is active and where
 * to resume, or they return a result. Because parameter lists, enumerators, text buffers and
 * Roslyn objects are passed by reference, later steps see what earlier ones stored. Steps must
 * therefore run in the order their state numbers dictate: for example, an enumerator created in
 * one step is advanced and disposed by later ones.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis;
#endregion

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Splits the component's parameter list into two filtered lists, prepares an empty string
        /// and starts an enumerator over the first list. It then hands control to step 304. The
        /// many unused `ref` arguments keep its signature the same as its sibling steps, so the
        /// caller can pass one shared set of locals to each of them.
        /// </summary>
        private static void SelectParameterLists(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref string message, ref Exception caughtException, ref object scratch, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string emptyText, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute currentParam, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // `FindAll` returns a new list and leaves the component's own list unchanged. The
            // `??=` builds the predicate delegate only on the first call and caches it in a static
            // field, so later calls reuse the same delegate instead of allocating a new one.
            var firstSelection = component.NodeKeyValueEnumeratorConstructorCallMessage.FindAll(KoreanCalendarSwapMethodBody.OptionAreReferencesEqual ??= new Predicate<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>(KoreanCalendarSwapMethodBody.OffsetAbbreviatedMonthNames.CommonPrefixWithAbbreviatedDayNames));
            // Whatever the first predicate accepts becomes `inputParams`; later steps count and
            // index into this list.
            inputParams = firstSelection;
            // Uses the second cached predicate on the same source list. A parameter can appear in
            // both results, or in neither, depending on what the two predicates accept.
            var secondSelection = component.NodeKeyValueEnumeratorConstructorCallMessage.FindAll(KoreanCalendarSwapMethodBody.MethodImplAttributesCreateConstructionReturnMessage ??= new Predicate<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>(KoreanCalendarSwapMethodBody.OffsetAbbreviatedMonthNames.ZeroFreeGlobalAllocAnsiSettings));
            outputParams = secondSelection;
            // The zero-length array is stored in `scratch` and then turned into an empty string.
            // `emptyText` therefore starts with no characters.
            var noChars = new char[0];
            scratch = noChars;
            emptyText = new string(noChars);
            // `List<T>.Enumerator` is a mutable struct. Storing it in the `ref` parameter keeps
            // one shared instance, so the steps that call `MoveNext` and `Dispose` act on the same
            // cursor rather than on copies.
            var enumerator = inputParams.GetEnumerator();
            paramEnumerator = enumerator;
            // Step 304 comes next, once the two lists and the enumerator are ready.
            state = 304;
        }
        /// <summary>
        /// Ends a step sequence by handing back the list collected in `result`.
        /// </summary>
        private static List<string> ReturnCollectedList(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string version, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception exception, string source, CodeIDECSharpComponent component)
        {
            var collected = result;
            // Setting `handlerState` to 0 leaves any protected region before the value goes back
            // to the caller.
            handlerState = 0;
            return collected;
        }
        /// <summary>
        /// Moves the index-based walk over `inputParams` forward by one and chooses whether to loop
        /// again.
        /// </summary>
        private static void AdvanceParamIndex(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref string message, ref Exception caughtException, ref object scratch, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string emptyText, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute currentParam, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception lastException, CodeIDECSharpComponent component)
        {
            var nextIndex = paramIndex + 1;
            paramIndex = nextIndex;
            // The comparison yields 1 or 0, so the formula gives 318 while more inputs remain and
            // 334 once the index reaches the count. With 3 inputs, moving from index 1 to 2 gives
            // 318, and moving from 2 to 3 gives 334. An empty `inputParams` goes straight to 334
            // after the first increment.
            var nextState = (paramIndex < inputParams.Count ? 1 : 0) * -16 + 334;
            state = nextState;
        }
        /// <summary>
        /// Opens the protected region used while scanning class declarations. It changes only the
        /// handler bookkeeping; the boolean it returns is always `default`.
        /// </summary>
        private static bool EnterClassScanHandler(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception exception, ref string text, string source)
        {
            // Region number 5 marks this region as active, for whichever later step reads
            // `handlerState`.
            handlerState = 5;
            // 150 is recorded as the step to resume at once the region is left.
            returnState = 150;
            return default;
        }
        /// <summary>
        /// Releases the line enumerator held in `enumerator1` and steps back out to region 4.
        /// </summary>
        private static string DisposeLineEnumerator(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref VTNULLIServerFormatterSinkProvider closure, ref object scratch, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string text2, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string text6, ref List<string> list6, string source)
        {
            // Must run after the last `MoveNext` on `enumerator1`; `StartLineEnumeration` is the
            // step that creates it.
            enumerator1.Dispose();
            // Dropping from the inner region to region 4 keeps the handler bookkeeping in line
            // with the nesting of the regions.
            handlerState = 4;
            return default;
        }
        /// <summary>
        /// Tests whether the class currently being scanned derives directly from `scriptBaseType`.
        /// </summary>
        private static bool CompareBaseType(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception exception, ref string text, string source)
        {
            // `SymbolEqualityComparer.Default` compares the symbols by identity, not by reference.
            // It checks only the immediate base type, so a class two levels below `scriptBaseType`
            // does not match. A match leads to step 139, and anything else leads to 140, including
            // a null `BaseType`.
            var nextState = (SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, scriptBaseType) ? 0 : 1) * 1 + 139;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Finishes the walk over `inputParams` by disposing the shared struct enumerator that
        /// `SelectParameterLists` created.
        /// </summary>
        private static void DisposeParamEnumerator(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref string message, ref Exception caughtException, ref object scratch, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string emptyText, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute currentParam, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception lastException, CodeIDECSharpComponent component)
        {
            paramEnumerator.Dispose();
            // Leaves the inner region and returns to region 4, which matches the region numbering
            // used by the line enumerator's cleanup.
            handlerState = 4;
        }
        /// <summary>
        /// Opens region 3 around the line processing. Like `EnterClassScanHandler`, it touches only
        /// the handler fields and returns `default`.
        /// </summary>
        private static string EnterLineHandler(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref VTNULLIServerFormatterSinkProvider closure, ref object scratch, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string text2, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string text6, ref List<string> list6, string source)
        {
            handlerState = 3;
            // Step 280 is kept as the point to continue from after region 3.
            returnState = 280;
            return default;
        }
        /// <summary>
        /// Normalises a raw path string and branches on whether a file exists at the result.
        /// </summary>
        private static void CleanPathAndCheckExists(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref object scratch, ref string rawPath, ref string path, ref string text1, ref string text2, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text3, ref bool flag, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode otherNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text4, ref Exception exception, CodeIDECSharpComponent component)
        {
            // Trimming first means that surrounding whitespace does not end up in the path handed
            // to `File.Exists`.
            var trimmed = rawPath.Trim();
            path = trimmed;
            string original = path;
            char[] quoteChars = new char[1];
            scratch = quoteChars;
            // This is a single character built from a constant expression; every occurrence of it
            // is removed from the path below.
            quoteChars[0] = unchecked((char)(0x24 ^ 0x6));
            string quote = new string(quoteChars);
            char[] noChars = new char[0];
            scratch = noChars;
            // `Replace` with an empty replacement deletes all occurrences, including any inside
            // the path, not only those at its ends.
            trimmed = original.Replace(quote, new string(noChars));
            path = trimmed;
            // An existing file gives 463; a missing one, or a path that is empty after cleaning,
            // gives 462. `File.Exists` returns false rather than throwing on an invalid path.
            state = (File.Exists(path) ? 1 : 0) * 1 + 462;
        }
        /// <summary>
        /// Branches on how the input parameter at `paramIndex` receives its data.
        /// </summary>
        private static void CheckParamAccess(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref object scratch, ref object[] args1, ref object[] args2, ref int paramIndex, ref int count, ref object value1, ref Type type1, ref object value2, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref int index2, ref int index3, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // It indexes the component's full parameter list, not the filtered `inputParams`, so
            // `paramIndex` must be valid for that list. List access gives ((1 - 1) * -1) + 195 =
            // 195. Any other access kind gives ((0 - 1) * -1) + 195 = 196.
            state = ((component.NodeKeyValueEnumeratorConstructorCallMessage[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 195;
        }
        /// <summary>
        /// Starts a method lookup by reporting "not found". It leaves `method` as it was and does
        /// not use `type` or `name`.
        /// </summary>
        private static bool InitMethodLookup(ref int state, ref int handlerState, ref int returnState, ref MethodInfo method, Type type, string name)
        {
            var found = false;
            // It also clears `handlerState`, so the lookup begins outside any protected region.
            handlerState = 0;
            return found;
        }
        /// <summary>
        /// Starts a walk over `list4` and moves to step 288, which uses the enumerator.
        /// </summary>
        private static string StartLineEnumeration(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref VTNULLIServerFormatterSinkProvider closure, ref object scratch, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string text2, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string text6, ref List<string> list6, string source)
        {
            // The struct enumerator goes into the shared `enumerator1`; `DisposeLineEnumerator`
            // releases this same instance later.
            enumerator1 = list4.GetEnumerator();
            state = 288;
            return default;
        }
        /// <summary>
        /// Leaves all protected regions. Its many other parameters are not used.
        /// </summary>
        private static void ResetHandlerState(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref Exception exception, CodeIDECSharpComponent component)
        {
            handlerState = 0;
        }
        /// <summary>
        /// Jumps to step 106 without touching the document or its entries. `ReadCurrentName` leads
        /// to the same step.
        /// </summary>
        private static List<string> JumpToDocumentStep(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string version, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception exception, string source, CodeIDECSharpComponent component)
        {
            state = 106;
            return default;
        }
        /// <summary>
        /// Moves straight to step 202 in the invocation sequence, without reading or changing any
        /// arguments.
        /// </summary>
        private static void JumpToInvokeStep(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref object scratch, ref object[] args1, ref object[] args2, ref int paramIndex, ref int count, ref object value1, ref Type type1, ref object value2, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref int index2, ref int index3, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = 202;
        }
        /// <summary>
        /// Adds the current split segment to `lines` and continues at step 359.
        /// </summary>
        private static void AddPartToLines(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref string message, ref Exception caughtException, ref object scratch, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string emptyText, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute currentParam, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // Each segment is appended as it stands, so duplicates and empty segments are kept.
            lines.Add(part);
            state = 359;
        }
        /// <summary>
        /// Branches on the result of the class scan.
        /// </summary>
        private static bool CheckClassFound(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception exception, ref string text, string source)
        {
            // If a matching class was found, the next step is 146; if not, it is 147.
            var nextState = (found ? 0 : 1) * 1 + 146;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Reads a name into `name` from a helper, then moves on to step 106.
        /// </summary>
        private static List<string> ReadCurrentName(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string version, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception exception, string source, CodeIDECSharpComponent component)
        {
            // The call's result is stored as is; this step does not check it for null or empty.
            var currentName = CANOFCCMACPASCAL();
            name = currentName;
            state = 106;
            return default;
        }
        /// <summary>
        /// Branches on whether the component holds files that are not scripts.
        /// </summary>
        private static bool CheckNonScriptFiles(ref int state, ref int handlerState, ref int returnState, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // With such files the next step is 2 + 416 = 418; without them it is 416. No step 417
            // is chosen here.
            state = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;
            return default;
        }
        /// <summary>
        /// Branches on whether `candidate` has any characters.
        /// </summary>
        private static void CheckCandidateEmpty(ref int state, ref int handlerState, ref int returnState, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string candidate, ref string text20, ref DefaultInterpolatedStringHandler builder1, ref string text21, ref Guid id, ref string text22, ref DefaultInterpolatedStringHandler builder2, ref string text23, ref string text24, ref string text25, string first, string second, CodeIDECSharpComponent component)
        {
            char[] noChars = new char[0];
            scratch = noChars;
            // The comparison uses string value equality, so a candidate with no characters leads
            // to 35 and any other leads to 36. A null candidate is not equal to the empty string,
            // so it also goes to 36.
            state = (candidate == new string(noChars) ? 0 : 1) * 1 + 35;
        }
        /// <summary>
        /// Goes straight to step 82 in the reference-resolution sequence.
        /// </summary>
        private static void JumpToReferenceStep(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref string text1, ref object scratch, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text4, ref string assemblyPath, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = 82;
        }
        /// <summary>
        /// Returns the text held by the component and leaves any protected region.
        /// </summary>
        private static string ReadSourceText(ref int state, ref int handlerState, ref int returnState, ref object scratch, ref string text, CodeIDECSharpComponent component)
        {
            var sourceText = component.IsFromThisProcessSyncSortedList;
            handlerState = 0;
            return sourceText;
        }
        /// <summary>
        /// Finds the on-disk location of the assembly that defines `CodeIDEScriptBase` and branches
        /// on whether there is one.
        /// </summary>
        private static void ResolveScriptAssemblyPath(ref int state, ref int handlerState, ref int returnState, Exception pendingException, ref string text1, ref object scratch, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text4, ref string assemblyPath, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // `Assembly.Location` gives the path the assembly was loaded from.
            var location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyPath = location;
            // A non-null path leads to step 78; a null path leads to 1 * 3 + 78 = 81. An empty
            // string counts as non-null and so still goes to 78.
            state = (assemblyPath != null ? 0 : 1) * 3 + 78;
        }
    }
}
